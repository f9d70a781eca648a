/*
 * A modal dialog that collects a printer and a note format. Each combo resolves typed text through
 * a lookup when focus leaves it, opens a search dialog on Plus (F5), or clears on Delete. Confirm
 * closes with OK only when both combos hold a value, while Sair closes with Cancel. The combos are
 * public, so the caller can read their Text and Tag after the dialog returns.
 */
using DevExpress.XtraEditors.Controls;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using System;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Rotina
{
    public partial class FormRotImpressaoNotaFormato : FormBase
    {
        public FormRotImpressaoNotaFormato()
        {
            InitializeComponent();
        }

        private void lkpImpressora_Leave(object sender, EventArgs e)
        {
            // Resolves the typed text by the "Caminho" field. On a match, the text becomes the
            // printer's path and Tag holds its handle. On null, the typed text is left as it is.
            Impressoras impressoras = new LookupImpressora().LookupImpressorasHandleCaminho<Impressoras>(
                lkpImpressora,
                "Caminho"
            );

            if (impressoras != null)
            {
                lkpImpressora.Text = impressoras.Caminho;
                lkpImpressora.Tag = impressoras.Handle;
            }
        }
        private void lkpImpressora_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                using (FormPesImpressoras formLookup = new FormPesImpressoras())
                {

                    formLookup.ShowDialog();

                    // When donotlookup is set, no value is read and the text stays unchanged.
                    var handleSelected = !formLookup.donotlookup ? formLookup.GetValueSelectedByFieldName("handle") : null;

                    // The selected handle is written as plain text, and the Leave lookup runs on
                    // it once focus moves away.
                    if (handleSelected != null)
                        lkpImpressora.Text = (handleSelected != null) ? handleSelected.ToString() : "";
                }

                lkpImpressora.Focus();
            }

            if (e.Button.Kind.Equals(ButtonPredefines.Delete))
            {
                // A null EditValue is what ValidarCampos treats as a missing printer.
                lkpImpressora.EditValue = null;
            }
        }

        private void lkpFormato_Leave(object sender, EventArgs e)
        {
            // Same resolution as the printer combo, keyed by "Handle_Descricao". Tag receives the
            // format's handle.
            Fmtnota desenNota = new LookupFormatoNota().LookupFormatoHandleDescricao<Fmtnota>(
                lkpFormato,
                "Handle_Descricao"
            );

            if (desenNota != null)
            {
                lkpFormato.Text = desenNota.Handle_Descricao;
                lkpFormato.Tag = desenNota.Handle;
            }
        }
        private void lkpFormato_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                using (FormPesFmtNota formLookup = new FormPesFmtNota())
                {

                    formLookup.ShowDialog();

                    var handleSelected = !formLookup.donotlookup ? formLookup.GetValueSelectedByFieldName("handle") : null;

                    if (handleSelected != null)
                        lkpFormato.Text = (handleSelected != null) ? handleSelected.ToString() : "";
                }

                lkpFormato.Focus();
            }

            if (e.Button.Kind.Equals(ButtonPredefines.Delete))
            {
                lkpFormato.EditValue = null;
            }
        }

        /// <summary>
        /// Checks the printer before the format and stops at the first empty one, so only one
        /// message appears. A null or empty-string EditValue both count as empty.
        /// </summary>
        private bool ValidarCampos()
        {
            if (lkpImpressora.EditValue == null || lkpImpressora.EditValue.ToString() == "")
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Impressora"));

                if (lkpImpressora.CanFocus)
                    lkpImpressora.Focus();
                return false;
            }
            else if (lkpFormato.EditValue == null || lkpFormato.EditValue.ToString() == "")
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Formato"));

                if (lkpFormato.CanFocus)
                    lkpFormato.Focus();
                return false;
            }
            return true;
        }

        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            if (ValidarCampos())
            {
                // OK tells the ShowDialog caller that both fields passed validation.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }
        private void btnFechar_Click(object sender, EventArgs e)
        {
            // Cancel lets the caller ignore whatever the combos contain.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
