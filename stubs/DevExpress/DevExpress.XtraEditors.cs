// Stand-in for DevExpress.XtraEditors, written from the project's calls (not the vendor's code).
// Each editor is a real System.Windows.Forms control (a TextEdit hosts a TextBox, a CheckEdit a CheckBox, ...):
// EditValue and Text round-trip, EditValueChanged and the other events fire, Properties apply to the inner control.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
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
        public UserLookAndFeel LookAndFeel { get { return lookAndFeel; } }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public partial class XtraUserControl : UserControl
    {
        readonly UserLookAndFeel lookAndFeel = new UserLookAndFeel();
        public UserLookAndFeel LookAndFeel { get { return lookAndFeel; } }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    /// <summary>Message box: shows a System.Windows.Forms.MessageBox and returns its answer.</summary>
    public static partial class XtraMessageBox
    {
        public static bool AllowCustomLookAndFeel { get; set; }

        public static DialogResult Show(string text)
        { return MessageBox.Show(text); }
        public static DialogResult Show(string text, string caption)
        { return MessageBox.Show(text, caption); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons)
        { return MessageBox.Show(text, caption, buttons); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        { return MessageBox.Show(text, caption, buttons, icon); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
        { return MessageBox.Show(text, caption, buttons, icon, defaultButton); }
        public static DialogResult Show(IWin32Window owner, string text)
        { return MessageBox.Show(owner, text); }
        public static DialogResult Show(IWin32Window owner, string text, string caption)
        { return MessageBox.Show(owner, text, caption); }
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons)
        { return MessageBox.Show(owner, text, caption, buttons); }
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        { return MessageBox.Show(owner, text, caption, buttons, icon); }
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
        { return MessageBox.Show(owner, text, caption, buttons, icon, defaultButton); }
        public static DialogResult Show(UserLookAndFeel lookAndFeel, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        { return MessageBox.Show(text, caption, buttons, icon); }
    }

    /// <summary>Base of the stand-in's controls: a look-and-feel, an appearance and a tooltip text.</summary>
    public partial class BaseControl : Control
    {
        readonly UserLookAndFeel lookAndFeel = new UserLookAndFeel();
        public UserLookAndFeel LookAndFeel { get { return lookAndFeel; } }
        public string ToolTip { get; set; }
        public string ToolTipTitle { get; set; }
        public ToolTipIconType ToolTipIconType { get; set; }
    }

    public enum ToolTipIconType { None, Application, Asterisk, Error, Exclamation, Hand, Information, Question, Warning, WindLogo }

    public partial class SimpleButton : Button
    {
        readonly UserLookAndFeel lookAndFeel = new UserLookAndFeel();
        public SimpleButton() { }
        public UserLookAndFeel LookAndFeel { get { return lookAndFeel; } }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public ImageLayout BackgroundImageLayoutMode { get; set; }
        public string ToolTip { get; set; }
        public string ToolTipTitle { get; set; }
        public bool AllowFocus { get { return GetStyle(ControlStyles.Selectable); } set { SetStyle(ControlStyles.Selectable, value); } }
    }

    public partial class LabelControl : Label
    {
        readonly AppearanceObject appearance = new AppearanceObject();
        public LabelControl()
        {
            AutoSize = true;
            appearance.Changed += (s, e) => ApplyAppearance();
        }
        public AppearanceObject Appearance { get { return appearance; } }
        public LabelAutoSizeMode AutoSizeMode { get { return AutoSize ? LabelAutoSizeMode.Default : LabelAutoSizeMode.None; } set { AutoSize = value != LabelAutoSizeMode.None; } }
        readonly UserLookAndFeel lookAndFeel = new UserLookAndFeel();
        public UserLookAndFeel LookAndFeel { get { return lookAndFeel; } }
        void ApplyAppearance()
        {
            if (appearance.Options.UseFont) Font = appearance.Font;
            if (appearance.Options.UseForeColor) ForeColor = appearance.ForeColor;
            if (appearance.Options.UseBackColor) BackColor = appearance.BackColor;
        }
    }

    public enum LabelAutoSizeMode { None, Default, Horizontal, Vertical }

    public partial class PanelControl : Panel
    {
        readonly UserLookAndFeel lookAndFeel = new UserLookAndFeel();
        public UserLookAndFeel LookAndFeel { get { return lookAndFeel; } }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public BorderStyles BorderStyle { get; set; }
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
        }

        protected virtual RepositoryItem CreateRepositoryItem() { return new RepositoryItem(); }
        public RepositoryItem Properties { get { return properties; } }

        public event EventHandler EditValueChanged;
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

        /// <summary>Stores a new value, asking EditValueChanging first; refreshes the inner control when refreshDisplay.</summary>
        protected internal bool SetEditValue(object value, bool refreshDisplay)
        {
            if (settingValue) return false;
            if (Equals(editValue, value)) { if (refreshDisplay) UpdateDisplay(); return true; }
            var changing = new ChangingEventArgs(editValue, value);
            EditValueChanging?.Invoke(this, changing);
            if (changing.Cancel) { UpdateDisplay(); return false; }
            settingValue = true;
            try
            {
                editValue = changing.NewValue;
                if (refreshDisplay) UpdateDisplay();
            }
            finally { settingValue = false; }
            OnEditValueChanged();
            return true;
        }

        protected virtual void OnEditValueChanged()
        {
            IsModified = true;
            EditValueChanged?.Invoke(this, EventArgs.Empty);
            Modified?.Invoke(this, EventArgs.Empty);
            properties.RaiseEditValueChanged(this);
        }

        /// <summary>Shows the current EditValue in the inner control.</summary>
        protected virtual void UpdateDisplay() { base.Text = DisplayText; }
        /// <summary>Called when a property of Properties changes.</summary>
        protected internal virtual void OnPropertiesChanged() { }

        public virtual string DisplayText { get { return properties.GetDisplayText(editValue); } }

        public override string Text
        {
            get { return DisplayText; }
            set { EditValue = value; }
        }

        public bool ReadOnly { get { return properties.ReadOnly; } set { properties.ReadOnly = value; } }
        public virtual void SelectAll() { }
        public bool DoValidate() { var e = new CancelEventArgs(); OnValidating(e); if (!e.Cancel) OnValidated(EventArgs.Empty); return !e.Cancel; }
        public void Reset() { EditValue = null; }
    }

    /// <summary>Text editor: a TextBox whose text is the display form of EditValue.</summary>
    public partial class TextEdit : BaseEdit
    {
        protected readonly TextBox textBox;
        bool updatingText;

        public TextEdit()
        {
            textBox = new TextBox { Dock = DockStyle.Fill, BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle };
            Controls.Add(textBox);
            Size = new Size(100, 20);
            textBox.TextChanged += (s, e) => { if (!updatingText) OnTextBoxChanged(); };
            textBox.KeyDown += (s, e) => OnKeyDown(e);
            textBox.KeyPress += (s, e) => OnKeyPress(e);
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
            if (p.Appearance.Options.UseBackColor) textBox.BackColor = p.Appearance.BackColor;
            switch (p.Appearance.TextOptions.HAlignment)
            {
                case HorzAlignment.Far: textBox.TextAlign = HorizontalAlignment.Right; break;
                case HorzAlignment.Center: textBox.TextAlign = HorizontalAlignment.Center; break;
                default: textBox.TextAlign = HorizontalAlignment.Left; break;
            }
        }

        public override void SelectAll() { textBox.SelectAll(); }
        public int SelectionStart { get { return textBox.SelectionStart; } set { textBox.SelectionStart = value; } }
        public int SelectionLength { get { return textBox.SelectionLength; } set { textBox.SelectionLength = value; } }
        public string SelectedText { get { return textBox.SelectedText; } set { textBox.SelectedText = value; } }
        public new bool Focus() { return textBox.Focus(); }
        public new bool Focused { get { return textBox.Focused; } }
        public void DeselectAll() { textBox.DeselectAll(); }
        public void ScrollToCaret() { textBox.ScrollToCaret(); }
        internal TextBox InnerTextBox { get { return textBox; } }
    }
}
