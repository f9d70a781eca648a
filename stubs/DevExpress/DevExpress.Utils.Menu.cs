// Stand-in for DevExpress.Utils.Menu, written from the project's calls (not the vendor's code).
// A menu item (caption, tag, click) and a popup menu shown as a System.Windows.Forms.ContextMenuStrip.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils.Menu
{
    public partial class DXMenuItem
    {
        public DXMenuItem() { }
        public DXMenuItem(string caption) { Caption = caption; }
        public DXMenuItem(string caption, EventHandler click) : this(caption) { if (click != null) Click += click; }
        public string Caption { get; set; }
        public object Tag { get; set; }
        public bool BeginGroup { get; set; }
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public event EventHandler Click;

        /// <summary>Lets a menu shown for the item (a popup menu, a TreeList node menu) run its Click.</summary>
        internal void RaiseClick() { Click?.Invoke(this, EventArgs.Empty); }
    }

    public partial class DXPopupMenu
    {
        public List<DXMenuItem> Items { get; } = new List<DXMenuItem>();
        public string Caption { get; set; }

        /// <summary>Shows the items in a context menu at a point of a control; the chosen item's Click runs.</summary>
        public void Show(Control control, Point point) { ShowItems(Items, control, point); }

        internal static void ShowItems(IEnumerable<DXMenuItem> items, Control control, Point point)
        {
            var strip = new ContextMenuStrip();
            foreach (var item in items)
            {
                if (!item.Visible) continue;
                if (item.BeginGroup && strip.Items.Count > 0) strip.Items.Add(new ToolStripSeparator());
                var dx = item;
                var mi = new ToolStripMenuItem(item.Caption) { Enabled = item.Enabled };
                mi.Click += (s, e) => dx.RaiseClick();
                strip.Items.Add(mi);
            }
            strip.Show(control, point);
        }
    }
}
