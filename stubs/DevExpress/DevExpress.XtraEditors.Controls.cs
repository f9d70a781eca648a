// Stand-in for DevExpress.XtraEditors.Controls, written from the project's calls (not the vendor's code):
// event argument classes, editor buttons, item collections and enums used by the editors.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Controls
{
    public enum FilterButtonShowMode { Default, Button, SmartTag }
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum ButtonPredefines { Glyph, Close, Right, Left, Up, Down, Ellipsis, Combo, DropDown, Plus, Minus, Redo, Undo, Delete, OK, SpinUp, SpinDown, SpinRight, SpinLeft, Search, Clear, Separator, OpenLink }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
    public enum PictureSizeMode { Clip, Stretch, Zoom, StretchHorizontal, StretchVertical, Squeeze }
    public enum CheckBoxStyle { Default, Standard, Radio, Custom, SvgCheckBox1, SvgToggle1, SvgStar1, SvgStar2, SvgHeart1, SvgThumb1, SvgLock1, SvgFlag1, SvgFlag2, SvgRadio1, SvgRadio2 }
    public enum StyleIndeterminate { Grayed, Unchecked, Checked, Inactive, InactiveChecked }
    public enum PopupBorderStyles { Default, NoBorder, Simple, Flat, Style3D }
    public enum ShowDropDown { Never, SingleClick, DoubleClick }
    public enum PopupCloseMode { Normal, Cancel, Immediate, ButtonClick, CloseUpKey }

    public partial class ChangingEventArgs : CancelEventArgs
    {
        public ChangingEventArgs(object oldValue, object newValue) { OldValue = oldValue; NewValue = newValue; }
        public object OldValue { get; private set; }
        public object NewValue { get; set; }
    }
    public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);

    public partial class ConvertEditValueEventArgs : EventArgs
    {
        public ConvertEditValueEventArgs(object value) { Value = value; }
        public object Value { get; set; }
        public bool Handled { get; set; }
    }
    public delegate void ConvertEditValueEventHandler(object sender, ConvertEditValueEventArgs e);

    public partial class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; private set; }
    }
    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public partial class CloseUpEventArgs : EventArgs
    {
        public CloseUpEventArgs(object value, bool acceptValue) { Value = value; AcceptValue = acceptValue; }
        public object Value { get; set; }
        public bool AcceptValue { get; set; }
        public PopupCloseMode CloseMode { get; set; }
    }
    public delegate void CloseUpEventHandler(object sender, CloseUpEventArgs e);

    public partial class ItemCheckEventArgs : EventArgs
    {
        public ItemCheckEventArgs(int index, CheckState state) { Index = index; State = state; }
        public int Index { get; private set; }
        public CheckState State { get; private set; }
    }
    public delegate void ItemCheckEventHandler(object sender, ItemCheckEventArgs e);

    public partial class EditorButtonImageOptions
    {
        public Image Image { get; set; }
        public ImageLocation Location { get; set; }
        public object SvgImage { get; set; }
        public Size SvgImageSize { get; set; }
        public bool EnableTransparency { get; set; }
    }

    /// <summary>A button of a ButtonEdit: kind, caption, visibility; its shortcut key presses it.</summary>
    public partial class EditorButton
    {
        internal EditorButtonCollection collection;
        bool visible = true, enabled = true;

        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, ImageLocation imageLocation, Image image, KeyShortcut shortcut)
        { Kind = kind; Caption = caption; Width = width; this.enabled = enabled; this.visible = visible; IsLeft = isLeft; Image = image; Shortcut = shortcut; }
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, ImageLocation imageLocation, Image image, KeyShortcut shortcut, AppearanceObject appearance, string toolTip, object tag, SuperToolTip superTip, bool enableImageTransparency)
            : this(kind, caption, width, enabled, visible, isLeft, imageLocation, image, shortcut) { ToolTip = toolTip; Tag = tag; }
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, EditorButtonImageOptions imageOptions, KeyShortcut shortcut, AppearanceObject appearance, AppearanceObject appearanceHovered, AppearanceObject appearancePressed, AppearanceObject appearanceDisabled, string toolTip, object tag, SuperToolTip superTip, ToolTipAnchor toolTipAnchor)
            : this(kind, caption, width, enabled, visible, isLeft, ImageLocation.Default, imageOptions?.Image, shortcut) { ToolTip = toolTip; Tag = tag; ImageOptions = imageOptions ?? new EditorButtonImageOptions(); }

        public ButtonPredefines Kind { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; } = -1;
        public bool IsLeft { get; set; }
        public Image Image { get; set; }
        public KeyShortcut Shortcut { get; set; } = KeyShortcut.Empty;
        public string ToolTip { get; set; }
        public object Tag { get; set; }
        public EditorButtonImageOptions ImageOptions { get; private set; } = new EditorButtonImageOptions();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public bool Visible { get { return visible; } set { visible = value; collection?.OnChanged(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; collection?.OnChanged(); } }
        public int Index { get { return collection == null ? -1 : collection.IndexOf(this); } }
    }

    public partial class EditorButtonCollection : CollectionBase
    {
        public event EventHandler Changed;
        internal void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }
        public EditorButton this[int index] { get { return (EditorButton)List[index]; } }
        public int Add(EditorButton button) { return List.Add(button); }
        /// <summary>The button the editor starts with; the first AddRange (the designer's list) replaces it.</summary>
        internal EditorButton AutoDefault { get; set; }
        public void AddRange(EditorButton[] buttons)
        {
            if (AutoDefault != null && Count == 1 && this[0] == AutoDefault) List.RemoveAt(0);
            AutoDefault = null;
            foreach (var b in buttons) List.Add(b);
        }
        public int IndexOf(EditorButton button) { return List.IndexOf(button); }
        public void Insert(int index, EditorButton button) { List.Insert(index, button); }
        public void Remove(EditorButton button) { List.Remove(button); }
        public bool Contains(EditorButton button) { return List.Contains(button); }
        protected override void OnInsertComplete(int index, object value) { ((EditorButton)value).collection = this; OnChanged(); }
        protected override void OnRemoveComplete(int index, object value) { ((EditorButton)value).collection = null; OnChanged(); }
        protected override void OnClearComplete() { OnChanged(); }
    }

    /// <summary>Items of a combo box; changes notify the editor.</summary>
    public partial class ComboBoxItemCollection : CollectionBase
    {
        public event EventHandler Changed;
        int updating;
        void OnChanged() { if (updating == 0) Changed?.Invoke(this, EventArgs.Empty); }
        public object this[int index] { get { return List[index]; } set { List[index] = value; } }
        public int Add(object item) { return List.Add(item); }
        public void AddRange(object[] items) { updating++; foreach (var i in items) List.Add(i); updating--; OnChanged(); }
        public void AddRange(ICollection items) { updating++; foreach (var i in items) List.Add(i); updating--; OnChanged(); }
        public int IndexOf(object item) { return List.IndexOf(item); }
        public bool Contains(object item) { return List.Contains(item); }
        public void Insert(int index, object item) { List.Insert(index, item); }
        public void Remove(object item) { List.Remove(item); }
        public void BeginUpdate() { updating++; }
        public void EndUpdate() { if (updating > 0) updating--; OnChanged(); }
        protected override void OnInsertComplete(int index, object value) { OnChanged(); }
        protected override void OnRemoveComplete(int index, object value) { OnChanged(); }
        protected override void OnSetComplete(int index, object oldValue, object newValue) { OnChanged(); }
        protected override void OnClearComplete() { OnChanged(); }
    }

    public partial class RadioGroupItem
    {
        public RadioGroupItem() { }
        public RadioGroupItem(object value, string description) { Value = value; Description = description; }
        public RadioGroupItem(object value, string description, bool enabled) : this(value, description) { Enabled = enabled; }
        public object Value { get; set; }
        public string Description { get; set; }
        public bool Enabled { get; set; } = true;
        public object Tag { get; set; }
        public override string ToString() { return Description; }
    }
    public partial class RadioGroupItemCollection : CollectionBase
    {
        public event EventHandler Changed;
        public RadioGroupItem this[int index] { get { return (RadioGroupItem)List[index]; } }
        public int Add(RadioGroupItem item) { return List.Add(item); }
        public void AddRange(RadioGroupItem[] items) { foreach (var i in items) List.Add(i); }
        /// <summary>Index of the item whose value equals the given one (also across number types, by text).</summary>
        public int GetItemIndexByValue(object value)
        {
            for (int i = 0; i < Count; i++) if (Equals(this[i].Value, value)) return i;
            if (value == null || value == DBNull.Value) return -1;
            for (int i = 0; i < Count; i++) if (this[i].Value != null && this[i].Value.ToString() == value.ToString()) return i;
            return -1;
        }
        protected override void OnInsertComplete(int index, object value) { Changed?.Invoke(this, EventArgs.Empty); }
        protected override void OnRemoveComplete(int index, object value) { Changed?.Invoke(this, EventArgs.Empty); }
        protected override void OnClearComplete() { Changed?.Invoke(this, EventArgs.Empty); }
    }

    public partial class LookUpColumnInfo
    {
        public LookUpColumnInfo() { }
        public LookUpColumnInfo(string fieldName) { FieldName = fieldName; }
        public LookUpColumnInfo(string fieldName, string caption) : this(fieldName) { Caption = caption; }
        public LookUpColumnInfo(string fieldName, string caption, int width) : this(fieldName, caption) { Width = width; }
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible, HorzAlignment alignment)
            : this(fieldName, caption, width) { FormatType = formatType; FormatString = formatString; Visible = visible; Alignment = alignment; }
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible, HorzAlignment alignment, DevExpress.Data.ColumnSortOrder sortOrder)
            : this(fieldName, caption, width, formatType, formatString, visible, alignment) { SortOrder = sortOrder; }
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible, HorzAlignment alignment, DevExpress.Data.ColumnSortOrder sortOrder, DefaultBoolean allowSort)
            : this(fieldName, caption, width, formatType, formatString, visible, alignment, sortOrder) { }
        public LookUpColumnInfo(string fieldName, int width) : this(fieldName, fieldName, width) { }
        public LookUpColumnInfo(string fieldName, int width, string caption) : this(fieldName, caption, width) { }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; } = 20;
        public bool Visible { get; set; } = true;
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; }
        public HorzAlignment Alignment { get; set; }
        public DevExpress.Data.ColumnSortOrder SortOrder { get; set; }
    }
    public partial class LookUpColumnInfoCollection : CollectionBase
    {
        public LookUpColumnInfo this[int index] { get { return (LookUpColumnInfo)List[index]; } }
        public LookUpColumnInfo this[string fieldName] { get { foreach (LookUpColumnInfo c in List) if (c.FieldName == fieldName) return c; return null; } }
        public int Add(LookUpColumnInfo column) { return List.Add(column); }
        public void AddRange(LookUpColumnInfo[] columns) { foreach (var c in columns) List.Add(c); }
    }

    public partial class CheckedListBoxItem
    {
        public CheckedListBoxItem() { }
        public CheckedListBoxItem(object value) { Value = value; }
        public CheckedListBoxItem(object value, bool isChecked) : this(value) { CheckState = isChecked ? CheckState.Checked : CheckState.Unchecked; }
        public CheckedListBoxItem(object value, string description) : this(value) { Description = description; }
        public CheckedListBoxItem(object value, string description, CheckState checkState) : this(value, description) { CheckState = checkState; }
        public CheckedListBoxItem(object value, string description, CheckState checkState, bool enabled) : this(value, description, checkState) { Enabled = enabled; }
        public object Value { get; set; }
        public string Description { get; set; }
        private CheckState checkState;
        internal Action<CheckState> AoMudarCheckState;
        public CheckState CheckState { get => checkState; set { checkState = value; AoMudarCheckState?.Invoke(value); } }
        public bool Enabled { get; set; } = true;
        public object Tag { get; set; }
        public override string ToString() { return Description ?? Convert.ToString(Value); }
    }

    public partial class ImageComboBoxItem
    {
        public ImageComboBoxItem() { }
        public ImageComboBoxItem(object value) { Value = value; }
        public ImageComboBoxItem(string description, object value) { Description = description; Value = value; }
        public ImageComboBoxItem(string description, object value, int imageIndex) : this(description, value) { ImageIndex = imageIndex; }
        public object Value { get; set; }
        public string Description { get; set; }
        public int ImageIndex { get; set; } = -1;
        public override string ToString() { return Description; }
    }

    public enum StringId { MsgButtonOk, MsgButtonCancel, MsgButtonYes, MsgButtonNo, MsgButtonAbort, MsgButtonRetry, MsgButtonIgnore, LabelFormatFindPanelInfo, NavigatorTextInfo, NavigatorTextItemIndex, NavigatorNextPageTip, NavigatorPriorPageTip, NavigatorFirstPageTip, NavigatorLastPageTip }

    /// <summary>Texts of the editors; a program may put its own localizer in Active.</summary>
    public partial class Localizer
    {
        static Localizer active = new Localizer();
        public static Localizer Active { get { return active; } set { active = value ?? new Localizer(); } }
        public virtual string GetLocalizedString(StringId id) { return id.ToString(); }
    }
}
