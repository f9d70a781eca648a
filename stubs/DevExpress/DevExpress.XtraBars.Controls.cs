// Stand-in for DevExpress.XtraBars.Controls, written from the project's calls (not the vendor's code).
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Controls
{
    /// <summary>The strip that shows a bar's links inside a BarDockControl.</summary>
    public partial class DockedBarControl : ToolStrip
    {
        public DockedBarControl() { Dock = DockStyle.Fill; GripStyle = ToolStripGripStyle.Hidden; }
        public BarManager Manager { get; internal set; }
        public Bar Bar { get; internal set; }

        ToolStripItem keyboardItem;
        /// <summary>The item chosen in keyboard mode, drawn as chosen by the strip (a selected ToolStrip item has no way back but a click).</summary>
        internal ToolStripItem KeyboardItem { get { return keyboardItem; } set { keyboardItem = value; Invalidate(); } }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (keyboardItem == null || keyboardItem.Owner != this) return;
            var r = keyboardItem.Bounds;
            r.Width--; r.Height--;
            using (var b = new SolidBrush(Color.FromArgb(60, SystemColors.Highlight))) e.Graphics.FillRectangle(b, r);
            e.Graphics.DrawRectangle(SystemPens.Highlight, r);
        }
    }

    /// <summary>
    /// A form's main menu by keyboard: Alt pressed and released with no other key or click between, or F10 (off its screens), selects its first
    /// menu; Left/Right move along the menus, Down/Up/Enter open one (its items then take the keys as any open menu's do: arrows,
    /// Enter, Esc), Enter clicks an item with no menu, Esc, Alt or F10 leave. The keys reach the form's screens only out of this mode.
    /// </summary>
    internal class MainMenuKeyboard : IMessageFilter
    {
        const int KeyDown = 0x100, KeyUp = 0x101, SysKeyDown = 0x104, SysKeyUp = 0x105, SysChar = 0x106;
        readonly Form form;
        readonly Func<DockedBarControl> strip;
        DockedBarControl active;
        bool altAlone;

        public MainMenuKeyboard(Form form, Func<DockedBarControl> strip) { this.form = form; this.strip = strip; }

        public bool PreFilterMessage(ref Message m)
        {
            if (m.Msg == 0x201 || m.Msg == 0x204 || m.Msg == 0x207) { altAlone = false; Leave(); return false; }
            var control = Control.FromHandle(m.HWnd);
            if (m.Msg < KeyDown || m.Msg > SysChar || control?.TopLevelControl != form) return false;
            var key = (Keys)m.WParam.ToInt32() & Keys.KeyCode;
            bool down = m.Msg == KeyDown || m.Msg == SysKeyDown, up = m.Msg == KeyUp || m.Msg == SysKeyUp;
            if (active != null && !active.Visible) Leave();
            // With one of its menus open (the mouse opened it), Alt closes it as it closes any open menu.
            // F10 on a screen inside the form (an MDI child) is that screen's key; the menu takes it where the form itself has the focus.
            if (down) { altAlone = key == Keys.Menu && !Opened(); if (key == Keys.F10 && Control.ModifierKeys == Keys.None && !Opened() && (active != null || control.FindForm() == form)) { if (active == null) Enter(); else Leave(); return true; } }
            if (up && key == Keys.Menu && altAlone) { altAlone = false; if (active == null) Enter(); else Leave(); return true; }
            if (active == null) return false;
            if (down) Press(key);
            return true;
        }

        void Enter()
        {
            var s = strip();
            if (s == null || !s.Visible || !form.Enabled || Items(s).Length == 0) return;
            active = s;
            active.KeyboardItem = Items(s)[0];
        }

        void Leave()
        {
            if (active == null) return;
            active.KeyboardItem = null;
            active = null;
        }

        bool Opened() { var s = strip(); return s != null && s.Items.OfType<ToolStripDropDownItem>().Any(d => d.HasDropDownItems && d.DropDown.Visible); }

        ToolStripItem[] Items(ToolStrip s) { return s.Items.Cast<ToolStripItem>().Where(i => i.Available && !(i is ToolStripSeparator)).ToArray(); }

        void Press(Keys key)
        {
            var items = Items(active);
            var current = active.KeyboardItem;
            switch (key)
            {
                case Keys.Escape: Leave(); break;
                case Keys.Left: case Keys.Right:
                    if (items.Length > 0) active.KeyboardItem = items[((Array.IndexOf(items, current) + (key == Keys.Right ? 1 : -1)) % items.Length + items.Length) % items.Length];
                    break;
                case Keys.Down: case Keys.Up: case Keys.Return:
                    var d = current as ToolStripDropDownItem;
                    bool menu = d != null && d.HasDropDownItems;
                    if (current == null || !current.Enabled || !menu && key != Keys.Return) break;
                    Leave();
                    if (menu)
                    {
                        d.ShowDropDown();
                        d.DropDown.Items.Cast<ToolStripItem>().FirstOrDefault(i => i.Available && !(i is ToolStripSeparator))?.Select();
                    }
                    else if (key == Keys.Return) current.PerformClick();
                    break;
            }
        }
    }
}
