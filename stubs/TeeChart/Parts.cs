// Stand-in for the Steema TeeChart charting control, which can't be had here (no registry serves it).
// The parts of a chart the program sets: axes, walls, legend, titles, panel, aspect, zoom, panning, themes.
// Written from the program's own calls; each holds the values it is given and the drawing in TChart.cs uses them.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;

namespace Steema.TeeChart
{
    public enum ThemeType { Wight, BlackIsBack, Pastel, Monochrome }
    public enum LegendTextStyles { Plain, RightValue }
    public enum LegendStyles { Series, Values }
    public enum ScrollModes { None, Both }
    public enum ZoomDirections { None, Horizontal }
    public enum DateTimeSteps { OneHour, TwoHours, OneDay, OneMonth, OneYear }

    public static class Utils
    {
        /// <summary>The step in days, the unit of date values on an axis.</summary>
        public static double GetDateTimeStep(DateTimeSteps step)
        {
            switch (step)
            {
                case DateTimeSteps.OneHour: return 1.0 / 24;
                case DateTimeSteps.TwoHours: return 2.0 / 24;
                case DateTimeSteps.OneDay: return 1;
                case DateTimeSteps.OneMonth: return 30;
                default: return 365;
            }
        }
    }

    /// <summary>
    /// Only stored: nothing in the drawing reads a gradient, so every fill stays solid, whereas
    /// TeeChart paints a gradient fill when Visible is set.
    /// </summary>
    public class Gradient
    {
        public bool Visible { get; set; }
        public bool UseMiddle { get; set; }
        public Color StartColor { get; set; }
        public Color MiddleColor { get; set; }
        public Color EndColor { get; set; }
        public float SigmaFocus { get; set; }
        public float SigmaScale { get; set; }
    }

    public class ChartBrush
    {
        public ChartBrush(Color color) { Color = color; }
        public Color Color { get; set; }
        public bool Visible { get; set; } = true;
        public bool Solid { get; set; } = true;
        public Gradient Gradient { get; } = new Gradient();
    }

    public class ChartPen
    {
        public Color Color { get; set; } = Color.Black;
        public int Width { get; set; } = 1;
        public bool Visible { get; set; } = true;
        public DashStyle Style { get; set; } = DashStyle.Solid;

        internal Pen Create(Color color) => new Pen(color, Width) { DashStyle = Style };
    }

    public class ChartFont
    {
        public bool Bold { get; set; }
        public string Name { get; set; } = "Arial";
        public float SizeFloat { get; set; } = 8;
        public int Size { get => (int)SizeFloat; set => SizeFloat = value; }
        public ChartBrush Brush { get; } = new ChartBrush(Color.Black);

        internal Font Create() => new Font(Name, SizeFloat > 0 ? SizeFloat : 8, Bold ? FontStyle.Bold : FontStyle.Regular);
    }

    /// <summary>
    /// Only stored: no shadow is drawn in this stub, while TeeChart draws a part's shadow when
    /// Visible is set.
    /// </summary>
    public class Shadow
    {
        public int Width { get; set; }
        public int Height { get; set; }
        public bool Visible { get; set; }
        public ChartBrush Brush { get; } = new ChartBrush(Color.DarkGray);
        public object ShapePolygonBounds { get; set; }
    }

    /// <summary>A framed part of the chart: visibility, font, fill, frame and shadow.</summary>
    public class Shape
    {
        public bool Visible { get; set; } = true;
        public bool Transparent { get; set; }
        public ChartFont Font { get; } = new ChartFont();
        public ChartBrush Brush { get; } = new ChartBrush(Color.White);
        public ChartPen Pen { get; } = new ChartPen();
        public Shadow Shadow { get; } = new Shadow();
        public object ShapePolygonBounds { get; set; }
    }

    /// <summary>Header, footer and their sub-titles.</summary>
    public class TextShape : Shape
    {
        public string[] Lines { get; set; } = new string[0];
        public StringAlignment TextAlign { get; set; } = StringAlignment.Center;
        internal string Text => string.Join("\n", Lines ?? new string[0]).Trim();
    }

