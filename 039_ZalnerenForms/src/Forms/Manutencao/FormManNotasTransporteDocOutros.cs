/*
 * Edits one NotaTransporteDocOutros record through a single binding source. The constructor binds
 * each editor to an entity property and fills the document-type lookup. LoadKey swaps in a stored
 * record, and Save normalizes the two dates before inserting or updating. Save attaches
 * notaTransporte as the parent only on insert, so set it before saving a new record.
 */
using System;
using System.Windows.Forms;
using Zalneren.Entity;
using DevExpress.XtraEditors.DXErrorProvider;
using Zalneren.BLL;
using DevExpress.XtraEditors.Mask;
using Nucleo.Forms.Util;
using DevExpress.XtraEditors;
using Zalneren.Component.Infra.Util;

namespace Zalneren.Forms.Forms.Manutencao {
    public partial class FormManNotasTransporteDocOutros : FormMan {
        /// <summary>
        /// Holds the single entity being edited; every editor's EditValue binds through it, so
        /// replacing its DataSource rebinds the whole form.
        /// </summary>
        private System.Windows.Forms.BindingSource bsNotaTransporteDocOutros;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.LookUpEdit lkpTpDoc;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.TextEdit edtDescricao;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.TextEdit edtNumero;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.DateEdit edtData;
        private System.Windows.Forms.Label label5;
        private DevExpress.XtraEditors.SpinEdit edtValorDoc;
        private DevExpress.XtraEditors.DateEdit edtDataPrevistaEntrega;

        public NotaTransporte notaTransporte { get; set; }

        private System.Windows.Forms.Label lblDataPrevistaEntrega;

        public FormManNotasTransporteDocOutros() {
            InitializeComponent();
            // A fresh entity gives the bindings an object before any key is loaded.
            bsNotaTransporteDocOutros.DataSource = new NotaTransporteDocOutros();
            lkpTpDoc.DataBindings.Add("EditValue", bsNotaTransporteDocOutros, "TpDoc");
            edtDescricao.DataBindings.Add("EditValue", bsNotaTransporteDocOutros, "DescOutros");
            edtNumero.DataBindings.Add("EditValue", bsNotaTransporteDocOutros, "NDoc");
            edtData.DataBindings.Add("EditValue", bsNotaTransporteDocOutros, "DEmi");
            edtValorDoc.DataBindings.Add("EditValue", bsNotaTransporteDocOutros, "VDocFisc");
            edtDataPrevistaEntrega.DataBindings.Add("EditValue", bsNotaTransporteDocOutros, "DPrev");
            // ValidationRuleNotSelected comes from the base form and blocks confirming without a
            // document type.
            dxValidationProvider.SetValidationRule(lkpTpDoc, ValidationRuleNotSelected);
            // The lookup shows Descricao but stores Codigo into TpDoc.
            lkpTpDoc.SetDataSource<CteListas>(new CTeBLL().getCteListas("tpDoc"), "Descricao", "Codigo");
         }

        /// <summary>
        /// The key is cast to int, so a key of any other type throws InvalidCastException.
        /// </summary>
        protected override void LoadKey(object value) {
            bsNotaTransporteDocOutros.DataSource = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<NotaTransporteDocOutros>((int)value);
        }

        /// <summary>
        /// Empty editor text stores null; any other text stores the editor's DateTime after passing
        /// it through DateTimeUtil.RemoveHoras.
        /// </summary>
        protected override Boolean Save() {
            (bsNotaTransporteDocOutros.DataSource as NotaTransporteDocOutros).DEmi = edtData.Text == "" ? null : (bsNotaTransporteDocOutros.DataSource as NotaTransporteDocOutros).DEmi = DateTimeUtil.RemoveHoras(edtData.DateTime);
            (bsNotaTransporteDocOutros.DataSource as NotaTransporteDocOutros).DPrev = edtDataPrevistaEntrega.Text == "" ? null : (bsNotaTransporteDocOutros.DataSource as NotaTransporteDocOutros).DPrev = DateTimeUtil.RemoveHoras(edtDataPrevistaEntrega.DateTime);


            // A Handle of 0 marks a record not yet stored, so it takes the insert path with a
            // newly generated handle.
            if ((bsNotaTransporteDocOutros.DataSource as NotaTransporteDocOutros).Handle == 0) {
                try {
                    (bsNotaTransporteDocOutros.DataSource as NotaTransporteDocOutros).Handle = new HandleBLL().GeraHandle("NOTA_TRANSPORTE_DOCOUTROS",1);
                    (bsNotaTransporteDocOutros.DataSource as NotaTransporteDocOutros).NtrHandle = this.notaTransporte;
                    new EntityManagerBLL().InsertAutoTransaction(bsNotaTransporteDocOutros.DataSource as NotaTransporteDocOutros);
                }
                catch (Exception) {
                    (bsNotaTransporteDocOutros.DataSource as NotaTransporteDocOutros).Handle = 0;
                    // Handle is reset before rethrowing so that a retry takes the insert path
                    // again instead of updating a row that was never written.
                    throw;
                }
            } else 
                new EntityManagerBLL().UpdateAutoTransaction(bsNotaTransporteDocOutros.DataSource as NotaTransporteDocOutros, (bsNotaTransporteDocOutros.DataSource as NotaTransporteDocOutros).Handle);

            // Both paths return true; failures reach the caller only as exceptions.
            return true;
        }

        /// <summary>
        /// Only DateTime values are copied into DEmi. Null or other types leave it unchanged, and
        /// cleared text is handled in Save.
        /// </summary>
        private void edtData_ParseEditValue(object sender, DevExpress.XtraEditors.Controls.ConvertEditValueEventArgs e) {
            if (e.Value != null && e.Value.GetType() == typeof(DateTime))
                if (bsNotaTransporteDocOutros.DataSource != null) (bsNotaTransporteDocOutros.DataSource as NotaTransporteDocOutros).DEmi = (DateTime)e.Value;
        }

        /// <summary>
        /// Same handling as edtData, applied to DPrev.
        /// </summary>
        private void edtDataPrevistaEntrega_ParseEditValue(object sender, DevExpress.XtraEditors.Controls.ConvertEditValueEventArgs e) {
            if (e.Value != null && e.Value.GetType() == typeof(DateTime))
                if (bsNotaTransporteDocOutros.DataSource != null) (bsNotaTransporteDocOutros.DataSource as NotaTransporteDocOutros).DPrev = (DateTime)e.Value;
        }
    }
}
