// Stand-in for DevExpress.XtraGrid.Views.Card, written from the project's calls (not the vendor's code):
// a card view is a ColumnView whose rows show in the grid's table.
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Card
{
    public partial class CardOptionsView : ColumnViewOptionsView
    {
        public bool ShowCardCaption { get; set; } = true;
        public bool ShowCardExpandButton { get; set; } = true;
        public bool ShowEmptyFields { get; set; } = true;
        public bool ShowFieldCaptions { get; set; } = true;
        public bool ShowQuickCustomizeButton { get; set; } = true;
    }
    public partial class CardOptionsBehavior : ColumnViewOptionsBehavior
    {
        public bool Sizeable { get; set; } = true;
        public bool FieldAutoHeight { get; set; }
        public bool AllowExpandCollapse { get; set; } = true;
    }

    public partial class CardView : ColumnView
    {
        public CardOptionsView OptionsView { get; } = new CardOptionsView();
        public new CardOptionsBehavior OptionsBehavior { get; } = new CardOptionsBehavior();
        public int MaximumCardColumns { get; set; } = -1;
        public int FocusedCardTopFieldIndex { get; set; }
        public ScrollVisibility VertScrollVisibility { get; set; }
    }
}
