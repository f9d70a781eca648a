using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Properties;

namespace Zalneren.Forms.Forms.Foods
{
    /// <summary>
    /// Asks the reason before an order item is deleted or cancelled (the caller sets the title and
    /// runs the operation with lkpMotivo.Text). It ends with OK only when a reason is filled in.
    /// </summary>
    public class FormFoodsPedidoItemCancelamento : FormBase
    {
        public TempPedidosItem _tempPedidosItem;
        public ComboBoxEdit lkpMotivo = new ComboBoxEdit { Dock = DockStyle.Top };
        private readonly LabelControl lblItem = new LabelControl { Dock = DockStyle.Top };
        private readonly SimpleButton btnSalvar = new SimpleButton { Text = "Confirmar (F3)", Dock = DockStyle.Right, Width = 120 };
        private readonly SimpleButton btnSair = new SimpleButton { Text = "Sair", Dock = DockStyle.Right, Width = 90 };

        public FormFoodsPedidoItemCancelamento()
        {
            ClientSize = new System.Drawing.Size(420, 130);
            StartPosition = FormStartPosition.CenterParent;
            KeyPreview = true;
            var barra = new PanelControl { Dock = DockStyle.Bottom, Height = 36 };
            barra.Controls.Add(btnSalvar);
            barra.Controls.Add(btnSair);
            Controls.Add(lkpMotivo);
            Controls.Add(new LabelControl { Text = "Motivo", Dock = DockStyle.Top });
            Controls.Add(lblItem);
            Controls.Add(barra);
            btnSalvar.Click += btnSalvar_Click;
            btnSair.Click += (s, e) => { DialogResult = DialogResult.Cancel; Close(); };
            KeyDown += (s, e) => { if (e.KeyCode == Keys.F3) btnSalvar_Click(s, e); };
            Shown += (s, e) =>
            {
                if (_tempPedidosItem != null)
                    lblItem.Text = string.Format("Item: {0}", _tempPedidosItem.IteHandle != null ? _tempPedidosItem.IteHandle.Descricao : "");
                lkpMotivo.Focus();
            };
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(lkpMotivo.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Motivo"));
                lkpMotivo.Focus();
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
