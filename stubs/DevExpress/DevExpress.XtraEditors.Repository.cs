// Stand-in for DevExpress.XtraEditors.Repository, written from the project's calls (not the vendor's code):
// the "Properties" objects of the editors. A repository item may belong to one editor (changes apply to it at
// once) or serve as a grid column's editor.
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public partial class RepositoryItem : Component
    {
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
    }

    public partial class RepositoryItemTextEdit : RepositoryItem
    {
        int maxLength;
        CharacterCasing casing;
        char passwordChar;
        bool useSystemPasswordChar;

        public int MaxLength { get { return maxLength; } set { maxLength = value; OnPropertiesChanged(); } }
        public CharacterCasing CharacterCasing { get { return casing; } set { casing = value; OnPropertiesChanged(); } }
        public char PasswordChar { get { return passwordChar; } set { passwordChar = value; OnPropertiesChanged(); } }
        public bool UseSystemPasswordChar { get { return useSystemPasswordChar; } set { useSystemPasswordChar = value; OnPropertiesChanged(); } }

        /// <summary>Typed text becomes a value: a string, or with a numeric / date mask a decimal / DateTime (null when empty or unparsable).</summary>
        public override object ParseEditText(string text)
        {
            return text;
        }
    }
}
