/*
 * Main window shown after login. The constructor fills the account panel from the login result and
 * points each tab's browser at a server page, and a one-second timer keeps the clock and date
 * labels current. Once the form is shown, a background thread scrolls the messages held in Pmd.PMD
 * up through the bottom strip, while timerPMD starts a worker thread that calls Pmd.Get and, when
 * Latest.Get returns true, slides popup windows in one after another. Closing hides to the tray or
 * logs out and kills the process, chosen by Settings.Default.CloseMode; the static Exit flag read
 * by these threads stops their loops.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace torvovex
{
    [ComVisible(true)]

    public partial class frmMain : Form
    {
        /// <summary>
        /// Parameterless delegate used with Invoke so lambdas from worker threads run on the UI
        /// thread.
        /// </summary>
        private delegate void Action();

        private LoginResult loginResult;
        /// <summary>
        /// Day last written to lblDate, null until the first tick, so the date text is rebuilt only
        /// when the day changes.
        /// </summary>
        private DateTime? lastDate = null;
        /// <summary>
        /// Set once closing goes ahead; ends the marquee loop, skips polling, and stops a second
        /// logout request.
        /// </summary>
        public static bool Exit = false;
        /// <summary>
        /// One-pixel vertical step: subtracting it from a Point moves the marquee label up by one
        /// pixel.
        /// </summary>
        private Size Height1 = new Size(0, 1);
        /// <summary>
        /// Set to the most recently constructed window so other code can reach it statically.
        /// </summary>
        public static frmMain Me;

        public frmMain(LoginResult loginResult)
        {
            InitializeComponent();
            Me = this;
            Version v = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
            Text += string.Format(" 版本：{0}.{1}.{2}.{3}", v.Major, v.Minor, v.Build, v.Revision);
            notifyIcon1.Text = Text;
            notifyIcon1.Icon = Icon;
            this.loginResult = loginResult;
            lblPhone.Text = loginResult.gPhone;
            lblUser.Text = "用户名：" + Settings.Default.Usr;
            lblMemberType.Text = "帐户类型：" + loginResult.memberType;
            SetBi(loginResult.gold, loginResult.silver);
            lblDue.Text = "到期日期：" + (loginResult.dtDue == null ? "无" : loginResult.dtDue.Value.ToString("d"));
            lblLastLogin.Text = "上次登录：" + (loginResult.dtLastLogin == null ? "无" : loginResult.dtLastLogin.Value.ToString());
            // RemoveByKey matches the page's Name, so the wdjy tab disappears for accounts whose
            // tranType is empty.
            if (loginResult.tranType == "")
            {
                tabs.TabPages.RemoveByKey("wdjy");
            }
            webRight.ScriptErrorsSuppressed = true;
            webRight.Navigate(Settings.Default.ServerUrl + "hq");
            webFlash.ScriptErrorsSuppressed = true;
            webFlash.Navigate(Settings.Default.ServerUrl + "flash");
            // Index 1 is dpyc, the second page; removing wdjy never shifts it because wdjy comes
            // later.
            tabs.SelectedIndex = 1;
            Web.Nav(this, webTCZZ, "thread.aspx?lm=T");
            Web.Nav(this, webDPYC, "thread.aspx?lm=D");
            Web.Nav(this, webGZQH, "thread.aspx?lm=G");
            Web.Nav(this, webGSTB, "thread.aspx?lm=B");
            Web.Nav(this, webQTZX, "thread.aspx?lm=X", true);
            Web.Nav(this, webJYCP, "OpList2.aspx?type=J");
            Web.Nav(this, webBJSP, "OpList2.aspx?type=S");
            Web.Nav(this, webWDJY, "acc.aspx");
            // Called directly so clock and date are filled before the first one-second tick.
            Timer1_Tick(null, null);
            Timer1.Enabled = true;
        }

        private frmMain()
        {
        }

        /// <summary>
        /// Asks the server for balances; the reply holds two integers split by a NUL character,
        /// e.g. 12, NUL, 5 shows 金币12，银币5. A failed request leaves the label as it was.
        /// </summary>
        public void SetBi()
        {
            string s;
            if (Web.Request("get_bi", out s))
            {
                var a = s.Split('\0');
                SetBi(int.Parse(a[0]), int.Parse(a[1]));
            }
        }

        private void SetBi(int gold, int silver)
        {
            lnkBi.Text = string.Format("金币{0}，银币{1}", gold, silver);
        }

        private void webTCZZ_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
        }

        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Mode 1 hides to the tray, mode 2 exits without asking, and any other value asks: Yes
            // hides, Cancel keeps the window open, No falls through to exit.
            switch (Settings.Default.CloseMode)
            {
                default:
                    switch (MessageBox.Show("如需最小化到托盘，请选“是”\n如需退出，请选“否”\n" +
                        "如果不想看到此提示，请在系统设置中设置。", "系统提示", MessageBoxButtons.YesNoCancel))
                    {
                        case DialogResult.No:
                            break;
                        case DialogResult.Cancel:
                            e.Cancel = true;
                            return;
                        case DialogResult.Yes:
                            e.Cancel = true;
                            Visible = false;
                            notifyIcon1.Visible = true;
                            return;
                    }
                    break;
                case 1:
                    e.Cancel = true;
                    Visible = false;
                    notifyIcon1.Visible = true;
                    return;
                case 2:
                    break;
            }
            // The finally block sets Exit and kills the process even if the logout request throws,
            // which also ends the marquee and poll threads.
            try
            {
                if (!Exit)
                {
                    timerPMD.Enabled = false;
                    string s;
                    Web.Request("logout", out s);
                }
            }
            finally
            {
                Exit = true;
                Process.GetCurrentProcess().Kill();
            }
        }

        private void picQQ_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start("tencent://message/?uin=" + loginResult.gQQ);
            }
            catch (Win32Exception)
            {
                // Mono's shell execute never hands a link on to xdg-open, so it is called by name.
                Process.Start("xdg-open", "tencent://message/?uin=" + loginResult.gQQ);
            }
        }

        /// <summary>
        /// "T" is the current culture's long time pattern; this runs every 1000 ms.
        /// </summary>
        private void Timer1_Tick(object sender, EventArgs e)
        {
            lblTime.Text = DateTime.Now.ToString("T");
            var dt = DateTime.Today;
            if (lastDate == null || lastDate != dt)
            {
                lastDate = dt;
                lblDate.Text = dt.ToString("yyyy年M月d日 dddd");
            }
        }

        /// <summary>
        /// Runs on the poll thread; an empty id from Latest.Next means nothing is queued, otherwise
        /// the body runs on the UI thread through Invoke.
        /// </summary>
        private void PopNewThread()
        {
            string id = Latest.Next();
            if (id == "") return;
            Invoke(new Action(() =>
            {
                // With no sound configured, the first file from frmConfig.GetMusic is used, cut to
                // the text after its last backslash.
                string sound = Settings.Default.PopSound;
                if (string.IsNullOrEmpty(sound))
                {
                    string[] musics = frmConfig.GetMusic();
                    if (musics.Length > 0)
                        sound = musics[0].Substring(musics[0].LastIndexOf('\\') + 1);
                }
                if (!string.IsNullOrEmpty(sound))
                {
                    Util.PlaySound(sound);
                }
                // An id starting with 'S' opens StockHist2 with the rest of the id, e.g. "S42"
                // gives id=42; any other id goes whole to ThreadEdit.
                var fp = new frmPopup(this,
                    id[0] == 'S' ? ("StockHist2.aspx?id=" + id.Substring(1)) : ("ThreadEdit.aspx?ro=1&id=" + id),
                    Settings.Default.AutoClose);
                // While more ids remain, closing this popup shows the next, so popups appear one
                // at a time.
                if (Latest.Count > 0)
                {
                    fp.FormClosed += delegate(object sender, FormClosedEventArgs e)
                    {
                        PopNewThread();
                    };
                }
                fp.StartPosition = FormStartPosition.Manual;
                fp.TopMost = true;
                fp.Size = new Size(300, 360);
                // Moves the popup up 16 px every 10 ms from the working area's bottom edge; for
                // height 360 that takes 23 steps, ending 8 px high, so it is then snapped to sit
                // exactly at the bottom.
                var r = Screen.PrimaryScreen.WorkingArea;
                fp.Left = r.Width - fp.Width;
                fp.Top = r.Height;
                fp.Show(this);
                while (fp.Top >= r.Height - fp.Height)
                {
                    Thread.Sleep(10);
                    fp.Top -= 16;
                }
                fp.Top = r.Height - fp.Height;
            }
            ));
        }

        /// <summary>
        /// Moves the label on the UI thread and repaints at once, since the calling thread sleeps
        /// between steps.
        /// </summary>
        private void PMDSet(Point p)
        {
            lnkPMD.Invoke(new Action(() =>
                {
                    lnkPMD.Location = p;
                    lnkPMD.Refresh();
                }));
        }

        /// <summary>
        /// Endless marquee loop on its own thread: each message rises one pixel every 5 ms from
        /// below the strip to its vertical centre, holds 3 s (longer while PausePMD is set), then
        /// rises until fully above the top. With strip and label both 41 high, the centre is 0: 41
        /// steps in, 41 out.
        /// </summary>
        private void PMDSlide()
        {
            int iLst = 0;
            while (!Exit)
            {
                try
                {
                    SortedList<string, string> PMD = Pmd.PMD;
                    if (PMD == null || PMD.Count == 0)
                    {
                        Thread.Sleep(1000);
                        continue;
                    }
                    // Wraps to the first message after the last one, and also when the list has
                    // shrunk.
                    if (iLst > PMD.Count - 1) iLst = 0;
                    lnkPMD.Invoke(new Action(() =>
                        {
                            // Invoke waits for this lambda, so the increment is done before iLst
                            // is read again.
                            lnkPMD.Text = PMD.Values[iLst++];
                        }));
                    PMDSet(new Point(0, pnlPMD.Height));
                    while (lnkPMD.Location.Y > (pnlPMD.Height - lnkPMD.Height) / 2)
                    {
                        PMDSet(lnkPMD.Location - Height1);
                        Thread.Sleep(5);
                    }
                    Thread.Sleep(3000);
                    while (PausePMD) Thread.Sleep(1000);
                    while (lnkPMD.Location.Y > -lnkPMD.Height)
                    {
                        PMDSet(lnkPMD.Location - Height1);
                        Thread.Sleep(5);
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        private void lnkBi_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            using (var frm = new frmPopup(this, "admin/pointHist.aspx")) frm.ShowDialog();
        }

        private void lnkWe_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            using (var frm = new frmPopup(this, "do.aspx?action=get_cfg&fld=about") { Width = 500, Height = 400, Text = lnkWe.Text }) frm.ShowDialog();
        }

        /// <summary>
        /// Cancels any new window the right-hand pane tries to open.
        /// </summary>
        private void webRight_NewWindow(object sender, CancelEventArgs e)
        {
            e.Cancel = true;
        }

        private void ShowErr(bool b)
        {
            Invoke(new Action(() =>
                {
                    lblErr.Visible = b;
                }));
        }

        /// <summary>
        /// True while a poll thread runs; ticks arriving meanwhile are skipped so polls never
        /// overlap.
        /// </summary>
        private bool Busy = false;
        /// <summary>
        /// Set by mouse enter and cleared by mouse leave on the marquee label; holds a centred
        /// message in place.
        /// </summary>
        private bool PausePMD = false;

        private void timerPMD_Tick(object sender, EventArgs e)
        {
            if (Busy) return;
            Busy = true;
            new Thread(new ThreadStart(delegate
                {
                    try
                    {
                        if (!Exit) Pmd.Get();
                        if (!Exit && Latest.Get())
                        {
                            PopNewThread();
                        }
                        ShowErr(false);
                    }
                    catch (Exception)
                    {
                        // The red dot shows after any exception from Pmd.Get, Latest.Get or the
                        // popup, and clears on the next successful poll.
                        ShowErr(true);
                    }
                    finally
                    {
                        Busy = false;
                    }
                })).Start();
        }

        private void frmMain_Shown(object sender, EventArgs e)
        {
            timerPMD_Tick(null, null);
            new Thread(new ThreadStart(PMDSlide)).Start();
            // Replaces the designer's 15000 ms with chkSec seconds, e.g. 30 gives 30000 ms; the
            // first poll has already run above.
            timerPMD.Interval = loginResult.chkSec * 1000;
            timerPMD.Enabled = true;
        }

        private void pnlPMD_Resize(object sender, EventArgs e)
        {
            // Leaves room for btnHide plus 22 px, where lblErr sits.
            lnkPMD.Width = pnlPMD.Width - btnHide.Width - 22;
        }

        private void btnHide_Click(object sender, EventArgs e)
        {
            // Toggles the right-hand account panel; the button shows ">" while it is visible and
            // "<" while hidden.
            bool b = tableLayoutPanel1.Visible = !tableLayoutPanel1.Visible;
            btnHide.Text = b ? ">" : "<";
        }

        private void lnkConfig_Click(object sender, EventArgs e)
        {
            using (var frm = new frmConfig()) frm.ShowDialog();
        }

        private void notifyIcon1_Click(object sender, EventArgs e)
        {
            // Hiding the icon again means it shows only while the window is hidden.
            notifyIcon1.Visible = false;
            Visible = true;
        }

        private void lnkUpgrade_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            using (var frm = new frmUpgrade()) frm.ShowDialog();
        }

        private void lnkSupply_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            using (var frm = new frmSupply()) frm.ShowDialog();
        }

        private void lnkPMD_MouseEnter(object sender, EventArgs e)
        {
            PausePMD = true;
        }

        private void lnkPMD_MouseLeave(object sender, EventArgs e)
        {
            PausePMD = false;
        }
    }
}
