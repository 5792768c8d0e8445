// Stands in for System.Windows.Forms.DataVisualization.Charting (the Microsoft chart control of .NET
// Framework). Mono ships that assembly only as a shell whose members throw NotImplementedException, so
// the screens' charts can't even be created there. This holds only what the program's screens use: the
// chart model their designers fill (areas, series, points, legends, titles, annotations and the style
// properties they set, kept as values), a plain drawing of column, line and pie series with their
// legend, and HitTest on the drawn points, labels and legend items.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum SeriesChartType { Column, Line, Pie }
    public enum ChartValueType { Auto, Double, String, Date }
    public enum Docking { Top, Right, Bottom, Left }
    public enum LegendStyle { Column, Row, Table }
    public enum LegendTableStyle { Auto, Wide, Tall }
    public enum ChartDashStyle { NotSet, Dash, Dot, Solid }
    public enum MarkerStyle { None, Square, Circle }
    public enum ChartElementType { Nothing, PlottingArea, DataPoint, DataPointLabel, LegendItem }
    public enum PointSortOrder { Ascending, Descending }
    public enum LineAnchorCapStyle { None, Diamond }
    public enum LabelCalloutStyle { None, Underlined }
    public enum BreakLineStyle { None, Ragged }
    public enum BorderSkinStyle { None, FrameTitle6 }
    public enum AxisType { Primary, Secondary }

    [Flags]
    public enum LabelAlignmentStyles { Top = 1, Bottom = 2, Right = 4, Left = 8, TopLeft = 16, TopRight = 32, BottomLeft = 64, BottomRight = 128, Center = 256 }

    /// <summary>A list whose items are also found by name.</summary>
    public class NamedCollection<T> : Collection<T> where T : ChartNamedElement
    {
        public T this[string name]
        {
            get
            {
                foreach (T t in this)
                    if (t.Name == name) return t;
                throw new ArgumentException("no element named " + name);
            }
        }

        public T FindByName(string name)
        {
            foreach (T t in this)
                if (t.Name == name) return t;
            return null;
        }
    }

    public class ChartNamedElement
    {
        public string Name { get; set; }
    }

    public class ChartAreaCollection : NamedCollection<ChartArea> { }
    public class LegendCollection : NamedCollection<Legend> { }
    public class TitleCollection : NamedCollection<Title> { }
    public class AnnotationCollection : NamedCollection<Annotation> { }

    public class SeriesCollection : NamedCollection<Series>
    {
        public Series Add(string name)
        {
            Series s = new Series(name);
            Add(s);
            return s;
        }
    }

    public class Grid
    {
        public bool Enabled { get; set; } = true;
        public Color LineColor { get; set; } = Color.Gainsboro;
        public ChartDashStyle LineDashStyle { get; set; }
    }

    public class TickMark : Grid { }

    public class LabelStyle
    {
        public bool Enabled { get; set; } = true;
        public string Format { get; set; } = "";
        public double Interval { get; set; }
        public int Angle { get; set; }
        public Color ForeColor { get; set; } = Color.Black;
        public Font Font { get; set; }
    }

    public class AxisScaleBreakStyle
    {
        public BreakLineStyle BreakLineStyle { get; set; }
    }

    public class Axis
    {
        public Grid MajorGrid { get; } = new Grid();
        public Grid MinorGrid { get; } = new Grid { Enabled = false };
        public TickMark MajorTickMark { get; } = new TickMark();
        public LabelStyle LabelStyle { get; } = new LabelStyle();
        public AxisScaleBreakStyle ScaleBreakStyle { get; } = new AxisScaleBreakStyle();
        public Color LineColor { get; set; } = Color.Black;
        public int LineWidth { get; set; } = 1;
        public Color TitleForeColor { get; set; }
        public bool IsLabelAutoFit { get; set; } = true;
        public int LabelAutoFitMaxFontSize { get; set; } = 10;
        public int LabelAutoFitMinFontSize { get; set; } = 6;
    }

    /// <summary>Place of an area in percent of the chart; Auto shares the room among the areas.</summary>
    public class ElementPosition
    {
        public bool Auto { get; set; } = true;
        public float X { get; set; }
        public float Y { get; set; }
        public float Width { get; set; }
        public float Height { get; set; }
    }

    public class ChartArea : ChartNamedElement
    {
        public ElementPosition Position { get; } = new ElementPosition();
        public ChartArea() { }
        public ChartArea(string name) { Name = name; }
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
        public Axis AxisX2 { get; } = new Axis();
        public Axis AxisY2 { get; } = new Axis();
        public Color BackColor { get; set; } = Color.Transparent;
    }

    public class Legend : ChartNamedElement
    {
        public Legend() { }
        public Legend(string name) { Name = name; }
        public bool Enabled { get; set; } = true;
        public Docking Docking { get; set; } = Docking.Right;
        public LegendStyle LegendStyle { get; set; } = LegendStyle.Table;
        public LegendTableStyle TableStyle { get; set; }
        public StringAlignment Alignment { get; set; }
        public Color BackColor { get; set; } = Color.Transparent;
        public Color ForeColor { get; set; } = Color.Black;
        public Font Font { get; set; }
        public bool IsTextAutoFit { get; set; } = true;
        public Color BorderColor { get; set; }
        public int TextWrapThreshold { get; set; } = 25;
    }

    public class Title : ChartNamedElement
    {
        public string Text { get; set; } = "";
        public Font Font { get; set; }
        public Color ForeColor { get; set; } = Color.Black;
        public Docking Docking { get; set; } = Docking.Top;
        public ContentAlignment Alignment { get; set; } = ContentAlignment.MiddleCenter;
        /// <summary>Name of the area the title is drawn over; empty for the chart's top.</summary>
        public string DockedToChartArea { get; set; } = "";
        public bool IsDockedInsideChartArea { get; set; } = true;
    }

    public abstract class Annotation : ChartNamedElement
    {
        public bool Visible { get; set; } = true;
        public double X { get; set; }
        public double Y { get; set; }
        public string ToolTip { get; set; }
        public ContentAlignment Alignment { get; set; } = ContentAlignment.MiddleCenter;
        public Color ForeColor { get; set; } = Color.Black;
        public Font Font { get; set; }
    }

    /// <summary>Text drawn at X, Y (in percent of the chart) while Visible.</summary>
    public class TextAnnotation : Annotation
    {
        public string Text { get; set; } = "";
    }

    public class BorderSkin
    {
        public BorderSkinStyle SkinStyle { get; set; }
        public Color BackColor { get; set; }
    }

    public class SmartLabelStyle
    {
        public bool Enabled { get; set; } = true;
        public Color CalloutLineColor { get; set; }
        public int CalloutLineWidth { get; set; }
        public ChartDashStyle CalloutLineDashStyle { get; set; }
        public LineAnchorCapStyle CalloutLineAnchorCapStyle { get; set; }
        public LabelCalloutStyle CalloutStyle { get; set; }
        public LabelAlignmentStyles MovingDirection { get; set; }
    }

    /// <summary>Point and series attributes: colour, label, tooltip and named custom properties.</summary>
    public class DataPointCustomProperties : ChartNamedElement
    {
        private readonly Dictionary<string, string> _custom = new Dictionary<string, string>();

        public Color Color { get; set; } = Color.Empty;
        public string Label { get; set; } = "";
        public string LegendText { get; set; } = "";
        public string ToolTip { get; set; } = "";
        public string LabelToolTip { get; set; } = "";
        public string LabelFormat { get; set; } = "";
        public Color LabelForeColor { get; set; } = Color.Black;
        public int LabelAngle { get; set; }
        public int LabelBorderWidth { get; set; }
        public bool IsValueShownAsLabel { get; set; }
        public Font Font { get; set; }
        public int BorderWidth { get; set; } = 1;
        public Color BorderColor { get; set; } = Color.Empty;
        public MarkerStyle MarkerStyle { get; set; }
        public int MarkerSize { get; set; } = 5;

        public string this[string name]
        {
            get { string v; return _custom.TryGetValue(name, out v) ? v : null; }
            set { _custom[name] = value; }
        }

        /// <summary>Custom properties as "name=value, name=value".</summary>
        public string CustomProperties
        {
            get
            {
                List<string> ls = new List<string>();
                foreach (KeyValuePair<string, string> kv in _custom) ls.Add(kv.Key + "=" + kv.Value);
                return string.Join(", ", ls);
            }
            set
            {
                foreach (string part in (value ?? "").Split(','))
                {
                    string[] kv = part.Split('=');
                    if (kv.Length == 2) _custom[kv[0].Trim()] = kv[1].Trim();
                }
            }
        }

        public void SetCustomProperty(string name, string value) { this[name] = value; }

        public string GetCustomProperty(string name) { return this[name]; }
    }

    public class DataPoint : DataPointCustomProperties
    {
        public DataPoint() { YValues = new double[] { 0 }; }

        public double XValue { get; set; }
        public double[] YValues { get; set; }
        public string AxisLabel { get; set; } = "";
        public object Tag { get; set; }
        internal Series Series { get; set; }
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        private readonly Series _series;

        internal DataPointCollection(Series series) { _series = series; }

        /// <summary>Adds a point; a text X becomes the point's axis label, a date or number its X value.</summary>
        public int AddXY(object xValue, params object[] yValue)
        {
            DataPoint p = new DataPoint { Series = _series };
            if (xValue is string)
            {
                p.AxisLabel = (string)xValue;
                p.XValue = Count + 1;
            }
            else if (xValue is DateTime)
                p.XValue = ((DateTime)xValue).ToOADate();
            else
                p.XValue = Convert.ToDouble(xValue);
            // A designer-style call passes the Y values as one object[].
            if (yValue.Length == 1 && yValue[0] is object[])
                yValue = (object[])yValue[0];
            p.YValues = new double[yValue.Length];
            for (int i = 0; i < yValue.Length; i++)
                p.YValues[i] = Convert.ToDouble(yValue[i]);
            Add(p);
            return Count - 1;
        }

        public int AddY(params object[] yValue)
        {
            return AddXY(Count + 1.0, yValue);
        }

        protected override void InsertItem(int index, DataPoint item)
        {
            item.Series = _series;
            base.InsertItem(index, item);
        }
    }

    public class Series : DataPointCustomProperties
    {
        public Series() : this("") { }

        public Series(string name)
        {
            Name = name;
            Points = new DataPointCollection(this);
        }

        public DataPointCollection Points { get; private set; }
        public SeriesChartType ChartType { get; set; }
        public string ChartArea { get; set; } = "";
        public string Legend { get; set; } = "";
        public ChartValueType XValueType { get; set; }
        public ChartValueType YValueType { get; set; }
        public AxisType XAxisType { get; set; }
        public AxisType YAxisType { get; set; }
        public int YValuesPerPoint { get; set; } = 1;
        public int ShadowOffset { get; set; }
        public bool IsXValueIndexed { get; set; }
        public bool Enabled { get; set; } = true;
        public bool IsVisibleInLegend { get; set; } = true;
        public SmartLabelStyle SmartLabelStyle { get; } = new SmartLabelStyle();

        public void Sort(PointSortOrder order)
        {
            Sort(order, "Y");
        }

        /// <summary>Sorts the points by their first Y value ("Y") or by X.</summary>
        public void Sort(PointSortOrder order, string sortBy)
        {
            List<DataPoint> ls = new List<DataPoint>(Points);
            Comparison<DataPoint> cmp = sortBy == "X"
                ? (Comparison<DataPoint>)((a, b) => a.XValue.CompareTo(b.XValue))
                : (a, b) => a.YValues[0].CompareTo(b.YValues[0]);
            ls.Sort(order == PointSortOrder.Ascending ? cmp : (a, b) => cmp(b, a));
            Points.Clear();
            foreach (DataPoint p in ls) Points.Add(p);
        }
    }

    public class HitTestResult
    {
        public ChartElementType ChartElementType { get; internal set; }
        public Series Series { get; internal set; }
        public int PointIndex { get; internal set; } = -1;
        public object Object { get; internal set; }
    }

    public partial class Chart : Control, ISupportInitialize
    {
        public Chart()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            BackColor = Color.White;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ChartAreaCollection ChartAreas { get; } = new ChartAreaCollection();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public SeriesCollection Series { get; } = new SeriesCollection();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public LegendCollection Legends { get; } = new LegendCollection();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public TitleCollection Titles { get; } = new TitleCollection();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public AnnotationCollection Annotations { get; } = new AnnotationCollection();
        public BorderSkin BorderSkin { get; } = new BorderSkin();
        public Color BorderlineColor { get; set; }

        public void BeginInit() { }

        public void EndInit() { Invalidate(); }

        public HitTestResult HitTest(int x, int y)
        {
            return HitTest(x, y, true);
        }

        /// <summary>The point, point label or legend item drawn at x, y by the last paint.</summary>
        public HitTestResult HitTest(int x, int y, bool ignoreTransparent)
        {
            for (int i = _hits.Count - 1; i >= 0; i--)
            {
                if (_hits[i].Path.IsVisible(x, y))
                    return _hits[i].Result;
            }
            return new HitTestResult { ChartElementType = ChartElementType.Nothing };
        }
    }
}
