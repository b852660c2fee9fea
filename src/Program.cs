/*
 * Shows the login dialog modally and disposes it, then runs the main window as the application's
 * main form with the sign-in result that dialog produced.
 */
using System;
using System.Windows.Forms;

namespace torvovex
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            LoginResult loginResult;
            using (var frm = new frmLogin())
            {
                // Closing the login window without signing in ends the program.
                if (frm.ShowDialog() != DialogResult.OK) return;
                loginResult = frm.Result;
            }
            Application.Run(new frmMain(loginResult));
        }
    }
}
