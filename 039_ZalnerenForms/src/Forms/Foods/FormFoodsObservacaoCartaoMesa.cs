/*
 * Dialog that collects a short observation for a card or table; the caller sets _modeloLancamento
 * before showing it, then reads DialogResult: OK from save or F3, Cancel from exit or F6.
 */
#region Imports

using DevExpress.XtraEditors;
using Zalneren.Forms.Properties;
using System;
using System.Windows.Forms;

#endregion

namespace Zalneren.Forms.Forms.Foods
{
    public partial class FormFoodsObservacaoCartaoMesa : FormBase
    {
        /// <summary>
        /// Checked only when the form is shown and must equal "Cartão" exactly; any other value,
        /// null included, labels the field as a table.
        /// </summary>
        public string _modeloLancamento;

        #region Construtor

        public FormFoodsObservacaoCartaoMesa()
        {
            InitializeComponent();
        }

        #endregion

        #region Eventos

        private void FormFoodsObservacaoCartaoMesa_Shown(object sender, EventArgs e)
        {
            if(_modeloLancamento == "Cartão")
                lblCartaoMesa.Text = "Cartão :";
            else
                lblCartaoMesa.Text = "Mesa :";

            // Input starts in the observation box so typing can begin at once.
            edtObservacao.Focus();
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

        private void FormFoodsObservacaoCartaoMesa_KeyDown(object sender, KeyEventArgs e)
        {
            // F3 and F6 match the button captions, and each moves focus to its button before
            // running the same handler.
            if (e.KeyCode == Keys.F3)
            {
                btnSalvar.Focus();
                btnSalvar_Click(sender, e);
            }

            if (e.KeyCode == Keys.F6)
            {
                btnSair.Focus();
                btnSair_Click(sender, e);
            }
        }
        #endregion

    }
}
