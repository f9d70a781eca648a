using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Zalneren.Forms.Forms.Util
{
    /// <summary>
    /// Stand-in for the card-terminal (TEF) payment dialog of a note (_handlenota): the terminal is
    /// a device this machine does not have, so the dialog says the payment was not made and ends
    /// with Cancel, as a refused payment does (the storefront then reloads the order as suspended).
    /// </summary>
    public class FormUtilTefPagamento : FormBase
    {
        public int _handlenota;

        public FormUtilTefPagamento()
        {
            Text = "Pagamento TEF";
            ClientSize = new System.Drawing.Size(360, 110);
            StartPosition = FormStartPosition.CenterParent;
            var lbl = new LabelControl { Dock = DockStyle.Fill, Text = "Terminal de pagamento (TEF) não disponível.\nO pagamento não foi efetuado." };
            var btnSair = new SimpleButton { Text = "Sair", Dock = DockStyle.Bottom, DialogResult = DialogResult.Cancel };
            Controls.Add(lbl);
            Controls.Add(btnSair);
            CancelButton = btnSair;
        }
    }
}
