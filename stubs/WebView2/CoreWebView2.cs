// Stand-in for the core objects of the WebView2 browser (Microsoft.Web.WebView2.Core): the browser
// environment and the per-control browser core. Written from this project's callers (FrmStockQuad,
// FrmViewerRank2/FrmViewerRank import the namespace). No page is loaded: the core keeps the address it
// is sent to so its host control can show it.
using System;
using System.IO;
using System.Threading.Tasks;

namespace Microsoft.Web.WebView2.Core
{
    /// <summary>Browser environment: where the browser would run from and where it keeps its profile data.</summary>
    public class CoreWebView2Environment
    {
        private CoreWebView2Environment(string browserExecutableFolder, string userDataFolder)
        {
            BrowserExecutableFolder = browserExecutableFolder;
            UserDataFolder = userDataFolder;
        }

        public string BrowserExecutableFolder { get; }

        public string UserDataFolder { get; }

        /// <summary>
        /// Creates an environment. The user data folder (default: "&lt;exe name&gt;.WebView2" beside the
        /// program's data under LocalApplicationData) is created if it does not exist.
        /// </summary>
        public static Task<CoreWebView2Environment> CreateAsync(string browserExecutableFolder = null, string userDataFolder = null)
        {
            return Task.Run(() =>
            {
                string folder = userDataFolder;
                if (string.IsNullOrEmpty(folder))
                {
                    string exe = Path.GetFileNameWithoutExtension(AppDomain.CurrentDomain.FriendlyName ?? "app");
                    folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
                        exe + ".WebView2");
                }
                Directory.CreateDirectory(folder);
                return new CoreWebView2Environment(browserExecutableFolder, folder);
            });
        }
    }

    /// <summary>Settings for creating a core implicitly from the host control (the designer sets null).</summary>
    public class CoreWebView2CreationProperties
    {
        public string BrowserExecutableFolder { get; set; }

        public string UserDataFolder { get; set; }
    }

    /// <summary>The browser core of one WebView2 control.</summary>
    public class CoreWebView2
    {
        private readonly Action _changed;
        private bool _closed;

        internal CoreWebView2(CoreWebView2Environment environment, Action changed)
        {
            Environment = environment;
            _changed = changed;
            Source = "about:blank";
        }

        public CoreWebView2Environment Environment { get; }

        /// <summary>The address of the last navigation.</summary>
        public string Source { get; private set; }

        /// <summary>Navigates to an absolute URI; throws ArgumentException for anything else.</summary>
        public void Navigate(string uri)
        {
            if (_closed) throw new InvalidOperationException("The WebView2 control has been closed.");
            if (uri == null) throw new ArgumentNullException(nameof(uri));
            if (!Uri.TryCreate(uri, UriKind.Absolute, out Uri parsed))
                throw new ArgumentException("Value does not fall within the expected range: " + uri, nameof(uri));
            Source = parsed.AbsoluteUri;
            _changed?.Invoke();
        }

        internal void Close() { _closed = true; }
    }
}
