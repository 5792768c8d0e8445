// Drawing of the chart stand-in (see Chart.cs): titles, legend, then each chart area with its pie,
// column or line series; every drawn point, label and legend item is kept for HitTest.
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Text.RegularExpressions;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public partial class Chart
    {
        private sealed class Hit
        {
            public GraphicsPath Path;
            public HitTestResult Result;
        }

        private static readonly Color[] Palette =
        {
            Color.SteelBlue, Color.DarkOrange, Color.SeaGreen, Color.IndianRed, Color.MediumPurple, Color.Goldenrod,
            Color.CadetBlue, Color.Chocolate, Color.OliveDrab, Color.PaleVioletRed, Color.SlateGray, Color.Teal
        };

        private readonly List<Hit> _hits = new List<Hit>();
        private readonly ToolTip _tip = new ToolTip();
        private string _tipText;

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            _hits.Clear();
            Rectangle r = ClientRectangle;
            r.Inflate(-4, -4);
            foreach (Title t in Titles)
            {
                if (t.DockedToChartArea != "") continue;
                Font f = t.Font ?? Font;
                int h = (int)g.MeasureString(t.Text, f).Height + 2;
                using (Brush b = new SolidBrush(t.ForeColor))
                    g.DrawString(t.Text, f, b, new RectangleF(r.X, r.Y, r.Width, h), new StringFormat { Alignment = StringAlignment.Center });
                r = new Rectangle(r.X, r.Y + h, r.Width, r.Height - h);
            }
            foreach (Legend l in Legends)
            {
                if (l.Enabled)
                    r = DrawLegend(g, l, r);
            }
            List<ChartArea> areas = new List<ChartArea>(ChartAreas);
            for (int i = 0; i < areas.Count; i++)
            {
                ElementPosition pos = areas[i].Position;
                Rectangle ar = pos.Auto ? new Rectangle(r.X, r.Y + r.Height * i / areas.Count, r.Width, r.Height / areas.Count)
                    : new Rectangle((int)(ClientSize.Width * pos.X / 100), (int)(ClientSize.Height * pos.Y / 100), (int)(ClientSize.Width * pos.Width / 100), (int)(ClientSize.Height * pos.Height / 100));
                foreach (Title t in Titles)
                {
                    if (t.DockedToChartArea != areas[i].Name) continue;
                    Font f = t.Font ?? Font;
                    int h = (int)g.MeasureString(t.Text, f).Height + 2;
                    using (Brush b = new SolidBrush(t.ForeColor))
                        g.DrawString(t.Text, f, b, new RectangleF(ar.X, ar.Y - (t.IsDockedInsideChartArea ? 0 : h), ar.Width, h), new StringFormat { Alignment = StringAlignment.Center });
                    if (t.IsDockedInsideChartArea) ar = new Rectangle(ar.X, ar.Y + h, ar.Width, ar.Height - h);
                }
                List<Series> ls = AreaSeries(areas[i]);
                Series pie = ls.Find(s => s.ChartType == SeriesChartType.Pie);
                if (pie != null)
                    DrawPie(g, pie, ar);
                else if (ls.Count > 0)
                    DrawXY(g, areas[i], ls, ar);
            }
            foreach (Annotation a in Annotations)
            {
                TextAnnotation t = a as TextAnnotation;
                if (t == null || !t.Visible) continue;
                using (Brush b = new SolidBrush(t.ForeColor))
                    g.DrawString(t.Text, t.Font ?? Font, b, (float)(ClientSize.Width * t.X / 100), (float)(ClientSize.Height * t.Y / 100));
            }
        }

        private List<Series> AreaSeries(ChartArea area)
        {
            // A series without an area name belongs to the first area.
            return new List<Series>(Series).FindAll(s => s.Enabled &&
                (s.ChartArea == area.Name || (string.IsNullOrEmpty(s.ChartArea) && ChartAreas.IndexOf(area) == 0)));
        }

        private Color ColorOf(Series s, DataPoint p, int index)
        {
            if (p != null && !p.Color.IsEmpty) return p.Color;
            if (p == null && !s.Color.IsEmpty) return s.Color;
            if (p != null && s.ChartType != SeriesChartType.Pie && !s.Color.IsEmpty) return s.Color;
            return Palette[index % Palette.Length];
        }

        private void AddHit(GraphicsPath path, ChartElementType type, Series s, int index)
        {
            _hits.Add(new Hit { Path = path, Result = new HitTestResult { ChartElementType = type, Series = s, PointIndex = index, Object = index >= 0 && s != null ? s.Points[index] : null } });
        }

        private Rectangle DrawLegend(Graphics g, Legend l, Rectangle r)
        {
            // Items: each point of a pie series, else each series, that names this legend.
            List<KeyValuePair<string, Color>> items = new List<KeyValuePair<string, Color>>();
            List<KeyValuePair<Series, int>> refs = new List<KeyValuePair<Series, int>>();
            int si = 0;
            foreach (Series s in Series)
            {
                if (!s.IsVisibleInLegend || (s.Legend != l.Name && !(string.IsNullOrEmpty(s.Legend) && Legends.IndexOf(l) == 0))) { si++; continue; }
                if (s.ChartType == SeriesChartType.Pie)
                {
                    for (int i = 0; i < s.Points.Count; i++)
                    {
                        DataPoint p = s.Points[i];
                        string text = p.LegendText != "" ? p.LegendText : s.LegendText != "" ? s.LegendText : "#VALX";
                        items.Add(new KeyValuePair<string, Color>(Keywords(text, s, p), ColorOf(s, p, i)));
                        refs.Add(new KeyValuePair<Series, int>(s, i));
                    }
                }
                else
                {
                    items.Add(new KeyValuePair<string, Color>(s.LegendText != "" ? s.LegendText : s.Name, ColorOf(s, null, si)));
                    refs.Add(new KeyValuePair<Series, int>(s, -1));
                }
                si++;
            }
            if (items.Count == 0) return r;
            Font f = l.Font ?? Font;
            int h = (int)g.MeasureString("Ag", f).Height + 2;
            bool row = l.Docking == Docking.Top || l.Docking == Docking.Bottom;
            int w = 0;
            foreach (KeyValuePair<string, Color> it in items) w = Math.Max(w, (int)g.MeasureString(it.Key, f).Width + 18);
            int perRow = row ? Math.Max(1, r.Width / Math.Max(1, w)) : 1;
            int rows = (items.Count + perRow - 1) / perRow;
            Rectangle lr = l.Docking == Docking.Bottom ? new Rectangle(r.X, r.Bottom - rows * h, r.Width, rows * h)
                : l.Docking == Docking.Top ? new Rectangle(r.X, r.Y, r.Width, rows * h)
                : l.Docking == Docking.Left ? new Rectangle(r.X, r.Y, w, r.Height) : new Rectangle(r.Right - w, r.Y, w, r.Height);
            using (Brush tb = new SolidBrush(l.ForeColor))
            {
                for (int i = 0; i < items.Count; i++)
                {
                    int x = lr.X + (row ? (i % perRow) * w : 0), y = lr.Y + (row ? (i / perRow) * h : i * h);
                    using (Brush b = new SolidBrush(items[i].Value)) g.FillRectangle(b, x + 2, y + h / 2 - 5, 10, 10);
                    g.DrawString(items[i].Key, f, tb, x + 15, y + 1);
                    GraphicsPath path = new GraphicsPath();
                    path.AddRectangle(new Rectangle(x, y, w, h));
                    AddHit(path, ChartElementType.LegendItem, refs[i].Key, refs[i].Value);
                }
            }
            if (row)
                return l.Docking == Docking.Bottom ? new Rectangle(r.X, r.Y, r.Width, r.Height - lr.Height) : new Rectangle(r.X, r.Bottom - (r.Height - lr.Height), r.Width, r.Height - lr.Height);
            return l.Docking == Docking.Left ? new Rectangle(r.X + w, r.Y, r.Width - w, r.Height) : new Rectangle(r.X, r.Y, r.Width - w, r.Height);
        }

        private void DrawPie(Graphics g, Series s, Rectangle r)
        {
            double total = 0;
            foreach (DataPoint p in s.Points) total += Math.Abs(p.YValues[0]);
            if (total == 0) return;
            int d = Math.Min(r.Width, r.Height) - 20;
            if (d < 10) return;
            Rectangle pr = new Rectangle(r.X + (r.Width - d) / 2, r.Y + (r.Height - d) / 2, d, d);
            float start = -90;
            for (int i = 0; i < s.Points.Count; i++)
            {
                DataPoint p = s.Points[i];
                float sweep = (float)(Math.Abs(p.YValues[0]) / total * 360);
                Rectangle slice = pr;
                if (p["Exploded"] == "true")
                {
                    double mid = (start + sweep / 2) * Math.PI / 180;
                    slice.Offset((int)(Math.Cos(mid) * 8), (int)(Math.Sin(mid) * 8));
                }
                GraphicsPath path = new GraphicsPath();
                path.AddPie(slice, start, Math.Max(sweep, 0.1f));
                using (Brush b = new SolidBrush(ColorOf(s, p, i))) g.FillPath(b, path);
                g.DrawPath(Pens.White, path);
                AddHit(path, ChartElementType.DataPoint, s, i);
                string label = p.Label != "" ? p.Label : s.Label != "" ? s.Label : (s.IsValueShownAsLabel || p.IsValueShownAsLabel ? "#VAL" : "");
                if (label != "" && sweep > 8)
                {
                    double mid = (start + sweep / 2) * Math.PI / 180;
                    string text = Keywords(label, s, p);
                    SizeF sz = g.MeasureString(text, s.Font ?? Font);
                    float lx = (float)(slice.X + d / 2 + Math.Cos(mid) * d / 3 - sz.Width / 2), ly = (float)(slice.Y + d / 2 + Math.Sin(mid) * d / 3 - sz.Height / 2);
                    using (Brush b = new SolidBrush(s.LabelForeColor)) g.DrawString(text, s.Font ?? Font, b, lx, ly);
                    GraphicsPath lp = new GraphicsPath();
                    lp.AddRectangle(new RectangleF(lx, ly, sz.Width, sz.Height));
                    AddHit(lp, ChartElementType.DataPointLabel, s, i);
                }
                start += sweep;
            }
        }

        private void DrawXY(Graphics g, ChartArea area, List<Series> ls, Rectangle r)
        {
            // X: a text X (axis label) or a column chart places points by category, in the order met;
            // a line over numbers or dates places them by value.
            bool byCategory = ls.Exists(s => s.ChartType == SeriesChartType.Column || s.IsXValueIndexed || s.XValueType == ChartValueType.String)
                || ls.Exists(s => new List<DataPoint>(s.Points).Exists(p => p.AxisLabel != ""));
            List<double> xs = new List<double>();
            Dictionary<double, string> labels = new Dictionary<double, string>();
            double minY = 0, maxY = 0;
            foreach (Series s in ls)
            {
                foreach (DataPoint p in s.Points)
                {
                    if (!xs.Contains(p.XValue)) xs.Add(p.XValue);
                    if (p.AxisLabel != "") labels[p.XValue] = p.AxisLabel;
                    minY = Math.Min(minY, p.YValues[0]);
                    maxY = Math.Max(maxY, p.YValues[0]);
                }
            }
            if (xs.Count == 0) return;
            xs.Sort();
            double step = NiceStep((maxY - minY) / 5);
            minY = Math.Floor(minY / step) * step;
            maxY = Math.Max(Math.Ceiling(maxY / step) * step, minY + step);
            Font f = area.AxisY.LabelStyle.Font ?? Font;
            int left = 0;
            for (double v = minY; v <= maxY + step / 2; v += step) left = Math.Max(left, (int)g.MeasureString(v.ToString("N0"), f).Width);
            int lh = (int)g.MeasureString("Ag", f).Height;
            Rectangle pr = new Rectangle(r.X + left + 4, r.Y + 6, r.Width - left - 12, r.Height - lh - 12);
            if (pr.Width < 10 || pr.Height < 10) return;
            Func<double, float> Y = v => (float)(pr.Bottom - (v - minY) / (maxY - minY) * pr.Height);
            double minX = xs[0], maxX = xs[xs.Count - 1];
            float slot = (float)pr.Width / xs.Count;
            Func<double, float> X = v => byCategory ? pr.X + slot * (xs.IndexOf(v) + 0.5f)
                : maxX == minX ? pr.X + pr.Width / 2f : (float)(pr.X + 8 + (v - minX) / (maxX - minX) * (pr.Width - 16));

            using (Pen grid = new Pen(area.AxisY.MajorGrid.LineColor) { DashStyle = area.AxisY.MajorGrid.LineDashStyle == ChartDashStyle.Dash ? DashStyle.Dash : DashStyle.Solid })
            using (Brush yb = new SolidBrush(area.AxisY.LabelStyle.ForeColor))
            {
                for (double v = minY; v <= maxY + step / 2; v += step)
                {
                    if (area.AxisY.MajorGrid.Enabled) g.DrawLine(grid, pr.X, Y(v), pr.Right, Y(v));
                    string t = v.ToString("N0");
                    g.DrawString(t, f, yb, pr.X - 4 - g.MeasureString(t, f).Width, Y(v) - lh / 2f);
                }
            }
            using (Pen ax = new Pen(area.AxisX.LineColor)) g.DrawLine(ax, pr.X, Y(Math.Max(minY, 0)), pr.Right, Y(Math.Max(minY, 0)));
            using (Pen ay = new Pen(area.AxisY.LineColor)) g.DrawLine(ay, pr.X, pr.Y, pr.X, pr.Bottom);
            bool isDate = ls.Exists(s => s.XValueType == ChartValueType.Date);
            float lastRight = float.MinValue;
            using (Brush xb = new SolidBrush(area.AxisX.LabelStyle.ForeColor))
            {
                foreach (double x in xs)
                {
                    string fmt = area.AxisX.LabelStyle.Format;
                    string t = labels.ContainsKey(x) ? labels[x] : isDate ? DateTime.FromOADate(x).ToString(fmt == "" ? "d" : fmt) : x.ToString(fmt == "" ? "G" : fmt);
                    float w = g.MeasureString(t, f).Width;
                    if (X(x) - w / 2 < lastRight) continue;
                    g.DrawString(t, f, xb, X(x) - w / 2, pr.Bottom + 3);
                    lastRight = X(x) + w / 2 + 2;
                }
            }

            List<Series> columns = ls.FindAll(s => s.ChartType == SeriesChartType.Column);
            for (int si = 0; si < ls.Count; si++)
            {
                Series s = ls[si];
                Color c = ColorOf(s, null, si);
                List<PointF> line = new List<PointF>();
                for (int i = 0; i < s.Points.Count; i++)
                {
                    DataPoint p = s.Points[i];
                    float x = X(p.XValue), y = Y(p.YValues[0]);
                    RectangleF box;
                    if (s.ChartType == SeriesChartType.Column)
                    {
                        float bw = slot * 0.8f / columns.Count;
                        float bx = x - slot * 0.4f + bw * columns.IndexOf(s);
                        float y0 = Y(Math.Max(minY, 0));
                        box = new RectangleF(bx, Math.Min(y, y0), Math.Max(bw - 1, 1), Math.Max(Math.Abs(y0 - y), 1));
                        using (Brush b = new SolidBrush(p.Color.IsEmpty ? c : p.Color)) g.FillRectangle(b, box);
                    }
                    else
                    {
                        line.Add(new PointF(x, y));
                        int m = Math.Max(s.MarkerSize, 6);
                        box = new RectangleF(x - m / 2f, y - m / 2f, m, m);
                    }
                    GraphicsPath path = new GraphicsPath();
                    path.AddRectangle(box);
                    AddHit(path, ChartElementType.DataPoint, s, i);
                    string label = p.Label != "" ? p.Label : s.Label != "" ? s.Label : (s.IsValueShownAsLabel || p.IsValueShownAsLabel ? "#VAL" : "");
                    if (label != "")
                    {
                        string text = Keywords(label, s, p);
                        SizeF sz = g.MeasureString(text, s.Font ?? Font);
                        using (Brush b = new SolidBrush(s.LabelForeColor)) g.DrawString(text, s.Font ?? Font, b, x - sz.Width / 2, box.Top - sz.Height);
                        GraphicsPath lp = new GraphicsPath();
                        lp.AddRectangle(new RectangleF(x - sz.Width / 2, box.Top - sz.Height, sz.Width, sz.Height));
                        AddHit(lp, ChartElementType.DataPointLabel, s, i);
                    }
                }
                if (s.ChartType != SeriesChartType.Line) continue;
                using (Pen pen = new Pen(c, s.BorderWidth))
                {
                    if (line.Count > 1) g.DrawLines(pen, line.ToArray());
                    foreach (PointF pt in line)
                    {
                        float m = s.MarkerSize;
                        using (Brush b = new SolidBrush(c))
                        {
                            if (s.MarkerStyle == MarkerStyle.Circle) g.FillEllipse(b, pt.X - m / 2, pt.Y - m / 2, m, m);
                            else if (s.MarkerStyle == MarkerStyle.Square) g.FillRectangle(b, pt.X - m / 2, pt.Y - m / 2, m, m);
                        }
                    }
                }
            }
        }

        private static double NiceStep(double raw)
        {
            if (raw <= 0) return 1;
            double mag = Math.Pow(10, Math.Floor(Math.Log10(raw)));
            double n = raw / mag;
            return (n <= 1 ? 1 : n <= 2 ? 2 : n <= 5 ? 5 : 10) * mag;
        }

        /// <summary>Fills the keywords #VALX, #VAL, #PERCENT and #LEGENDTEXT, each with an optional {format}.</summary>
        private static string Keywords(string text, Series s, DataPoint p)
        {
            return Regex.Replace(text, @"#(VALX|VAL|PERCENT|LEGENDTEXT)(\{([^}]*)\})?", m =>
            {
                string fmt = m.Groups[3].Value;
                switch (m.Groups[1].Value)
                {
                    case "VALX":
                        if (p.AxisLabel != "") return p.AxisLabel;
                        return s.XValueType == ChartValueType.Date ? DateTime.FromOADate(p.XValue).ToString(fmt == "" ? "d" : fmt) : p.XValue.ToString(fmt, CultureInfo.CurrentCulture);
                    case "VAL":
                        return p.YValues[0].ToString(fmt, CultureInfo.CurrentCulture);
                    case "PERCENT":
                        double total = 0;
                        foreach (DataPoint q in s.Points) total += Math.Abs(q.YValues[0]);
                        return (total == 0 ? 0 : p.YValues[0] / total).ToString(fmt == "" ? "P2" : fmt, CultureInfo.CurrentCulture);
                    default:
                        return p.LegendText != "" ? p.LegendText : s.LegendText;
                }
            });
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            HitTestResult h = HitTest(e.X, e.Y);
            string text = h.Series != null && h.PointIndex >= 0 && h.ChartElementType == ChartElementType.DataPoint
                ? Keywords(h.Series.Points[h.PointIndex].ToolTip != "" ? h.Series.Points[h.PointIndex].ToolTip : h.Series.ToolTip, h.Series, h.Series.Points[h.PointIndex]) : "";
            if (text != _tipText)
            {
                _tipText = text;
                _tip.SetToolTip(this, text);
            }
            base.OnMouseMove(e);
        }
    }
}
