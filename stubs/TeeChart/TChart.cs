// Stand-in for the Steema TeeChart charting control, which can't be had here (no registry serves it).
// TChart is a plain WinForms control that keeps the series the program gives it, fits its automatic axes to
// them on Refresh and draws them (lines, bars, 100% stacked areas, donuts) with a legend and a header, again
// whenever its series or their data change.
// Written from the program's own calls, with only the members it uses.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Steema.TeeChart.Styles;

namespace Steema.TeeChart
{
    /// <summary>The chart's series; adding, removing or clearing them repaints the chart.</summary>
    public class SeriesCollection : Collection<Series>
    {
        internal Action Changed = delegate { };
        protected override void InsertItem(int index, Series item) { base.InsertItem(index, item); Changed(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed(); }
        protected override void ClearItems() { base.ClearItems(); Changed(); }
    }

    /// <summary>The chart behind a TChart, to which new series attach.</summary>
    public class Chart
    {
        internal readonly SeriesCollection Series = new SeriesCollection();
        internal readonly Axes Axes = new Axes();

        /// <summary>Reloads the bound series and fits each automatic axis to the series on it.</summary>
        internal void Prepare()
        {
            foreach (var s in Series) { s.Unload(); s.Load(); }
            Fit(Axes.Left, Series.Where(s => s.OnAxes), true);
            // The Right and Top axes are fitted but never drawn, and every series is placed by the
            // Left and Bottom scales, whereas TeeChart draws the right and top axes for series set
            // to Both.
            Fit(Axes.Right, Series.Where(s => s.OnAxes && s.VertAxis == VerticalAxis.Both), true);
            Fit(Axes.Bottom, Series.Where(s => s.OnAxes), false);
            Fit(Axes.Top, Series.Where(s => s.OnAxes && s.HorizAxis == HorizontalAxis.Both), false);
        }

        static void Fit(Axis axis, IEnumerable<Series> series, bool vertical)
        {
            if (!axis.Automatic) return;
            var values = new List<double>();
            foreach (var s in series)
            {
                if (vertical && s is Area a && a.Stacked == CustomStack.Stack100) { values.Add(0); values.Add(100); continue; }
                if (vertical && s is Bar && s.Count > 0) values.Add(0);
                var list = vertical ? s.YValues : s.XValues;
                for (int i = 0; i < list.Count; i++) if (list[i].HasValue) values.Add(list[i].Value);
            }
            if (values.Count == 0) return;
            axis.Minimum = values.Min();
            axis.Maximum = values.Max();
        }
    }

    public class TChart : Control
    {
        public TChart()
        {
            Chart = new Chart();
            Export = new global::Steema.TeeChart.Export.Exports(this);
            DoubleBuffered = true;
            ResizeRedraw = true;
            // The analysis dialogs give some charts a transparent background.
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            // A change of the series or their data repaints the chart.
            Chart.Series.Changed = Invalidate;
        }

        public Chart Chart { get; }
        public SeriesCollection Series => Chart.Series;
        public Axes Axes => Chart.Axes;
        public Walls Walls { get; } = new Walls();
        public Legend Legend { get; } = new Legend();
        public TextShape Header { get; } = new TextShape();
        public TextShape Footer { get; } = new TextShape();
        public TextShape SubHeader { get; } = new TextShape();
        public TextShape SubFooter { get; } = new TextShape();
        public ChartPanel Panel { get; } = new ChartPanel();
        public Aspect Aspect { get; } = new Aspect();
        public Zoom Zoom { get; } = new Zoom();
        public Scroll Panning { get; } = new Scroll();
        /// <summary>
        /// Only stored: nothing in the drawing reads the theme, whereas setting it on TeeChart
        /// restyles the whole chart.
        /// </summary>
        public ThemeType CurrentTheme { get; set; }
        public global::Steema.TeeChart.Export.Exports Export { get; }

        /// <summary>There is no chart editor in this stand-in, so nothing is shown.</summary>
        public void ShowEditor() { }

        /// <summary>Reloads the series and fits the automatic axes, then repaints.</summary>
        public override void Refresh()
        {
            Chart.Prepare();
            base.Refresh();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Draw(e.Graphics, ClientRectangle);
        }

