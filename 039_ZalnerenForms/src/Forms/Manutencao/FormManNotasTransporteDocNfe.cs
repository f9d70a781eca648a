/*
 * Edits one NotaTransporteDocNfe record (Chave, Pin and DPrev) in a FormMan dialog. The record is
 * the DataSource of bsNotaTransporteDocNfe: the constructor starts with a blank one and binds the
 * three editors to it, and LoadKey swaps in a stored record. Save writes it back, inserting when
 * Handle is 0 and updating otherwise. The date editor's parse handler also copies parsed DateTime
 * values straight into DPrev.
 */
using DevExpress.XtraEditors;
using Zalneren.BLL;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using System;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManNotasTransporteDocNfe : Zalneren.Forms.FormMan
    {
        private DevExpress.XtraEditors.LabelControl lblChaveAcesso;
        private DevExpress.XtraEditors.TextEdit edtChaveAcesso;
        /// <summary>
        /// Holds the entity under edit; every method reaches it through DataSource, so replacing it
        /// in LoadKey also rebinds the editors.
        /// </summary>
        private System.Windows.Forms.BindingSource bsNotaTransporteDocNfe;
        private LabelControl lblPIN;
        private TextEdit edtPin;
        private DateEdit edtDataPrevista;
        private Label lblDataPrevistaEntrega;

        /// <summary>
        /// Read only on insert, where it becomes the new record's NtrHandle.
        /// </summary>
        public NotaTransporte notaTransporte { get; set; }



        public FormManNotasTransporteDocNfe()
        {
            InitializeComponent();

            bsNotaTransporteDocNfe.DataSource = new NotaTransporteDocNfe();

            edtChaveAcesso.DataBindings.Add("EditValue", bsNotaTransporteDocNfe, "Chave");
            edtPin.DataBindings.Add("EditValue", bsNotaTransporteDocNfe, "Pin");
            edtDataPrevista.DataBindings.Add("EditValue", bsNotaTransporteDocNfe, "DPrev");
            // Only edtChaveAcesso is given a rule here; PIN and date get none.
            dxValidationProvider.SetValidationRule(edtChaveAcesso, ValidationRuleNotEmpty);
        }

        protected override void LoadKey(object value)
        {
            EntityManagerBLL myBll = new EntityManagerBLL();
            // The key is unboxed as int, so a boxed value of any other type throws before loading.
            bsNotaTransporteDocNfe.DataSource = myBll.LoadAbortarRegistroNaoExiste<NotaTransporteDocNfe>((int)value);
        }

        protected override bool Save()
        {
            NotaTransporteDocNfe myObj = bsNotaTransporteDocNfe.DataSource as NotaTransporteDocNfe;
            // Empty editor text clears DPrev to null; otherwise the editor's DateTime is passed
            // through DateTimeUtil.RemoveHoras and stored.
            myObj.DPrev = edtDataPrevista.Text == "" ? null : ((bsNotaTransporteDocNfe.DataSource as NotaTransporteDocNfe)).DPrev = (DateTime?)DateTimeUtil.RemoveHoras(edtDataPrevista.DateTime);

            // Handle 0 marks a record not yet stored, such as the blank one from the constructor.
            if ((bsNotaTransporteDocNfe.DataSource as NotaTransporteDocNfe).Handle == 0)
            {
                try
                {
                    (bsNotaTransporteDocNfe.DataSource as NotaTransporteDocNfe).Handle = new HandleBLL().GeraHandle("NOTA_TRANSPORTE_DOCNFE", 1);
                    (bsNotaTransporteDocNfe.DataSource as NotaTransporteDocNfe).NtrHandle = notaTransporte;
                    new EntityManagerBLL().InsertAutoTransaction(bsNotaTransporteDocNfe.DataSource as NotaTransporteDocNfe);
                }
                catch (Exception)
                {
                    (bsNotaTransporteDocNfe.DataSource as NotaTransporteDocNfe).Handle = 0;
                    throw;
                }
            }
            else
                new EntityManagerBLL().UpdateAutoTransaction(bsNotaTransporteDocNfe.DataSource as NotaTransporteDocNfe, (bsNotaTransporteDocNfe.DataSource as NotaTransporteDocNfe).Handle);

            return true;
        }

        private void edtDataPrevista_ParseEditValue(object sender, DevExpress.XtraEditors.Controls.ConvertEditValueEventArgs e)
        {
            // A null or non-DateTime parse result leaves DPrev unchanged.
            if (e.Value != null && e.Value.GetType() == typeof(System.DateTime))
            {
                if (bsNotaTransporteDocNfe.DataSource != null)
                    (bsNotaTransporteDocNfe.DataSource as NotaTransporteDocNfe).DPrev = ((DateTime?)e.Value);
            }
        }
    }
}
