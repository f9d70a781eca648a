/*
 * Asks what to do with a reserved table and closes with a DialogResult naming the choice: OK to
 * open it, Yes to consult the reservation, Cancel to leave.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Zalneren.Forms.Forms.Foods
{
    public partial class FormFoodsReservarMesaOperacao : FormBase
    {
        public FormFoodsReservarMesaOperacao()
        {
            InitializeComponent();
        }

        #region Eventos

        private void btnAbrirMesa_Click(object sender, EventArgs e)
        {
            // OK and Yes mean different actions, so callers must tell them apart.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnConsultarReserva_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Yes;
            Close();
        }

        private void btnSair_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// F3, F5 and F6 move focus to their button and then call its handler; other keys do
        /// nothing here.
        /// </summary>
        private void FormFoodsReservarMesaOperacao_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                btnAbrirMesa.Focus();
                btnAbrirMesa_Click(sender, e);
            }

            if (e.KeyCode == Keys.F5)
            {
                btnConsultarReserva.Focus();
                btnConsultarReserva_Click(sender, e);
            }

            if (e.KeyCode == Keys.F6)
            {
                btnSair.Focus();
                btnSair_Click(sender, e);
            }
        }

        /// <summary>
        /// Focus starts on the open-table button.
        /// </summary>
        private void FormFoodsReservarMesaOperacao_Shown(object sender, EventArgs e)
        {
            btnAbrirMesa.Focus();
        }

        #endregion
    }
}