        /// <summary>Draws the whole chart into r (the screen, or an exported image).</summary>
        internal void Draw(Graphics g, Rectangle r)
        {
            Chart.Prepare();
            g.SmoothingMode = Aspect.SmoothingMode;
            g.TextRenderingHint = Aspect.TextRenderingHint;
            using (var back = new SolidBrush(Panel.Brush.Color.IsEmpty ? BackColor : Panel.Brush.Color)) g.FillRectangle(back, r);
            if (Panel.Pen.Visible)
                using (var pen = Panel.Pen.Create(Panel.Pen.Color)) g.DrawRectangle(pen, r.X, r.Y, r.Width - 1, r.Height - 1);
            r.Inflate(-8, -8);
            if (Header.Visible && Header.Text.Length > 0)
                using (var font = Header.Font.Create())
                using (var brush = new SolidBrush(Header.Font.Brush.Color))
                {
                    int h = (int)g.MeasureString(Header.Text, font).Height + 4;
                    g.DrawString(Header.Text, font, brush, new Rectangle(r.X, r.Y, r.Width, h), new StringFormat { Alignment = Header.TextAlign });
                    r = new Rectangle(r.X, r.Y + h, r.Width, r.Height - h);
                }
            if (Legend.Visible) r = DrawLegend(g, r);
            var donut = Series.OfType<Donut>().FirstOrDefault();
            if (donut != null) DrawDonut(g, r, donut);
            else DrawAxesAndSeries(g, r);
        }

        /// <summary>The legend on the right: one line per series, or per point of the first series.</summary>
        Rectangle DrawLegend(Graphics g, Rectangle r)
        {
            var items = new List<Tuple<string, Color>>();
            if (Legend.LegendStyle == LegendStyles.Values && Series.Count > 0)
            {
                var s = Series[0];
                for (int i = 0; i < s.Count; i++)
                {
                    string text = s.Labels[i].Replace("\n", "");
                    if (Legend.TextStyle == LegendTextStyles.RightValue) text += "  " + s.YValues[i]?.ToString("#,##0.###");
                    items.Add(Tuple.Create(text, s.PointColor(i)));
                }
            }
            else foreach (var s in Series) items.Add(Tuple.Create(s.Title, s.Color));
            if (items.Count == 0) return r;
            using (var font = Legend.Font.Create())
            {
                int lh = font.Height + 4, w = (int)items.Max(t => g.MeasureString(t.Item1, font).Width) + 30;
                var box = new Rectangle(r.Right - w, r.Y + Legend.VertMargin, w, lh * items.Count + 6);
                if (!Legend.Transparent)
                {
                    using (var fill = new SolidBrush(Legend.Brush.Color)) g.FillRectangle(fill, box);
                    using (var pen = Legend.Pen.Create(Color.Gray)) g.DrawRectangle(pen, box);
                }
                for (int i = 0; i < items.Count; i++)
                {
                    int y = box.Y + 3 + i * lh;
                    using (var fill = new SolidBrush(items[i].Item2)) g.FillRectangle(fill, box.X + 6, y + 3, 12, lh - 8);
                    using (var text = new SolidBrush(Legend.FontSeriesColor ? items[i].Item2 : Legend.Font.Brush.Color))
                        g.DrawString(items[i].Item1, font, text, box.X + 22, y);
                }
                return Legend.ResizeChart ? new Rectangle(r.X, r.Y, r.Width - w - 6, r.Height) : r;
            }
        }

        void DrawDonut(Graphics g, Rectangle r, Donut s)
        {
            double total = 0;
            for (int i = 0; i < s.Count; i++) total += Math.Max(0, s.YValues[i] ?? 0);
            if (total <= 0) return;
            int margin = s.Marks.Visible ? s.MarksPie.LegSize + 30 : 4;
            int d = Math.Max(10, Math.Min(r.Width, r.Height) - 2 * margin);
            var pie = new Rectangle(r.X + (r.Width - d) / 2, r.Y + (r.Height - d) / 2, d, d);
            float angle = -90;
            using (var font = s.Marks.Font.Create())
            using (var text = new SolidBrush(s.Marks.Font.Brush.Color))
                for (int i = 0; i < s.Count; i++)
                {
                    double v = Math.Max(0, s.YValues[i] ?? 0);
                    float sweep = (float)(v / total * 360);
                    using (var fill = new SolidBrush(s.PointColor(i))) g.FillPie(fill, pie, angle, sweep);
                    if (s.Marks.Visible && sweep > 0)
                    {
                        string mark = s.Marks.Style == MarksStyles.LabelPercent
                            ? s.Labels[i] + "\n" + (v / total).ToString(s.PercentFormat) : v.ToString("#,##0.###");
                        if (!s.Marks.MultiLine) mark = mark.Replace("\n", " ");
                        double mid = (angle + sweep / 2) * Math.PI / 180, rad = d / 2.0 + (s.MarksPie.InsideSlice ? -d / 8.0 : s.MarksPie.LegSize / 2.0);
                        var size = g.MeasureString(mark, font);
                        var at = new RectangleF((float)(pie.X + d / 2.0 + rad * Math.Cos(mid)) - size.Width / 2, (float)(pie.Y + d / 2.0 + rad * Math.Sin(mid)) - size.Height / 2, size.Width, size.Height);
                        if (!s.Marks.Transparent) using (var box = new SolidBrush(s.Marks.Brush.Color)) g.FillRectangle(box, at);
                        g.DrawString(mark, font, text, at);
                    }
                    angle += sweep;
                }
            int hole = d * s.DonutPercent / 100;
            using (var back = new SolidBrush(Panel.Brush.Color.IsEmpty ? BackColor : Panel.Brush.Color))
                g.FillEllipse(back, pie.X + (d - hole) / 2, pie.Y + (d - hole) / 2, hole, hole);
        }

