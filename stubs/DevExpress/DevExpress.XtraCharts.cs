// Stand-in for DevExpress.XtraCharts, written from the project's calls (not the vendor's code).
// No chart renderer: a ChartControl keeps its titles and series (or builds them from DataSource with the
// series template; a pivot grid given as DataSource hands its cells, and the chart follows their changes) and paints
// the points plainly as text lines "series - argument: value".
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraCharts
{
    public enum ViewType { Bar, StackedBar, FullStackedBar, SideBySideStackedBar, Point, Bubble, Line, StepLine, Spline, ScatterLine, Area, StackedArea, SplineArea, Pie, Doughnut, Funnel, RadarPoint, RadarLine, RadarArea, PolarPoint, PolarLine, PolarArea, Stock, CandleStick, Gantt }
    public enum PieExplodeMode { None, All, MinValue, MaxValue, UsePoints, UseFilters, Others }
    public enum BarSeriesLabelPosition { Auto, Top, Center, TopInside, BottomInside }
    public enum PieSeriesLabelPosition { Inside, Outside, TwoColumns, Radial, Tangent, InsideTangent }
    public enum PointLabelPosition { Outside, Center }
    public enum TextOrientation { Horizontal, TopToBottom, BottomToTop }
    public enum ResolveOverlappingMode { None, Default, HideOverlapped, JustifyAroundPoint, JustifyAllAroundPoint }
    public enum ChartAnimationMode { OnLoad, OnDataChanged, OnLoadAndDataChanged, Never }
    public enum SeriesSelectionMode { Series, Point, Argument }
    public enum FillMode { Empty, Solid, Gradient, Hatch }

    public partial class ChartTitle { public string Text { get; set; } public Font Font { get; set; } public Color TextColor { get; set; } }
    public partial class SeriesTitle { public string Text { get; set; } }
    public partial class ChartTitleCollection : List<ChartTitle> { }
    public partial class SeriesTitleCollection : List<SeriesTitle> { }
    public partial class BorderOptions { public DefaultBoolean Visibility { get; set; } public Color Color { get; set; } }
    public partial class Legend { public DefaultBoolean Visibility { get; set; } public double MaxHorizontalPercentage { get; set; } = 100; }
    public partial class PieFanAnimation { public TimeSpan Duration { get; set; } }
    public partial class FillStyle { public FillMode FillMode { get; set; } }
    public partial class ToolTipOptions { public bool ShowForSeries { get; set; } public bool ShowForPoints { get; set; } = true; }

    public partial class SeriesLabelBase : ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
        public string TextPattern { get; set; }
        public TextOrientation TextOrientation { get; set; }
        public DefaultBoolean EnableAntialiasing { get; set; }
        public BorderOptions Border { get; } = new BorderOptions();
        public Font Font { get; set; }
        public ResolveOverlappingMode ResolveOverlappingMode { get; set; }
        public FillStyle FillStyle { get; } = new FillStyle();
    }
    public partial class BarSeriesLabel : SeriesLabelBase { public BarSeriesLabelPosition Position { get; set; } }
    public partial class SideBySideBarSeriesLabel : BarSeriesLabel { public DevExpress.Utils.DefaultBoolean LineVisibility { get; set; } }
    public partial class PieSeriesLabel : SeriesLabelBase { public PieSeriesLabelPosition Position { get; set; } }
    public partial class PointSeriesLabel : SeriesLabelBase { public PointLabelPosition Position { get; set; } public int Angle { get; set; } }

    public partial class SeriesViewBase { }
    public partial class BarSeriesView : SeriesViewBase { }
    public partial class SideBySideBarSeriesView : BarSeriesView { }
    public partial class PointSeriesView : SeriesViewBase { }
    public partial class LineSeriesView : PointSeriesView { }
    public partial class PieSeriesView : SeriesViewBase
    {
        public SeriesTitleCollection Titles { get; } = new SeriesTitleCollection();
        public PieFanAnimation Animation { get; set; }
        public PieExplodeMode ExplodeMode { get; set; }
        public bool RuntimeExploding { get; set; }
    }

    public partial class SeriesPoint
    {
        public SeriesPoint() { }
        public SeriesPoint(object argument, params double[] values) { Argument = Convert.ToString(argument); Values = values ?? new double[0]; }
        public string Argument { get; set; }
        public double[] Values { get; set; } = new double[0];
    }
    public partial class SeriesPointCollection : List<SeriesPoint>
    {
    }

    /// <summary>A series; its View and Label kinds follow the view type (pie, bar, or point/line).</summary>
    public partial class SeriesBase
    {
        public SeriesViewBase View { get; protected set; } = new SideBySideBarSeriesView();
        public SeriesLabelBase Label { get; set; } = new SideBySideBarSeriesLabel();
        public DefaultBoolean LabelsVisibility { get; set; }
        public bool ShowInLegend { get; set; } = true;
        public string LegendTextPattern { get; set; }
        public string ArgumentDataMember { get; set; }
        public string ValueDataMembersSerializable { get; set; }
        public DefaultBoolean CrosshairHighlightPoints { get; set; }
        public void ChangeView(ViewType viewType)
        {
            ViewType = viewType;
            switch (viewType)
            {
                case ViewType.Pie: case ViewType.Doughnut: View = new PieSeriesView(); Label = new PieSeriesLabel(); break;
                case ViewType.Bar: case ViewType.StackedBar: case ViewType.FullStackedBar: case ViewType.SideBySideStackedBar: View = new SideBySideBarSeriesView(); Label = new SideBySideBarSeriesLabel(); break;
                default: View = new LineSeriesView(); Label = new PointSeriesLabel(); break;
            }
        }
        public ViewType ViewType { get; private set; } = ViewType.Bar;
    }

    public partial class Series : SeriesBase
    {
        public Series() { }
        public Series(string name, ViewType viewType) { Name = name; ChangeView(viewType); }
        public string Name { get; set; }
        public SeriesPointCollection Points { get; } = new SeriesPointCollection();
    }
    public partial class SeriesCollection : List<Series> { }

    public partial class AxisLabel { public int Angle { get; set; } public bool Staggered { get; set; } public FillStyle FillStyle { get; } = new FillStyle(); }
    public partial class Axis { public AxisLabel Label { get; } = new AxisLabel(); public string VisibleInPanesSerializable { get; set; } }
    public partial class Diagram { }
    public partial class XYDiagram : Diagram, ISupportInitialize
    {
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
        public int PaneDistance { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public partial class ChartControl : Control, ISupportInitialize
    {
        public ChartControl() { Size = new Size(300, 200); ResizeRedraw = true; }
        public Legend Legend { get; } = new Legend();
        public ChartTitleCollection Titles { get; } = new ChartTitleCollection();
        public SeriesCollection Series { get; } = new SeriesCollection();
        public Series[] SeriesSerializable { get { return Series.ToArray(); } set { Series.Clear(); if (value != null) Series.AddRange(value); } }
        public SeriesBase SeriesTemplate { get; } = new SeriesBase();
        public string SeriesDataMember { get; set; }
        public string PaletteName { get; set; }
        public bool RuntimeHitTesting { get; set; }
        public ChartAnimationMode AnimationStartMode { get; set; }
        public SeriesSelectionMode SeriesSelectionMode { get; set; }
        public Diagram Diagram { get; set; }
        public ToolTipOptions ToolTipOptions { get; } = new ToolTipOptions();
        object dataSource;
        public object DataSource
        {
            get { return dataSource; }
            set
            {
                // A list that tells of its changes (a pivot's cells) is followed.
                if (ListBindingHelper.GetList(dataSource) is IBindingList old) old.ListChanged -= OnListChanged;
                dataSource = value;
                if (ListBindingHelper.GetList(dataSource) is IBindingList list) list.ListChanged += OnListChanged;
                Invalidate();
            }
        }
        void OnListChanged(object sender, ListChangedEventArgs e) { Invalidate(); }
        public void BeginInit() { }
        public void EndInit() { }
        public void RefreshData() { Invalidate(); }

        /// <summary>The points to show: the series' own, or DataSource rows split by SeriesDataMember through the template.</summary>
        internal IEnumerable<string> Lines()
        {
            foreach (var t in Titles) yield return t.Text;
            foreach (var s in Series) foreach (var p in s.Points) yield return s.Name + " - " + p.Argument + ": " + string.Join(" / ", p.Values);
            var list = dataSource == null ? null : ListBindingHelper.GetList(dataSource) as IList;
            if (list == null || string.IsNullOrEmpty(SeriesTemplate.ArgumentDataMember)) yield break;
            foreach (var row in list)
            {
                var name = string.IsNullOrEmpty(SeriesDataMember) ? "" : Convert.ToString(DevExpress.Data.DataHelper.GetValue(row, SeriesDataMember)) + " - ";
                var arg = DevExpress.Data.DataHelper.GetValue(row, SeriesTemplate.ArgumentDataMember);
                var val = string.IsNullOrEmpty(SeriesTemplate.ValueDataMembersSerializable) ? null : DevExpress.Data.DataHelper.GetValue(row, SeriesTemplate.ValueDataMembersSerializable);
                yield return name + arg + ": " + val;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            float y = 4;
            foreach (var line in Lines())
            {
                TextRenderer.DrawText(e.Graphics, line ?? "", Font, new Point(4, (int)y), ForeColor);
                y += Font.Height + 2;
            }
        }
    }

    /// <summary>The names of the chart palettes.</summary>
    public partial class PaletteRepository
    {
        public string[] PaletteNames { get { return new[] { "Default", "Blue", "Green", "Grayscale", "Office", "Red", "Yellow", "Violet", "Orange", "Mixed", "Nature Colors", "Pastel Kit" }; } }
    }
}
