// Stand-in for DevExpress.XtraEditors.Popup, written from the project's calls (not the vendor's code):
// the windows editors' popups show in. A popup closes when the focus leaves it for anything but its editor; Escape closes it as Cancel.
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Popup
{
    public partial class PopupBaseForm : Form
    {
        public PopupBaseForm(PopupBaseEdit owner)
        {
            OwnerEdit = owner;
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            KeyPreview = true;
            Size = new Size(200, 150);
            Deactivate += (s, e) => { if (Visible) Hide(); };
            KeyDown += (s, e) => { if (e.KeyCode == Keys.Escape) OnCancel(); };
            ControlAdded += (s, e) => e.Control.LostFocus += (o, a) => OwnerEdit.FecharSemFoco();
        }
        public PopupBaseEdit OwnerEdit { get; private set; }
        protected virtual void OnCancel() { OwnerEdit.ClosePopup(OwnerEdit.EditValue, false, DevExpress.XtraEditors.Controls.PopupCloseMode.Cancel); }
    }

    /// <summary>Calculator pad: the typed number is ResultValue; Enter accepts it.</summary>
    public partial class PopupCalcEditForm : PopupBaseForm
    {
        readonly TextBox display;
        public PopupCalcEditForm(CalcEdit owner) : base(owner)
        {
            display = new TextBox { Dock = DockStyle.Top, TextAlign = HorizontalAlignment.Right };
            Controls.Add(display);
            display.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) owner.ClosePopupValue(ResultValue); };
            VisibleChanged += (s, e) => { if (Visible) display.Text = Convert.ToString(owner.Value, CultureInfo.CurrentCulture); };
        }
        public decimal ResultValue
        {
            get { decimal d; return decimal.TryParse(display.Text, NumberStyles.Any, CultureInfo.CurrentCulture, out d) ? d : 0m; }
        }
    }
}
