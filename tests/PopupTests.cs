/*
 * Checks the Latest queue of newly published threads and stock picks, the popups that frmMain
 * opens from it, and the sound list. Each test first resets Latest so that its next poll counts as
 * the first one, and then publishes one thread and one stock pick on the server. The popups are
 * found among the open forms by the start of their page URL.
 */
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static torvovex.Tests.Stand;

namespace torvovex.Tests
{
    public class PopupTests
    {
        /// <summary>
        /// Signs in anew, as after a start: the next poll is the first.
        /// </summary>
        static void FirstPoll()
        {
            SignIn();
            // Setting lastThread to -1 makes the next Get a first poll again; draining Next then
            // empties the queue, and Get returns false while nothing new has been published.
            typeof(Latest).GetField("lastThread", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, -1);
            while (Latest.Next() != "") { }
            Assert.False(Latest.Get());
        }

        static void Publish()
        {
            // Adds a thread with id 4 on board T and a stock pick with id 3 of type J at the head
            // of the server lists.
            Edit("\"threads\": [", "\"threads\": [{\"id\": 4, \"lm\": \"T\", \"time\": \"\", \"title\": \"新帖\", \"body\": \"\"},");
            Edit("\"stocks\": [", "\"stocks\": [{\"id\": 3, \"type\": \"J\", \"time\": \"\", \"name\": \"新股\", \"body\": \"\"},");
        }

        static frmPopup Popup(string page)
        {
            // The match stops at &sid=, so the session id does not matter.
            return Application.OpenForms.OfType<frmPopup>().FirstOrDefault(p => UrlOf(p, "web").StartsWith(Url + page + "&sid="));
        }

        [Fact]
        public void LatestQueuesWhatIsPublishedAfterTheFirstPollOnce()
        {
            FirstPoll();
            Assert.Equal("", Latest.Next());
            Publish();
            Assert.True(Latest.Get());
            // Each new item is queued once: the thread comes out as 4 and the stock pick as S3,
            // then the queue is empty and a repeat Get finds nothing new.
            Assert.Equal(2, Latest.Count);
            Assert.Equal("4", Latest.Next());
            Assert.Equal("S3", Latest.Next());
            Assert.Equal("", Latest.Next());
            Assert.False(Latest.Get());
        }

        [Fact]
        public void NewPostsPopUpInTurnWithTheChosenSoundAndCloseThemselves()
        {
            FirstPoll();
            var frm = new frmMain(SignIn());
            // Reading Handle makes the main window's handle exist before any popup is opened from
            // it.
            Assert.NotEqual(System.IntPtr.Zero, frm.Handle);
            Publish();
            Assert.True(Latest.Get());
            // The test host has no music folder (see LendMusic): a chosen sound is played as it is,
            // with no look there for another.
            Settings.Default.PopSound = "ding.wav";
            // An AutoClose of 1 makes each popup close itself soon enough for the waits below.
            Settings.Default.AutoClose = 1;
            Call(frm, "PopNewThread");
            var post = Popup("ThreadEdit.aspx?ro=1&id=4");
            var r = Screen.PrimaryScreen.WorkingArea;
            // The popup sits at the bottom right of the working area: in a 1920×1040 area it is
            // placed at 1620, 680 with a size of 300×360.
            Assert.Equal(new Rectangle(r.Width - 300, r.Height - 360, 300, 360), post.Bounds);
            frmPopup pick = null;
            // The stock popup appears only after the thread popup has closed itself, so the two
            // show in turn.
            Pump(5000, () => (pick = Popup("StockHist2.aspx?id=3")) != null);
            Assert.NotNull(pick);
            Assert.True(post.IsDisposed);
            Pump(5000, () => pick.IsDisposed);
            Assert.True(pick.IsDisposed);
        }

        [Fact]
        public void GetMusicGivesThePlainFileNames()
        {
            using (LendMusic())
            {
                string[] musics = frmConfig.GetMusic();
                Assert.Equal(new[] { "ding.wav" }, musics);
                // The name holds no backslash, so LastIndexOf gives -1 and Substring(0) returns
                // the whole name.
                Assert.Equal("ding.wav", musics[0].Substring(musics[0].LastIndexOf('\\') + 1));
            }
        }
    }
}
