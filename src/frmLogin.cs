using System;
using System.Net;
using System.Windows.Forms;

namespace torvovex
{
    public partial class frmLogin : Form
    {
        /// <summary>
        /// The account, once the server has accepted the sign-in.
        /// </summary>
        public LoginResult Result;

        public frmLogin()
        {
            InitializeComponent();
            txtUsr.Text = Settings.Default.Usr;
            // The password is on disk only when it was remembered.
            txtPwd.Text = Settings.Default.Pwd;
            chkSavePwd.Checked = Settings.Default.SavePwd;
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            string machine = Util.GetMachine();
            if (machine == null) return;
            string reply;
            try
            {
                // A refusal shows the server's message and leaves the window open for another try.
                if (!Web.Request("login", out reply, "usr", txtUsr.Text, "pwd", txtPwd.Text, "machine", machine))
                {
                    MessageBox.Show(reply, Text);
                    return;
                }
            }
            catch (WebException ex)
            {
                MessageBox.Show("无法连接服务器：" + ex.Message, Text);
                return;
            }
            Settings.Default.Usr = txtUsr.Text;
            Settings.Default.Pwd = txtPwd.Text;
            Settings.Default.SavePwd = chkSavePwd.Checked;
            Util.SaveSetting();
            Result = new LoginResult(reply);
            DialogResult = DialogResult.OK;
        }
    }
}
