// Stand-in for the Chart control of System.Windows.Forms.DataVisualization.Charting (Microsoft's chart control;
// Mono's build of it throws NotImplementedException). It holds the areas, series, legends, titles and annotations
// the 005 screens give it and draws them plainly: columns, lines, pies, titles, one legend and text annotations.
// HitTest answers from the shapes drawn last, so clicks on points and legend items reach the screens' handlers.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Text.RegularExpressions;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public class Chart : Control, ISupportInitialize
    {
        static readonly Color[] palette = { Color.SteelBlue, Color.DarkOrange, Color.SeaGreen, Color.Firebrick, Color.MediumPurple, Color.Goldenrod,
            Color.CadetBlue, Color.IndianRed, Color.OliveDrab, Color.SlateGray, Color.Orchid, Color.Peru };
        readonly List<KeyValuePair<HitTestResult, GraphicsPath>> hits = new List<KeyValuePair<HitTestResult, GraphicsPath>>();
        readonly ToolTip tip = new ToolTip();
        string tipText;

        public Chart()
        {
            ChartAreas = new NamedCollection<ChartArea>(this); Series = new NamedCollection<Series>(this); Legends = new NamedCollection<Legend>(this);
            Titles = new NamedCollection<Title>(this); Annotations = new NamedCollection<Annotation>(this);
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            BackColor = Color.White;
        }
        public NamedCollection<ChartArea> ChartAreas { get; }
        public NamedCollection<Series> Series { get; }
        public NamedCollection<Legend> Legends { get; }
        public NamedCollection<Title> Titles { get; }
        public NamedCollection<Annotation> Annotations { get; }
        public BorderSkin BorderSkin { get; } = new BorderSkin();
        public void BeginInit() { }
        public void EndInit() { Invalidate(); }
        protected override void Dispose(bool disposing) { if (disposing) tip.Dispose(); base.Dispose(disposing); }

        /// <summary>The point or legend item drawn at (x, y) in the last paint, else Nothing.</summary>
        public HitTestResult HitTest(int x, int y, bool ignoreTransparent)
        {
            // The ignoreTransparent argument is not read, and only the data points and legend
            // items drawn in the last paint can be found. The real control also reports titles,
            // axes, the plot area and other elements; here anything else gives a result of
            // ChartElementType.Nothing with PointIndex -1.
            return hits.LastOrDefault(h => h.Value.IsVisible(x, y)).Key ?? new HitTestResult();
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            HitTestResult h = HitTest(e.X, e.Y, true);
            DataPoint p = h.Series != null && h.PointIndex >= 0 ? h.Series.Points[h.PointIndex] : null;
            string text = p == null || h.ChartElementType != ChartElementType.DataPoint ? null : Format(p.ToolTip ?? h.Series.ToolTip, h.Series, p);
            if (text != tipText) tip.SetToolTip(this, tipText = text);
            base.OnMouseMove(e);
        }

        // ---- Drawing: a plain picture of the data, and the shapes HitTest answers from. ----

        /// <summary>Fills in the label keywords the screens use: #VALX, #VAL and #PERCENT, each with an optional {format}.</summary>
        static string Format(string text, Series s, DataPoint p)
        {
            // Only #VALX, #VAL and #PERCENT are filled in. Other keywords the real control
            // replaces in labels, tooltips and legend text, such as #SERIESNAME, #AXISLABEL or
            // #INDEX, stay as typed.
            return string.IsNullOrEmpty(text) ? text : Regex.Replace(text, @"#(VALX|VAL|PERCENT)(\{([^}]*)\})?", m =>
            {
                string f = m.Groups[3].Success ? m.Groups[3].Value : null;
                if (m.Groups[1].Value == "VAL") return p.YValues[0].ToString(f);
                if (m.Groups[1].Value == "PERCENT") return (p.YValues[0] / Math.Max(double.Epsilon, s.Points.Sum(q => q.YValues[0]))).ToString(f ?? "P2");
                return XText(s, p, p.XValue, f);
            });
        }

        /// <summary>A point's x as text: its axis label, else its date, else the number x, in format f.</summary>
        static string XText(Series s, DataPoint p, double x, string f)
        {
            return !string.IsNullOrEmpty(p.AxisLabel) ? p.AxisLabel : s.XValueType == ChartValueType.Date ? DateTime.FromOADate(p.XValue).ToString(string.IsNullOrEmpty(f) ? "d" : f) : x.ToString(f);
        }

        static string LabelOf(Series s, DataPoint p)
        {
            string label = p.Label ?? s.Label;
            return Format(!string.IsNullOrEmpty(label) ? label : s.IsValueShownAsLabel ? "#VAL" + (string.IsNullOrEmpty(s.LabelFormat) ? "" : "{" + s.LabelFormat + "}") : null, s, p);
        }

        Color ColorOf(Series s, DataPoint p, int i)
        {
            return p != null && !p.Color.IsEmpty ? p.Color : p != null && s.ChartType == SeriesChartType.Pie ? palette[i % palette.Length]
                : !s.Color.IsEmpty ? s.Color : palette[Series.IndexOf(s) % palette.Length];
        }

        void Hit(GraphicsPath path, ChartElementType type, Series s, int i)
        {
            hits.Add(new KeyValuePair<HitTestResult, GraphicsPath>(new HitTestResult { ChartElementType = type, Series = s, PointIndex = i }, path));
        }

        void DrawText(Graphics g, string text, Font font, Color color, float x, float y)
        {
            using (var b = new SolidBrush(color)) g.DrawString(text, font, b, x, y);
        }

        /// <summary>Titles, then the legend, take their bands off the client area; the chart areas share what is left side by side.</summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            hits.ForEach(h => h.Value.Dispose());
            hits.Clear();
            // ChartArea.BackColor, BorderSkin and the legend's BackColor and BorderColor are kept
            // but never drawn, unlike the real control, which paints them.
            RectangleF rc = RectangleF.Inflate(ClientRectangle, -4, -4);
            foreach (Title t in Titles.Where(t => string.IsNullOrEmpty(t.DockedToChartArea))) DrawTitle(g, t, ref rc);
            // Only the first enabled legend is drawn, and Series.Legend is not read. The real
            // control draws every enabled legend, each with the series assigned to it.
            Legend lg = Legends.FirstOrDefault(l => l.Enabled);
            if (lg != null) DrawLegend(g, lg, ref rc);
            for (int k = 0; k < ChartAreas.Count; k++)
            {
                ChartArea a = ChartAreas[k];
                ElementPosition ps = a.Position;
                RectangleF r = ps.Auto ? new RectangleF(rc.X + rc.Width * k / ChartAreas.Count, rc.Y, rc.Width / ChartAreas.Count, rc.Height)
                    : new RectangleF(Width * ps.X / 100, Height * ps.Y / 100, Width * ps.Width / 100, Height * ps.Height / 100);
                foreach (Title t in Titles.Where(t => t.DockedToChartArea == a.Name)) DrawTitle(g, t, ref r);
                var ss = Series.Where(s => s.ChartArea == a.Name || (string.IsNullOrEmpty(s.ChartArea) && k == 0)).ToList();
                Series pie = ss.FirstOrDefault(s => s.ChartType == SeriesChartType.Pie);
                if (pie != null) DrawPie(g, r, pie); else if (ss.Count > 0) DrawXY(g, r, a, ss);
            }
            foreach (TextAnnotation t in Annotations.OfType<TextAnnotation>().Where(t => t.Visible && !string.IsNullOrEmpty(t.Text)))
                DrawText(g, t.Text, t.Font ?? Font, t.ForeColor, (float)(Width * t.X / 100), (float)(Height * t.Y / 100));
        }

        void DrawTitle(Graphics g, Title t, ref RectangleF r)
        {
            if (!t.Visible || string.IsNullOrEmpty(t.Text)) return;
            SizeF sz = g.MeasureString(t.Text, t.Font, (int)r.Width);
            if (t.Docking == Docking.Right) { DrawText(g, t.Text, t.Font, t.ForeColor, r.Right - sz.Width, r.Y); r.Width -= sz.Width; return; }
            bool left = (t.Alignment & (ContentAlignment.TopLeft | ContentAlignment.MiddleLeft | ContentAlignment.BottomLeft)) != 0;
            DrawText(g, t.Text, t.Font, t.ForeColor, left ? r.X : r.X + (r.Width - sz.Width) / 2, t.Docking == Docking.Bottom ? r.Bottom - sz.Height : r.Y);
            r.Height -= sz.Height;
            if (t.Docking != Docking.Bottom) r.Y += sz.Height;
        }

        /// <summary>One item per series, or per point of a pie: a column at the right, else rows at the top or bottom.</summary>
        void DrawLegend(Graphics g, Legend lg, ref RectangleF rc)
        {
            var items = Series.Where(s => s.IsVisibleInLegend).SelectMany(s => s.ChartType == SeriesChartType.Pie
                ? s.Points.Select((p, i) => Tuple.Create(s, i, Format(p.LegendText ?? s.LegendText ?? "#VALX", s, p)))
                : new[] { Tuple.Create(s, -1, s.LegendText ?? s.Name) }).ToList();
            if (items.Count == 0) return;
            bool side = lg.Docking == Docking.Right;
            float lh = lg.Font.GetHeight(g) + 2, colW = Math.Min(rc.Width / 3, items.Max(it => g.MeasureString(it.Item3, lg.Font).Width) + 22), x = 0, y = 0;
            var boxes = new List<RectangleF>();
            foreach (var it in items)
            {
                float w = side ? colW : g.MeasureString(it.Item3, lg.Font).Width + 22;
                if (!side && x > 0 && x + w > rc.Width) { x = 0; y += lh; }
                boxes.Add(new RectangleF(x, y, w, lh));
                if (side) y += lh; else x += w;
            }
            float h = side ? y : y + lh;
            PointF o = side ? new PointF(rc.Right - colW, rc.Y + Math.Max(0, rc.Height - h) / 2) : new PointF(rc.X, lg.Docking == Docking.Top ? rc.Y : rc.Bottom - h);
            for (int i = 0; i < items.Count; i++)
            {
                RectangleF box = boxes[i];
                box.Offset(o);
                using (var b = new SolidBrush(ColorOf(items[i].Item1, items[i].Item2 < 0 ? null : items[i].Item1.Points[items[i].Item2], items[i].Item2)))
                    g.FillRectangle(b, box.X + 2, box.Y + (lh - 10) / 2, 14, 10);
                DrawText(g, items[i].Item3, lg.Font, lg.ForeColor, box.X + 20, box.Y);
                var path = new GraphicsPath();
                path.AddRectangle(box);
                Hit(path, ChartElementType.LegendItem, items[i].Item1, items[i].Item2);
            }
            if (side) rc.Width -= colW; else { rc.Height -= h; if (lg.Docking == Docking.Top) rc.Y += h; }
        }

        /// <summary>Slices from twelve o'clock clockwise; an "Exploded" point is pulled out a little.</summary>
        void DrawPie(Graphics g, RectangleF r, Series s)
        {
            double total = s.Points.Sum(p => Math.Max(0, p.YValues[0]));
            bool outside = s["PieLabelStyle"] == "Outside";
            float size = Math.Min(r.Width, r.Height) * (outside ? 0.6f : 0.85f), start = -90;
            if (total <= 0 || size < 4) return;
            PointF c = new PointF(r.X + r.Width / 2, r.Y + r.Height / 2);
            for (int i = 0; i < s.Points.Count; i++)
            {
                DataPoint p = s.Points[i];
                float sweep = (float)(360 * Math.Max(0, p.YValues[0]) / total), cos = (float)Math.Cos((start + sweep / 2) * Math.PI / 180), sin = (float)Math.Sin((start + sweep / 2) * Math.PI / 180);
                float off = p["Exploded"] == "true" ? size * 0.06f : 0;
                var path = new GraphicsPath();
                path.AddPie(c.X - size / 2 + off * cos, c.Y - size / 2 + off * sin, size, size, start, Math.Max(sweep, 0.01f));
                using (var b = new SolidBrush(ColorOf(s, p, i))) g.FillPath(b, path);
                g.DrawPath(Pens.White, path);
                Hit(path, ChartElementType.DataPoint, s, i);
                string label = LabelOf(s, p);
                SizeF ls = g.MeasureString(label ?? "", s.Font);
                float rad = size * (outside ? 0.62f : 0.32f);
                if (!string.IsNullOrEmpty(label) && sweep > 8) DrawText(g, label, s.Font, s.LabelForeColor, c.X + rad * cos - ls.Width / 2, c.Y + rad * sin - ls.Height / 2);
                start += sweep;
            }
        }

        /// <summary>Columns side by side and lines, one y scale per axis type; x by value (dates, numbers) or by index (text, IsXValueIndexed).</summary>
        void DrawXY(Graphics g, RectangleF r, ChartArea a, List<Series> ss)
        {
            // Axis minimum, maximum and interval cannot be set here, and the label Angle, Interval
            // and IsLabelAutoFit stored on the axes are not read. The scales come from the data
            // alone, and the x labels are thinned only by dropping ones that would overlap.
            bool indexed = ss.All(s => s.IsXValueIndexed || s.XValueType == ChartValueType.String || s.Points.All(p => p.XValue == 0));
            Func<DataPoint, int, double> xOf = (p, i) => indexed ? i : p.XValue;
            var xs = ss.SelectMany(s => s.Points.Select(xOf)).Distinct().OrderBy(x => x).ToList();
            Font font = a.AxisX.LabelStyle.Font ?? Font;
            RectangleF plot = RectangleF.FromLTRB(r.Left + 48, r.Top + 8, r.Right - (ss.Any(s => s.YAxisType == AxisType.Secondary) ? 48 : 10), r.Bottom - font.GetHeight(g) - 4);
            if (xs.Count == 0 || plot.Width < 10 || plot.Height < 10) return;
            double unit = xs.Count > 1 ? xs.Zip(xs.Skip(1), (u, v) => v - u).Min() : 1, slots = (xs.Last() - xs[0]) / unit + 1;
            Func<double, float> px = x => plot.Left + (float)(((x - xs[0]) / unit + 0.5) * plot.Width / slots);
            var cols = ss.Where(s => s.ChartType == SeriesChartType.Column).ToList();
            float colW = (float)(plot.Width / slots * 0.8 / Math.Max(1, cols.Count));
            foreach (AxisType at in new[] { AxisType.Primary, AxisType.Secondary })
            {
                var ys = ss.Where(s => s.YAxisType == at).SelectMany(s => s.Points.Select(p => p.YValues[0])).ToList();
                if (ys.Count == 0) continue;
                double min = Math.Min(0, ys.Min()), max = Math.Max(0, ys.Max()), step = Math.Pow(10, Math.Floor(Math.Log10(Math.Max(max - min, 1e-9) / 4)));
                step *= (max - min) / step > 20 ? 5 : (max - min) / step > 8 ? 2 : 1;
                min = Math.Floor(min / step) * step; max = Math.Max(Math.Ceiling(max / step) * step, min + step);
                Func<double, float> py = y => plot.Bottom - (float)((y - min) / (max - min) * plot.Height);
                Axis ay = at == AxisType.Primary ? a.AxisY : a.AxisY2;
                using (var grid = new Pen(ay.MajorGrid.LineColor) { DashStyle = ay.MajorGrid.LineDashStyle == ChartDashStyle.Dash ? DashStyle.Dash : DashStyle.Solid })
                    for (double y = min; y <= max + step / 2; y += step)
                    {
                        if (at == AxisType.Primary && ay.MajorGrid.Enabled) g.DrawLine(grid, plot.Left, py(y), plot.Right, py(y));
                        string t = y.ToString(string.IsNullOrEmpty(ay.LabelStyle.Format) ? "#,0.##" : ay.LabelStyle.Format);
                        SizeF ts = g.MeasureString(t, font);
                        DrawText(g, t, font, ay.LabelStyle.ForeColor, at == AxisType.Primary ? plot.Left - ts.Width - 2 : plot.Right + 2, py(y) - ts.Height / 2);
                    }
                foreach (Series s in ss.Where(s => s.YAxisType == at))
                {
                    var pts = s.Points.Select((p, i) => new PointF(px(xOf(p, i)), py(p.YValues[0]))).ToArray();
                    int ci = cols.IndexOf(s);
                    // A MarkerSize below 5 is drawn at 5, where the real control draws the size as
                    // set. ShadowOffset and SmartLabelStyle are never read, so there are no
                    // shadows and no moved labels or callouts.
                    float m = Math.Max(s.MarkerSize, 5);
                    using (var pen = new Pen(ColorOf(s, null, 0), s.BorderWidth))
                        if (ci < 0 && pts.Length > 1) g.DrawLines(pen, pts);
                    for (int i = 0; i < pts.Length; i++)
                    {
                        var path = new GraphicsPath();
                        var bar = RectangleF.FromLTRB(pts[i].X + colW * (ci - cols.Count / 2f), Math.Min(pts[i].Y, py(0)), pts[i].X + colW * (ci + 1 - cols.Count / 2f), Math.Max(pts[i].Y, py(0)));
                        using (var b = new SolidBrush(ColorOf(s, ci < 0 ? null : s.Points[i], i)))
                            if (ci >= 0) g.FillRectangle(b, bar.X, bar.Y, bar.Width, bar.Height);
                            else if (s.MarkerStyle == MarkerStyle.Circle) g.FillEllipse(b, pts[i].X - m / 2, pts[i].Y - m / 2, m, m);
                            else if (s.MarkerStyle == MarkerStyle.Square) g.FillRectangle(b, pts[i].X - m / 2, pts[i].Y - m / 2, m, m);
                        if (ci >= 0) path.AddRectangle(RectangleF.Inflate(bar, 0, 2)); else path.AddEllipse(pts[i].X - m, pts[i].Y - m, 2 * m, 2 * m);
                        Hit(path, ChartElementType.DataPoint, s, i);
                        string label = LabelOf(s, s.Points[i]);
                        SizeF ls = g.MeasureString(label ?? "", s.Font);
                        if (!string.IsNullOrEmpty(label)) DrawText(g, label, s.Font, s.LabelForeColor, pts[i].X - ls.Width / 2, Math.Min(pts[i].Y, py(0)) - ls.Height);
                    }
                }
            }
            using (var pen = new Pen(a.AxisX.LineColor)) g.DrawLine(pen, plot.Left, plot.Bottom, plot.Right, plot.Bottom);
            using (var pen = new Pen(a.AxisY.LineColor)) g.DrawLine(pen, plot.Left, plot.Top, plot.Left, plot.Bottom);
            // One x label per position, from the point's axis label, else its date or number in the axis format; overlapping ones are left out.
            string f = a.AxisX.LabelStyle.Format;
            float lastRight = float.MinValue;
            foreach (var l in ss.SelectMany(s => s.Points.Select((p, i) => Tuple.Create(xOf(p, i), XText(s, p, xOf(p, i), f))))
                .GroupBy(l => l.Item1).OrderBy(l => l.Key).Select(l => l.First()))
            {
                SizeF ts = g.MeasureString(l.Item2, font);
                float x = px(l.Item1) - ts.Width / 2;
                if (x < lastRight + 4) continue;
                DrawText(g, l.Item2, font, a.AxisX.LabelStyle.ForeColor, x, plot.Bottom + 2);
                lastRight = x + ts.Width;
            }
        }
    }
}