        void DrawAxesAndSeries(Graphics g, Rectangle r)
        {
            Axis left = Axes.Left, bottom = Axes.Bottom;
            using (var lf = left.Labels.Font.Create())
            using (var bf = bottom.Labels.Font.Create())
            {
                int lw = Math.Max(left.Labels.CustomSize, 40) + (left.Title.Visible && left.Title.Text.Length > 0 ? 24 : 0);
                var plot = new Rectangle(r.X + lw, r.Y + 6, r.Width - lw - 10, r.Height - 12 - 2 * bf.Height);
                if (plot.Width < 10 || plot.Height < 10) return;
                if (Walls.Back.Visible && Walls.Back.Brush.Visible && !Walls.Back.Brush.Color.IsEmpty)
                    using (var wall = new SolidBrush(Walls.Back.Brush.Color)) g.FillRectangle(wall, plot);
                double ymin = left.Minimum, ymax = left.Maximum > left.Minimum ? left.Maximum : left.Minimum + 1;
                double xmin = bottom.Minimum, xmax = bottom.Maximum > bottom.Minimum ? bottom.Maximum : bottom.Minimum + 1;
                Func<double, float> X = x => (float)(plot.X + (x - xmin) / (xmax - xmin) * plot.Width);
                Func<double, float> Y = y => (float)(plot.Bottom - (y - ymin) / (ymax - ymin) * plot.Height);

                using (var text = new SolidBrush(left.Labels.Font.Brush.Color))
                using (var grid = left.Grid.Create(left.Grid.Color))
                    foreach (double v in Ticks(ymin, ymax, left.Increment, plot.Height / (lf.Height * 2)))
                    {
                        // Only the left axis gets grid lines here; bottom.Grid is never read,
                        // while TeeChart draws the bottom axis grid as well.
                        if (left.Grid.Visible) g.DrawLine(grid, plot.X, Y(v), plot.Right, Y(v));
                        string s = v.ToString(left.Labels.ValueFormat);
                        var size = g.MeasureString(s, lf);
                        if (left.Visible && left.Labels.Visible) g.DrawString(s, lf, text, plot.X - size.Width - 4, Y(v) - size.Height / 2);
                    }
                if (left.Visible && left.Title.Visible && left.Title.Text.Length > 0)
                    using (var tf = left.Title.Font.Create())
                    using (var text = new SolidBrush(left.Title.Font.Brush.Color))
                    {
                        var state = g.Save();
                        g.TranslateTransform(r.X, plot.Y + plot.Height / 2);
                        g.RotateTransform(-90);
                        g.DrawString(left.Title.Text, tf, text, new RectangleF(-plot.Height / 2, 0, plot.Height, tf.Height + 4), new StringFormat { Alignment = StringAlignment.Center });
                        g.Restore(state);
                    }
                var first = Series.FirstOrDefault(s => s.OnAxes);
                if (bottom.Visible && bottom.Labels.Visible && first != null)
                    using (var text = new SolidBrush(bottom.Labels.Font.Brush.Color))
                    {
                        float lastRight = float.MinValue;
                        for (int i = 0; i < first.Count; i++)
                        {
                            string s = first.Labels[i];
                            if (s.Length == 0)
                                s = first.XValues.DateTime ? DateTime.FromOADate(first.XValues[i].Value).ToString(bottom.Labels.DateTimeFormat.Length > 0 ? bottom.Labels.DateTimeFormat : "g")
                                                           : first.XValues[i].Value.ToString(bottom.Labels.ValueFormat);
                            var size = g.MeasureString(s, bf);
                            float x = X(first.XValues[i].Value) - size.Width / 2;
                            if (x < lastRight + 8 || x + size.Width > r.Right) continue;
                            g.DrawString(s, bf, text, x, plot.Bottom + 4);
                            lastRight = x + size.Width;
                        }
                    }

                var clip = g.Clip;
                g.SetClip(plot);
                // Series are drawn by kind, areas first, then bars, then lines, not in their order
                // in Series as TeeChart draws them; marks of these series are never drawn, though
                // TeeChart draws them when they are visible.
                DrawAreas(g, Series.OfType<Area>().ToList(), X, Y);
                var bars = Series.OfType<Bar>().ToList();
                for (int b = 0; b < bars.Count; b++)
                {
                    var s = bars[b];
                    float slot = s.Count > 1 ? (X(s.XValues[1].Value) - X(s.XValues[0].Value)) : plot.Width / 2f;
                    float w = Math.Max(1, Math.Abs(slot) * 0.7f / bars.Count);
                    using (var fill = new SolidBrush(s.Color))
                        for (int i = 0; i < s.Count; i++)
                            if (s.YValues[i].HasValue)
                            {
                                float x = X(s.XValues[i].Value) - w * bars.Count / 2 + b * w, y0 = Y(Math.Max(ymin, 0)), y1 = Y(s.YValues[i].Value);
                                g.FillRectangle(fill, x, Math.Min(y0, y1), w, Math.Abs(y1 - y0));
                            }
                }
                foreach (var s in Series.OfType<Line>())
                    using (var pen = s.LinePen.Create(s.Color))
                    using (var fill = new SolidBrush(s.Color))
                        for (int i = 0; i < s.Count; i++)
                        {
                            if (!s.YValues[i].HasValue) continue;
                            float x = X(s.XValues[i].Value), y = Y(s.YValues[i].Value);
                            if (i > 0 && s.YValues[i - 1].HasValue) g.DrawLine(pen, X(s.XValues[i - 1].Value), Y(s.YValues[i - 1].Value), x, y);
                            if (s.Pointer.Visible) g.FillEllipse(fill, x - s.Pointer.HorizSize, y - s.Pointer.VertSize, 2 * s.Pointer.HorizSize, 2 * s.Pointer.VertSize);
                        }
                g.Clip = clip;
                if (left.AxisPen.Visible) using (var pen = left.AxisPen.Create(left.AxisPen.Color)) g.DrawLine(pen, plot.X, plot.Y, plot.X, plot.Bottom);
                if (bottom.AxisPen.Visible) using (var pen = bottom.AxisPen.Create(bottom.AxisPen.Color)) g.DrawLine(pen, plot.X, plot.Bottom, plot.Right, plot.Bottom);
            }
        }

