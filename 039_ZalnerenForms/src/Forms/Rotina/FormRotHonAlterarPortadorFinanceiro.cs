/*
 * Lets the user choose a new agent and a starting due date, then asks the business layer to apply
 * that agent to the financial records of the contract in _handleContrato. The agent box is filled
 * by typing or through the search dialog behind its plus button. Leaving the box turns its text
 * into the _portador entity. Confirming runs that lookup again, checks both fields, asks for
 * confirmation and closes the dialog with the result.
 */
using System;
using System.Windows.Forms;
using Zalneren.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using Zalneren.Forms.Util;
using System.Transactions;
using Zalneren.Forms.Controls;
using Zalneren.Component.Infra.Util;
using Zalneren.Forms.Properties;
using Zalneren.BLL;

namespace Zalneren.Forms.Forms.Rotina
{
    public partial class FormRotHonAlterarPortadorFinanceiro : Zalneren.Forms.FormBase
    {
        /// <summary>
        /// Contract handle sent to the update; nothing in this class assigns it, so it must be set
        /// before Confirm is clicked.
        /// </summary>
        public int _handleContrato;
        /// <summary>
        /// Agent found by the last lookup, or null when the text matched none; its Handle is the
        /// value saved.
        /// </summary>
        private Entity.Portadores _portador;
        public FormRotHonAlterarPortadorFinanceiro()
        {
            InitializeComponent();
        }

        private void FormRotHonAlterarPortadorFinanceiro_Shown(object sender, EventArgs e)
        {
            // Sets the starting due date to the current date each time the form is shown.
            this.edtVencimentoInicial.DateTime = DateTimeUtil.GetDataAtual();
        }

        private void lkpPortador_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (Forms.Pesquisa.FormPesPortador frm = new Forms.Pesquisa.FormPesPortador())
                {
                    frm.ShowDialog();
                    // The name column of the chosen row is used only when the search form did not
                    // set donotlookup; otherwise the box text is left as it was.
                    object value = !frm.donotlookup ? frm.GetValueSelectedByFieldName("nome") : null;
                    if (value != null)
                        this.lkpPortador.Text = value != null ? value.ToString() : "";
                }
                this.lkpPortador.Focus();
            }
            else if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                // Clearing sets the stored handle to 0 along with the value, the same state Leave
                // leaves behind when nothing matches.
                lkpPortador.Tag = 0;
                lkpPortador.EditValue = null;
            }
        }

        private void lkpPortador_Leave(object sender, EventArgs e)
        {
            _portador = new LookupPortadores().LookupPortadoresHandleNome<Entity.Portadores>(lkpPortador, "Handle_Nome");
            lkpPortador.Tag = _portador != null ? _portador.Handle : 0;
            // Replaces the text with the entity's display form, or empties it when nothing
            // matched. An unmatched entry then fails the required-field check in ValidarCampos.
            lkpPortador.Text = _portador != null ? _portador.Handle_Nome : "";
        }

        private Boolean ValidarCampos()
        {
            if (string.IsNullOrEmpty(lkpPortador.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Portador"));
                lkpPortador.Focus();
                return false;
            }

            // The date editor accepts null input, so the user can clear the default date.
            if (string.IsNullOrEmpty(edtVencimentoInicial.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Data Vencimento"));
                edtVencimentoInicial.Focus();
                return false;
            }
                        

            return true;
        }

        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            // Runs the lookup again so _portador matches the current text, even if Leave has not
            // fired since the last edit.
            lkpPortador_Leave(lkpPortador, EventArgs.Empty);
            if (ValidarCampos())
            {
                if (ControlMessage.ShowMessageConfirmation("Confirma alteração do Portador nos Financeiros do Contrato ?"))
                {
                    try
                    {
                        // The agent handle comes from _portador, which the lookup in
                        // lkpPortador_Leave resolves from the current text before validation.
                        // Any exception is shown to the user and the dialog closes as
                        // Cancel.
                        new HonorariosBLL().setAtualizarPortadorNoFinanceiro(_handleContrato, _portador.Handle, edtVencimentoInicial.DateTime, GlobalUsuario.Usuario.Login);
                        ControlMessage.ShowMessage(Properties.ResourceMessage.ProcessoExecutadoComSucesso);
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                    catch (Exception ex)
                    {
                        ControlMessage.ShowMessageError(ex.Message);
                        // An error also closes the form, reporting Cancel instead of leaving it
                        // open for another try.
                        DialogResult = DialogResult.Cancel;
                        Close();
                    }
                }
            }
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
