// Stand-in for DevExpress.XtraEditors.Repository, written from the project's calls (not the vendor's code):
// the "Properties" objects of the editors. A repository item may belong to one editor (changes apply to it at
// once) or serve as a grid column's editor.
using System;
using System.ComponentModel;
using System.Globalization;
using System.Collections;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public partial class RepositoryItem : Component, ISupportInitialize
    {
        public void BeginInit() { } public void EndInit() { } // ISupportInitialize, which designer code calls
        BaseEdit owner;
        bool readOnly;
        readonly AppearanceObject appearance = new AppearanceObject();
        readonly FormatInfo displayFormat = new FormatInfo();
        readonly FormatInfo editFormat = new FormatInfo();

        public RepositoryItem() { appearance.Changed += (s, e) => OnPropertiesChanged(); }
        internal void SetOwner(BaseEdit edit) { owner = edit; }
        public BaseEdit OwnerEdit { get { return owner; } }
        protected void OnPropertiesChanged() { owner?.OnPropertiesChanged(); }

        public string Name { get; set; }
        public object Tag { get; set; }
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; OnPropertiesChanged(); } }
        public bool AutoHeight { get; set; } = true;
        public string NullText { get; set; } = "";
        public AppearanceObject Appearance { get { return appearance; } }
        public AppearanceObject AppearanceReadOnly { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public AppearanceObject AppearanceFocused { get; } = new AppearanceObject();
        public FormatInfo DisplayFormat { get { return displayFormat; } }
        public FormatInfo EditFormat { get { return editFormat; } }

        public event EventHandler EditValueChanged;
        internal void RaiseEditValueChanged(object sender) { EditValueChanged?.Invoke(sender, EventArgs.Empty); }
        public bool Enabled { get; set; } = true;
        public ContextMenuStrip ContextMenuStrip { get; set; }
        public BorderStyles BorderStyle { get; set; }
        public event EventHandler Click;
        public event EventHandler Enter;
        public event EventHandler Leave;
        public event KeyEventHandler KeyDown;
        public event KeyPressEventHandler KeyPress;
        internal void RaiseClick(object sender) { Click?.Invoke(sender, EventArgs.Empty); }
        internal void RaiseEnter(object sender) { Enter?.Invoke(sender, EventArgs.Empty); }
        internal void RaiseLeave(object sender) { Leave?.Invoke(sender, EventArgs.Empty); }
        internal void RaiseKeyDown(object sender, KeyEventArgs e) { KeyDown?.Invoke(sender, e); }
        internal void RaiseKeyPress(object sender, KeyPressEventArgs e) { KeyPress?.Invoke(sender, e); }

        /// <summary>Display text of a value: NullText for no value, else the value in DisplayFormat.</summary>
        public virtual string GetDisplayText(object value)
        {
            if (value == null || value == DBNull.Value) return NullText ?? "";
            return displayFormat.GetDisplayText(value);
        }
        public virtual string GetEditText(object value)
        {
            if (value == null || value == DBNull.Value) return "";
            return editFormat.FormatType == FormatType.None ? Convert.ToString(value, CultureInfo.CurrentCulture) : editFormat.GetDisplayText(value);
        }
        public virtual object ParseEditText(string text) { return text; }
        internal virtual BaseEdit CreateInPlaceEditor() { return null; }
    }

    public partial class RepositoryItemCollection : System.Collections.Generic.List<RepositoryItem>
    {
        public void AddRange(RepositoryItem[] items) { base.AddRange(items); }
    }

    public enum TimeEditStyle { SpinButtons, TouchUI }
    public enum ExportMode { Default, Value, DisplayText }

    public partial class RepositoryItemTextEdit : RepositoryItem
    {
        int maxLength;
        CharacterCasing casing;
        char passwordChar;
        bool useSystemPasswordChar;

        public RepositoryItemTextEdit() { Mask.Changed += (s, e) => OnPropertiesChanged(); }
        public int MaxLength { get { return maxLength; } set { maxLength = value; OnPropertiesChanged(); } }
        public CharacterCasing CharacterCasing { get { return casing; } set { casing = value; OnPropertiesChanged(); } }
        public char PasswordChar { get { return passwordChar; } set { passwordChar = value; OnPropertiesChanged(); } }
        public bool UseSystemPasswordChar { get { return useSystemPasswordChar; } set { useSystemPasswordChar = value; OnPropertiesChanged(); } }
        public DevExpress.XtraEditors.Mask.MaskProperties Mask { get; } = new DevExpress.XtraEditors.Mask.MaskProperties();
        public string EditMask { get { return Mask.EditMask; } set { Mask.EditMask = value; } }
        public DevExpress.Utils.DefaultBoolean AllowNullInput { get; set; } = DevExpress.Utils.DefaultBoolean.Default;
        public string NullValuePrompt { get; set; }
        public int EditValueChangedDelay { get; set; }
        public bool HideSelection { get; set; } = true;

        /// <summary>With UseMaskAsDisplayFormat a number or date shows in the edit mask's format.</summary>
        public override string GetDisplayText(object value)
        {
            if (Mask.UseMaskAsDisplayFormat && !string.IsNullOrEmpty(Mask.EditMask) && Mask.MaskType != DevExpress.XtraEditors.Mask.MaskType.None && DisplayFormat.FormatType == FormatType.None && value is IFormattable f)
            {
                try { return f.ToString(Mask.EditMask, CultureInfo.CurrentCulture); } catch (FormatException) { }
            }
            return base.GetDisplayText(value);
        }

        /// <summary>Typed text to a value by the mask type: numbers become decimal, dates DateTime, empty text null.</summary>
        public override object ParseEditText(string text)
        {
            switch (Mask.MaskType)
            {
                case DevExpress.XtraEditors.Mask.MaskType.Numeric:
                    decimal d;
                    if (string.IsNullOrWhiteSpace(text)) return null;
                    return decimal.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out d) ? (object)d : null;
                case DevExpress.XtraEditors.Mask.MaskType.DateTime:
                case DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret:
                    return ParseDate(text, Mask.EditMask);
                default:
                    return text;
            }
        }

        /// <summary>
        /// A date by the mask's pattern or the culture's; day, month and year typed as digits alone ("01122026",
        /// "011226") are that date, as the suite's date mask puts the separators in while they are typed.
        /// </summary>
        internal static object ParseDate(string text, string editMask)
        {
            DateTime dt;
            if (string.IsNullOrWhiteSpace(text)) return null;
            if (!string.IsNullOrEmpty(editMask) && DateTime.TryParseExact(text, editMask, CultureInfo.CurrentCulture, DateTimeStyles.None, out dt)) return dt;
            if (DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.None, out dt)) return dt;
            text = text.Trim();
            if (!System.Linq.Enumerable.All(text, char.IsDigit)) return null;
            string padrao = editMask != null && editMask.Length > 1 ? editMask : CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;
            string ordem = "";
            foreach (char c in padrao) if ((c == 'd' || c == 'M' || c == 'y') && ordem.IndexOf(c) < 0) ordem += c;
            if (ordem.Length != 3) return null;
            Func<string, string> digitos = ano => ordem.Replace("d", "dd").Replace("M", "MM").Replace("y", ano);
            return DateTime.TryParseExact(text, new[] { digitos("yyyy"), digitos("yy") }, CultureInfo.CurrentCulture, DateTimeStyles.None, out dt) ? (object)dt : null;
        }

        /// <summary>The editor a grid column of this kind is edited in place with; none for the kinds the grid edits as text.</summary>
        internal override BaseEdit CreateInPlaceEditor() { return this is RepositoryItemMemoEdit || this is RepositoryItemButtonEdit ? null : new TextEdit(); }
        public DevExpress.XtraEditors.Repository.ExportMode ExportMode { get; set; }
    }

    public partial class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        public ScrollBars ScrollBars { get; set; } = ScrollBars.Vertical;
        public bool WordWrap { get; set; } = true;
        public bool AcceptsReturn { get; set; } = true;
        public bool AcceptsTab { get; set; }
        public int LinesCount { get; set; }
        public bool UseParentBackground { get; set; }
    }

    public partial class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public RepositoryItemButtonEdit()
        {
            if (DefaultButtonKind.HasValue) { var b = new EditorButton(DefaultButtonKind.Value); Buttons.Add(b); Buttons.AutoDefault = b; }
            Buttons.Changed += (s, e) => OnPropertiesChanged();
        }
        protected virtual ButtonPredefines? DefaultButtonKind { get { return ButtonPredefines.Ellipsis; } }
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        TextEditStyles textEditStyle;
        public TextEditStyles TextEditStyle { get { return textEditStyle; } set { textEditStyle = value; OnPropertiesChanged(); } }
        public BorderStyles ButtonsStyle { get; set; }
        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;
        internal void RaiseButtonPressed(object sender, EditorButton button)
        {
            ButtonPressed?.Invoke(sender, new ButtonPressedEventArgs(button));
            ButtonClick?.Invoke(sender, new ButtonPressedEventArgs(button));
        }
    }

    public partial class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        protected override ButtonPredefines? DefaultButtonKind { get { return ButtonPredefines.Combo; } }
        public bool ImmediatePopup { get; set; }
        public int DropDownRows { get; set; } = 7;
        public int PopupWidth { get; set; }
        public Size PopupFormMinSize { get; set; }
        public bool ShowPopupShadow { get; set; }
        public PopupBorderStyles PopupBorderStyle { get; set; }
        public ShowDropDown ShowDropDown { get; set; } = ShowDropDown.SingleClick;
        public AppearanceObject AppearanceDropDown { get; } = new AppearanceObject();
        public event CloseUpEventHandler CloseUp;
        public event EventHandler Popup;
        public event CancelEventHandler QueryPopUp;
        internal void RaiseCloseUp(object sender, CloseUpEventArgs e) { CloseUp?.Invoke(sender, e); }
        internal void RaisePopup(object sender) { Popup?.Invoke(sender, EventArgs.Empty); }
        internal bool RaiseQueryPopUp(object sender) { var e = new CancelEventArgs(); QueryPopUp?.Invoke(sender, e); return !e.Cancel; }
    }

    public partial class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        public RepositoryItemComboBox() { Items.Changed += (s, e) => OnPropertiesChanged(); }
        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
        public bool AutoComplete { get; set; } = true;
        public bool CaseSensitiveSearch { get; set; }
        public bool Sorted { get; set; }
        public event EventHandler SelectedIndexChanged;
        internal void RaiseSelectedIndexChanged(object sender) { SelectedIndexChanged?.Invoke(sender, EventArgs.Empty); }
        public override object ParseEditText(string text)
        {
            foreach (var item in Items) if (Convert.ToString(item) == text) return item;
            return text;
        }
    }

    public partial class RepositoryItemImageComboBox : RepositoryItemComboBox
    {
        public object LargeImages { get; set; }
        public override string GetDisplayText(object value)
        {
            foreach (var item in Items) if (item is DevExpress.XtraEditors.Controls.ImageComboBoxItem ic && Equals(ic.Value, value)) return ic.Description;
            return base.GetDisplayText(value);
        }
    }

    public partial class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        public RepositoryItemDateEdit()
        {
            DisplayFormat.FormatType = FormatType.DateTime; DisplayFormat.FormatString = "d";
            EditFormat.FormatType = FormatType.DateTime; EditFormat.FormatString = "d";
            Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
        }
        public RepositoryItemTimeEdit CalendarTimeProperties { get; } = new RepositoryItemTimeEdit();
        public RepositoryItemTimeEdit VistaTimeProperties { get; } = new RepositoryItemTimeEdit();
        public DevExpress.Utils.DefaultBoolean CalendarTimeEditing { get; set; }
        public DateTime MinValue { get; set; } = DateTime.MinValue;
        public DateTime MaxValue { get; set; } = DateTime.MinValue;
        public object NullDate { get; set; }
        public override object ParseEditText(string text) { return ParseDate(text, Mask.EditMask); }
    }

    public partial class RepositoryItemBaseSpinEdit : RepositoryItemButtonEdit
    {
        /// <summary>Spin editors draw their own up/down buttons.</summary>
        protected override ButtonPredefines? DefaultButtonKind { get { return null; } }
    }

    public partial class RepositoryItemTimeEdit : RepositoryItemBaseSpinEdit
    {
        public RepositoryItemTimeEdit()
        {
            DisplayFormat.FormatType = FormatType.DateTime; DisplayFormat.FormatString = "T";
            EditFormat.FormatType = FormatType.DateTime; EditFormat.FormatString = "T";
        }
        public TimeEditStyle TimeEditStyle { get; set; }
        public override object ParseEditText(string text)
        {
            if (string.IsNullOrWhiteSpace(text)) return null;
            DateTime dt;
            return DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.NoCurrentDateDefault, out dt) ? (object)dt : null;
        }
    }

    public partial class RepositoryItemTimeSpanEdit : RepositoryItemTimeEdit
    {
        public bool AllowEditDays { get; set; } = true;
        public bool AllowEditSeconds { get; set; } = true;
        public override object ParseEditText(string text)
        {
            TimeSpan ts;
            return TimeSpan.TryParse(text, CultureInfo.CurrentCulture, out ts) ? (object)ts : null;
        }
    }

    public partial class RepositoryItemSpinEdit : RepositoryItemBaseSpinEdit
    {
        public RepositoryItemSpinEdit() { Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric; }
        public decimal MinValue { get; set; }
        public decimal MaxValue { get; set; }
        public decimal Increment { get; set; } = 1m;
        public bool IsFloatValue { get; set; } = true;
        public event EventHandler ValueChanged;
        internal void RaiseValueChanged(object sender) { ValueChanged?.Invoke(sender, EventArgs.Empty); }
        internal override BaseEdit CreateInPlaceEditor() { return new SpinEdit(); }
        /// <summary>Keeps a number within MinValue..MaxValue (no limit when both are 0).</summary>
        internal decimal Clamp(decimal v)
        {
            if (MinValue == 0 && MaxValue == 0) return v;
            return Math.Max(MinValue, Math.Min(MaxValue, v));
        }
        public override object ParseEditText(string text)
        {
            decimal d;
            if (string.IsNullOrWhiteSpace(text)) return AllowNullInput == DevExpress.Utils.DefaultBoolean.True ? null : (object)0m;
            if (!decimal.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out d)) return null;
            if (!IsFloatValue) d = Math.Truncate(d);
            return Clamp(d);
        }
    }

    public partial class RepositoryItemCalcEdit : RepositoryItemPopupBase
    {
        public RepositoryItemCalcEdit() { Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric; }
        public int Precision { get; set; } = 6;
        public override object ParseEditText(string text)
        {
            decimal d;
            if (string.IsNullOrWhiteSpace(text)) return 0m;
            return decimal.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out d) ? (object)d : null;
        }
        public bool ShowCloseButton { get; set; }
    }

    public partial class RepositoryItemColorEdit : RepositoryItemPopupBase
    {
        public System.Drawing.Color AutomaticColor { get; set; } = System.Drawing.Color.Black;
        public override string GetDisplayText(object value) { return value is System.Drawing.Color c ? c.Name : base.GetDisplayText(value); }
    }
    public partial class RepositoryItemColorPickEdit : RepositoryItemColorEdit { }

    /// <summary>Lookup over a data source: ValueMember is stored in EditValue, DisplayMember is shown.</summary>
    public partial class RepositoryItemLookUpEditBase : RepositoryItemPopupBase
    {
        object dataSource;
        public object DataSource { get { return dataSource; } set { dataSource = value; OnPropertiesChanged(); } }
        public string ValueMember { get; set; } = "";
        public string DisplayMember { get; set; } = "";
        public bool ShowFooter { get; set; }
        public bool ShowHeader { get; set; } = true;
        public void ForceInitialize() { }
        public SearchMode SearchMode { get; set; } = SearchMode.AutoComplete;
        public bool CaseSensitiveSearch { get; set; }

        internal IList List { get { return dataSource == null ? null : ListBindingHelper.GetList(dataSource) as IList; } }

        public object GetDataSourceRowByKeyValue(object keyValue)
        {
            var list = List;
            if (list == null || keyValue == null) return null;
            foreach (var row in list)
            {
                var v = string.IsNullOrEmpty(ValueMember) ? row : DevExpress.Data.DataHelper.GetValue(row, ValueMember);
                if (Equals(v, keyValue) || (v != null && v.ToString() == keyValue.ToString())) return row;
            }
            return null;
        }
        public object GetDataSourceRowByDisplayValue(object displayValue)
        {
            var list = List;
            if (list == null || displayValue == null) return null;
            foreach (var row in list) if (Convert.ToString(RowDisplay(row)) == displayValue.ToString()) return row;
            return null;
        }
        public object GetKeyValueByDisplayValue(object displayValue)
        {
            var row = GetDataSourceRowByDisplayValue(displayValue);
            return row == null ? null : (string.IsNullOrEmpty(ValueMember) ? row : DevExpress.Data.DataHelper.GetValue(row, ValueMember));
        }
        internal object RowDisplay(object row) { return string.IsNullOrEmpty(DisplayMember) ? row : DevExpress.Data.DataHelper.GetValue(row, DisplayMember); }
        public override string GetDisplayText(object value)
        {
            if (value == null || value == DBNull.Value) return NullText ?? "";
            var row = GetDataSourceRowByKeyValue(value);
            return row == null ? (List == null ? Convert.ToString(value) : "") : Convert.ToString(RowDisplay(row));
        }
        /// <summary>A lookup is edited by the text it shows (its DisplayMember), not by its key.</summary>
        public override string GetEditText(object value) { return value == null || value == DBNull.Value ? "" : GetDisplayText(value); }
        /// <summary>Typed text takes the row that shows it, else, but in the OnlyInPopup mode, the first row whose text starts with it,
        /// one where no letter or digit follows it ("11 | 30 DIAS" for 11) before one where it runs on ("111 | A VISTA").</summary>
        public override object ParseEditText(string text)
        {
            if (string.IsNullOrEmpty(text)) return null;
            var key = GetKeyValueByDisplayValue(text);
            if (key != null || SearchMode == SearchMode.OnlyInPopup || List == null) return key;
            var row = List.Cast<object>().Where(r => ComecaCom(r, text)).OrderBy(r => Convert.ToString(RowDisplay(r)).Skip(text.Length).Take(1).Any(char.IsLetterOrDigit)).FirstOrDefault();
            return row == null ? null : string.IsNullOrEmpty(ValueMember) ? row : DevExpress.Data.DataHelper.GetValue(row, ValueMember);
        }
        internal bool ComecaCom(object row, string text) { return Convert.ToString(RowDisplay(row)).StartsWith(text, CaseSensitiveSearch ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase); }
    }
    public enum SearchMode { OnlyInPopup, AutoComplete, AutoFilter, AutoSearch }

    public partial class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
        public int AutoSearchColumnIndex { get; set; }
        public BestFitMode BestFitMode { get; set; }
        internal override BaseEdit CreateInPlaceEditor() { return new LookUpEdit(); }
        public void PopulateColumns()
        {
            var list = List;
            if (list == null) return;
            foreach (System.ComponentModel.PropertyDescriptor pd in ListBindingHelper.GetListItemProperties(list)) Columns.Add(new LookUpColumnInfo(pd.Name, pd.DisplayName));
        }
    }
    public enum BestFitMode { None, BestFit, BestFitResizePopup }

    public partial class RepositoryItemGridLookUpEditBase : RepositoryItemLookUpEditBase
    {
        public DevExpress.XtraGrid.Views.Grid.GridView View { get; set; } = new DevExpress.XtraGrid.Views.Grid.GridView();
    }
    public partial class RepositoryItemGridLookUpEdit : RepositoryItemGridLookUpEditBase { }
    public partial class RepositoryItemSearchLookUpEdit : RepositoryItemGridLookUpEditBase { }

    public partial class BaseRepositoryItemCheckEdit : RepositoryItem
    {
        string caption;
        public string Caption { get { return caption; } set { caption = value; OnPropertiesChanged(); } }
        public bool AllowGrayed { get; set; }
        public object ValueChecked { get; set; } = true;
        public object ValueUnchecked { get; set; } = false;
        public object ValueGrayed { get; set; }
        public StyleIndeterminate NullStyle { get; set; }
        public CheckBoxOptions CheckBoxOptions { get; } = new CheckBoxOptions();
        public event EventHandler CheckedChanged;
        public event EventHandler CheckStateChanged;
        internal void RaiseCheckedChanged(object sender) { CheckedChanged?.Invoke(sender, EventArgs.Empty); CheckStateChanged?.Invoke(sender, EventArgs.Empty); }
        public bool EnableFocusRect { get; set; }
        public override string GetDisplayText(object value) { return Equals(value, ValueChecked) ? "Sim" : "Não"; }
    }
    public partial class CheckBoxOptions
    {
        public CheckBoxStyle Style { get; set; }
    }
    public partial class RepositoryItemCheckEdit : BaseRepositoryItemCheckEdit { }

    public partial class RepositoryItemRadioGroup : RepositoryItem
    {
        public RepositoryItemRadioGroup() { Items.Changed += (s, e) => OnPropertiesChanged(); }
        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
        public int Columns { get; set; }
        public bool EnableFocusRect { get; set; }
        public override string GetDisplayText(object value)
        {
            int i = Items.GetItemIndexByValue(value);
            return i < 0 ? base.GetDisplayText(value) : Items[i].Description;
        }
    }

    public partial class RepositoryItemPictureEdit : RepositoryItem
    {
        public PictureSizeMode SizeMode { get; set; }
        public bool ShowMenu { get; set; } = true;
        public PictureStoreMode PictureStoreMode { get; set; }
        public override string GetDisplayText(object value) { return ""; }
        public int CustomHeight { get; set; }
    }
    public enum PictureStoreMode { Default, Image, ByteArray }
    public partial class RepositoryItemImageEdit : RepositoryItemPopupBase
    {
        public PictureSizeMode SizeMode { get; set; }
        public bool PopupSizeable { get; set; }
        public bool ShowMenu { get; set; }
    }

    public partial class RepositoryItemProgressBar : RepositoryItem
    {
        int maximum = 100, minimum;
        public int Maximum { get { return maximum; } set { maximum = value; OnPropertiesChanged(); } }
        public int Minimum { get { return minimum; } set { minimum = value; OnPropertiesChanged(); } }
        public int Step { get; set; } = 10;
        public bool ShowTitle { get; set; }
    }

    public partial class RepositoryItemRichTextEdit : RepositoryItem { public bool ShowCaretInReadOnly { get; set; } }


}
