/*
 * Modal dialog for typing an order note into a memo capped at 360 characters. Saving closes it
 * with OK and cancelling closes it with Cancel, and the text stays in the public edtObservacao. F3
 * and F6 call the same handlers as the Save and Exit buttons. The virtual keyboard button is shown
 * only if modoTouch is true when the form appears.
 */
using System;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using Zalneren.Forms.Util;
using Zalneren.Forms.Forms;

namespace Zalneren.Forms.Forms.Foods
{
    public partial class FormFoodsObservacaoPedido : FormBase
    {
        public FormFoodsObservacaoPedido()
        {
            InitializeComponent();
        }

        private void FormFoodsObservacaoPedido_Shown(object sender, EventArgs e)
        {
            this.btnTecladoVirtual.Visible = modoTouch;
            this.edtObservacao.Focus();
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnSair_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void FormFoodsObservacaoPedido_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                this.btnSalvar.Focus();
                this.btnSalvar_Click(sender, e);
            }

            if (e.KeyCode == Keys.F6)
            {
                this.btnSair.Focus();
                this.btnSair_Click(sender, e);
            }
        }

        private void btnTecladoVirtual_Click(object sender, EventArgs e)
        {
            // Focus goes back to the memo before the keyboard opens, so the keys typed on it land
            // in the note.
            this.edtObservacao.Focus();
            SistemasExternos cSistExterno = new SistemasExternos();
            cSistExterno.AbrirTecladoVirtual();
        }
    }
}
