using System;
using System.IO;
using System.Net;
using System.Text;
using System.Windows.Forms;

namespace torvovex
{
    public static class Web
    {
        /// <summary>
        /// Holds the session cookie that the sign-in opens, so that later requests and pages go as
        /// the signed-in user.
        /// </summary>
        static CookieContainer cookies = new CookieContainer();

        /// <summary>
        /// Asks ServerUrl + "do.aspx?action=" + action, args being name/value pairs. True with the
        /// answer's data in reply; false with the server's message in reply when the server refuses
        /// (an HTTP error status); a server that can't be reached throws.
        /// </summary>
        public static bool Request(string action, out string reply, params object[] args)
        {
            string url = Settings.Default.ServerUrl + "do.aspx?action=" + action;
            for (int i = 0; i + 1 < args.Length; i += 2)
                url += "&" + args[i] + "=" + Uri.EscapeDataString(args[i + 1].ToString());
            var req = (HttpWebRequest)WebRequest.Create(url);
            req.CookieContainer = cookies;
            try
            {
                using (var resp = req.GetResponse())
                    reply = ReadText(resp);
                return true;
            }
            catch (WebException ex)
            {
                if (ex.Status != WebExceptionStatus.ProtocolError) throw;
                reply = ReadText(ex.Response);
                return false;
            }
        }

        private static string ReadText(WebResponse resp)
        {
            using (var sr = new StreamReader(resp.GetResponseStream(), Encoding.UTF8))
                return sr.ReadToEnd();
        }

        /// <summary>
        /// Shows ServerUrl + page in the browser for the signed-in user, with form as the page's
        /// script object. allowNewWindow: the 其它资讯 tab's posts lead to other sites, so only it
        /// lets a page open a new window; every other pane drops them, as webRight does.
        /// </summary>
        public static void Nav(Form form, WebBrowser browser, string page, bool allowNewWindow = false)
        {
            Cookie sid = cookies.GetCookies(new Uri(Settings.Default.ServerUrl))["sid"];
            browser.ObjectForScripting = form;
            browser.ScriptErrorsSuppressed = true;
            if (!allowNewWindow)
                browser.NewWindow += (s, e) => e.Cancel = true;
            browser.Navigate(Settings.Default.ServerUrl + page + (page.Contains("?") ? "&" : "?") +
                "sid=" + (sid == null ? "" : sid.Value));
        }
    }
}
