/*
 * Holds the shared constants: registry names, server URLs, limits, user messages and exam codes.
 * It also holds mutable static state that forms share, such as typing results, mock exam fields
 * and the startup flags that RegiEx and Program read. Its two version-check methods ask a server
 * whether a version text is allowed and store the answer as "Y" or "N" under an HKCU subkey. When
 * the request throws, they fall back to that stored answer.
 */
using System.Drawing;
using System.Net;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System;
using Microsoft.Win32;

namespace SolreNex
{
    static class Constants
    {
        public const string RegKey = "YRE2008SPRM";
        public const string RegKeyName = @"SOFTWARE\NCH System User";
        /// <summary>
        /// RegiEx passes this name to ModifyRegistry.ReadInt and Write, writing 0 when the
        /// installation period expires.
        /// </summary>
        public const string RegKeyTrialMins = "APPUSRPLN";

        public const string VersionValidText = "OPNHEMIR";

        /// <summary>
        /// Value names under the HKCU subkeys named below. RegiEx stores the date values as text in
        /// MM/dd/yyyy form and parses them back with that same format.
        /// </summary>
        public const string SolreNexRegKey = "NU";
        /// <summary>
        /// The subkey used by ValidateCurrentVersionBeforeRegistration, separate from the one
        /// RegiEx reads for a registered install.
        /// </summary>
        public const string SolreNexRegKeyParentBeforeReg = "WinEx";
        /// <summary>
        /// The subkey whose presence RegiEx treats as a registered install. Deleting it sends the
        /// next launch back to registration.
        /// </summary>
        public const string SolreNexRegKeyParent = "MozillaNetwork";
        public const string SolreNexRegKeyNoOfDaysUsed = "ODBC";
        public const string SolreNexRegKeyRegisteredDate = "Nodeone.js";
        public const string SolreNexRegKeyLastUsedDate = "Netscape.js";
        public const string SolreNexRegKeyVersionAllowed = "Users";


        /// <summary>
        /// Callers append the query value directly after the trailing "=", as the version checks
        /// below do with VersionCheckURL.
        /// </summary>
        public const string RegServerURL = "http://licensing.example/services/validatemtpt/SolreNexvalidate.asp?key=";

        public const string VersionCheckURL = "http://licensing.example/services/validatemtpt/validateversion.aspx?versionText=";

        public const string LoginServerURL = "http://licensing.example/services/validatemtpt/MTPTLoginValidation.asp?loginid=";

        public const int activationCode = 101011;
        public const int trialPeriodMinutes = 30;
        /// <summary>
        /// RegiEx compares this with whole days since the registration date using a strict
        /// greater-than. Day 180 still passes and day 181 expires.
        /// </summary>
        public const int softwareValidDays = 180;


        public const string msgRegSuccess = "Registration Successful !!";
        public const string msgRegFAIL = "You Have Entered Invalid Key OR Key Is Already Used";
        public const string msgRegValidationError = "Please Check User Inputs";
        public const string msgRegCheckInput = "Please Check Your Input";
        public const string msgRegConnectionError = "There Is Some Error Please Try Again \n\n(Tip: Check Your Internet Connection)";
        public const string msgRegTrialPeriodExpired = "Your Trial Period Has Expired";
        public const string msgRegCheckNetConn = "Please Check Internate Connection";
        public const string msgRegValidPeriodExpired = "Your Software Installation Period Has Expired\n\nPlease Contact Software Provider";
        public const string msgDateValidationFail = "Please check system date, it must be actual date\nCorrect the date and then restart this software";
        public const string msgRegEnterSerialKey = "Please Enter Serial Key...";
        public const string msgRegEnterName= "Please Enter Name...";
        public const string msgRegEnterContactNumber = "Please Enter Contact Number...";
        public const string msgRegEnterAddress = "Please Enter Address...";
        public const string msgRegEnterCity = "Please Enter City...";
        public const string msgRegEnterPinCode = "Please Enter Pin Code...";
        public const string msgRegEnterEmail = "Please Enter Email Address...";
        public const string msgRegEnterCenterName = "Please Enter Center Name...";

        public const string msgUserIsAlreadyCreated = "User with same ID is already created...";
        public const string msgUpdateRegistryError = "Error Code:3002";
        public const string msgHeadingWarning = "Warning";
        public const string msgHeadingError = "Error...";
        public const string msgHeadingSuccess = "Success...";
        public const string msgHeadingConfirm = "Confirm";
        public const string showDialogBox = "YN";
        public const string msgMissingInformation = "Missing information";
        public const string msgExamTimeIsFinished = "Exam time is finished...";
        public const string msgSelectAnswer = "Please Select Answer...";
        public const string msgSelectAnswerToFinishExam = "Please Select Answer And Then Click Finish...";
        public const string msgConfirmFinshExam = "Are you sure, you want to finish?";
        public const string EnterCorrectLoginDetails = "Please Enter Correct Login Details";

