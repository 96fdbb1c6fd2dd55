/*
 * Registers a licence by sending the trimmed serial key to the registration server and, only when
 * the reply is exactly "Y", writing the licence value, a zero day count and today's date as both
 * registered and last-used date under the current user's registry key. A blank key, a failed
 * download or any other reply shows a message, writes nothing and leaves the window open for
 * another try.
 */
using Microsoft.Win32;
using System;
using System.Net;
using System.Windows.Forms;

namespace SolreNex
{
    public partial class frmRegisterInfo : Form
    {
        public frmRegisterInfo()
        {
            InitializeComponent();
        }

        private void btnRegister_Click(object sender, EventArgs e)
        {
            // Trimming first makes a key of only spaces count as empty, so it is rejected before
            // any request is made.
            string serialKey = txtSerialKey.Text.Trim();

            if (serialKey == "")
            {
                CMessage.Show(this, Constants.msgRegEnterSerialKey, Constants.msgHeadingWarning);
                return;
            }

            string value = "";
            try
            {
                Constants.SetCursorToWait();
                WebClient myWebClient = new WebClient();
                // The call blocks until the reply arrives; any exception it throws, not only a
                // lost connection, lands in the catch below.
                value = myWebClient.DownloadString(Constants.RegServerURL + serialKey);
                Constants.SetCursorToDefault();
            }
            catch (Exception)//No internet or server down
            {
                // The cursor is reset on this path too, because the reset in the try block is
                // skipped when the download throws.
                Constants.SetCursorToDefault();
                CMessage.Show(this, Constants.msgRegConnectionError, Constants.msgHeadingError);
                return;
            }

            // The comparison is exact, so a reply such as "y" or "Y" followed by a newline counts
            // as a refusal.
            if (value == "Y")
            {
                // The values RegiEx.IsLicenseRegistered reads at the next start
                string strTodayDate = DateTime.Now.ToString("MM/dd/yyyy");
                // CreateSubKey opens the key if it already exists, so registering again overwrites
                // the four values.
                RegistryKey rk = Registry.CurrentUser.CreateSubKey(Constants.SolreNexRegKeyParent);
                rk.SetValue(Constants.SolreNexRegKey, Constants.intSingleUserLicenseValue);
                rk.SetValue(Constants.SolreNexRegKeyNoOfDaysUsed, "0");
                rk.SetValue(Constants.SolreNexRegKeyRegisteredDate, strTodayDate);
                rk.SetValue(Constants.SolreNexRegKeyLastUsedDate, strTodayDate);

                CMessage.Show(this, Constants.msgRegSuccess, Constants.msgHeadingSuccess);
                Close();
            }
            else
            {
                CMessage.Show(this, Constants.msgRegFAIL, Constants.msgHeadingError);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
