/*
 * Edits one extra item line of an order (a GItensPed) through a BindingSource, then inserts or
 * updates it when the base form calls Save. The constructor binds the editors and reads the order
 * parameters, LoadKey swaps in an existing record, and the Shown handler records the starting item
 * and cost and sets which editors are read-only. Choosing an item in the lookup fills in
 * description, quantity, price and cost; leaving the quantity or value editor recomputes the
 * total; changing the cost reprices the item. ValidateBeforeSave checks value, total and cost
 * against the parameters before Save writes the record. The caller must set pedido before the form
 * is shown.
 */
using System;
using System.Windows.Forms;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Util;
using Zalneren.Component.Infra.Util;
using Zalneren.Forms.Util;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Forms.Pesquisa;
using DevExpress.XtraEditors.Controls;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManPedidoItemExtraComplementar : FormMan
    {
        /// <summary>
        /// Order parameter flags and the initial quantity text, filled once by setValoresPadroes
        /// and read by the lookup and the save validation.
        /// </summary>
        bool _paramManterUltimoCusto;
        bool _paramValidaUltimoCusto;
        bool _paramPermiteVlrMenorUltimoCusto;
        string _paramQtdInicialItePedido;
        private DevExpress.XtraEditors.LabelControl lblDtEntrega;
        private DevExpress.XtraEditors.DateEdit edtDtEntrega;
        private DevExpress.XtraEditors.ComboBoxEdit lkpItem;
        private DevExpress.XtraEditors.LabelControl lblItem;
        private DevExpress.XtraEditors.LabelControl lblItemDescricao;
        private DevExpress.XtraEditors.TextEdit edtItemDescricao;
        private DevExpress.XtraEditors.LabelControl lblItemComplemento;
        private DevExpress.XtraEditors.TextEdit edtItemComplemento;
        private DevExpress.XtraEditors.LabelControl lblDescLonga;
        private DevExpress.XtraEditors.LabelControl lblItemQuant;
        protected DevExpress.XtraEditors.SpinEdit edtItemQuant;
        protected DevExpress.XtraEditors.SpinEdit edtItemValor;
        protected DevExpress.XtraEditors.LabelControl lblValor;
        protected DevExpress.XtraEditors.LabelControl lblTotal;
        protected DevExpress.XtraEditors.SpinEdit edtItemTotal;
        private DevExpress.XtraEditors.MemoEdit edtObs;
        private System.Windows.Forms.BindingSource bsIteExtraComp;
        private DevExpress.XtraEditors.LabelControl lblObs;
        protected DevExpress.XtraEditors.LabelControl lblIteCustoValor;
        protected DevExpress.XtraEditors.SpinEdit edtIteCustoValor;
        /// <summary>
        /// The item last applied from the lookup. lkpItem_Validated compares its handle with the
        /// newly found item so an unchanged item is not recalculated.
        /// </summary>
        private Itens _Item;
        private DevExpress.XtraEditors.MemoEdit edtDescLonga;
        /// <summary>
        /// Copied into ItemExtra of the line on every save.
        /// </summary>
        public int tipoItemExtra;
        /// <summary>
        /// Parent order that supplies branch, model, order type, price and table; read without a
        /// null check in Save and AtualizarLayout.
        /// </summary>
        public GPedidos pedido { get; set; }
        private int _modelo { get; set; }
        /// <summary>
        /// Cost value at the last point it was accepted; edtIteCustoValor_Validated reprices only
        /// when the editor differs from it.
        /// </summary>
        private decimal bkpUltimoCusto { get; set; }

        #region "Construtor..."
        public FormManPedidoItemExtraComplementar()
        {
            InitializeComponent();

            // A fresh line is the data source for new records; LoadKey replaces it when editing,
            // and the bindings below follow the BindingSource rather than the object.
            bsIteExtraComp.DataSource = new GItensPed();
            edtDtEntrega.DataBindings.Add("EditValue", bsIteExtraComp, "PrazoEntrega");
            // Bound with DataSourceUpdateMode.Never, so typed text never writes back; the item is
            // resolved from the text in lkpItem_Validated and Save.
            lkpItem.DataBindings.Add("EditValue", bsIteExtraComp, "IteHandle.Codigo_Descricao_Complemento", true, DataSourceUpdateMode.Never);
            edtItemDescricao.DataBindings.Add("EditValue", bsIteExtraComp, "ItemDescricao");
            edtItemComplemento.DataBindings.Add("EditValue", bsIteExtraComp, "ItemComplemento");
            edtDescLonga.DataBindings.Add("EditValue", bsIteExtraComp, "DescLonga");
            edtItemQuant.DataBindings.Add("EditValue", bsIteExtraComp, "ItemQuant");
            edtItemValor.DataBindings.Add("EditValue", bsIteExtraComp, "ItemValor");
            edtIteCustoValor.DataBindings.Add("EditValue", bsIteExtraComp, "IteCustoValor");
            edtItemTotal.DataBindings.Add("EditValue", bsIteExtraComp, "ItemTotal");
            edtObs.DataBindings.Add("EditValue", bsIteExtraComp, "Observacao");

            // An empty item or a quantity not above zero is rejected by the validation provider.
            dxValidationProvider.SetValidationRule(lkpItem, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(edtItemQuant, ValidationRuleGreaterZero);

            // Runs on the fresh line, so its default delivery date reaches only new records; a
            // record loaded by LoadKey keeps its own.
            setValoresPadroes();
        }
        #endregion

        #region "Carrega Registros..."
        protected override void LoadKey(object value)
        {
            // The key is cast to int and the loaded entity becomes the data source, refreshing
            // every bound editor.
            bsIteExtraComp.DataSource = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<GItensPed>((int)value);
        }
        #endregion

        #region Salvar...
        protected override bool Save()
        {
            // Nothing is written and false is returned if the user declines the confirmation.
            if (ControlMessage.ShowMessageConfirmation("Deseja gerar o Lançamento ?"))
            {
                GItensPed _lancamento = (GItensPed)bsIteExtraComp.DataSource;
                // A new handle is requested only for a line that has none yet; an existing line
                // keeps its handle.
                int handle = (_lancamento.Handle == 0 ? new HandleBLL().GeraHandle("G_Itens_Ped", 1) : _lancamento.Handle);
               
                if (!string.IsNullOrEmpty(lkpItem.Text))
                {
                    // The lookup text is split on '|' and the first part, trimmed, is taken as the
                    // item code, e.g. "123 | Name" gives "123".
                    string[] info = lkpItem.Text.Split('|');
                    _lancamento.IteHandle = new ItensBLL().GetItemPorCodigo(info[0].Trim());
                }
                _lancamento.ItemExtra = tipoItemExtra;
                _lancamento.GpeHandle = pedido;
                // Branch, model and order type are copied from the parent order so the line
                // matches it.
                _lancamento.FilHandle = pedido.FilHandle.Handle;
                _lancamento.Modelo = pedido.Modelo.Handle;
                _lancamento.TpedHandle = pedido.TpedHandle.Handle;
                _lancamento.ItemPreco = pedido.Preco != null ? (string)pedido.Preco : null;
                _lancamento.ItemDescricao = !string.IsNullOrEmpty(edtItemDescricao.Text) ? edtItemDescricao.EditValue.ToString() : null;
                _lancamento.ItemComplemento = !string.IsNullOrEmpty(edtItemComplemento.Text) ? edtItemComplemento.EditValue.ToString() : null;
                // Writes the date into the same bound object, then assigns it again; an empty date
                // text stores null.
                _lancamento.PrazoEntrega = (edtDtEntrega.Text != "" ? (bsIteExtraComp.DataSource as GItensPed).PrazoEntrega = edtDtEntrega.DateTime : (DateTime?)null);
                _lancamento.ItemSubtotal = (decimal)edtItemTotal.EditValue;
                _lancamento.ItemQuant = (decimal)edtItemQuant.EditValue;
                _lancamento.ItemValorCalc = (decimal)edtItemValor.EditValue;
                _lancamento.ItemValor = (decimal)edtItemValor.EditValue;
                // Factor, discounts, surcharges, apportionments and retrieved, produced and
                // cancelled quantities start at zero, and the status is set to "P".
                _lancamento.ItemFator = decimal.Zero;
                _lancamento.ItemPromocao = 0;
                _lancamento.ItemRatDesc = 0;
                _lancamento.Situacao = "P";
                // Contracted quantity and value repeat the entered quantity and total.
                _lancamento.QtdContratada = (decimal)edtItemQuant.EditValue;
                _lancamento.VlrContratado = (decimal)edtItemTotal.EditValue;
                _lancamento.ItemDescPorc = 0;
                _lancamento.ItemDesconto = 0;
                _lancamento.ValorAcrescimo = 0;
                _lancamento.ItemTotal = (decimal)edtItemTotal.EditValue;
                _lancamento.QtdRetirada = 0;
                _lancamento.QtdProduzida = 0;
                _lancamento.QtdCancelada = 0;
                _lancamento.RatFinanc = 0;
                _lancamento.RatFrete = 0;
                _lancamento.RatOutros = 0;
                _lancamento.DescLonga = !string.IsNullOrEmpty(edtDescLonga.Text) ? edtDescLonga.Text : null;
                _lancamento.Observacao = !string.IsNullOrEmpty(edtObs.Text) ? edtObs.Text : null;
                _lancamento.IteCustoValor = (decimal)edtIteCustoValor.EditValue;

                // The database clock is used for the audit stamp and split into a date with no
                // time and a time with no date.
                DateTime agora = FuncoesBLL.getDataHoraAtualBanco();
                // A handle of 0 marks a new line: it gets the handle from above and the insert
                // stamp; otherwise only the change stamp is set and the row is updated.
                if (_lancamento.Handle == 0)
                {
                    _lancamento.Handle = handle;
                    _lancamento.IUsu = GlobalUsuario.Usuario.Login;
                    _lancamento.IData = DateTimeUtil.RemoveHoras(agora);
                    _lancamento.IHora = DateTimeUtil.RemoveData(agora);
                    new EntityManagerBLL().InsertAutoTransaction(_lancamento);
                }
                else
                {
                    _lancamento.AUsu = GlobalUsuario.Usuario.Login;
                    _lancamento.AData = DateTimeUtil.RemoveHoras(agora);
                    _lancamento.AHora = DateTimeUtil.RemoveData(agora);
                    new EntityManagerBLL().UpdateAutoTransaction(_lancamento, _lancamento.Handle);
                }

                // Tells the opener that the line was saved.
                this.DialogResult = DialogResult.OK;
               
                return true;
            }
            return false;
        }
        #endregion

        private void lkpItem_Validated(object sender, EventArgs e)
        {
            // Skipped when the lookup is disabled or read-only, so a locked item is never looked
            // up again.
            if (lkpItem.Enabled && !lkpItem.Properties.ReadOnly)
            {
                // Finds the item matching the typed code or name; null clears the fields that
                // depend on the item.
                Itens item = new LookupItem().LookupItemPorCodigoNome<Itens>(lkpItem, "Codigo_Descricao_Complemento", "");
                if (item == null)
                {
                    edtItemDescricao.EditValue = "";
                    edtItemComplemento.EditValue = "";
                    edtItemValor.EditValue = 0m;
                    edtIteCustoValor.EditValue = 0m;
                    edtItemTotal.EditValue = 0m;
                }
                else if (item.Handle != _Item.Handle)//se for diferente do que estava no lookup, faz o calculo
                {
                    // From here the new item drives the form, and each value goes both to its
                    // editor and straight into the bound line.
                    _Item = item;
                    lkpItem.Text = item.Codigo_Descricao;
                    GItensPed _lancamento = (GItensPed)bsIteExtraComp.DataSource;
                    _lancamento.IteHandle = item;
                    edtItemDescricao.Text = item.Descricao;
                    _lancamento.ItemDescricao = edtItemDescricao.Text;
                    edtItemComplemento.Text = !string.IsNullOrEmpty(item.Complemento) ? item.Complemento : string.Empty;
                    _lancamento.ItemComplemento = edtItemComplemento.Text;
                    // Quantity starts from the QTD_INICIAL_ITE_PEDIDO parameter converted to
                    // decimal, e.g. "1" gives 1, or 0 when it is empty.
                    edtItemQuant.EditValue = !string.IsNullOrEmpty(_paramQtdInicialItePedido) ? Convert.ToDecimal(_paramQtdInicialItePedido) : 0;
                    _lancamento.ItemQuant = (decimal)edtItemQuant.EditValue;
                    // In insert mode AtualizarLayout makes the value editor read-only, so price
                    // and cost are filled here only when an existing line is edited.
                    if (!edtItemValor.Properties.ReadOnly)
                    {
                        // Price is calculated from the order's price, branch, model, payment
                        // condition and table (0 when absent); promotions follow the global
                        // setting except for items whose group type is "Combo".
                        edtItemValor.EditValue = new ItensBLL().getCalcPrecoItem(item.Handle, this.pedido.Preco, this.pedido.FilHandle.Handle, this.pedido.Modelo.Handle, this.pedido.CndHandle != null ? this.pedido.CndHandle.Handle : 0,
                                                                                this.pedido.TabHandle != null ? this.pedido.TabHandle.Handle : 0, item.Gr1Handle.Tipo != "Combo" ? GlobalConfig.Config._ParamUtilizaPromocaoVenda : false, "Geral");

                        (bsIteExtraComp.DataSource as GItensPed).ItemValor = (decimal)edtItemValor.EditValue;
                        edtIteCustoValor.EditValue = item.CustoValor;
                        (bsIteExtraComp.DataSource as GItensPed).IteCustoValor = (decimal)edtIteCustoValor.EditValue;
                        // The question is asked only when the keep-cost parameter is on and the
                        // model is an exit model; declining unlocks the cost editor and moves the
                        // focus to it, and any other case keeps the cost as the new baseline.
                        if (_paramManterUltimoCusto && (ModelosBLL.getIsModeloSaidaPedido(this.pedido.Modelo.Handle)) && ControlMessage.ShowMessageConfirmation("Deseja manter o Último Custo ?") == false)
                        {
                            edtIteCustoValor.Properties.ReadOnly = false;
                            edtIteCustoValor.TabStop = !edtIteCustoValor.Properties.ReadOnly;
                            edtIteCustoValor.Focus();
                        }
                        else
                            bkpUltimoCusto = (decimal)edtIteCustoValor.EditValue;
                    }
                    // Runs only when the item changed; an unchanged item keeps its current total.
                    AtualizarTotais();
                }
            }
        }

        /// <summary>
        /// Total is value times quantity, e.g. 12.5000 × 4 gives 50.00, and it is written to the
        /// editor and to the bound line.
        /// </summary>
        private void AtualizarTotais()
        {
            edtItemTotal.EditValue = (decimal)edtItemValor.EditValue * (decimal)edtItemQuant.EditValue;
            (bsIteExtraComp.DataSource as GItensPed).ItemTotal = (decimal)edtItemTotal.EditValue;
        }

        /// <summary>
        /// Leaving quantity or value recomputes the total, since it is read-only and not typed in.
        /// </summary>
        private void edtQuantidade_Leave(object sender, EventArgs e)
        {
            AtualizarTotais();
        }

        private void edtValor_Leave(object sender, EventArgs e)
        {
            AtualizarTotais();
        }

        /// <summary>
        /// Copies a parsed date into the line at once; other values, such as text that did not
        /// parse, leave it unchanged.
        /// </summary>
        private void edtDtEntrega_ParseEditValue(object sender, ConvertEditValueEventArgs e)
        {
            if (e.Value != null && e.Value.GetType() == typeof(DateTime))
                (bsIteExtraComp.DataSource as GItensPed).PrazoEntrega = (DateTime)e.Value;
        }

        private void lkpItem_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Only the ellipsis button (also F5) opens the item search; the drop-down button does
            // nothing here.
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                using (Forms.Pesquisa.FormPesItens form = new Forms.Pesquisa.FormPesItens())
                {
                    form.ShowDialog();

                    // The selected "codigo" is taken only when the search did not set donotlookup;
                    // otherwise the lookup text is kept.
                    object value = (!(form.donotlookup) ? form.GetValueSelectedByFieldName("codigo") : null);

                    if (value != null)
                        lkpItem.Text = (value != null ? value.ToString() : string.Empty);
                }
                // Focus returns to the lookup so that leaving it raises Validated, which resolves
                // the chosen code.
                lkpItem.Focus();
            }
        }

        #region "Events/Methods..."

        private void edtObs_Enter(object sender, EventArgs e)
        {
            // Puts the caret after the existing text instead of selecting it.
            edtObs.Select(edtObs.Text.Length, 0);
        }

        /// <summary>
        /// Builds the format from "N0" plus the configured digits, e.g. "3" gives "N03", replacing
        /// the designer masks for quantity and value.
        /// </summary>
        private void setAplicarMascaraQtdVlrItem()
        {
            //Aplicar mascara da quantidade
            edtItemQuant.Properties.EditMask = "N0" + GlobalConfig.getMascaraQuantidade();
            edtItemQuant.Properties.DisplayFormat.FormatString = "N0" + GlobalConfig.getMascaraQuantidade();
            edtItemQuant.Properties.EditFormat.FormatString = "N0" + GlobalConfig.getMascaraQuantidade();

            //Aplicar mascara do valor
            edtItemValor.Properties.EditMask = "N0" + GlobalConfig.getMascaraValor();
            edtItemValor.Properties.DisplayFormat.FormatString = "N0" + GlobalConfig.getMascaraValor();
            edtItemValor.Properties.EditFormat.FormatString = "N0" + GlobalConfig.getMascaraValor();
        }

        private void FormManPedidoItemExtraComplementar_Shown(object sender, EventArgs e)
        {
            // An empty Itens stands in when no item is set, so the handle comparison in
            // lkpItem_Validated has something to compare with.
            _Item = (bsIteExtraComp.DataSource as GItensPed).IteHandle != null ? (bsIteExtraComp.DataSource as GItensPed).IteHandle : new Itens();
            _modelo = (this.pedido != null && this.pedido.Modelo != null ? this.pedido.Modelo.Handle : 0);
            // The cost shown on opening becomes the baseline, so opening alone does not reprice.
            bkpUltimoCusto = (decimal)edtIteCustoValor.EditValue;
            AtualizarLayout();
        }

        private void setValoresPadroes()
        {
            (bsIteExtraComp.DataSource as GItensPed).PrazoEntrega = DateTimeUtil.RemoveHoras(DateTime.Now);
            // MANTER_ULTIMO_CUSTO is compared after upper-casing; the other flags are on only for
            // exactly "SIM".
            _paramManterUltimoCusto = (new ParametrosBLL().getValorParametro("PEDIDO", "MANTER_ULTIMO_CUSTO").ToUpper() == "SIM");
            _paramPermiteVlrMenorUltimoCusto = (new ParametrosBLL().getValorParametro("PEDIDO", "PERMITE_VLR_MENOR_QUE_ULTIMOCUSTO") == "SIM");
            _paramQtdInicialItePedido = new ParametrosBLL().getValorParametro("SISTEMA", "QTD_INICIAL_ITE_PEDIDO");
            _paramValidaUltimoCusto = (new ParametrosBLL().getValorParametro("PEDIDO", "VALIDAR_ULTIMO_CUSTO_ITEM") == "SIM");
        }

        /// <summary>
        /// Checks run in order and stop at the first failure, which shows a message and focuses the
        /// editor if it can take focus.
        /// </summary>
        protected override bool ValidateBeforeSave()
        {
            if (!edtItemValor.Properties.ReadOnly && (decimal)edtItemValor.EditValue == decimal.Zero)
            {
                ControlMessage.ShowMessage(String.Format(ResourceMessage.CampoObrigatorio, "Valor"));
                if (edtItemValor.CanFocus)
                    edtItemValor.Focus();
                return false;
            }
            else if (!edtItemTotal.Properties.ReadOnly && (decimal)edtItemTotal.EditValue == decimal.Zero)
            {
                ControlMessage.ShowMessage(String.Format(ResourceMessage.CampoObrigatorio, "Total"));
                if (edtItemTotal.CanFocus)
                    edtItemTotal.Focus();
                return false;
            }
            else
            {
                // Cost rules apply only when the cost editor is editable and the order model is an
                // exit model.
                if (!edtIteCustoValor.Properties.ReadOnly && ModelosBLL.getIsModeloSaidaPedido(_modelo))
                {
                    if (_paramValidaUltimoCusto && (decimal)edtIteCustoValor.EditValue == decimal.Zero)
                    {
                        ControlMessage.ShowMessage(String.Format(ResourceMessage.CampoObrigatorio, "Último Custo"));
                        if (edtIteCustoValor.CanFocus)
                            edtIteCustoValor.Focus();
                        return false;
                    }
                    // With the parameter off, a value below the cost fails, e.g. value 9.0000
                    // against cost 10.0000.
                    if (!_paramPermiteVlrMenorUltimoCusto && (decimal)edtItemValor.EditValue < (decimal)edtIteCustoValor.EditValue)
                    {
                        ControlMessage.ShowMessage("O Valor informado não pode ser menor que o do Último Custo.");
                        if (edtItemValor.CanFocus)
                            edtItemValor.Focus();
                        return false;
                    }
                }
            }
            return true;
        }

        private void edtIteCustoValor_Validated(object sender, EventArgs e)
        {
            // Reprices only when the cost differs from the baseline; the baseline is updated at
            // the end, so validating the same cost again does nothing.
            if ((decimal)edtIteCustoValor.EditValue != bkpUltimoCusto)
            {
                // The first '|' segment of the lookup text is taken untrimmed as the code, and an
                // unknown code gives item handle 0.
                string[] info = lkpItem.Text.Split('|');
                string item = new ItensBLL().GetHandleItemPorCodigo(info[0]);
                int handleItem = !string.IsNullOrEmpty(item) ? Convert.ToInt32(item) : 0;
                System.Collections.Generic.List<Zalneren.Entity.Functions._CalcPreco_Valor> result = ItensBLL.ConsultaValor(pedido.TabHandle != null ? pedido.TabHandle.Handle : 0, Convert.ToInt32(this.pedido.Preco), this.pedido.FilHandle.Handle, handleItem, Convert.ToDecimal(edtIteCustoValor.EditValue));
                // The value of the first returned row becomes the new unit value, and the total is
                // then recomputed from it.
                edtItemValor.EditValue = result[0].Valor;
                AtualizarTotais();//atualiza os totais dos itens
                edtItemComplemento.Focus();
                bkpUltimoCusto = (decimal)edtIteCustoValor.EditValue;
            }
        }

        private void AtualizarLayout()
        {
            setAplicarMascaraQtdVlrItem();
            // Description is editable only when the order type's ItemDesc converts to true; with
            // no order type it stays read-only.
            edtItemDescricao.Properties.ReadOnly = !(pedido.TpedHandle != null && Convert.ToBoolean(pedido.TpedHandle.ItemDesc)) ? true : false;

            // New lines lock value and cost and start at the date; existing lines start at the
            // item lookup.
            if (Operation == OperationForm.Insert)
            {
                edtItemValor.Properties.ReadOnly = true;
                edtItemValor.TabStop = false;
                edtIteCustoValor.Properties.ReadOnly = true;
                edtIteCustoValor.TabStop = false;
                edtDtEntrega.Focus();
            }
            else
                lkpItem.Focus();
        }
        #endregion
    }
}
