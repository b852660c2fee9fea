/*
 * Sends the name, mobile and QQ fields as the supply request, shows whatever text comes back, and
 * closes only when the request succeeds.
 */
using System;
using System.Windows.Forms;

namespace torvovex
{
    public partial class frmSupply : Form
    {
        public frmSupply()
        {
            InitializeComponent();
        }

        private void btnSubmit_Click(object sender, EventArgs e)
        {
            string s;
            bool ok = Web.Request("supply", out s, "name", txtName.Text, "mobile", txtMobile.Text, "qq", txtQQ.Text);
            MessageBox.Show(s, Text);
            if (ok) Close();
        }
    }
}
