using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Zalneren.Forms.Util
{
    /// <summary>
    /// Background window of the main window's MDI area (missing from the first commit; members from
    /// FormMain's calls): shows the footer image when the installation has one.
    /// </summary>
    public class FormLogo : XtraForm
    {
        private readonly PictureBox pictureBox = new PictureBox();
        private readonly Panel panelBotton = new Panel();

        public FormLogo()
        {
            FormBorderStyle = FormBorderStyle.None;
            ControlBox = false;
            ShowIcon = false;
            Text = "";
            WindowState = FormWindowState.Maximized;
            panelBotton.Dock = DockStyle.Bottom;
            panelBotton.Height = 120;
            pictureBox.Dock = DockStyle.Fill;
            pictureBox.SizeMode = PictureBoxSizeMode.Zoom;
            panelBotton.Controls.Add(pictureBox);
            Controls.Add(panelBotton);
        }

        public void SetImage(string arquivo)
        {
            pictureBox.Image = Image.FromFile(arquivo);
        }

        public void SetPanelBotton(bool visivel)
        {
            panelBotton.Visible = visivel;
        }
    }
}
