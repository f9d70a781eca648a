// Stand-in for DevExpress.XtraEditors, written from the project's calls (not the vendor's code).
// Each editor is a real System.Windows.Forms control (a TextEdit hosts a TextBox, a CheckEdit a CheckBox, ...):
// EditValue and Text round-trip, EditValueChanged and the other events fire, Properties apply to the inner control.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public partial class XtraForm : Form
    {
        readonly UserLookAndFeel lookAndFeel = new UserLookAndFeel();
        public XtraForm() { }
        public FormIconOptions IconOptions { get { return iconOptions ?? (iconOptions = new FormIconOptions(this)); } }
        FormIconOptions iconOptions;
        public FormBorderEffect FormBorderEffect { get; set; }
        public UserLookAndFeel LookAndFeel { get { return lookAndFeel; } }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public System.Drawing.Color ActiveGlowColor { get; set; }
        public System.Drawing.Color InactiveGlowColor { get; set; }

        // Mono raises FormClosing from a modal form's DialogResult setter at once, as UserClosing; on Windows the
        // dialog closes after the click that set it, with CloseReason.None, so a screen's "close?" question is
        // asked only when the window itself is closed (its close box, Alt+F4, Close(): a WM_CLOSE).
        bool closeMessage;
        protected override void WndProc(ref Message m)
        {
            bool outer = closeMessage;
            closeMessage |= m.Msg == 0x0010;
            try { base.WndProc(ref m); } finally { closeMessage = outer; }
        }
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (closeMessage || !Modal || e.CloseReason != CloseReason.UserClosing) { base.OnFormClosing(e); return; }
            var dialog = new FormClosingEventArgs(CloseReason.None, e.Cancel);
            base.OnFormClosing(dialog);
            e.Cancel = dialog.Cancel;
        }

        // Mono leaves the keyboard with a closed MDI child's control, so no window gets the keys; on Windows the main window
        // takes them back (its menu keys and shortcuts). A dialog closed gives them back to the window it was opened from.
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            MdiParent?.Focus();
            if (Modal) Reactivate(Owner ?? opener);
        }

        // The window a dialog (ShowDialog with no owner) or a window shown over it (a wait window) is opened from, whose keys come back when it closes.
        Form opener;
        protected override void OnLoad(EventArgs e)
        {
            if (!IsMdiChild) opener = Opener(this);
            if (!dialogsActivated)
            {
                Application.Idle += ActivateDialog;
                Application.AddMessageFilter(new ClickActivates());
            }
            dialogsActivated = true;
            base.OnLoad(e);
        }

        /// <summary>
        /// A window that had the keys gives them back as it goes, as on Windows, where the window then activated (its owner, else the
        /// one it was opened from) gives them to its control: Mono left them with no control once the focused window was gone, always
        /// after a window shown without being modal (the wait window that a field's Leave shows and closes), after a dialog whenever
        /// Mono still took the window below as the active one (the quotation sheet after its price details' Sair).
        /// </summary>
        protected override void DestroyHandle()
        {
            bool keys = !IsMdiChild && !RecreatingHandle && ContainsFocus;
            base.DestroyHandle();
            if (keys) Reactivate(Owner ?? opener);
        }

        /// <summary>The window a dialog or message box is opened from: the active one, else the last one opened that shows (no editor's popup).</summary>
        internal static Form Opener(Form dialog)
        {
            return ActiveForm != null && ActiveForm != dialog ? ActiveForm
                : Application.OpenForms.Cast<Form>().LastOrDefault(f => f != dialog && f.Visible && f.TopLevel && !(f is DevExpress.XtraEditors.Popup.PopupBaseForm));
        }

        /// <summary>
        /// A click in a window of the program makes it the active one, which takes the keys, as on Windows: with no window
        /// manager nothing gave a clicked window the keyboard, so the keys stayed where they were, nowhere once the window that had
        /// them closed (the PDV's sales window after its login). An editor's popup and a window that a dialog disables are left as they are.
        /// </summary>
        sealed class ClickActivates : IMessageFilter
        {
            public bool PreFilterMessage(ref Message m)
            {
                var target = m.HWnd;
                if (m.Msg == 0x0202 || m.Msg == 0x0205 || m.Msg == 0x0208) presses.RemoveAll(p => p.window == target);
                if (m.Msg != 0x0201 && m.Msg != 0x0204 && m.Msg != 0x0207) return false;
                presses.Add((target, (X11("ModalWindows") as Stack)?.Count ?? 0));
                if (FromChildHandle(m.HWnd)?.TopLevelControl is Form window && window.Enabled && window != ActiveForm && !(window is DevExpress.XtraEditors.Popup.PopupBaseForm))
                    Reactivate(window);
                return false;
            }
        }
        // The windows pressed whose button has not come up to them, with the number of dialogs open at the press.
        static readonly System.Collections.Generic.List<(IntPtr window, int dialogs)> presses = new System.Collections.Generic.List<(IntPtr window, int dialogs)>();

        /// <summary>
        /// Gives the window system's keyboard focus back to the window a dialog or message box was opened from once it has
        /// closed, as Windows does: Mono gives it to no window (it went with the dialog's, and with no window manager none
        /// takes it back), so the keys went where the pointer was, nowhere outside the window, until a click. Where no control
        /// has the keys, the window's active control, the one the code, Tab or a click moved to or else the one that had them
        /// before, takes them, as Windows gives them on activation (Mono did only for a window it took as inactive).
        /// </summary>
        internal static void Reactivate(Form form)
        {
            if (form == null || form.IsDisposed || !form.IsHandleCreated || !form.Visible || form.WindowState == FormWindowState.Minimized) return;
            var display = X11("DisplayHandle") as IntPtr?;
            if (display == null || display == IntPtr.Zero) return;
            lock (X11("XlibLock"))
                XSetInputFocus(display.Value, form.Handle, 2, IntPtr.Zero);
            if (!(X11("FocusWindow") is IntPtr focus) || focus != IntPtr.Zero) return;
            ActiveControlOf(form).Focus();
        }
        /// <summary>The control a window's keys go to: its active control, down through its containers' active controls.</summary>
        internal static Control ActiveControlOf(Form form)
        {
            Control control = form;
            while (control is ContainerControl container && container.ActiveControl != null) control = container.ActiveControl;
            return control;
        }
        static object X11(string field)
        {
            return typeof(Control).Assembly.GetType("System.Windows.Forms.XplatUIX11")?.GetField(field, System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic)?.GetValue(null);
        }
        static bool dialogsActivated;

        // A dialog shown (Mono's modal loop: its window on top of Mono's modal windows) takes the keys, as on Windows: without a
        // window manager they stayed with the window that had them, which stayed the active form (Mono refuses to close a form
        // while another modal form is active), or, at a program's start, went where the pointer was (the PDV's login). Once a
        // dialog or message box (the program's own or a plain MessageBox) has closed and the keys went with it, the dialog left
        // below, else the program's active window takes them.
        // A control whose press opened a dialog (the field it left, a handler) takes the mouse once the dialog has closed, its
        // button already up: Mono kept it there, so the next click went to that control wherever it was made, the keys with it;
        // Windows takes none once the button came up, so that click acts as any. Once a press has been handled (no dialog open
        // above it), a mouse so kept goes back.
        static void ActivateDialog(object sender, EventArgs e)
        {
            var windows = X11("ModalWindows") as Stack;
            int count = windows?.Count ?? 0;
            foreach (var press in presses.Where(p => p.dialogs >= count).ToList())
            {
                if (FromHandle(press.window) is Control clicked && clicked.Capture && MouseButtons == MouseButtons.None) clicked.Capture = false;
                presses.Remove(press);
            }
            var modal = count > 0 ? FromHandle((IntPtr)windows.Peek()) as Form : null;
            var active = ActiveForm;
            if (modal != null && active != modal && (active != null || count > modals))
            {
                if (!modal.Visible) return;
                Reactivate(modal);
            }
            else if (count < modals && active == null) Reactivate(modal ?? Opener(null));
            modals = count;
        }
        static int modals;
        [System.Runtime.InteropServices.DllImport("libX11")] static extern int XSetInputFocus(IntPtr display, IntPtr window, int revertTo, IntPtr time);

        // Mono's Form.OnLayout lays out an AutoSize form's children only when the layout grows the form; on Windows
        // every layout places them (FormMan's screens are AutoSize: their docked tabs and button bars kept the
        // places of their first layout, FormManItens's tabs a 300x200 box over its title).
        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            if (AutoSize) LayoutEngine.Layout(this, levent);
        }
    }

    public partial class XtraUserControl : UserControl
    {
        /// <summary>
        /// Shift+Tab into the control selects its last control, as on Windows: Mono's selects its first whatever the direction (it
        /// always selects forward; Shift tells it), so Shift+Tab from a search's Filtrar skipped the filter's last fields.
        /// </summary>
        protected override void Select(bool directed, bool forward) { base.Select(directed, forward && (ModifierKeys & Keys.Shift) == 0); }
        readonly UserLookAndFeel lookAndFeel = new UserLookAndFeel();
        public UserLookAndFeel LookAndFeel { get { return lookAndFeel; } }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    /// <summary>Message box: shows a System.Windows.Forms.MessageBox and returns its answer.</summary>
    public static partial class XtraMessageBox
    {
        /// <summary>The answer of a message box, the keys then going back to the window it was opened from.</summary>
        static DialogResult Show(Func<DialogResult> show)
        {
            var opener = XtraForm.Opener(null);
            try { return show(); }
            finally { XtraForm.Reactivate(opener); }
        }

        public static DialogResult Show(string text)
        { return Show(() => MessageBox.Show(text)); }
        public static DialogResult Show(string text, string caption)
        { return Show(() => MessageBox.Show(text, caption)); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons)
        { return Show(() => MessageBox.Show(text, caption, buttons)); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        { return Show(() => MessageBox.Show(text, caption, buttons, icon)); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
        { return Show(() => MessageBox.Show(text, caption, buttons, icon, defaultButton)); }
        public static DialogResult Show(IWin32Window owner, string text)
        { return Show(() => MessageBox.Show(owner, text)); }
        public static DialogResult Show(IWin32Window owner, string text, string caption)
        { return Show(() => MessageBox.Show(owner, text, caption)); }
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons)
        { return Show(() => MessageBox.Show(owner, text, caption, buttons)); }
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        { return Show(() => MessageBox.Show(owner, text, caption, buttons, icon)); }
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
        { return Show(() => MessageBox.Show(owner, text, caption, buttons, icon, defaultButton)); }
        public static DialogResult Show(UserLookAndFeel lookAndFeel, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        { return Show(() => MessageBox.Show(text, caption, buttons, icon)); }
    }

    /// <summary>Base of the stand-in's controls: a look-and-feel, an appearance and a tooltip text.</summary>
    public partial class BaseControl : Control
    {
        readonly UserLookAndFeel lookAndFeel = new UserLookAndFeel();
        public UserLookAndFeel LookAndFeel { get { return lookAndFeel; } }
        public string ToolTip { get; set; }
        public string ToolTipTitle { get; set; }
        public DevExpress.Utils.ToolTipIconType ToolTipIconType { get; set; }
        public IStyleController StyleController { get; set; }
        public DevExpress.Utils.SuperToolTip SuperTip { get; set; }
        public DevExpress.Utils.ToolTipController ToolTipController { get; set; }
        public bool EnterMoveNextControl { get; set; }
    }

    public enum FindMode { Default, Always, FindClick }
    public enum TileItemContentAlignment { Default, TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight, Manual }
    public enum TileItemImageScaleMode { Default, NoScale, Stretch, ZoomInside, ZoomOutside, StretchHorizontal, StretchVertical, Squeeze }
    public enum FormBorderEffect { Default, None, Shadow, Glow }

    /// <summary>The form's icon settings, applied to the form.</summary>
    public partial class FormIconOptions
    {
        readonly Form form;
        internal FormIconOptions(Form form) { this.form = form; }
        public bool ShowIcon { get { return form.ShowIcon; } set { form.ShowIcon = value; } }
        public System.Drawing.Icon Icon { get { return form.Icon; } set { form.Icon = value; } }
    }

    public partial class SimpleButtonImageOptions : DevExpress.Utils.ImageOptions
    {
        readonly Button owner;
        internal SimpleButtonImageOptions(Button owner)
        {
            this.owner = owner;
            Changed += (s, e) =>
            {
                if (Image != null) owner.Image = Image;
                else if (ImageList is ImageList il && ImageIndex >= 0 && ImageIndex < il.Images.Count) owner.Image = il.Images[ImageIndex];
            };
        }
        ImageLocation location;
        public new int ImageIndex { get { return base.ImageIndex; } set { base.ImageIndex = value; OnChanged(); } }
        public new object ImageList { get { return base.ImageList; } set { base.ImageList = value; OnChanged(); } }
        public ImageLocation Location
        {
            get { return location; }
            set
            {
                location = value;
                owner.ImageAlign = value == ImageLocation.MiddleLeft || value == ImageLocation.BeforeText ? ContentAlignment.MiddleLeft : value == ImageLocation.MiddleRight || value == ImageLocation.AfterText ? ContentAlignment.MiddleRight : value == ImageLocation.TopCenter ? ContentAlignment.TopCenter : ContentAlignment.MiddleCenter;
                owner.TextImageRelation = value == ImageLocation.MiddleLeft || value == ImageLocation.BeforeText ? TextImageRelation.ImageBeforeText : value == ImageLocation.MiddleRight || value == ImageLocation.AfterText ? TextImageRelation.TextBeforeImage : value == ImageLocation.TopCenter ? TextImageRelation.ImageAboveText : TextImageRelation.Overlay;
            }
        }
        public ImageAlignToText ImageToTextAlignment { get; set; }
    }

    /// <summary>A button control: hosts a System.Windows.Forms.Button; a click, the Enter key of a form whose
    /// AcceptButton it is, or PerformClick raise Click and set the form's DialogResult.</summary>
    public partial class BaseButton : BaseControl, IButtonControl
    {
        protected readonly Button button;
        DialogResult dialogResult;

        public BaseButton()
        {
            // The button paints its own face, as the real suite's skin does, not its container's colour.
            button = new LetterButton { Dock = DockStyle.Fill, UseVisualStyleBackColor = true, BackColor = SystemColors.Control };
            Controls.Add(button);
            SetStyle(ControlStyles.Selectable, false);
            Size = new Size(75, 23);
            ImageOptions = new SimpleButtonImageOptions(button);
            button.Click += (s, e) => OnClick(e);
            button.KeyDown += (s, e) => OnKeyDown(e);
            button.KeyPress += (s, e) => OnKeyPress(e);
            button.MouseDown += (s, e) => OnMouseDown(e);
            button.MouseUp += (s, e) => OnMouseUp(e);
            button.GotFocus += (s, e) => OnGotFocus(e);
            button.LostFocus += (s, e) => OnLostFocus(e);
        }
        public SimpleButtonImageOptions ImageOptions { get; private set; }
        public BorderStyles ButtonStyle { get; set; }
        public BorderStyles BorderStyle { get { return ButtonStyle; } set { ButtonStyle = value; } }
        public override string Text { get { return button.Text; } set { button.Text = value; base.Text = value; } }
        public override Color BackColor { get { return base.BackColor; } set { base.BackColor = value; button.BackColor = value.IsEmpty ? SystemColors.Control : value; } }
        public Image Image { get { return button.Image; } set { ImageOptions.Image = value; } }
        public new bool Focus() { return button.Focus(); }
        public new bool Focused { get { return button.Focused; } }
        public bool AllowFocus { get { return button.TabStop; } set { button.TabStop = value; } }
        /// <summary>The button inside is the tab stop: it is one while this button's TabStop is set.</summary>
        protected override void OnTabStopChanged(EventArgs e) { base.OnTabStopChanged(e); button.TabStop = TabStop; }

        public DialogResult DialogResult { get { return dialogResult; } set { dialogResult = value; button.DialogResult = value; } }
        public void NotifyDefault(bool value) { button.NotifyDefault(value); }
        /// <summary>Clicks the button as the user would (nothing happens when it is disabled).</summary>
        public void PerformClick()
        {
            if (!Enabled || !Visible) return;
            var form = FindForm();
            if (form != null && dialogResult != DialogResult.None) form.DialogResult = dialogResult;
            OnClick(EventArgs.Empty);
        }

        /// <summary>
        /// The letter of the button's text (Alt+letter) clicks it as on Windows: the control with the keys is validated first, up
        /// through its containers to the form, so an editor writes its typed value to its bindings; a validation cancelled leaves
        /// the click undone. Mono's button clicked without validating: the record saved lacked the field typed last.
        /// </summary>
        sealed class LetterButton : Button
        {
            protected override bool ProcessMnemonic(char charCode)
            {
                if (!UseMnemonic || !CanSelect || !IsMnemonic(charCode, Text)) return base.ProcessMnemonic(charCode);
                var form = FindForm();
                for (var c = XtraForm.ActiveControlOf(form); c != null && c != form; c = c.Parent)
                {
                    var e = new CancelEventArgs();
                    Validation("OnValidating", c, e);
                    if (e.Cancel) return true;
                    Validation("OnValidated", c, EventArgs.Empty);
                }
                PerformClick();
                return true;
            }
            static void Validation(string name, Control control, EventArgs e)
            {
                typeof(Control).GetMethod(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(control, new object[] { e });
            }
        }
    }

    public partial class SimpleButton : BaseButton
    {
        public SimpleButton() { Appearance.Changed += (s, e) => Appearance.ApplyTo(button); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public ImageLocation ImageLocation { get { return ImageOptions.Location; } set { ImageOptions.Location = value; } }
    }

    /// <summary>A text drawn with its appearance (font, colour, horizontal alignment); sizes itself to the
    /// text unless AutoSizeMode is None.</summary>
    public partial class LabelControl : BaseControl
    {
        readonly AppearanceObject appearance = new AppearanceObject();
        public LabelControl()
        {
            SetStyle(ControlStyles.Selectable, false);
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            BackColor = Color.Transparent;
            AutoSize = true;
            appearance.Changed += (s, e) => { appearance.ApplyTo(this); AdjustSize(); Invalidate(); };
        }
        public AppearanceObject Appearance { get { return appearance; } }
        public LabelAutoSizeMode AutoSizeMode { get { return AutoSize ? LabelAutoSizeMode.Default : LabelAutoSizeMode.None; } set { AutoSize = value != LabelAutoSizeMode.None; } }
        public BorderStyles BorderStyle { get; set; }
        public LabelLineOrientation LineOrientation { get; set; }
        public LineLocation LineLocation { get; set; }
        public bool LineVisible { get; set; }
        /// <summary>Where the text sits (sets the appearance's horizontal alignment; vertical centring when Middle*).</summary>
        public ContentAlignment TextAlign
        {
            get { return textAlign; }
            set
            {
                textAlign = value;
                var h = value.ToString();
                appearance.TextOptions.HAlignment = h.EndsWith("Right") ? HorzAlignment.Far : h.EndsWith("Center") ? HorzAlignment.Center : HorzAlignment.Near;
                appearance.TextOptions.VAlignment = h.StartsWith("Middle") ? VertAlignment.Center : h.StartsWith("Bottom") ? VertAlignment.Bottom : VertAlignment.Top;
                Invalidate();
            }
        }
        ContentAlignment textAlign = ContentAlignment.TopLeft;

        TextFormatFlags Flags
        {
            get
            {
                var h = appearance.TextOptions.HAlignment;
                var f = h == HorzAlignment.Far ? TextFormatFlags.Right : h == HorzAlignment.Center ? TextFormatFlags.HorizontalCenter : TextFormatFlags.Left;
                if (appearance.TextOptions.WordWrap == WordWrap.Wrap) f |= TextFormatFlags.WordBreak;
                var v = appearance.TextOptions.VAlignment;
                f |= v == VertAlignment.Center ? TextFormatFlags.VerticalCenter : v == VertAlignment.Bottom ? TextFormatFlags.Bottom : TextFormatFlags.Top;
                return f;
            }
        }
        public override Size GetPreferredSize(Size proposedSize) { return TextRenderer.MeasureText(string.IsNullOrEmpty(Text) ? " " : Text, Font) + new Size(2, 0); }
        void AdjustSize() { if (AutoSize) Size = GetPreferredSize(Size.Empty); }
        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); AdjustSize(); Invalidate(); }
        protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); AdjustSize(); }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, Enabled ? ForeColor : SystemColors.GrayText, Flags);
        }
        // Mono's stand-in for the designers' font is wider, so a label sized to its text may reach into the editor
        // beside it, which it would cover with its background: it lies under that editor, as on Windows it ends before it.
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (Parent == null) return;
            var controls = Parent.Controls;
            foreach (Control editor in new ArrayList(controls))
                if (editor is BaseEdit && editor.Bounds.IntersectsWith(Bounds) && controls.GetChildIndex(editor) > controls.GetChildIndex(this))
                    controls.SetChildIndex(this, controls.GetChildIndex(editor));
        }
    }

    public enum LabelAutoSizeMode { None, Default, Horizontal, Vertical }

    public partial class PanelControl : Panel, ISupportInitialize
    {
        public void BeginInit() { } public void EndInit() { } // ISupportInitialize, which designer code calls
        public PanelControl() { Appearance.Changed += (s, e) => Appearance.ApplyTo(this); }
        readonly UserLookAndFeel lookAndFeel = new UserLookAndFeel();
        public UserLookAndFeel LookAndFeel { get { return lookAndFeel; } }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public BorderStyles BorderStyle { get; set; }
        public System.Drawing.ContentAlignment ContentImageAlignment { get; set; }
    }

    /// <summary>Base of all editors: holds EditValue, raises EditValueChanging/EditValueChanged and owns Properties.</summary>
    public partial class BaseEdit : BaseControl
    {
        object editValue;
        RepositoryItem properties;
        bool settingValue;

        public BaseEdit()
        {
            properties = CreateRepositoryItem();
            properties.SetOwner(this);
            DataBindings.CollectionChanged += (s, e) =>
            {
                if (e.Action == CollectionChangeAction.Add && e.Element is Binding vinculo)
                    vinculo.Format += (o, a) => doRegistro = true;
                if (e.Action == CollectionChangeAction.Add && e.Element is Binding b && b.PropertyName == "EditValue")
                {
                    b.Parse += ParseVazio;
                    // Mono's binding to a member of a member ("FilHandle.Handle") keeps the object it
                    // first read and doesn't follow a new record put into the BindingSource; the
                    // editor reads the path itself whenever the current record changes.
                    if (b.DataSource is BindingSource fonte && b.BindingMemberInfo.BindingPath != "")
                        fonte.CurrentItemChanged += (o, a) => { if (b.Control == this) MostrarDoRegistro(ValorDoCaminho(fonte.Current, b.BindingMemberInfo.BindingMember)); };
                }
            };
        }

        /// <summary>
        /// As WinForms binds a control once it is created, a bound editor shows its record's value
        /// when its form is shown, not the one Mono read when the binding was added (a screen that
        /// fills its new record after its bindings, as FormManPedido does with its branch); its text
        /// is then its value in the display format that the designer set after the value ("0,00").
        /// A value the screen's code put in an editor that writes back, after its binding and before
        /// its form is shown, stays where its record holds none and goes into the record, as if typed
        /// (FormManFinanceiroInc's dates: Mono's binding hands the editor the record's empty value
        /// when the editor is created).
        /// </summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            UpdateDisplay();
            foreach (Binding b in DataBindings)
                if (b.PropertyName == "EditValue" && b.DataSource is BindingSource fonte && fonte.Current != null)
                {
                    var valor = ValorDoCaminho(fonte.Current, b.BindingMemberInfo.BindingMember);
                    if (valor == null && valorDoCodigo != null && b.DataSourceUpdateMode != DataSourceUpdateMode.Never)
                    {
                        SetEditValue(valorDoCodigo, true);
                        b.WriteValue();
                        IsModified = false;
                    }
                    else
                        MostrarDoRegistro(valor);
                }
        }

        /// <summary>Shows the record's value, as a binding does: the editor holds nothing changed to write back.</summary>
        void MostrarDoRegistro(object valor)
        {
            doRegistro = true;
            SetEditValue(valor, true);
        }
        bool doRegistro;
        readonly System.Collections.Generic.List<Binding> paradas = new System.Collections.Generic.List<Binding>();

        /// <summary>
        /// On Windows a binding writes back on validation only a value its editor changed (its changed event
        /// marks it); Mono's writes on every validation, so a click in and out of an editor that shows a stale
        /// value (a key given to the record after it was shown) wrote that value back. An unchanged editor's
        /// bindings skip this validation, until a handler of it changes the value.
        /// </summary>
        protected override void OnValidating(CancelEventArgs e)
        {
            if (!IsModified)
                foreach (Binding b in DataBindings)
                    if (b.DataSourceUpdateMode == DataSourceUpdateMode.OnValidation) { b.DataSourceUpdateMode = DataSourceUpdateMode.Never; paradas.Add(b); }
            try { base.OnValidating(e); }
            finally { RetomarBindings(); }
            if (!e.Cancel) IsModified = false;
        }
        void RetomarBindings()
        {
            foreach (var b in paradas) b.DataSourceUpdateMode = DataSourceUpdateMode.OnValidation;
            paradas.Clear();
        }

        object valorDoCodigo;
        protected override void OnHandleCreated(EventArgs e)
        {
            valorDoCodigo = EditValue;
            base.OnHandleCreated(e);
        }

        /// <summary>
        /// Mono's binding to a path of two links or more ("Hcidade.UfHandle.Sigla") throws as it is added when
        /// the first link is null (a new record), where the real editors show nothing until the link is set.
        /// Such a binding on a BindingSource is the editor's own: it reads the path itself (above), and Mono's
        /// binding, which listens to EditValueChanged as it is added, finds no BindingContext here and lets it be.
        /// </summary>
        bool caminhoProprio;
        EventHandler editValueChanged;
        public event EventHandler EditValueChanged
        {
            add { if (value?.Target is Binding b && b.DataSource is BindingSource && b.BindingMemberInfo.BindingPath.Contains(".")) caminhoProprio = true; else editValueChanged += value; }
            remove { editValueChanged -= value; }
        }
        public override BindingContext BindingContext { get { return caminhoProprio ? null : base.BindingContext; } set { base.BindingContext = value; } }

        static object ValorDoCaminho(object valor, string caminho)
        {
            foreach (var membro in caminho.Split('.'))
                valor = valor == null ? null : TypeDescriptor.GetProperties(valor)[membro]?.GetValue(valor);
            return valor;
        }

        /// <summary>
        /// An empty editor bound to an object's property writes null back, as the real editors do;
        /// WinForms would hand the property DBNull, fail to convert it and keep the focus in the editor.
        /// </summary>
        static void ParseVazio(object sender, ConvertEventArgs e)
        {
            if (e.Value == DBNull.Value && !(((Binding)sender).BindingManagerBase?.Current is System.Data.DataRowView)) e.Value = null;
        }

        protected virtual RepositoryItem CreateRepositoryItem() { return new RepositoryItem(); }
        public RepositoryItem Properties { get { return properties; } }

        public event ConvertEditValueEventHandler ParseEditValue;
        public event ConvertEditValueEventHandler FormatEditValue;
        public bool IsEditorActive { get { return ContainsFocus; } }
        public object OldEditValue { get; private set; }
        public DevExpress.XtraBars.BarManager MenuManager { get; set; }

        public event ChangingEventHandler EditValueChanging;
        public event EventHandler Modified;
        public bool IsModified { get; set; }
        public string ErrorText { get; set; }

        [Bindable(true)]
        public virtual object EditValue
        {
            get { return editValue; }
            set { SetEditValue(value, true); }
        }

        /// <summary>
        /// Stores a new value, asking EditValueChanging first; refreshes the inner control when refreshDisplay.
        /// Each value the editor takes (typed, chosen in its popup or set in code) goes through ParseEditValue
        /// first, as the real editors do, which may convert it (a date editor's is a DateTime there).
        /// </summary>
        protected internal bool SetEditValue(object value, bool refreshDisplay)
        {
            if (settingValue) { doRegistro = false; return false; }
            if (ParseEditValue != null)
            {
                var parse = new ConvertEditValueEventArgs(value);
                settingValue = true;
                try { ParseEditValue(this, parse); }
                finally { settingValue = false; }
                if (parse.Handled) value = parse.Value;
            }
            if (Equals(editValue, value)) { if (doRegistro) IsModified = doRegistro = false; if (refreshDisplay) UpdateDisplay(); return true; }
            var changing = new ChangingEventArgs(editValue, value);
            EditValueChanging?.Invoke(this, changing);
            if (changing.Cancel) { doRegistro = false; UpdateDisplay(); return false; }
            settingValue = true;
            try
            {
                OldEditValue = editValue;
                editValue = changing.NewValue;
                if (refreshDisplay) UpdateDisplay();
            }
            finally { settingValue = false; }
            avisando++;
            try { OnEditValueChanged(); }
            finally { avisando--; }
            return true;
        }
        /// <summary>While above 0, the editor's value-change events are being raised.</summary>
        internal int avisando;

        RepositoryItem proprias;
        /// <summary>
        /// As a grid's in-place editor: shows the cell's value, raising no event, then takes the column's
        /// repository item as its Properties, so that the item's events come with this editor as sender.
        /// </summary>
        internal void EditInPlace(RepositoryItem item, object value)
        {
            if (proprias == null) proprias = properties;
            properties = proprias;
            EditValue = value;
            properties = item;
            OnPropertiesChanged();
            UpdateDisplay();
            IsModified = false;
        }

        protected virtual void OnEditValueChanged()
        {
            IsModified = !doRegistro;
            doRegistro = false;
            if (IsModified) RetomarBindings();
            editValueChanged?.Invoke(this, EventArgs.Empty);
            Modified?.Invoke(this, EventArgs.Empty);
            properties.RaiseEditValueChanged(this);
        }

        /// <summary>
        /// As the suite's editors, an editor is one tab stop, itself, in its place in the order while its TabStop is set: the
        /// control inside it that takes the keys (its text box, its check box, a radio group's chosen button) is none, and the
        /// focus given to the editor (Tab, Enter, code) goes on to that control; an editor that holds the focus keeps it when
        /// selected again (its container selecting its first control, the only tab stop of a screen).
        /// </summary>
        protected void KeysGoTo(Control control)
        {
            keysControl = control;
            if (control != null) control.TabStop = false;
        }
        Control keysControl;
        protected override void Select(bool directed, bool forward)
        {
            if (!directed || keysControl == null || !ContainsFocus) base.Select(directed, forward);
        }
        /// <summary>
        /// Shift+Tab from the control inside goes to the control before the editor, as the containers hand the key on (Mono's
        /// backward order gives the editor itself first): its container's, else the next container's out, up to the form's (which wraps).
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (keyData != (Keys.Tab | Keys.Shift) || keysControl == null || !keysControl.ContainsFocus) return base.ProcessDialogKey(keyData);
            Control from = this;
            for (var container = Parent; container != null; container = container.Parent)
            {
                if (!(container is ContainerControl)) continue;
                if (container.SelectNextControl(from, false, true, true, container is Form) || container is Form) break;
                from = container;
            }
            return true;
        }
        /// <summary>Mono raises the editor's Enter again as the focus goes on into it: the editor has had its Enter and no focus events.</summary>
        protected override void OnGotFocus(EventArgs e)
        {
            if (keysControl == null || !Focused || !keysControl.CanFocus) { base.OnGotFocus(e); return; }
            passingOn = true;
            try { keysControl.Focus(); }
            finally { passingOn = false; }
        }
        bool passingOn;
        protected override void OnLostFocus(EventArgs e) { if (!passingOn) base.OnLostFocus(e); }
        /// <summary>Focuses the editor, the control inside it taking the keys: true when the editor then holds the focus.</summary>
        public new bool Focus() { base.Focus(); return ContainsFocus; }

        protected override void OnClick(EventArgs e) { base.OnClick(e); properties.RaiseClick(this); }
        protected override void OnEnter(EventArgs e) { if (passingOn) return; base.OnEnter(e); properties.RaiseEnter(this); }
        /// <summary>
        /// The editor's Leave runs once as the keys leave it, never within itself, as on Windows: Mono raised it again while it ran
        /// where its handler moved the keys or closed a window. Custos da Nota's Nota loads in its Leave behind a wait window, whose
        /// close has the main window select the screen's active control, still Nota: the Leave ran anew and showed that closing window.
        /// </summary>
        protected override void OnLeave(EventArgs e)
        {
            if (leaving) return;
            leaving = true;
            try { base.OnLeave(e); properties.RaiseLeave(this); }
            finally { leaving = false; }
        }
        bool leaving;
        protected override void OnKeyDown(KeyEventArgs e) { base.OnKeyDown(e); properties.RaiseKeyDown(this, e); }
        protected override void OnKeyPress(KeyPressEventArgs e) { base.OnKeyPress(e); properties.RaiseKeyPress(this, e); }

        /// <summary>Shows the current EditValue in the inner control.</summary>
        protected virtual void UpdateDisplay() { base.Text = DisplayText; }
        /// <summary>Called when a property of Properties changes.</summary>
        protected internal virtual void OnPropertiesChanged() { }

        public virtual string DisplayText
        {
            get
            {
                if (FormatEditValue != null)
                {
                    var e = new ConvertEditValueEventArgs(editValue);
                    FormatEditValue(this, e);
                    if (e.Handled) return Convert.ToString(e.Value);
                }
                return properties.GetDisplayText(editValue);
            }
        }

        public override string Text
        {
            get { return DisplayText; }
            set { EditValue = value; }
        }

        public bool ReadOnly { get { return properties.ReadOnly; } set { properties.ReadOnly = value; } }
        /// <summary>As the suite's, the back colour set on an editor is its appearance's, so the one shown (FormAtualizadorScripts' status).</summary>
        public override Color BackColor { get { return base.BackColor; } set { properties.Appearance.BackColor = value; base.BackColor = value; } }

        /// <summary>The name of the editor kind: the first DevExpress class up the hierarchy.</summary>
        public virtual string EditorTypeName
        {
            get
            {
                var t = GetType();
                while (t != null && !(t.Namespace ?? "").StartsWith("DevExpress")) t = t.BaseType;
                return t?.Name ?? GetType().Name;
            }
        }
        public virtual void SelectAll() { }
        public void Reset() { EditValue = null; }
    }

    /// <summary>Text editor: a TextBox whose text is the display form of EditValue.</summary>
    public partial class TextEdit : BaseEdit
    {
        /// <summary>Selects length characters from start in the inner text box (the screens put the caret at the end).</summary>
        public void Select(int start, int length) => textBox.Select(start, length);
        protected readonly TextBox textBox;
        bool updatingText;

        public TextEdit()
        {
            textBox = new TextBox { Dock = DockStyle.Fill, BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle };
            Controls.Add(textBox);
            KeysGoTo(textBox);
            Size = new Size(100, 20);
            textBox.TextChanged += (s, e) => { if (!updatingText) OnTextBoxChanged(); };
            textBox.PreviewKeyDown += (s, e) => OnPreviewKeyDown(e);
            textBox.KeyDown += (s, e) => OnKeyDown(e);
            textBox.KeyPress += (s, e) => { OnKeyPress(e); if (!e.Handled && ForaDoNumero(e.KeyChar)) e.Handled = true; CompletaLiteral(e); };
            textBox.KeyUp += (s, e) => OnKeyUp(e);
            textBox.Enter += (s, e) => { if (Properties.EditFormat.FormatType == FormatType.None) return; SetTextBoxText(EditText); };
            textBox.Leave += (s, e) => UpdateDisplay();
            textBox.Click += (s, e) => OnClick(e);
            textBox.DoubleClick += (s, e) => OnDoubleClick(e);
            textBox.MouseDown += (s, e) => OnMouseDown(e);
            textBox.MouseUp += (s, e) => OnMouseUp(e);
            textBox.GotFocus += (s, e) => OnGotFocus(e);
            textBox.LostFocus += (s, e) => OnLostFocus(e);
            OnPropertiesChanged();
        }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemTextEdit(); }
        public new RepositoryItemTextEdit Properties { get { return (RepositoryItemTextEdit)base.Properties; } }

        /// <summary>Text shown while editing: the raw value, unformatted.</summary>
        protected virtual string EditText { get { return Properties.GetEditText(EditValue); } }

        void SetTextBoxText(string text)
        {
            updatingText = true;
            try { textBox.Text = text ?? ""; }
            finally { updatingText = false; }
        }

        protected override void UpdateDisplay()
        {
            SetTextBoxText(textBox.Focused ? EditText : DisplayText);
        }

        /// <summary>User typed: the text becomes the EditValue (parsed by the mask type).</summary>
        protected virtual void OnTextBoxChanged()
        {
            base.OnTextChanged(EventArgs.Empty);
            SetEditValue(Properties.ParseEditText(textBox.Text), false);
        }

        public override string Text
        {
            get { return textBox.Text; }
            set { EditValue = value; }
        }

        /// <summary>
        /// A numeric mask (SpinEdit, CalcEdit, a TextEdit masked so) refuses as it is typed, after the editor's KeyPress, a
        /// character that cannot make a number, as the suite's does: digits, the culture's separators, the minus sign and the
        /// editing keys pass.
        /// </summary>
        bool ForaDoNumero(char c)
        {
            if (Properties.Mask.MaskType != DevExpress.XtraEditors.Mask.MaskType.Numeric || char.IsControl(c) || char.IsDigit(c) || c == '-') return false;
            var numeros = CultureInfo.CurrentCulture.NumberFormat;
            return !(numeros.NumberDecimalSeparator + numeros.NumberGroupSeparator + numeros.NegativeSign).Contains(c);
        }

        /// <summary>
        /// A RegEx mask completes its literals as the suite's does: a character that, typed where it is, leaves a text that can
        /// no longer grow into a match of the expression, but can once a literal of the expression comes before it (a plate's
        /// dash after its letters), brings that literal in. Read are expressions of characters, escapes and classes with their
        /// quantifiers; one with groups or alternatives takes the text as typed.
        /// </summary>
        void CompletaLiteral(KeyPressEventArgs e)
        {
            string mascara = Properties.Mask.EditMask;
            if (e.Handled || char.IsControl(e.KeyChar) || Properties.Mask.MaskType != DevExpress.XtraEditors.Mask.MaskType.RegEx || mascara.IndexOfAny(new[] { '(', '|' }) >= 0) return;
            var partes = Regex.Matches(mascara, @"(\\.|\[[^\]]*\]|[^\\\[])(\{\d+(?:,\d*)?\}|[?*+])?").Cast<Match>().Select(m => new { x = m.Groups[1].Value, q = m.Groups[2].Value }).ToList();
            // The start of any match: each part whole and then the rest, or the part begun and the text ended.
            string inicio = partes.AsEnumerable().Reverse().Aggregate("$", (resto, p) => "(?:" + p.x + p.q + resto + "|" + p.x + "{0," +
                (p.q == "" || p.q == "?" ? "1" : p.q.StartsWith("{") && !p.q.EndsWith(",}") ? p.q.Trim('{', '}').Split(',').Last() : "") + "}$)");
            Func<string, bool> comeca = t => Regex.IsMatch(t, "^" + inicio);
            string antes = textBox.Text.Substring(0, textBox.SelectionStart), depois = textBox.Text.Substring(textBox.SelectionStart + textBox.SelectionLength);
            char c = textBox.CharacterCasing == CharacterCasing.Upper ? char.ToUpper(e.KeyChar) : textBox.CharacterCasing == CharacterCasing.Lower ? char.ToLower(e.KeyChar) : e.KeyChar;
            if (comeca(antes + c + depois) || antes.Length + depois.Length + 2 > textBox.MaxLength) return;
            char literal = partes.Where(p => p.x.Length == 1 && ".^$".IndexOf(p.x[0]) < 0 || p.x.Length == 2 && p.x[0] == '\\' && !char.IsLetterOrDigit(p.x[1]))
                .Select(p => p.x.Last()).FirstOrDefault(l => comeca(antes + l + c + depois));
            if (literal == '\0') return;
            textBox.Text = antes + literal + c + depois;
            textBox.SelectionStart = antes.Length + 2;
            e.Handled = true;
        }

        protected internal override void OnPropertiesChanged()
        {
            if (textBox == null) return;
            var p = Properties;
            textBox.ReadOnly = p.ReadOnly;
            textBox.MaxLength = p.MaxLength > 0 ? p.MaxLength : 32767;
            textBox.CharacterCasing = p.CharacterCasing;
            if (p.PasswordChar != '\0') textBox.PasswordChar = p.PasswordChar;
            textBox.UseSystemPasswordChar = p.UseSystemPasswordChar;
            if (p.Appearance.Options.UseFont) textBox.Font = p.Appearance.Font;
            if (p.Appearance.Options.UseForeColor) textBox.ForeColor = p.Appearance.ForeColor;
            // A transparent back colour shows the parent's, which a TextBox cannot take as such.
            if (p.Appearance.Options.UseBackColor) textBox.BackColor = p.Appearance.BackColor.A < 255 ? BackColor : p.Appearance.BackColor;
            switch (p.Appearance.TextOptions.HAlignment)
            {
                case HorzAlignment.Far: textBox.TextAlign = HorizontalAlignment.Right; break;
                case HorzAlignment.Center: textBox.TextAlign = HorizontalAlignment.Center; break;
                default: textBox.TextAlign = HorizontalAlignment.Left; break;
            }
        }

        /// <summary>A one-line editor with AutoHeight takes the height its text box needs.</summary>
        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            if (textBox != null && !textBox.Multiline && Properties.AutoHeight) height = Math.Max(height, textBox.PreferredHeight);
            base.SetBoundsCore(x, y, width, height, specified);
        }
        protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); if (textBox != null && !textBox.Multiline && Properties.AutoHeight) Height = Math.Max(Height, textBox.PreferredHeight); }
        protected override void OnBackColorChanged(EventArgs e) { base.OnBackColorChanged(e); OnPropertiesChanged(); }

        public override void SelectAll() { textBox.SelectAll(); }
        public int SelectionStart { get { return textBox.SelectionStart; } set { textBox.SelectionStart = value; } }
        public int SelectionLength { get { return textBox.SelectionLength; } set { textBox.SelectionLength = value; } }
        public string SelectedText { get { return textBox.SelectedText; } set { textBox.SelectedText = value; } }
        public new bool Focus() { return textBox.Focus(); }
        public new bool Focused { get { return textBox.Focused; } }
        public void DeselectAll() { textBox.DeselectAll(); }
        public void ScrollToCaret() { textBox.ScrollToCaret(); }
        internal TextBox InnerTextBox { get { return textBox; } }
        public bool ShowToolTips { get; set; }
    }
}

