using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace torvovex.Tests
{
    /// <summary>
    /// Runs stubs/server.py on a free port with a copy of its data, and drives the program's
    /// windows as a user would.
    /// </summary>
    static class Stand
    {
        static readonly string Root = FindRoot();
        public static readonly string Data = Path.Combine(Path.GetTempPath(), "torvovex-test-" + Guid.NewGuid().ToString("N") + ".json");
        public static readonly string Url;
        static readonly Process server;

        static Stand()
        {
            // The browser engine stand-in beside the tests, so that a pane's Url tells its address.
            Environment.SetEnvironmentVariable("MONO_BROWSER_ENGINE", "webkit");
            File.Copy(Path.Combine(Root, "stubs", "data.json"), Data);
            var l = new TcpListener(System.Net.IPAddress.Loopback, 0);
            l.Start();
            int port = ((System.Net.IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            server = Process.Start(new ProcessStartInfo("python3", string.Format("\"{0}\" {1} \"{2}\"",
                Path.Combine(Root, "stubs", "server.py"), port, Data)) { UseShellExecute = false, RedirectStandardOutput = true });
            server.StandardOutput.ReadLine();
            AppDomain.CurrentDomain.ProcessExit += delegate { server.Kill(); File.Delete(Data); };
            Url = Settings.Default.ServerUrl = "http://127.0.0.1:" + port + "/";
        }

        /// <summary>
        /// The tests run in a host of their own, whose folder lacks the music folder that the build
        /// puts beside the program: lends it one until the result is disposed.
        /// </summary>
        public static IDisposable LendMusic()
        {
            string dir = Path.Combine(Application.StartupPath, "music");
            Directory.CreateDirectory(dir);
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "music", "ding.wav"), Path.Combine(dir, "ding.wav"), true);
            return new Lent { Dir = dir };
        }

        class Lent : IDisposable
        {
            public string Dir;
            public void Dispose() { Directory.Delete(Dir, true); }
        }

        static string FindRoot()
        {
            var d = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!File.Exists(Path.Combine(d.FullName, "stubs", "server.py"))) d = d.Parent;
            return d.FullName;
        }

        /// <summary>
        /// Puts the shipped data back and signs in through the login window.
        /// </summary>
        public static LoginResult SignIn(string usr = "demo", string pwd = "123456")
        {
            File.Copy(Path.Combine(Root, "stubs", "data.json"), Data, true);
            Settings.Default.ServerUrl = Url;
            using (var frm = new frmLogin())
            {
                Get<TextBox>(frm, "txtUsr").Text = usr;
                Get<TextBox>(frm, "txtPwd").Text = pwd;
                Click(frm, "btnLogin_Click");
                Assert.Equal(DialogResult.OK, frm.DialogResult);
                return frm.Result;
            }
        }

        /// <summary>
        /// The main window, shown without its ticker thread and with its poll timer stopped.
        /// </summary>
        public static frmMain ShownMain()
        {
            var frm = new frmMain(SignIn());
            frmMain.Exit = true;
            frm.Show();
            Pump(300);
            frmMain.Exit = false;
            Get<System.Windows.Forms.Timer>(frm, "timerPMD").Enabled = false;
            return frm;
        }

        public static void Edit(string from, string to)
        {
            string s = File.ReadAllText(Data);
            Assert.Contains(from, s);
            File.WriteAllText(Data, s.Replace(from, to));
        }

        public static T Get<T>(object o, string field)
        {
            return (T)o.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        public static object Call(object o, string method, params object[] args)
        {
            return o.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).Invoke(o, args);
        }

        public static void Click(object o, string handler)
        {
            Call(o, handler, null, null);
        }

        public static void Pump(int ms, Func<bool> until = null)
        {
            var end = DateTime.Now.AddMilliseconds(ms);
            while (DateTime.Now < end && (until == null || !until()))
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Runs act and closes the first window that opens meanwhile (a message box or a dialog);
        /// returns it, or null when none opened.
        /// </summary>
        public static Form Closing(Action act)
        {
            var before = Application.OpenForms.Cast<Form>().ToList();
            Form found = null;
            var t = new System.Windows.Forms.Timer { Interval = 50 };
            t.Tick += delegate
            {
                found = Application.OpenForms.Cast<Form>().FirstOrDefault(f => !before.Contains(f) && f.Visible);
                if (found == null) return;
                t.Stop();
                found.Close();
            };
            t.Start();
            try { act(); }
            finally { t.Dispose(); }
            return found;
        }

        /// <summary>
        /// The text of the message box that act shows.
        /// </summary>
        public static string Message(Action act)
        {
            Form box = Closing(act);
            Assert.NotNull(box);
            return Get<string>(box, "msgbox_text");
        }

        public static string UrlOf(object frm, string browser)
        {
            return Get<WebBrowser>(frm, browser).Url.ToString();
        }
    }
}
