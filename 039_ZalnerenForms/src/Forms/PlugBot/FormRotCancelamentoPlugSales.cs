using System.Windows.Forms;
using DevExpress.XtraEditors;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Properties;

namespace Zalneren.Forms.Forms.PlugBot
{
    /// <summary>Asks the reason (_Motivocanc) the PlugSales orders are rejected with; OK only with a reason.</summary>
    public class FormRotCancelamentoPlugSales : FormBase
    {
        public string _Motivocanc;

        public FormRotCancelamentoPlugSales()
        {
            Text = "Motivo do Cancelamento";
            ClientSize = new System.Drawing.Size(400, 160);
            StartPosition = FormStartPosition.CenterParent;
            var edtMotivo = new MemoEdit { Dock = DockStyle.Fill };
            var btnConfirmar = new SimpleButton { Text = "Confirmar", Dock = DockStyle.Bottom };
            Controls.Add(edtMotivo);
            Controls.Add(btnConfirmar);
            btnConfirmar.Click += (s, e) =>
            {
                if (string.IsNullOrWhiteSpace(edtMotivo.Text))
                {
                    ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Motivo"));
                    return;
                }
                _Motivocanc = edtMotivo.Text;
                DialogResult = DialogResult.OK;
                Close();
            };
        }
    }
}
