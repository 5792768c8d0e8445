// Stand-in for the Chart control of System.Windows.Forms.DataVisualization.Charting (Microsoft's chart control;
// Mono's build of it throws NotImplementedException). It holds the areas, series, legends, titles and annotations
// the 005 screens give it and draws them plainly: columns, lines, pies, titles, one legend and text annotations.
// HitTest answers from the shapes drawn last, so clicks on points and legend items reach the screens' handlers.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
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

        /// <summary>The point or legend item drawn at (x, y) in the last paint, else Nothing.</summary>
        public HitTestResult HitTest(int x, int y, bool ignoreTransparent)
        {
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

        /// <summary>Fills in the label keywords: #VALX, #VAL, #PERCENT, #AXISLABEL, #LEGENDTEXT, #SERIESNAME, each with an optional {format}.</summary>
        static string Format(string text, Series s, DataPoint p)
        {
            if (string.IsNullOrEmpty(text)) return text;
            return Regex.Replace(text, @"#(VALX|VAL|PERCENT|AXISLABEL|LEGENDTEXT|SERIESNAME)(\{([^}]*)\})?", m =>
            {
                string f = m.Groups[3].Success ? m.Groups[3].Value : null;
                switch (m.Groups[1].Value)
                {
                    case "VALX": return !string.IsNullOrEmpty(p.AxisLabel) ? p.AxisLabel : s.XValueType == ChartValueType.Date ? DateTime.FromOADate(p.XValue).ToString(f ?? "d") : p.XValue.ToString(f);
                    case "VAL": return p.YValues[0].ToString(f);
                    case "PERCENT": double sum = s.Points.Sum(q => q.YValues[0]); return (sum == 0 ? 0 : p.YValues[0] / sum).ToString(f ?? "P2");
                    case "AXISLABEL": return p.AxisLabel;
                    case "LEGENDTEXT": return p.LegendText ?? s.LegendText;
                    default: return s.Name;
                }
            });
        }

        Color ColorOf(Series s, DataPoint p, int i)
        {
            if (p != null && !p.Color.IsEmpty) return p.Color;
            if (s.ChartType == SeriesChartType.Pie && p != null) return palette[i % palette.Length];
            return s.Color.IsEmpty ? palette[Series.IndexOf(s) % palette.Length] : s.Color;
        }

        static string LabelOf(Series s, DataPoint p)
        {
            string label = p.Label ?? s.Label;
            if (string.IsNullOrEmpty(label)) label = s.IsValueShownAsLabel || p.IsValueShownAsLabel ? "#VAL" + (string.IsNullOrEmpty(s.LabelFormat) ? "" : "{" + s.LabelFormat + "}") : null;
            return Format(label, s, p);
        }

        void Hit(GraphicsPath path, ChartElementType type, Series s, int i)
        {
            hits.Add(new KeyValuePair<HitTestResult, GraphicsPath>(new HitTestResult { ChartElementType = type, Series = s, PointIndex = i }, path));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            hits.Clear();
            RectangleF rc = RectangleF.Inflate(ClientRectangle, -4, -4);
            foreach (Title t in Titles.Where(t => t.Visible && string.IsNullOrEmpty(t.DockedToChartArea)))
                DrawTitle(g, t, ref rc);
            Legend lg = Legends.FirstOrDefault(l => l.Enabled);
            if (lg != null) DrawLegend(g, lg, ref rc);
            List<ChartArea> areas = ChartAreas.ToList();
            for (int k = 0; k < areas.Count; k++)
            {
                ChartArea a = areas[k];
                RectangleF r = a.Position.Auto ? new RectangleF(rc.X + rc.Width * k / areas.Count, rc.Y, rc.Width / areas.Count, rc.Height)
                    : new RectangleF(Width * a.Position.X / 100, Height * a.Position.Y / 100, Width * a.Position.Width / 100, Height * a.Position.Height / 100);
                foreach (Title t in Titles.Where(t => t.Visible && t.DockedToChartArea == a.Name))
                    DrawTitle(g, t, ref r);
                List<Series> ss = Series.Where(s => s.ChartArea == a.Name || (string.IsNullOrEmpty(s.ChartArea) && k == 0)).ToList();
                Series pie = ss.FirstOrDefault(s => s.ChartType == SeriesChartType.Pie);
                if (pie != null) DrawPie(g, r, pie); else if (ss.Count > 0) DrawXY(g, r, a, ss);
            }
            foreach (TextAnnotation t in Annotations.OfType<TextAnnotation>().Where(t => t.Visible && !string.IsNullOrEmpty(t.Text)))
                using (var b = new SolidBrush(t.ForeColor)) g.DrawString(t.Text, t.Font ?? Font, b, (float)(Width * t.X / 100), (float)(Height * t.Y / 100));
        }

        /// <summary>A title takes a band at the top or bottom of r, or a column at its right.</summary>
        void DrawTitle(Graphics g, Title t, ref RectangleF r)
        {
            if (string.IsNullOrEmpty(t.Text)) return;
            SizeF sz = g.MeasureString(t.Text, t.Font, (int)r.Width);
            var left = ContentAlignment.TopLeft | ContentAlignment.MiddleLeft | ContentAlignment.BottomLeft;
            var f = new StringFormat { Alignment = (t.Alignment & left) != 0 ? StringAlignment.Near : StringAlignment.Center };
            using (var b = new SolidBrush(t.ForeColor))
                if (t.Docking == Docking.Right) { g.DrawString(t.Text, t.Font, b, r.Right - sz.Width, r.Y); r.Width -= sz.Width; }
                else
                {
                    g.DrawString(t.Text, t.Font, b, new RectangleF(r.X, t.Docking == Docking.Bottom ? r.Bottom - sz.Height : r.Y, r.Width, sz.Height), f);
                    r.Height -= sz.Height;
                    if (t.Docking != Docking.Bottom) r.Y += sz.Height;
                }
        }

        /// <summary>One item per series, or per point of a pie; rows at the top or bottom, else a column at the right.</summary>
        void DrawLegend(Graphics g, Legend lg, ref RectangleF rc)
        {
            var items = Series.Where(s => s.IsVisibleInLegend).SelectMany(s => s.ChartType == SeriesChartType.Pie
                ? s.Points.Select((p, i) => Tuple.Create(s, i, Format(p.LegendText ?? s.LegendText ?? "#VALX", s, p)))
                : new[] { Tuple.Create(s, -1, s.LegendText ?? s.Name) }).ToList();
            if (items.Count == 0) return;
            bool row = lg.Docking == Docking.Top || lg.Docking == Docking.Bottom;
            float lh = lg.Font.GetHeight(g) + 2, colW = Math.Min(rc.Width / 3, items.Max(it => g.MeasureString(it.Item3, lg.Font).Width) + 22);
            var spots = new List<PointF>();
            float x = 0, y = 0;
            foreach (var it in items)
            {
                float w = row ? g.MeasureString(it.Item3, lg.Font).Width + 22 : colW;
                if (row && x > 0 && x + w > rc.Width) { x = 0; y += lh; }
                spots.Add(new PointF(x, y));
                if (row) x += w; else y += lh;
            }
            float height = row ? y + lh : Math.Min(y, rc.Height);
            PointF o = lg.Docking == Docking.Top ? rc.Location : lg.Docking == Docking.Bottom ? new PointF(rc.X, rc.Bottom - height)
                : new PointF(rc.Right - colW, rc.Y + (rc.Height - height) / 2);
            using (var tb = new SolidBrush(lg.ForeColor))
                for (int i = 0; i < items.Count; i++)
                {
                    var it = items[i];
                    float ix = o.X + spots[i].X, iy = o.Y + spots[i].Y;
                    using (var b = new SolidBrush(ColorOf(it.Item1, it.Item2 < 0 ? null : it.Item1.Points[it.Item2], it.Item2)))
                        g.FillRectangle(b, ix + 2, iy + (lh - 10) / 2, 14, 10);
                    g.DrawString(it.Item3, lg.Font, tb, new RectangleF(ix + 20, iy, (row ? g.MeasureString(it.Item3, lg.Font).Width : colW - 20) + 2, lh));
                    var path = new GraphicsPath();
                    path.AddRectangle(new RectangleF(ix, iy, row ? g.MeasureString(it.Item3, lg.Font).Width + 20 : colW, lh));
                    Hit(path, ChartElementType.LegendItem, it.Item1, it.Item2);
                }
            if (lg.Docking == Docking.Top) { rc.Y += height; rc.Height -= height; }
            else if (row) rc.Height -= height;
            else rc.Width -= colW;
        }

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
                float sweep = (float)(360 * Math.Max(0, p.YValues[0]) / total), mid = (float)((start + sweep / 2) * Math.PI / 180);
                float off = p["Exploded"] == "true" ? size * 0.06f : 0;
                var path = new GraphicsPath();
                path.AddPie(c.X - size / 2 + off * (float)Math.Cos(mid), c.Y - size / 2 + off * (float)Math.Sin(mid), size, size, start, Math.Max(sweep, 0.01f));
                using (var b = new SolidBrush(ColorOf(s, p, i))) g.FillPath(b, path);
                g.DrawPath(Pens.White, path);
                Hit(path, ChartElementType.DataPoint, s, i);
                string label = LabelOf(s, p);
                if (!string.IsNullOrEmpty(label) && sweep > 8)
                {
                    float rad = size * (outside ? 0.62f : 0.32f);
                    SizeF ls = g.MeasureString(label, s.Font);
                    using (var b = new SolidBrush(s.LabelForeColor))
                        g.DrawString(label, s.Font, b, c.X + rad * (float)Math.Cos(mid) - ls.Width / 2, c.Y + rad * (float)Math.Sin(mid) - ls.Height / 2);
                }
                start += sweep;
            }
        }

        /// <summary>Columns and lines against one y scale per axis; x by value (dates, numbers) or by index (text, IsXValueIndexed).</summary>
        void DrawXY(Graphics g, RectangleF r, ChartArea a, List<Series> ss)
        {
            bool indexed = ss.All(s => s.IsXValueIndexed || s.XValueType == ChartValueType.String || s.Points.All(p => p.XValue == 0));
            Func<DataPoint, int, double> xOf = (p, i) => indexed ? i : p.XValue;
            var xs = ss.SelectMany(s => s.Points.Select((p, i) => xOf(p, i))).Distinct().OrderBy(x => x).ToList();
            if (xs.Count == 0) return;
            double unit = xs.Count > 1 ? xs.Zip(xs.Skip(1), (u, v) => v - u).Min() : 1, slots = (xs.Last() - xs[0]) / unit + 1;
            bool second = ss.Any(s => s.YAxisType == AxisType.Secondary);
            Font font = a.AxisX.LabelStyle.Font ?? Font;
            RectangleF plot = RectangleF.FromLTRB(r.Left + 48, r.Top + 8, r.Right - (second ? 48 : 10), r.Bottom - font.GetHeight(g) - 4);
            if (plot.Width < 10 || plot.Height < 10) return;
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
                using (var lb = new SolidBrush(ay.LabelStyle.ForeColor))
                    for (double y = min; y <= max + step / 2; y += step)
                    {
                        if (at == AxisType.Primary && ay.MajorGrid.Enabled) g.DrawLine(grid, plot.Left, py(y), plot.Right, py(y));
                        string t = y.ToString(string.IsNullOrEmpty(ay.LabelStyle.Format) ? "#,0.##" : ay.LabelStyle.Format);
                        SizeF ts = g.MeasureString(t, font);
                        g.DrawString(t, font, lb, at == AxisType.Primary ? plot.Left - ts.Width - 2 : plot.Right + 2, py(y) - ts.Height / 2);
                    }
                foreach (Series s in ss.Where(s => s.YAxisType == at))
                {
                    var pts = s.Points.Select((p, i) => new PointF(px(xOf(p, i)), py(p.YValues[0]))).ToList();
                    int ci = cols.IndexOf(s);
                    using (var pen = new Pen(ColorOf(s, null, 0), s.BorderWidth))
                    using (var b = new SolidBrush(ColorOf(s, null, 0)))
                    {
                        if (ci < 0 && pts.Count > 1) g.DrawLines(pen, pts.ToArray());
                        for (int i = 0; i < pts.Count; i++)
                        {
                            var path = new GraphicsPath();
                            if (ci >= 0)
                            {
                                var bar = RectangleF.FromLTRB(pts[i].X - colW * cols.Count / 2 + colW * ci, Math.Min(pts[i].Y, py(0)), pts[i].X - colW * cols.Count / 2 + colW * (ci + 1), Math.Max(pts[i].Y, py(0)));
                                using (var pb = new SolidBrush(ColorOf(s, s.Points[i], i))) g.FillRectangle(pb, bar.X, bar.Y, bar.Width, bar.Height);
                                path.AddRectangle(RectangleF.Inflate(bar, 0, 2));
                            }
                            else
                            {
                                float m = Math.Max(s.MarkerSize, 5);
                                if (s.MarkerStyle == MarkerStyle.Circle) g.FillEllipse(b, pts[i].X - m / 2, pts[i].Y - m / 2, m, m);
                                else if (s.MarkerStyle == MarkerStyle.Square) g.FillRectangle(b, pts[i].X - m / 2, pts[i].Y - m / 2, m, m);
                                path.AddEllipse(pts[i].X - m, pts[i].Y - m, 2 * m, 2 * m);
                            }
                            Hit(path, ChartElementType.DataPoint, s, i);
                            string label = LabelOf(s, s.Points[i]);
                            if (string.IsNullOrEmpty(label)) continue;
                            SizeF ls = g.MeasureString(label, s.Font);
                            using (var lb = new SolidBrush(s.LabelForeColor)) g.DrawString(label, s.Font, lb, pts[i].X - ls.Width / 2, Math.Min(pts[i].Y, py(0)) - ls.Height);
                        }
                    }
                }
            }
            using (var ax = new Pen(a.AxisX.LineColor)) g.DrawLine(ax, plot.Left, plot.Bottom, plot.Right, plot.Bottom);
            using (var ay = new Pen(a.AxisY.LineColor)) g.DrawLine(ay, plot.Left, plot.Top, plot.Left, plot.Bottom);
            // One label per x position, from the point's axis label, else its date or number in the axis format.
            string f = a.AxisX.LabelStyle.Format;
            var labels = ss.SelectMany(s => s.Points.Select((p, i) => Tuple.Create(xOf(p, i), !string.IsNullOrEmpty(p.AxisLabel) ? p.AxisLabel
                : s.XValueType == ChartValueType.Date ? DateTime.FromOADate(p.XValue).ToString(string.IsNullOrEmpty(f) ? "d" : f) : xOf(p, i).ToString(f))))
                .GroupBy(l => l.Item1).OrderBy(l => l.Key).Select(l => l.First());
            float lastRight = float.MinValue;
            using (var xb = new SolidBrush(a.AxisX.LabelStyle.ForeColor))
                foreach (var l in labels)
                {
                    SizeF ts = g.MeasureString(l.Item2, font);
                    float x = px(l.Item1) - ts.Width / 2;
                    if (x < lastRight + 4) continue;
                    g.DrawString(l.Item2, font, xb, x, plot.Bottom + 2);
                    lastRight = x + ts.Width;
                }
        }
    }
}
