// Stand-in for DevExpress.XtraBars.Controls, written from the project's calls (not the vendor's code).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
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
    /// A form's main menu by keyboard: Alt pressed and released with no other key or click between, or F10 (where no screen uses it), selects its first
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
            // F10 on a screen inside the form (an MDI child) that uses it is that screen's key; elsewhere in the form the menu takes it.
            if (down) { altAlone = key == Keys.Menu && !Opened(); if (key == Keys.F10 && Control.ModifierKeys == Keys.None && !Opened() && (active != null || !ScreenKey(control))) { if (active == null) Enter(); else Leave(); return true; } }
            if (up && key == Keys.Menu && altAlone) { altAlone = false; if (active == null) Enter(); else Leave(); return true; }
            if (active == null) return false;
            if (down) Press(key);
            return true;
        }

        static readonly object keyDownEvent = (typeof(Control).GetField("KeyDownEvent", BindingFlags.Static | BindingFlags.NonPublic) ?? typeof(Control).GetField("EventKeyDown", BindingFlags.Static | BindingFlags.NonPublic)).GetValue(null);
        static readonly PropertyInfo events = typeof(System.ComponentModel.Component).GetProperty("Events", BindingFlags.Instance | BindingFlags.NonPublic);

        /// <summary>
        /// Whether a screen inside the form has the keys and uses F10: a KeyDown of the focused control, of what holds it, or of the
        /// screen (its key preview) tests for it, or a bar item of the screen has it as shortcut.
        /// </summary>
        bool ScreenKey(Control control)
        {
            if (control.FindForm() == form) return false;
            for (var c = control; c != null && c != form; c = c.Parent)
            {
                if (c is Form f && c != control && !f.KeyPreview) continue;
                var handlers = ((System.ComponentModel.EventHandlerList)events.GetValue(c))[keyDownEvent];
                if (handlers != null && handlers.GetInvocationList().Any(h => h.Target is BarManager m ? m.HasShortcut(Keys.F10) : TestsKey(h.Method, Keys.F10))) return true;
            }
            return false;
        }

        static Dictionary<short, OpCode> opCodes;
        /// <summary>Whether a method's code loads the key's value (as <c>e.KeyCode == Keys.F10</c> does).</summary>
        static bool TestsKey(MethodInfo method, Keys key)
        {
            var il = method.GetMethodBody()?.GetILAsByteArray();
            if (il == null) return false;
            opCodes = opCodes ?? typeof(OpCodes).GetFields(BindingFlags.Public | BindingFlags.Static).Select(f => (OpCode)f.GetValue(null)).ToDictionary(o => o.Value);
            for (int i = 0; i < il.Length;)
            {
                OpCode op;
                if (!opCodes.TryGetValue(il[i] == 0xFE && i + 1 < il.Length ? (short)(0xFE00 | il[i + 1]) : il[i], out op)) return false;
                i += op.Size;
                if (op == OpCodes.Ldc_I4_S && i < il.Length && il[i] == (int)key || op == OpCodes.Ldc_I4 && i + 4 <= il.Length && BitConverter.ToInt32(il, i) == (int)key) return true;
                switch (op.OperandType)
                {
                    case OperandType.InlineNone: break;
                    case OperandType.ShortInlineBrTarget: case OperandType.ShortInlineI: case OperandType.ShortInlineVar: i += 1; break;
                    case OperandType.InlineVar: i += 2; break;
                    case OperandType.InlineI8: case OperandType.InlineR: i += 8; break;
                    case OperandType.InlineSwitch: i += 4 + 4 * BitConverter.ToInt32(il, i); break;
                    default: i += 4; break;
                }
            }
            return false;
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
                        // Mono gives the form the mouse while a menu opened by key is open and keeps it there once the menu closes
                        // (Esc), so the next click only reached the form; it goes back as the menu closes.
                        ToolStripDropDownClosedEventHandler closed = null;
                        closed = (s, e) => { d.DropDown.Closed -= closed; if (form.Capture) form.Capture = false; };
                        d.DropDown.Closed += closed;
                        d.DropDown.Items.Cast<ToolStripItem>().FirstOrDefault(i => i.Available && !(i is ToolStripSeparator))?.Select();
                    }
                    else if (key == Keys.Return) current.PerformClick();
                    break;
            }
        }
    }
}
