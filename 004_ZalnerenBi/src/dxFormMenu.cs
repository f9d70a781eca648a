using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Zalneren.Bi.Dashboard;
using Zalneren.Bi.Infra;

namespace Zalneren.Bi
{
    /// <summary>
    /// Main window of the BI program: opens the dashboards as MDI children.
    /// </summary>
    public class dxFormMenu : XtraForm
    {
        public dxFormMenu()
        {
            var menu = new MenuStrip();
            var dashboards = new ToolStripMenuItem("Dashboards");
            dashboards.DropDownItems.Add("DRE", null, (s, e) => Abrir(new FormTreeViewDre()));
            dashboards.DropDownItems.Add("Fluxo de Caixa", null, (s, e) => Abrir(new FormTreeViewFluxo()));
            dashboards.DropDownItems.Add("DRE por Processo", null, (s, e) => Abrir(new FormGridDreProcesso()));
            var sair = new ToolStripMenuItem("Sair", null, (s, e) => Close());
            menu.Items.AddRange(new ToolStripItem[] { dashboards, sair });
            MainMenuStrip = menu;
            Controls.Add(menu);
            IsMdiContainer = true;
            Name = "dxFormMenu";
            Text = "Zalneren BI";
            WindowState = FormWindowState.Maximized;
            ClientSize = new Size(1024, 700);
        }

        private void Abrir(Form form)
        {
            try
            {
                form.MdiParent = this;
                form.WindowState = FormWindowState.Maximized;
                form.Show();
            }
            catch (Exception ex)
            {
                ControlMessage.ShowMessageException(ex);
            }
        }
    }
}