        /// <summary>
        /// License sizes as user counts: 1, 5 and 10.
        /// </summary>
        public const int intSingleUserLicenseValue = 1;
        public const int intFiveUserLicenseValue = 5;
        public const int intTenUserLicenseValue = 10;

        /// <summary>
        /// Two-letter codes, one each for English and Marathi passages and lessons, plus a
        /// customized option.
        /// </summary>
        public const string EnglishPassage = "ep";
        public const string EnglishLesson = "el";
        public const string MarathiPassage = "mp";
        public const string MarathiLesson = "ml";
        public const string Customized = "cm";


        /// <summary>
        /// Startup flags shared across the program. RegiEx sets boolForcedExit on a date rollback
        /// or an exception, and Program then skips the registration form.
        /// </summary>
        public static bool boolTrialPeriodExpired = false;
        public static bool boolForcedExit = false;
        public static bool ShowRegistrationForm = false;
        public static bool ShowLoginForm = false;
        /// <summary>
        /// Each font is created once when the type initializes and is shared by every user of the
        /// field. Disposing one would affect all later users.
        /// </summary>
        public static Font ArialUnicodeMS20 = new Font("Arial Unicode MS", 20, FontStyle.Regular, GraphicsUnit.Point);
        public static Font ArialUnicodeMS18 = new Font("Arial Unicode MS", 18, FontStyle.Regular, GraphicsUnit.Point);
        public static Font ArialUnicodeMS16 = new Font("Arial Unicode MS", 16, FontStyle.Regular, GraphicsUnit.Point);
        public static Font Calibri16 = new Font("Calibri", 16, FontStyle.Regular, GraphicsUnit.Point);
        public static Font Calibri18 = new Font("Calibri", 18, FontStyle.Regular, GraphicsUnit.Point);
        public static Font Calibri20 = new Font("Calibri", 20, FontStyle.Regular, GraphicsUnit.Point);

        /// <summary>
        /// Typing results are kept as display text, not numbers. All start empty until other code
        /// assigns them.
        /// </summary>
        public static string CorrectWords = "";
        public static string InCorrectWords = "";
        public static string AccuracyPercentage = "";
        public static string KeyStrokesPerMinute = "";
        public static string WordsPerMinute = "";
        public static string TimeTaken = "";
        public static string TotalKeystrokes = "";
        public static string NumberOfWordsTyped = "";
        public static bool isLoggedIn = false;

        /// <summary>
        /// Built once during static initialization and reused for every check, so the pattern is
        /// not recompiled per call.
        /// </summary>
        public static Regex validate_emailaddress = email_validation();
        private static Regex email_validation()
        {
            return new Regex(@"^(?!\.)(""([^""\r\\]|\\[""\r\\])*""|"
                  + @"([-a-z0-9!#$%&'*+/=?^_`{|}~]|(?<!\.)\.)*)(?<!\.)"
                  + @"@[a-z0-9][\w\.-]*[a-z0-9]\.[a-z][a-z\.]*[a-z]$", RegexOptions.IgnoreCase);
        }
        /// <summary>
        /// Day comes first and nothing is zero-padded, so day 5 of month 3 gives "5/3/" followed by
        /// the year. This differs from the MM/dd/yyyy form RegiEx stores.
        /// </summary>
        public static string currentDate()
        {
            return (DateTime.Now.Day.ToString() + "/" +
                    DateTime.Now.Month.ToString() + "/" +
                    DateTime.Now.Year.ToString());
        }

        /// <summary>
        /// This method puts the cursor to Wait state
        /// </summary>
        public static void SetCursorToWait()
        {
            Cursor.Current = Cursors.WaitCursor;
        }

