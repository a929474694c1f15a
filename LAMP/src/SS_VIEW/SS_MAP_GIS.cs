/*
 * Shows a fixed-size tool window hosting a WebView2 browser, loads the map page whose address
 * comes from application settings, and hands that page the caller's data. The constructor only
 * stores the map type, pollutant name and type, display type and DataTable. The form's Load event
 * starts the async browser setup. Once navigation completes, the stored values are wrapped in a
 * one-element JSON array and posted to the page. Messages coming back from the page are parsed as
 * JSON, and any error is shown in a message box.
 */
using Microsoft.Web.WebView2.Core;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace LAMP.SS_VIEW {
    public class SS_MAP_GIS : Form {
        private int _mapType;
        private string _pollNm;
        private string _pollType;
        private string _showDataType;
        private DataTable dt_data;
        private Microsoft.Web.WebView2.WinForms.WebView2 webView21;
        private IContainer components = null;

        public SS_MAP_GIS(int mapType, string pollNm, string pollType, string showDataType, DataTable dt) {
            InitializeComponent();

            this._mapType = mapType;
            this._pollNm = pollNm;
            this._pollType = pollType;
            this._showDataType = showDataType;
            this.dt_data = dt;
        }


        private void SS_MAP_GIS_Load(object sender, EventArgs e) {
            this.OpenWebView();
        }


        /// <summary>
        /// The browser must be fully initialized before handlers are attached and navigation
        /// starts, because CoreWebView2 is null until EnsureCoreWebView2Async completes.
        /// </summary>
        private async void OpenWebView() {

            var op = new CoreWebView2EnvironmentOptions(null, null, null, false);
            var env = await CoreWebView2Environment.CreateAsync(null, null, op); // WebView2 runtime exe가 없는 경우,
                                                                                 // https://developer.microsoft.com/en-us/microsoft-edge/webview2/#download-section
            await webView21.EnsureCoreWebView2Async(env);

            // Clearing and then disabling the cache through the DevTools Protocol makes each
            // opening fetch the page and its scripts again.
            await webView21.CoreWebView2.CallDevToolsProtocolMethodAsync("Network.clearBrowserCache", "{}");
            await webView21.CoreWebView2.CallDevToolsProtocolMethodAsync("Network.setCacheDisabled", "{\"cacheDisabled\":true}");

            // Handlers are attached before Navigate so the first NavigationCompleted is not
            // missed.
            webView21.CoreWebView2.WebMessageReceived += CoreWebView2_WebMessageReceived;
            webView21.CoreWebView2.NavigationCompleted += CoreWebView2_NavigationCompleted;




            //default
            string address = Properties.Settings.Default.mapgis;
            webView21.CoreWebView2.Navigate(address);
        }



        /// <summary>Convert C# DataTable to JSON using JSON.Net library</summary>
        /// <param name="dt">Source DataTable</param>
        /// <returns>JSON string</returns>
        private string DataTableToJSONWithJSONNet(DataTable dt) {
            string result = string.Empty;

            result = JsonConvert.SerializeObject(dt);

            return result;
        }

        private void CoreWebView2_WebMessageReceived(object sender, CoreWebView2WebMessageReceivedEventArgs e) {
            try {
                string message = e.TryGetWebMessageAsString();
                // An empty object from the page is ignored before parsing.
                if (message.Equals("{}"))
                    return;

                JObject jsonData = JObject.Parse(message);


                // A message with no "type" key throws here and ends in the catch below.
                if (jsonData["type"].ToString() == "pollutant") {
                
                }
                
            } catch (Exception ex) {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// This fires after every navigation, reloads included, so the data is posted again each
        /// time. For example, map type 1 and name A give
        /// [{"DATA_TYPE":"1","POLL_NM":"A",…,"DATA":[…]}].
        /// </summary>
        private void CoreWebView2_NavigationCompleted(object sender, CoreWebView2NavigationCompletedEventArgs e) {

            System.Console.WriteLine(System.Reflection.MethodBase.GetCurrentMethod().Name);


            string json = "[";
            json += "{\"DATA_TYPE\":\"" + _mapType + "\",";
            json += "\"POLL_NM\":\"" + _pollNm + "\",";
            json += "\"POLL_TYPE\":\"" + _pollType + "\",";
            json += "\"SHOW_TYPE\":\"" + _showDataType + "\",";
            
            json += "\"DATA\":";
            // Json.NET writes a DataTable as an array of row objects keyed by column name.
            json += DataTableToJSONWithJSONNet(dt_data);
            json += "}";
            json += "]";

            webView21.CoreWebView2.PostWebMessageAsJson(json);

        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Dock Fill makes the browser cover the whole window, and the Load handler wired here
        /// starts the setup chain.
        /// </summary>
        private void InitializeComponent() {
            this.webView21 = new Microsoft.Web.WebView2.WinForms.WebView2();
            ((ISupportInitialize)(this.webView21)).BeginInit();
            this.SuspendLayout();
            // 
            // webView21
            // 
            this.webView21.AllowExternalDrop = true;
            this.webView21.CreationProperties = null;
            this.webView21.DefaultBackgroundColor = Color.White;
            this.webView21.Dock = DockStyle.Fill;
            this.webView21.Location = new Point(0, 0);
            this.webView21.Name = "webView21";
            this.webView21.Size = new Size(804, 861);
            this.webView21.TabIndex = 0;
            this.webView21.ZoomFactor = 1D;
            // 
            // SS_MAP_GIS
            // 
            this.AutoScaleDimensions = new SizeF(7F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(804, 861);
            this.Controls.Add(this.webView21);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "SS_MAP_GIS";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "SS_MAP_GIS";
            this.Load += new EventHandler(this.SS_MAP_GIS_Load);
            ((ISupportInitialize)(this.webView21)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
