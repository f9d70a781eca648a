// Stand-in for DevExpress.XtraGrid.Views.Layout.Events, written from the project's calls (not the vendor's code).
using System;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Layout.Events
{
    public partial class LayoutViewCustomCardLayoutEventArgs : EventArgs
    {
        public LayoutViewCustomCardLayoutEventArgs(int rowHandle) { RowHandle = rowHandle; }
        public int RowHandle { get; private set; }
        public LayoutViewCardDifferences CardDifferences { get; } = new LayoutViewCardDifferences();
    }
    public delegate void LayoutViewCustomCardLayoutEventHandler(object sender, LayoutViewCustomCardLayoutEventArgs e);

    public partial class LayoutViewCustomDrawCardBackgroundEventArgs : EventArgs
    {
        public LayoutViewCustomDrawCardBackgroundEventArgs(int rowHandle, Graphics graphics, Rectangle bounds) { RowHandle = rowHandle; Bounds = bounds; Cache = new DevExpress.Utils.Drawing.GraphicsCache(graphics); }
        public int RowHandle { get; private set; }
        public Rectangle Bounds { get; private set; }
        public DevExpress.Utils.Drawing.GraphicsCache Cache { get; private set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public bool Handled { get; set; }
        public void DefaultDraw() { Appearance.FillRectangle(Cache, Bounds); }
    }
    public delegate void LayoutViewCustomDrawCardBackgroundEventHandler(object sender, LayoutViewCustomDrawCardBackgroundEventArgs e);

    public partial class CardClickEventArgs : EventArgs
    {
        public CardClickEventArgs(int rowHandle) { RowHandle = rowHandle; }
        public int RowHandle { get; private set; }
    }
    public delegate void CardClickEventHandler(object sender, CardClickEventArgs e);

    public partial class LayoutViewCustomDrawCardCaptionEventArgs : EventArgs
    {
        public LayoutViewCustomDrawCardCaptionEventArgs(int rowHandle) { RowHandle = rowHandle; }
        public int RowHandle { get; private set; }
        public string CardCaption { get; set; }
        public bool Handled { get; set; }
    }
    public delegate void LayoutViewCustomDrawCardCaptionEventHandler(object sender, LayoutViewCustomDrawCardCaptionEventArgs e);

    public partial class FieldValueClickEventArgs : EventArgs
    {
        public FieldValueClickEventArgs(int rowHandle, GridColumn column, object value) { RowHandle = rowHandle; Column = column; Value = value; }
        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public object Value { get; private set; }
        public bool Handled { get; set; }
    }
    public delegate void FieldValueClickEventHandler(object sender, FieldValueClickEventArgs e);
}
