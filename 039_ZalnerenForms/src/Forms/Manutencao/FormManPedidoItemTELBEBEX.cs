/*
 * Edits one line of a sales order in a dialog. The user picks a product, and the form fills in the
 * description, unit, price, cost and totals from business-layer lookups, then maps the editors
 * onto the order item entity and inserts or updates it. LoadKey copies an existing item into the
 * editors and takes snapshots of its discount, surcharge, cost and balance. The Leave and
 * Validated handlers compare against those snapshots, so totals are recomputed only when something
 * changed. setAtualizarTotais is the one place that derives subtotal, the discount pair and total,
 * and price, quantity and discount edits all go through it. ValidateBeforeSave checks the item,
 * cost, stock, inactive flag and discount limits before Save stamps user, date and time from the
 * database clock.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Entity.Functions;
using Zalneren.Forms.Util;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Properties;
using Zalneren.BLL;
using Zalneren.Util;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Forms.Rotina;
using DevExpress.XtraEditors;

namespace Zalneren.Forms.Forms.Manutencao
{
    public class FormManPedidoItemTELBEBEX : FormMan
    {
        private IContainer components = null;

        public IList<GItensPed> listItensPedido;

        private Itens _Item = null;
        private decimal? _Total = null;
        /// <summary>
        /// Model handle of the order, set in the Load handler. It feeds the price calculation and
        /// decides whether the exit-order checks in ValidateBeforeSave apply; 0 when the order has
        /// no model.
        /// </summary>
        private int _modelo = 0;
        /// <summary>
        /// Price table handle used when repricing from a typed cost. It stays 0 when neither the
        /// item nor the order has one, and then edtIteCustoValor_Validated refuses to reprice.
        /// </summary>
        private int _tabela = 0;
        /// <summary>
        /// Commission percentage carried over from the loaded item. When it is null,
        /// AtualizarCamposClasse leaves the commission total null as well.
        /// </summary>
        private decimal? _percComissao = null;
        /// <summary>
        /// The discount amount, percentage and surcharge last applied by setAtualizarTotais. The
        /// Leave handlers recalculate only when an editor differs from its snapshot, so tabbing
        /// through a field leaves the other half of the discount pair untouched.
        /// </summary>
        private decimal _bkpDescontoPerc = 0;
        private decimal _bkpDesconto = 0;
        private decimal _bkpAcrescimo = 0;
        /// <summary>
        /// Balance of the item as loaded, or 0 for a new line. ValidarEstoqueItem receives it as
        /// the prior quantity when ConsidSaldoEfe is 1.
        /// </summary>
        private decimal _bkpQuantidade = 0;
        #region valores parametro
        /// <summary>
        /// The parameter values below are read once in the constructor through setValoresPadroes.
        /// Later parameter changes are not seen by an open form.
        /// </summary>
        private bool _paramManterUltimoCusto;
        private bool _paramReplicarDescricao;
        private string _paramQtdInicialItePedido;
        private bool _paramValidaUltimoCusto;
        private bool _paramPermiteVlrMenorUltimoCusto;
        private bool _paramConsiderarDiferencaComoDesconto;
        #endregion

        private LabelControl lblItem;
        private ComboBoxEdit lkpItem;
        private LabelControl lblPreco;
        private ComboBoxEdit cbbPreco;
        private LabelControl lblItemDescricao;
        private TextEdit edtItemDescricao;
        private LabelControl lblItemComplemento;
        private TextEdit edtItemComplemento;
        private TextEdit edtIteUnidade;
        protected SpinEdit edtItemQuant;
        protected LabelControl lblQuantidade;
        protected LabelControl lblItemValorCalc;
        protected SpinEdit edtItemValorCalc;
        protected SpinEdit edtItemValor;
        protected LabelControl lblValor;
        protected SpinEdit edtItemSubTotal;
        protected LabelControl lblSubTotal;
        protected SpinEdit edtItemDesconto;
        protected LabelControl lblDescontoPerc;
        protected SpinEdit edtItemDescPorc;
        protected LabelControl lblTotal;
        protected SpinEdit edtItemTotal;
        protected LabelControl lblDesconto;
        public DevExpress.XtraEditors.SimpleButton btnItensPorCliente;
        public DevExpress.XtraEditors.SimpleButton btnConsultarEstoque;
        protected SpinEdit edtIteCustoValor;
        protected LabelControl lblIteCustoValor;
        private MemoEdit edtDescLonga;
        private LabelControl lblDescLonga;
        protected SpinEdit edtValorAcrescimo;
        protected LabelControl lblValorAcrescimo;
        private MemoEdit edtObservacao;
        private LabelControl lblObservacao;
        #region propriedades
        public GPedidos pedido { get; set; }
        public GItensPed itemPedido { get; set; }
        private IList<f_CalculaImposto> listaImpostos { get; set; }
        public string _Preco { get; set; }
        public int _handlePessoaConsultaItem { get; set; }
        /// <summary>
        /// Cost value last accepted as the baseline. edtIteCustoValor_Validated reprices only when
        /// the editor holds a different value, and updates this after repricing.
        /// </summary>
        private decimal bkpUltimoCusto { get; set; }
        #endregion

        /// <summary>
        /// Parameters are loaded before the validation rules are attached. The rules require a
        /// chosen product, and a quantity, unit value and total that are all greater than zero.
        /// </summary>
        public FormManPedidoItemTELBEBEX()
        {
            InitializeComponent();
            setValoresPadroes();
            this.dxValidationProvider.SetValidationRule(this.lkpItem, ValidationRuleNotEmpty);
            this.dxValidationProvider.SetValidationRule(this.edtItemQuant, ValidationRuleGreaterZero);
            this.dxValidationProvider.SetValidationRule(this.edtItemValor, ValidationRuleGreaterZero);
            this.dxValidationProvider.SetValidationRule(this.edtItemTotal, ValidationRuleGreaterZero);
        }

        protected override void LoadKey(Object value)
        {
            // _Item becomes the product of the line being edited, or a blank product for a new
            // line. Every later lookup compares its result against this reference to decide
            // whether the product changed.
            _Item = itemPedido.IteHandle != null ? itemPedido.IteHandle : new Entity.Itens();

            if (itemPedido != null)
            {
                AtualizarCamposTela();
            }

            listaImpostos = new List<f_CalculaImposto>();
            // A running total is kept only when an existing product was loaded. For a blank
            // product it stays null.
            _Total = _Item.Handle > 0 ? (decimal?)(decimal)this.edtItemTotal.EditValue : null;
            // Table precedence, for example: an item TabHandle of 7 gives 7. An item TabHandle of
            // 0 with an order table gives the order table's handle. With neither, the result is 0.
            _tabela = (itemPedido != null && itemPedido.TabHandle > 0) ? itemPedido.TabHandle : (pedido.TabHandle != null ? pedido.TabHandle.Handle : 0);
            _percComissao = (itemPedido != null) ? itemPedido.PercComissao : null;
            // The snapshots are taken after AtualizarCamposTela, so they hold the saved values and
            // the first Leave on an unchanged field does not recalculate.
            bkpUltimoCusto = (decimal)this.edtIteCustoValor.EditValue;
            _bkpDesconto = (decimal)this.edtItemDesconto.EditValue;
            _bkpDescontoPerc = (decimal)this.edtItemDescPorc.EditValue;
            _bkpAcrescimo = (decimal)this.edtValorAcrescimo.EditValue;
            _bkpQuantidade = itemPedido != null ? itemPedido.FSaldo : 0;
        }

        /// <summary>
        /// Called by the base form after validation. AtualizarCamposClasse must run first, because
        /// both the insert and the update write the itemPedido entity as the editors left it.
        /// </summary>
        protected override bool Save()
        {
            AtualizarCamposClasse();

            DateTime dtServidor = FuncoesBLL.getDataHoraAtualBanco();
            // A handle of 0 marks a line that has never been stored. Any other handle means the
            // row exists and is updated in place.
            if (itemPedido.Handle == 0)
            {
                try
                {
                    // The new primary key is generated for the item table before insert. If the
                    // insert fails, the handle must not survive.
                    itemPedido.Handle = new HandleBLL().GeraHandle("G_Itens_Ped", 1);
                    itemPedido.IUsu = GlobalUsuario.Usuario.Login;
                    // One database timestamp is split into two fields: IData keeps only the date
                    // part, and IHora keeps only the time part.
                    itemPedido.IData = DateTimeUtil.RemoveHoras(dtServidor);
                    itemPedido.IHora = DateTimeUtil.RemoveData(dtServidor);
                    new EntityManagerBLL().InsertAutoTransaction(itemPedido);
                }
                catch (Exception)
                {
                    // The handle is restored to 0 before the exception is rethrown. A later retry
                    // then goes down the insert branch again instead of updating a row that was
                    // never written.
                    itemPedido.Handle = 0;
                    throw;
                }
            }
            else
            {
                new EntityManagerBLL().Clear();
                itemPedido.AUsu = GlobalUsuario.Usuario.Login;
                itemPedido.AData = DateTimeUtil.RemoveHoras(dtServidor);
                itemPedido.AHora = DateTimeUtil.RemoveData(dtServidor);
                new EntityManagerBLL().UpdateAutoTransaction(itemPedido, itemPedido.Handle);
            }

            // OK tells the caller that the line was stored and should be refreshed.
            this.DialogResult = DialogResult.OK;
            return true;
        }

        /// <summary>
        /// Resolves whatever was typed or picked in the product box into an Itens record. On a new
        /// product it refills description, unit, price, cost and totals.
        /// </summary>
        private void lkpItem_Validated(object sender, EventArgs e)
        {
            Itens lookup = null;

            // When the order uses per-person prices and its type enables them, the search is
            // limited to the order's person. Otherwise every product is searched by code or name.
            if (PedidoBLL.getUtilizarPrecoPorPessoa(pedido) && pedido.TpedHandle.UtilizarPrecoPessoa == 1)
                lookup = new LookupItem().LookupItemPorCodigoNomePessoa<Itens>(this.lkpItem, "Codigo_Descricao_Complemento", pedido.PesHandle.Handle);
            else
                lookup = new LookupItem().LookupItemPorCodigoNome<Itens>(this.lkpItem, "Codigo_Descricao_Complemento", "");

            // The box is rewritten to the Codigo_Descricao_Complemento text. Other handlers split
            // that text on '|' and use the first segment as the product code.
            this.lkpItem.EditValue = (lookup != null ? lookup.Codigo_Descricao_Complemento : "");
            // When nothing is found, all value fields are reset to zero or empty, but _Item keeps
            // the previous product.
            if (lookup == null)
            {
                this.edtItemDescricao.EditValue = "";
                this.edtItemComplemento.EditValue = "";
                this.edtIteUnidade.EditValue = "";
                this.edtItemValor.EditValue = 0;
                this.edtItemValorCalc.EditValue = 0;
                this.edtIteCustoValor.EditValue = 0;
                this.edtItemSubTotal.EditValue = 0;
                this.edtItemDesconto.EditValue = 0;
                this.edtItemDescPorc.EditValue = 0;
                this.edtValorAcrescimo.EditValue = 0;
                this.edtItemTotal.EditValue = 0;
                this.edtDescLonga.EditValue = "";
            }
            else if (lookup.Handle != _Item.Handle)
            {
                _Item = lookup;
                this.edtItemDescricao.EditValue = _Item.Descricao;

                // With the replication parameter on and an empty product complement, the
                // description is copied into the complement. Otherwise the product's own
                // complement, or empty, is used.
                if (((_paramReplicarDescricao) && (string.IsNullOrEmpty(_Item.Complemento))))
                    this.edtItemComplemento.EditValue = _Item.Descricao;
                else
                    this.edtItemComplemento.EditValue = !string.IsNullOrEmpty(_Item.Complemento) ? _Item.Complemento : string.Empty;
                this.edtIteUnidade.EditValue = _Item.UniHandle != null ? _Item.UniHandle.Sigla : "";

                // The starting quantity comes from the system parameter, or 0 when it is empty. A
                // non-numeric parameter value makes Convert.ToDecimal throw here.
                this.edtItemQuant.EditValue = !string.IsNullOrEmpty(_paramQtdInicialItePedido) ? Convert.ToDecimal(_paramQtdInicialItePedido) : 0;

                decimal precoItem = 0;

                //busca o preco do produto na tabela de preco personalizada da pessoa
                if (PedidoBLL.getUtilizarPrecoPorPessoa(pedido) && pedido.TpedHandle.UtilizarPrecoPessoa != 0)
                    precoItem = new ItensBLL().getPrecoItemPorPessoa(pedido.PesHandle, _Item);

                // A per-person price of 0 means none was found, so the general calculation is
                // used. Promotions are allowed only when the product group type is not "Combo" and
                // the global promotion setting is on.
                if (precoItem == 0)
                    precoItem = new ItensBLL().getCalcPrecoItem(_Item.Handle, this.cbbPreco.Text, pedido.FilHandle.Handle, _modelo, (pedido.CndHandle != null ? pedido.CndHandle.Handle : 0), (pedido.TabHandle != null ? pedido.TabHandle.Handle : 0), _Item.Gr1Handle.Tipo != "Combo" ? GlobalConfig.Config._ParamUtilizaPromocaoVenda : false, "Geral");

                this.edtItemValor.EditValue = precoItem;
                // The calculated price is kept separately as a reference while edtItemValor stays
                // editable. ValidateBeforeSave later passes this reference to the discount check.
                this.edtItemValorCalc.EditValue = this.edtItemValor.EditValue;
                this.edtIteCustoValor.EditValue = lookup.CustoValor;
                
                this.edtDescLonga.EditValue = _Item.DescLonga;

                // Mode 2 keeps the existing discount amount and derives the percentage from the
                // new subtotal.
                setAtualizarTotais(2);

                // The question is asked only when the cost editor is editable, the keep-cost
                // parameter is on and the model is an exit order. Declining sends focus to the
                // cost editor so a new cost can be typed and repriced through its Validated
                // handler. Accepting makes the current cost the baseline.
                if ((!edtIteCustoValor.Properties.ReadOnly) && (_paramManterUltimoCusto) && (ModelosBLL.getIsModeloSaidaPedido(_modelo)))
                {
                    var msgConfirm = ControlMessage.ShowMessageConfirmation("Manter o último custo ?");

                    if (!msgConfirm)
                    {
                        this.edtIteCustoValor.Properties.ReadOnly = false;
                        this.edtIteCustoValor.TabStop = !(this.edtIteCustoValor.Properties.ReadOnly);
                        this.edtIteCustoValor.Focus();
                    }
                    else
                    {
                        bkpUltimoCusto = (decimal)this.edtIteCustoValor.EditValue;
                    }
                }
                else
                {
                    // Without the prompt, the cost loaded from the product becomes the baseline,
                    // so edtIteCustoValor_Validated does not reprice it right away.
                    bkpUltimoCusto = (decimal)this.edtIteCustoValor.EditValue;
                }
            }
        }

        /// <summary>
        /// The ellipsis button, also reached with F5, opens a search dialog: items of the order's
        /// person when per-person prices apply, otherwise every item. The chosen code is written
        /// into the box, and lkpItem_Validated later resolves it into a product.
        /// </summary>
        private void lkpItem_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                if (PedidoBLL.getUtilizarPrecoPorPessoa(pedido))
                {
                    using (FormPesItensDaPessoa frmPesquisa = new FormPesItensDaPessoa())
                    {
                        frmPesquisa._pessoa = pedido.PesHandle;
                        frmPesquisa.ShowDialog();
                        // When the dialog reports donotlookup, no code is taken and the box text
                        // is left as it was.
                        object _pesText = (!frmPesquisa.donotlookup ? frmPesquisa.GetValueSelectedByFieldName("codigo") : null);
                        if (_pesText != null)
                            this.lkpItem.Text = (_pesText != null ? _pesText.ToString() : string.Empty);
                    }
                    this.lkpItem.Focus();
                }
                else
                {
                    using (FormPesItens frmPesquisa = new FormPesItens())
                    {
                        frmPesquisa.ShowDialog();
                        object _pesText = (!frmPesquisa.donotlookup ? frmPesquisa.GetValueSelectedByFieldName("codigo") : null);
                        if (_pesText != null)
                            this.lkpItem.Text = (_pesText != null ? _pesText.ToString() : string.Empty);
                    }
                    this.lkpItem.Focus();
                }

               

                // A fresh Itens replaces the current product, so the next lkpItem_Validated
                // compares its lookup against this instance instead of the previously chosen
                // product.
                _Item = new Itens();
            }
        }

        /// <summary>
        /// Recomputes the totals from the editors. Mode 1 derives the discount amount from the
        /// percentage, mode 2 derives the percentage from the amount, and any other value changes
        /// neither. Example: value 10.5000 and quantity 3 give subtotal 31.50. In mode 1, 10% gives
        /// a discount of 3.15 and, with a surcharge of 2.00, a total of 30.35. In mode 2, a
        /// discount of 5.00 gives a percentage of 500 / 31.50 = 15.87. A subtotal of 0 forces the
        /// percentage to 0 and avoids dividing by zero.
        /// </summary>
        private void setAtualizarTotais(int campoDescontoAtualizar)
        {
            // subtotal
            this.edtItemSubTotal.EditValue = Math.Round((decimal)this.edtItemValor.EditValue * (decimal)this.edtItemQuant.EditValue, 2);
            //desconto
            if (campoDescontoAtualizar == 1) // atualiza o percentual
                this.edtItemDesconto.EditValue = (decimal)this.edtItemDescPorc.EditValue > 0 ? Math.Round((decimal)this.edtItemSubTotal.EditValue * ((decimal)this.edtItemDescPorc.EditValue / 100), 2) : 0;
            else if (campoDescontoAtualizar == 2) // atualiza o desconto
                this.edtItemDescPorc.EditValue = (decimal)this.edtItemSubTotal.EditValue > 0 ? Math.Round(((decimal)this.edtItemDesconto.EditValue * 100 / (decimal)this.edtItemSubTotal.EditValue), 2) : 0; // atualiza o percentual
            // total
            this.edtItemTotal.EditValue = ((decimal)this.edtItemSubTotal.EditValue - (decimal)this.edtItemDesconto.EditValue) + ((decimal)this.edtValorAcrescimo.EditValue);

            // The snapshots are refreshed so the Leave handlers treat the values just written as
            // unchanged.
            _bkpDesconto = (decimal)this.edtItemDesconto.EditValue;
            _bkpDescontoPerc = (decimal)this.edtItemDescPorc.EditValue;
            _bkpAcrescimo = (decimal)this.edtValorAcrescimo.EditValue;
        }

        /// <summary>
        /// Quantity and unit value changes use mode 2, so the discount amount stays fixed. For
        /// example, a discount of 5.00 with the subtotal doubled from 31.50 to 63.00 gives a
        /// percentage of 7.94.
        /// </summary>
        private void edtItemQuant_Leave(object sender, EventArgs e)
        {
            setAtualizarTotais(2);
        }

        private void edtItemValor_Leave(object sender, EventArgs e)
        {
            setAtualizarTotais(2);
        }

        /// <summary>
        /// Recalculates only when the amount was actually edited. That keeps a percentage typed
        /// earlier from being re-derived and rounded by merely passing through.
        /// </summary>
        private void edtItemDesconto_Leave(object sender, EventArgs e)
        {
            if ((decimal)this.edtItemDesconto.EditValue != _bkpDesconto)
                setAtualizarTotais(2);
        }

        /// <summary>
        /// A changed percentage uses mode 1, so the amount is recomputed from the current subtotal.
        /// </summary>
        private void edtItemDescPorc_Leave(object sender, EventArgs e)
        {
            if ((decimal)this.edtItemDescPorc.EditValue != _bkpDescontoPerc)
                setAtualizarTotais(1);
        }

        /// <summary>
        /// Changing the price column reprices only when a product is filled in. The new price then
        /// flows into the totals with the discount amount kept.
        /// </summary>
        private void cbbPreco_EditValueChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(lkpItem.Text))
            {
                AtualizarPrecos();
                setAtualizarTotais(2);
            }
        }

        /// <summary>
        /// On insert, the price column comes from _Preco, set by the caller. On edit, the column
        /// set by AtualizarCamposTela is kept.
        /// </summary>
        private void FormManItensPedido_Load(object sender, EventArgs e)
        {
            // se estiver inserindo preenche preco da aba de parametros quando for comissão precisa alterar orçamentos existentes
            if (Operation == OperationForm.Insert)
                this.cbbPreco.EditValue = _Preco;

            _modelo = (pedido != null && pedido.Modelo != null) ? pedido.Modelo.Handle : 0;
        }

        /// <summary>
        /// Looks up the price again with the same precedence as lkpItem_Validated: the per-person
        /// price first, then the general calculation when that returns 0. It uses _Item and the
        /// current price column. It updates neither the calculated value nor the totals, so callers
        /// follow it with setAtualizarTotais.
        /// </summary>
        private void AtualizarPrecos()
        {
            if (!string.IsNullOrEmpty(lkpItem.Text))
            {
                string[] _formatText = lkpItem.Text.Split('|');
                Itens item = new ItensBLL().GetItemPorCodigo(_formatText[0]);

                decimal precoItem = 0;
                if (PedidoBLL.getUtilizarPrecoPorPessoa(pedido) && pedido.TpedHandle.UtilizarPrecoPessoa != 0)
                    precoItem = new ItensBLL().getPrecoItemPorPessoa(pedido.PesHandle, _Item);

                if (precoItem == 0)
                    precoItem = new ItensBLL().getCalcPrecoItem(_Item.Handle, this.cbbPreco.Text, pedido.FilHandle.Handle, _modelo, (pedido.CndHandle != null ? pedido.CndHandle.Handle : 0), (pedido.TabHandle != null ? pedido.TabHandle.Handle : 0), _Item.Gr1Handle.Tipo != "Combo" ? GlobalConfig.Config._ParamUtilizaPromocaoVenda : false, "Geral");

                this.edtItemValor.EditValue = precoItem;
            }
        }

        /// <summary>
        /// Masks are applied once the form is visible. The description stays read-only unless the
        /// order type has a true ItemDesc flag.
        /// </summary>
        private void FormManItensPedido_Shown(object sender, EventArgs e)
        {
            setAplicarMascaraQtdVlrItem();

            edtItemDescricao.Properties.ReadOnly = ((pedido.TpedHandle != null && Convert.ToBoolean(pedido.TpedHandle.ItemDesc)) ? false : true);

            //Set Foco
            if (lkpItem.CanFocus)
                lkpItem.Focus();
            else if (edtItemDescricao.CanFocus)
                edtItemDescricao.Focus();

            // Runs last, so the cost editor's editability reflects the order type and the user's
            // access after the other setup.
            HabilitarUltimoCusto();
        }

        /// <summary>
        /// The cost becomes editable only when the order type allows editing the last cost and the
        /// user's cost access is "Editar". With access "Ocultar", the value is masked with '*' but
        /// still stored and validated.
        /// </summary>
        private void HabilitarUltimoCusto()
        {
            if (pedido.TpedHandle != null && pedido.TpedHandle.EditarUltimoCusto && GlobalUsuario.Usuario.AcessoCamposCustos == "Editar")
            {
                this.edtIteCustoValor.Properties.ReadOnly = false;
                this.edtIteCustoValor.TabStop = true;
            }

            if (GlobalUsuario.Usuario.AcessoCamposCustos == "Ocultar")
            {
                this.edtIteCustoValor.Properties.PasswordChar = '*';
            }
        }

        /// <summary>
        /// Opens the per-customer item history only when a product is in the box and a person
        /// handle was supplied. Otherwise the click does nothing.
        /// </summary>
        private void btnItensPorCliente_Click(object sender, EventArgs e)
        {
            using (FormRotConsultaItensPorCliente frmConsultaItensCliente = new FormRotConsultaItensPorCliente())
            {
                //Selected Handle
                if (!String.IsNullOrEmpty(lkpItem.Text) && _handlePessoaConsultaItem > 0)
                {
                    string[] _splitItem = lkpItem.Text.Split(new string[] { "|" }, StringSplitOptions.None);

                    // The first '|' segment of the box text is used as the product code. A handle
                    // that comes back empty is passed on as 0.
                    String handle = new ItensBLL().GetHandleItemPorCodigo(_splitItem[0]);
                    frmConsultaItensCliente._handlepessoa = _handlePessoaConsultaItem;                    
                    frmConsultaItensCliente._handleItem = !string.IsNullOrEmpty(handle) ? Convert.ToInt32(handle) : 0;
                    frmConsultaItensCliente.ShowDialog();
                }
            }
        }

        private void edtDescLonga_Enter(object sender, EventArgs e)
        {
            // Places the caret after the last character without selecting text, so entering the
            // field does not overwrite the long description.
            edtDescLonga.Select(edtDescLonga.Text.Length, 0);
        }

        #region Metodos Auxiliares
        /// <summary>
        /// Each flag is true only when its parameter equals "SIM", compared in upper case. The
        /// starting quantity is kept as text and converted when a product is picked.
        /// </summary>
        private void setValoresPadroes()
        {
            _paramReplicarDescricao = new ParametrosBLL().getValorParametro("PEDIDO", "REPLICAR_DESCRICAO_COMPLEMENTO").ToUpper() == "SIM";
            _paramQtdInicialItePedido = new ParametrosBLL().getValorParametro("SISTEMA", "QTD_INICIAL_ITE_PEDIDO");
            _paramValidaUltimoCusto = new ParametrosBLL().getValorParametro("PEDIDO", "VALIDAR_ULTIMO_CUSTO_ITEM").ToUpper() == "SIM";
            _paramPermiteVlrMenorUltimoCusto = new ParametrosBLL().getValorParametro("PEDIDO", "PERMITE_VLR_MENOR_QUE_ULTIMOCUSTO").ToUpper() == "SIM";
            _paramManterUltimoCusto = new ParametrosBLL().getValorParametro("PEDIDO", "MANTER_ULTIMO_CUSTO").ToUpper() == "SIM";
            _paramConsiderarDiferencaComoDesconto = new ParametrosBLL().getValorParametro("FATURAMENTO", "CONSIDERAR_DIFERENCA_COMO_DESCONTO").ToUpper() == "SIM";
        }

        /// <summary>
        /// The checks run in a fixed order, and the first failure shows its message where the code
        /// has one, focuses the related editor and stops the save.
        /// </summary>
        protected override bool ValidateBeforeSave()
        {
            if (_Item == null)
            {
                ControlMessage.ShowMessage("Não foi informado o Item.");
                if (lkpItem.CanFocus)
                    lkpItem.Focus();

                return false;
            }

            #region Parametros
            // The cost, price-versus-cost and stock checks apply only to models classified as exit
            // orders.
            if (ModelosBLL.getIsModeloSaidaPedido(_modelo))
            {
                // A zero cost blocks the save only while the cost editor is editable and the
                // validate-cost parameter is on.
                if ((!edtIteCustoValor.Properties.ReadOnly) && (_paramValidaUltimoCusto) && ((decimal)this.edtIteCustoValor.EditValue == 0))
                {
                    ControlMessage.ShowMessage(String.Format(ResourceMessage.CampoObrigatorio, "Último Custo"));

                    if (edtIteCustoValor.CanFocus)
                        edtIteCustoValor.Focus();

                    return false;
                }

                
                //Valor maior que o ultimo custo
                if ((!_paramPermiteVlrMenorUltimoCusto) && ((decimal)this.edtItemValor.EditValue < (decimal)this.edtIteCustoValor.EditValue))
                {
                    // Reached when price-below-cost is not permitted. For example, a cost of
                    // 8.0000 with a price of 7.5000 blocks the save, while an equal price passes.
                    ControlMessage.ShowMessage("O Valor informado não pode ser menor que o do Último Custo.");

                    if (edtItemValor.CanFocus)
                        edtItemValor.Focus();

                    return false;
                }

                //Validar estoque
                if (pedido.TpedHandle != null && Convert.ToInt32(pedido.TpedHandle.ReservaEstoque) == 1)
                {
                    // The stock check runs only when the order type reserves stock. The line's
                    // previous balance is passed only when ConsidSaldoEfe is 1, and 0 otherwise.
                    if (!EstoqueUtil.ValidarEstoqueItem(pedido.FilHandle.Handle, _Item.Handle, _Item.Descricao, (decimal)this.edtItemQuant.EditValue, (GlobalConfig.Config.ConsidSaldoEfe == 1 ? _bkpQuantidade : 0)))
                    {
                        if (edtItemQuant.CanFocus)
                            edtItemQuant.Focus();

                        return false;
                    }
                }
            }

            #endregion

            //item inativo
            if (_Item.Inativo == 1)
            {
                // Inactive products are rejected after the model checks, whatever the model.
                ControlMessage.ShowMessage(ResourceMessage.ItemInativo);
                if (lkpItem.CanFocus)
                    lkpItem.Focus();

                return false;
            }
            
            //Desconto
            if (!(new FaturamentoUtil().ValidarDescontoItem((pedido.Modelo != null ? pedido.Modelo.Handle : 0), pedido.FilHandle.Handle, (pedido.CndHandle != null ? pedido.CndHandle.Handle : 0), (decimal)this.edtItemTotal.EditValue, (decimal)this.edtItemQuant.EditValue, (decimal)this.edtItemValorCalc.EditValue, (decimal)this.edtItemDescPorc.EditValue, _paramConsiderarDiferencaComoDesconto)))
            {
                // The discount check receives the total, quantity, calculated reference price and
                // percentage. A failure focuses the percentage editor.
                if (edtItemDescPorc.CanFocus)
                    edtItemDescPorc.Focus();

                return false;
            }
            
            return true;
        }

        private void btnConsultarEstoque_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(lkpItem.Text))
            {
                string[] _codigoItem = lkpItem.Text.Split(new string[] { "|" }, StringSplitOptions.None);
                var frmVisEstoque = new FormRotConsultaItem();
                frmVisEstoque._codigoItem = _codigoItem[0];

                frmVisEstoque.modeloTela = new ParametrosBLL().getValorParametro("ITENS", "VISUALIZAR_ESTOQUE_POR_GRUPO").ToUpper() == "SIM" ? 1 : 0;
                frmVisEstoque.ShowDialog();
                // The stock dialog is not in a using block, so it is disposed explicitly after it
                // closes.
                frmVisEstoque.Dispose();
            }
            else
            {
                ControlMessage.ShowMessage("Por favor informe o Item.");

                if (lkpItem.CanFocus)
                    lkpItem.Focus();
            }
        }

        /// <summary>
        /// Replaces the designer formats (N03 for quantity, N04 for value and cost) with "N0"
        /// followed by the configured quantity or value suffix. Display, edit and mask all use the
        /// same format.
        /// </summary>
        private void setAplicarMascaraQtdVlrItem()
        {
            this.edtItemQuant.Properties.EditMask = "N0" + GlobalConfig.getMascaraQuantidade();
            this.edtItemQuant.Properties.DisplayFormat.FormatString = "N0" + GlobalConfig.getMascaraQuantidade();
            this.edtItemQuant.Properties.EditFormat.FormatString = "N0" + GlobalConfig.getMascaraQuantidade();

            this.edtItemValor.Properties.EditMask = "N0" + GlobalConfig.getMascaraValor();
            this.edtItemValor.Properties.DisplayFormat.FormatString = "N0" + GlobalConfig.getMascaraValor();
            this.edtItemValor.Properties.EditFormat.FormatString = "N0" + GlobalConfig.getMascaraValor();

            edtIteCustoValor.Properties.EditMask = "N0" + GlobalConfig.getMascaraValor();
            edtIteCustoValor.Properties.DisplayFormat.FormatString = "N0" + GlobalConfig.getMascaraValor();
            edtIteCustoValor.Properties.EditFormat.FormatString = "N0" + GlobalConfig.getMascaraValor();
        }

        /// <summary>
        /// Copies the order context and every editor into itemPedido. Save calls it first, so
        /// whatever the editors show at that moment is what gets stored.
        /// </summary>
        private void AtualizarCamposClasse()
        {
            //Atualiza classe filha
            itemPedido.GpeHandle = pedido;
            itemPedido.FilHandle = pedido.FilHandle.Handle;
            itemPedido.Modelo = (pedido.Modelo != null ? pedido.Modelo.Handle : 0);
            itemPedido.TpedHandle = pedido.TpedHandle.Handle;
            itemPedido.IteHandle = _Item;
            itemPedido.ItemPreco = this.cbbPreco.EditValue.ToString();
            itemPedido.TabHandle = _tabela;
            itemPedido.ItemDescricao = this.edtItemDescricao.Text;
            itemPedido.ItemComplemento = this.edtItemComplemento.Text;
            itemPedido.ItemSubtotal = (decimal)this.edtItemSubTotal.EditValue;
            itemPedido.ItemQuant = (decimal)this.edtItemQuant.EditValue;
            itemPedido.ItemDesconto = (decimal)this.edtItemDesconto.EditValue;
            itemPedido.ItemDescPorc = (decimal)this.edtItemDescPorc.EditValue;
            itemPedido.ValorAcrescimo = (decimal)this.edtValorAcrescimo.EditValue;
            itemPedido.ItemValorCalc = (decimal)this.edtItemValorCalc.EditValue;
            itemPedido.ItemTotal = this.edtItemTotal.Value;
            itemPedido.ItemValor = (decimal)this.edtItemValor.EditValue;
            itemPedido.IteCustoValor = (decimal)this.edtIteCustoValor.EditValue;
            itemPedido.DescLonga = this.edtDescLonga.Text;
            itemPedido.Observacao = this.edtObservacao.Text;
            // The contracted quantity always follows the quantity typed on this form.
            itemPedido.QtdContratada = itemPedido.ItemQuant;
            itemPedido.ReservaEstoque = (pedido.TpedHandle != null ? pedido.TpedHandle.ReservaEstoque : (byte)0);



            //Calculo comissao
            itemPedido.PercComissao = _percComissao;
            // Commission is the line total times the percentage: a total of 200.00 at 5% gives
            // 10.00. With no percentage, it stays null.
            itemPedido.TotComissao = (_percComissao != null ? (decimal)this.edtItemTotal.EditValue * (_percComissao / 100) : null);
            // The balance is reset to the full quantity on each save of this form.
            itemPedido.FSaldo = itemPedido.ItemQuant;

            //Calcular os rateios
            itemPedido.RatFinanc = PedidoBLL.getItemRatFinanc(pedido, this.edtItemTotal.Value);
            // Each allocation is computed from the order and this line's final total, so these
            // calls must stay after the total is settled.
            itemPedido.ItemRatDesc = PedidoBLL.getItemRatDesc(pedido, this.edtItemTotal.Value);
            itemPedido.RatFrete = PedidoBLL.getItemRatFrete(pedido, this.edtItemTotal.Value);
            itemPedido.RatOutros = PedidoBLL.getItemRatOutros(pedido, this.edtItemTotal.Value);
        }

        private void AtualizarCamposTela()
        {
            // The product box stays empty when the product has no code.
            this.lkpItem.EditValue = (!string.IsNullOrEmpty(_Item.Codigo) ? _Item.Codigo_Descricao_Complemento : "");
            // The price column comes from the item, or from the order when the item has none.
            this.cbbPreco.EditValue = (!string.IsNullOrEmpty(itemPedido.ItemPreco) ? itemPedido.ItemPreco : pedido.Preco);
            this.edtItemDescricao.EditValue = itemPedido.ItemDescricao;
            this.edtItemComplemento.EditValue = itemPedido.ItemComplemento;
            this.edtItemSubTotal.EditValue = itemPedido.ItemSubtotal;
            this.edtItemQuant.EditValue = itemPedido.ItemQuant;
            this.edtIteUnidade.EditValue = (itemPedido.IteHandle != null && itemPedido.IteHandle.UniHandle != null ? itemPedido.IteHandle.UniHandle.Sigla : "");
            this.edtItemDesconto.EditValue = itemPedido.ItemDesconto;
            this.edtItemDescPorc.EditValue = itemPedido.ItemDescPorc;
            this.edtValorAcrescimo.EditValue = itemPedido.ValorAcrescimo;
            this.edtItemValorCalc.EditValue = itemPedido.ItemValorCalc;
            this.edtItemTotal.EditValue = itemPedido.ItemTotal;
            this.edtItemValor.EditValue = itemPedido.ItemValor;
            this.edtIteCustoValor.EditValue = itemPedido.IteCustoValor;
            this.edtDescLonga.EditValue = itemPedido.DescLonga;
            this.edtObservacao.EditValue = itemPedido.Observacao;
        }

        #endregion

        /// <summary>
        /// A changed cost on an editable editor reprices the line from the price table. A missing
        /// product or table only shows a message and leaves the values as they are.
        /// </summary>
        private void edtIteCustoValor_Validated(object sender, EventArgs e)
        {
            if ((!this.edtIteCustoValor.Properties.ReadOnly) && ((decimal)this.edtIteCustoValor.EditValue != bkpUltimoCusto))
            {
                if ((_Item == null) || (_Item.Handle == 0))
                {
                    ControlMessage.ShowMessage("O Item não foi informado.");
                }
                else if (_tabela == 0)
                {
                    ControlMessage.ShowMessage("A Tabela não foi encontrada no Item ou Pedido.");
                }
                else
                {
                    // The price column text is converted to an integer. The designer limits the
                    // combo to "1", "2" and "3" with text editing disabled. Only the first
                    // result's Valor is used, and an empty list would throw here.
                    List<_CalcPreco_Valor> lstPrecoCusto = ItensBLL.ConsultaValor(_tabela,
                                                                                  Convert.ToInt32(this.cbbPreco.Text),
                                                                                  pedido.FilHandle.Handle,
                                                                                  _Item.Handle,
                                                                                  Convert.ToDecimal(this.edtIteCustoValor.EditValue));

                    this.edtItemValor.EditValue = lstPrecoCusto[0].Valor;
                    setAtualizarTotais(2);
                    // After repricing and recomputing the totals with the discount amount kept,
                    // focus moves on to the complement.
                    this.edtItemComplemento.Focus();

                    // The new cost becomes the baseline, so validating again without a change does
                    // nothing.
                    bkpUltimoCusto = (decimal)this.edtIteCustoValor.EditValue;
                }
            }
        }

        /// <summary>
        /// Recalculates only when the surcharge changed. Mode 2 keeps the discount amount and adds
        /// the surcharge to the total.
        /// </summary>
        private void edtValorAcrescimo_Leave(object sender, EventArgs e)
        {
            if ((decimal)this.edtValorAcrescimo.EditValue != _bkpAcrescimo)
                setAtualizarTotais(2);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Builds the controls and wires the handlers. Quantity, value, discount, percentage and
        /// surcharge recalculate on Leave, while the product and cost run their logic on Validated.
        /// The price column offers only 1 to 3, and the percentage editor tops out at 100.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            this.lblItem = new DevExpress.XtraEditors.LabelControl();
            this.lkpItem = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblPreco = new DevExpress.XtraEditors.LabelControl();
            this.cbbPreco = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblItemDescricao = new DevExpress.XtraEditors.LabelControl();
            this.edtItemDescricao = new DevExpress.XtraEditors.TextEdit();
            this.lblItemComplemento = new DevExpress.XtraEditors.LabelControl();
            this.edtItemComplemento = new DevExpress.XtraEditors.TextEdit();
            this.edtIteUnidade = new DevExpress.XtraEditors.TextEdit();
            this.edtItemQuant = new DevExpress.XtraEditors.SpinEdit();
            this.lblQuantidade = new DevExpress.XtraEditors.LabelControl();
            this.lblItemValorCalc = new DevExpress.XtraEditors.LabelControl();
            this.edtItemValorCalc = new DevExpress.XtraEditors.SpinEdit();
            this.edtItemValor = new DevExpress.XtraEditors.SpinEdit();
            this.lblValor = new DevExpress.XtraEditors.LabelControl();
            this.edtItemSubTotal = new DevExpress.XtraEditors.SpinEdit();
            this.lblSubTotal = new DevExpress.XtraEditors.LabelControl();
            this.edtItemDesconto = new DevExpress.XtraEditors.SpinEdit();
            this.lblDescontoPerc = new DevExpress.XtraEditors.LabelControl();
            this.edtItemDescPorc = new DevExpress.XtraEditors.SpinEdit();
            this.lblTotal = new DevExpress.XtraEditors.LabelControl();
            this.edtItemTotal = new DevExpress.XtraEditors.SpinEdit();
            this.lblDesconto = new DevExpress.XtraEditors.LabelControl();
            this.btnItensPorCliente = new DevExpress.XtraEditors.SimpleButton();
            this.btnConsultarEstoque = new DevExpress.XtraEditors.SimpleButton();
            this.edtIteCustoValor = new DevExpress.XtraEditors.SpinEdit();
            this.lblIteCustoValor = new DevExpress.XtraEditors.LabelControl();
            this.edtDescLonga = new DevExpress.XtraEditors.MemoEdit();
            this.lblDescLonga = new DevExpress.XtraEditors.LabelControl();
            this.edtValorAcrescimo = new DevExpress.XtraEditors.SpinEdit();
            this.lblValorAcrescimo = new DevExpress.XtraEditors.LabelControl();
            this.edtObservacao = new DevExpress.XtraEditors.MemoEdit();
            this.lblObservacao = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpItem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbPreco.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtItemDescricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtItemComplemento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIteUnidade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtItemQuant.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtItemValorCalc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtItemValor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtItemSubTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtItemDesconto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtItemDescPorc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtItemTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIteCustoValor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescLonga.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorAcrescimo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtObservacao.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Location = new System.Drawing.Point(516, 5);
            this.btnConfirmar.TabIndex = 2;
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Location = new System.Drawing.Point(596, 5);
            this.btnFechar.TabIndex = 3;
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 509);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(681, 2);
            this.panelControlLinhaBottom.TabIndex = 55;
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Controls.Add(this.btnConsultarEstoque);
            this.panelControlBarra.Controls.Add(this.btnItensPorCliente);
            this.panelControlBarra.Location = new System.Drawing.Point(0, 511);
            this.panelControlBarra.Size = new System.Drawing.Size(681, 36);
            this.panelControlBarra.TabIndex = 57;
            this.panelControlBarra.Controls.SetChildIndex(this.btnFechar, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnConfirmar, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnItensPorCliente, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnConsultarEstoque, 0);
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(681, 28);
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
            // lblItem
            // 
            this.lblItem.Location = new System.Drawing.Point(12, 47);
            this.lblItem.Name = "lblItem";
            this.lblItem.Size = new System.Drawing.Size(48, 13);
            this.lblItem.TabIndex = 1;
            this.lblItem.Text = "Produto : ";
            // 
            // lkpItem
            // 
            this.lkpItem.Location = new System.Drawing.Point(106, 43);
            this.lkpItem.Name = "lkpItem";
            this.lkpItem.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpItem.Properties.Appearance.Options.UseBackColor = true;
            this.lkpItem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject1, "", null, null, true)});
            this.lkpItem.Size = new System.Drawing.Size(462, 20);
            this.lkpItem.StyleController = this.styleController;
            this.lkpItem.TabIndex = 2;
            this.lkpItem.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpItem_ButtonClick);
            this.lkpItem.Validated += new System.EventHandler(this.lkpItem_Validated);
            // 
            // lblPreco
            // 
            this.lblPreco.Location = new System.Drawing.Point(574, 47);
            this.lblPreco.Name = "lblPreco";
            this.lblPreco.Size = new System.Drawing.Size(34, 13);
            this.lblPreco.TabIndex = 3;
            this.lblPreco.Text = "Preço :";
            // 
            // cbbPreco
            // 
            this.cbbPreco.EditValue = "1";
            this.cbbPreco.Location = new System.Drawing.Point(614, 43);
            this.cbbPreco.Name = "cbbPreco";
            this.cbbPreco.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cbbPreco.Properties.Appearance.Options.UseBackColor = true;
            this.cbbPreco.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbPreco.Properties.ImmediatePopup = true;
            this.cbbPreco.Properties.Items.AddRange(new object[] {
            "1",
            "2",
            "3"});
            this.cbbPreco.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbbPreco.Size = new System.Drawing.Size(53, 20);
            this.cbbPreco.StyleController = this.styleController;
            this.cbbPreco.TabIndex = 4;
            this.cbbPreco.EditValueChanged += new System.EventHandler(this.cbbPreco_EditValueChanged);
            // 
            // lblItemDescricao
            // 
            this.lblItemDescricao.Location = new System.Drawing.Point(12, 71);
            this.lblItemDescricao.Name = "lblItemDescricao";
            this.lblItemDescricao.Size = new System.Drawing.Size(56, 13);
            this.lblItemDescricao.TabIndex = 9;
            this.lblItemDescricao.Text = "Descrição : ";
            // 
            // edtItemDescricao
            // 
            this.edtItemDescricao.Location = new System.Drawing.Point(106, 68);
            this.edtItemDescricao.Name = "edtItemDescricao";
            this.edtItemDescricao.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtItemDescricao.Properties.Appearance.Options.UseBackColor = true;
            this.edtItemDescricao.Properties.MaxLength = 100;
            this.edtItemDescricao.Size = new System.Drawing.Size(561, 20);
            this.edtItemDescricao.StyleController = this.styleController;
            this.edtItemDescricao.TabIndex = 10;
            this.edtItemDescricao.TabStop = false;
            // 
            // lblItemComplemento
            // 
            this.lblItemComplemento.Location = new System.Drawing.Point(12, 96);
            this.lblItemComplemento.Name = "lblItemComplemento";
            this.lblItemComplemento.Size = new System.Drawing.Size(75, 13);
            this.lblItemComplemento.TabIndex = 11;
            this.lblItemComplemento.Text = "Complemento : ";
            // 
            // edtItemComplemento
            // 
            this.edtItemComplemento.Location = new System.Drawing.Point(106, 93);
            this.edtItemComplemento.Name = "edtItemComplemento";
            this.edtItemComplemento.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtItemComplemento.Properties.Appearance.Options.UseBackColor = true;
            this.edtItemComplemento.Properties.MaxLength = 35;
            this.edtItemComplemento.Size = new System.Drawing.Size(351, 20);
            this.edtItemComplemento.StyleController = this.styleController;
            this.edtItemComplemento.TabIndex = 12;
            // 
            // edtIteUnidade
            // 
            this.edtIteUnidade.Location = new System.Drawing.Point(222, 118);
            this.edtIteUnidade.Name = "edtIteUnidade";
            this.edtIteUnidade.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtIteUnidade.Properties.Appearance.Options.UseBackColor = true;
            this.edtIteUnidade.Properties.MaxLength = 3;
            this.edtIteUnidade.Properties.ReadOnly = true;
            this.edtIteUnidade.Size = new System.Drawing.Size(42, 20);
            this.edtIteUnidade.StyleController = this.styleController;
            this.edtIteUnidade.TabIndex = 17;
            this.edtIteUnidade.TabStop = false;
            // 
            // edtItemQuant
            // 
            this.edtItemQuant.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtItemQuant.Location = new System.Drawing.Point(106, 118);
            this.edtItemQuant.Name = "edtItemQuant";
            this.edtItemQuant.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtItemQuant.Properties.Appearance.Options.UseBackColor = true;
            this.edtItemQuant.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.edtItemQuant.Properties.DisplayFormat.FormatString = "N03";
            this.edtItemQuant.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtItemQuant.Properties.EditFormat.FormatString = "N03";
            this.edtItemQuant.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtItemQuant.Properties.Mask.EditMask = "N03";
            this.edtItemQuant.Properties.MaxValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.edtItemQuant.Size = new System.Drawing.Size(110, 20);
            this.edtItemQuant.StyleController = this.styleController;
            this.edtItemQuant.TabIndex = 16;
            this.edtItemQuant.Leave += new System.EventHandler(this.edtItemQuant_Leave);
            // 
            // lblQuantidade
            // 
            this.lblQuantidade.Location = new System.Drawing.Point(12, 121);
            this.lblQuantidade.Name = "lblQuantidade";
            this.lblQuantidade.Size = new System.Drawing.Size(63, 13);
            this.lblQuantidade.TabIndex = 15;
            this.lblQuantidade.Text = "Quantidade :";
            // 
            // lblItemValorCalc
            // 
            this.lblItemValorCalc.Location = new System.Drawing.Point(12, 146);
            this.lblItemValorCalc.Name = "lblItemValorCalc";
            this.lblItemValorCalc.Size = new System.Drawing.Size(80, 13);
            this.lblItemValorCalc.TabIndex = 18;
            this.lblItemValorCalc.Text = "Valor Calculado :";
            // 
            // edtItemValorCalc
            // 
            this.edtItemValorCalc.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtItemValorCalc.Location = new System.Drawing.Point(106, 143);
            this.edtItemValorCalc.Name = "edtItemValorCalc";
            this.edtItemValorCalc.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtItemValorCalc.Properties.Appearance.Options.UseBackColor = true;
            this.edtItemValorCalc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, true)});
            this.edtItemValorCalc.Properties.DisplayFormat.FormatString = "N02";
            this.edtItemValorCalc.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtItemValorCalc.Properties.EditFormat.FormatString = "N02";
            this.edtItemValorCalc.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtItemValorCalc.Properties.Mask.EditMask = "N02";
            this.edtItemValorCalc.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtItemValorCalc.Properties.ReadOnly = true;
            this.edtItemValorCalc.Size = new System.Drawing.Size(110, 20);
            this.edtItemValorCalc.StyleController = this.styleController;
            this.edtItemValorCalc.TabIndex = 19;
            this.edtItemValorCalc.TabStop = false;
            // 
            // edtItemValor
            // 
            this.edtItemValor.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtItemValor.Location = new System.Drawing.Point(106, 168);
            this.edtItemValor.Name = "edtItemValor";
            this.edtItemValor.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtItemValor.Properties.Appearance.Options.UseBackColor = true;
            this.edtItemValor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "", null, null, true)});
            this.edtItemValor.Properties.DisplayFormat.FormatString = "N04";
            this.edtItemValor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtItemValor.Properties.EditFormat.FormatString = "N04";
            this.edtItemValor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtItemValor.Properties.Mask.EditMask = "N04";
            this.edtItemValor.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtItemValor.Size = new System.Drawing.Size(110, 20);
            this.edtItemValor.StyleController = this.styleController;
            this.edtItemValor.TabIndex = 21;
            this.edtItemValor.Leave += new System.EventHandler(this.edtItemValor_Leave);
            // 
            // lblValor
            // 
            this.lblValor.Location = new System.Drawing.Point(12, 171);
            this.lblValor.Name = "lblValor";
            this.lblValor.Size = new System.Drawing.Size(31, 13);
            this.lblValor.TabIndex = 20;
            this.lblValor.Text = "Valor :";
            // 
            // edtItemSubTotal
            // 
            this.edtItemSubTotal.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtItemSubTotal.Location = new System.Drawing.Point(106, 218);
            this.edtItemSubTotal.Name = "edtItemSubTotal";
            this.edtItemSubTotal.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtItemSubTotal.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.edtItemSubTotal.Properties.Appearance.Options.UseBackColor = true;
            this.edtItemSubTotal.Properties.Appearance.Options.UseFont = true;
            this.edtItemSubTotal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, "", null, null, true)});
            this.edtItemSubTotal.Properties.DisplayFormat.FormatString = "N02";
            this.edtItemSubTotal.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtItemSubTotal.Properties.EditFormat.FormatString = "N02";
            this.edtItemSubTotal.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtItemSubTotal.Properties.Mask.EditMask = "N02";
            this.edtItemSubTotal.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtItemSubTotal.Properties.ReadOnly = true;
            this.edtItemSubTotal.Size = new System.Drawing.Size(110, 20);
            this.edtItemSubTotal.StyleController = this.styleController;
            this.edtItemSubTotal.TabIndex = 31;
            this.edtItemSubTotal.TabStop = false;
            // 
            // lblSubTotal
            // 
            this.lblSubTotal.Location = new System.Drawing.Point(12, 222);
            this.lblSubTotal.Name = "lblSubTotal";
            this.lblSubTotal.Size = new System.Drawing.Size(49, 13);
            this.lblSubTotal.TabIndex = 30;
            this.lblSubTotal.Text = "SubTotal :";
            // 
            // edtItemDesconto
            // 
            this.edtItemDesconto.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtItemDesconto.Location = new System.Drawing.Point(294, 168);
            this.edtItemDesconto.Name = "edtItemDesconto";
            this.edtItemDesconto.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtItemDesconto.Properties.Appearance.Options.UseBackColor = true;
            this.edtItemDesconto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject6, "", null, null, true)});
            this.edtItemDesconto.Properties.DisplayFormat.FormatString = "N02";
            this.edtItemDesconto.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtItemDesconto.Properties.EditFormat.FormatString = "N02";
            this.edtItemDesconto.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtItemDesconto.Properties.Mask.EditMask = "N02";
            this.edtItemDesconto.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtItemDesconto.Size = new System.Drawing.Size(110, 20);
            this.edtItemDesconto.StyleController = this.styleController;
            this.edtItemDesconto.TabIndex = 23;
            this.edtItemDesconto.Leave += new System.EventHandler(this.edtItemDesconto_Leave);
            // 
            // lblDescontoPerc
            // 
            this.lblDescontoPerc.Location = new System.Drawing.Point(455, 171);
            this.lblDescontoPerc.Name = "lblDescontoPerc";
            this.lblDescontoPerc.Size = new System.Drawing.Size(11, 13);
            this.lblDescontoPerc.TabIndex = 25;
            this.lblDescontoPerc.Text = "%";
            // 
            // edtItemDescPorc
            // 
            this.edtItemDescPorc.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtItemDescPorc.Location = new System.Drawing.Point(410, 168);
            this.edtItemDescPorc.Name = "edtItemDescPorc";
            this.edtItemDescPorc.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtItemDescPorc.Properties.Appearance.Options.UseBackColor = true;
            this.edtItemDescPorc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject7, "", null, null, true)});
            this.edtItemDescPorc.Properties.DisplayFormat.FormatString = "N02";
            this.edtItemDescPorc.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtItemDescPorc.Properties.EditFormat.FormatString = "N02";
            this.edtItemDescPorc.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtItemDescPorc.Properties.Mask.EditMask = "N02";
            this.edtItemDescPorc.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.edtItemDescPorc.Size = new System.Drawing.Size(42, 20);
            this.edtItemDescPorc.StyleController = this.styleController;
            this.edtItemDescPorc.TabIndex = 24;
            this.edtItemDescPorc.Leave += new System.EventHandler(this.edtItemDescPorc_Leave);
            // 
            // lblTotal
            // 
            this.lblTotal.Location = new System.Drawing.Point(224, 222);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(31, 13);
            this.lblTotal.TabIndex = 32;
            this.lblTotal.Text = "Total :";
            // 
            // edtItemTotal
            // 
            this.edtItemTotal.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtItemTotal.Location = new System.Drawing.Point(294, 218);
            this.edtItemTotal.Name = "edtItemTotal";
            this.edtItemTotal.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtItemTotal.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.edtItemTotal.Properties.Appearance.Options.UseBackColor = true;
            this.edtItemTotal.Properties.Appearance.Options.UseFont = true;
            this.edtItemTotal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject8, "", null, null, true)});
            this.edtItemTotal.Properties.DisplayFormat.FormatString = "N02";
            this.edtItemTotal.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtItemTotal.Properties.EditFormat.FormatString = "N02";
            this.edtItemTotal.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtItemTotal.Properties.Mask.EditMask = "N02";
            this.edtItemTotal.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtItemTotal.Properties.ReadOnly = true;
            this.edtItemTotal.Size = new System.Drawing.Size(110, 20);
            this.edtItemTotal.StyleController = this.styleController;
            this.edtItemTotal.TabIndex = 33;
            this.edtItemTotal.TabStop = false;
            // 
            // lblDesconto
            // 
            this.lblDesconto.Location = new System.Drawing.Point(224, 171);
            this.lblDesconto.Name = "lblDesconto";
            this.lblDesconto.Size = new System.Drawing.Size(52, 13);
            this.lblDesconto.TabIndex = 22;
            this.lblDesconto.Text = "Desconto :";
            // 
            // btnItensPorCliente
            // 
            this.btnItensPorCliente.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnItensPorCliente.Appearance.Options.UseFont = true;
            this.btnItensPorCliente.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnItensPorCliente.Image = global::Zalneren.Forms.Properties.Resources.visualizar;
            this.btnItensPorCliente.Location = new System.Drawing.Point(5, 5);
            this.btnItensPorCliente.Margin = new System.Windows.Forms.Padding(0);
            this.btnItensPorCliente.Name = "btnItensPorCliente";
            this.btnItensPorCliente.Size = new System.Drawing.Size(115, 26);
            this.btnItensPorCliente.TabIndex = 0;
            this.btnItensPorCliente.Tag = "-1";
            this.btnItensPorCliente.Text = "Itens Por Cliente";
            this.btnItensPorCliente.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnItensPorCliente.Click += new System.EventHandler(this.btnItensPorCliente_Click);
            // 
            // btnConsultarEstoque
            // 
            this.btnConsultarEstoque.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnConsultarEstoque.Image = global::Zalneren.Forms.Properties.Resources.visualizar;
            this.btnConsultarEstoque.Location = new System.Drawing.Point(120, 5);
            this.btnConsultarEstoque.Margin = new System.Windows.Forms.Padding(0);
            this.btnConsultarEstoque.Name = "btnConsultarEstoque";
            this.btnConsultarEstoque.Size = new System.Drawing.Size(125, 26);
            this.btnConsultarEstoque.TabIndex = 1;
            this.btnConsultarEstoque.Tag = "-1";
            this.btnConsultarEstoque.Text = "&Consultar Estoque";
            this.btnConsultarEstoque.ToolTip = "Consultar Estoque";
            this.btnConsultarEstoque.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnConsultarEstoque.Click += new System.EventHandler(this.btnConsultarEstoque_Click);
            // 
            // edtIteCustoValor
            // 
            this.edtIteCustoValor.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtIteCustoValor.Location = new System.Drawing.Point(294, 193);
            this.edtIteCustoValor.Name = "edtIteCustoValor";
            this.edtIteCustoValor.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtIteCustoValor.Properties.Appearance.Options.UseBackColor = true;
            this.edtIteCustoValor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, "", null, null, true)});
            this.edtIteCustoValor.Properties.DisplayFormat.FormatString = "N04";
            this.edtIteCustoValor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtIteCustoValor.Properties.EditFormat.FormatString = "N04";
            this.edtIteCustoValor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtIteCustoValor.Properties.Mask.EditMask = "N04";
            this.edtIteCustoValor.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtIteCustoValor.Properties.ReadOnly = true;
            this.edtIteCustoValor.Size = new System.Drawing.Size(110, 20);
            this.edtIteCustoValor.StyleController = this.styleController;
            this.edtIteCustoValor.TabIndex = 29;
            this.edtIteCustoValor.TabStop = false;
            this.edtIteCustoValor.Validated += new System.EventHandler(this.edtIteCustoValor_Validated);
            // 
            // lblIteCustoValor
            // 
            this.lblIteCustoValor.Location = new System.Drawing.Point(224, 197);
            this.lblIteCustoValor.Name = "lblIteCustoValor";
            this.lblIteCustoValor.Size = new System.Drawing.Size(67, 13);
            this.lblIteCustoValor.TabIndex = 28;
            this.lblIteCustoValor.Text = "Último Custo :";
            // 
            // edtDescLonga
            // 
            this.edtDescLonga.Location = new System.Drawing.Point(106, 244);
            this.edtDescLonga.Name = "edtDescLonga";
            this.edtDescLonga.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtDescLonga.Properties.Appearance.Options.UseBackColor = true;
            this.edtDescLonga.Properties.MaxLength = 2000;
            this.edtDescLonga.Size = new System.Drawing.Size(561, 124);
            this.edtDescLonga.StyleController = this.styleController;
            this.edtDescLonga.TabIndex = 36;
            this.edtDescLonga.Enter += new System.EventHandler(this.edtDescLonga_Enter);
            // 
            // lblDescLonga
            // 
            this.lblDescLonga.Location = new System.Drawing.Point(12, 300);
            this.lblDescLonga.Name = "lblDescLonga";
            this.lblDescLonga.Size = new System.Drawing.Size(88, 13);
            this.lblDescLonga.TabIndex = 35;
            this.lblDescLonga.Text = "Descrição Longa : ";
            // 
            // edtValorAcrescimo
            // 
            this.edtValorAcrescimo.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtValorAcrescimo.Location = new System.Drawing.Point(106, 193);
            this.edtValorAcrescimo.Name = "edtValorAcrescimo";
            this.edtValorAcrescimo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtValorAcrescimo.Properties.Appearance.Options.UseBackColor = true;
            this.edtValorAcrescimo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject10, "", null, null, true)});
            this.edtValorAcrescimo.Properties.DisplayFormat.FormatString = "N02";
            this.edtValorAcrescimo.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorAcrescimo.Properties.EditFormat.FormatString = "N02";
            this.edtValorAcrescimo.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorAcrescimo.Properties.Mask.EditMask = "N02";
            this.edtValorAcrescimo.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtValorAcrescimo.Size = new System.Drawing.Size(110, 20);
            this.edtValorAcrescimo.StyleController = this.styleController;
            this.edtValorAcrescimo.TabIndex = 27;
            this.edtValorAcrescimo.Leave += new System.EventHandler(this.edtValorAcrescimo_Leave);
            // 
            // lblValorAcrescimo
            // 
            this.lblValorAcrescimo.Location = new System.Drawing.Point(12, 197);
            this.lblValorAcrescimo.Name = "lblValorAcrescimo";
            this.lblValorAcrescimo.Size = new System.Drawing.Size(82, 13);
            this.lblValorAcrescimo.TabIndex = 26;
            this.lblValorAcrescimo.Text = "Valor Acréscimo :";
            // 
            // edtObservacao
            // 
            this.edtObservacao.Location = new System.Drawing.Point(106, 374);
            this.edtObservacao.Name = "edtObservacao";
            this.edtObservacao.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtObservacao.Properties.Appearance.Options.UseBackColor = true;
            this.edtObservacao.Properties.MaxLength = 180;
            this.edtObservacao.Size = new System.Drawing.Size(561, 124);
            this.edtObservacao.StyleController = this.styleController;
            this.edtObservacao.TabIndex = 38;
            // 
            // lblObservacao
            // 
            this.lblObservacao.Location = new System.Drawing.Point(12, 430);
            this.lblObservacao.Name = "lblObservacao";
            this.lblObservacao.Size = new System.Drawing.Size(68, 13);
            this.lblObservacao.TabIndex = 37;
            this.lblObservacao.Text = "Observação : ";
            // 
            // FormManPedidoItemTELBEBEX
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(681, 547);
            this.Controls.Add(this.edtObservacao);
            this.Controls.Add(this.lblObservacao);
            this.Controls.Add(this.edtValorAcrescimo);
            this.Controls.Add(this.lblValorAcrescimo);
            this.Controls.Add(this.edtDescLonga);
            this.Controls.Add(this.lblDescLonga);
            this.Controls.Add(this.lblIteCustoValor);
            this.Controls.Add(this.edtIteCustoValor);
            this.Controls.Add(this.lblDesconto);
            this.Controls.Add(this.lblTotal);
            this.Controls.Add(this.edtItemTotal);
            this.Controls.Add(this.edtItemDesconto);
            this.Controls.Add(this.edtItemSubTotal);
            this.Controls.Add(this.lblSubTotal);
            this.Controls.Add(this.edtItemValor);
            this.Controls.Add(this.lblValor);
            this.Controls.Add(this.edtItemValorCalc);
            this.Controls.Add(this.lblItemValorCalc);
            this.Controls.Add(this.lblDescontoPerc);
            this.Controls.Add(this.edtItemQuant);
            this.Controls.Add(this.lblQuantidade);
            this.Controls.Add(this.edtIteUnidade);
            this.Controls.Add(this.edtItemDescPorc);
            this.Controls.Add(this.edtItemComplemento);
            this.Controls.Add(this.lblItemComplemento);
            this.Controls.Add(this.edtItemDescricao);
            this.Controls.Add(this.lblItemDescricao);
            this.Controls.Add(this.lblPreco);
            this.Controls.Add(this.cbbPreco);
            this.Controls.Add(this.lkpItem);
            this.Controls.Add(this.lblItem);
            this.Name = "FormManPedidoItemTELBEBEX";
            this.nameForm = "FormMan";
            this.Text = "Item do Pedido";
            this.Load += new System.EventHandler(this.FormManItensPedido_Load);
            this.Shown += new System.EventHandler(this.FormManItensPedido_Shown);
            this.Controls.SetChildIndex(this.lblItem, 0);
            this.Controls.SetChildIndex(this.lkpItem, 0);
            this.Controls.SetChildIndex(this.cbbPreco, 0);
            this.Controls.SetChildIndex(this.lblPreco, 0);
            this.Controls.SetChildIndex(this.lblItemDescricao, 0);
            this.Controls.SetChildIndex(this.edtItemDescricao, 0);
            this.Controls.SetChildIndex(this.lblItemComplemento, 0);
            this.Controls.SetChildIndex(this.edtItemComplemento, 0);
            this.Controls.SetChildIndex(this.edtItemDescPorc, 0);
            this.Controls.SetChildIndex(this.edtIteUnidade, 0);
            this.Controls.SetChildIndex(this.lblQuantidade, 0);
            this.Controls.SetChildIndex(this.edtItemQuant, 0);
            this.Controls.SetChildIndex(this.lblDescontoPerc, 0);
            this.Controls.SetChildIndex(this.lblItemValorCalc, 0);
            this.Controls.SetChildIndex(this.edtItemValorCalc, 0);
            this.Controls.SetChildIndex(this.lblValor, 0);
            this.Controls.SetChildIndex(this.edtItemValor, 0);
            this.Controls.SetChildIndex(this.lblSubTotal, 0);
            this.Controls.SetChildIndex(this.edtItemSubTotal, 0);
            this.Controls.SetChildIndex(this.edtItemDesconto, 0);
            this.Controls.SetChildIndex(this.edtItemTotal, 0);
            this.Controls.SetChildIndex(this.lblTotal, 0);
            this.Controls.SetChildIndex(this.lblDesconto, 0);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.edtIteCustoValor, 0);
            this.Controls.SetChildIndex(this.lblIteCustoValor, 0);
            this.Controls.SetChildIndex(this.lblDescLonga, 0);
            this.Controls.SetChildIndex(this.edtDescLonga, 0);
            this.Controls.SetChildIndex(this.lblValorAcrescimo, 0);
            this.Controls.SetChildIndex(this.edtValorAcrescimo, 0);
            this.Controls.SetChildIndex(this.lblObservacao, 0);
            this.Controls.SetChildIndex(this.edtObservacao, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpItem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbPreco.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtItemDescricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtItemComplemento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIteUnidade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtItemQuant.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtItemValorCalc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtItemValor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtItemSubTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtItemDesconto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtItemDescPorc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtItemTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIteCustoValor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescLonga.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorAcrescimo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtObservacao.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
