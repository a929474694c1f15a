// Stand-in for the Steema TeeChart charting control, which can't be had here (no registry serves it).
// Image export: each format draws the chart at the asked Width and Height and saves it as a JPEG, GIF or PNG file.
using System.Drawing;
using System.Drawing.Imaging;

namespace Steema.TeeChart.Export
{
    public class Exports
    {
        internal Exports(TChart chart) { Image = new ImageExport(chart); }
        public ImageExport Image { get; }
    }

    public class ImageExport
    {
        internal ImageExport(TChart chart)
        {
            JPEG = new JPEGFormat(chart);
            GIF = new GIFFormat(chart);
            PNG = new PNGFormat(chart);
        }

        public JPEGFormat JPEG { get; }
        public GIFFormat GIF { get; }
        public PNGFormat PNG { get; }
    }

    public abstract class ImageExportFormat
    {
        readonly TChart chart;
        readonly ImageFormat format;

        internal ImageExportFormat(TChart chart, ImageFormat format) { this.chart = chart; this.format = format; }

        /// <summary>The image size; 0 takes the chart's own.</summary>
        public int Width { get; set; }
        public int Height { get; set; }

        public void Save(string fileName)
        {
            int w = Width > 0 ? Width : chart.Width, h = Height > 0 ? Height : chart.Height;
            using (var bitmap = new Bitmap(w, h))
            {
                using (var g = Graphics.FromImage(bitmap)) chart.Draw(g, new Rectangle(0, 0, w, h));
                bitmap.Save(fileName, format);
            }
        }
    }

    public class JPEGFormat : ImageExportFormat { internal JPEGFormat(TChart chart) : base(chart, ImageFormat.Jpeg) { } }
    public class GIFFormat : ImageExportFormat { internal GIFFormat(TChart chart) : base(chart, ImageFormat.Gif) { } }
    public class PNGFormat : ImageExportFormat { internal PNGFormat(TChart chart) : base(chart, ImageFormat.Png) { } }
}
