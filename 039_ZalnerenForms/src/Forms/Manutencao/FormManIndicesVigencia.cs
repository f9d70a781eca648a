/*
 * Edits one IndicesVigencia record (a start date, an end date and a percentage) through the
 * bsIndicesVigencia binding source. The constructor binds the three editors to a new record and
 * adds validation rules. LoadKey swaps in a record loaded by key. ValidateBeforeSave rejects a
 * start date later than the end date. Save inserts when Handle is 0 and updates otherwise, and
 * AfterPersist returns the handle. The ParseEditValue handlers also write each parsed date
 * straight onto the bound record.
 */
using System;
using Zalneren.BLL;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using Zalneren.Entity;
using Zalneren.Forms.Properties;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManIndicesVigencia : FormMan
    {

        /// <summary>
        /// Parent index for this record; Save copies it into IndHandle only on the insert path.
        /// </summary>
        public Indices _indice;

        public FormManIndicesVigencia()
        {
            InitializeComponent();

            bsIndicesVigencia.DataSource = new IndicesVigencia();

            this.edtVigenciaI.DataBindings.Add("EditValue", this.bsIndicesVigencia, "VigenciaI");
            this.edtVigenciaF.DataBindings.Add("EditValue", this.bsIndicesVigencia, "VigenciaF");
            this.edtPercentual.DataBindings.Add("EditValue", this.bsIndicesVigencia, "Percentual");

            dxValidationProvider.SetValidationRule(edtVigenciaI, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(edtVigenciaF, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(edtPercentual, ValidationRuleGreaterZero);
        }

        protected override void LoadKey(object value)
        {
            // The key is cast straight to int, so the caller must pass a boxed int.
            bsIndicesVigencia.DataSource = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<IndicesVigencia>((int)value);
        }

        protected override bool ValidateBeforeSave()
        {
            // The order check runs only when both dates have text; empty dates are left to the
            // not-empty rules. Example: start 10/03 and end 01/03 shows the message, focuses the
            // start editor and returns false.
            if ((!string.IsNullOrEmpty(this.edtVigenciaI.Text)) &&
                (!string.IsNullOrEmpty(this.edtVigenciaF.Text)))
            {
                if (this.edtVigenciaI.DateTime > this.edtVigenciaF.DateTime)
                {
                    Zalneren.Forms.Controls.ControlMessage.ShowMessage(Properties.ResourceMessage.DataInicialMaiorDataFinal);
                    this.edtVigenciaI.Focus();

                    return false;
                }
            }

            return true;
        }

        protected override bool Save()
        {
            // Handle 0 selects the insert path; any other value updates the row with that handle.
            if ((this.bsIndicesVigencia.DataSource as IndicesVigencia).Handle == 0)
            {
                (this.bsIndicesVigencia.DataSource as IndicesVigencia).IndHandle = this._indice;

                // If handle generation or the insert throws, Handle goes back to 0 before
                // rethrowing, so a retry inserts again instead of updating a row that was never
                // written.
                try
                {
                    (this.bsIndicesVigencia.DataSource as IndicesVigencia).Handle = new HandleBLL().GeraHandle("INDICES_VIGENCIA", 1);

                    new EntityManagerBLL().InsertAutoTransaction(this.bsIndicesVigencia.DataSource as IndicesVigencia);
                }
                catch (Exception)
                {
                    (this.bsIndicesVigencia.DataSource as IndicesVigencia).Handle = 0;
                    throw;
                }

            }
            else
            {
                new EntityManagerBLL().UpdateAutoTransaction(this.bsIndicesVigencia.DataSource as IndicesVigencia, (this.bsIndicesVigencia.DataSource as IndicesVigencia).Handle);
            }

            return true;
        }

        protected override object AfterPersist()
        {
            // After an insert this is the newly generated handle.
            return (this.bsIndicesVigencia.DataSource as IndicesVigencia).Handle;
        }

        private void edtVigenciaI_ParseEditValue(object sender, DevExpress.XtraEditors.Controls.ConvertEditValueEventArgs e)
        {
            // Only a DateTime value is copied; null or any other type leaves the record unchanged.
            if ((null != e.Value) && (e.Value.GetType() == typeof(DateTime)) && (bsIndicesVigencia.DataSource is IndicesVigencia))
                (bsIndicesVigencia.DataSource as IndicesVigencia).VigenciaI = (DateTime)e.Value;
        }

        private void edtVigenciaF_ParseEditValue(object sender, DevExpress.XtraEditors.Controls.ConvertEditValueEventArgs e)
        {
            if ((null != e.Value) && (e.Value.GetType() == typeof(DateTime)) && (bsIndicesVigencia.DataSource is IndicesVigencia))
                (bsIndicesVigencia.DataSource as IndicesVigencia).VigenciaF = (DateTime)e.Value;
        }

        private System.Windows.Forms.BindingSource bsIndicesVigencia;
        private DevExpress.XtraEditors.DateEdit edtVigenciaF;
        private LabelControl lblVigenciaI;
        private DevExpress.XtraEditors.DateEdit edtVigenciaI;
        private LabelControl lblVigenciaF;
        private DevExpress.XtraEditors.SpinEdit edtPercentual;
        private LabelControl lblPercentual;
    }
}
