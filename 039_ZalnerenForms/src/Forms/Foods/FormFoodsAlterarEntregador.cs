/*
 * Lets the user replace the delivery carrier recorded on one order. The caller sets _pedido before
 * showing the form, and Shown displays that order's current carrier name. A new carrier is typed
 * or picked through the search opened by the combo's Plus button (F5), and leaving the combo
 * resolves the text into _transportadora. Saving, by button or F3, refuses an unchanged name,
 * passes order, carrier and login to FoodsBLL, then closes with OK, or with Cancel if that call
 * throws.
 */
using DevExpress.Printing.Core;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Util;
using System;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Foods
{
    public partial class FormFoodsAlterarEntregador : FormBase
    {
        #region Propriedades
        /// <summary>
        /// Public so the caller can assign it before showing the form, since Shown reads it without
        /// a null check.
        /// </summary>
        public GPedidos _pedido;
        /// <summary>
        /// Set by the combo's Leave handler, null when the text matches no record; this is the
        /// value sent on save.
        /// </summary>
        private Transportadoras _transportadora;
        #endregion

        public FormFoodsAlterarEntregador()
        {
            InitializeComponent();
        }

        private void FormFoodsAlterarEntregador_Shown(object sender, EventArgs e)
        {
            edtEntregadorAtual.Text = _pedido.TraHandle != null ? _pedido.TraHandle.Handle_Nome : "";
            lkpEntregadorNovo.Focus();
        }

        #region Ações no Form

        private bool ValidarCampos()
        {
            // Compares display text only, so it relies on Leave having rewritten the combo to the
            // resolved name. Example: no current carrier and an unresolved entry both give empty
            // text, so the save is refused.
            if (edtEntregadorAtual.Text == lkpEntregadorNovo.Text)
            {
                ControlMessage.ShowMessage("O Novo Entregador não pode ser igual ao Entregador Atual.");
                if (lkpEntregadorNovo.CanFocus)
                {
                    lkpEntregadorNovo.Focus();
                }
                return false;
            }
            else
                return true;
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            if(ValidarCampos())
            {
                try
                {
                    var pedidoBLL = new FoodsBLL();
                    pedidoBLL.AtualizarTransportadoraPedido(_pedido, _transportadora, GlobalUsuario.Usuario.Login);
                    
                    this.DialogResult = DialogResult.OK;
                    Close();
                }
                catch (Exception exc)
                {
                    ControlMessage.ShowMessageError(exc.Message);
                    this.DialogResult = DialogResult.Cancel;
                    Close();
                }
            }
        }

        private void btnSair_Click(object sender, EventArgs e)
	    {
            Close();
        }

        private void FormFoodsAlterarEntregador_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                // Focusing the button first moves focus off the combo, so its Leave handler
                // resolves _transportadora before the save runs.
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
        
        private void lkpEntregadorNovo_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (FormPesTransportadora lux = new FormPesTransportadora())
                {
                    lux._TextoTelaTransportadora = "Entregador";
                    lux.ShowDialog();

                    // The chosen row's handle field is copied only when donotlookup is false;
                    // otherwise the combo keeps its text.
                    var valor = (!lux.donotlookup) ? lux.GetValueSelectedByFieldName("handle") : null;

                    if (valor != null)
                        lkpEntregadorNovo.Text = valor.ToString();
                }
                lkpEntregadorNovo.Focus();
            }
        }

        private void lkpEntregadorNovo_Leave(object sender, EventArgs e)
        {
            // Looks the text up by Handle_Nome, then rewrites the combo to the found name or
            // clears it, keeping the text and _transportadora in step.
            _transportadora = LookupTransportadoras.Lookup<Transportadoras>(lkpEntregadorNovo, "Handle_Nome");
			lkpEntregadorNovo.Text = (_transportadora != null) ? _transportadora.Handle_Nome : "";
        }        
    }
}
