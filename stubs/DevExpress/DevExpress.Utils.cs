// Stand-in for DevExpress.Utils, written from the project's calls (not the vendor's code):
// appearance settings, format info, default booleans and small helpers on top of System.Windows.Forms.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum Trimming { Default, None, Character, Word, EllipsisCharacter, EllipsisWord, EllipsisPath }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum ToolTipIconType { None, Application, Asterisk, Error, Exclamation, Hand, Information, Question, Warning, WindLogo, Info, ExclamationLarge, RoundedInfo, RoundInformation, Flash }

    /// <summary>Image settings of a control; Changed lets the control apply them.</summary>
    public partial class ImageOptions
    {
        Image image;
        internal event EventHandler Changed;
        protected void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }
        public Image Image { get { return image; } set { image = value; OnChanged(); } }
        public int ImageIndex { get; set; } = -1;
        public object ImageList { get; set; }
        public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; }
        public Size SvgImageSize { get; set; }
    }

    public partial class DXMouseEventArgs : MouseEventArgs
    {
        public DXMouseEventArgs(MouseButtons button, int clicks, int x, int y, int delta) : base(button, clicks, x, y, delta) { }
        public bool Handled { get; set; }
        /// <summary>The DX form of mouse arguments (the same object when it already is one).</summary>
        public static DXMouseEventArgs GetMouseArgs(MouseEventArgs e) { return e as DXMouseEventArgs ?? new DXMouseEventArgs(e.Button, e.Clicks, e.X, e.Y, e.Delta); }
    }

    public partial class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseTextOptions { get; set; }
        public bool UseImageAlign { get; set; }
    }

    public partial class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
        public Trimming Trimming { get; set; }
    }

    public partial class AppearanceObject
    {
        readonly AppearanceOptions options = new AppearanceOptions();
        readonly TextOptions textOptions = new TextOptions();
        Color backColor, foreColor, borderColor;
        Font font;
        /// <summary>Raised when a value changes, so the control using this appearance can apply it.</summary>
        public event EventHandler Changed;
        void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }

        public Color BackColor { get { return backColor; } set { backColor = value; options.UseBackColor = true; OnChanged(); } }
        public Color BackColor2 { get; set; }
        public Color ForeColor { get { return foreColor; } set { foreColor = value; options.UseForeColor = true; OnChanged(); } }
        public Color BorderColor { get { return borderColor; } set { borderColor = value; options.UseBorderColor = true; OnChanged(); } }
        public Font Font { get { return font ?? Control.DefaultFont; } set { font = value; options.UseFont = true; OnChanged(); } }
        public Image Image { get; set; }
        public System.Drawing.Drawing2D.LinearGradientMode GradientMode { get; set; }
        public AppearanceOptions Options { get { return options; } }
        /// <summary>A style added to the font (e.g. bold).</summary>
        public FontStyle FontStyleDelta { get { return Font.Style; } set { Font = new Font(Font, Font.Style | value); } }
        public Color GetForeColor() { return foreColor.IsEmpty ? SystemColors.ControlText : foreColor; }
        /// <summary>Draws a text with this appearance's font, colour and horizontal alignment.</summary>
        public void DrawString(DevExpress.Utils.Drawing.GraphicsCache cache, string text, Rectangle bounds)
        {
            var flags = TextFormatFlags.VerticalCenter | (textOptions.HAlignment == HorzAlignment.Far ? TextFormatFlags.Right : textOptions.HAlignment == HorzAlignment.Center ? TextFormatFlags.HorizontalCenter : TextFormatFlags.Left);
            TextRenderer.DrawText(cache.Graphics, text ?? "", Font, bounds, GetForeColor(), flags);
        }
        public void FillRectangle(DevExpress.Utils.Drawing.GraphicsCache cache, Rectangle bounds)
        {
            if (!backColor.IsEmpty) using (var b = new SolidBrush(backColor)) cache.Graphics.FillRectangle(b, bounds);
        }
        public TextOptions TextOptions { get { return textOptions; } }
        /// <summary>Puts the used font and colours on a control.</summary>
        public void ApplyTo(Control control)
        {
            if (options.UseFont && font != null) control.Font = font;
            if (options.UseForeColor && !foreColor.IsEmpty) control.ForeColor = foreColor;
            if (options.UseBackColor && !backColor.IsEmpty) control.BackColor = backColor;
        }
        public void Reset() { backColor = foreColor = borderColor = Color.Empty; font = null; OnChanged(); }
        public void Assign(AppearanceObject source)
        {
            if (source == null) return;
            backColor = source.backColor; foreColor = source.foreColor; borderColor = source.borderColor; font = source.font;
            BackColor2 = source.BackColor2; Image = source.Image;
            OnChanged();
        }
        public System.Drawing.ContentAlignment ImageAlign { get; set; }
    }

    public partial class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";
        public IFormatProvider Format { get; set; }

        /// <summary>Formats a value the way the format type and string ask.</summary>
        public string GetDisplayText(object value)
        {
            if (value == null || value == DBNull.Value) return "";
            if (!string.IsNullOrEmpty(FormatString) && value is IFormattable f)
            {
                string fmt = FormatString;
                if (fmt.Contains("{0")) return string.Format(fmt, value);
                return f.ToString(fmt, null);
            }
            return value.ToString();
        }
    }

    public partial class ImageCollection : Component, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
        readonly ImageList list = new ImageList();
        public ImageCollection() { }
        public ImageCollection(IContainer container) { container?.Add(this); }
        public ImageList.ImageCollection Images { get { return list.Images; } }
        public Size ImageSize { get { return list.ImageSize; } set { list.ImageSize = value; } }
        public object ImageStream { get; set; }
    }
}

