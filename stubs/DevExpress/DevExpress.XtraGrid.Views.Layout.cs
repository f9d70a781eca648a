// Stand-in for DevExpress.XtraGrid.Views.Layout, written from the project's calls (not the vendor's code).
// A LayoutView (cards) is a ColumnView: its rows show in the grid's table like any view; the card settings are
// kept, CustomDrawCardFieldValue is raised when a cell is painted and CustomCardLayout when the layout is built.
// A column shows when its field is on the template card (not among the hidden items); CustomDrawCardFieldCaption
// is raised after a row (a card) is painted, over the row.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Layout.Events;
using DevExpress.XtraLayout;

namespace DevExpress.XtraGrid.Views.Layout
{
    public enum LayoutViewMode { SingleRecord, Row, Column, MultiRow, MultiColumn, Carousel }
    public enum LayoutItemDifferenceType { ItemVisibility }

    public partial class LayoutViewField : LayoutControlItem
    {
        public int EditorPreferredWidth { get; set; }
    }

    public partial class LayoutViewCard : LayoutControlGroup
    {
        public int RowHandle { get; internal set; } = GridControl.InvalidRowHandle;
        public System.Drawing.Rectangle Bounds { get; internal set; }
    }

    public partial class LayoutViewCardDifferences
    {
        readonly Dictionary<string, object> differences = new Dictionary<string, object>();
        public void AddItemDifference(string itemName, LayoutItemDifferenceType type, object value) { differences[itemName + "|" + type] = value; }
    }

    public partial class LayoutViewOptionsView : ColumnViewOptionsView
    {
        public LayoutViewMode ViewMode { get; set; }
        public bool ShowCardCaption { get; set; } = true;
        public bool ShowCardExpandButton { get; set; } = true;
        public bool ShowCardLines { get; set; } = true;
        public bool ShowHeaderPanel { get; set; } = true;
        public bool ShowViewCaption { get; set; }
        public DefaultBoolean PartialCardsSimpleScrolling { get; set; }
        public ContentAlignment ContentAlignment { get; set; }
    }
    public partial class LayoutViewOptionsBehavior : ColumnViewOptionsBehavior
    {
        public bool AllowExpandCollapse { get; set; } = true;
        public bool AllowRuntimeCustomization { get; set; } = true;
        public bool AllowPanCards { get; set; }
        public bool AutoFocusNewCard { get; set; }
        public ScrollVisibility ScrollVisibility { get; set; }
    }
    public partial class LayoutViewOptionsCustomization
    {
        public bool AllowFilter { get; set; } = true;
        public bool AllowSort { get; set; } = true;
        public bool ShowGroupCardCaptions { get; set; } = true;
        public bool ShowGroupCardIndents { get; set; } = true;
        public bool ShowGroupCards { get; set; } = true;
        public bool ShowGroupFields { get; set; } = true;
        public bool ShowGroupHiddenItems { get; set; } = true;
        public bool ShowGroupLayout { get; set; } = true;
        public bool ShowGroupLayoutTreeView { get; set; } = true;
        public bool ShowGroupView { get; set; } = true;
        public bool ShowResetShrinkButtons { get; set; } = true;
        public bool ShowSaveLoadLayoutButtons { get; set; } = true;
    }
    public partial class LayoutViewOptionsMultiRecordMode
    {
        public int MaxCardColumns { get; set; }
        public int MaxCardRows { get; set; }
    }
    public partial class LayoutViewAppearances
    {
        public AppearanceObject Card { get; } = new AppearanceObject();
        public AppearanceObject CardCaption { get; } = new AppearanceObject();
        public AppearanceObject FieldValue { get; } = new AppearanceObject();
        public AppearanceObject SelectedCardCaption { get; } = new AppearanceObject();
    }

    public partial class LayoutView : ColumnView
    {
        // The view's behaviour options are the column view's, as the grid view's are, so a card view set not editable is read-only.
        public LayoutView() { base.OptionsBehavior = new LayoutViewOptionsBehavior(); }
        public LayoutView(GridControl grid) : base(grid) { base.OptionsBehavior = new LayoutViewOptionsBehavior(); }
        public string CardCaptionFormat { get; set; }
        public Size CardMinSize { get; set; }
        public int CardHorzInterval { get; set; }
        public int CardVertInterval { get; set; }
        public LayoutViewCard TemplateCard { get; set; }
        public LayoutViewOptionsView OptionsView { get; } = new LayoutViewOptionsView();
        public new LayoutViewOptionsBehavior OptionsBehavior { get { return (LayoutViewOptionsBehavior)base.OptionsBehavior; } }
        public LayoutViewOptionsCustomization OptionsCustomization { get; } = new LayoutViewOptionsCustomization();
        public LayoutViewOptionsMultiRecordMode OptionsMultiRecordMode { get; } = new LayoutViewOptionsMultiRecordMode();
        public LayoutViewAppearances Appearance { get; } = new LayoutViewAppearances();
        public LayoutGroupItemCollection HiddenItems { get; } = new LayoutGroupItemCollection();
        public BaseLayoutItemOptionsItemText OptionsItemText { get; } = new BaseLayoutItemOptionsItemText();

