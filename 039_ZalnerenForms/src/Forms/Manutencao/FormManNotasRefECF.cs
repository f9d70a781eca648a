/*
 * Edits one ECF coupon reference for a note: the constructor binds each editor to a
 * NotaReferenciada held in bsNotaReferenciada and makes model, ECF number and COO required.
 * LoadKey swaps in the record for the given key when updating, and Save tags it "ECF", links it to
 * nota and persists it.
 */
using System;
using System.Windows.Forms;
using Zalneren.Util;
using Zalneren.Entity;
using Zalneren.BLL;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManNotasRefECF : Zalneren.Forms.FormMan
    {
        /// <summary>
        /// Save copies this into NtaHandle, so set it before saving.
        /// </summary>
        public Notas nota { get; set; }

        public FormManNotasRefECF()
        {
            InitializeComponent();
            // A new entity serves insert mode; the bindings go through the binding source, so they
            // follow when LoadKey replaces it.
            bsNotaReferenciada.DataSource = new NotaReferenciada();
            edtRefECF_mod.DataBindings.Add("EditValue", bsNotaReferenciada, "refECF_mod");
            edtRefECF_nECF.DataBindings.Add("EditValue", bsNotaReferenciada, "refECF_nECF");
            edtRefECF_nCOO.DataBindings.Add("EditValue", bsNotaReferenciada, "refECF_nCOO");
            edtRefECF_nFAB.DataBindings.Add("EditValue", bsNotaReferenciada, "refECF_nFAB");
            edtRefECF_dataEmissao.DataBindings.Add("EditValue", bsNotaReferenciada, "refECF_dataEmissao");

            dxValidationProvider.SetValidationRule(edtRefECF_mod, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(edtRefECF_nECF, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(edtRefECF_nCOO, ValidationRuleNotEmpty);
        }

        protected override void LoadKey(object value)
        {
            if (Operation == OperationForm.Update)
                bsNotaReferenciada.DataSource = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<NotaReferenciada>((int)value);
        }

        protected override bool Save()
        {
            (bsNotaReferenciada.DataSource as NotaReferenciada).Tipo = "ECF";
            (bsNotaReferenciada.DataSource as NotaReferenciada).NtaHandle = this.nota;
            // Tipo and NtaHandle are set just before saving, overriding whatever the loaded record
            // held.
            new EntityManagerBLL().SaveAutoTransaction(bsNotaReferenciada.DataSource);
            return true;
        }

        private void edtRefECF_nECF_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and backspace (char 8) get through; any other typed key is marked
            // handled and dropped.
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != (char)8)
                e.Handled = true;
        }

        private void edtRefECF_nCOO_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != (char)8)
                e.Handled = true;
        }

        private void edtRefECF_dataEmissao_ParseEditValue(object sender, DevExpress.XtraEditors.Controls.ConvertEditValueEventArgs e)
        {
            // A null or non-DateTime value leaves the entity's stored date unchanged.
            if (bsNotaReferenciada.DataSource is NotaReferenciada && e.Value != null && e.Value.GetType() == typeof(DateTime))
                (bsNotaReferenciada.DataSource as NotaReferenciada).refECF_dataEmissao = (DateTime)e.Value;
        }
    }
}