namespace DevExpress.XtraEditors
{
    public enum ImageLocation { Default, TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight, BeforeText, AfterText }
    public enum ImageAlignToText { None, LeftTop, LeftCenter, LeftBottom, RightTop, RightCenter, RightBottom, TopLeft, TopCenter, TopRight, BottomLeft, BottomCenter, BottomRight }
    public enum LabelLineOrientation { Default, Horizontal, Vertical }
    public enum LineLocation { Default, Top, Bottom, Center, Left, Right }
    public enum SplitFixedPanel { None, Panel1, Panel2 }

    public interface IStyleController
    {
        AppearanceObject Appearance { get; }
    }

    public partial class StyleController : Component, IStyleController, ISupportInitialize
    {
        public void BeginInit() { } public void EndInit() { } // ISupportInitialize, which designer code calls
        public StyleController() { }
        public StyleController(IContainer container) { container?.Add(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceFocused { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public AppearanceObject AppearanceReadOnly { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDropDown { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDropDownHeader { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public BorderStyles BorderStyle { get; set; }
        public BorderStyles ButtonsStyle { get; set; }
        public BorderStyles PopupBorderStyle { get; set; }
    }

    /// <summary>Text box with buttons; a click on a button (or its shortcut key) raises ButtonClick / ButtonPressed.</summary>
    public partial class ButtonEdit : TextEdit
    {
        readonly FlowLayoutPanel buttonPanel;

        public ButtonEdit()
        {
            buttonPanel = new FlowLayoutPanel { Dock = DockStyle.Right, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, WrapContents = false, Margin = Padding.Empty, Padding = Padding.Empty };
            Controls.Add(buttonPanel);
            RebuildButtons();
        }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemButtonEdit(); }
        public new RepositoryItemButtonEdit Properties { get { return (RepositoryItemButtonEdit)base.Properties; } }

        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;

        /// <summary>Presses a button as a click would.</summary>
        public void PerformClick(EditorButton button)
        {
            if (button == null || !button.Enabled || !Enabled) return;
            ButtonPressed?.Invoke(this, new ButtonPressedEventArgs(button));
            ButtonClick?.Invoke(this, new ButtonPressedEventArgs(button));
            Properties.RaiseButtonPressed(this, button);
            OnButtonPressed(button);
        }
        protected virtual void OnButtonPressed(EditorButton button) { }

        /// <summary>The keys of the text box, or of the editor itself when its text box is hidden, press the buttons' shortcuts and reach OnEditorKeyDown.</summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            foreach (EditorButton b in Properties.Buttons)
                if (b.Visible && b.Shortcut != null && b.Shortcut.IsExist && b.Shortcut.Key == e.KeyData) { PerformClick(b); e.Handled = true; return; }
            OnEditorKeyDown(e);
        }
        protected virtual void OnEditorKeyDown(KeyEventArgs e) { }
        /// <summary>
        /// A key the editor takes itself (its popup's, its arrows with the text box hidden): Mono's text box, and the editor
        /// with none, leave an arrow with Alt, or any arrow, to the form, which moved the focus; the editor's KeyDown gets it.
        /// </summary>
        protected virtual bool IsEditorKey(Keys keyData) { return false; }
        protected override bool ProcessDialogKey(Keys keyData) { return !IsEditorKey(keyData) && base.ProcessDialogKey(keyData); }

        protected internal override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            if (buttonPanel == null) return;
            textBox.ReadOnly = Properties.ReadOnly || Properties.TextEditStyle != TextEditStyles.Standard;
            textBox.Visible = Properties.TextEditStyle != TextEditStyles.HideTextEditor;
            KeysGoTo(Properties.TextEditStyle != TextEditStyles.HideTextEditor ? textBox : null);
            RebuildButtons();
        }

        void RebuildButtons()
        {
            if (buttonPanel == null) return;
            buttonPanel.Controls.Clear();
            foreach (EditorButton b in Properties.Buttons)
            {
                if (!b.Visible || OwnButton(b)) continue;
                var eb = b;
                var btn = NewButton(ButtonText(b), b.Width);
                btn.Enabled = b.Enabled;
                btn.Image = b.Image ?? b.ImageOptions?.Image;
                btn.Click += (s, e) => { PerformClick(eb); };
                buttonPanel.Controls.Add(btn);
            }
        }

        /// <summary>A small flat button for the button panel.</summary>
        protected static Button NewButton(string text, int width)
        {
            return new Button { Text = text, Width = width > 0 ? width : 20, Height = 20, Margin = Padding.Empty, Padding = Padding.Empty, TabStop = false, FlatStyle = FlatStyle.Flat, Font = new Font(FontFamily.GenericSansSerif, 7F) };
        }
        /// <summary>A button of Properties.Buttons that the editor draws in its own way (a spin editor's up/down).</summary>
        protected virtual bool OwnButton(EditorButton button) { return false; }

        static string ButtonText(EditorButton b)
        {
            if (!string.IsNullOrEmpty(b.Caption)) return b.Caption;
            switch (b.Kind)
            {
                case ButtonPredefines.Combo: case ButtonPredefines.DropDown: case ButtonPredefines.Down: case ButtonPredefines.SpinDown: return "v";
                case ButtonPredefines.Up: case ButtonPredefines.SpinUp: return "^";
                case ButtonPredefines.Close: case ButtonPredefines.Delete: case ButtonPredefines.Clear: return "x";
                case ButtonPredefines.Plus: return "+";
                case ButtonPredefines.Minus: return "-";
                case ButtonPredefines.Search: return "?";
                case ButtonPredefines.OK: return "OK";
                case ButtonPredefines.Glyph: return b.Image == null ? "o" : "";
                default: return "...";
            }
        }
    }

    /// <summary>
    /// An editor with a drop-down: its first button, a Combo (or DropDown), opens the popup (and closes it when open), as
    /// does a click on the editor whose text editor is disabled; a Combo after the first is a plain button, whose ButtonClick
    /// comes with the list closed (the Foods item change's Produto and Lote, whose first button is a hidden one); CloseUp
    /// reports the chosen value. As in the real editors the popup closes, without a value, when the focus goes to anything
    /// but the editor and its popup, and on Esc in the editor, which the form then doesn't get.
    /// </summary>
    public partial class PopupBaseEdit : ButtonEdit, DevExpress.Utils.Win.IPopupControl
    {
        DevExpress.XtraEditors.Popup.PopupBaseForm popupForm;
        public PopupBaseEdit()
        {
            textBox.MouseDown += (s, e) => { if (e.Button == MouseButtons.Left && Properties.TextEditStyle == TextEditStyles.DisableTextEditor) { if (IsPopupOpen) ClosePopup(); else ShowPopup(); } };
            textBox.LostFocus += (s, e) => FecharSemFoco();
        }
        protected override void OnLeave(EventArgs e) { base.OnLeave(e); FecharSemFoco(); }
        /// <summary>Closes the open popup once the focus has settled outside the editor and the popup.</summary>
        internal void FecharSemFoco()
        {
            if (IsPopupOpen && IsHandleCreated)
                BeginInvoke((MethodInvoker)(() => { if (IsPopupOpen && !ContainsFocus && !popupForm.ContainsFocus) ClosePopup(EditValue, false, PopupCloseMode.Immediate); }));
        }
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape && IsPopupOpen) { ClosePopup(EditValue, false, PopupCloseMode.Cancel); return true; }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        public new RepositoryItemPopupBase Properties { get { return (RepositoryItemPopupBase)base.Properties; } }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemPopupBase(); }
        public event CloseUpEventHandler CloseUp;
        public event EventHandler Popup;
        public event CancelEventHandler QueryPopUp;
        public bool IsPopupOpen { get { return popupForm != null && popupForm.Visible; } }

        /// <summary>The window the popup shows in (made on first use).</summary>
        public Form PopupWindow { get { return popupForm ?? (popupForm = CreatePopupForm()); } }
        protected virtual DevExpress.XtraEditors.Popup.PopupBaseForm CreatePopupForm() { return new DevExpress.XtraEditors.Popup.PopupBaseForm(this); }

        protected override void OnButtonPressed(EditorButton button)
        {
            if ((button.Kind == ButtonPredefines.Combo || button.Kind == ButtonPredefines.DropDown) && Properties.Buttons.IndexOf(button) == 0) { if (IsPopupOpen) ClosePopup(); else ShowPopup(); }
        }
        protected override void OnEditorKeyDown(KeyEventArgs e)
        {
            if (e.KeyData == (Keys.Alt | Keys.Down) || e.KeyData == Keys.F4) { ShowPopup(); e.Handled = true; }
        }
        protected override bool IsEditorKey(Keys keyData) { return keyData == (Keys.Alt | Keys.Down) || base.IsEditorKey(keyData); }
        /// <summary>The editor takes the keys: its text box, or the editor itself when the text box is hidden.</summary>
        void TakeKeys() { if (Properties.TextEditStyle == TextEditStyles.HideTextEditor) ((Control)this).Focus(); else textBox.Focus(); }

        /// <summary>The control shown in the popup; null for no popup.</summary>
        protected virtual Control CreatePopupControl() { return null; }

        public void ShowPopup()
        {
            if (Properties.ReadOnly) return;
            var q = new CancelEventArgs();
            QueryPopUp?.Invoke(this, q);
            if (q.Cancel || !Properties.RaiseQueryPopUp(this)) return;
            if (!FillPopup()) return;
            var form = popupForm;
            Popup?.Invoke(this, EventArgs.Empty);
            Properties.RaisePopup(this);
            if (!IsHandleCreated) return;
            var dono = FindForm();
            TakeKeys(); // as in the real editors, the editor takes the focus (Localizar's list, opened from Shown with Abrir focused)
            form.Location = PointToScreen(new Point(0, Height));
            form.Show(dono);
            // Mono's modal loop disables the windows open when it starts, so a popup shown from a dialog's Shown (Localizar's)
            // took no click: it is enabled again once the loop runs, as a window of the dialog.
            if (dono != null && dono.Modal) BeginInvoke((MethodInvoker)(() => { if (!form.IsDisposed) { form.Enabled = false; form.Enabled = true; } }));
        }
        /// <summary>Puts the popup's control in its window (again, while it is open); false when there is none.</summary>
        protected bool FillPopup()
        {
            var form = (DevExpress.XtraEditors.Popup.PopupBaseForm)PopupWindow;
            var content = CreatePopupControl();
            if (content != null)
            {
                content.Width = Math.Max(content.Width, Math.Max(Width, Properties.PopupWidth));
                content.Dock = DockStyle.Fill;
                form.Controls.Clear();
                form.Controls.Add(content);
                form.ClientSize = content.Size;
            }
            return form.Controls.Count != 0;
        }

        /// <summary>Closes the popup; a chosen value goes through CloseUp and becomes EditValue when accepted.</summary>
        protected internal void ClosePopup(object value, bool accept) { ClosePopup(value, accept, accept ? PopupCloseMode.Normal : PopupCloseMode.Cancel); }
        protected internal void ClosePopup(object value, bool accept, PopupCloseMode mode)
        {
            bool foco = popupForm != null && popupForm.ContainsFocus;
            if (popupForm != null && popupForm.Visible) popupForm.Hide();
            if (foco) TakeKeys();
            var e = new CloseUpEventArgs(value, accept) { CloseMode = mode };
            CloseUp?.Invoke(this, e);
            Properties.RaiseCloseUp(this, e);
            if (e.AcceptValue) EditValue = e.Value;
        }
        public void ClosePopup()
        {
            bool foco = popupForm != null && popupForm.ContainsFocus;
            if (popupForm != null && popupForm.Visible) popupForm.Hide();
            if (foco) TakeKeys();
        }
        public void CancelPopup() { ClosePopup(); }
    }

