/*
 * Entry point that chooses between the main form and the registration form. It first asks RegiEx
 * whether a license is registered, which can also set NoOfNewUsers and the forced-exit flag. A
 * registered install opens the main form maximized. Otherwise, unless a forced exit was flagged,
 * the server must allow the version before the registration form runs.
 */
using System;
using System.Windows.Forms;

namespace SolreNex
{
    static class Program
    {
        public static int UserID = 1;
        /// <summary>
        /// IsLicenseRegistered overwrites this from the registry before the check below reads it.
        /// </summary>
        public static int NoOfNewUsers = 1;
        /// <summary>
        /// These hold the running forms in static fields so other code can reach them.
        /// </summary>
        public static frmMainForm childForm1 = null;
        public static frmRegisterInfo ftr;

        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            RegiEx ec = new RegiEx();

            if (ec.IsLicenseRegistered())
            {
                // Any value other than 1 leaves Main without running a form, so the process ends.
                if (NoOfNewUsers == 1)
                {
                    Application.EnableVisualStyles();
                    Application.SetCompatibleTextRenderingDefault(false);
                    childForm1 = new frmMainForm();
                    childForm1.WindowState = FormWindowState.Maximized;
                    Application.Run(childForm1);
                }
            }
            else
            {
                // Set after a date rollback or an exception in IsLicenseRegistered. Those cases
                // end without offering registration.
                if (!Constants.boolForcedExit)
                {
                    if (!Constants.ValidateCurrentVersionBeforeRegistration(Constants.VersionValidText))
                    {
                        MessageBox.Show("[WRN002] This version is no longer in use, please contact Software Provider");
                        // No Application.Run has started here, so MessageLoop is false and
                        // Environment.Exit(1) ends the process before the registration form.
                        if (Application.MessageLoop)
                            Application.Exit();
                        else
                            Environment.Exit(1);
                    }
                    ftr = new frmRegisterInfo();
                    Application.Run(ftr);

                }
            }
             
        }
    }
}
