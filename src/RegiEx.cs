/*
 * Decides at startup whether a registered license is still usable, using values under the HKCU
 * subkey named by SolreNexRegKeyParent. It computes whole days since the stored registration date
 * and rejects a clock that seems set back. It then records today's date and expires the install
 * after the allowed days by deleting the subkey. Last comes the server version check in Constants.
 * debugString tracks the last completed step, so any exception message names where it failed.
 */
using Microsoft.Win32;
using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;

namespace SolreNex
{
    public class RegiEx
    {
        public bool IsLicenseRegistered()
        {
            // Stays "0" until the user-count read succeeds, so a missing value shows as code 0.
            string debugString = "0";
            string strTodayDate = "";
            try
            {
                RegistryKey rk = null;
                // Opened writable because the day count and last-used date are written back below.
                rk = Registry.CurrentUser.OpenSubKey(Constants.SolreNexRegKeyParent, true);

                // A missing subkey returns false without flags, which sends Program to the
                // registration path.
                if (rk != null)
                {
                    // GetValue returns null when the value is absent, so ToString throws and the
                    // catch flags a forced exit.
                    Program.NoOfNewUsers = Convert.ToInt32(rk.GetValue(Constants.SolreNexRegKey).ToString());
                    System.Globalization.CultureInfo info = System.Threading.Thread.CurrentThread.CurrentCulture;
                    debugString = "1";
                    // Convert.ToInt32 of a missing value gives 0, so a first check has no earlier
                    // count to compare with.
                    int intOldODBC = Convert.ToInt32(rk.GetValue(Constants.SolreNexRegKeyNoOfDaysUsed));
                    debugString = "2";
                    string strLastUsed = Convert.ToString(rk.GetValue(Constants.SolreNexRegKeyLastUsedDate));
                    debugString = "3";
                    string strRegisteredDate = Convert.ToString(rk.GetValue(Constants.SolreNexRegKeyRegisteredDate));
                    debugString = "4";

                    // Formatting and parsing back with the same format and culture drops the time
                    // of day. Whole days are then counted from midnight.
                    strTodayDate = DateTime.Now.ToString("MM/dd/yyyy");
                    debugString = "5";
                    DateTime dTodayDate = DateTime.ParseExact(strTodayDate, "MM/dd/yyyy", info); ;
                    debugString = "6";
                    // A stored date in another format throws here, and the error shows code 6.
                    DateTime dLastUsedDate = DateTime.ParseExact(strLastUsed, "MM/dd/yyyy", info);
                    debugString = "7";
                    DateTime RegisteredDate = DateTime.ParseExact(strRegisteredDate, "MM/dd/yyyy", info);
                    debugString = "8";

                    TimeSpan DateDiff = dTodayDate - RegisteredDate;
                    debugString = "9";
                    // For example, a registration 200 days ago gives 200.
                    int iODBC = DateDiff.Days;

                    // For example, a stored count of 50 and today's 45 mean the clock is earlier
                    // than at a previous run, so startup stops.
                    if (iODBC < intOldODBC)
                    {
                        MessageBox.Show(Constants.msgDateValidationFail);
                        Constants.boolForcedExit = true;
                        return false;
                    }
                    // Saved before the expiry test, so the rollback check on the next launch
                    // compares against today's count.
                    rk.SetValue(Constants.SolreNexRegKeyNoOfDaysUsed, iODBC.ToString());
                    rk.SetValue(Constants.SolreNexRegKeyLastUsedDate, strTodayDate);

                    if (iODBC > Constants.softwareValidDays)
                    {
                        // Removes every value under the subkey, including the user count, so the
                        // next launch finds no subkey and goes to registration.
                        Microsoft.Win32.Registry.CurrentUser.DeleteSubKeyTree(Constants.SolreNexRegKeyParent);
                        ModifyRegistry rg = new ModifyRegistry();
                        int usedMins = rg.ReadInt(Constants.RegKeyTrialMins);
                        // Writes 0 through ModifyRegistry under the trial-minutes name. The value
                        // read just above is not used afterward.
                        rg.Write(Constants.RegKeyTrialMins, 0);
                        MessageBox.Show(Constants.msgRegValidPeriodExpired);
                        return false;
                    }

                    // Runs on every registered launch. Without a server answer it returns true
                    // only when a "Y" is already cached.
                    if (!Constants.ValidateCurrentVersion(Constants.VersionValidText))
                    {
                        MessageBox.Show("[WRN001] This version is no longer in use, please contact Software Provider");
                        if (Application.MessageLoop)
                            Application.Exit();
                        else
                            Environment.Exit(1);
                        return false;
                    }

                    return true;
                }
                else
                {
                    return false;
                }

            }
            catch (Exception ex)
            {
                // Any failure, whether a missing value, an unparsable date or a registry error,
                // ends startup without showing the registration form.
                Constants.boolForcedExit = true;
                MessageBox.Show(ex.Message + " [ERROR000" + debugString + "]");
                return false;
            }
        }
    }
}
