/*
 * Drives the settings, upgrade and supply dialogs through their private controls and click
 * handlers, and checks what each one stores, shows or sends back.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static torvovex.Tests.Stand;

namespace torvovex.Tests
{
    public class DialogTests
    {
        [Fact]
        public void ConfigSavesCloseModeSoundAndAutoClose()
        {
            // LendMusic provides a music folder holding ding.wav for the using block, so the sound
            // list has that name to select.
            using (LendMusic())
            using (var frm = new frmConfig())
            {
                Get<ComboBox>(frm, "cboClose").SelectedIndex = 2;
                Get<ComboBox>(frm, "cboSound").SelectedItem = "ding.wav";
                Get<NumericUpDown>(frm, "numAutoClose").Value = 5;
                Click(frm, "btnOK_Click");
            }
            // A new Settings object is used rather than Settings.Default, so the checked values
            // are the saved ones and not just those held in memory.
            var disk = new Settings();
            Assert.Equal(2, disk.CloseMode);
            Assert.Equal("ding.wav", disk.PopSound);
            Assert.Equal(5, disk.AutoClose);
            // Settings.Default is shared by all tests, so CloseMode goes back to 0, the ask
            // choice.
            Settings.Default.CloseMode = 0;
        }

        [Fact]
        public void UpgradeIsRefusedWithoutGoldAndPaysWithIt()
        {
            var main = new frmMain(SignIn());
            using (var frm = new frmUpgrade())
            {
                var types = Get<ListBox>(frm, "lstTypes");
                Assert.Equal(new object[] { "黄金会员（500金币）", "白金会员（1000金币）" }, types.Items.Cast<object>());
                types.SelectedIndex = 0;
                // The first list entry costs 500 gold; with 120 gold the upgrade is refused and
                // the coin line stays unchanged.
                Assert.StartsWith("金币不足", Message(() => Click(frm, "btnUpgrade_Click")));
                Assert.Equal("金币120，银币300", Get<LinkLabel>(main, "lnkBi").Text);
                // With gold raised to 1200 the upgrade goes through, and the link shows 1200 − 500
                // = 700 gold.
                Edit("\"gold\": 120", "\"gold\": 1200");
                Assert.StartsWith("升级成功", Message(() => Click(frm, "btnUpgrade_Click")));
                Assert.Equal("金币700，银币300", Get<LinkLabel>(main, "lnkBi").Text);
            }
        }

        [Fact]
        public void SupplyIsRefusedWithAnEmptyFieldAndSentWhenFull()
        {
            SignIn();
            using (var frm = new frmSupply())
            {
                Get<TextBox>(frm, "txtName").Text = "张三";
                Get<TextBox>(frm, "txtMobile").Text = "13800000000";
                // The refusal leaves the form open, so the second click, with QQ filled in, is
                // handled by the same form.
                Assert.Equal("请填写QQ", Message(() => Click(frm, "btnSubmit_Click")));
                Get<TextBox>(frm, "txtQQ").Text = "12345";
                Assert.Equal("资料已保存", Message(() => Click(frm, "btnSubmit_Click")));
            }
        }
    }
}
