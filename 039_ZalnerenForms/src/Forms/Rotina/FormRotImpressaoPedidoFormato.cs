using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;

namespace Zalneren.Forms.Forms.Rotina
{
    /// <summary>
    /// Printer and format of an order print (missing from the first commit), the order's twin of
    /// FormRotImpressaoNotaFormato: lkpImpressora holds the printer path, lkpFormato the format with
    /// its handle in Tag; OK only when both are filled.
    /// </summary>
    public class FormRotImpressaoPedidoFormato : FormUtil
    {
        public ComboBoxEdit lkpImpressora;
        public ComboBoxEdit lkpFormato;
        private SimpleButton btnConfirmar;

        public FormRotImpressaoPedidoFormato()
        {
            Text = "Impressão de Pedido";
            ClientSize = new Size(480, 120);
            panelControlPrincipal.TabIndex = 0;
            lkpImpressora = CriarLookup("Impressora :", 20);
            lkpImpressora.ButtonClick += lkpImpressora_ButtonClick;
            lkpImpressora.Leave += lkpImpressora_Leave;
            lkpFormato = CriarLookup("Formato :", 48);
            lkpFormato.ButtonClick += lkpFormato_ButtonClick;
            lkpFormato.Leave += lkpFormato_Leave;
            btnConfirmar = new SimpleButton { Text = "&Confirmar", Size = new Size(80, 26), Dock = DockStyle.Right };
            btnConfirmar.Click += btnConfirmar_Click;
            panelControlBarra.Controls.Add(btnConfirmar);
        }

        private ComboBoxEdit CriarLookup(string rotulo, int top)
        {
            panelControlPrincipal.Controls.Add(new LabelControl { Text = rotulo, Location = new Point(10, top + 4) });
            var edit = new ComboBoxEdit { Location = new Point(78, top), Size = new Size(389, 20) };
            edit.Properties.Buttons.AddRange(new[] {
                new EditorButton(ButtonPredefines.Combo),
                new EditorButton(ButtonPredefines.Plus, "", -1, true, true, false, ImageLocation.MiddleCenter, null, new KeyShortcut(Keys.F5)),
                new EditorButton(ButtonPredefines.Delete, "", -1, true, true, false, ImageLocation.MiddleCenter, null, new KeyShortcut(Keys.Delete)) });
            panelControlPrincipal.Controls.Add(edit);
            return edit;
        }

        private void lkpImpressora_Leave(object sender, EventArgs e)
        {
            Impressoras impressora = new LookupImpressora().LookupImpressorasHandleCaminho<Impressoras>(lkpImpressora, "Caminho");
            if (impressora != null)
            {
                lkpImpressora.Text = impressora.Caminho;
                lkpImpressora.Tag = impressora.Handle;
            }
        }

        private void lkpImpressora_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                using (FormPesImpressoras formLookup = new FormPesImpressoras())
                {
                    formLookup.ShowDialog();
                    var handle = !formLookup.donotlookup ? formLookup.GetValueSelectedByFieldName("handle") : null;
                    if (handle != null)
                        lkpImpressora.Text = handle.ToString();
                }
                lkpImpressora.Focus();
            }
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                lkpImpressora.EditValue = null;
                lkpImpressora.Tag = null;
            }
        }

        private void lkpFormato_Leave(object sender, EventArgs e)
        {
            Fmtpedido formato = new LookupFormatoPedido().LookupFormatoPedidoHandleDescricao<Fmtpedido>(lkpFormato, "Handle_Descricao");
            if (formato != null)
            {
                lkpFormato.Text = formato.Handle_Descricao;
                lkpFormato.Tag = formato.Handle;
            }
        }

        private void lkpFormato_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                using (FormPesFmtPedido formLookup = new FormPesFmtPedido())
                {
                    formLookup.ShowDialog();
                    var handle = !formLookup.donotlookup ? formLookup.GetValueSelectedByFieldName("handle") : null;
                    if (handle != null)
                        lkpFormato.Text = handle.ToString();
                }
                lkpFormato.Focus();
            }
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                lkpFormato.EditValue = null;
                lkpFormato.Tag = null;
            }
        }

        private bool ValidarCampos()
        {
            if (string.IsNullOrEmpty(lkpImpressora.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Impressora"));
                if (lkpImpressora.CanFocus)
                    lkpImpressora.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(lkpFormato.Text) || !(lkpFormato.Tag is int))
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
                DialogResult = DialogResult.OK;
        }
    }
}
