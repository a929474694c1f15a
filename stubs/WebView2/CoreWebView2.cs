// Stand-in for the Microsoft Edge WebView2 browser core, which can't be had here: it needs the Edge WebView2
// runtime, which Mono lacks. There is no browser, so no page can be shown: a navigation completes as unsuccessful,
// a script returns "null" (the JSON of no result), and a web message arrives only when one is delivered the way a
// page posts it (DeliverWebMessage).
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Microsoft.Web.WebView2.Core
{
    /// <summary>There is no browser to start, so the options go nowhere.</summary>
    public class CoreWebView2EnvironmentOptions
    {
        public CoreWebView2EnvironmentOptions(string additionalBrowserArguments = null, string language = null,
            string targetCompatibleBrowserVersion = null, bool allowSingleSignOnUsingOSPrimaryAccount = false) { }
    }

    public class CoreWebView2Environment
    {
        public static Task<CoreWebView2Environment> CreateAsync(string browserExecutableFolder, string userDataFolder, CoreWebView2EnvironmentOptions options)
            => Task.FromResult(new CoreWebView2Environment());
    }

    public class CoreWebView2NavigationCompletedEventArgs : EventArgs
    {
        internal CoreWebView2NavigationCompletedEventArgs(bool isSuccess) { IsSuccess = isSuccess; }
        public bool IsSuccess { get; }
    }

    public class CoreWebView2WebMessageReceivedEventArgs : EventArgs
    {
        readonly JToken message;

        internal CoreWebView2WebMessageReceivedEventArgs(JToken message) { this.message = message; }

        /// <summary>The posted string; a page that posted anything else (an object, a number) makes this throw.</summary>
        public string TryGetWebMessageAsString()
        {
            if (message.Type != JTokenType.String) throw new ArgumentException("The web message is not a string.");
            return (string)message;
        }
    }

    public class CoreWebView2
    {
        bool closed;
        string source = "about:blank";

        public event EventHandler<CoreWebView2NavigationCompletedEventArgs> NavigationCompleted;
        public event EventHandler<CoreWebView2WebMessageReceivedEventArgs> WebMessageReceived;

        internal void Close() { closed = true; }

        void Check()
        {
            if (closed) throw new ObjectDisposedException(nameof(CoreWebView2), "The WebView2 control is disposed.");
        }

        /// <summary>No browser runs, so there is no cache or other state to act on; each method returns an empty result.</summary>
        public Task<string> CallDevToolsProtocolMethodAsync(string methodName, string parametersAsJson)
        {
            Check();
            return Task.FromResult("{}");
        }

        /// <summary>No page is loaded, so a script has no result: "null".</summary>
        public Task<string> ExecuteScriptAsync(string javaScript)
        {
            Check();
            return Task.FromResult("null");
        }

        /// <summary>The page can't be loaded: NavigationCompleted follows (later, on the caller's thread) with IsSuccess false.</summary>
        public void Navigate(string uri)
        {
            Check();
            source = uri;
            var context = SynchronizationContext.Current;
            if (context != null) context.Post(_ => Completed(), null);
            else Completed();
        }

        public void Reload() => Navigate(source);

        void Completed()
        {
            if (!closed) NavigationCompleted?.Invoke(this, new CoreWebView2NavigationCompletedEventArgs(false));
        }

        /// <summary>No page is loaded to receive the message, so it goes nowhere once it is read as JSON.</summary>
        public void PostWebMessageAsJson(string webMessageAsJson)
        {
            Check();
            Parse(webMessageAsJson);
        }

        /// <summary>
        /// Delivers a message as a page posts it with window.chrome.webview.postMessage: webMessageAsJson is the
        /// JSON of the posted value (a posted string arrives as a JSON string literal). Raises WebMessageReceived.
        /// </summary>
        public void DeliverWebMessage(string webMessageAsJson)
        {
            Check();
            WebMessageReceived?.Invoke(this, new CoreWebView2WebMessageReceivedEventArgs(Parse(webMessageAsJson)));
        }

        /// <summary>Reads JSON text as it is, without turning date-like strings into dates.</summary>
        static JToken Parse(string json)
        {
            using (var reader = new JsonTextReader(new StringReader(json)) { DateParseHandling = DateParseHandling.None })
                return JToken.ReadFrom(reader);
        }
    }
}