    public class Legend : Shape
    {
        public Shape Title { get; } = new Shape();
        /// <summary>
        /// No check boxes are drawn in the legend here, whereas in TeeChart this puts one beside
        /// each series to show or hide it.
        /// </summary>
        public bool CheckBoxes { get; set; }
        public bool DrawBehind { get; set; }
        public bool FontSeriesColor { get; set; }
        public bool ResizeChart { get; set; } = true;
        public int TopLeftPos { get; set; }
        public int VertMargin { get; set; }
        public LegendTextStyles TextStyle { get; set; }
        public LegendStyles LegendStyle { get; set; }
    }

    public class Bevel
    {
        public Steema.TeeChart.Drawing.BevelStyles Outer { get; set; }
    }

    public class ChartPanel : Shape
    {
        public int MarginLeft { get; set; }
        public Bevel Bevel { get; } = new Bevel();
    }

    public class Wall : Shape
    {
        public Wall() { Brush.Color = Color.Empty; }
    }

    public class Walls
    {
        public Wall Back { get; } = new Wall();
        public Wall Bottom { get; } = new Wall();
        public Wall Left { get; } = new Wall();
        public Wall Right { get; } = new Wall();
    }

    public class AxisLabels : Shape
    {
        public string ValueFormat { get; set; } = "#,##0.###";
        public string DateTimeFormat { get; set; } = "";
        public int CustomSize { get; set; }
    }

    public class AxisTitle : Shape
    {
        public string Caption { get; set; } = "";
        public string[] Lines { get; set; } = new string[0];
        internal string Text => !string.IsNullOrEmpty(Caption) ? Caption : string.Join(" ", Lines ?? new string[0]);
    }

    public class AxisTicks : ChartPen
    {
        public int Length { get; set; }
    }

    public class AxisGrid : ChartPen
    {
        public AxisGrid() { Color = Color.Silver; }
        public int DrawEvery { get; set; } = 1;
    }

    /// <summary>
    /// One axis. While Automatic, the chart sets Minimum and Maximum to the range of the series on
    /// this axis each time it is refreshed or drawn; otherwise they keep what the program gives them.
    /// </summary>
    public class Axis
    {
        public bool Automatic { get; set; } = true;
        public double Minimum { get; set; }
        public double Maximum { get; set; }
        public double Increment { get; set; }
        public double IncrementOffset { get; set; }
        public bool Visible { get; set; } = true;
        public bool FixedLabelSize { get; set; } = true;
        public ChartPen AxisPen { get; } = new ChartPen();
        public AxisGrid Grid { get; } = new AxisGrid();
        public AxisLabels Labels { get; } = new AxisLabels();
        public AxisTitle Title { get; } = new AxisTitle();
        /// <summary>
        /// None of the three tick sets is drawn here, unlike TeeChart, which draws axis ticks.
        /// </summary>
        public AxisTicks Ticks { get; } = new AxisTicks();
        public AxisTicks TicksInner { get; } = new AxisTicks();
        public AxisTicks MinorTicks { get; } = new AxisTicks();
    }

    public class Axes
    {
        public bool Automatic { get; set; } = true;
        public Axis Left { get; } = new Axis();
        public Axis Right { get; } = new Axis();
        public Axis Top { get; } = new Axis();
        public Axis Bottom { get; } = new Axis();
        public Axis Depth { get; } = new Axis();
        public Axis DepthTop { get; } = new Axis();
    }

    public class Aspect
    {
        public int Chart3DPercent { get; set; }
        public int ColorPaletteIndex { get; set; }
        public bool Orthogonal { get; set; }
        /// <summary>
        /// Only stored: the drawing is always flat, while TeeChart draws the chart in 3D when this
        /// is true.
        /// </summary>
        public bool View3D { get; set; }
        public SmoothingMode SmoothingMode { get; set; } = SmoothingMode.AntiAlias;
        public TextRenderingHint TextRenderingHint { get; set; } = TextRenderingHint.SystemDefault;
    }

    public class Zoom
    {
        public ZoomDirections Direction { get; set; }

        /// <summary>This stand-in does not zoom with the mouse, so the axes are never zoomed and there is nothing to undo.</summary>
        public void Undo() { }
    }

    public class Scroll
    {
        /// <summary>
        /// Only stored: the mouse doesn't pan the axes here, unlike TeeChart when Both is set.
        /// </summary>
        public ScrollModes Allow { get; set; }
    }
}

namespace Steema.TeeChart.Drawing
{
    public enum BevelStyles { None }
}
