using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Zalneren.Forms
{
    /// <summary>
    /// Base of the report screens (missing from the first commit; members from its screens'
    /// designers): the filters go in panelControl3 inside panelControl5, and the bottom bar
    /// (panel1) holds Visualizar, whose Click the screen handles, and Fechar, which closes it.
    /// </summary>
    public class FormRelBase : FormBase
    {
        protected PanelControl panelControl5;
        protected PanelControl panelControl3;
        protected PanelControl panel1;
        protected SimpleButton btnVisualizar;
        protected SimpleButton btnFechar;

        public FormRelBase()
        {
            panelControl5 = new PanelControl { Dock = DockStyle.Fill };
            panelControl3 = new PanelControl { Dock = DockStyle.Fill };
            panel1 = new PanelControl { Dock = DockStyle.Bottom, Height = 36 };
            btnVisualizar = new SimpleButton { Text = "&Visualizar", Dock = DockStyle.Right, Width = 80 };
            btnFechar = new SimpleButton { Text = "&Fechar", Dock = DockStyle.Right, Width = 80 };
            btnFechar.Click += (s, e) => Close();
            panel1.Controls.Add(btnVisualizar);
            panel1.Controls.Add(btnFechar);
            panelControl5.Controls.Add(panelControl3);
            panelControl5.Controls.Add(panel1);
            Controls.Add(panelControl5);
        }
    }
}