namespace DevExpress.Utils
{
    /// <summary>Tooltip controller: shows tooltips through a System.Windows.Forms.ToolTip.</summary>
    public partial class ToolTipController : Component
    {
        readonly System.Windows.Forms.ToolTip tip = new System.Windows.Forms.ToolTip();
        public ToolTipController() { }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public ToolTipController(IContainer container) { container?.Add(this); }
        public int InitialDelay { get { return tip.InitialDelay; } set { tip.InitialDelay = value; } }
        public int AutoPopDelay { get { return tip.AutoPopDelay; } set { tip.AutoPopDelay = value; } }
        public bool Rounded { get; set; }
        public bool ShowBeak { get; set; }
        public void SetToolTip(Control control, string text) { tip.SetToolTip(control, text); }
    }
}

namespace DevExpress.Utils
{
    public enum EditorShowMode { Default, MouseDown, MouseUp, Click, MouseDownFocused }
}

namespace DevExpress.Utils
{
    public enum ToolTipAnchor { Default, Object, Cursor }

    public partial class SerializableAppearanceObject : AppearanceObject { }

    /// <summary>A key combination that triggers a button or item.</summary>
    public partial class KeyShortcut
    {
        public KeyShortcut() { }
        public KeyShortcut(Keys key) { Key = key; }
        public Keys Key { get; private set; }
        public bool IsExist { get { return Key != Keys.None; } }
        public static KeyShortcut Empty { get { return new KeyShortcut(Keys.None); } }
        public override string ToString() { return Key == Keys.None ? "" : Key.ToString(); }
    }

    public partial class ToolTipItemImageOptions
    {
        public int ImageToTextDistance { get; set; }
        public Image Image { get; set; }
    }

    public partial class ToolTipItem
    {
        public ToolTipItemImageOptions ImageOptions { get; } = new ToolTipItemImageOptions();
        public string Text { get; set; }
        public Image Image { get; set; }
    }
    public partial class ToolTipTitleItem : ToolTipItem { }
    public partial class SuperToolTip
    {
        public System.Collections.Generic.List<ToolTipItem> Items { get; } = new System.Collections.Generic.List<ToolTipItem>();
    }
}

namespace DevExpress.Utils
{
    public enum GroupElementLocation { Default, BeforeText, AfterText }

    public partial class HyperlinkClickEventArgs : EventArgs
    {
        public string Text { get; set; }
        public string Link { get; set; }
    }
    public delegate void HyperlinkClickEventHandler(object sender, HyperlinkClickEventArgs e);
}

namespace DevExpress.Utils
{
    /// <summary>Holds the images of an ImageCollection as serialized in a form's resources.</summary>
    [Serializable]
    public partial class ImageCollectionStreamer { }

    /// <summary>Saves/applies workspaces of a target control; the stand-in keeps the settings only.</summary>
    public partial class WorkspaceManager : Component
    {
        public WorkspaceManager() { }
        public WorkspaceManager(IContainer container) { container?.Add(this); }
        public Control TargetControl { get; set; }
        public DevExpress.Utils.Animation.BaseTransition TransitionType { get; set; }
    }
}

namespace DevExpress.Utils
{
    public partial class OptionsLayoutBase
    {
        public static OptionsLayoutBase FullLayout { get; } = new OptionsLayoutBase();
    }
}
