/*
 * Runs a typing practice screen. The kind chosen in cmbPassageType picks what Framework.GetItems
 * reads, LoadPassages lists those passages, and selecting one shows its text read-only in
 * txtSource. The first accepted key in txtTyping starts a one-second timer; Submit stops it,
 * CalculateResult writes the figures into static fields of Constants, and frmShowResults is shown
 * before ResetPractice clears the attempt. For customized passages, New and Edit make txtSource
 * writable, Save stores it through Framework and reloads the list, and Delete removes the selected
 * passage. The mock test button copies the candidate details into Constants before opening
 * frmMockTest.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace SolreNex
{
    public partial class frmMainForm : Form
    {
        // Class level variable declaration
        int intTotalSeconds;
        /// <summary>
        /// Set by the first accepted key and cleared by ResetPractice, so later keys do not restart
        /// the clock.
        /// </summary>
        bool typingStarted = false;
        /// <summary>
        /// Tells btnSave_Click whether to add a passage (true after New) or update the selected
        /// one.
        /// </summary>
        bool isNewPassage = false;

        public frmMainForm()
        {
            InitializeComponent();

            // Each Value is the kind key that SelectedKind returns to Framework.GetItems and
            // compares with Constants.Customized.
            cmbPassageType.Items.Add(new ComboboxItem { Text = "English Passages", Value = Constants.EnglishPassage });
            cmbPassageType.Items.Add(new ComboboxItem { Text = "English Lessons", Value = Constants.EnglishLesson });
            cmbPassageType.Items.Add(new ComboboxItem { Text = "Marathi Passages", Value = Constants.MarathiPassage });
            cmbPassageType.Items.Add(new ComboboxItem { Text = "Marathi Lessons", Value = Constants.MarathiLesson });
            cmbPassageType.Items.Add(new ComboboxItem { Text = "Customized Passages", Value = Constants.Customized });

            cmbCategory.Items.Add(Constants.mockOpenCategory);
            cmbCategory.Items.Add(Constants.mockReservedCategory);
            cmbLanguage.Items.Add(Constants.mockLanguageEnglish);
            cmbLanguage.Items.Add(Constants.mockLanguageMarathi);
        }

        private void frmMainForm_Load(object sender, EventArgs e)
        {
            // Setting the index raises cmbPassageType_SelectedIndexChanged, which fills the
            // passage list for the first kind.
            cmbPassageType.SelectedIndex = 0;
        }

        private string SelectedKind()
        {
            // Needs a selected kind; the list holds only ComboboxItem objects, so the cast holds.
            return ((ComboboxItem)cmbPassageType.SelectedItem).Value;
        }

        private void cmbPassageType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The buttons that change passages are shown for the customized passages alone
            bool isCustomized = SelectedKind() == Constants.Customized;
            btnNew.Visible = isCustomized;
            btnEdit.Visible = isCustomized;
            btnSave.Visible = isCustomized;
            btnDelete.Visible = isCustomized;
            btnCancel.Visible = isCustomized;

            // An empty srno matches no passage, so the first one is shown.
            LoadPassages("");
        }

        /// <summary>
        /// Fills the passage list from the chosen kind's table and shows the passage whose srno
        /// is given, or the first one.
        /// </summary>
        private void LoadPassages(string srnoToShow)
        {
            Framework objTyping = new Framework();
            DataTable dt = objTyping.GetItems(SelectedKind());

            cmbPassages.Items.Clear();
            foreach (DataRow dr in dt.Rows)
            {
                // Column 0 is the srno, used for both label and value: a row with srno 3 lists as
                // "Passage 3" with Value "3".
                cmbPassages.Items.Add(new ComboboxItem { Text = "Passage " + dr[0].ToString(), Value = dr[0].ToString() });
            }

            ComboboxItem itemToShow = cmbPassages.Items.Cast<ComboboxItem>().FirstOrDefault(item => item.Value == srnoToShow);
            // Changing the selection raises cmbPassages_SelectedIndexChanged, which shows the
            // text; with an empty list the handler is called directly so the box is cleared and
            // practice reset.
            if (itemToShow != null)
                cmbPassages.SelectedItem = itemToShow;
            else if (cmbPassages.Items.Count > 0)
                cmbPassages.SelectedIndex = 0;
            else
                cmbPassages_SelectedIndexChanged(cmbPassages, EventArgs.Empty);
        }

        private void cmbPassages_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Switching passage drops any typing attempt and leaves any unsaved edit.
            ResetPractice();
            isNewPassage = false;
            txtSource.ReadOnly = true;

            ComboboxItem item = cmbPassages.SelectedItem as ComboboxItem;
            if (item == null)
            {
                txtSource.Text = "";
                return;
            }

            Framework objTyping = new Framework();
            DataTable dt = objTyping.GetItems(SelectedKind(), Convert.ToInt32(item.Value));
            // Column 1 of the first returned row holds the passage text.
            txtSource.Text = dt.Rows[0][1].ToString();
        }

        private void txtTyping_KeyDown(object sender, KeyEventArgs e)
        {
            // Nothing to practise on while no passage is shown or it is being edited
            if (txtSource.Text.Trim() == "" || !txtSource.ReadOnly)
            {
                // Setting both flags keeps the key from reaching txtTyping at all.
                e.Handled = true;
                e.SuppressKeyPress = true;
                return;
            }

            // The first key starts the clock
            if (!typingStarted)
            {
                typingStarted = true;
                intTotalSeconds = 0;
                // With a 1000 ms interval each tick adds one second, so the count is in whole
                // seconds and a part second is dropped.
                timerPractice.Interval = 1000;
                timerPractice.Start();
                btnSubmit.Enabled = true;
            }
        }

        private void timerPractice_Tick(object sender, EventArgs e)
        {
            intTotalSeconds = intTotalSeconds + 1;
        }

        private void btnSubmit_Click(object sender, EventArgs e)
        {
            timerPractice.Stop();
            CalculateResult();

            frmShowResults objResults = new frmShowResults();
            // Shown modally, so ResetPractice runs only after the results window closes, by which
            // time it has read the Constants figures.
            objResults.ShowDialog(this);

            ResetPractice();
        }

        /// <summary>
        /// Compares each typed word with the source word at the same position and fills the
        /// figures that frmShowResults shows.
        /// </summary>
        private void CalculateResult()
        {
            // For example 95 seconds reads as "1 minute(s) 35 second(s) ".
            TimeSpan t = TimeSpan.FromSeconds(intTotalSeconds);

            if (intTotalSeconds > 0)
                Constants.TimeTaken = t.Minutes.ToString() + " minute(s) " + t.Seconds.ToString() + " second(s) ";
            else
                Constants.TimeTaken = "Less than a second! ";

            // Words are compared by position after splitting on single spaces: source "a b c"
            // typed as "a c" gives one correct word, since a missed word shifts every later one.
            string[] sourceWordList = txtSource.Text.Trim().Split(' ');
            string[] typedWordList = txtTyping.Text.Trim().Split(' ');

            int numberOfCorrectWords = 0;
            for (int i = 0; i < typedWordList.Length && i < sourceWordList.Length; i++)
            {
                if (typedWordList[i] == sourceWordList[i])
                    numberOfCorrectWords++;
            }

            decimal decCPM = 0;
            decimal decWPM = 0;
            if (intTotalSeconds > 0)
            {
                // Every typed character counts, spaces included, scaled to a minute; five
                // characters make a word. For example 300 characters in 120 seconds gives 150 per
                // minute and 30 words per minute.
                decCPM = (decimal)txtTyping.Text.Length * 60 / intTotalSeconds;
                decWPM = decCPM / 5;
            }

            Constants.TotalKeystrokes = txtTyping.Text.Length.ToString();
            Constants.NumberOfWordsTyped = typedWordList.Length.ToString();
            Constants.CorrectWords = numberOfCorrectWords.ToString();
            // Typed words past the end of the source count as incorrect.
            Constants.InCorrectWords = (typedWordList.Length - numberOfCorrectWords).ToString();
            // The divisor is never zero, because Split returns at least one element even for empty
            // text.
            Constants.AccuracyPercentage = Math.Round((decimal)numberOfCorrectWords * 100 / typedWordList.Length, 2).ToString();
            Constants.KeyStrokesPerMinute = Math.Round(decCPM, 0).ToString();
            Constants.WordsPerMinute = Math.Round(decWPM, 0).ToString();
        }

        // Clears the typing box for another try
        private void ResetPractice()
        {
            timerPractice.Stop();
            typingStarted = false;
            intTotalSeconds = 0;
            btnSubmit.Enabled = false;
            txtTyping.Text = "";
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            ResetPractice();
            isNewPassage = true;
            txtSource.Text = "";
            // A writable txtSource also makes txtTyping_KeyDown refuse keys until the passage is
            // saved or cancelled.
            txtSource.ReadOnly = false;
            txtSource.Focus();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (cmbPassages.SelectedItem == null)
                return;

            ResetPractice();
            isNewPassage = false;
            txtSource.ReadOnly = false;
            txtSource.Focus();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Save works only after New or Edit
            if (txtSource.ReadOnly)
                return;

            if (txtSource.Text.Trim() == "")
            {
                CMessage.Show(this, Constants.msgMissingInformation, Constants.msgHeadingWarning);
                return;
            }

            Framework objTyping = new Framework();
            if (isNewPassage)
            {
                objTyping.UpdateSingleRow(0, txtSource.Text.Trim(), true);
                // The new passage has the highest srno, so it is the last one listed
                LoadPassages("");
                // Selecting the last item raises the selection handler, which shows the saved text
                // read-only.
                cmbPassages.SelectedIndex = cmbPassages.Items.Count - 1;
            }
            else
            {
                string srno = ((ComboboxItem)cmbPassages.SelectedItem).Value;
                objTyping.UpdateSingleRow(Convert.ToInt32(srno), txtSource.Text.Trim());
                // Reselecting the same srno shows the stored text read-only again.
                LoadPassages(srno);
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            ComboboxItem item = cmbPassages.SelectedItem as ComboboxItem;
            if (item == null)
                return;

            // Only a Yes answer deletes the passage.
            if (CMessage.Show(this, "Are you sure you want to delete " + item.Text + "?", Constants.msgHeadingConfirm, Constants.showDialogBox) == DialogResult.Yes)
            {
                Framework objTyping = new Framework();
                objTyping.DeleteSingleRow(Convert.ToInt32(item.Value));
                // The list reloads and shows the first remaining passage, or an empty box.
                LoadPassages("");
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Shows the passage as stored, read-only
            cmbPassages_SelectedIndexChanged(sender, e);
        }

        private void btnMockTest_Click(object sender, EventArgs e)
        {
            // All four fields must be filled before the test can start.
            if (txtLoginID.Text.Trim() == "" || txtCandidateName.Text.Trim() == "" ||
                cmbCategory.SelectedItem == null || cmbLanguage.SelectedItem == null)
            {
                CMessage.Show(this, Constants.msgMissingInformation, Constants.msgHeadingWarning);
                return;
            }

            // frmMockTest is built without arguments, so these static fields carry the candidate
            // details to it.
            Constants.mockExamID = txtLoginID.Text.Trim();
            Constants.mockExamCandidateName = txtCandidateName.Text.Trim();
            Constants.mockCandidateCategory = cmbCategory.SelectedItem.ToString();
            Constants.mockExamLanguage = cmbLanguage.SelectedItem.ToString();

            frmMockTest objMockTest = new frmMockTest();
            objMockTest.ShowDialog(this);
        }
    }
}
