/*
 * Modal dialog that collects two note types, one for the order and one alternative, before an
 * order is invoiced. The public fields tipoNota_Pedido and tipoNota_Alternativo can be preset to
 * preselect values. On Shown, each positive handle is loaded and its Handle_Descricao is shown in
 * the matching combo. The ellipsis button or F5 opens a search whose chosen handle is written into
 * the combo. On Validated, the text is resolved into a description and a handle. Confirmar closes
 * with OK only after ValidarCampos passes, while Sair closes with Cancel.
 */
using System;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

using Zalneren.Entity;
using Zalneren.BLL;
using Zalneren.Forms.Util;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Properties;

namespace Zalneren.Forms.Forms.Rotina
{
    public partial class FormRotFaturarPedido : FormBase
    {
        /// <summary>
        /// Handle of the chosen order note type, with 0 meaning none. A value set before the form
        /// is shown is displayed in Shown, and the Validated handler overwrites it.
        /// </summary>
        public int tipoNota_Pedido; //Tipo nota lida no formRotFaturarPedido
        public int tipoNota_Alternativo; //Tipo nota lida no formRotFaturarPedido

        public FormRotFaturarPedido()
        {
            InitializeComponent();
        }

        private void lkpTipoNotaPedido_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Only the ellipsis button opens the search; the combo button keeps its normal
            // dropdown behaviour.
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                using (Zalneren.Forms.Forms.Pesquisa.FormPesTipoNota form = new Zalneren.Forms.Forms.Pesquisa.FormPesTipoNota())
                {
                    form.filtrarMostra = true;
                    form.ShowDialog();
                    // A dismissed search (donotlookup) clears the text. Otherwise the selected
                    // row's handle becomes the text, which lkpTipoNotaPedido_Validated later turns
                    // into a description and a handle.
                    lkpTipoNotaPedido.Text = (form.donotlookup) ? "" : (form.GetValueSelectedByFieldName("handle") ?? "").ToString();
                }
                lkpTipoNotaPedido.Focus();
            }
        }

        private void lkpTipoNotaAlternativo_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                using (Zalneren.Forms.Forms.Pesquisa.FormPesTipoNota form = new Zalneren.Forms.Forms.Pesquisa.FormPesTipoNota())
                {
                    form.filtrarMostra = true;
                    form.ShowDialog();
                    lkpTipoNotaAlternativo.Text = (form.donotlookup) ? "" : (form.GetValueSelectedByFieldName("handle") ?? "").ToString();
                }
                lkpTipoNotaAlternativo.Focus();
            }
        }

        private void lkpTipoNotaPedido_Validated(object sender, EventArgs e)
        {
            // A disabled or read-only combo is not looked up, so its text and handle stay
            // unchanged.
            if (lkpTipoNotaPedido.Enabled && !lkpTipoNotaPedido.Properties.ReadOnly)
            {
                Tiponota tiponota = new LookupTipoNota().LookupTipoNotaHandleDescricao<Tiponota>(lkpTipoNotaPedido, "Handle_Descricao");
                lkpTipoNotaPedido.Text = (tiponota != null) ? tiponota.Handle_Descricao : "";
                // Text that resolves to no note type clears both the text and the handle back to
                // 0.
                tipoNota_Pedido = (tiponota != null) ? tiponota.Handle : 0;
            }
        }

        private void lkpTipoNotaAlternativo_Validated(object sender, EventArgs e)
        {
            if (lkpTipoNotaAlternativo.Enabled && !lkpTipoNotaAlternativo.Properties.ReadOnly)
            {
                Tiponota tiponota = new LookupTipoNota().LookupTipoNotaHandleDescricao<Tiponota>(lkpTipoNotaAlternativo, "Handle_Descricao");
                lkpTipoNotaAlternativo.Text = (tiponota != null) ? tiponota.Handle_Descricao : "";
                tipoNota_Alternativo = (tiponota != null) ? tiponota.Handle : 0;
            }
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            if (ValidarCampos())
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private Boolean ValidarCampos()
        {
            // TabStop decides whether a combo takes part in validation; only the order type is
            // required.
            if (lkpTipoNotaPedido.TabStop && string.IsNullOrEmpty(lkpTipoNotaPedido.Text))
            {
                ControlMessage.ShowMessage(string.Format(Zalneren.Forms.Properties.ResourceMessage.CampoObrigatorio, "Tipo Nota (Pedido)"));
                if (lkpTipoNotaPedido.CanFocus) lkpTipoNotaPedido.Focus();
                return false;
            }
            else if (lkpTipoNotaPedido.TabStop && lkpTipoNotaAlternativo.TabStop && (lkpTipoNotaPedido.Text == lkpTipoNotaAlternativo.Text))
            {
                // The check compares the displayed texts. An empty alternative differs from a
                // filled order text, so it passes.
                ControlMessage.ShowMessage("Os tipos de notas devem ser diferentes.");
                if (lkpTipoNotaAlternativo.CanFocus) lkpTipoNotaAlternativo.Focus();
                return false;
            }
            return true;
        }

        private void FormRotFaturarPedido_Shown(object sender, EventArgs e)
        {
            // A handle of 0 or less shows an empty combo instead of calling LoadTipoNota.
            lkpTipoNotaPedido.Text = tipoNota_Pedido > 0 ? new TipoNotaBLL().LoadTipoNota(tipoNota_Pedido).Handle_Descricao : "";
            lkpTipoNotaAlternativo.Text = tipoNota_Alternativo > 0 ? new TipoNotaBLL().LoadTipoNota(tipoNota_Alternativo).Handle_Descricao : "";
        }
    }
}
