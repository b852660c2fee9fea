// Stand-in for a browser engine, which Mono lacks here. With MONO_BROWSER_ENGINE=webkit, Mono's
// WebBrowser loads mono-webkit.dll from beside the program and asks it for this class. It renders
// nothing: it only takes the address that a pane is sent to, so that WebBrowser.Url tells it.
using System;
using Mono.WebBrowser;
using Mono.WebBrowser.DOM;

#pragma warning disable 67 // the events that a blank page never raises

namespace Mono.WebKit
{
    public class WebBrowser : IWebBrowser, INavigation
    {
        public bool Load(IntPtr handle, int width, int height) { return true; }
        public void Shutdown() { }
        public void FocusIn(FocusOption focus) { }
        public void FocusOut() { }
        public void Activate() { }
        public void Deactivate() { }
        public void Resize(int width, int height) { }
        public void Render(byte[] data) { }
        public void Render(string html) { }
        public void Render(string html, string uri, string contentType) { }
        public void ExecuteScript(string script) { }
        public bool Initialized { get { return true; } }
        public IWindow Window { get { return null; } }
        public IDocument Document { get { return null; } }
        public bool Offline { get; set; }
        public INavigation Navigation { get { return this; } }

        public event NodeEventHandler KeyDown, KeyPress, KeyUp, MouseClick, MouseDoubleClick, MouseDown,
            MouseEnter, MouseLeave, MouseMove, MouseUp;
        public event EventHandler Focus;
        public event CreateNewWindowEventHandler CreateNewWindow;
        public event AlertEventHandler Alert;
        public event LoadStartedEventHandler LoadStarted;
        public event LoadCommitedEventHandler LoadCommited;
        public event ProgressChangedEventHandler ProgressChanged;
        public event LoadFinishedEventHandler LoadFinished;
        public event StatusChangedEventHandler StatusChanged;
        public event SecurityChangedEventHandler SecurityChanged;
        public event ContextMenuEventHandler ContextMenuShown;
        public event NavigationRequestedEventHandler NavigationRequested;

        public bool CanGoBack { get { return false; } }
        public bool CanGoForward { get { return false; } }
        public bool Back() { return false; }
        public bool Forward() { return false; }
        public void Home() { }
        public void Reload() { }
        public void Reload(ReloadOption option) { }
        public void Stop() { }
        public void Go(int index) { }
        public void Go(int index, bool relative) { }
        public int HistoryCount { get { return 0; } }

        public void Go(string url, LoadFlags flags) { Go(url); }

        /// <summary>
        /// Commits the address at once, which is what sets WebBrowser.Url; an empty one leaves the
        /// pane blank.
        /// </summary>
        public void Go(string url)
        {
            if (url != "" && LoadCommited != null) LoadCommited(this, new LoadCommitedEventArgs(url));
        }
    }
}
