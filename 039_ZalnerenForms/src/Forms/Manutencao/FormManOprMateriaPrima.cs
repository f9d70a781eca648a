/*
 * Edits one raw-material line of a production order in a dialog. The controls are bound through
 * bsMateriaPrima to an OprMateriaPrima, which starts as a new object and may be replaced by
 * LoadKey. When the form is shown, it is replaced by the MateriaPrima property, so the caller must
 * set that first. The item is chosen in the Leave handler, which also copies the item's sale value
 * into the cost. Save persists nothing: it attaches OrdemProducao, exposes the edited object
 * through MateriaPrima and closes with DialogResult.OK.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraPrinting;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Util;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Util;
using NHibernate;
using System;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManOprMateriaPrima : Zalneren.Forms.FormMan
    {
        /// <summary>
        /// Handle of the item last bound to the record, or 0 when there is none. The Leave handler
        /// compares against it, so the cost is overwritten only when the item really changes.
        /// </summary>
        private int _HandleItem;
        private DevExpress.XtraEditors.ComboBoxEdit lkpMateriaPrima;
        private DevExpress.XtraEditors.LabelControl lblMatPrima;
        private DevExpress.XtraEditors.LabelControl lblQtdeInicial;
        private DevExpress.XtraEditors.SpinEdit edtQtdeIni;
        private DevExpress.XtraEditors.LabelControl lblQtdeConcumida;
        private DevExpress.XtraEditors.SpinEdit edtValor;
        private DevExpress.XtraEditors.LabelControl lblValorCusto;
        private DevExpress.XtraEditors.SpinEdit edtQtdeConsumida;
        public BindingSource bsMateriaPrima;

        public OprOrdemProducao OrdemProducao { get; set; }
        public OprMateriaPrima MateriaPrima { get; set; }
        public FormManOprMateriaPrima() {
            InitializeComponent();
            this.bsMateriaPrima.DataSource = new OprMateriaPrima();

            // With DataSourceUpdateMode.Never the typed text is never written back; the item is
            // assigned only by the Leave handler.
            lkpMateriaPrima.DataBindings.Add("EditValue", this.bsMateriaPrima, "MpIteHandle.Codigo_Descricao", true, DataSourceUpdateMode.Never);
            edtQtdeIni.DataBindings.Add("EditValue", this.bsMateriaPrima, "QtdeInicial");
            edtQtdeConsumida.DataBindings.Add("EditValue", this.bsMateriaPrima, "QtdeConsumida");
            edtValor.DataBindings.Add("EditValue", this.bsMateriaPrima, "ValorCusto");
        }

        protected override void LoadKey(object value) {
            // The key must be a boxed int, because the cast throws for any other type.
            var pch = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<OprMateriaPrima>((int)value);
            this.bsMateriaPrima.DataSource = pch;
            _HandleItem = pch.MpIteHandle != null ? pch.MpIteHandle.Handle : 0;
        }

        protected override bool Save() {
            (this.bsMateriaPrima.DataSource as OprMateriaPrima).OpHandle = OrdemProducao;
            this.MateriaPrima = (OprMateriaPrima)this.bsMateriaPrima.DataSource;
            this.MateriaPrima.OpHandle = OrdemProducao;
            this.DialogResult = DialogResult.OK;
            return true;
        }

        private void lkpMateriaPrima_Leave(object sender, EventArgs e) {
            if (lkpMateriaPrima.Enabled && !lkpMateriaPrima.Properties.ReadOnly) {
                var item = new LookupItem().LookupItemPorCodigoNome<Itens>(lkpMateriaPrima, "Codigo_Descricao", "Matéria Prima");
                // Example: with _HandleItem 12, leaving on item 12 keeps a hand-edited cost, while
                // item 15 sets the cost to its VendaValor and _HandleItem to 15.
                if (item != null && _HandleItem != item.Handle) {
                    lkpMateriaPrima.Text = item.Codigo_Descricao;
                    edtValor.EditValue = item.VendaValor;
                    var mt = (OprMateriaPrima)this.bsMateriaPrima.DataSource;
                    mt.MpIteHandle = item;
                    mt.ValorCusto = item.VendaValor;
                }
                // A failed lookup resets this to 0, so any item entered next counts as a change.
                _HandleItem = item != null ? item.Handle : 0;
            }
        }

        private void lkpMateriaPrima_ButtonClick(object sender, ButtonPressedEventArgs e) {
            if (e.Button.Kind == ButtonPredefines.Plus) {
                using(var f = new FormPesItens()){
                    f.modeloTela = 1;
                    f.ShowDialog();
                    // The chosen code is only placed in the text; focus returns to the editor so
                    // that its Leave handler resolves it into an item.
                    if(!f.donotlookup){
                        var codigo = f.GetValueSelectedByFieldName("codigo");
                        if (codigo != null) {
                            lkpMateriaPrima.Text = codigo.ToString();
                        }
                    }
                }
                lkpMateriaPrima.Focus();
            }

        }

        private void FormManOprMateriaPrima_Shown(object sender, EventArgs e) {
            // MateriaPrima is dereferenced on the next line, so it must not be null here.
            this.bsMateriaPrima.DataSource = this.MateriaPrima;
            _HandleItem = MateriaPrima.MpIteHandle != null ? MateriaPrima.MpIteHandle.Handle : 0;
        }
    }
}
