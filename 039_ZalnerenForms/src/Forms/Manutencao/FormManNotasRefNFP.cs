/*
 * Edits one NotaReferenciada record bound to the screen's editors through bsNotaReferenciada. The
 * constructor binds each editor to a fresh entity and marks every field as required. In update
 * mode, LoadKey swaps in the stored record. Save tags the bound entity as "NFP", links it to nota
 * and persists it, so nota should be set before saving. KeyPress handlers keep the numeric fields
 * to digits.
 */
using Nucleo.Forms.Util;
using Zalneren.BLL;
using Zalneren.Entity;
using System;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManNotasRefNFP : FormMan
    {
        #region Public Properties

        /// <summary>
        /// Copied into NtaHandle on Save; if the caller never sets it, null is saved.
        /// </summary>
        public Notas nota { get; set; }

        #endregion

        #region Private Methods

        public FormManNotasRefNFP()
        {
            InitializeComponent();

            // Gives insert mode an entity to bind to; LoadKey replaces it when updating.
            bsNotaReferenciada.DataSource = new NotaReferenciada();

            // Bindings name properties by string, so renaming a NotaReferenciada property fails
            // only at runtime.
            lkpRefNFP_cUF.DataBindings.Add("EditValue", bsNotaReferenciada, "refNFP_cUF");
            edtRefNFP_dataEmissao.DataBindings.Add("EditValue", bsNotaReferenciada, "refNFP_dataEmissao");
            edtRefNFP_mod.DataBindings.Add("EditValue", bsNotaReferenciada, "refNFP_mod");
            edtRefNFP_nNF.DataBindings.Add("EditValue", bsNotaReferenciada, "refNFP_nNF");
            edtRefNFP_serie.DataBindings.Add("EditValue", bsNotaReferenciada, "refNFP_serie");
            edtRefNFP_CNPJ_CPF.DataBindings.Add("EditValue", bsNotaReferenciada, "refNFP_CNPJ_CPF");
            edtRefNFP_IE.DataBindings.Add("EditValue", bsNotaReferenciada, "refNFP_IE");

            dxValidationProvider.SetValidationRule(lkpRefNFP_cUF, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(edtRefNFP_dataEmissao, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(edtRefNFP_mod, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(edtRefNFP_nNF, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(edtRefNFP_serie, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(edtRefNFP_CNPJ_CPF, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(edtRefNFP_IE, ValidationRuleNotEmpty);

            // The lookup shows Sigla but stores Ibge, so refNFP_cUF holds the IBGE code, not the
            // letters.
            lkpRefNFP_cUF.SetDataSource(new UfBLL().ListaUf(), "Sigla", "Ibge");
        }

        protected override void LoadKey(object value)
        {
            if (Operation == OperationForm.Update)
            {
                // The key is unboxed as int, so any other key type throws here.
                var notaReferenciada = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<NotaReferenciada>((int)value);
                bsNotaReferenciada.DataSource = notaReferenciada;

                // Sets the displayed Sigla by looking up the state from the stored IBGE code.
                lkpRefNFP_cUF.Text = new UfBLL().GetUfPorIbge(notaReferenciada.refNFP_cUF).Sigla;
                lkpRefNFP_cUF.CancelPopup();
            }
        }

        protected override bool Save()
        {
            (bsNotaReferenciada.DataSource as NotaReferenciada).Tipo = "NFP";
            (bsNotaReferenciada.DataSource as NotaReferenciada).NtaHandle = nota;

            // Save returns true whenever this call returns without throwing.
            new EntityManagerBLL().SaveAutoTransaction(bsNotaReferenciada.DataSource as NotaReferenciada);

            return true;
        }

        #endregion

        #region Componente

        private void edtRefNFP_cUF_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != (char)8)
                e.Handled = true;
        }

        /// <summary>
        /// Lets through only digits and backspace ((char)8): '7' passes, while 'A' or '-' is
        /// swallowed.
        /// </summary>
        private void edtRefNFP_mod_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != (char)8)
                e.Handled = true;
        }

        private void edtRefNFP_nNF_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != (char)8)
                e.Handled = true;
        }

        private void edtRefNFP_serie_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != (char)8)
                e.Handled = true;
        }


        private void edtRefNFP_dataEmissao_ParseEditValue(object sender, DevExpress.XtraEditors.Controls.ConvertEditValueEventArgs e)
        {
            // Copies only a DateTime straight into the entity; null or any other type leaves the
            // stored date as it was.
            if (bsNotaReferenciada.DataSource is NotaReferenciada && e.Value != null && e.Value.GetType() == typeof(DateTime))
                (bsNotaReferenciada.DataSource as NotaReferenciada).refNFP_dataEmissao = (DateTime?)e.Value;
        }
        #endregion
    }
}
