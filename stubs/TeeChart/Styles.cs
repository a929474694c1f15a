// Stand-in for the Steema TeeChart charting control, which can't be had here (no registry serves it).
// The series styles the program creates (Line, Bar, Area, Donut). Each keeps the points it is given by Add or
// loads them from the DataTable it is bound to; the chart reads them to fit its axes and to draw.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;

namespace Steema.TeeChart.Styles
{
    public enum PointerStyles { Circle }
    public enum HorizontalAxis { Bottom, Both }
    public enum VerticalAxis { Left, Both }
    public enum TreatNullsStyle { DoNotPaint }
    public enum MarksStyles { Value, LabelPercent }
    public enum CustomStack { None, Stack100 }

    public class SeriesMarks : Shape
    {
        public MarksStyles Style { get; set; }
        public bool AutoPosition { get; set; }
        public bool MultiLine { get; set; }
    }

    public class SeriesPointer
    {
        public bool Visible { get; set; } = true;
        public PointerStyles Style { get; set; }
        public int HorizSize { get; set; } = 4;
        public int VertSize { get; set; } = 4;
    }

    public class PieMarks
    {
        public bool InsideSlice { get; set; }
        public int LegSize { get; set; }
    }

    /// <summary>
    /// The x or y values of a series. A null value is a point without a value (an empty or non-numeric cell). When the series is
    /// bound, DataMember names the column the values are read from.
    /// </summary>
    public class ValueList
    {
        readonly Series owner;
        internal readonly List<double?> Items = new List<double?>();
        string dataMember;

        internal ValueList(Series owner) { this.owner = owner; }

        public string DataMember { get => dataMember; set { dataMember = value; owner.Unload(); owner.Changed(); } }
        public bool DateTime { get; set; }
        public int Count { get { owner.Load(); return Items.Count; } }
        public double? this[int index] { get { owner.Load(); return Items[index]; } }
    }

    public abstract class Series
    {
        readonly Chart chart;
        object dataSource;
        bool loaded = true;
        internal readonly List<string> labels = new List<string>();
        internal readonly List<Color> colors = new List<Color>();

        /// <summary>The new series joins the chart's series.</summary>
        protected Series(Chart chart)
        {
            XValues = new ValueList(this);
            YValues = new ValueList(this);
            this.chart = chart;
            chart.Series.Add(this);
        }

        public string Title { get; set; } = "";
        public Color Color { get; set; } = Color.SteelBlue;
        public HorizontalAxis HorizAxis { get; set; }
        public VerticalAxis VertAxis { get; set; }
        public SeriesMarks Marks { get; } = new SeriesMarks();
        public ValueList XValues { get; }
        public ValueList YValues { get; }

        /// <summary>A DataTable; its rows become the points, read from the columns named by XValues and YValues.</summary>
        public object DataSource { get => dataSource; set { dataSource = value; Unload(); Changed(); } }

        public int Count => YValues.Count;
        public IReadOnlyList<string> Labels { get { Load(); return labels; } }
        public IReadOnlyList<Color> Colors { get { Load(); return colors; } }

        /// <summary>Adds a point at the next x position; a null value adds a point without a value.</summary>
        public void Add(double? value, string text, Color color)
        {
            Load();
            XValues.Items.Add(XValues.Items.Count);
            YValues.Items.Add(value);
            labels.Add(text ?? "");
            colors.Add(color);
            Changed();
        }

        /// <summary>Repaints the chart the series is on, now that what it draws has changed.</summary>
        internal void Changed() => chart.Series.Changed();

        internal virtual bool OnAxes => true;

        internal void Unload() { if (DataSource is DataTable) loaded = false; }

        /// <summary>Reads the points from the bound DataTable, once its value column is named.</summary>
        internal void Load()
        {
            if (loaded || string.IsNullOrEmpty(YValues.DataMember)) return;
            loaded = true;
            XValues.Items.Clear(); YValues.Items.Clear(); labels.Clear(); colors.Clear();
            var table = (DataTable)DataSource;
            foreach (DataRow row in table.Rows)
            {
                object y = row[YValues.DataMember];
                object x = string.IsNullOrEmpty(XValues.DataMember) ? null : row[XValues.DataMember];
                double xv = XValues.Items.Count;
                string label = "";
                if (x is DateTime d) xv = d.ToOADate();
                else if (x != null && x != DBNull.Value)
                {
                    string s = Convert.ToString(x);
                    if (XValues.DateTime && System.DateTime.TryParse(s, out d)) xv = d.ToOADate();
                    else if (!double.TryParse(s, out xv)) { xv = XValues.Items.Count; label = s; }
                }
                XValues.Items.Add(xv);
                YValues.Items.Add(y is string ys ? (double.TryParse(ys, out double yv) ? yv : (double?)null)
                                  : y == null || y == DBNull.Value ? (double?)null : Convert.ToDouble(y));
                labels.Add(label);
                colors.Add(Color.Empty);
            }
        }

        /// <summary>The colour of point i: its own, or the series colour.</summary>
        internal Color PointColor(int i) => i < colors.Count && !colors[i].IsEmpty ? colors[i] : Color;
    }

    public class Line : Series
    {
        public Line(Chart chart) : base(chart) { }
        public SeriesPointer Pointer { get; } = new SeriesPointer();
        public ChartPen LinePen { get; } = new ChartPen();
        /// <summary>A point without a value leaves a gap in the line.</summary>
        public TreatNullsStyle TreatNulls { get; set; }
    }

    public class Bar : Series
    {
        public Bar(Chart chart) : base(chart) { }
    }

    public class Area : Series
    {
        public Area(Chart chart) : base(chart) { }
        public string ValueFormat { get; set; } = "#,##0.###";
        /// <summary>Stack100: at each x the stacked series are drawn as shares of their sum, 0 to 100.</summary>
        public CustomStack Stacked { get; set; }
        public ChartPen AreaLines { get; } = new ChartPen();
    }

    public class Donut : Series
    {
        public Donut(Chart chart) : base(chart) { }
        /// <summary>The hole, in percent of the diameter.</summary>
        public int DonutPercent { get; set; } = 50;
        public bool Circled { get; set; }
        public PieMarks MarksPie { get; } = new PieMarks();
        public string PercentFormat { get; set; } = "#,##0.##%";
        internal override bool OnAxes => false;
    }
}
