/*
 * Shows one order item read-only. The caller assigns _itemPedido, and when the form is first shown
 * it sets the numeric masks of the quantity and value editors from GlobalConfig, then copies the
 * item's fields into the editors. Subtotal and discount percentage are not read from the item;
 * they are computed from the values just placed in the editors. Closing, whether by the button or
 * by F6, goes through one handler that sets DialogResult.Cancel.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Zalneren.Forms.Util;
using Zalneren.Entity;
using Zalneren.Component.Infra.Util;

namespace Zalneren.Forms.Forms.Foods
{
    public partial class FormFoodsPedidoItemConsulta : FormBase
    {
        /// <summary>
        /// Item to display. It must be set before the form is shown, because only the Shown handler
        /// reads it; when it is null, every editor keeps its designer default.
        /// </summary>
        public GItensPedFoodsDTO _itemPedido;
        protected DevExpress.XtraEditors.PanelControl panelControlBarra;
        public DevExpress.XtraEditors.SimpleButton btnSair;
        private DevExpress.XtraEditors.PanelControl pnlPrincipal;
        private DevExpress.XtraEditors.GroupControl grpProduto;
        private DevExpress.XtraEditors.GroupControl grpExcecoesObs;
        private DevExpress.XtraEditors.TextEdit edtA_DataHora;
        private DevExpress.XtraEditors.TextEdit edtI_DataHora;
        private DevExpress.XtraEditors.TextEdit edtA_Usu;
        private DevExpress.XtraEditors.LabelControl lbllblUsuAlterou;
        private DevExpress.XtraEditors.TextEdit edtI_Usu;
        private DevExpress.XtraEditors.LabelControl lblUsuIncluiu;
        private DevExpress.XtraEditors.MemoEdit edtExcecoesListaDescricao;
        private DevExpress.XtraEditors.LabelControl lblExcecoesListaHandle;
        private DevExpress.XtraEditors.MemoEdit edtObservacao;
        private DevExpress.XtraEditors.LabelControl lblObservacao;
        private DevExpress.XtraEditors.GroupControl grpValores;
        protected DevExpress.XtraEditors.SpinEdit edtValorAcrescimo;
        protected DevExpress.XtraEditors.LabelControl lblValorAcrescimo;
        protected DevExpress.XtraEditors.SpinEdit edtItemTotal;
        protected DevExpress.XtraEditors.LabelControl lblItemTotal;
        protected DevExpress.XtraEditors.SpinEdit edtItemSubTotal;
        protected DevExpress.XtraEditors.LabelControl lblItemSubTotal;
        protected DevExpress.XtraEditors.SpinEdit edtItemDesconto;
        protected DevExpress.XtraEditors.SpinEdit edtItemValor;
        protected DevExpress.XtraEditors.LabelControl lblDescontoPerc;
        protected DevExpress.XtraEditors.SpinEdit edtItemDescPorc;
        protected DevExpress.XtraEditors.LabelControl lblDesconto;
        protected DevExpress.XtraEditors.LabelControl lblItemValor;
        protected DevExpress.XtraEditors.SpinEdit edtItemQuant;
        protected DevExpress.XtraEditors.LabelControl lblItemQuant;
        private DevExpress.XtraEditors.LabelControl lblItem;
        private DevExpress.XtraEditors.TextEdit edtExcecoesListaHandle;
        private DevExpress.XtraEditors.MemoEdit edtItemDescricao;

        public FormFoodsPedidoItemConsulta()
        {
            InitializeComponent();
        }

        private void FormFoodsPedidoItemConsulta_Shown(object sender, EventArgs e)
        {
            // Masks are applied first so the values filled in next already display with the
            // configured number of decimal places.
            setAplicarMascaraQtdVlrItem();
            AtualizarCamposTela();
        }

        /// <summary>
        /// The configured digit count is appended after "N0", so a return of 3 gives "N03", the
        /// designer's default for quantity. EditMask, DisplayFormat and EditFormat all receive the
        /// same string so editing and display agree.
        /// </summary>
        private void setAplicarMascaraQtdVlrItem()
        {
            //campos de Quantidade
            edtItemQuant.Properties.EditMask = "N0" + GlobalConfig.getMascaraQuantidade();
            edtItemQuant.Properties.DisplayFormat.FormatString = "N0" + GlobalConfig.getMascaraQuantidade();
            edtItemQuant.Properties.EditFormat.FormatString = "N0" + GlobalConfig.getMascaraQuantidade();

            //campos de valor
            edtItemValor.Properties.EditMask = "N0" + GlobalConfig.getMascaraValor();
            edtItemValor.Properties.DisplayFormat.FormatString = "N0" + GlobalConfig.getMascaraValor();
            edtItemValor.Properties.EditFormat.FormatString = "N0" + GlobalConfig.getMascaraValor();
        }

        private void AtualizarCamposTela()
        {
            if (_itemPedido != null)
            {
                edtItemDescricao.EditValue = _itemPedido._FoodsItemDescricao;
                edtItemQuant.EditValue = _itemPedido._FoodsItemQuant;
                edtItemValor.EditValue = _itemPedido.ItemValor;
                edtItemDesconto.EditValue = _itemPedido._FoodsItemDesconto;
                edtValorAcrescimo.EditValue = _itemPedido._FoodsItemAcrescimo;
                edtItemTotal.EditValue = _itemPedido._FoodsItemTotal;
                edtExcecoesListaHandle.EditValue = _itemPedido.ExcecoesListaHandle;
                edtExcecoesListaDescricao.EditValue = _itemPedido.ExcecoesListaDescricao;
                edtObservacao.EditValue = _itemPedido.Observacao;
                edtI_Usu.EditValue = _itemPedido.IUsu;

                // Date and time are held separately on the item and merged here for display. When
                // IData is null, the field keeps its empty designer text.
                if (_itemPedido.IData != null)
                    edtI_DataHora.Text = Convert.ToDateTime(DateTimeUtil.GetAddDataHora((DateTime)_itemPedido.IData, (DateTime)_itemPedido.IHora)).ToString("dd/MM/yyyy HH:mm:ss");

                edtA_Usu.EditValue = _itemPedido.AUsu;

                // Same merge as for inclusion; when AData is null the alteration field stays
                // blank.
                if (_itemPedido.AData != null)
                    edtA_DataHora.Text = Convert.ToDateTime(DateTimeUtil.GetAddDataHora((DateTime)_itemPedido.AData, (DateTime)_itemPedido.AHora)).ToString("dd/MM/yyyy HH:mm:ss");

                // Subtotal is unit value times quantity, rounded to two places, and it reads back
                // the editors just filled rather than the item. For example, 12.50 × 3 gives
                // 37.50.
                edtItemSubTotal.EditValue = decimal.Round((decimal)edtItemValor.EditValue * (decimal)edtItemQuant.EditValue, 2);
                // The percentage is discount over subtotal, so 3.75 on 37.50 gives 10.00. A
                // subtotal of zero or less yields 0 instead of dividing by zero.
                edtItemDescPorc.EditValue = ((decimal)edtItemSubTotal.EditValue) > 0 ? decimal.Round((decimal)edtItemDesconto.EditValue * 100 / (decimal)edtItemSubTotal.EditValue, 2) : 0;
            }
        }

        private void btnSair_Click(object sender, EventArgs e)
        {
            // Cancel is set before Close so a caller using ShowDialog sees that nothing was
            // confirmed.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void FormFoodsPedidoItemConsulta_KeyDown(object sender, KeyEventArgs e)
        {
            // F6 matches the button caption. Focusing the button first moves focus out of any
            // editor before the shared close path runs.
            if (e.KeyCode == Keys.F6)
            {
                btnSair.Focus();
                btnSair_Click(sender, e);
            }
        }
    }
}
