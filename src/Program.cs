using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace PassCat
{
    static class Program
    {

        /// <summary>
        /// Execution Starting point
        /// <para>
        /// PassCat is a local desktop app for maintaining multiple sets of credentials.
        /// It can only be run as part of the CyvoTor desktop suite.
        /// </para>
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            
           
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // Is this app being started by the parent app?

            bool bFromParentApp = false;
            
            // The flag is matched exactly and may appear at any position among the arguments.
            foreach (string sArg in args)
            {
                if (sArg == "startingfromtheparentapp")
                {
	                bFromParentApp = true;
                }
            }

            // if started by the parent app, ask for user and PIN

            string sUsername, sPassword;

            // Cancelling the login dialog leaves the password empty, so the main window never
            // opens and the app exits.
            if (bFromParentApp)
            {
                // An unlicensed copy asks for a License Key first; Later goes on unlicensed.
                if (!GlobalFunctions.CheckThis(""))
                {
                    frmThis thisform = new frmThis();
                    using (thisform)
                    if (thisform.ShowDialog() == DialogResult.OK)
                    {
                        File.WriteAllText(Application.StartupPath + @"\cyvotorthis.dat", thisform.sIsIt);
                    }
                }

                sUsername = "";
                sPassword = "";
                AccountSelection(ref sUsername, ref sPassword);
            
                // A login that returns an empty password is treated the same as a cancelled one.
                if (sPassword.Length > 0)
                {
                    Application.Run(new frmPassCatMain(sUsername, sPassword));
                }
            }
            else
            {
                MessageBox.Show("This version of PassCat can only be run from CyvoTor.", "Password Catalog 2.0",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// App startup form
        /// </summary>
        private static void AccountSelection(ref string sUsername, ref string sPassword)
        {
            // The username and password are only overwritten when the dialog closes with OK;
            // otherwise the caller's values stay unchanged.
            frmAccountSelection loginform = new frmAccountSelection();

            using (loginform)
            if (loginform.ShowDialog() == DialogResult.OK)
            {
                sUsername = loginform.sRetAccountname;
                sPassword = loginform.sRetAccountpassword;
            }
        }
    }
}