    /// <summary>Combo box over Properties.Items; EditValue is the chosen item (or typed text).</summary>
    public partial class ComboBoxEdit : PopupBaseEdit
    {
        public ComboBoxEdit() { }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemComboBox(); }
        public new RepositoryItemComboBox Properties { get { return (RepositoryItemComboBox)base.Properties; } }
        public event EventHandler SelectedIndexChanged;
        public event EventHandler SelectedValueChanged;
        int lastIndex = -1;

        public int SelectedIndex
        {
            get { return Properties.Items.IndexOf(EditValue); }
            set { EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value] : null; }
        }
        /// <summary>An object that is not one of the items (the screens' SelectedItem = -1) selects none.</summary>
        public object SelectedItem { get { return SelectedIndex >= 0 ? EditValue : null; } set { SelectedIndex = Properties.Items.IndexOf(value); } }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            int i = SelectedIndex;
            if (i != lastIndex)
            {
                lastIndex = i;
                SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
                Properties.RaiseSelectedIndexChanged(this);
            }
            SelectedValueChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override Control CreatePopupControl()
        {
            var list = new ListBox { IntegralHeight = false, Height = Math.Min(Properties.Items.Count, Math.Max(Properties.DropDownRows, 1)) * 16 + 4 };
            foreach (var item in Properties.Items) list.Items.Add(item);
            list.SelectedIndex = SelectedIndex;
            list.Click += (s, e) => { if (list.SelectedIndex >= 0) ClosePopup(list.SelectedItem, true); };
            list.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter && list.SelectedIndex >= 0) ClosePopup(list.SelectedItem, true); };
            return list;
        }

        protected override void OnEditorKeyDown(KeyEventArgs e)
        {
            base.OnEditorKeyDown(e);
            if (e.Handled || Properties.Items.Count == 0) return;
            if (e.KeyCode == Keys.Down) { SelectedIndex = Math.Min(SelectedIndex + 1, Properties.Items.Count - 1); e.Handled = true; }
            else if (e.KeyCode == Keys.Up) { SelectedIndex = Math.Max(SelectedIndex - 1, 0); e.Handled = true; }
        }
        protected override bool IsEditorKey(Keys keyData) { return keyData == Keys.Down || keyData == Keys.Up || base.IsEditorKey(keyData); }
    }


    /// <summary>Date editor: EditValue is a DateTime (or null); the popup is a month calendar.</summary>
    public partial class DateEdit : PopupBaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemDateEdit(); }
        public new RepositoryItemDateEdit Properties { get { return (RepositoryItemDateEdit)base.Properties; } }
        public DateTime DateTime
        {
            get { return EditValue is DateTime d ? d : DateTime.MinValue; }
            set { EditValue = value; }
        }
        /// <summary>Text set in code is parsed as typed text is, so it becomes the date (a date given back from a screen's remembered settings).</summary>
        public override string Text { get { return base.Text; } set { EditValue = Properties.ParseEditText(value); } }
        protected override Control CreatePopupControl()
        {
            // Mono's MonthCalendar draws its day names and days only in an 8-point font (in its
            // default 8.25 it shows the month's title and nothing to click).
            var cal = new MonthCalendar { MaxSelectionCount = 1, Font = new Font(FontFamily.GenericSansSerif, 8F) };
            if (EditValue is DateTime d && d > cal.MinDate && d < cal.MaxDate) cal.SetDate(d);
            cal.DateSelected += (s, e) =>
            {
                var cur = EditValue is DateTime c ? c : DateTime.MinValue;
                ClosePopup(e.Start.Date + cur.TimeOfDay, true);
            };
            return cal;
        }
    }

    /// <summary>Number editor with up/down buttons: EditValue and Value are decimal.</summary>
    public partial class BaseSpinEdit : ButtonEdit { }

    public partial class SpinEdit : BaseSpinEdit
    {
        public SpinEdit()
        {
            EditValue = 0m;
            Controls.Add(new SpinButtons(this) { Dock = DockStyle.Right });
            textBox.KeyPress += DigitoSobreZero;
        }
        /// <summary>A number assigned in code is stored as the editor's decimal, as the callers cast it back.</summary>
        public override object EditValue
        {
            get { return base.EditValue; }
            set { base.EditValue = value is int || value is long || value is short || value is double || value is float ? Convert.ToDecimal(value) : value; }
        }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemSpinEdit(); }
        public new RepositoryItemSpinEdit Properties { get { return (RepositoryItemSpinEdit)base.Properties; } }
        /// <summary>Text set in code is parsed as typed text is, so the value stays a decimal (a filter restored from its file).</summary>
        public override string Text { get { return base.Text; } set { EditValue = Properties.ParseEditText(value); } }
        public event EventHandler ValueChanged;
        public decimal Value
        {
            get { return EditValue == null || EditValue == DBNull.Value ? 0m : Convert.ToDecimal(EditValue, CultureInfo.CurrentCulture); }
            set { EditValue = Properties.Clamp(value); }
        }
        protected override void OnEditValueChanged() { base.OnEditValueChanged(); ValueChanged?.Invoke(this, EventArgs.Empty); Properties.RaiseValueChanged(this); }
        /// <summary>The editor's first button is its up and down buttons, as the suite draws it: one over the other, in a slim column.</summary>
        protected override bool OwnButton(EditorButton button) { return Properties.Buttons.IndexOf(button) == 0; }

        /// <summary>
        /// A digit typed over the number's integer part when that part is a lone zero (the "0" of an editor at zero) takes its
        /// place, as the suite's numeric mask does, so that the number typed is taken whole within MaxLength (UF's two-digit
        /// IBGE, "41" typed over its "0").
        /// </summary>
        void DigitoSobreZero(object sender, KeyPressEventArgs e)
        {
            if (e.Handled || !char.IsDigit(e.KeyChar) || textBox.ReadOnly || textBox.SelectionLength > 0) return;
            string texto = textBox.Text;
            int inicio = texto.StartsWith("-") ? 1 : 0, fim = inicio;
            while (fim < texto.Length && char.IsDigit(texto[fim])) fim++;
            if (texto.Substring(inicio, fim - inicio) != "0" || textBox.SelectionStart < inicio || textBox.SelectionStart > fim) return;
            textBox.Text = texto.Substring(0, inicio) + e.KeyChar + texto.Substring(fim);
            textBox.SelectionStart = inicio + 1;
            e.Handled = true;
        }

        /// <summary>A click on the upper half steps the value up, on the lower half down, the editor taking the keys.</summary>
        sealed class SpinButtons : Control
        {
            readonly SpinEdit dono;
            internal SpinButtons(SpinEdit dono)
            {
                this.dono = dono;
                Width = 15;
                TabStop = false;
                SetStyle(ControlStyles.Selectable, false);
                SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
            }
            protected override void OnPaint(PaintEventArgs e)
            {
                var estado = Enabled && !dono.Properties.ReadOnly ? ButtonState.Flat : ButtonState.Flat | ButtonState.Inactive;
                ControlPaint.DrawScrollButton(e.Graphics, 0, 0, Width, Height / 2, ScrollButton.Up, estado);
                ControlPaint.DrawScrollButton(e.Graphics, 0, Height / 2, Width, Height - Height / 2, ScrollButton.Down, estado);
            }
            protected override void OnMouseDown(MouseEventArgs e)
            {
                base.OnMouseDown(e);
                if (e.Button != MouseButtons.Left || dono.Properties.ReadOnly || !dono.Enabled) return;
                dono.Focus();
                dono.Value += e.Y < Height / 2 ? dono.Properties.Increment : -dono.Properties.Increment;
            }
        }
        protected override void OnEditorKeyDown(KeyEventArgs e)
        {
            if (Properties.ReadOnly) return;
            if (e.KeyCode == Keys.Up) { Value += Properties.Increment; e.Handled = true; }
            else if (e.KeyCode == Keys.Down) { Value -= Properties.Increment; e.Handled = true; }
        }
    }

    /// <summary>Time editor: EditValue is a DateTime whose time part is edited.</summary>
    public partial class TimeEdit : BaseSpinEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemTimeEdit(); }
        public new RepositoryItemTimeEdit Properties { get { return (RepositoryItemTimeEdit)base.Properties; } }
        public DateTime Time { get { return EditValue is DateTime d ? d : DateTime.MinValue; } set { EditValue = value; } }
    }

    public partial class TimeSpanEdit : TimeEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemTimeSpanEdit(); }
        public new RepositoryItemTimeSpanEdit Properties { get { return (RepositoryItemTimeSpanEdit)base.Properties; } }
        public TimeSpan TimeSpan { get { return EditValue is TimeSpan t ? t : TimeSpan.Zero; } set { EditValue = value; } }
    }

    public partial class CalcEdit : PopupBaseEdit
    {
        public CalcEdit() { EditValue = 0m; }
        protected override DevExpress.XtraEditors.Popup.PopupBaseForm CreatePopupForm() { return new DevExpress.XtraEditors.Popup.PopupCalcEditForm(this); }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemCalcEdit(); }
        public new RepositoryItemCalcEdit Properties { get { return (RepositoryItemCalcEdit)base.Properties; } }
        public decimal Value { get { return EditValue == null || EditValue == DBNull.Value ? 0m : Convert.ToDecimal(EditValue); } set { EditValue = value; } }
        internal void ClosePopupValue(decimal value) { ClosePopup(value, true); }
    }

    public partial class ColorEdit : PopupBaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemColorEdit(); }
        public new RepositoryItemColorEdit Properties { get { return (RepositoryItemColorEdit)base.Properties; } }
        public Color Color { get { return EditValue is Color c ? c : Color.Empty; } set { EditValue = value; } }
        protected override void OnButtonPressed(EditorButton button)
        {
            using (var dlg = new ColorDialog { Color = Color })
                if (dlg.ShowDialog() == DialogResult.OK) ClosePopup(dlg.Color, true);
        }
    }
    public partial class ColorPickEditBase : ColorEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemColorPickEdit(); }
        public new RepositoryItemColorPickEdit Properties { get { return (RepositoryItemColorPickEdit)base.Properties; } }
    }
    public partial class ColorPickEdit : ColorPickEditBase { }

    /// <summary>Lookup: EditValue holds the ValueMember of the chosen row, the text shows its DisplayMember.</summary>
    public partial class LookUpEditBase : PopupBaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemLookUpEditBase(); }
        public new RepositoryItemLookUpEditBase Properties { get { return (RepositoryItemLookUpEditBase)base.Properties; } }
        public object GetSelectedDataRow() { return Properties.GetDataSourceRowByKeyValue(EditValue); }
        public int ItemIndex
        {
            get { var l = Properties.List; var r = GetSelectedDataRow(); return l == null || r == null ? -1 : l.IndexOf(r); }
            set
            {
                var l = Properties.List;
                if (l == null || value < 0 || value >= l.Count) { EditValue = null; return; }
                EditValue = string.IsNullOrEmpty(Properties.ValueMember) ? l[value] : DevExpress.Data.DataHelper.GetValue(l[value], Properties.ValueMember);
            }
        }
        protected internal override void OnPropertiesChanged() { base.OnPropertiesChanged(); if (textBox != null && !textBox.Focused) UpdateDisplay(); }
        /// <summary>Text set in code is parsed as typed text is (the row that shows it, else the first whose text starts with it); a text that no row takes stays the value.</summary>
        public override string Text { get { return base.Text; } set { EditValue = Properties.ParseEditText(value) ?? value; } }

        /// <summary>Text typed while the popup is open narrows its rows.</summary>
        protected override void OnTextBoxChanged() { base.OnTextBoxChanged(); if (IsPopupOpen) FillPopup(); }
        /// <summary>Enter in the editor takes the open popup's focused row, as a click on it does.</summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Enter && IsPopupOpen) { choose(); return true; }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        Action choose;
        DataGridView lista;

        /// <summary>Down and Up in the editor move the open popup's focused row, which Enter then takes.</summary>
        protected override void OnEditorKeyDown(KeyEventArgs e)
        {
            base.OnEditorKeyDown(e);
            if (e.Handled || !IsPopupOpen || lista == null || lista.RowCount == 0 || (e.KeyData != Keys.Down && e.KeyData != Keys.Up)) return;
            int i = lista.CurrentRow == null ? -1 : lista.CurrentRow.Index;
            i = Math.Max(0, Math.Min(lista.RowCount - 1, e.KeyData == Keys.Down ? i + 1 : i - 1));
            lista.CurrentCell = lista.Rows[i].Cells[0];
            e.Handled = true;
        }

        /// <summary>The popup offers the rows, or, after a text is typed, the rows that start with it.</summary>
        protected override Control CreatePopupControl()
        {
            var list = Properties.List;
            if (list == null) return null;
            if (textBox.Text != DisplayText)
            {
                var linhas = new ArrayList();
                foreach (var r in list) if (Properties.ComecaCom(r, textBox.Text)) linhas.Add(r);
                list = linhas;
            }
            var grid = new DataGridView { ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false, RowHeadersVisible = false, AutoGenerateColumns = false, VirtualMode = true, Width = Math.Max(Width, 250), Height = 180 };
            var cols = PopupColumns();
            grid.ColumnHeadersVisible = Properties is RepositoryItemLookUpEdit lu ? lu.ShowHeader : true;
            foreach (var c in cols) grid.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = c.Caption ?? c.FieldName, AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill });
            grid.CellValueNeeded += (s, e) =>
            {
                var c = cols[e.ColumnIndex];
                var v = DevExpress.Data.DataHelper.GetValue(list[e.RowIndex], c.FieldName);
                e.Value = v is IFormattable f && !string.IsNullOrEmpty(c.FormatString) ? f.ToString(c.FormatString, null) : Convert.ToString(v);
            };
            grid.RowCount = list.Count;
            lista = grid;
            choose = () =>
            {
                if (grid.CurrentRow == null) return;
                var row = list[grid.CurrentRow.Index];
                ClosePopup(string.IsNullOrEmpty(Properties.ValueMember) ? row : DevExpress.Data.DataHelper.GetValue(row, Properties.ValueMember), true);
            };
            grid.CellDoubleClick += (s, e) => choose();
            grid.CellClick += (s, e) => choose();
            grid.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) { choose(); e.Handled = true; } };
            return grid;
        }

        protected virtual System.Collections.Generic.List<LookUpColumnInfo> PopupColumns()
        {
            var r = new System.Collections.Generic.List<LookUpColumnInfo>();
            if (Properties is RepositoryItemLookUpEdit lu) foreach (LookUpColumnInfo c in lu.Columns) if (c.Visible) r.Add(c);
            if (r.Count == 0) r.Add(new LookUpColumnInfo(Properties.DisplayMember, Properties.DisplayMember));
            return r;
        }
    }

    public partial class LookUpEdit : LookUpEditBase
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemLookUpEdit(); }
        public new RepositoryItemLookUpEdit Properties { get { return (RepositoryItemLookUpEdit)base.Properties; } }
    }

    public partial class GridLookUpEditBase : LookUpEditBase
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemGridLookUpEditBase(); }
        public new RepositoryItemGridLookUpEditBase Properties { get { return (RepositoryItemGridLookUpEditBase)base.Properties; } }
        protected override System.Collections.Generic.List<LookUpColumnInfo> PopupColumns()
        {
            var r = new System.Collections.Generic.List<LookUpColumnInfo>();
            foreach (DevExpress.XtraGrid.Columns.GridColumn c in Properties.View.Columns) if (c.Visible) r.Add(new LookUpColumnInfo(c.FieldName, c.Caption));
            return r.Count > 0 ? r : base.PopupColumns();
        }
    }
    public partial class GridLookUpEdit : GridLookUpEditBase
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemGridLookUpEdit(); }
        public new RepositoryItemGridLookUpEdit Properties { get { return (RepositoryItemGridLookUpEdit)base.Properties; } }
    }
    public partial class SearchLookUpEdit : GridLookUpEditBase
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemSearchLookUpEdit(); }
        public new RepositoryItemSearchLookUpEdit Properties { get { return (RepositoryItemSearchLookUpEdit)base.Properties; } }
    }

    /// <summary>Multi-line text editor.</summary>
    public partial class MemoEdit : TextEdit
    {
        public MemoEdit() { textBox.Multiline = true; OnPropertiesChanged(); }
        // Mono gives a text box, as its handle is made, the height last asked of it while it was one line high (the
        // editor's first 20 pixels): the text box is laid out again then, so that a docked or sized memo is filled by its lines.
        protected override void OnCreateControl() { base.OnCreateControl(); PerformLayout(); }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemMemoEdit(); }
        public new RepositoryItemMemoEdit Properties { get { return (RepositoryItemMemoEdit)base.Properties; } }
        public string[] Lines { get { return textBox.Lines; } set { EditValue = string.Join(Environment.NewLine, value ?? new string[0]); } }
        protected internal override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            if (textBox == null) return;
            textBox.Multiline = true;
            textBox.ScrollBars = Properties.ScrollBars;
            textBox.WordWrap = Properties.WordWrap;
            textBox.AcceptsReturn = Properties.AcceptsReturn;
            textBox.AcceptsTab = Properties.AcceptsTab;
        }
    }

    /// <summary>Check box: EditValue is ValueChecked / ValueUnchecked (true / false by default).</summary>
    public partial class CheckEdit : BaseEdit
    {
        readonly CheckBox box;
        bool syncing;
        public CheckEdit()
        {
            box = new CheckBox { Dock = DockStyle.Fill, AutoSize = false };
            Controls.Add(box);
            KeysGoTo(box);
            Size = new Size(100, 20);
            box.CheckStateChanged += (s, e) =>
            {
                if (syncing) return;
                object v = box.CheckState == CheckState.Checked ? Properties.ValueChecked : box.CheckState == CheckState.Unchecked ? Properties.ValueUnchecked : Properties.ValueGrayed;
                if (!SetEditValue(v, false)) UpdateDisplay();
            };
            box.Click += (s, e) => OnClick(e);
            box.KeyDown += (s, e) => OnKeyDown(e);
            box.KeyPress += (s, e) => OnKeyPress(e);
            SetEditValue(Properties.ValueUnchecked, true);
            OnPropertiesChanged();
        }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemCheckEdit(); }
        public new RepositoryItemCheckEdit Properties { get { return (RepositoryItemCheckEdit)base.Properties; } }
        public event EventHandler CheckedChanged;
        public event EventHandler CheckStateChanged;

        public bool Checked { get { return CheckState == CheckState.Checked; } set { CheckState = value ? CheckState.Checked : CheckState.Unchecked; } }
        public CheckState CheckState
        {
            get { return Equals(EditValue, Properties.ValueChecked) ? CheckState.Checked : (Properties.AllowGrayed && Equals(EditValue, Properties.ValueGrayed) ? CheckState.Indeterminate : CheckState.Unchecked); }
            set { EditValue = value == CheckState.Checked ? Properties.ValueChecked : value == CheckState.Unchecked ? Properties.ValueUnchecked : Properties.ValueGrayed; }
        }
        protected override void UpdateDisplay()
        {
            if (box == null) return;
            syncing = true;
            try { box.CheckState = CheckState; }
            finally { syncing = false; }
        }
        protected override void OnEditValueChanged()
        {
            UpdateDisplay();
            base.OnEditValueChanged();
            CheckedChanged?.Invoke(this, EventArgs.Empty);
            CheckStateChanged?.Invoke(this, EventArgs.Empty);
            Properties.RaiseCheckedChanged(this);
        }
        public override string Text { get { return Properties.Caption ?? ""; } set { Properties.Caption = value; } }
        protected internal override void OnPropertiesChanged()
        {
            if (box == null) return;
            box.Text = Properties.Caption ?? "";
            box.ThreeState = Properties.AllowGrayed;
            box.Enabled = !Properties.ReadOnly;
            if (Properties.Appearance.Options.UseFont) box.Font = Properties.Appearance.Font;
            if (Properties.Appearance.Options.UseForeColor) box.ForeColor = Properties.Appearance.ForeColor;
            if (Properties.Appearance.Options.UseBackColor) box.BackColor = Properties.Appearance.BackColor;
            UpdateDisplay();
        }
    }

    /// <summary>Radio buttons for Properties.Items; EditValue is the chosen item's Value.</summary>
    public partial class RadioGroup : BaseEdit
    {
        readonly Panel panel;
        bool syncing;
        public RadioGroup()
        {
            panel = new Panel { Dock = DockStyle.Fill };
            panel.Layout += (s, e) => LayOutItems();
            Controls.Add(panel);
            Size = new Size(100, 60);
            OnPropertiesChanged();
        }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemRadioGroup(); }
        public new RepositoryItemRadioGroup Properties { get { return (RepositoryItemRadioGroup)base.Properties; } }
        public event EventHandler SelectedIndexChanged;
        public int SelectedIndex
        {
            get { return Properties.Items.GetItemIndexByValue(EditValue); }
            set { EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value].Value : null; }
        }
        protected override void OnEditValueChanged() { UpdateDisplay(); base.OnEditValueChanged(); SelectedIndexChanged?.Invoke(this, EventArgs.Empty); }
        /// <summary>The chosen item's value as text, as the screens compare and store it (its caption is DisplayText).</summary>
        public override string Text { get { return Convert.ToString(EditValue, CultureInfo.CurrentCulture); } set { EditValue = value; } }
        protected override void UpdateDisplay()
        {
            if (panel == null) return;
            syncing = true;
            try { int i = SelectedIndex; for (int k = 0; k < panel.Controls.Count; k++) ((RadioButton)panel.Controls[k]).Checked = k == i; }
            finally { syncing = false; }
            // The chosen item's button takes the keys when the group has the focus; with none chosen, the group itself.
            KeysGoTo(SelectedIndex >= 0 && SelectedIndex < panel.Controls.Count ? panel.Controls[SelectedIndex] : null);
        }
        protected internal override void OnPropertiesChanged()
        {
            if (panel == null) return;
            panel.Controls.Clear();
            for (int k = 0; k < Properties.Items.Count; k++)
            {
                var item = Properties.Items[k];
                var rb = new RadioButton { Text = item.Description, AutoSize = false, Margin = Padding.Empty, Enabled = item.Enabled && !Properties.ReadOnly };
                rb.CheckedChanged += (s, e) => { if (!syncing && rb.Checked) EditValue = item.Value; };
                panel.Controls.Add(rb);
            }
            UpdateDisplay();
        }
        /// <summary>
        /// The items share the group evenly, row by row, in Properties.Columns columns, or with none set in as many rows as
        /// lines of 20 pixels fit it: each is seen, where Mono's flow of the buttons put the last one out of sight, behind
        /// scroll arrows, and the Tab stop on it.
        /// </summary>
        void LayOutItems()
        {
            int n = panel.Controls.Count, w = panel.ClientSize.Width, h = panel.ClientSize.Height, lines = Math.Max(1, Math.Min(n, h / 20));
            if (n == 0) return;
            int columns = Properties.Columns > 0 ? Math.Min(Properties.Columns, n) : (n + lines - 1) / lines, rows = (n + columns - 1) / columns;
            for (int k = 0; k < n; k++)
                panel.Controls[k].SetBounds(k % columns * w / columns, k / columns * h / rows, w / columns, h / rows);
        }
        /// <summary>
        /// As the suite's, the arrows move the choice to the enabled item before (Left, Up) or after (Right, Down) it, the
        /// group keeping its one tab stop; Mono's form took them as moves to its other controls.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            int step = keyData == Keys.Left || keyData == Keys.Up ? -1 : keyData == Keys.Right || keyData == Keys.Down ? 1 : 0;
            if (step == 0 || Properties.ReadOnly) return base.ProcessDialogKey(keyData);
            for (int k = SelectedIndex < 0 && step < 0 ? Properties.Items.Count - 1 : SelectedIndex + step; k >= 0 && k < Properties.Items.Count; k += step)
                if (Properties.Items[k].Enabled)
                {
                    SelectedIndex = k;
                    if (SelectedIndex == k) panel.Controls[k].Focus();
                    break;
                }
            return true;
        }
    }

    public partial class PictureEdit : BaseEdit
    {
        readonly PictureBox picture;
        public PictureEdit()
        {
            picture = new PictureBox { Dock = DockStyle.Fill };
            Controls.Add(picture);
            picture.Click += (s, e) => OnClick(e);
            picture.DoubleClick += (s, e) => OnDoubleClick(e);
        }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemPictureEdit(); }
        public new RepositoryItemPictureEdit Properties { get { return (RepositoryItemPictureEdit)base.Properties; } }
        /// <summary>EditValue may be an Image or the bytes of one.</summary>
        public Image Image
        {
            get
            {
                if (EditValue is Image img) return img;
                if (EditValue is byte[] b && b.Length > 0) using (var ms = new System.IO.MemoryStream(b)) return Image.FromStream(ms);
                return null;
            }
            set { EditValue = value; }
        }
        protected override void UpdateDisplay()
        {
            if (picture == null) return;
            try { picture.Image = Image; } catch (ArgumentException) { picture.Image = null; }
            picture.SizeMode = Properties.SizeMode == PictureSizeMode.Stretch ? PictureBoxSizeMode.StretchImage : Properties.SizeMode == PictureSizeMode.Zoom || Properties.SizeMode == PictureSizeMode.Squeeze ? PictureBoxSizeMode.Zoom : PictureBoxSizeMode.Normal;
        }
        protected internal override void OnPropertiesChanged() { UpdateDisplay(); }
    }

    /// <summary>A progress bar: as in the suite, no tab stop unless its TabStop is set.</summary>
    public partial class ProgressBarControl : BaseEdit
    {
        readonly ProgressBar bar;
        public ProgressBarControl()
        {
            TabStop = false;
            bar = new ProgressBar { Dock = DockStyle.Fill };
            Controls.Add(bar);
            EditValue = 0;
            OnPropertiesChanged();
        }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemProgressBar(); }
        public new RepositoryItemProgressBar Properties { get { return (RepositoryItemProgressBar)base.Properties; } }
        public event EventHandler PositionChanged;
        public int Position
        {
            get { return EditValue == null || "".Equals(EditValue) ? 0 : Convert.ToInt32(EditValue); }
            set { EditValue = Math.Max(Properties.Minimum, Math.Min(Properties.Maximum, value)); }
        }
        public void PerformStep() { Position += Properties.Step; }
        public void Increment(int value) { Position += value; }
        protected override void OnEditValueChanged() { UpdateDisplay(); base.OnEditValueChanged(); PositionChanged?.Invoke(this, EventArgs.Empty); }
        protected override void UpdateDisplay() { if (bar != null) bar.Value = Math.Max(bar.Minimum, Math.Min(bar.Maximum, Position)); }
        protected internal override void OnPropertiesChanged()
        {
            if (bar == null) return;
            bar.Minimum = Properties.Minimum;
            bar.Maximum = Math.Max(Properties.Minimum, Properties.Maximum);
            UpdateDisplay();
        }
    }

    /// <summary>Panel with a caption drawn across its top.</summary>
    public partial class GroupControl : PanelControl
    {
        public GroupControl() { Padding = new Padding(2, 20, 2, 2); ResizeRedraw = true; }
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        bool showCaption = true;
        public bool ShowCaption { get { return showCaption; } set { showCaption = value; Padding = new Padding(2, value ? 20 : 2, 2, 2); Invalidate(); } }
        public override string Text { get { return base.Text; } set { base.Text = value; Invalidate(); } }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!showCaption) return;
            var font = AppearanceCaption.Options.UseFont ? AppearanceCaption.Font : Font;
            var color = AppearanceCaption.Options.UseForeColor ? AppearanceCaption.ForeColor : ForeColor;
            e.Graphics.DrawRectangle(SystemPens.ControlDark, 0, 0, Width - 1, Height - 1);
            e.Graphics.FillRectangle(SystemBrushes.ControlLight, 1, 1, Width - 2, 18);
            TextRenderer.DrawText(e.Graphics, Text, font, new Rectangle(4, 1, Width - 8, 18), color, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
        }
    }

    /// <summary>Two panels with a movable splitter (a SplitContainer).</summary>
    public partial class SplitContainerControl : SplitContainer, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
        public bool Horizontal { get { return Orientation == Orientation.Vertical; } set { Orientation = value ? Orientation.Vertical : Orientation.Horizontal; } }
        public int SplitterPosition { get { return SplitterDistance; } set { try { SplitterDistance = value; } catch (Exception) { } } }
        public new SplitFixedPanel FixedPanel
        {
            get { return (SplitFixedPanel)(int)base.FixedPanel; }
            set { base.FixedPanel = (System.Windows.Forms.FixedPanel)(int)value; }
        }
        public bool ShowCaption { get; set; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public partial class SplitterControl : Splitter
    {
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }

    /// <summary>Button with an arrow that opens its DropDownControl (a popup menu).</summary>
    public partial class DropDownButton : SimpleButton
    {
        public object DropDownControl { get; set; }
        public DevExpress.XtraBars.BarManager MenuManager { get; set; }
        public bool ActAsDropDown { get; set; }
        public event EventHandler ArrowButtonClick;
        public void ShowDropDown()
        {
            ArrowButtonClick?.Invoke(this, EventArgs.Empty);
            if (DropDownControl is DevExpress.XtraBars.PopupMenu pm) pm.ShowPopup(PointToScreen(new Point(0, Height)));
            else if (DropDownControl is ContextMenuStrip cms) cms.Show(this, new Point(0, Height));
        }
        protected override void OnClick(EventArgs e) { if (ActAsDropDown) ShowDropDown(); else base.OnClick(e); }
        public DevExpress.XtraEditors.ImageLocation ImageLocation { get; set; }
    }

    public partial class CheckButton : SimpleButton
    {
        bool isChecked;
        public event EventHandler CheckedChanged;
        public bool Checked { get { return isChecked; } set { if (isChecked == value) return; isChecked = value; CheckedChanged?.Invoke(this, EventArgs.Empty); Invalidate(); } }
        public int GroupIndex { get; set; } = -1;
        protected override void OnClick(EventArgs e) { Checked = GroupIndex < 0 ? !Checked : true; base.OnClick(e); }
    }

    public partial class HyperlinkLabelControl : LabelControl
    {
        public event DevExpress.Utils.HyperlinkClickEventHandler HyperlinkClick;
        protected override void OnClick(EventArgs e) { base.OnClick(e); HyperlinkClick?.Invoke(this, new DevExpress.Utils.HyperlinkClickEventArgs { Text = Text }); }
        public bool LinkVisited { get; set; }
    }

    public partial class SidePanel : Panel
    {
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public partial class XtraScrollableControl : ScrollableControl
    {
        public XtraScrollableControl() { AutoScroll = true; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public partial class SeparatorControl : Control, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
        public Orientation LineOrientation { get; set; }
        protected override void OnPaint(PaintEventArgs e) { e.Graphics.DrawLine(SystemPens.ControlDark, 0, Height / 2, Width, Height / 2); }
    }

    public partial class BaseListBoxControl : ListBox, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public IStyleController StyleController { get; set; }
    }
    public partial class ListBoxControl : BaseListBoxControl
    {
        public int ItemCount { get { return Items.Count; } }
    }

    /// <summary>List of items with check boxes (a CheckedListBox).</summary>
    public partial class CheckedListBoxControl : CheckedListBox, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
        public CheckedListBoxControl() { CheckOnClick = true; base.ItemCheck += (s, e) => ItemCheck?.Invoke(this, new DevExpress.XtraEditors.Controls.ItemCheckEventArgs(e.Index, e.NewValue)); }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public IStyleController StyleController { get; set; }
        public new event DevExpress.XtraEditors.Controls.ItemCheckEventHandler ItemCheck;
        public bool IncrementalSearch { get; set; }
        public int HorzScrollStep { get; set; }
        protected override ListBox.ObjectCollection CreateItemCollection() => new CheckedListBoxItemCollection(this);
        public new CheckedListBoxItemCollection Items => (CheckedListBoxItemCollection)base.Items;

        /// <summary>The list's items as CheckedListBoxItem: setting an item's CheckState checks the row.</summary>
        public class CheckedListBoxItemCollection : CheckedListBox.ObjectCollection
        {
            private readonly CheckedListBoxControl dono;
            public CheckedListBoxItemCollection(CheckedListBoxControl dono) : base(dono) { this.dono = dono; }
            public new DevExpress.XtraEditors.Controls.CheckedListBoxItem this[int index]
            {
                get
                {
                    var item = base[index] as DevExpress.XtraEditors.Controls.CheckedListBoxItem ?? new DevExpress.XtraEditors.Controls.CheckedListBoxItem(base[index]);
                    item.AoMudarCheckState = null;
                    item.CheckState = dono.GetItemCheckState(index);
                    item.AoMudarCheckState = estado => dono.SetItemCheckState(index, estado);
                    return item;
                }
                set { base[index] = value; }
            }
        }
    }

    public partial class FilterControl : Control
    {
        public object SourceControl { get; set; }
        public string FilterString { get; set; }
        /// <summary>Gives FilterString to the source grid's main view as its active filter.</summary>
        public void ApplyFilter()
        {
            var view = (SourceControl as DevExpress.XtraGrid.GridControl)?.MainView as DevExpress.XtraGrid.Views.Base.ColumnView;
            if (view != null) view.ActiveFilterString = FilterString;
        }
    }

    public partial class NavigatorButton
    {
        public bool Visible { get; set; } = true;
        public bool Enabled { get; set; } = true;
        public string Hint { get; set; }
    }
    public partial class ControlNavigatorButtons
    {
        public void BeginUpdate() { }
        public void EndUpdate() { }
        public NavigatorButton Append { get; } = new NavigatorButton();
        public NavigatorButton Remove { get; } = new NavigatorButton();
        public NavigatorButton Edit { get; } = new NavigatorButton();
        public NavigatorButton EndEdit { get; } = new NavigatorButton();
        public NavigatorButton CancelEdit { get; } = new NavigatorButton();
        public NavigatorButton First { get; } = new NavigatorButton();
        public NavigatorButton Last { get; } = new NavigatorButton();
        public NavigatorButton Next { get; } = new NavigatorButton();
        public NavigatorButton Prev { get; } = new NavigatorButton();
        public NavigatorButton PrevPage { get; } = new NavigatorButton();
        public bool ShowAdvancedButtons { get; set; }
    }

}
