/*
 * Shows the results of a typing test, all read from static Constants fields. On Load,
 * ShowResultOld runs first: it builds a plain-text summary and an HTML summary, stores the HTML
 * and the calculation text back into Constants, and shows either the Pass or the Fail label.
 * ShowResults then binds two DataTables to the designer's grids and sizes each grid to fit its
 * rows. The save button calls GenerateHTML, which reads the strings ShowResultOld stored, writes
 * an HTML report named after the exam ID, and opens it. The isMockTest flag sets the report
 * heading and whether the login ID and candidate name are written.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Net;
using System.Diagnostics;

namespace SolreNex
{
    public partial class frmShowMockExamResults : Form
    {
        /// <summary>
        /// Heading written as the H2 of the saved HTML report; set once in the constructor.
        /// </summary>
        private string FormName = "";

        /// <summary>
        /// Read only by GenerateHTML, where true adds the login ID and candidate name to the report
        /// header.
        /// </summary>
        private bool _isMockTest = true;

        /// <summary>
        /// The default is true, which gives the mock-test heading; false gives the shorter "Test
        /// Result" heading.
        /// </summary>
        public frmShowMockExamResults(bool isMockTest = true)
        {
            InitializeComponent();

            _isMockTest = isMockTest;

            if (isMockTest == false)
            {
                FormName = "Test Result";
            }
            else
            {
                FormName = "GARNEFEN Typing Mock Test Result";
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmShowMockExamResults_Load(object sender, EventArgs e)
        {
            // ShowResultOld must run before any save, because GenerateHTML reads
            // Constants.mockResultText and mockResultCalcText, which only this call fills. Both
            // methods int.Parse the word counts, so a non-numeric count throws during Load.
            ShowResultOld();
            ShowResults();

            WindowState = FormWindowState.Normal;

            CenterToScreen();
        }
        /// <summary>
        /// Binds each grid to its own table through a BindingSource. With AutoGenerateColumns
        /// false, only the designer's two columns show, matched to the table columns through
        /// DataPropertyName "Attribute" and "Result".
        /// </summary>
        private void ShowResults()
        {
            // set font for datagridview
            DGViewResults.DefaultCellStyle.Font = new Font("Tahoma", 11);
            DGViewResults.ColumnHeadersDefaultCellStyle.Font = new Font("Tahoma", 11, FontStyle.Bold);

            DGViewCalculation.DefaultCellStyle.Font = new Font("Tahoma", 11);
            DGViewCalculation.ColumnHeadersDefaultCellStyle.Font = new Font("Tahoma", 11, FontStyle.Bold);

            //load results table
            DataTable dtResults = ResultsAnalysisTable();
            BindingSource bs = new BindingSource();
            bs.DataSource = dtResults;

            DGViewResults.AutoGenerateColumns = false;
            DGViewResults.DataSource = dtResults;
            DGViewResults.DataSource = bs;
            // The height set next is the visible rows plus the header, so the grid shows every row
            // with scroll bars turned off. For example, rows totalling 240 px under a 30 px header
            // give a height of 270.
            DGViewResults.Refresh();

            //Setting datagridview with out scroll vertical
            DGViewResults.Height = DGViewResults.Rows.GetRowsHeight(DataGridViewElementStates.Visible) + DGViewResults.ColumnHeadersHeight;


            //load calculation table
            dtResults = ResultsCalculationTable();
            // A new BindingSource is used so the first grid keeps its own source.
            bs = new BindingSource();
            bs.DataSource = dtResults;

            DGViewCalculation.AutoGenerateColumns = false;
            DGViewCalculation.DataSource = dtResults;
            DGViewCalculation.DataSource = bs;
            DGViewCalculation.Refresh();

            //Setting datagridview with out scroll vertical
            DGViewCalculation.Height = DGViewCalculation.Rows.GetRowsHeight(DataGridViewElementStates.Visible) + DGViewCalculation.ColumnHeadersHeight;
        }

        /// <summary>
        /// Builds ten rows in a fixed display order. Every value except Wrong Typed is copied as a
        /// string from Constants.
        /// </summary>
        private DataTable ResultsAnalysisTable()
        {
            //Total Wrongs = Incorrect words - Missed Words - Added Words
            // Wrong typed is the incorrect count less missed and added words, for example 10 - 3 -
            // 2 = 5; nothing clamps a negative result, and int.Parse throws on a null or
            // non-numeric value.
            int totalWrongs = int.Parse(Constants.mockInCorrectWords) - int.Parse(Constants.mockMissedWords) - int.Parse(Constants.mockAddedWords);

            //Creating table columns
            DataTable tblResults = new DataTable();
            tblResults.Clear();

            // These names must match the DataPropertyName of the designer columns, or the cells
            // stay empty.
            tblResults.Columns.Add("Attribute");
            tblResults.Columns.Add("Result");

            //Adding Rows
            DataRow dr = tblResults.NewRow();

            dr["Attribute"] = "Time Taken";
            dr["Result"] = Constants.mockTimeTaken;
            tblResults.Rows.Add(dr);

            dr = tblResults.NewRow();

            dr["Attribute"] = "Total Typed Keystrokes";
            dr["Result"] = Constants.mockTotalKeystrokes;
            tblResults.Rows.Add(dr);

            dr = tblResults.NewRow();

            dr["Attribute"] = "Total Typed Words";
            dr["Result"] = Constants.mockNumberOfWordsTyped;
            tblResults.Rows.Add(dr);

            dr = tblResults.NewRow();

            dr["Attribute"] = "Total Correct Words Typed";
            dr["Result"] = Constants.mockCorrectWords;
            tblResults.Rows.Add(dr);

            dr = tblResults.NewRow();

            dr["Attribute"] = "Total Incorrect Words Typed";
            dr["Result"] = Constants.mockInCorrectWords;
            tblResults.Rows.Add(dr);

            dr = tblResults.NewRow();

            // The leading dash and spaces indent the three breakdown rows under the incorrect-word
            // total.
            dr["Attribute"] = "-   Wrong Typed";
            dr["Result"] = totalWrongs.ToString();
            tblResults.Rows.Add(dr);

            dr = tblResults.NewRow();

            dr["Attribute"] = "-   Missed Word(s)";
            dr["Result"] = Constants.mockMissedWords;
            tblResults.Rows.Add(dr);

            dr = tblResults.NewRow();

            dr["Attribute"] = "-   Added Word(s)";
            dr["Result"] = Constants.mockAddedWords;
            tblResults.Rows.Add(dr);

            dr = tblResults.NewRow();

            dr["Attribute"] = "Total Keystrokes Per Minute";
            dr["Result"] = Constants.mockKeyStrokesPerMinute;
            tblResults.Rows.Add(dr);

            dr = tblResults.NewRow();

            dr["Attribute"] = "Words Per Minute";
            dr["Result"] = Constants.mockWordsPerMinute;
            tblResults.Rows.Add(dr);

            return tblResults;
        }

        /// <summary>
        /// Builds five rows from the evaluation fields in Constants.
        /// </summary>
        private DataTable ResultsCalculationTable()
        {
            //Creating table columns
            DataTable tblResults = new DataTable();
            tblResults.Clear();

            tblResults.Columns.Add("Attribute");
            tblResults.Columns.Add("Result");

            //Adding Rows
            DataRow dr = tblResults.NewRow();

            dr["Attribute"] = "Total Required Keystrokes To Type";
            dr["Result"] = Constants.mockTotalRequiredKeystrokesToType;
            tblResults.Rows.Add(dr);

            dr = tblResults.NewRow();

            dr["Attribute"] = "Total Considered Typed Keystrokes";
            dr["Result"] = Constants.mockTotalKeystrokesForEvaluation;
            tblResults.Rows.Add(dr);

            dr = tblResults.NewRow();

            dr["Attribute"] = "Total Required Words To Type";
            dr["Result"] = Constants.mockTotalRequiredWordsToType;
            tblResults.Rows.Add(dr);

            dr = tblResults.NewRow();

            dr["Attribute"] = "Total Considered Typed Correct Words";
            dr["Result"] = Constants.mockCorrectWordsForEvaluation;
            tblResults.Rows.Add(dr);

            dr = tblResults.NewRow();

            dr["Attribute"] = "Accuracy Percentage";
            // The percentage is appended as text, so a stored "92.5" displays as "92.5%".
            dr["Result"] = Constants.mockAccuracyPercentage + "%";
            tblResults.Rows.Add(dr);

            return tblResults;
        }

        /// <summary>
        /// Builds three strings in step: plain text for lblResults, an HTML fragment for the
        /// report, and calculation text. Both labels start hidden in the designer, so on screen the
        /// visible result is the grids plus the Pass/Fail label.
        /// </summary>
        private void ShowResultOld()
        {
            lblPass.Visible = false;
            lblFail.Visible = false;

            string resultText = "";
            string resultTextHTML = "";
            string resultTextCalc = "";

            //Total Wrongs = Incorrect words - Missed Words - Added Words
            int totalWrongs = int.Parse(Constants.mockInCorrectWords) - int.Parse(Constants.mockMissedWords) - int.Parse(Constants.mockAddedWords);

            // Only this first HTML line ends with "<br>"; the later lines use "<br />".
            resultText = resultText + "Time Taken: " + Constants.mockTimeTaken + "\n";
            resultTextHTML = resultTextHTML + "Time Taken: " + Constants.mockTimeTaken + "<br>";

            resultText = resultText + "Total Typed Keystrokes: " + Constants.mockTotalKeystrokes + "\n";
            resultTextHTML = resultTextHTML + "Total Typed Keystrokes: " + Constants.mockTotalKeystrokes + "<br />";

            resultText = resultText + "Total Typed Words: " + Constants.mockNumberOfWordsTyped + "\n";
            resultTextHTML = resultTextHTML + "Total Typed Words: " + Constants.mockNumberOfWordsTyped + "<br />";

            resultText = resultText + "Total Correct Words Typed: " + Constants.mockCorrectWords + " \n";
            resultTextHTML = resultTextHTML + "Total Correct Words Typed: " + Constants.mockCorrectWords + "<br />";

            resultText = resultText + "Total Incorrect Words Typed: " + Constants.mockInCorrectWords + " \n";
            resultTextHTML = resultTextHTML + "Total Incorrect Words Typed: " + Constants.mockInCorrectWords + "<br />";

            // Plain text indents with spaces, while the HTML uses non-breaking spaces, because
            // HTML would collapse ordinary spaces.
            resultText = resultText + "   Wrong Typed: " + totalWrongs.ToString() + " \n";
            string firstBracket = " (";
            string secondBracket = ")";
            // When the count is zero the brackets are dropped, so the line reads "Wrong Typed: 0"
            // and not "0 ()". A count of 2 gives "Wrong Typed: 2 (" followed by the encoded words
            // and ")". Only zero removes the brackets, so a negative count keeps them.
            if (totalWrongs == 0)
            {
                firstBracket = secondBracket = "";
            }
            resultTextHTML = resultTextHTML + "&nbsp;-&nbsp;Wrong Typed: " + totalWrongs.ToString() + firstBracket + WebUtility.HtmlEncode(Constants.mockTypedIncorrectWords) + secondBracket + "<br />";

            resultText = resultText + "   Missed Word(s): " + Constants.mockMissedWords + " \n";
            firstBracket = " (";
            secondBracket = ")";
            // The missed count is parsed again here only to decide whether the brackets are shown.
            if (int.Parse(Constants.mockMissedWords.Trim()) == 0)
            {
                firstBracket = secondBracket = "";
            }
            resultTextHTML = resultTextHTML + "&nbsp;-&nbsp;Missed Word(s): " + Constants.mockMissedWords + firstBracket + Constants.mockTypedMissedWords + secondBracket + "<br />";

            resultText = resultText + "   Added Word(s): " + Constants.mockAddedWords + " \n";
            firstBracket = " (";
            secondBracket = ")";
            // Same bracket rule as above, based on the added-word count.
            if (int.Parse(Constants.mockAddedWords.Trim()) == 0)
            {
                firstBracket = secondBracket = "";
            }
            resultTextHTML = resultTextHTML + "&nbsp;-&nbsp;Added Word(s): " + Constants.mockAddedWords + firstBracket + WebUtility.HtmlEncode(Constants.mockTypedAddedWords) + secondBracket + "<br />";

            resultText = resultText + "Total Keystrokes Per Minute: " + Constants.mockKeyStrokesPerMinute + " \n";
            resultTextHTML = resultTextHTML + "Total Keystrokes Per Minute: " + Constants.mockKeyStrokesPerMinute + "<br />";

            resultText = resultText + "Words Per Minute: " + Constants.mockWordsPerMinute + " \n\n";
            resultTextHTML = resultTextHTML + "Words Per Minute: " + Constants.mockWordsPerMinute + "<br /><br />";

            // Stored for GenerateHTML, which writes this fragment into the report under "Result
            // Analysis".
            Constants.mockResultText = resultTextHTML;

            //Result Calculation
            resultTextCalc = resultTextCalc + "Total Required Keystrokes To Type: " + Constants.mockTotalRequiredKeystrokesToType + "\n";
            resultTextCalc = resultTextCalc + "Total Considered Typed Keystrokes: " + Constants.mockTotalKeystrokesForEvaluation + "\n";
            resultTextCalc = resultTextCalc + "Total Required Words To Type: " + Constants.mockTotalRequiredWordsToType + "\n";
            resultTextCalc = resultTextCalc + "Total Considered Typed Correct Words: " + Constants.mockCorrectWordsForEvaluation + "\n";
            resultTextCalc = resultTextCalc + "Accuracy Percentage: " + Constants.mockAccuracyPercentage + "% \n";

            // Stored for GenerateHTML, which turns each "\n" into "<br />".
            Constants.mockResultCalcText = resultTextCalc;

            lblResults.Text = resultText;
            lblResultCalc.Text = resultTextCalc;

            // Pass shows only when mockResult equals mockPass; any other value shows Fail. The two
            // labels share one position, so exactly one is made visible.
            if (Constants.mockResult == Constants.mockPass)
            {
                lblFail.Visible = false;
                lblPass.Visible = true;
            }
            else
            {
                lblFail.Visible = true;
                lblPass.Visible = false;
            }
        }


        private void btnDownloadResult_Click(object sender, EventArgs e)
        {
            GenerateHTML();
        }
        private void GenerateHTML()
        {
            try
            {
                // Any failure to create the folder is swallowed here. If the folder is still
                // missing, opening the FileStream below throws.
                if (!Directory.Exists(Constants.mockReportDirectory))
                {
                    Directory.CreateDirectory(Constants.mockReportDirectory);
                }
            }
            catch (Exception)
            {
            }

            Cursor.Current = Cursors.WaitCursor;

            // The closing tag ends both the bold and the span, so each branch must open the same
            // two elements.
            string openTag = "";
            string closeTag = "</b></span>";

            if (Constants.mockResult == Constants.mockPass)
            {
                openTag = "<span style=color:green><b>";
            }
            else
            {
                openTag = "<span style=color:red><b>";
            }

            // Path.Combine returns the second part unchanged when it is absolute, so an absolute
            // report directory ignores the current directory.
            string path = Path.Combine(Directory.GetCurrentDirectory(), Constants.mockReportDirectory);

            // An exam ID of "A12" gives "<path>\A12_Result.html". Deleting an existing file means
            // each save replaces the previous report for that ID.
            string fileName = path + "\\" + Constants.mockExamID + "_Result.html";

            // The full path is stored in Constants for other code to read.
            Constants.mockHTMLFileName = fileName;

            if (File.Exists(fileName))
            {
                File.Delete(fileName);
            }

            string textPortion = "";

            textPortion = textPortion + "<H2>" + FormName + "</H2>";

            // The login ID and candidate name are written only for mock tests; the category line
            // is written in both cases.
            if (_isMockTest)
            {
                textPortion = textPortion + "<b>Login ID: <i>" + Constants.mockExamID + "</i>&nbsp;&nbsp; ";
                textPortion = textPortion + "Candidate Name: <i>" + Constants.mockExamCandidateName + "</i></b>&nbsp;&nbsp; ";
            }

            textPortion = textPortion + "<b>Category: <i>" + Constants.mockCandidateCategory + "</i></b>";
            textPortion = textPortion + "<br /><br />";

            textPortion = textPortion + "<b>Source Text:</b>" + "<br />";
            textPortion = textPortion + Constants.mockSourceText + "<br /><br />";

            textPortion = textPortion + "<b>Typed Text:</b>" + "<br />";
            textPortion = textPortion + Constants.mockTypedText + "<br /><br />";

            textPortion = textPortion + "<b>Result Analysis:</b>" + "<br />";
            // mockResultText already uses <br /> tags; the Replace only converts any newlines left
            // in it.
            textPortion = textPortion + Constants.mockResultText.Replace("\n", "<br />");

            textPortion = textPortion + "<b>Result Calculation:</b>" + "<br />";
            textPortion = textPortion + Constants.mockResultCalcText.Replace("\n", "<br />") + "<br />";

            // Colours the pass/fail value green or red, using the tags chosen earlier.
            textPortion = textPortion + "<b>Result :</b>" + openTag + Constants.mockResult + closeTag + "<br /><br />";

            textPortion = textPortion + "<br /><br /><br />";


            //Write to File
            using (var fs = new FileStream(fileName, FileMode.Create))
            using (var sw = new StreamWriter(fs, Encoding.UTF8))
            {
                // The whole fragment is written in one call. Encoding.UTF8 writes a byte-order
                // mark first, and the fragment has no html or head element, so browsers show it as
                // body content.
                sw.WriteLine(textPortion);
            }

            Cursor.Current = Cursors.Default;

            try
            {
                // Process.Start hands the report path to the system to open; any exception from
                // the launch is rethrown to the click handler.
                Process.Start(fileName);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
