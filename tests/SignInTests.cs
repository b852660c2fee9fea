/*
 * Drives sign-in end to end and checks the settings persistence, raw server request and varint
 * reader that sign-in relies on. The tests share Settings.Default and the helpers from Stand, so a
 * test that changes ServerUrl sets it back to Url before finishing.
 */
using System;
using System.IO;
using System.Net;
using System.Windows.Forms;
using Xunit;
using static torvovex.Tests.Stand;

namespace torvovex.Tests
{
    public class SignInTests
    {
        [Fact]
        public void SignInSavesTheSettingsAndGivesTheAccount()
        {
            LoginResult r = SignIn();
            Assert.Equal("普通会员", r.memberType);
            Assert.Equal(120, r.gold);
            Assert.Equal(new DateTime(2099, 12, 31), r.dtDue);
            Assert.Null(r.dtLastLogin);
            Assert.Equal("demo", Settings.Default.Usr);
            Assert.Equal("123456", Settings.Default.Pwd);
        }

        [Fact]
        public void RefusedSignInShowsTheServersMessageAndStays()
        {
            // A successful sign-in runs first; then a new form given a wrong password must keep
            // Result null and DialogResult None, so the dialog stays open.
            SignIn();
            using (var frm = new frmLogin())
            {
                Get<TextBox>(frm, "txtPwd").Text = "wrong";
                Assert.Equal("用户名或密码错误", Message(() => Click(frm, "btnLogin_Click")));
                Assert.Null(frm.Result);
                Assert.Equal(DialogResult.None, frm.DialogResult);
            }
        }

        [Fact]
        public void SaveSettingKeepsThePasswordOnDiskOnlyWhenRemembered()
        {
            Settings.Default.Pwd = "secret";
            Settings.Default.SavePwd = false;
            // With SavePwd false, the in-memory password survives, but a fresh Settings, which
            // reads from disk, sees an empty one.
            Util.SaveSetting();
            Assert.Equal("secret", Settings.Default.Pwd);
            Assert.Equal("", new Settings().Pwd);
            Settings.Default.SavePwd = true;
            Util.SaveSetting();
            Assert.Equal("secret", new Settings().Pwd);
        }

        [Fact]
        public void SettingsOfAFirstStartReadBackAfterARestart()
        {
            // A first start: no settings file yet.
            foreach (string f in Directory.GetFiles(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "user.config", SearchOption.AllDirectories))
                if (f.Contains("torvovex.Tests")) File.Delete(f);
            // Deleting every user.config under local app data whose path contains torvovex.Tests
            // makes this a first start; saving only Usr must still let a fresh instance read
            // ServerUrl and CloseMode.
            var first = new Settings();
            first.Usr = "demo";
            first.Save();
            var next = new Settings();
            Assert.Equal("http://127.0.0.1:8087/", next.ServerUrl);
            Assert.Equal(0, next.CloseMode);
        }

        [Fact]
        public void RequestReturnsARefusalAndThrowsWhenTheServerIsGone()
        {
            string reply;
            Assert.False(Web.Request("no_such", out reply));
            Assert.Contains("no_such", reply);
            // The test expects nothing to be listening on port 1, so the connection fails and
            // Request throws instead of returning false.
            Settings.Default.ServerUrl = "http://127.0.0.1:1/";
            Assert.Throws<WebException>(() => Web.Request("get_bi", out reply));
            Settings.Default.ServerUrl = Url;
        }

        [Fact]
        public void Read7BitEncodedIntReadsUpToFiveBytes()
        {
            int i = 0;
            // 0x96 gives low bits 22 with the continuation bit set, and 0x01 adds 1 shl 7 = 128,
            // so the result is 150; the index stops at 2, leaving 0xff unread.
            Assert.Equal(150, Util.Read7BitEncodedInt(new byte[] { 0x96, 0x01, 0xff }, ref i));
            Assert.Equal(2, i);
            i = 0;
            Assert.Equal(int.MaxValue, Util.Read7BitEncodedInt(new byte[] { 0xff, 0xff, 0xff, 0xff, 0x07 }, ref i));
            i = 0;
            // All five leading bytes carry the continuation bit, going past the five-byte limit of
            // an int, so the reader throws.
            Assert.Throws<FormatException>(() => Util.Read7BitEncodedInt(new byte[] { 0x80, 0x80, 0x80, 0x80, 0x80, 0x01 }, ref i));
        }
    }
}