        public event LayoutViewCustomCardLayoutEventHandler CustomCardLayout;
        public event RowCellCustomDrawEventHandler CustomDrawCardFieldValue;
        public event LayoutViewCustomDrawCardBackgroundEventHandler CustomDrawCardBackground;
        public event FieldValueClickEventHandler FieldValueClick;
        public event CardClickEventHandler CardClick;
        public event RowCellCustomDrawEventHandler CustomDrawCardFieldCaption;
        public event LayoutViewCustomDrawCardCaptionEventHandler CustomDrawCardCaption;

        public void MoveNextPage() { MoveNext(); }
        public void MovePrevPage() { MovePrev(); }
        public bool IsFirstRow { get { return FocusedRowHandle == 0; } }

        /// <summary>One card per row, each built through CustomCardLayout.</summary>
        public object GetViewInfo()
        {
            var info = new DevExpress.XtraGrid.Views.Layout.ViewInfo.LayoutViewInfo();
            for (int h = 0; h < RowCount; h++)
            {
                info.VisibleCards.Add(new LayoutViewCard { RowHandle = h, Name = TemplateCard?.Name, Bounds = GridControl == null ? Rectangle.Empty : GridControl.InnerGrid.GetRowDisplayRectangle(h, false) });
                CustomCardLayout?.Invoke(this, new LayoutViewCustomCardLayoutEventArgs(h));
            }
            return info;
        }

        bool placingFields, rowPaintHooked;
        /// <summary>The columns whose fields lie on the template card are the visible ones, in the card's order.</summary>
        public override void LayoutChanged()
        {
            if (!placingFields && TemplateCard != null && !IsInitializing)
            {
                placingFields = true;
                try
                {
                    var fields = TemplateCard.Items.Where(i => !HiddenItems.Contains(i)).ToList();
                    foreach (GridColumn c in Columns)
                    {
                        var field = (c as LayoutViewColumn)?.LayoutViewField;
                        int index = field == null ? -1 : fields.IndexOf(field);
                        if (c.VisibleIndex != index) c.VisibleIndex = index;
                    }
                }
                finally { placingFields = false; }
            }
            base.LayoutChanged();
        }

        protected override void OnGridControlAttached()
        {
            base.OnGridControlAttached();
            if (rowPaintHooked) return;
            rowPaintHooked = true;
            GridControl.InnerGrid.RowPostPaint += (s, e) =>
            {
                if (GridControl == null || GridControl.MainView != this || CustomDrawCardFieldCaption == null || e.RowIndex < 0) return;
                var col = VisibleColumns.FirstOrDefault();
                CustomDrawCardFieldCaption(this, new RowCellCustomDrawEventArgs(e.RowIndex, col, col == null ? null : GetRowCellValue(e.RowIndex, col), col?.Caption, e.RowBounds, e.Graphics, new AppearanceObject()));
            };
        }

        protected override bool PaintCell(DataGridViewCellPaintingEventArgs e)
        {
            if (CustomDrawCardFieldValue == null) return false;
            var col = ColumnAt(e.ColumnIndex);
            var app = new AppearanceObject();
            var args = new RowCellCustomDrawEventArgs(e.RowIndex, col, GetRowCellValue(e.RowIndex, col), Convert.ToString(e.FormattedValue), e.CellBounds, e.Graphics, app);
            CustomDrawCardFieldValue(this, args);
            if (app.Options.UseForeColor) e.CellStyle.ForeColor = app.ForeColor;
            if (app.Options.UseBackColor) e.CellStyle.BackColor = app.BackColor;
            return args.Handled;
        }

        protected override void OnGridCellClick(int rowHandle, GridColumn column)
        {
            if (rowHandle < 0) return;
            if (column != null) FieldValueClick?.Invoke(this, new FieldValueClickEventArgs(rowHandle, column, GetRowCellValue(rowHandle, column)));
            CardClick?.Invoke(this, new CardClickEventArgs(rowHandle));
        }
    }
}
