/*
 * Drives the main window through the reflection helpers in Ui, calling its private handlers and
 * reading its private controls. Each test starts from fresh copies of the data files, so passages
 * that are saved or deleted never carry over to another test. The tests cover practice scoring on
 * a stored passage, the passage list for each kind, adding, editing and deleting customized
 * passages, saving a blank passage, and starting a mock test.
 */
using System.Data;
using System.Data.SQLite;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SolreNex.Tests
{
    public class MainFormTests
    {
        static frmMainForm ShowMainForm(int kindIndex)
        {
            Ui.FreshData();
            var form = new frmMainForm();
            form.Show();
            Ui.Get<ComboBox>(form, "cmbPassageType").SelectedIndex = kindIndex;
            return form;
        }

        static DataTable Customized()
        {
            // Reads the database directly, apart from the form, so the assertions check what was
            // actually stored.
            return new Framework().GetItems(Constants.Customized);
        }

        [Fact]
        public void PracticeOnAStoredPassageGivesTheTypedFigures()
        {
            using (var form = ShowMainForm(1))
            {
                Ui.Get<ComboBox>(form, "cmbPassages").SelectedIndex = 2;
                Assert.StartsWith("Rama went to the market and bought rice,", Ui.Get<TextBox>(form, "txtSource").Text);

                // A first key press starts the run, which enables Submit.
                Ui.Key(form, Keys.R);
                Assert.True(Ui.Get<Button>(form, "btnSubmit").Enabled);
                // This is 40 characters in 8 words, with "too" and "bougt" wrong. That gives 6 of
                // 8 correct, 75%; 40 keystrokes in half a minute, 80 per minute; and 8 words in
                // half a minute, 16 per minute.
                Ui.Get<TextBox>(form, "txtTyping").Text = "Rama went too the market and bougt rice,";
                // Each tick counts as one second, so 30 ticks give the 30 seconds asserted below.
                for (int second = 0; second < 30; second++)
                    Ui.Call(form, "timerPractice_Tick");

                string shown = null;
                // The label is read inside onDialog because the results window is closed as soon
                // as the callback returns.
                Ui.Dialogs(() => Ui.Call(form, "btnSubmit_Click"), onDialog: results => shown = Ui.Get<Label>(results, "lblResults").Text);

                Assert.Equal("0 minute(s) 30 second(s) ", Constants.TimeTaken);
                Assert.Equal("40", Constants.TotalKeystrokes);
                Assert.Equal("8", Constants.NumberOfWordsTyped);
                Assert.Equal("6", Constants.CorrectWords);
                Assert.Equal("2", Constants.InCorrectWords);
                Assert.Equal("75", Constants.AccuracyPercentage);
                Assert.Equal("80", Constants.KeyStrokesPerMinute);
                Assert.Equal("16", Constants.WordsPerMinute);
                Assert.Contains("Accuracy Percentage: 75%", shown);
                Assert.Contains("Total Correct Words Typed: 6", shown);
                // After Submit the typing box is emptied and Submit is disabled until a key starts
                // a new run.
                Assert.Equal("", Ui.Get<TextBox>(form, "txtTyping").Text);
                Assert.False(Ui.Get<Button>(form, "btnSubmit").Enabled);
            }
        }

        [Fact]
        public void EachPassageKindListsItsOwnTable()
        {
            using (var form = ShowMainForm(0))
            {
                var kinds = Ui.Get<ComboBox>(form, "cmbPassageType");
                // This order fixes the kind indexes that ShowMainForm is given in every test.
                Assert.Equal(new[] { Constants.EnglishPassage, Constants.EnglishLesson, Constants.MarathiPassage, Constants.MarathiLesson, Constants.Customized },
                    kinds.Items.Cast<ComboboxItem>().Select(item => item.Value));

                for (int i = 0; i < kinds.Items.Count; i++)
                {
                    kinds.SelectedIndex = i;
                    DataTable rows = new Framework().GetItems(((ComboboxItem)kinds.SelectedItem).Value);
                    Assert.Equal(rows.Rows.Count, Ui.Get<ComboBox>(form, "cmbPassages").Items.Count);
                    // Selecting a kind shows its first row's passage text, column 1, in the source
                    // box.
                    Assert.Equal(rows.Rows[0][1].ToString(), Ui.Get<TextBox>(form, "txtSource").Text);
                    // Only the customized kind, index 4, offers New.
                    Assert.Equal(i == 4, Ui.Get<Button>(form, "btnNew").Visible);
                }
            }
        }

        [Fact]
        public void CustomizedPassagesAreAddedEditedAndDeleted()
        {
            using (var form = ShowMainForm(4))
            {
                var source = Ui.Get<TextBox>(form, "txtSource");
                var passages = Ui.Get<ComboBox>(form, "cmbPassages");

                // New unlocks the source box. The customized table starts with one row, so the
                // saved passage becomes Rows[1] and is named "Passage 2".
                Ui.Call(form, "btnNew_Click");
                Assert.False(source.ReadOnly);
                source.Text = "A passage of my own";
                Ui.Call(form, "btnSave_Click");
                Assert.Equal("A passage of my own", Customized().Rows[1][1]);
                Assert.Equal("Passage 2", passages.Text);
                Assert.True(source.ReadOnly);

                Ui.Call(form, "btnEdit_Click");
                source.Text = "An edited passage";
                Ui.Call(form, "btnSave_Click");
                Assert.Equal("An edited passage", Customized().Rows[1][1]);
                // Saving after Edit updates the row in place, so the count stays 2.
                Assert.Equal(2, Customized().Rows.Count);

                Ui.Call(form, "btnEdit_Click");
                source.Text = "Not kept";
                // Cancel throws away the unsaved text and shows the stored passage again.
                Ui.Call(form, "btnCancel_Click");
                Assert.Equal("An edited passage", source.Text);

                // Answering No keeps the row. The Yes answer on the next call deletes it and
                // leaves one item in the list.
                Assert.Equal(new[] { "Are you sure you want to delete Passage 2?" }, Ui.Dialogs(() => Ui.Call(form, "btnDelete_Click"), DialogResult.No));
                Assert.Equal(2, Customized().Rows.Count);
                Ui.Dialogs(() => Ui.Call(form, "btnDelete_Click"), DialogResult.Yes);
                Assert.Equal(1, Customized().Rows.Count);
                Assert.Single(passages.Items);
            }
        }

        [Fact]
        public void SaveWithAnEmptyPassageSavesNothing()
        {
            using (var form = ShowMainForm(4))
            {
                Ui.Call(form, "btnNew_Click");
                // A passage of only spaces counts as missing, so Save shows the warning and the
                // table keeps its one row.
                Ui.Get<TextBox>(form, "txtSource").Text = "   ";
                Assert.Equal(new[] { Constants.msgMissingInformation }, Ui.Dialogs(() => Ui.Call(form, "btnSave_Click")));
                Assert.Equal(1, Customized().Rows.Count);
            }
        }

        [Fact]
        public void MockTestStartsForAFilledInCandidateOnly()
        {
            using (var form = ShowMainForm(0))
            {
                Ui.Get<TextBox>(form, "txtCandidateName").Text = "Asha Patil";
                Ui.Get<ComboBox>(form, "cmbCategory").SelectedItem = Constants.mockReservedCategory;
                Ui.Get<ComboBox>(form, "cmbLanguage").SelectedItem = Constants.mockLanguageMarathi;

                bool opened = false;
                // Without a login ID only the warning appears, and the test window never opens.
                Assert.Equal(new[] { Constants.msgMissingInformation }, Ui.Dialogs(() => Ui.Call(form, "btnMockTest_Click"), onDialog: test => opened = true));
                Assert.False(opened);

                Ui.Get<TextBox>(form, "txtLoginID").Text = "M101";
                string title = null, candidate = null, passage = null;
                Ui.Dialogs(() => Ui.Call(form, "btnMockTest_Click"), onDialog: test =>
                {
                    title = test.Text;
                    candidate = Ui.Get<Label>(test, "lblCandidateName").Text;
                    passage = Ui.Get<RichTextBox>(test, "txtSource").Text;
                });

                Assert.Equal("Mock Test / Exam [Login ID = M101]", title);
                // The candidate name is shown in upper case.
                Assert.Equal("Candidate Name: ASHA PATIL", candidate);
                Assert.Equal(Constants.mockReservedCategory, Constants.mockCandidateCategory);
                // The language is Marathi, so the passage must be one of the MarathiPassages rows
                // in the exam database. Only membership is checked, because which row is chosen is
                // not fixed here.
                var exam = new SQLiteDataAdapter("select passage from MarathiPassages", "Data Source=exam-passages.db;Version=3;");
                var marathi = new DataTable();
                exam.Fill(marathi);
                Assert.Contains(passage, marathi.Rows.Cast<DataRow>().Select(row => row[0].ToString()));
            }
        }
    }
}
