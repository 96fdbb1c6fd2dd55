/*
 * Runs a timed typing test on one passage: the passage is loaded into txtSource, the candidate
 * types into txtTyping, and the first key press starts a one-second timer counting down from
 * 10:00. On each Space or Backspace the typed text is split on spaces and compared by index with
 * the passage, colouring the finished word green or red and highlighting the next one. Submit, the
 * countdown reaching 00:00, or finishing the last passage word calls TypingPracticeEnds. That
 * scores the text in CalculateAccuracy, stores the figures and word lists on Constants, shows the
 * marked-up typed text in a WebBrowser laid over the typing box and opens the result window.
 * Nothing sets IsExamOver back to false, so one form instance scores one run.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.Media;
using System.Net;


namespace SolreNex
{
    public partial class frmMockTest : Form
    {
        // Class level variable declaration
        private int intSourceWordCount;
        /// <summary>
        /// Word counts found by splitting on single spaces; an empty box still counts as one word,
        /// because Split returns one empty element.
        /// </summary>
        private int intTypedWordCount;
        string currentSourceWord = "";
        string currentTypedWord = "";
        Color foreColor = Color.Black;
        Color backColor = Color.White;
        int selIndex;
        bool typingStarted = false;
        /// <summary>
        /// Countdown shown as MM:SS; set to 10 and 0 on load and on cancel, and decremented by
        /// timerTimeLeft_Tick.
        /// </summary>
        int CurrentMinuteValue;
        int CurrentSecondValue;
        /// <summary>
        /// Seconds elapsed since the timer started, used for the time taken and for keystrokes per
        /// minute, and zeroed by ResetForm.
        /// </summary>
        int intTotalSeconds;
        bool isSubmitPressed;

        private const string ConstValSave = "Save";
        private const string ConstValNew = "New";
        private const string ConstValEdit = "Edit";
        private const string ConstValCancel = "Cancel";
        private const string ConstValDelete = "Delete";

        /// <summary>
        /// Set when scoring starts; once true, txtTyping_KeyDown returns before any word comparison
        /// and btnCancel_Click keeps the typing box read-only.
        /// </summary>
        bool IsExamOver = false;

        /// <summary>
        /// Zero means sourceWordList must be rebuilt on the next key press; otherwise it holds the
        /// passage word count minus one, so a one-word passage is rebuilt on every key.
        /// </summary>
        int totalWordsForTypingPractice = 0;

        string[] sourceWordList;
        string[] typedWordList;
        /// <summary>
        /// Start offset of each passage word, kept as strings and parsed with Convert.ToInt32 when
        /// used.
        /// </summary>
        string[] sourceWordStartPositions;

        /// <summary>
        /// Index of the typed word just finished and of the passage word to highlight next, set
        /// from the typed word count on Space or Backspace.
        /// </summary>
        int currentWordIndex;
        int nextWordIndex;

        /// <summary>
        /// The end field holds a word length, not an end offset, because it is passed on as the
        /// length for RichTextBox.Select.
        /// </summary>
        int currentWordStartPos;
        int currentWordEndPos;

        /// <summary>
        /// Keeps the last highlighted word so a Backspace can restore its colours before the
        /// highlight moves.
        /// </summary>
        int nextWordStartPos;
        int nextWordEndPos;
        /// <summary>
        /// Set by UpdateMissedWord and cleared after each pass of the scoring loop.
        /// </summary>
        bool FoundMissedWord = false;

        /// <summary>
        /// Totals built up during scoring; InCorrectWords counts missed, added and wrong words
        /// together, while MissedWords and AddedWords count only their own kind. None is reset,
        /// which matches the single scored run per form.
        /// </summary>
        int MissedWords = 0;
        int AddedWords = 0;
        int InCorrectWords = 0;

        /// <summary>
        /// Comma-separated lists of quoted words for each outcome, copied to Constants after
        /// scoring.
        /// </summary>
        string tmpCorrectWords = "";
        string tmpMissedWord = "";
        string tmpAddedWord = "";
        string tmpWrongTypedWord = "";
        public frmMockTest()
        {
            try
            {
                InitializeComponent();
                // Each of these events on the passage box sends focus straight back to txtTyping,
                // so keyboard input always lands in the typing box.
                txtSource.GotFocus += new EventHandler(OnFocus);
                txtSource.KeyDown += new KeyEventHandler(OnKeyDown);
                txtSource.MouseHover += new EventHandler(OnMouseHover);
            }
            catch (Exception)
            {
                // Any failure during setup is rethrown with a fixed coded message; the original
                // exception is not kept as the inner exception.
                throw new Exception("Error001:Error while accessing information\nContact support for more help");
            }
        }

        private void frmMockTest_FormClosed(object sender, FormClosedEventArgs e)
        {
            int noOfNewUsers = Program.NoOfNewUsers;
        }

        private void frmMockTest_Load(object sender, EventArgs e)
        {
            try
            {
                this.Text += " [Login ID = " + Constants.mockExamID + "]";
                lblCandidateName.Text = "Candidate Name: " + Constants.mockExamCandidateName.ToUpper();

                lblTimeLeft.Text = "Time Selected:";

                LoadItems();
                // The test always runs for ten minutes, shown as 10:00 until the first key press
                // starts the countdown.
                CurrentMinuteValue = 10;
                CurrentSecondValue = 0;
                lblMinutes.Text = CurrentMinuteValue.ToString().PadLeft(2, '0') + ":" + CurrentSecondValue.ToString().PadLeft(2, '0');
                intSourceWordCount = txtSource.Text.Split(' ').Count();
                intTypedWordCount = txtTyping.Text.Split(' ').Count();
            }
            catch (Exception)
            {
                throw new Exception("Error003: Error while accessing information\nContact support for more help");
            }
        }

        private void LoadItems()
        {
            try
            {
                Framework objTyping = new Framework();
                // Fetches the passage for the exam language and takes the text from column index 1
                // of the first row. When no row comes back txtSource stays empty, and
                // txtTyping_KeyDown then swallows every key, so the test never starts.
                DataTable dt = objTyping.GetPassageForMockTest(Constants.mockExamLanguage);
                if (dt.Rows.Count > 0)
                {
                    txtSource.Refresh();
                    txtSource.Text = dt.Rows[0][1].ToString();
                    // Selecting the first character and scrolling to the caret brings the passage
                    // back to its top.
                    txtSource.SelectionStart = 0;
                    txtSource.SelectionLength = 1;
                    txtSource.ScrollToCaret();
                }
            }
            catch (Exception)
            {
                throw new Exception("Error004: Error while accessing information\nContact support for more help");
            }
        }

        private void OnFocus(object sender, EventArgs e)
        {
            txtTyping.Focus();
        }

        private void OnKeyDown(object sender, EventArgs e)
        {
            txtTyping.Focus();
        }

        private void OnMouseHover(object sender, EventArgs e)
        {
            txtTyping.Focus();
        }

        private void txtTyping_KeyDown(object sender, KeyEventArgs e)

        {
            try
            {
                // Ctrl+V, Ctrl+X, Ctrl+C and Ctrl+A are swallowed so the typed text cannot be
                // pasted in, moved out or selected as a whole.
                if (e.KeyCode == Keys.V && e.Modifiers == Keys.Control)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    txtTyping.SelectionLength = 0;
                }
                if (e.KeyCode == Keys.X && e.Modifiers == Keys.Control)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    txtTyping.SelectionLength = 0;
                }
                if (e.KeyCode == Keys.C && e.Modifiers == Keys.Control)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    txtTyping.SelectionLength = 0;
                }
                if (e.KeyCode == Keys.A && e.Modifiers == Keys.Control)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    txtTyping.SelectionLength = 0;
                }

                // Before each key is processed any selection is dropped and the caret goes to the
                // end, so typing and Backspace act only on the end of the text.
                if (sender != null)
                {
                    e.Handled = true;

                    if ((sender as TextBox).SelectionLength != 0)
                    {
                        (sender as TextBox).SelectionLength = 0;
                    }

                    txtTyping.Select(this.txtTyping.Text.Length, 0);
                }

                // For the First time when typing
                if (typingStarted == false && !isSubmitPressed)
                {

                    // The first key of a run starts the one-second countdown and enables Submit
                    // and Cancel; with an empty passage the key is swallowed instead, so nothing
                    // starts.
                    if (txtSource.Text.Trim() == "")
                    {
                        e.Handled = true;
                        e.SuppressKeyPress = true;
                        txtTyping.SelectionLength = 0;
                    }
                    else
                    {
                        if (!IsExamOver)
                        {
                            // Zeroing this makes the block below build the passage word list for
                            // the new run.
                            totalWordsForTypingPractice = 0;
                            lblTimeLeft.Text = "Time Left:";
                            timerTimeLeft.Interval = 1000;
                            timerTimeLeft.Start();
                            typingStarted = true;
                            btnSubmit.Enabled = true;
                            btnCancel.Enabled = true;
                            btnDownloadResult.Enabled = false;
                        }
                    }
                }

                // Once a run has been scored, keys in the read-only typing box score nothing again.
                if (IsExamOver)
                    return;

                if (totalWordsForTypingPractice == 0)
                {
                    // Built once per run: the trimmed passage is split on spaces, the first word
                    // is highlighted and each word's start offset is stored.
                    sourceWordList = txtSource.Text.Trim().Split(' ');
                    HighlightFirstWord();
                    assignStartPositions();

                    totalWordsForTypingPractice = sourceWordList.Count() - 1;
                }

                // KeyDown fires before the space reaches the box, so the text still ends in the
                // word just finished. With "The quick" typed, the split gives two words, index 1
                // is scored against passage word 1 and word 2 is highlighted. Doubled spaces give
                // empty entries, which take a word slot each.
                if (e.KeyCode == Keys.Space)
                {
                    if (txtSource.Text.Trim() == "")
                    {
                        e.Handled = true;
                        e.SuppressKeyPress = true;
                        txtTyping.SelectionLength = 0;
                    }
                    else
                    {
                        typedWordList = txtTyping.Text.Split(' ');
                        currentWordIndex = typedWordList.Length - 1;
                        nextWordIndex = typedWordList.Length;
                        compareAndColorTheWords();
                    }
                }

                // Backspace also fires before the character is removed. With "The quick " typed,
                // the trimmed split gives two words, so word 0 is recoloured and word 1
                // highlighted again; with just "The", currentWordIndex is -1 and the first word is
                // highlighted. The old highlight is cleared first from the saved next-word
                // position.
                if (e.KeyCode == Keys.Back)
                {
                    typedWordList = txtTyping.Text.Trim().Split(' ');
                    currentWordIndex = typedWordList.Length - 2;
                    nextWordIndex = typedWordList.Length - 1;
                    changeColorOfSourceText(nextWordStartPos, nextWordEndPos, Color.Black, Color.White);
                    compareAndColorTheWords();
                }
            }
            catch (Exception)
            {
                throw new Exception("Error010: Error while accessing information\nContact support for more help");
            }
        }

        private void assignStartPositions()
        {
            string temp = "";
            int cnt = 0;
            // Each start is the previous start plus the previous word's length plus one space. For
            // "The cat sat" the string is "0 4 8 ", whose split adds a trailing empty entry after
            // the three offsets. The offsets come from the trimmed passage but are applied to
            // txtSource.Text, so they hold only when the passage has no leading whitespace and
            // single spaces between words.
            for (int i = 0; i < sourceWordList.Length; i++)
            {
                temp = temp + cnt.ToString() + " ";
                cnt = cnt + 1 + sourceWordList[i].Length;
            }
            sourceWordStartPositions = temp.Split(' ');
        }

        private void compareAndColorTheWords()
        {
            // A word inside the passage is scored and the next one highlighted. When nextWordIndex
            // equals the passage word count the last word has just been finished, so it is scored
            // and the run ends at once. A negative currentWordIndex means nothing is finished yet,
            // so only the first word is highlighted. Typed words past the end of the passage match
            // no case and change nothing.
            if ((nextWordIndex < sourceWordList.Count()) && (currentWordIndex > -1))
            {
                SelectCurrentWord();
                SelectNextWord();
            }
            else if (nextWordIndex == sourceWordList.Count())
            {
                SelectCurrentWord();
                TypingPracticeEnds();
            }
            else if (currentWordIndex < 0)
            {
                HighlightFirstWord();
            }
        }

        private void HighlightFirstWord()
        {
            changeColorOfSourceText(0, sourceWordList[0].Length, Color.Red, Color.Yellow);
        }

        private void SelectCurrentWord()
        {
            currentWordStartPos = Convert.ToInt32(sourceWordStartPositions[currentWordIndex]);
            currentWordEndPos = sourceWordList[currentWordIndex].Length;
            currentTypedWord = typedWordList[currentWordIndex];
            currentSourceWord = sourceWordList[currentWordIndex];

            // Green for an exact, case-sensitive match with the passage word at the same index,
            // red otherwise; the word is selected from its stored offset for its length, so "cat"
            // at offset 4 covers characters 4 to 6.
            if (currentSourceWord == currentTypedWord)
            {
                foreColor = Color.Green;
            }
            else
            {
                foreColor = Color.Red;
            }
            backColor = Color.White;
            changeColorOfSourceText(currentWordStartPos, currentWordEndPos, foreColor, backColor);
        }

        private void SelectNextWord()
        {
            nextWordStartPos = Convert.ToInt32(sourceWordStartPositions[nextWordIndex]);
            nextWordEndPos = sourceWordList[nextWordIndex].Length;
            // The next word gets the same red-on-yellow highlight used for the first word.
            changeColorOfSourceText(nextWordStartPos, nextWordEndPos, Color.Red, Color.Yellow);
        }

        private void changeColorOfSourceText(int startPoint, int endPoint, Color foreColor, Color backColor)
        {
            // The second argument is a length, since RichTextBox.Select takes a start and a
            // length; the colours apply to that selection, which stays selected afterwards.
            txtSource.Select(startPoint, endPoint);
            txtSource.SelectionColor = foreColor;
            txtSource.SelectionBackColor = backColor;
        }

        private void btnSubmit_Click(object sender, EventArgs e)
        {

                TypingPracticeEnds();
            
        }

        /// <summary>
        /// This method is called when the Practice time is over
        /// </summary>
        private void TypingPracticeEnds()

        {
            try
            {
                // The flag is set before scoring so key presses from here on return early in
                // txtTyping_KeyDown. displayResult shows the result window modally, so the resets
                // below run only after it closes; resetTimeSelection must follow scoring because
                // it enables the result button only when a result has been stored.
                IsExamOver = true;
                displayResult();

                resetTimeSelection();
                ResetTextBoxes();
            }
            catch (Exception)
            {
                throw new Exception("Error014: rror while accessing information\nContact support for more help");
            }
        }

        // Method to calculate result and display the results
        private void displayResult()
        {
            try
            {
                // Minutes and Seconds are components of the elapsed time, which the ten-minute
                // countdown keeps below an hour; 125 seconds reads "2 minute(s) 5 second(s)".
                TimeSpan t = TimeSpan.FromSeconds(intTotalSeconds);

                if (intTotalSeconds > 0)
                    Constants.mockTimeTaken = t.Minutes.ToString() + " minute(s) " + t.Seconds.ToString() + " second(s) ";
                else
                    Constants.mockTimeTaken = "Less than a second! ";
                Constants.mockSourceText = txtSource.Text;
                // CalculateAccuracy later overwrites this with the coloured-markup version of the
                // typed text.
                Constants.mockTypedText = txtTyping.Text;

                
                // Scoring has to run before ResetForm, which zeroes intTotalSeconds that the
                // per-minute rates divide by.
                CalculateAccuracy();

                
                //Refresh the Form
                ResetForm();

                wbTypedText.IsWebBrowserContextMenuEnabled = false;
                wbTypedText.AllowWebBrowserDrop = false;
                // The browser is laid exactly over the typing box so the marked-up text appears in
                // its place.
                wbTypedText.Top = txtTyping.Top;
                wbTypedText.Left = txtTyping.Left;
                wbTypedText.Width = txtTyping.Width;
                wbTypedText.Height = txtTyping.Height;
                // Each scored word span ends in "&nbsp; ", and that is turned back into a plain
                // space before display.
                wbTypedText.DocumentText = "<html><body style=\"font-size:28px;margin-top: 0;margin-left: 5;\" >" + FormattedTypedText.Replace("&nbsp; "," ") + "</body></html>";
                wbTypedText.BringToFront();
                wbTypedText.Visible = true;

                //Show the Result
                frmShowMockExamResults objResults = new frmShowMockExamResults(true);
                // Opened modally with this form as owner, so this method waits here until the
                // result window is closed.
                objResults.ShowDialog(this);
            }
            catch (Exception)
            {
                throw new Exception("Error015: Error while accessing information\nContact support for more help");
            }
        }

        // Method to calcualte accuracy of typed passage
        private void CalculateAccuracy()

        {
            try
            {
                // The initial 10 is always replaced: each language branch sets the keystroke
                // threshold, and the candidate category picks the pass percentage the same way in
                // both branches.
                int threshold = 10;
                int passValue = 0;

                if (Constants.mockExamLanguage == Constants.mockLanguageEnglish)
                {
                    threshold = Constants.mockEnglishKeystrokesTotal;
                    if (Constants.mockCandidateCategory == Constants.mockOpenCategory)
                        passValue = Constants.mockOpenCategoryPassingPercentage;
                    else
                        passValue = Constants.mockReservedCategoryPassingPercentage;
                }
                else
                {
                    threshold = Constants.mockMarathiKeystrokesTotal;
                    if (Constants.mockCandidateCategory == Constants.mockOpenCategory)
                        passValue = Constants.mockOpenCategoryPassingPercentage;
                    else
                        passValue = Constants.mockReservedCategoryPassingPercentage;
                }

                // Recounted from the final text; the typed count also bounds the scoring loop, and
                // trimming keeps leading or trailing spaces from adding empty words.
                intSourceWordCount = txtSource.Text.Split(' ').Count();
                intTypedWordCount = txtTyping.Text.Trim().Split(' ').Count();

                string[] sourceTextList = txtSource.Text.Split(' ');
                string[] typedTextList = txtTyping.Text.Trim().Split(' ');
                
                int numberOfCorrectWords = 0;
                int KeystrokesAtThreshholdPassKeyStrokes = 0;
                int correctWordsTypedInThreshhold = 0;
                int IncorrectWordsTypedInThreshhold = 0;
                int numberOfKeystrokesUntilThreshold = 0;
                int KeystrokesUptoThresholdMissed = 0;
                int TotalNumberOfWordsUntilThreshold = 0;

                // Count of words matching upto a threshhold
                foreach (var sourceFormat in sourceTextList)
                {
                    // Counts passage words, each costing its length plus one space, until the
                    // running total reaches the threshold. With "The cat sat" and a threshold of
                    // 8, "The" brings 4 and "cat" 8, so two words are required; a passage shorter
                    // than the threshold counts all its words.
                    TotalNumberOfWordsUntilThreshold++;
                    numberOfKeystrokesUntilThreshold = numberOfKeystrokesUntilThreshold + sourceFormat.Length + 1;
                    if (numberOfKeystrokesUntilThreshold >= threshold)
                        break;
                }
                // The total is reused below for the passage words actually scored.
                numberOfKeystrokesUntilThreshold = 0;

                // Count of words matching upto a threshhold
                int firstAddedIndex = 0;
                // Stays true until the scored passage keystrokes first reach the threshold, when
                // the counts at that point are captured once.
                bool findPassThreshhold = true;
                int typedIndex = 0;

                // Loop to carry out the validations
                int wordToCompare = 5;
                // Both look-ahead windows span five words: missed words are searched up to five
                // passage words ahead, added words up to five typed words ahead.
                int allowedMaximumThreshHold = 5;


                try
                {
                    // i walks the source words, typedIndex the typed words. A match moves both on.
                    // On a mismatch, the code first looks up to five source words ahead for the
                    // typed word, which makes the words in between missed. If that fails, it looks
                    // up to five typed words ahead for the source word, which makes the words in
                    // between added. Otherwise the typed word counts as wrong and both move on.
                    for (int i = 0; i < sourceTextList.Length; i++)
                    {
                        int sourceAheadIndex = i;
                        int nextTypedIndex = typedIndex;
                        int savedSourceIndex = i;
                        int savedTypedIndex = typedIndex;

                        // Scoring stops once the passage index reaches the number of typed words,
                        // so passage words past that count are never compared.
                        if (i >= intTypedWordCount)
                            break;

                        // A match marks the typed word green in the markup, adds it to the correct
                        // list and moves the typed index on; the loop's i++ moves the passage
                        // index.
                        if (sourceTextList[i] == typedTextList[typedIndex])
                        {
                            FormattedTypedText = FormattedTypedText + "<span style=color:green>" + WebUtility.HtmlEncode(typedTextList[typedIndex]) + "&nbsp; </span>";
                            if (tmpCorrectWords != "")
                                tmpCorrectWords = tmpCorrectWords + ", ";
                            tmpCorrectWords = tmpCorrectWords + typedTextList[typedIndex];
                            numberOfCorrectWords++;
                            nextTypedIndex++;
                        }
                        else
                        {
                            bool isIterateTillWordFound = false;

                            bool isIterateTypedTillWordFound = false;

                            // Missed words: with passage "a b c d" and typed "a c d", at i 1 "b"
                            // differs from "c" and passage word 2 matches, so "b" is recorded as
                            // missed, i is set to 1 so the loop's i++ lands on "c", and the typed
                            // index stays on "c". Reaching the passage end ends the search.
                            for (int u1 = 1; u1 <= allowedMaximumThreshHold; u1++)
                            {
                                if (isIterateTillWordFound) break;
                                sourceAheadIndex += 1;
                                if (sourceAheadIndex < sourceTextList.Length)
                                {
                                    if (sourceTextList[sourceAheadIndex] == typedTextList[typedIndex])
                                    {
                                        isIterateTillWordFound = true;

                                        for (int jj = savedSourceIndex; jj < sourceAheadIndex; jj++)
                                        {
                                            InCorrectWords++;
                                            UpdateMissedWord(sourceTextList[jj]);
                                        }
                                        i = sourceAheadIndex - 1;

                                        nextTypedIndex = savedTypedIndex;
                                        break;
                                    }
                                }
                                else
                                {
                                    sourceAheadIndex = savedSourceIndex;
                                    nextTypedIndex = savedTypedIndex;
                                    break;
                                }
                            }

                            if (!isIterateTillWordFound)
                            {
                                firstAddedIndex = typedIndex;
                                // Added words: with passage "a b" and typed "a x b", at i 1 "b"
                                // differs from "x" and no passage word ahead matches, but typed
                                // word 2 does, so "x" is recorded as added and the next pass
                                // compares "b" with typed "b". Running off the typed list ends the
                                // search.
                                for (int u1 = 1; u1 <= wordToCompare; u1++)
                                {
                                    if (isIterateTypedTillWordFound) break;
                                    nextTypedIndex += 1;
                                    if (nextTypedIndex < typedTextList.Length)
                                    {
                                        if (sourceTextList[i] == typedTextList[nextTypedIndex])
                                        {
                                            isIterateTypedTillWordFound = true;
                                            for (int jj = firstAddedIndex; jj < nextTypedIndex; jj++)
                                            {
                                                InCorrectWords++;
                                                UpdateAddedWord(typedTextList[jj]);
                                            }
                                            // This keeps the same source word for the next pass,
                                            // now compared with the typed word found at
                                            // nextTypedIndex. When i is 0 it becomes -1, which the
                                            // check below allows for.
                                            i = i - 1;
                                            break;
                                        }
                                    }
                                    else
                                    {
                                        nextTypedIndex = savedTypedIndex + 1;
                                        break;
                                    }
                                }
                            }

                            // No match either way: the typed word counts as wrong, shown struck
                            // through, and both indices step on by one.
                            if ((!isIterateTillWordFound) && (!isIterateTypedTillWordFound))
                            {
                                UpdateIncorrectTypedWord(typedTextList[typedIndex]);
                                sourceAheadIndex = savedSourceIndex;
                                nextTypedIndex = savedTypedIndex + 1;
                                InCorrectWords++;
                            }
                        }

                        // Adds the passage word's keystrokes for this pass. After an added-word
                        // match i already points one word back, so the preceding passage word's
                        // length is counted, or nothing when i is -1.
                        if (i >= 0)
                            numberOfKeystrokesUntilThreshold = numberOfKeystrokesUntilThreshold + sourceTextList[i].Length + 1;

                        // Typed keystrokes are added only when this pass recorded no missed words,
                        // each word counting its length plus one space.
                        if (!FoundMissedWord)
                        {
                            KeystrokesUptoThresholdMissed = KeystrokesUptoThresholdMissed + typedTextList[typedIndex].Length + 1;
                        }

                        if (findPassThreshhold)
                        {
                            // Captured once, when the passage keystrokes first reach the
                            // threshold, so accuracy judges only the words up to that point even
                            // if more was typed.
                            if (numberOfKeystrokesUntilThreshold >= threshold)
                            {
                                findPassThreshhold = false;
                                correctWordsTypedInThreshhold = numberOfCorrectWords;
                                IncorrectWordsTypedInThreshhold = InCorrectWords;
                                KeystrokesAtThreshholdPassKeyStrokes = KeystrokesUptoThresholdMissed;
                            }
                        }
                        FoundMissedWord = false;
                        // Ends the loop when no typed word remains to compare.
                        if (nextTypedIndex >= typedTextList.Length)
                            break;
                        typedIndex = nextTypedIndex;
                    }
                }

                catch (Exception e)
                {
                    // A failure in the comparison shows its message, and scoring carries on with
                    // the counts gathered so far.
                    MessageBox.Show(e.Message);
                }

                Constants.mockTypedCorrectWords = tmpCorrectWords;
                Constants.mockTypedMissedWords = tmpMissedWord;
                Constants.mockTypedAddedWords = tmpAddedWord;
                Constants.mockTypedIncorrectWords = tmpWrongTypedWord;
                // Replaces the plain typed text stored by displayResult with the coloured HTML
                // spans, each "&nbsp; " turned into a plain space.
                Constants.mockTypedText = FormattedTypedText.Replace("&nbsp; "," ");

                // Drops the space counted after the final typed word, before the fallback below
                // may use this total.
                KeystrokesUptoThresholdMissed--;
                // Zero means the threshold was never reached or no word was correct by then; in
                // both cases the whole run's counts are used instead.
                if (correctWordsTypedInThreshhold == 0)
                {
                    correctWordsTypedInThreshhold = numberOfCorrectWords;
                    IncorrectWordsTypedInThreshhold = InCorrectWords;
                    KeystrokesAtThreshholdPassKeyStrokes = KeystrokesUptoThresholdMissed;
                }

                decimal decCPM = 0;
                decimal decWPM = 0;
                decimal decAccuracyA = 0;


                // Accuracy is the correct words within the threshold over the words required, so
                // 45 correct of 50 required gives 90. The required count is at least 1, since
                // Split always returns one element.
                if (correctWordsTypedInThreshhold > 0)
                    decAccuracyA = (decimal)correctWordsTypedInThreshhold * 100 / TotalNumberOfWordsUntilThreshold;
                else
                    decAccuracyA = 0;

                // The comparison is strict: with a pass percentage of 90, an accuracy of exactly
                // 90 fails.
                if (decAccuracyA > passValue)
                {
                    Constants.mockResult = Constants.mockPass;
                }
                else
                    Constants.mockResult = Constants.mockFail;

                // Keystrokes per minute count every character in the typing box, spaces included,
                // and words per minute take five keystrokes as a word; 1500 characters in 600
                // seconds give 150 and 30. With no elapsed seconds both stay 0.
                if (intTotalSeconds > 0)
                {
                    decCPM = (decimal)txtTyping.Text.Length * 60 / intTotalSeconds;
                    decWPM = decCPM / 5;
                }


                Constants.mockTotalKeystrokes = txtTyping.Text.Length.ToString();
                Constants.mockNumberOfWordsTyped = txtTyping.Text.Trim().Split(' ').Count().ToString();
                Constants.mockInCorrectWords = InCorrectWords.ToString();
                Constants.mockCorrectWords = numberOfCorrectWords.ToString();
                Constants.mockKeyStrokesPerMinute = Math.Round(decCPM, 0).ToString();
                Constants.mockWordsPerMinute = Math.Round(decWPM, 0).ToString();

                Constants.mockMissedWords = MissedWords.ToString();
                Constants.mockAddedWords = AddedWords.ToString();
                Constants.mockTotalRequiredKeystrokesToType = threshold.ToString();
                // The evaluation figures are those captured at the threshold, or the whole-run
                // fallback from above.
                Constants.mockTotalKeystrokesForEvaluation = KeystrokesAtThreshholdPassKeyStrokes.ToString();
                Constants.mockTotalWordsTypedForEvaluation = (correctWordsTypedInThreshhold + IncorrectWordsTypedInThreshhold).ToString();
                Constants.mockTotalRequiredWordsToType = TotalNumberOfWordsUntilThreshold.ToString();
                Constants.mockCorrectWordsForEvaluation = correctWordsTypedInThreshhold.ToString();
                Constants.mockAccuracyPercentage = Math.Round(decAccuracyA, 2).ToString();
            }

            catch (Exception e)
            {
                // A failure outside the loop shows its message, and any value not yet stored on
                // Constants keeps what it held.
                MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// Coloured HTML spans for the typed text, appended in order by the scoring loop and the
        /// three helpers below: green for correct, struck red for wrong, underlined red for added
        /// and underlined gray for missed words.
        /// </summary>
        string FormattedTypedText = "";

        void UpdateIncorrectTypedWord(string IncorrectWord)
        {
            if (tmpWrongTypedWord != "")
                tmpWrongTypedWord = tmpWrongTypedWord + ", ";
            // An empty typed word, from doubled spaces, is shown as "_" in the markup and listed
            // as a quoted space.
            if (IncorrectWord == "")
                IncorrectWord = "_";
            FormattedTypedText = FormattedTypedText + "<span style=color:red><s>" + WebUtility.HtmlEncode(IncorrectWord) + "</s>&nbsp; </span>";
            if (IncorrectWord == "_")
                IncorrectWord = " ";
            tmpWrongTypedWord = tmpWrongTypedWord + "'" + IncorrectWord + "'";
        }

        void UpdateAddedWord(string AddedWord)
        {
            if (tmpAddedWord != "")
                tmpAddedWord = tmpAddedWord + ", ";
            // Empty added words appear as "-". This helper counts AddedWords itself, while the
            // caller counts InCorrectWords.
            if (AddedWord == "")
                AddedWord = "-";
            FormattedTypedText = FormattedTypedText + "<span style=color:red><u>" + WebUtility.HtmlEncode(AddedWord) + "</u>&nbsp; </span>";
            if (AddedWord == "_")
                AddedWord = " ";
            tmpAddedWord = tmpAddedWord + "'" + AddedWord + "'";
            AddedWords++;
        }

        void UpdateMissedWord(string WordFound)
        {
            if (tmpMissedWord != "")
                tmpMissedWord = tmpMissedWord + ", ";
            tmpMissedWord = tmpMissedWord + "'" + WordFound + "'";
            // The missed passage word goes into the gray markup as it stands in the passage.
            FormattedTypedText = FormattedTypedText + "<span style=color:gray><u>" + WordFound + "</u>&nbsp; </span>";
            // CalculateAccuracy reads this flag to skip the typed word's keystrokes for this pass.
            FoundMissedWord = true;
            MissedWords++;
        }

        // Resets the screen
        private void ResetForm()
        {
            //Reset Declared Variables 
            totalWordsForTypingPractice = 0;
            // Stopping the timer and clearing typingStarted ends the countdown; the zeroed
            // word-list flag makes the next run rebuild the passage word list.
            timerTimeLeft.Stop();
            intTotalSeconds = 0;
            typingStarted = false;
        }

        // Resets the time selction combo
        private void resetTimeSelection()
        {
            try
            {
                // Puts the form back to its idle state with the typing box read-only; the result
                // button is enabled only when a result string is stored on Constants.
                lblTimeLeft.Text = "Time Selected:";
                btnSubmit.Enabled = false;
                btnCancel.Enabled = false;
                txtTyping.ReadOnly = true;

                if (Constants.mockResult != "")
                {
                    btnDownloadResult.Enabled = true;
                }
            }
            catch (Exception)
            {
                throw new Exception("Error018: Error while accessing information\nContact support for more help");
            }
        }

        //This method is called every time after every 1 second
        private void timerTimeLeft_Tick(object sender, EventArgs e)
        {
            try
            {
                // Counts every tick; when the countdown is already at 00:00 that tick is taken
                // back, so a run using the full ten minutes records 600 seconds, the 601st tick
                // being the one that ends it.
                intTotalSeconds = intTotalSeconds + 1;

                if (typingStarted)
                {
                    if (CurrentSecondValue == 0)
                    {
                        if (CurrentMinuteValue == 0)
                        {
                            intTotalSeconds = intTotalSeconds - 1;
                            TypingPracticeEnds();
                        }
                        else
                        {
                            // Borrowing a minute: 05:00 becomes 04:59.
                            CurrentMinuteValue -= 1;
                            CurrentSecondValue = 59;
                            lblMinutes.Text = CurrentMinuteValue.ToString().PadLeft(2, '0') + ":" + CurrentSecondValue.ToString().PadLeft(2, '0');
                        }
                    }
                    else
                    {
                        CurrentSecondValue -= 1;
                        lblMinutes.Text = CurrentMinuteValue.ToString().PadLeft(2, '0') + ":" + CurrentSecondValue.ToString().PadLeft(2, '0');
                    }
                }
            }
            catch (Exception)
            {
                throw new Exception("Error019: Error while accessing information\nContact support for more help");
            }
        }

        private void txtTyping_TextChanged(object sender, EventArgs e)
        {
            
        }

        private void txtTyping_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                // Clicks, double-clicks and mouse capture changes all put the caret back at the
                // end of the text, so it cannot be placed inside earlier words; any error here is
                // ignored.
                txtTyping.Select(this.txtTyping.Text.Length, 0);
            }
            catch (Exception)
            {
            }
        }

        private void txtTyping_KeyUp(object sender, KeyEventArgs e)
        {
            
        }

        private void txtTyping_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                txtTyping.Select(this.txtTyping.Text.Length, 0);
            }
            catch (Exception)
            {
            }
        }

        private void txtTyping_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '.')
            {
                if (e.KeyChar.ToString() != ".")
                {
                    e.Handled = true;
                }
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                // Runs the same resets as TypingPracticeEnds without scoring: timer and flags,
                // then buttons and read-only state, then the passage scroll.
                ResetForm();
                resetTimeSelection();
                ResetTextBoxes();
                // After a scored run, cancel leaves the typing box read-only. Otherwise the next
                // run starts afresh: an empty typing box, an uncoloured passage and 10:00 left.
                if (!IsExamOver)
                {
                    txtTyping.ReadOnly = false;
                    txtTyping.Clear();
                    changeColorOfSourceText(0, txtSource.Text.Length, Color.Black, Color.White);
                    CurrentMinuteValue = 10;
                    CurrentSecondValue = 0;
                    lblMinutes.Text = CurrentMinuteValue.ToString().PadLeft(2, '0') + ":" + CurrentSecondValue.ToString().PadLeft(2, '0');
                }
            }
            catch (Exception)
            {
                throw new Exception("Error022: Error while accessing information\nContact support for more help");
            }
        }

        private void ResetTextBoxes()
        {
            try
            {
                // The flag ends false, so the first-key check in txtTyping_KeyDown depends on
                // typingStarted and IsExamOver alone.
                isSubmitPressed = true;
                isSubmitPressed = false;
                // Selecting the first character and scrolling to it brings the passage back to its
                // top.
                txtSource.SelectionStart = 0;
                txtSource.SelectionLength = txtSource.Text.Length;
                txtSource.SelectionStart = 0;
                txtSource.SelectionLength = 1;
                txtSource.ScrollToCaret();
            }
            catch (Exception)
            {
                throw new Exception("Error023: Error while accessing information\nContact support for more help");
            }
        }

        private void txtTyping_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                txtTyping.Select(this.txtTyping.Text.Length, 0);
            }
            catch (Exception)
            {
            }
        }

        private void txtTyping_MouseCaptureChanged(object sender, EventArgs e)
        {
            try
            {
                txtTyping.Select(this.txtTyping.Text.Length, 0);
            }
            catch (Exception)
            {
            }
        }

        private void btnDownloadResult_Click(object sender, EventArgs e)
        {
            // Opens the same kind of result window that displayResult shows, again modally.
            frmShowMockExamResults objResults = new frmShowMockExamResults(true);
            objResults.ShowDialog(this);
        }

        /// <summary>
        /// Loads the given page and shows a print preview of it
        /// </summary>
        /// <param name="path">Address of the page to print</param>
        public static void PrintReport(string path)
        {
            // The browser is created without a form; it loads the page and the handler below shows
            // the print preview once loading finishes.
            WebBrowser webBrowser = new WebBrowser();

            webBrowser.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(webBrowser_DocumentCompleted);

            webBrowser.Navigate(path);
        }

        public static void webBrowser_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            WebBrowser webBrowser = (WebBrowser)sender;

            // DocumentCompleted can be raised for each frame of a page, so the preview waits until
            // the browser's ReadyState is Complete.
            if (webBrowser.ReadyState.Equals(WebBrowserReadyState.Complete))
            {
                webBrowser.ShowPrintPreviewDialog();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // The form closes only after a Yes answer.
            if (MessageBox.Show("Are you sure you want close this form?", "Close the test form",
                    MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                this.Close();
            }
        }
    }
}
