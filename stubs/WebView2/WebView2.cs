// Stand-in for the Microsoft Edge WebView2 browser control, which can't be had here: its WinForms control needs
// the Edge WebView2 runtime and Windows' user32, which Mono lacks. This control shows no page; it gives the forms
// a CoreWebView2 on which no page can load (see CoreWebView2.cs), so their own code paths run.
using System.ComponentModel;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.Web.WebView2.Core;

namespace Microsoft.Web.WebView2.WinForms
{
    public class CoreWebView2CreationProperties { }

    public class WebView2 : Control, ISupportInitialize
    {
        public bool AllowExternalDrop { get; set; }
        public CoreWebView2CreationProperties CreationProperties { get; set; }
        public Color DefaultBackgroundColor { get; set; } = Color.White;
        public double ZoomFactor { get; set; } = 1;

        /// <summary>Null until EnsureCoreWebView2Async has finished.</summary>
        public CoreWebView2 CoreWebView2 { get; private set; }

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>Gives the control its CoreWebView2, once. There is no browser to start in the environment.</summary>
        public Task EnsureCoreWebView2Async(CoreWebView2Environment environment = null)
        {
            if (CoreWebView2 == null) CoreWebView2 = new CoreWebView2();
            return Task.CompletedTask;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            using (var back = new SolidBrush(DefaultBackgroundColor)) e.Graphics.FillRectangle(back, ClientRectangle);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) CoreWebView2?.Close();
            base.Dispose(disposing);
        }
    }
}