        /// <summary>Areas stacked on one another; with Stack100 each x shows the shares of their sum.</summary>
        static void DrawAreas(Graphics g, List<Area> areas, Func<double, float> X, Func<double, float> Y)
        {
            if (areas.Count == 0) return;
            int n = areas.Min(a => a.Count);
            var below = new double[n];
            var totals = new double[n];
            for (int i = 0; i < n; i++) totals[i] = areas.Sum(a => a.YValues[i] ?? 0);
            foreach (var a in areas)
            {
                var top = new double[n];
                for (int i = 0; i < n; i++)
                {
                    double v = a.YValues[i] ?? 0;
                    if (a.Stacked == CustomStack.Stack100) v = totals[i] > 0 ? v / totals[i] * 100 : 0;
                    // Every area starts on the top of the one before it even when Stacked is None,
                    // whereas TeeChart stacks areas only when Stacked asks for it.
                    top[i] = below[i] + v;
                }
                if (n > 1)
                {
                    var points = new List<PointF>();
                    for (int i = 0; i < n; i++) points.Add(new PointF(X(a.XValues[i].Value), Y(top[i])));
                    for (int i = n - 1; i >= 0; i--) points.Add(new PointF(X(a.XValues[i].Value), Y(below[i])));
                    using (var fill = new SolidBrush(a.Color)) g.FillPolygon(fill, points.ToArray());
                    if (a.AreaLines.Visible) using (var pen = a.AreaLines.Create(a.AreaLines.Color)) g.DrawLines(pen, points.Take(n).ToArray());
                }
                below = top;
            }
        }

        /// <summary>Tick values from min to max: every increment (or a round step), widened until at most `most` ticks fit.</summary>
        static IEnumerable<double> Ticks(double min, double max, double increment, int most)
        {
            double step = increment;
            if (step <= 0)
            {
                double raw = (max - min) / 5, unit = Math.Pow(10, Math.Floor(Math.Log10(raw)));
                step = raw <= unit ? unit : raw <= 2 * unit ? 2 * unit : raw <= 5 * unit ? 5 * unit : 10 * unit;
            }
            while ((max - min) / step > Math.Max(most, 2)) step *= 2;
            for (double v = Math.Ceiling(min / step) * step; v <= max + step * 1e-9; v += step) yield return v;
        }
    }
}
