// Stand-in for the chart elements of System.Windows.Forms.DataVisualization.Charting (Microsoft's chart control;
// Mono's build of it throws NotImplementedException). Only the types and members the 005 screens use, written
// from those callers: the elements keep what the screens set, and Chart.cs draws the points plainly.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>
    /// The real enum holds many more chart types with other numeric values. Only these three are
    /// drawn here, so a number cast from the real enum does not match.
    /// </summary>
    public enum SeriesChartType { Column, Line, Pie }
    /// <summary>
    /// Unlike the real enum, there is no DateTime or Time member. Chart.cs treats only Date as
    /// dates, turning the stored OLE date number back into a date.
    /// </summary>
    public enum ChartValueType { Auto, Double, String, Date }
    public enum AxisType { Primary, Secondary }
    /// <summary>
    /// The real enum also has Left. Here a title or legend can only be docked at the top, right or
    /// bottom.
    /// </summary>
    public enum Docking { Top, Right, Bottom }
    public enum ChartElementType { Nothing, DataPoint, DataPointLabel, LegendItem }
    public enum ChartDashStyle { NotSet, Dash }
    /// <summary>
    /// The real enum also offers Column and Table styles; this one has only Row, and neither this
    /// setting nor TableStyle changes how the legend is drawn.
    /// </summary>
    public enum LegendStyle { Row }
    public enum LegendTableStyle { Wide, Tall }
    public enum MarkerStyle { None, Square, Circle }
    public enum LineAnchorCapStyle { None, Diamond }
    public enum LabelCalloutStyle { None }
    public enum BreakLineStyle { None }
    public enum BorderSkinStyle { None, FrameTitle6 }
    public enum PointSortOrder { Ascending, Descending }
    [Flags] public enum LabelAlignmentStyles { Top = 1, Right = 2, Left = 4, TopLeft = 8, TopRight = 16, BottomLeft = 32, BottomRight = 64 }

    /// <summary>An element the chart finds by name (chart.Series["serIn"]).</summary>
    public class ChartNamedElement
    {
        internal static readonly Font DefaultFont = new Font(FontFamily.GenericSansSerif, 8F);
        public string Name { get; set; }
        internal Chart chart;
        internal virtual Chart Owner => chart;
    }

    public class NamedCollection<T> : Collection<T> where T : ChartNamedElement
    {
        readonly Chart chart;
        internal NamedCollection(Chart chart) { this.chart = chart; }
        public T this[string name] => this.FirstOrDefault(e => e.Name == name) ?? throw new ArgumentException("没有名为 " + name + " 的图表元素");
        protected override void InsertItem(int index, T item)
        {
            // A name that is already in the collection is accepted here, where the real collection
            // throws ArgumentException. The name given is the type name and the new count, so with
            // one item already present a nameless Series becomes "Series2".
            if (string.IsNullOrEmpty(item.Name)) item.Name = typeof(T).Name + (Count + 1);
            item.chart = chart;
            base.InsertItem(index, item);
            chart.Invalidate();
        }
    }

    /// <summary>What a series and its points share: look, labels and the "Name=value, ..." custom properties.</summary>
    public class DataPointCustomProperties : ChartNamedElement
    {
        readonly Dictionary<string, string> props = new Dictionary<string, string>();
        public Color Color { get; set; }
        public Color BorderColor { get; set; }
        public Color LabelForeColor { get; set; } = Color.Black;
        public string Label { get; set; }
        public string LabelFormat { get; set; }
        public string LabelToolTip { get; set; }
        public string LegendText { get; set; }
        public string ToolTip { get; set; }
        public bool IsValueShownAsLabel { get; set; }
        public bool IsVisibleInLegend { get; set; } = true;
        public int BorderWidth { get; set; } = 1;
        public int MarkerSize { get; set; } = 5;
        public MarkerStyle MarkerStyle { get; set; }
        public Font Font { get; set; } = ChartNamedElement.DefaultFont;
        public int LabelAngle { get; set; }
        public int LabelBorderWidth { get; set; }
        public string this[string name]
        {
            get { string v; return props.TryGetValue(name, out v) ? v : null; }
            set { props[name] = value; Owner?.Invalidate(); }
        }
        public void SetCustomProperty(string name, string propertyValue) { this[name] = propertyValue; }
        public string GetCustomProperty(string name) { return this[name]; }
        public string CustomProperties
        {
            get { return string.Join(", ", props.Select(p => p.Key + "=" + p.Value)); }
            set
            {
                props.Clear();
                foreach (string kv in (value ?? "").Split(','))
                    if (kv.IndexOf('=') > 0) props[kv.Substring(0, kv.IndexOf('=')).Trim()] = kv.Substring(kv.IndexOf('=') + 1).Trim();
                Owner?.Invalidate();
            }
        }
    }

    public class DataPoint : DataPointCustomProperties
    {
        internal Series series;
        internal override Chart Owner => series?.Owner;
        public double XValue { get; set; }
        public double[] YValues { get; set; } = { 0 };
        public string AxisLabel { get; set; }
        public object Tag { get; set; }
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        readonly Series series;
        internal DataPointCollection(Series series) { this.series = series; }

        /// <summary>Adds a point; a date x is kept as its OLE date number, a text x as the point's axis label.</summary>
        public int AddXY(object xValue, params object[] yValue)
        {
            var p = new DataPoint { YValues = yValue.Length == 0 ? new double[] { 0 } : yValue.Select(Convert.ToDouble).ToArray() };
            if (xValue is DateTime) p.XValue = ((DateTime)xValue).ToOADate();
            else if (xValue is string) p.AxisLabel = (string)xValue;
            else if (xValue != null) p.XValue = Convert.ToDouble(xValue);
            Add(p);
            return Count - 1;
        }
        protected override void InsertItem(int index, DataPoint item) { item.series = series; base.InsertItem(index, item); series.Owner?.Invalidate(); }
        protected override void ClearItems() { base.ClearItems(); series.Owner?.Invalidate(); }
    }

    public class Series : DataPointCustomProperties
    {
        public Series() { Points = new DataPointCollection(this); }
        public DataPointCollection Points { get; }
        public SeriesChartType ChartType { get; set; }
        public string ChartArea { get; set; }
        public string Legend { get; set; }
        public ChartValueType XValueType { get; set; }
        public ChartValueType YValueType { get; set; }
        public AxisType XAxisType { get; set; }
        public AxisType YAxisType { get; set; }
        public bool IsXValueIndexed { get; set; }
        public int YValuesPerPoint { get; set; } = 1;
        public int ShadowOffset { get; set; }
        public SmartLabelStyle SmartLabelStyle { get; } = new SmartLabelStyle();

        /// <summary>Orders the points by "X", "AxisLabel" or else by their first y value.</summary>
        public void Sort(PointSortOrder pointSortOrder, string sortBy = "Y")
        {
            // Any other sortBy, including "Y2" and higher, sorts by the first y value. The real
            // method sorts those by the y value with that number.
            Func<DataPoint, object> key = sortBy == "X" ? p => p.XValue : sortBy == "AxisLabel" ? p => p.AxisLabel : (Func<DataPoint, object>)(p => p.YValues[0]);
            var sorted = pointSortOrder == PointSortOrder.Ascending ? Points.OrderBy(key).ToList() : Points.OrderByDescending(key).ToList();
            Points.Clear();
            sorted.ForEach(Points.Add);
        }
    }

    public class SmartLabelStyle
    {
        public bool Enabled { get; set; } = true;
        public LineAnchorCapStyle CalloutLineAnchorCapStyle { get; set; }
        public Color CalloutLineColor { get; set; }
        public ChartDashStyle CalloutLineDashStyle { get; set; }
        public int CalloutLineWidth { get; set; }
        public LabelCalloutStyle CalloutStyle { get; set; }
        public LabelAlignmentStyles MovingDirection { get; set; }
    }

    public class ChartArea : ChartNamedElement
    {
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
        public Axis AxisX2 { get; } = new Axis();
        public Axis AxisY2 { get; } = new Axis();
        public ElementPosition Position { get; } = new ElementPosition();
        public Color BackColor { get; set; }
    }

    /// <summary>Where an element sits, in percent of the chart; Auto lets the chart place it.</summary>
    public class ElementPosition
    {
        public bool Auto { get; set; } = true;
        public float X { get; set; }
        public float Y { get; set; }
        public float Width { get; set; }
        public float Height { get; set; }
    }

    public class Axis
    {
        public bool IsLabelAutoFit { get; set; } = true;
        public int LabelAutoFitMaxFontSize { get; set; }
        public int LabelAutoFitMinFontSize { get; set; }
        /// <summary>
        /// The label Angle and Interval, IsLabelAutoFit and its font sizes, MinorGrid,
        /// MajorTickMark and ScaleBreakStyle are stored but never read by the drawing in Chart.cs.
        /// </summary>
        public LabelStyle LabelStyle { get; } = new LabelStyle();
        public Color LineColor { get; set; } = Color.Black;
        public int LineWidth { get; set; } = 1;
        public Color TitleForeColor { get; set; }
        public Grid MajorGrid { get; } = new Grid();
        public Grid MinorGrid { get; } = new Grid { Enabled = false };
        public Grid MajorTickMark { get; } = new Grid();
        public AxisScaleBreakStyle ScaleBreakStyle { get; } = new AxisScaleBreakStyle();
    }

    public class LabelStyle
    {
        public bool Enabled { get; set; } = true;
        public int Angle { get; set; }
        public Font Font { get; set; }
        public Color ForeColor { get; set; } = Color.Black;
        public string Format { get; set; }
        public double Interval { get; set; }
    }

    public class Grid
    {
        public bool Enabled { get; set; } = true;
        public Color LineColor { get; set; } = Color.Black;
        public ChartDashStyle LineDashStyle { get; set; }
    }

    public class AxisScaleBreakStyle { public BreakLineStyle BreakLineStyle { get; set; } }

    /// <summary>
    /// BorderSkin is kept only for the screens to set; Chart.cs never draws a frame for it.
    /// </summary>
    public class BorderSkin { public Color BackColor { get; set; } public BorderSkinStyle SkinStyle { get; set; } }

    public class Legend : ChartNamedElement
    {
        public bool Enabled { get; set; } = true;
        public Docking Docking { get; set; } = Docking.Right;
        public Color BackColor { get; set; }
        public Color BorderColor { get; set; }
        public Color ForeColor { get; set; } = Color.Black;
        public Font Font { get; set; } = ChartNamedElement.DefaultFont;
        public LegendStyle LegendStyle { get; set; }
        public LegendTableStyle TableStyle { get; set; }
        public bool IsTextAutoFit { get; set; } = true;
        public int TextWrapThreshold { get; set; }
    }

    public class Title : ChartNamedElement
    {
        public string Text { get; set; }
        public Font Font { get; set; } = ChartNamedElement.DefaultFont;
        public Color ForeColor { get; set; } = Color.Black;
        public Docking Docking { get; set; }
        public ContentAlignment Alignment { get; set; } = ContentAlignment.MiddleCenter;
        public string DockedToChartArea { get; set; }
        public bool IsDockedInsideChartArea { get; set; } = true;
        public bool Visible { get; set; } = true;
    }

    public abstract class Annotation : ChartNamedElement
    {
        public bool Visible { get; set; } = true;
        public double X { get; set; }
        public double Y { get; set; }
        public ContentAlignment Alignment { get; set; }
        public Color ForeColor { get; set; } = Color.Black;
        public Font Font { get; set; }
        public string ToolTip { get; set; }
    }

    /// <summary>A text placed at X/Y percent of the chart.</summary>
    public class TextAnnotation : Annotation { public string Text { get; set; } }

    /// <summary>What lies under a mouse position: a point (Series, PointIndex), a legend item or nothing.</summary>
    public class HitTestResult
    {
        public ChartElementType ChartElementType { get; internal set; }
        public Series Series { get; internal set; }
        public int PointIndex { get; internal set; } = -1;
    }
}
