/*
 * On Load, builds a plain-text summary of the practice results from the non-mock Constants fields,
 * with a blank line after each item, shows it in the results label and centres the form.
 */
using System;
using System.Windows.Forms;

namespace SolreNex
{
    public partial class frmShowResults : Form
    {
        public frmShowResults()
        {
            InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmShowResults_Load(object sender, EventArgs e)
        {
            string resultText = "";

            resultText = resultText + "Time Taken: " + Constants.TimeTaken + "\n\n";
            resultText = resultText + "Accuracy Percentage: " + Constants.AccuracyPercentage + "% \n\n";
            resultText = resultText + "Total Keystrokes: " + Constants.TotalKeystrokes + "\n\n";
            resultText = resultText + "Number of Words Typed: " + Constants.NumberOfWordsTyped + "\n\n";
            resultText = resultText + "Total Incorrect Words Typed: " + Constants.InCorrectWords + " \n\n";
            resultText = resultText + "Total Correct Words Typed: " + Constants.CorrectWords + " \n\n";
            resultText = resultText + "Keystrokes Per Minute: " + Constants.KeyStrokesPerMinute + " \n\n";
            resultText = resultText + "Words Per Minute: " + Constants.WordsPerMinute + " \n\n";

            // Overwrites the same shared field that frmShowMockExamResults fills with its HTML
            // fragment, so the last form loaded decides its contents.
            Constants.mockResultText = resultText;

            lblResults.Text = resultText;

            WindowState = FormWindowState.Normal;

            CenterToScreen();
        }
    }
}