        /// <summary>
        /// This method resets the cursor to Default state
        /// </summary>
        public static void SetCursorToDefault()
        {
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// This method will check the server if current version is allowed or not
        /// </summary>        
        public static bool ValidateCurrentVersionBeforeRegistration(string VersionText)
        {
            // Program calls this only when no registered install is found. The answer is cached
            // under the WinEx subkey.
            bool ret = false;
            SetCursorToWait();
            try
            {
                WebClient myWebClient = new WebClient();
                string getUrl = VersionCheckURL + VersionText;
                // DownloadString throws on network or HTTP failure, which sends control to the
                // catch block.
                string value = myWebClient.DownloadString(getUrl);

                // Only an exact "Y" counts as allowed. Any other body, including "y" or "Y" with
                // trailing whitespace, stores "N" and returns false.
                if (value == "Y")
                {
                    // CreateSubKey opens the subkey, creating it if absent, so the write works
                    // even on a first run.
                    Registry.CurrentUser.CreateSubKey(SolreNexRegKeyParentBeforeReg, RegistryKeyPermissionCheck.Default).SetValue(Constants.SolreNexRegKeyVersionAllowed, "Y");
                    ret = true;
                }
                else
                {
                    Registry.CurrentUser.CreateSubKey(SolreNexRegKeyParentBeforeReg, RegistryKeyPermissionCheck.Default).SetValue(Constants.SolreNexRegKeyVersionAllowed, "N");
                    ret = false;
                }
            }
            catch (Exception ex)//No internet or server down
            {
                // Only a cached "N" blocks here. A missing value converts to an empty string, so a
                // first run without a server answer is allowed.
                if (Convert.ToString(Registry.CurrentUser.CreateSubKey(SolreNexRegKeyParentBeforeReg, RegistryKeyPermissionCheck.Default).GetValue(Constants.SolreNexRegKeyVersionAllowed)) == "N")
                    ret = false;
                else
                    ret = true;
                SetCursorToDefault();
            }

            // Reached after both the try path and the catch path, so the cursor is reset either
            // way.
            SetCursorToDefault();
            return ret;
        }

        /// <summary>
        /// This method will check the server if current version is allowed or not
        /// </summary>        
        public static bool ValidateCurrentVersion(string VersionText)
        {
            // Same request as the method above, but the answer is cached under the subkey RegiEx
            // uses for registered installs.
            bool ret = false;
            SetCursorToWait();
            try
            {
                WebClient myWebClient = new WebClient();
                string getUrl = VersionCheckURL + VersionText;
                string value = myWebClient.DownloadString(getUrl);

                if (value == "Y")
                {
                    Registry.CurrentUser.CreateSubKey(SolreNexRegKeyParent, RegistryKeyPermissionCheck.Default).SetValue(Constants.SolreNexRegKeyVersionAllowed, "Y");
                    ret = true;
                }
                else
                {
                    Registry.CurrentUser.CreateSubKey(SolreNexRegKeyParent, RegistryKeyPermissionCheck.Default).SetValue(Constants.SolreNexRegKeyVersionAllowed, "N");
                    ret = false;
                }
            }
            catch (Exception ex)//No internet or server down
            {
                // Unlike the pre-registration check, only a cached "Y" allows. A missing or "N"
                // value returns false when the server cannot be reached.
                if (Convert.ToString(Registry.CurrentUser.CreateSubKey(SolreNexRegKeyParent, RegistryKeyPermissionCheck.Default).GetValue(Constants.SolreNexRegKeyVersionAllowed)) == "Y")
                    ret = true;
                else
                    ret = false;
                SetCursorToDefault();
            }

            SetCursorToDefault();
            return ret;
        }

        public const string mockOpenCategory = "Open Category";
        public const string mockReservedCategory = "Reserved Category";
        public const string mockLanguageMarathi = "Marathi";
        public const string mockLanguageEnglish = "English";
        public const string mockPass = "Pass";
        public const string mockFail = "Fail";
        public const string mockReportDirectory = "Reports";
        /// <summary>
        /// Passing thresholds in percent per candidate category: 93 for open and 90 for reserved.
        /// </summary>
        public const int mockOpenCategoryPassingPercentage = 93;
        public const int mockReservedCategoryPassingPercentage = 90;
        /// <summary>
        /// Fixed keystroke totals per language: 1500 for Marathi and 2000 for English.
        /// </summary>
        public const int mockMarathiKeystrokesTotal = 1500;
        public const int mockEnglishKeystrokesTotal = 2000;

        /// <summary>
        /// Mock exam state is shared as static strings across forms. All start empty and hold
        /// values as text.
        /// </summary>
        public static string mockExamID = "";
        public static string mockExamCandidateName = "";
        public static string mockCandidateCategory = "";
        public static string mockExamLanguage = "";
        public static string mockResult = "";
        public static string mockResultText = "";
        public static string mockResultCalcText = "";
        public static string mockHTMLFileName = "";
        public static string mockSourceText = "";
        public static string mockTypedText = "";
        public static string mockTypedCorrectWords = "";
        public static string mockTypedMissedWords = "";
        public static string mockTypedAddedWords = "";
        public static string mockTypedIncorrectWords = "";
        public static string mockCorrectWords = "";
        public static string mockCorrectWordsForEvaluation = "";
        public static string mockInCorrectWords = "";
        public static string mockMissedWords = "";
        public static string mockAddedWords = "";
        public static string mockAccuracyPercentage = "";
        public static string mockKeyStrokesPerMinute = "";
        public static string mockWordsPerMinute = "";
        public static string mockTimeTaken = "";
        public static string mockTotalKeystrokes = "";
        public static string mockTotalKeystrokesForEvaluation = "";
        public static string mockTotalRequiredKeystrokesToType = "";
        public static string mockTotalRequiredWordsToType = "";
        public static string mockNumberOfWordsTyped = "";
        public static string mockTotalWordsTypedForEvaluation = "";
    }
}
