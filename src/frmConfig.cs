/*
 * Edits the saved settings for main-window closing, pop-up sound and pop-up auto-close time: the
 * constructor fills the controls from Settings.Default, and OK writes them back and saves.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace torvovex
{
    public partial class frmConfig : Form
    {
        public frmConfig()
        {
            InitializeComponent();
            // CloseMode is used as the list index, so its values follow the item order: 0 ask, 1
            // minimize to tray, 2 exit.
            cboClose.SelectedIndex = Settings.Default.CloseMode;
            cboSound.Items.AddRange(GetMusic());
            // A saved name that is not among the files leaves nothing selected, and OK then stores
            // an empty string.
            cboSound.SelectedItem = Settings.Default.PopSound;
            numAutoClose.Value = Settings.Default.AutoClose;
        }

        /// <summary>
        /// The .wav files of the music folder beside the exe, by plain file name, which is what
        /// Util.PlaySound takes.
        /// </summary>
        public static string[] GetMusic()
        {
            // Directory.GetFiles throws when the music folder is missing, so the dialog cannot be
            // built without it.
            return Array.ConvertAll(Directory.GetFiles(Path.Combine(Application.StartupPath, "music"), "*.wav"),
                Path.GetFileName);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Settings.Default.CloseMode = cboClose.SelectedIndex;
            Settings.Default.PopSound = (string)cboSound.SelectedItem ?? "";
            Settings.Default.AutoClose = (int)numAutoClose.Value;
            Util.SaveSetting();
            DialogResult = DialogResult.OK;
        }
    }
}
