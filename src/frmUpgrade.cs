using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace torvovex
{
    public partial class frmUpgrade : Form
    {
        // The account types in the order lstTypes lists them.
        private List<string> types = new List<string>();

        public frmUpgrade()
        {
            InitializeComponent();
            string s;
            if (!Web.Request("get_types", out s))
            {
                MessageBox.Show(s, Text);
                return;
            }
            // The reply is NUL-separated: alternating account types and their prices in gold.
            string[] sz = s.Split('\0');
            for (int i = 0; i + 1 < sz.Length; i += 2)
            {
                types.Add(sz[i]);
                lstTypes.Items.Add(string.Format("{0}（{1}金币）", sz[i], sz[i + 1]));
            }
        }

        private void btnUpgrade_Click(object sender, EventArgs e)
        {
            if (lstTypes.SelectedIndex < 0) return;
            string s;
            bool ok = Web.Request("upgrade", out s, "type", types[lstTypes.SelectedIndex]);
            MessageBox.Show(s, Text);
            // The main window shows the coins left after the upgrade.
            if (ok) frmMain.Me.SetBi();
        }
    }
}
