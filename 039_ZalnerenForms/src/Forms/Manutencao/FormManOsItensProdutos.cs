/*
 * Edits one product line of a service order, held as an OsItens entity in bsOsItensProdutos, and
 * saves it. For a new line, the caller's price table is applied on Load. Picking an item in
 * lkpItem then prices it through ItensBLL.getCalcPrecoItem and calls AtualizaPreco, which derives
 * subtotal, total and discount from unit value, quantity and percentage. For an existing line,
 * LoadKey loads the stored row and sets _alteracao, which changes how item validation and
 * repricing treat _osItens. Discount edits are checked against DescontoBLL limits and may need a
 * manager login. Save runs a duplicate-item check driven by an OS parameter, copies the editor
 * values into the entity and persists it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Util;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Properties;
using Zalneren.Entity.Functions;

namespace Zalneren.Forms.Forms.Manutencao
{
    public class FormManOsItensProdutos : Zalneren.Forms.FormMan
    {
        /// <summary>
        /// Branch handle as text, passed to the discount-limit check; an empty value is sent as 0.
        /// </summary>
        public string _filHandle;
        //variaveis
        #region

        private decimal _valorItem;
        /// <summary>
        /// Initial quantity applied when an item is picked; empty means the editor value is kept.
        /// </summary>
        private string _paramQtdInicialItemOs;
        /// <summary>
        /// Maximum discount percentage allowed by ValidateBeforeSave; empty disables those checks.
        /// </summary>
        private string _paramDescontoOS;
        /// <summary>
        /// Duplicate-item option used by Save (see ArrumaItemCadastrado); empty or non-positive
        /// falls back to option 4.
        /// </summary>
        private string _paramValidaItemIgual;

        #endregion

        /// <summary>
        /// Owning order: its branch handle is used for pricing, and it becomes HandleOs of the
        /// saved item.
        /// </summary>
        public Os _OrdemServico { get; set; }
        /// <summary>
        /// Price table ("1", "2" or "3") applied on Load for new items only.
        /// </summary>
        public string _Preco { get; set; }
        /// <summary>
        /// Only "Produto" makes lkpItem_Validated and AtualizarPrecos123 look an item up; any other
        /// value leaves the item null.
        /// </summary>
        public string _Tipo { get; set; }

        /// <summary>
        /// The entity being edited. In new mode it is reset to null on each item validation, so any
        /// found item counts as a change.
        /// </summary>
        private OsItens _osItens { get; set; }
        /// <summary>
        /// Set by LoadKey to mark edit mode; it keeps _osItens across validations and stops Load
        /// from overriding the stored price table.
        /// </summary>
        private bool _alteracao = false;
        /// <summary>
        /// Set whenever a different item is picked; in edit mode it makes Save run the duplicate
        /// check.
        /// </summary>
        private bool _mudouItemNaAlteracao = false;
        /// <summary>
        /// True while LoadKey applies the stored price table.
        /// </summary>
        private bool _carregandoPreco = false;
        /// <summary>
        /// Result of DescontoBLL.ValidarLimiteDesconto; only its first entry's Situacao is read.
        /// </summary>
        private IList<f_ValidarLimiteDesconto> _situacao = new List<f_ValidarLimiteDesconto>();
        private IList<fOS_ValidarLimiteDescontoItens> _statusItem = new List<fOS_ValidarLimiteDescontoItens>();
        /// <summary>
        /// Item classification rows; the first one supplies a default cost center.
        /// </summary>
        private IList<EnquadramentoItens> contasItem;
        /// <summary>
        /// Login typed in the manager dialog; copied to AutorizadorDesconto on save only when not
        /// empty.
        /// </summary>
        private string _autorizadorDescontoOs = string.Empty;
        /// <summary>
        /// Binds the entry editors to a fresh OsItens before any load. The item lookup binding uses
        /// DataSourceUpdateMode.Never, so the item is written to the entity by lkpItem_Validated,
        /// not by the binding.
        /// </summary>
        public FormManOsItensProdutos()
        {
            InitializeComponent();
            bsOsItensProdutos.DataSource = new OsItens();
            bsDadosProdutos.DataSource = new Itens();
            lkpItem.DataBindings.Add("EditValue", bsOsItensProdutos, "HandleItem.Codigo_Descricao_Barra", true, System.Windows.Forms.DataSourceUpdateMode.Never);
            chkPecaDoCliente.DataBindings.Add("Checked", bsOsItensProdutos, "PecaDoCliente");
            edtQuantidade.DataBindings.Add("EditValue", bsOsItensProdutos, "Quantidade");
            edtObservacao.DataBindings.Add("EditValue", bsOsItensProdutos, "Observacao");
            edtPercentDesconto.DataBindings.Add("EditValue", bsOsItensProdutos, "PercentDesconto");
            chkGarantia.DataBindings.Add("Checked", bsOsItensProdutos, "Garantia");


            // The base validation provider requires an item, a quantity and a unit value before
            // save.
            this.dxValidationProvider.SetValidationRule(lkpItem, ValidationRuleNotSelected);
            this.dxValidationProvider.SetValidationRule(edtQuantidade, ValidationRuleNotEmpty);
            this.dxValidationProvider.SetValidationRule(edtValorUnitario, ValidationRuleNotEmpty);


            // Reads the OS parameters once for this form instance and zeroes the amount editors,
            // which the designer leaves at 1.
            this.setValoresPadroes();
        }
        #region Functions
        /// <summary>
        /// Returns false to keep the form open. The duplicate check runs for new lines, and for
        /// edits only when the item changed. Example: an edit that switched to an item already on
        /// the order is forced to option 2, so a message is shown and nothing is saved. A new line
        /// uses the parameter value when it is positive, otherwise 4.
        /// </summary>
        protected override Boolean Save()
        {
            if (Operation != OperationForm.Update || _mudouItemNaAlteracao)
            {
                OsItens item = OsItensBLL.GetOsItem(_OrdemServico, (bsOsItensProdutos.DataSource as OsItens).HandleItem);
                if (item != null)
                {
                    Int32 opcao = 0;
                    if (!String.IsNullOrEmpty(_paramValidaItemIgual))
                        opcao = Convert.ToInt32(_paramValidaItemIgual);

                    try
                    {
                        if (Operation == OperationForm.Update)
                        {
                            return ArrumaItemCadastrado(2, item);
                        }
                        else
                            if (!ArrumaItemCadastrado(opcao > 0 ? opcao : 4, item))
                                return false;
                    }
                    catch (Exception ex)
                    {
                        // Errors from the duplicate handling (such as a failed delete) are
                        // reported with their inner message, and the save is cancelled.
                        if (ex.InnerException != null)
                            ControlMessage.ShowMessage(String.Format("Ocorreu um erro ao executar o processo.\n\n Detalhes do Erro: {0},{1}", ex.Message, ex.InnerException.Message));
                        else
                            ControlMessage.ShowMessage(String.Format("Ocorreu um erro ao executar o processo.\n\n Detalhes do Erro: {0}", ex.Message));

                        return false;
                    }


                }
            }
            // The cost center is resolved again from the lookup text, so a value typed but not
            // validated is still applied.
            _osItens.LgCcHandle = new LookupCentroCusto().LookupCentroCustoCodigoDescricao<LgCentcust>(lkpCentroCusto, "Codigo_Descricao", Zalneren.Forms.Util.GlobalConfig.Config.PlnHandle);
            (bsOsItensProdutos.DataSource as OsItens).HandleOs = _OrdemServico;
            (bsOsItensProdutos.DataSource as OsItens).ValorTotal = (decimal)edtTotalGeral.EditValue;
            (bsOsItensProdutos.DataSource as OsItens).ValorDesconto = (decimal)edtValorDesconto.EditValue;
            (bsOsItensProdutos.DataSource as OsItens).ValorUnitario = (decimal)edtValorUnitario.EditValue;
            (bsOsItensProdutos.DataSource as OsItens).ValorCalculado = (decimal)edtValorCalculado.EditValue;
            (bsOsItensProdutos.DataSource as OsItens).TipoItem = _Tipo;
            (bsOsItensProdutos.DataSource as OsItens).PrecoItem = cbbPreco.EditValue.ToString();
            // Empty means no manager authorized a discount in this session, so any stored
            // authorizer is left as is.
            if (!String.IsNullOrEmpty(_autorizadorDescontoOs))
                (bsOsItensProdutos.DataSource as OsItens).AutorizadorDesconto = _autorizadorDescontoOs;


            new EntityManagerBLL().Clear();
            // Persists the bound OsItens; DialogResult OK tells the caller the line was written.
            new EntityManagerBLL().SaveAutoTransaction(bsOsItensProdutos.DataSource);
            DialogResult = System.Windows.Forms.DialogResult.OK;
            return true;
        }

        /// <summary>
        /// The order of steps matters. The price table is set first, and if it changes,
        /// cbbPreco_EditValueChanged runs AtualizarPrecos123 and AtualizaPreco. The stored amounts
        /// are then written over whatever that handler computed.
        /// </summary>
        protected override void LoadKey(object value)
        {
            _alteracao = true;

            _osItens = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<OsItens>((int)value);
            bsOsItensProdutos.DataSource = _osItens;
            // Item details for display come from DadosParaOS2, while a newly picked item uses
            // OsBLL.DadosParaOS.
            bsDadosProdutos.DataSource = new ItensBLL().DadosParaOS2(_osItens.HandleItem);
            _carregandoPreco = true;
            // A row with no stored table falls back to table "1".
            cbbPreco.EditValue = _osItens.PrecoItem != null ? _osItens.PrecoItem : "1";
            _carregandoPreco = false;
            edtValorCalculado.EditValue = _osItens.ValorCalculado;
            edtValorDesconto.EditValue = _osItens.ValorDesconto;
            edtValorUnitario.EditValue = _osItens.ValorUnitario;
            if (_osItens.LgCcHandle == null)
                lkpCentroCusto.EditValue = "";
            else
                lkpCentroCusto.EditValue = _osItens.LgCcHandle.Codigo_Descricao;

            // Percentage is derived from the restored discount and the current subtotal; it is
            // skipped while the subtotal is 0.
            this.SetaPercentualDesconto();
            // False keeps the stored discount value when the percentage is zero instead of
            // clearing it.
            AtualizaPreco(false);
        }

        #endregion Functions

        #region Eventos
        /// <summary>
        /// Runs only while the item editor is editable. In edit mode _osItens keeps the loaded row,
        /// so picking the same item does nothing, and a different handle reprices the line.
        /// </summary>
        private void lkpItem_Validated(object sender, EventArgs e)
        {
            if (lkpItem.Enabled && !lkpItem.Properties.ReadOnly)
            {
                Itens item = null;
                if (_Tipo == "Produto")
                    item = new LookupItem().LookupItemPorCodigoBarraNome<Itens>(lkpItem, "Codigo_Descricao_Barra", "'Produto'");

                if (!_alteracao)
                    _osItens = null;

                // A text that resolves to no item leaves the previous values untouched.
                if (item != null && (_osItens == null || (_osItens.HandleItem.Handle != item.Handle)))
                {
                    _mudouItemNaAlteracao = true;

                    lkpItem.Text = item.Codigo_Descricao_Barra;
                    // Both the editor and the entity are set, because the quantity binding may not
                    // push the value before AtualizaPreco parses the editor text.
                    if (!String.IsNullOrEmpty(_paramQtdInicialItemOs))
                    {
                        edtQuantidade.EditValue = Convert.ToDecimal(_paramQtdInicialItemOs);
                        (bsOsItensProdutos.DataSource as OsItens).Quantidade = Convert.ToDecimal(_paramQtdInicialItemOs);
                    }
                    _osItens = (OsItens)bsOsItensProdutos.DataSource;
                    Itens dadosItem = OsBLL.DadosParaOS(item.Handle);
                    _osItens.HandleItem = item;
                    _osItens.DescricaoItem = item.Descricao;
                    //apenas para carregar o valor do item na tela e ainda não aplica o desconto para ele poder validar o desconto primeiro
                    _valorItem = new ItensBLL().getCalcPrecoItem(item.Handle, cbbPreco.Text, _OrdemServico.HandleFiliais.Handle, 0, 0, 0, item.Gr1Handle.Tipo != "Combo" ? Zalneren.Forms.Util.GlobalConfig.Config._ParamUtilizaPromocaoVenda : false, "Geral");
                    edtValorUnitario.EditValue = _valorItem;

                    bsDadosProdutos.DataSource = dadosItem;
                    // Reference sale value; ValidateBeforeSave rejects a line when it is not
                    // positive.
                    edtValorCalculado.EditValue = item.VendaValor;

                    AtualizaPreco(true);
                }


                // Fills a default cost center from the first classification row, only when none is
                // set.
                if (_osItens != null && _osItens.LgCcHandle == null)
                {
                    //busca na contasItem o centro de custo
                    contasItem = new ItensBLL().ListEnquadramentoItem(_osItens.HandleItem);
                    // With no classification rows the cost center stays empty.
                    if (contasItem.Count > 0)
                    {
                        _osItens.LgCcHandle = contasItem.FirstOrDefault().LgCcHandle;
                        lkpCentroCusto.EditValue = contasItem.FirstOrDefault().LgCcHandle.Codigo_Descricao;
                    }
                }
            }
        }

        /// <summary>
        /// Recomputes the amounts from the editor texts; if either the unit value or the quantity
        /// fails to parse, nothing changes. Example: unit 50, quantity 3, 10% gives subtotal 150,
        /// total round(150 × 0.9, 2) = 135 and discount 15.
        /// </summary>
        private void AtualizaPreco(bool SetarDescontoValor = true)
        {
            Decimal valorUnit;
            Decimal qtde;
            Decimal percDesconto;
            Boolean success = Decimal.TryParse(edtValorUnitario.Text, out valorUnit);
            Boolean success2 = Decimal.TryParse(edtQuantidade.Text, out qtde);
            if (success && success2)
            {
                edtSubTotal.EditValue = valorUnit * qtde;

                // A null or zero percentage means no discount: the total is the rounded subtotal.
                if (edtPercentDesconto.EditValue == null || (decimal)edtPercentDesconto.EditValue == 0)
                {
                    edtTotalGeral.EditValue = decimal.Round(valorUnit * qtde, 2);
                    // LoadKey passes false so the stored discount value survives a recompute.
                    if (SetarDescontoValor)
                        edtValorDesconto.EditValue = 0;
                }

                else
                {
                    percDesconto = (decimal)edtPercentDesconto.EditValue;
                    edtTotalGeral.EditValue = decimal.Round((valorUnit * qtde) * (1 - (percDesconto / 100)), 2);

                    // The discount amount is not rounded, unlike the total; a non-positive result
                    // is shown as 0.
                    if (((valorUnit * qtde) * (percDesconto / 100)) > 0)
                        edtValorDesconto.EditValue = ((valorUnit * qtde) * (percDesconto / 100));
                    else
                        edtValorDesconto.EditValue = 0;
                }
            }
        }

        private void edtQtde_Leave(object sender, EventArgs e)
        {
            AtualizaPreco(true);
        }

        private void edtValor_Leave(object sender, EventArgs e)
        {
            AtualizaPreco(true);
        }

        private void edtDescontoValor_Leave(object sender, EventArgs e)
        {
            // The discount must lie between 0 and the subtotal; Convert.ToDecimal turns a null
            // editor value into 0.
            if (Convert.ToDecimal(edtValorDesconto.EditValue) < 0 || Convert.ToDecimal(edtValorDesconto.EditValue) > Convert.ToDecimal(edtSubTotal.EditValue))
                ControlMessage.ShowMessage("Não permitido atribuir um desconto maior do que o total dos Itens ou menor do que zero");
            else
            {
                // Amount drives the percentage here. Example: discount 30 on subtotal 200 gives
                // 15%, then total 170, and 15% is checked against the limits.
                SetaPercentualDesconto();
                AtualizaPreco(true);
                if (Convert.ToDecimal(edtPercentDesconto.EditValue) > 0 && Convert.ToDecimal(edtPercentDesconto.EditValue) <= 100)
                    ValidarDescontoItens(Convert.ToDecimal(edtPercentDesconto.EditValue));
            }
        }

        private void edtDescontoPercentual_Leave(object sender, EventArgs e)
        {

            // Out-of-range percentages only show a message. The limit check below runs only for
            // values above 0 and up to 100.
            if (Convert.ToDecimal(edtPercentDesconto.EditValue) >= 0 && Convert.ToDecimal(edtPercentDesconto.EditValue) <= 100)
                AtualizaPreco(true);
            else
                ControlMessage.ShowMessage("Não é permitido atribuir um desconto menor que 0% ou maior do que 100%");


            if (Convert.ToDecimal(edtPercentDesconto.EditValue) > 0 && Convert.ToDecimal(edtPercentDesconto.EditValue) <= 100)

                ValidarDescontoItens(Convert.ToDecimal(edtPercentDesconto.EditValue));
        }

        /// <summary>
        /// Asks DescontoBLL whether the percentage is within the branch's limits, using the first
        /// result. "G" asks for a manager login and "B" refuses outright. A refused or declined
        /// discount resets the percentage to 0, recomputes the totals and returns focus to the
        /// percentage editor. Other codes do nothing.
        /// </summary>
        public void ValidarDescontoItens(decimal percentualDesconto)
        {
            _situacao = DescontoBLL.ValidarLimiteDesconto(!String.IsNullOrEmpty(_filHandle) ? Convert.ToInt32(_filHandle) : 0, 0, percentualDesconto);

            if (_situacao != null)
            {                
                switch (_situacao[0].Situacao)
                {
                    case"G":
                        {
                            if (ExigeLoginGerente())
                            {
                            }
                            else
                            {
                                // On refusal the percentage is cleared and focus returns to it.
                                edtPercentDesconto.EditValue = 0m;
                                AtualizaPreco(true);
                                if(edtPercentDesconto.CanFocus)
                                    edtPercentDesconto.Focus();
                            }
                            break;
                        }

                    case "B":
                        {
                            ControlMessage.ShowMessage("Desconto acima da faixa permitida. Por favor verifique");                            

                            edtPercentDesconto.EditValue = 0m;
                            AtualizaPreco(true);
                            if (edtPercentDesconto.CanFocus)
                                edtPercentDesconto.Focus();

                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Returns true without a prompt when SolicitarSenhaLiberacao is false for the current
        /// user. Otherwise the user must confirm, and then the admin login dialog is shown. Each
        /// pass of the loop returns, so the dialog appears once: OK stores the typed login as the
        /// authorizer and returns true, and any other result returns false.
        /// </summary>
        private Boolean ExigeLoginGerente()
        {
            bool solicitaSenha = OsBLL.SolicitarSenhaLiberacao(GlobalUsuario.Usuario.Login);
            bool liberado = true;

            if (solicitaSenha)
            {
                liberado = false;
                if (!ControlMessage.ShowMessageConfirmation("O percentual de desconto dado necessita da autorização do gerente\nPara continuar será necessário a autorização de um usuário Gerente.\n\nDeseja continuar o processo ?"))
                    return false;
                FormUtilLoginAdmin login;
                while (!liberado)
                {
                    using (login = new FormUtilLoginAdmin())
                    {
                        if (login.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            liberado = true;
                            _autorizadorDescontoOs = login.edtLoginGerente.Text;
                            return true;
                        }

                        return false;
                    }

                }
            }

            return true;
        }

        /// <summary>
        /// Plus opens the item search without the inactive filter. The chosen code is put in the
        /// editor text, and that text is turned into an item when lkpItem validates after getting
        /// focus back.
        /// </summary>
        private void lkpItem_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (FormPesItens form = new FormPesItens())
                {
                    form.chkInativos.Visible = false;
                    form.ShowDialog();
                    // A search closed without a choice sets donotlookup, leaving the current text.
                    object value = !(form.donotlookup) ? form.GetValueSelectedByFieldName("codigo") : null;

                    if (!(value == null))
                        lkpItem.Text = value != null ? value.ToString() : string.Empty;
                }
                lkpItem.Focus();
            }
        }

        /// <summary>
        /// A warranty line is free: every amount is zeroed and the price and discount editors are
        /// locked. Unchecking only unlocks them, so the user must re-enter values. The
        /// customer-part checkbox uses the same editors, and unchecking either one unlocks them.
        /// </summary>
        private void chkGarantia_CheckedChanged(object sender, EventArgs e)
        {
            if (chkGarantia.Checked)
            {
                edtValorUnitario.EditValue = 0;
                edtValorUnitario.Properties.ReadOnly = true;
                edtValorUnitario.Enabled = false;
                edtPercentDesconto.EditValue = 0;
                edtPercentDesconto.Properties.ReadOnly = true;
                edtPercentDesconto.Enabled = false;
                edtValorDesconto.EditValue = 0;
                edtValorDesconto.Properties.ReadOnly = true;
                edtValorDesconto.Enabled = false;
                edtSubTotal.EditValue = 0;
                edtTotalGeral.EditValue = 0;
            }
            else
            {
                edtValorUnitario.Properties.ReadOnly = false;
                edtValorUnitario.Enabled = true;
                edtPercentDesconto.Properties.ReadOnly = false;
                edtPercentDesconto.Enabled = true;
                edtValorDesconto.Properties.ReadOnly = false;
                edtValorDesconto.Enabled = true;
            }
        }

        /// <summary>
        /// Same locking as warranty, for parts supplied by the customer; ValidateBeforeSave lets
        /// either flag save a zero total.
        /// </summary>
        private void chkPecaCliente_CheckedChanged(object sender, EventArgs e)
        {
            if (chkPecaDoCliente.Checked)
            {
                edtValorUnitario.EditValue = 0;
                edtValorUnitario.Properties.ReadOnly = true;
                edtValorUnitario.Enabled = false;
                edtPercentDesconto.EditValue = 0;
                edtPercentDesconto.Properties.ReadOnly = true;
                edtPercentDesconto.Enabled = false;
                edtValorDesconto.EditValue = 0;
                edtValorDesconto.Properties.ReadOnly = true;
                edtValorDesconto.Enabled = false;
                edtSubTotal.EditValue = 0;
                edtTotalGeral.EditValue = 0;
            }
            else
            {
                edtValorUnitario.Properties.ReadOnly = false;
                edtValorUnitario.Enabled = true;
                edtPercentDesconto.Properties.ReadOnly = false;
                edtPercentDesconto.Enabled = true;
                edtValorDesconto.Properties.ReadOnly = false;
                edtValorDesconto.Enabled = true;
            }
        }

        /// <summary>
        /// Percentage = discount / subtotal × 100, only when both texts parse and the subtotal is
        /// positive. Example: 30 / 200 × 100 = 15. A zero or negative result is stored as 0.
        /// </summary>
        private void SetaPercentualDesconto()
        {
            Decimal subTotal;
            Decimal valorDesconto;
            Boolean success2 = Decimal.TryParse(edtValorDesconto.Text, out valorDesconto);
            Boolean success = Decimal.TryParse(edtSubTotal.Text, out subTotal);
            if (success && success2 && subTotal > 0)
            {
                if (((valorDesconto / subTotal) * 100) > 0)
                    edtPercentDesconto.EditValue = ((valorDesconto / subTotal) * 100);
                else
                    edtPercentDesconto.EditValue = 0;
            }
        }

        /// <summary>
        /// Repricing runs first, so the totals use the new unit value.
        /// </summary>
        private void cbbPreco_EditValueChanged(object sender, EventArgs e)
        {
            AtualizarPrecos123();
            AtualizaPreco(true);
        }

        /// <summary>
        /// Reprices the current item for the chosen table. In edit mode a user change of table
        /// reprices even the same item, while the _carregandoPreco flag stops that during LoadKey.
        /// </summary>
        private void AtualizarPrecos123()
        {
            //limpa qdo passou por um item, porque o sistema só ta carregando o preço do item sem verificar o tipo como serve
            if (lkpItem.Enabled && !lkpItem.Properties.ReadOnly)
            {
                Itens item = null;
                if (_Tipo == "Produto")
                {
                    // An item already on the line is reloaded by handle; otherwise the editor text
                    // is looked up.
                    if (_osItens != null)
                        item = new ItensBLL().getDadosItem(_osItens.HandleItem.Handle);
                    else
                        item = new LookupItem().LookupItemPorCodigoNome<Itens>(lkpItem, "Codigo_Descricao", _Tipo);
                }

                if (!_alteracao)
                    _osItens = null;

                if (item != null && (_osItens == null || (_alteracao && !_carregandoPreco) || (_osItens.HandleItem.Handle != item.Handle)))
                {
                    _osItens = (OsItens)bsOsItensProdutos.DataSource;
                    Itens dadosItem = OsBLL.DadosParaOS(item.Handle);
                    _osItens.HandleItem = item;
                    _osItens.DescricaoItem = item.Descricao;
                    //apenas para carregar o valor do item na tela e ainda não aplica o desconto para ele poder validar o desconto primeiro
                    _valorItem = new ItensBLL().getCalcPrecoItem(item.Handle, cbbPreco.Text, _OrdemServico.HandleFiliais.Handle, 0, 0, 0, item.Gr1Handle.Tipo != "Combo" ? Zalneren.Forms.Util.GlobalConfig.Config._ParamUtilizaPromocaoVenda : false, "Geral");
                    // A zero price from the new table keeps the current unit value.
                    if (_valorItem > 0)
                        edtValorUnitario.EditValue = _valorItem;

                    bsDadosProdutos.DataSource = dadosItem;
                }
            }
        }

        /// <summary>
        /// Only new lines take the caller's price table; edits keep the table set by LoadKey.
        /// </summary>
        private void FormManOsItensProdutos2_Load(object sender, EventArgs e)
        {
            if (!_alteracao)
                cbbPreco.EditValue = _Preco;
        }

        /// <summary>
        /// Handles an item that already exists on the order. A return of true lets Save continue
        /// and false stops it. Option 1 deletes the old row after confirmation. Option 2 only
        /// warns. Option 3 merges the old quantity into the form, deletes the old row and stops so
        /// the user can review and confirm again. Option 4 asks before adding a second row. Option
        /// 5 always continues. Any other value stops without a message.
        /// </summary>
        private Boolean ArrumaItemCadastrado(Int32 opcao, OsItens item)
        {

            switch (opcao)
            {
                case 1://excluir e incluir de novo
                    if (ControlMessage.ShowMessageConfirmation(String.Format("O Item {0} já está cadastrado na Ordem de Serviço, Deseja Continuar ?\n\nO sistema apagará o registro antigo e será mantido somente o novo.", (bsOsItensProdutos.DataSource as OsItens).HandleItem.Codigo_Descricao)))
                    {
                        AtualizaRegistro(item);
                        return true;
                    }
                    else
                        return false;

                case 2://somente mensagem
                    ControlMessage.ShowMessage(String.Format("O Item {0} já está cadastrado na Ordem de Serviço!", (bsOsItensProdutos.DataSource as OsItens).HandleItem.Codigo_Descricao));
                    return false;

                case 3://altera apenas a quantidade
                    try
                    {
                        if (ControlMessage.ShowMessageConfirmation(String.Format("O Item {0} já está cadastrado na Ordem de Serviço, Deseja Continuar ?\n\nO sistema apagará o registro antigo e na tela de manutenção do item será atualizado a quantidade e o valor.", (bsOsItensProdutos.DataSource as OsItens).HandleItem.Codigo_Descricao)))
                            AtualizaQuantidade(item);

                        return false;
                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }


                case 4://loop permitido
                    try
                    {
                        return ControlMessage.ShowMessageConfirmation(String.Format("O Item {0} já está cadastrado na Ordem de Serviço, Deseja Continuar ?\n\nO sistema incluirá um novo registro.", (bsOsItensProdutos.DataSource as OsItens).HandleItem.Codigo_Descricao));
                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }

                case 5://permite incluir
                    try
                    {
                        return true;
                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }

            }
            return false;
        }

        /// <summary>
        /// Example: 2 on the form plus 3 on the existing row gives 5; the entity is updated too,
        /// then the old row is deleted and the totals are recomputed with the discount value reset.
        /// </summary>
        private void AtualizaQuantidade(OsItens item)
        {
            //pega o registro atualizado
            edtQuantidade.EditValue = ((bsOsItensProdutos.DataSource as OsItens).Quantidade + item.Quantidade);
            (bsOsItensProdutos.DataSource as OsItens).Quantidade = (decimal)edtQuantidade.EditValue;
            //apaga o registro atual

            try
            {
                OsItensBLL.DeleteItem(item);
            }
            catch (Exception ex)
            {
                throw ex;
            }

            AtualizaPreco();
        }

        /// <summary>
        /// Removes the earlier row so that Save writes only the row on the form.
        /// </summary>
        private void AtualizaRegistro(OsItens item)
        {
            //apaga o registro anterior
            try
            {
                OsItensBLL.DeleteItem(item);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void edtObservacao_Enter(object sender, EventArgs e)
        {
            // Puts the caret at the end of the text instead of selecting it all.
            edtObservacao.Select(edtObservacao.Text.Length, 0);
        }

        /// <summary>
        /// Parameters come back as text; each empty value disables its rule (see the fields above).
        /// </summary>
        private void setValoresPadroes()
        {
            _paramQtdInicialItemOs = new ParametrosBLL().getValorParametro("OS", "QTD_INICIAL_ITE_OS");
            _paramDescontoOS = new ParametrosBLL().getValorParametro("OS", "DESCONTO_OS");
            _paramValidaItemIgual = new ParametrosBLL().getValorParametro("OS", "VALIDA_INCLUSAO_ITEM_IGUAL");

            edtSubTotal.EditValue = 0;
            edtTotalGeral.EditValue = 0;
            edtValorUnitario.EditValue = 0;
            edtPercentDesconto.EditValue = 0;
            edtValorDesconto.EditValue = 0;

            // Asks the base form to restore its saved screen position.
            restoreFormPosition = true;
        }
        #endregion

        #region Validation

        /// <summary>
        /// Checks run in order and stop at the first failure: quantity, percentage limit, reference
        /// value, implied discount on the unit price, minimum total, zero total and inactive item.
        /// </summary>
        protected override Boolean ValidateBeforeSave()
        {
            Decimal vlDescontoPerm = 0;
            Decimal vlDescontoPermPer = 0;
            Decimal vlDescontoPermReal = 0;

            if ((decimal)edtQuantidade.EditValue <= 0)
            {
                ControlMessage.ShowMessage("Quantidade inválida.");
                if (edtQuantidade.CanFocus)
                    edtQuantidade.Focus();

                return false;
            }

            else if (!string.IsNullOrEmpty(_paramDescontoOS) && edtPercentDesconto.Value > Convert.ToDecimal(_paramDescontoOS))
            {
                ControlMessage.ShowMessage(ResourceMessage.DescontoBloqueio);
                if (edtPercentDesconto.CanFocus)
                    edtPercentDesconto.Focus();
                return false;
            }

            else if ((decimal)edtValorCalculado.EditValue <= 0)
            {
                ControlMessage.ShowMessage("Valor inválido.");
                if (edtValorCalculado.CanFocus)
                    edtValorCalculado.Focus();

                return false;
            }
            else
            {
                // Discount implied by lowering the unit price below the list price. Example: list
                // 100, unit 85 gives 100 − round(8500 / 100) = 15. _valorItem is only set when an
                // item is priced in this form; while it is 0 this stays 0.
                if (_valorItem > 0)
                    vlDescontoPermPer = (decimal)edtValorUnitario.EditValue > 0 ? 100 - decimal.Round(((decimal)edtValorUnitario.EditValue * 100) / _valorItem) : 0;

                //Verifica o percentual de desconto dado no item e com o valor permitido para ele, caso o valor dado seja maior que o Parametro -- não permite salvar
                if (!string.IsNullOrEmpty(_paramDescontoOS) && vlDescontoPermPer > Convert.ToDecimal(_paramDescontoOS))
                {
                    ControlMessage.ShowMessage("Valor não permitido.");
                    if (edtValorUnitario.CanFocus)
                        edtValorUnitario.Focus();

                    return false;
                }
                //calcula o valor real com desconto permitido
                vlDescontoPerm = !string.IsNullOrEmpty(_paramDescontoOS) ? (decimal)(1 - (Convert.ToDouble(_paramDescontoOS) / 100)) : 0;
                vlDescontoPermReal = _valorItem * (decimal)edtQuantidade.EditValue * vlDescontoPerm;

                //Verifica se o valor total do item é menor que o valor com o percentual de desconto
                if (!chkGarantia.Checked && !chkPecaDoCliente.Checked)
                    if ((decimal)edtTotalGeral.EditValue < vlDescontoPermReal)
                    {
                        ControlMessage.ShowMessage("Valor não permitido.");
                        return false;
                    }

                if ((decimal)edtTotalGeral.EditValue <= 0 && (!chkGarantia.Checked && !chkPecaDoCliente.Checked))
                {
                    ControlMessage.ShowMessage("Não é possível salvar um item com Total menor igual a zero.");
                    return false;
                }

                else if (!String.IsNullOrEmpty(lkpItem.Text) && (bsOsItensProdutos.DataSource as OsItens).HandleItem.Inativo == 1)
                {
                    ControlMessage.ShowMessage(ResourceMessage.ItemInativo);
                    if (lkpItem.CanFocus)
                        lkpItem.Focus();
                    return false;
                }

                return true;
            }
        }
        #endregion

        /// <summary>
        /// Plus opens the cost-center search for the configured plan, and the text is resolved on
        /// validation. Delete clears the text, and validation then clears the entity's center too.
        /// </summary>
        private void lkpCentroCusto_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (FormPesLgCentroCustos form = new FormPesLgCentroCustos())
                {
                    form.handlePlano = Zalneren.Forms.Util.GlobalConfig.Config.PlnHandle;
                    form.ShowDialog();
                    object value = !(form.donotlookup) ? form.GetValueSelectedByFieldName("ncdccusto") : null;
                    if (!(value == null)) lkpCentroCusto.Text = value != null ? value.ToString() : "";
                }
                lkpCentroCusto.Focus();
            }
            else if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
                lkpCentroCusto.EditValue = "";
        }

        /// <summary>
        /// Resolves the typed text to a cost center of the configured plan. An unresolved text
        /// clears both the editor and the entity's LgCcHandle.
        /// </summary>
        private void lkpCentroCusto_Validated(object sender, EventArgs e)
        {
            LgCentcust value = new LookupCentroCusto().LookupCentroCustoCodigoDescricao<LgCentcust>(lkpCentroCusto, "Codigo_Descricao", Zalneren.Forms.Util.GlobalConfig.Config.PlnHandle);

            if (value != null)
            {
                lkpCentroCusto.EditValue = value.Codigo_Descricao;
                (bsOsItensProdutos.DataSource as OsItens).LgCcHandle = value;
            }
            else
            {
                lkpCentroCusto.EditValue = "";
                (bsOsItensProdutos.DataSource as OsItens).LgCcHandle = null;
            }
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Container for components created by InitializeComponent, such as the binding sources.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer container before the base form releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the handlers: Leave on the quantity, unit value and both
        /// discount editors, Validated and ButtonClick on both lookups, CheckedChanged on the two
        /// checkboxes, EditValueChanged on the price combo and Load on the form. The price combo
        /// offers only "1", "2" and "3" and does not allow typing.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormManOsItensProdutos));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions6 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject21 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject22 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject23 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject24 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions7 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject25 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject26 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject27 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject28 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions8 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject29 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject30 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject31 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject32 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions9 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject33 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject34 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject35 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject36 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions10 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject37 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject38 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject39 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject40 = new DevExpress.Utils.SerializableAppearanceObject();
            this.edtObservacao = new DevExpress.XtraEditors.MemoEdit();
            this.lblObservacao = new DevExpress.XtraEditors.LabelControl();
            this.edtTotalGeral = new DevExpress.XtraEditors.SpinEdit();
            this.lblTotalGeral = new DevExpress.XtraEditors.LabelControl();
            this.edtValorUnitario = new DevExpress.XtraEditors.SpinEdit();
            this.lblValor = new DevExpress.XtraEditors.LabelControl();
            this.edtSubTotal = new DevExpress.XtraEditors.SpinEdit();
            this.lblSubTotal = new DevExpress.XtraEditors.LabelControl();
            this.edtValorCalculado = new DevExpress.XtraEditors.SpinEdit();
            this.lblValorCalculado = new DevExpress.XtraEditors.LabelControl();
            this.lblPercentual = new DevExpress.XtraEditors.LabelControl();
            this.edtPercentDesconto = new DevExpress.XtraEditors.SpinEdit();
            this.edtValorDesconto = new DevExpress.XtraEditors.SpinEdit();
            this.lblDesconto = new DevExpress.XtraEditors.LabelControl();
            this.edtQuantidade = new DevExpress.XtraEditors.SpinEdit();
            this.lblQuantidade = new DevExpress.XtraEditors.LabelControl();
            this.chkGarantia = new DevExpress.XtraEditors.CheckEdit();
            this.chkPecaDoCliente = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lkpItem = new DevExpress.XtraEditors.ComboBoxEdit();
            this.bsOsItensProdutos = new System.Windows.Forms.BindingSource(this.components);
            this.bsDadosProdutos = new System.Windows.Forms.BindingSource(this.components);
            this.cbbPreco = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.lkpCentroCusto = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblCentroCusto = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtObservacao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotalGeral.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorUnitario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSubTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorCalculado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPercentDesconto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorDesconto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtQuantidade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGarantia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPecaDoCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpItem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsOsItensProdutos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDadosProdutos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbPreco.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCentroCusto.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnConfirmar.ImageOptions.Image")));
            this.btnConfirmar.Location = new System.Drawing.Point(564, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFechar.ImageOptions.Image")));
            this.btnFechar.Location = new System.Drawing.Point(644, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 258);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(729, 2);
            this.panelControlLinhaBottom.TabIndex = 25;
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Appearance.Options.UseFont = true;
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 260);
            this.panelControlBarra.Size = new System.Drawing.Size(729, 36);
            this.panelControlBarra.TabIndex = 26;
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(729, 28);
            this.pnlTitulo.TabIndex = 0;
            // 
            // styleController
            // 
            this.styleController.AppearanceDisabled.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.BackColor2 = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.styleController.AppearanceDisabled.Options.UseBackColor = true;
            this.styleController.AppearanceDisabled.Options.UseFont = true;
            this.styleController.AppearanceFocused.BackColor = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.BackColor2 = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceReadOnly.BackColor2 = System.Drawing.Color.LightGray;
            this.styleController.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.styleController.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.Options.UseBorderColor = true;
            this.styleController.AppearanceReadOnly.Options.UseFont = true;
            // 
            // edtObservacao
            // 
            this.edtObservacao.Location = new System.Drawing.Point(100, 181);
            this.edtObservacao.Name = "edtObservacao";
            this.edtObservacao.Properties.MaxLength = 500;
            this.edtObservacao.Size = new System.Drawing.Size(613, 59);
            this.edtObservacao.StyleController = this.styleController;
            this.edtObservacao.TabIndex = 24;
            this.edtObservacao.TabStop = false;
            this.edtObservacao.Enter += new System.EventHandler(this.edtObservacao_Enter);
            // 
            // lblObservacao
            // 
            this.lblObservacao.Location = new System.Drawing.Point(14, 204);
            this.lblObservacao.Name = "lblObservacao";
            this.lblObservacao.Size = new System.Drawing.Size(65, 13);
            this.lblObservacao.TabIndex = 23;
            this.lblObservacao.Text = "Observação :";
            // 
            // edtTotalGeral
            // 
            this.edtTotalGeral.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.edtTotalGeral.Enabled = false;
            this.edtTotalGeral.Location = new System.Drawing.Point(288, 154);
            this.edtTotalGeral.Name = "edtTotalGeral";
            this.edtTotalGeral.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtTotalGeral.Properties.DisplayFormat.FormatString = "N02";
            this.edtTotalGeral.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotalGeral.Properties.EditFormat.FormatString = "N02";
            this.edtTotalGeral.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotalGeral.Properties.Mask.EditMask = "N02";
            this.edtTotalGeral.Properties.MaxValue = new decimal(new int[] { -727379969, 232, 0, 0 });
            this.edtTotalGeral.Properties.ReadOnly = true;
            this.edtTotalGeral.Size = new System.Drawing.Size(115, 20);
            this.edtTotalGeral.StyleController = this.styleController;
            this.edtTotalGeral.TabIndex = 21;
            this.edtTotalGeral.TabStop = false;
            // 
            // lblTotalGeral
            // 
            this.lblTotalGeral.Location = new System.Drawing.Point(223, 158);
            this.lblTotalGeral.Name = "lblTotalGeral";
            this.lblTotalGeral.Size = new System.Drawing.Size(59, 13);
            this.lblTotalGeral.TabIndex = 20;
            this.lblTotalGeral.Text = "Total Geral :";
            // 
            // edtValorUnitario
            // 
            this.edtValorUnitario.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.edtValorUnitario.Location = new System.Drawing.Point(100, 154);
            this.edtValorUnitario.Name = "edtValorUnitario";
            this.edtValorUnitario.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtValorUnitario.Properties.DisplayFormat.FormatString = "N02";
            this.edtValorUnitario.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorUnitario.Properties.EditFormat.FormatString = "N02";
            this.edtValorUnitario.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorUnitario.Properties.Mask.EditMask = "N02";
            this.edtValorUnitario.Properties.MaxValue = new decimal(new int[] { -727379969, 232, 0, 0 });
            this.edtValorUnitario.Size = new System.Drawing.Size(115, 20);
            this.edtValorUnitario.StyleController = this.styleController;
            this.edtValorUnitario.TabIndex = 19;
            this.edtValorUnitario.Leave += new System.EventHandler(this.edtValor_Leave);
            // 
            // lblValor
            // 
            this.lblValor.Location = new System.Drawing.Point(14, 158);
            this.lblValor.Name = "lblValor";
            this.lblValor.Size = new System.Drawing.Size(31, 13);
            this.lblValor.TabIndex = 18;
            this.lblValor.Text = "Valor :";
            // 
            // edtSubTotal
            // 
            this.edtSubTotal.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.edtSubTotal.Enabled = false;
            this.edtSubTotal.Location = new System.Drawing.Point(288, 128);
            this.edtSubTotal.Name = "edtSubTotal";
            this.edtSubTotal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtSubTotal.Properties.DisplayFormat.FormatString = "N02";
            this.edtSubTotal.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtSubTotal.Properties.EditFormat.FormatString = "N02";
            this.edtSubTotal.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtSubTotal.Properties.Mask.EditMask = "N02";
            this.edtSubTotal.Properties.MaxValue = new decimal(new int[] { -727379969, 232, 0, 0 });
            this.edtSubTotal.Properties.ReadOnly = true;
            this.edtSubTotal.Size = new System.Drawing.Size(115, 20);
            this.edtSubTotal.StyleController = this.styleController;
            this.edtSubTotal.TabIndex = 16;
            this.edtSubTotal.TabStop = false;
            // 
            // lblSubTotal
            // 
            this.lblSubTotal.Location = new System.Drawing.Point(229, 132);
            this.lblSubTotal.Name = "lblSubTotal";
            this.lblSubTotal.Size = new System.Drawing.Size(53, 13);
            this.lblSubTotal.TabIndex = 15;
            this.lblSubTotal.Text = "Sub-Total :";
            // 
            // edtValorCalculado
            // 
            this.edtValorCalculado.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.edtValorCalculado.Enabled = false;
            this.edtValorCalculado.Location = new System.Drawing.Point(100, 128);
            this.edtValorCalculado.Name = "edtValorCalculado";
            this.edtValorCalculado.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtValorCalculado.Properties.DisplayFormat.FormatString = "N02";
            this.edtValorCalculado.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorCalculado.Properties.EditFormat.FormatString = "N02";
            this.edtValorCalculado.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorCalculado.Properties.Mask.EditMask = "N02";
            this.edtValorCalculado.Properties.MaxValue = new decimal(new int[] { -727379969, 232, 0, 0 });
            this.edtValorCalculado.Properties.ReadOnly = true;
            this.edtValorCalculado.Size = new System.Drawing.Size(115, 20);
            this.edtValorCalculado.StyleController = this.styleController;
            this.edtValorCalculado.TabIndex = 14;
            this.edtValorCalculado.TabStop = false;
            // 
            // lblValorCalculado
            // 
            this.lblValorCalculado.Location = new System.Drawing.Point(14, 132);
            this.lblValorCalculado.Name = "lblValorCalculado";
            this.lblValorCalculado.Size = new System.Drawing.Size(80, 13);
            this.lblValorCalculado.TabIndex = 13;
            this.lblValorCalculado.Text = "Valor Calculado :";
            // 
            // lblPercentual
            // 
            this.lblPercentual.Location = new System.Drawing.Point(471, 106);
            this.lblPercentual.Name = "lblPercentual";
            this.lblPercentual.Size = new System.Drawing.Size(11, 13);
            this.lblPercentual.TabIndex = 12;
            this.lblPercentual.Text = "%";
            // 
            // edtPercentDesconto
            // 
            this.edtPercentDesconto.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.edtPercentDesconto.Location = new System.Drawing.Point(406, 102);
            this.edtPercentDesconto.Name = "edtPercentDesconto";
            this.edtPercentDesconto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtPercentDesconto.Properties.DisplayFormat.FormatString = "N02";
            this.edtPercentDesconto.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPercentDesconto.Properties.EditFormat.FormatString = "N02";
            this.edtPercentDesconto.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPercentDesconto.Properties.Mask.EditMask = "N02";
            this.edtPercentDesconto.Properties.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            this.edtPercentDesconto.Size = new System.Drawing.Size(59, 20);
            this.edtPercentDesconto.StyleController = this.styleController;
            this.edtPercentDesconto.TabIndex = 11;
            this.edtPercentDesconto.Leave += new System.EventHandler(this.edtDescontoPercentual_Leave);
            // 
            // edtValorDesconto
            // 
            this.edtValorDesconto.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.edtValorDesconto.Location = new System.Drawing.Point(288, 102);
            this.edtValorDesconto.Name = "edtValorDesconto";
            this.edtValorDesconto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtValorDesconto.Properties.DisplayFormat.FormatString = "N02";
            this.edtValorDesconto.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorDesconto.Properties.EditFormat.FormatString = "N02";
            this.edtValorDesconto.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorDesconto.Properties.Mask.EditMask = "N02";
            this.edtValorDesconto.Properties.MaxValue = new decimal(new int[] { -727379969, 232, 0, 0 });
            this.edtValorDesconto.Size = new System.Drawing.Size(115, 20);
            this.edtValorDesconto.StyleController = this.styleController;
            this.edtValorDesconto.TabIndex = 10;
            this.edtValorDesconto.Leave += new System.EventHandler(this.edtDescontoValor_Leave);
            // 
            // lblDesconto
            // 
            this.lblDesconto.Location = new System.Drawing.Point(230, 106);
            this.lblDesconto.Name = "lblDesconto";
            this.lblDesconto.Size = new System.Drawing.Size(52, 13);
            this.lblDesconto.TabIndex = 9;
            this.lblDesconto.Text = "Desconto :";
            // 
            // edtQuantidade
            // 
            this.edtQuantidade.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.edtQuantidade.Location = new System.Drawing.Point(100, 102);
            this.edtQuantidade.Name = "edtQuantidade";
            this.edtQuantidade.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, editorButtonImageOptions7, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject25, serializableAppearanceObject26, serializableAppearanceObject27, serializableAppearanceObject28, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtQuantidade.Properties.DisplayFormat.FormatString = "N02";
            this.edtQuantidade.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtQuantidade.Properties.EditFormat.FormatString = "N02";
            this.edtQuantidade.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtQuantidade.Properties.Mask.EditMask = "N02";
            this.edtQuantidade.Properties.MaxValue = new decimal(new int[] { int.MaxValue, 0, 0, 0 });
            this.edtQuantidade.Size = new System.Drawing.Size(115, 20);
            this.edtQuantidade.StyleController = this.styleController;
            this.edtQuantidade.TabIndex = 8;
            this.edtQuantidade.Leave += new System.EventHandler(this.edtQtde_Leave);
            // 
            // lblQuantidade
            // 
            this.lblQuantidade.Location = new System.Drawing.Point(14, 106);
            this.lblQuantidade.Name = "lblQuantidade";
            this.lblQuantidade.Size = new System.Drawing.Size(63, 13);
            this.lblQuantidade.TabIndex = 7;
            this.lblQuantidade.Text = "Quantidade :";
            // 
            // chkGarantia
            // 
            this.chkGarantia.Location = new System.Drawing.Point(613, 129);
            this.chkGarantia.Name = "chkGarantia";
            this.chkGarantia.Properties.Caption = "Garantia";
            this.chkGarantia.Size = new System.Drawing.Size(69, 19);
            this.chkGarantia.TabIndex = 17;
            this.chkGarantia.CheckedChanged += new System.EventHandler(this.chkGarantia_CheckedChanged);
            // 
            // chkPecaDoCliente
            // 
            this.chkPecaDoCliente.Location = new System.Drawing.Point(613, 155);
            this.chkPecaDoCliente.Name = "chkPecaDoCliente";
            this.chkPecaDoCliente.Properties.Caption = "Peça do Cliente";
            this.chkPecaDoCliente.Size = new System.Drawing.Size(100, 19);
            this.chkPecaDoCliente.TabIndex = 22;
            this.chkPecaDoCliente.CheckedChanged += new System.EventHandler(this.chkPecaCliente_CheckedChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(14, 47);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(29, 13);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "Item :";
            // 
            // lkpItem
            // 
            this.lkpItem.Location = new System.Drawing.Point(100, 43);
            this.lkpItem.Name = "lkpItem";
            this.lkpItem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions8, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject29, serializableAppearanceObject30, serializableAppearanceObject31, serializableAppearanceObject32, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpItem.Size = new System.Drawing.Size(501, 20);
            this.lkpItem.StyleController = this.styleController;
            this.lkpItem.TabIndex = 2;
            this.lkpItem.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpItem_ButtonClick);
            this.lkpItem.Validated += new System.EventHandler(this.lkpItem_Validated);
            // 
            // cbbPreco
            // 
            this.cbbPreco.Location = new System.Drawing.Point(647, 43);
            this.cbbPreco.Name = "cbbPreco";
            this.cbbPreco.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbPreco.Properties.ImmediatePopup = true;
            this.cbbPreco.Properties.Items.AddRange(new object[] {
            "1",
            "2",
            "3"});
            this.cbbPreco.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbbPreco.Size = new System.Drawing.Size(66, 20);
            this.cbbPreco.StyleController = this.styleController;
            this.cbbPreco.TabIndex = 4;
            this.cbbPreco.EditValueChanged += new System.EventHandler(this.cbbPreco_EditValueChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(607, 47);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(34, 13);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "Preço :";
            // 
            // lkpCentroCusto
            // 
            this.lkpCentroCusto.Location = new System.Drawing.Point(100, 71);
            this.lkpCentroCusto.Name = "lkpCentroCusto";
            this.lkpCentroCusto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions9, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject33, serializableAppearanceObject34, serializableAppearanceObject35, serializableAppearanceObject36, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions10, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject37, serializableAppearanceObject38, serializableAppearanceObject39, serializableAppearanceObject40, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpCentroCusto.Size = new System.Drawing.Size(613, 20);
            this.lkpCentroCusto.StyleController = this.styleController;
            this.lkpCentroCusto.TabIndex = 6;
            this.lkpCentroCusto.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpCentroCusto_ButtonClick);
            this.lkpCentroCusto.Validated += new System.EventHandler(this.lkpCentroCusto_Validated);
            // 
            // lblCentroCusto
            // 
            this.lblCentroCusto.Location = new System.Drawing.Point(14, 74);
            this.lblCentroCusto.Name = "lblCentroCusto";
            this.lblCentroCusto.Size = new System.Drawing.Size(74, 13);
            this.lblCentroCusto.TabIndex = 5;
            this.lblCentroCusto.Text = "Centro Custo  :";
            // 
            // FormManOsItensProdutos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(729, 296);
            this.Controls.Add(this.lkpCentroCusto);
            this.Controls.Add(this.lblCentroCusto);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.cbbPreco);
            this.Controls.Add(this.edtObservacao);
            this.Controls.Add(this.lblObservacao);
            this.Controls.Add(this.edtTotalGeral);
            this.Controls.Add(this.lblTotalGeral);
            this.Controls.Add(this.edtValorUnitario);
            this.Controls.Add(this.lblValor);
            this.Controls.Add(this.edtSubTotal);
            this.Controls.Add(this.lblSubTotal);
            this.Controls.Add(this.edtValorCalculado);
            this.Controls.Add(this.lblValorCalculado);
            this.Controls.Add(this.lblPercentual);
            this.Controls.Add(this.edtPercentDesconto);
            this.Controls.Add(this.edtValorDesconto);
            this.Controls.Add(this.lblDesconto);
            this.Controls.Add(this.edtQuantidade);
            this.Controls.Add(this.lblQuantidade);
            this.Controls.Add(this.chkGarantia);
            this.Controls.Add(this.chkPecaDoCliente);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.lkpItem);
            this.IconOptions.ShowIcon = false;
            this.Name = "FormManOsItensProdutos";
            this.Text = "Produto da OS";
            this.Load += new System.EventHandler(this.FormManOsItensProdutos2_Load);
            this.Controls.SetChildIndex(this.lkpItem, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.chkPecaDoCliente, 0);
            this.Controls.SetChildIndex(this.chkGarantia, 0);
            this.Controls.SetChildIndex(this.lblQuantidade, 0);
            this.Controls.SetChildIndex(this.edtQuantidade, 0);
            this.Controls.SetChildIndex(this.lblDesconto, 0);
            this.Controls.SetChildIndex(this.edtValorDesconto, 0);
            this.Controls.SetChildIndex(this.edtPercentDesconto, 0);
            this.Controls.SetChildIndex(this.lblPercentual, 0);
            this.Controls.SetChildIndex(this.lblValorCalculado, 0);
            this.Controls.SetChildIndex(this.edtValorCalculado, 0);
            this.Controls.SetChildIndex(this.lblSubTotal, 0);
            this.Controls.SetChildIndex(this.edtSubTotal, 0);
            this.Controls.SetChildIndex(this.lblValor, 0);
            this.Controls.SetChildIndex(this.edtValorUnitario, 0);
            this.Controls.SetChildIndex(this.lblTotalGeral, 0);
            this.Controls.SetChildIndex(this.edtTotalGeral, 0);
            this.Controls.SetChildIndex(this.lblObservacao, 0);
            this.Controls.SetChildIndex(this.edtObservacao, 0);
            this.Controls.SetChildIndex(this.cbbPreco, 0);
            this.Controls.SetChildIndex(this.labelControl2, 0);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.lblCentroCusto, 0);
            this.Controls.SetChildIndex(this.lkpCentroCusto, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtObservacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotalGeral.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorUnitario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSubTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorCalculado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPercentDesconto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorDesconto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtQuantidade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGarantia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPecaDoCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpItem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsOsItensProdutos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDadosProdutos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbPreco.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCentroCusto.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        protected DevExpress.XtraEditors.MemoEdit edtObservacao;
        protected DevExpress.XtraEditors.LabelControl lblObservacao;
        protected DevExpress.XtraEditors.SpinEdit edtTotalGeral;
        protected DevExpress.XtraEditors.LabelControl lblTotalGeral;
        protected DevExpress.XtraEditors.SpinEdit edtValorUnitario;
        protected DevExpress.XtraEditors.LabelControl lblValor;
        protected DevExpress.XtraEditors.SpinEdit edtSubTotal;
        protected DevExpress.XtraEditors.LabelControl lblSubTotal;
        protected DevExpress.XtraEditors.SpinEdit edtValorCalculado;
        protected DevExpress.XtraEditors.LabelControl lblValorCalculado;
        protected DevExpress.XtraEditors.LabelControl lblPercentual;
        protected DevExpress.XtraEditors.SpinEdit edtPercentDesconto;
        protected DevExpress.XtraEditors.SpinEdit edtValorDesconto;
        protected DevExpress.XtraEditors.LabelControl lblDesconto;
        protected DevExpress.XtraEditors.SpinEdit edtQuantidade;
        protected DevExpress.XtraEditors.LabelControl lblQuantidade;
        protected DevExpress.XtraEditors.CheckEdit chkGarantia;
        protected DevExpress.XtraEditors.CheckEdit chkPecaDoCliente;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        /// <summary>
        /// Free-text combo; its text is turned into an Itens by LookupItem, not by list selection.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit lkpItem;
        /// <summary>
        /// Holds the OsItens that the editors bind to and that Save persists.
        /// </summary>
        private System.Windows.Forms.BindingSource bsOsItensProdutos;
        /// <summary>
        /// Receives item details from DadosParaOS or DadosParaOS2 when an item is picked or loaded.
        /// </summary>
        private System.Windows.Forms.BindingSource bsDadosProdutos;
        private DevExpress.XtraEditors.ComboBoxEdit cbbPreco;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        /// <summary>
        /// Free-text combo resolved against the plan in GlobalConfig.Config.PlnHandle.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit lkpCentroCusto;
        private DevExpress.XtraEditors.LabelControl lblCentroCusto;

        #endregion
    }
}
