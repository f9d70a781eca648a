/*
 * Lets the user pick a new status and a reason for one OS, then saves the change. The caller sets
 * `_handleOS` and `_StatusAtual` before showing the form; `Shown` puts the current status into the
 * read-only box. Confirm runs `ValidarCampos` first and only then calls `setarStatus`; the caller
 * reads the outcome from `DialogResult`.
 */
using Zalneren.Forms.Controls;
using Nucleo.Forms.Util;
using Zalneren.BLL;
using Zalneren.Entity;
using System;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Rotina
{
    public partial class FormRotAlterarStatusOs : FormBase
    {
        public int _handleOS { get; set; }
        /// <summary>
        /// Read only in the `Shown` handler, so it must be assigned before the form is shown.
        /// </summary>
        public string _StatusAtual { get; set; }

        public FormRotAlterarStatusOs()
        {
            InitializeComponent();
            // The lookup shows each status's `Descricao` and returns its `Handle` as the edit
            // value.
            lkpStatusNovo.SetDataSource<OsStatus>(new OsBLL().ListOsStatusPermiteManut(), "Descricao", "Handle");
        }

        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            if (ValidarCampos())
            {
                try
                {
                    // The selected lookup value is sent as the new status, together with the
                    // logged-in user's login and the reason text.
                    new OsBLL().setarStatus(_handleOS, (int)lkpStatusNovo.EditValue, GlobalUsuario.Usuario.Login, edtMotivo.Text);

                    DialogResult = DialogResult.OK;
                    Close();
                }
                catch (Exception erro)
                {
                    // A failed save still closes the form, but with `Cancel`, so the caller can
                    // tell it apart from `OK`.
                    ControlMessage.ShowMessageError(erro.Message);

                    DialogResult = DialogResult.Cancel;
                    Close();
                }
            }
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private bool ValidarCampos()
        {
            if (lkpStatusNovo.EditValue == null || lkpStatusNovo.EditValue.ToString() == "")
            {
                ControlMessage.ShowMessage(string.Format(Properties.ResourceMessage.CampoObrigatorio, "Novo Status"));
                if (lkpStatusNovo.CanFocus) lkpStatusNovo.Focus();
                return false;
            }
            else if (edtStatusAtual.Text == lkpStatusNovo.Text)
            {
                ControlMessage.ShowMessage("O Novo Status não pode ser igual ao Status Atual.");
                if (lkpStatusNovo.CanFocus) lkpStatusNovo.Focus();
                return false;
            }
            else if (edtMotivo.EditValue == null || edtMotivo.EditValue.ToString() == "")
            {
                ControlMessage.ShowMessage(string.Format(Properties.ResourceMessage.CampoObrigatorio, "Motivo"));
                if (edtMotivo.CanFocus) edtMotivo.Focus();
                return false;
            }
            return true;
        }

        private void FormRotAlterarStatusOs_Shown(object sender, EventArgs e)
        {
            edtStatusAtual.Text = _StatusAtual;
        }
    }
}
