/*
 * Builds the main window from a demo sign-in and checks its account panel, clock, browser tabs,
 * coin and about links, tray behaviour and connection dot. It also checks how Pmd keeps or
 * replaces its table by version. Tests that show the window hide it at the end, and those that
 * change Settings.Default put the value back.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static torvovex.Tests.Stand;

namespace torvovex.Tests
{
    public class MainTests
    {
        [Fact]
        public void AccountPanelShowsTheAccount()
        {
            var frm = new frmMain(SignIn());
            Assert.EndsWith("版本：1.0.0.0", frm.Text);
            Assert.Equal("400-800-1234", Get<Label>(frm, "lblPhone").Text);
            Assert.Equal("用户名：demo", Get<Label>(frm, "lblUser").Text);
            Assert.Equal("帐户类型：普通会员", Get<Label>(frm, "lblMemberType").Text);
            Assert.Equal("金币120，银币300", Get<LinkLabel>(frm, "lnkBi").Text);
            // The due date is formatted with the current culture's short date pattern, so the
            // expected text is built the same way.
            Assert.Equal("到期日期：" + new DateTime(2099, 12, 31).ToString("d"), Get<Label>(frm, "lblDue").Text);
            Assert.Equal("上次登录：无", Get<Label>(frm, "lblLastLogin").Text);
            Assert.True(Get<TabControl>(frm, "tabs").TabPages.ContainsKey("wdjy"));

            // A guest sign-in has no due date and does not get the wdjy tab.
            var guest = new frmMain(SignIn("guest", "guest"));
            Assert.Equal("到期日期：无", Get<Label>(guest, "lblDue").Text);
            Assert.False(Get<TabControl>(guest, "tabs").TabPages.ContainsKey("wdjy"));
        }

        [Fact]
        public void ClockShowsTimeAndDateAtOnce()
        {
            var frm = new frmMain(SignIn());
            Assert.Equal(DateTime.Today.ToString("yyyy年M月d日 dddd"), Get<Label>(frm, "lblDate").Text);
            Assert.NotEqual("", Get<Label>(frm, "lblTime").Text);
            // The clock timer is already running right after construction, and the time label is
            // filled at once, without waiting for a tick.
            Assert.True(Get<Timer>(frm, "Timer1").Enabled);
        }

        [Fact]
        public void TabsShowTheUsersPages()
        {
            var frm = new frmMain(SignIn());
            // The right-hand and flash browsers load plain pages without a session id.
            Assert.Equal(Url + "hq", UrlOf(frm, "webRight"));
            Assert.Equal(Url + "flash", UrlOf(frm, "webFlash"));
            // The session id is taken from the end of one board URL and must be 32 lowercase hex
            // digits.
            string sid = UrlOf(frm, "webTCZZ").Split('=').Last();
            Assert.Matches("^[0-9a-f]{32}$", sid);
            // Each entry is a browser name and its page.
            foreach (var p in new[] { "webTCZZ thread.aspx?lm=T", "webDPYC thread.aspx?lm=D", "webGZQH thread.aspx?lm=G",
                "webGSTB thread.aspx?lm=B", "webQTZX thread.aspx?lm=X", "webJYCP OpList2.aspx?type=J",
                "webBJSP OpList2.aspx?type=S", "webWDJY acc.aspx?" })
            {
                var w = p.Split(' ');
                // Pages that end in ? take sid= directly, the others get &sid=: webWDJY loads Url
                // + "acc.aspx?sid=" + sid, and webTCZZ loads Url + "thread.aspx?lm=T&sid=" + sid.
                Assert.Equal(Url + w[1] + (w[1].EndsWith("?") ? "" : "&") + "sid=" + sid, UrlOf(frm, w[0]));
                // Every board browser exposes the main form to page script.
                Assert.Same(frm, Get<WebBrowser>(frm, w[0]).ObjectForScripting);
            }
            // One CancelEventArgs is reused: webQTZX leaves Cancel false and so allows a new
            // window, while webTCZZ sets it to true and blocks it.
            var e = new CancelEventArgs();
            Call(Get<WebBrowser>(frm, "webQTZX"), "OnNewWindow", e);
            Assert.False(e.Cancel);
            Call(Get<WebBrowser>(frm, "webTCZZ"), "OnNewWindow", e);
            Assert.True(e.Cancel);
        }

        [Fact]
        public void PmdGetKeepsAnUnchangedVersionAndTakesANewOne()
        {
            SignIn();
            // Moving ver from 1 to 7 makes the first Get take the server's table, which has keys 1
            // and 2.
            Edit("\"ver\": 1", "\"ver\": 7");
            Pmd.Get();
            var first = Pmd.PMD;
            Assert.Equal(new[] { "1", "2" }, first.Keys);
            Assert.StartsWith("欢迎", first["1"]);
            // A second Get with the same version keeps the very same dictionary object.
            Pmd.Get();
            Assert.Same(first, Pmd.PMD);
            Edit("\"ver\": 7", "\"ver\": 8");
            // After the version bump to 8, renaming key 2 to 1 leaves a single entry, so the new
            // table holds only that entry.
            Edit("\"2\": \"精英", "\"1\": \"精英");
            Pmd.Get();
            Assert.NotSame(first, Pmd.PMD);
            Assert.StartsWith("精英", Assert.Single(Pmd.PMD.Values));
        }

        [Fact]
        public void ConnectionDotShowsAfterAFailedPollAndGoesOnTheNext()
        {
            var frm = ShownMain();
            var dot = Get<Label>(frm, "lblErr");
            // An unreachable server makes the poll fail, the dot appears, and the next poll
            // against Url hides it again.
            Settings.Default.ServerUrl = "http://127.0.0.1:1/";
            Click(frm, "timerPMD_Tick");
            // The dot changes after the tick returns, so Pump keeps waiting, bounded by 5000,
            // until the condition holds.
            Pump(5000, () => dot.Visible);
            Assert.True(dot.Visible);
            Settings.Default.ServerUrl = Url;
            Click(frm, "timerPMD_Tick");
            Pump(5000, () => !dot.Visible);
            Assert.False(dot.Visible);
            frm.Hide();
        }

        [Fact]
        public void SetBiFetchesTheCoinsAndTheLinkOpensTheirHistory()
        {
            var frm = new frmMain(SignIn());
            // Raising silver from 300 to 301 shows that SetBi fetches the coins again instead of
            // reusing the sign-in figures.
            Edit("\"silver\": 300", "\"silver\": 301");
            frm.SetBi();
            Assert.Equal("金币120，银币301", Get<LinkLabel>(frm, "lnkBi").Text);
            // Closing catches the popup that the link opens; its page is the point history with
            // the session id.
            var popup = Closing(() => Click(frm, "lnkBi_LinkClicked"));
            Assert.StartsWith(Url + "admin/pointHist.aspx?sid=", UrlOf(popup, "web"));
        }

        [Fact]
        public void AboutUsShowsTheServersAboutText()
        {
            var frm = new frmMain(SignIn());
            var popup = Closing(() => Click(frm, "lnkWe_LinkClicked"));
            Assert.Equal("关于我们", popup.Text);
            Assert.StartsWith(Url + "do.aspx?action=get_cfg&fld=about&sid=", UrlOf(popup, "web"));
        }

        [Fact]
        public void QQPictureOpensTheServiceQQ()
        {
            var frm = new frmMain(SignIn());
            // An xdg-open of the test's own, first on PATH, that writes down the link it is given.
            string dir = Path.Combine(Path.GetTempPath(), "torvovex-qq-" + Guid.NewGuid().ToString("N"));
            // The script writes its first argument here, so the test can read the link that the
            // click handed to the opener.
            string link = Path.Combine(dir, "link");
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, "xdg-open"), "#!/bin/sh\necho \"$1\" > " + link + "\n");
            // chmod +x makes the script runnable, and WaitForExit makes sure this is done before
            // the click.
            Process.Start("chmod", "+x " + Path.Combine(dir, "xdg-open")).WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH");
            // Putting the folder first on PATH makes the script win over any real xdg-open; the
            // colon separator is the Unix form.
            Environment.SetEnvironmentVariable("PATH", dir + ":" + path);
            try
            {
                Click(frm, "picQQ_Click");
                // The opener runs in its own process, so the file appears some time after the
                // click; waiting for non-empty text avoids reading it before it is written.
                Pump(5000, () => File.Exists(link) && File.ReadAllText(link) != "");
                // echo adds the trailing newline.
                Assert.Equal("tencent://message/?uin=800012345\n", File.ReadAllText(link));
            }
            finally
            {
                // PATH is restored and the folder removed even when an assertion fails.
                Environment.SetEnvironmentVariable("PATH", path);
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void SidePanelHidesAndShows()
        {
            var frm = ShownMain();
            var btn = Get<Button>(frm, "btnHide");
            // Each click toggles the side panel, and the button text flips between < while it is
            // hidden and > while it is shown.
            Click(frm, "btnHide_Click");
            Assert.False(Get<TableLayoutPanel>(frm, "tableLayoutPanel1").Visible);
            Assert.Equal("<", btn.Text);
            Click(frm, "btnHide_Click");
            Assert.True(Get<TableLayoutPanel>(frm, "tableLayoutPanel1").Visible);
            Assert.Equal(">", btn.Text);
            frm.Hide();
        }

        [Fact]
        public void ClosingHidesToTheTrayAndTheTrayBringsItBack()
        {
            var frm = ShownMain();
            // CloseMode 1 is the minimize-to-tray choice, so Close hides the window and shows the
            // tray icon instead of closing.
            Settings.Default.CloseMode = 1;
            frm.Close();
            Pump(200);
            Assert.False(frm.Visible);
            Assert.True(Get<NotifyIcon>(frm, "notifyIcon1").Visible);
            // A tray click restores the window and hides the icon again.
            Click(frm, "notifyIcon1_Click");
            Assert.True(frm.Visible);
            Assert.False(Get<NotifyIcon>(frm, "notifyIcon1").Visible);
            // CloseMode 0 is the ask choice, so the next Close raises a question that names the
            // tray option.
            Settings.Default.CloseMode = 0;
            // Closing the question answers Cancel: the window stays.
            Assert.Contains("最小化到托盘", Message(() => frm.Close()));
            Assert.True(frm.Visible);
            frm.Hide();
        }
    }
}
