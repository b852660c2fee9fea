using System;
using System.Windows.Forms;

namespace torvovex
{
    /// <summary>
    /// Shows one page of the server, with owner as the page's script object.
    /// </summary>
    public partial class frmPopup : Form
    {
        public frmPopup(Form owner, string page, int autoClose = 0)
        {
            InitializeComponent();
            Web.Nav(owner, web, page);
            // Above 0, the pop-up closes itself after that many seconds.
            if (autoClose > 0)
            {
                timerClose.Interval = autoClose * 1000;
                timerClose.Enabled = true;
            }
        }

        private void timerClose_Tick(object sender, EventArgs e)
        {
            timerClose.Enabled = false;
            Close();
        }
    }
}
