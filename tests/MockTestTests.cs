/*
 * Drives the mock test window with a made-up passage of equal-length words, calling its private
 * handlers through Ui. The tests check scoring of wrong, missed and added words, the different
 * pass marks for each category, the saved HTML report, that a finished run is not scored again,
 * that Cancel restarts the clock, and the colouring of each word. ShowMockTest sets the static
 * exam values the form reads and replaces its passage, and Submit answers the results window it
 * opens.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace SolreNex.Tests
{
    public class MockTestTests
    {
        // 120 words of 19 letters: the first 100, with their spaces, make the 2000 English keystrokes
        static readonly string[] Words = Enumerable.Range(0, 120).Select(i => "word" + i.ToString("D15")).ToArray();

        /// <summary>
        /// The exam ID, name, category and language are static values that the form reads. They are
        /// set before the form is built, and the source text is replaced after Show.
        /// </summary>
        static frmMockTest ShowMockTest(string category)
        {
            Ui.FreshData();
            Constants.mockExamID = "E42";
            Constants.mockExamCandidateName = "Ravi Kale";
            Constants.mockCandidateCategory = category;
            Constants.mockExamLanguage = Constants.mockLanguageEnglish;
            var form = new frmMockTest();
            form.Show();
            Ui.Get<RichTextBox>(form, "txtSource").Text = string.Join(" ", Words);
            return form;
        }

        /// <summary>Submits the typed words; returns whether the results window showed Pass.</summary>
        static bool Submit(frmMockTest form, string[] typed, Action<Form> onResults = null)
        {
            Ui.Get<TextBox>(form, "txtTyping").Text = string.Join(" ", typed);
            bool pass = false;
            Ui.Dialogs(() => Ui.Call(form, "btnSubmit_Click"), onDialog: results =>
            {
                // Counts as a pass only when Pass is shown and Fail is hidden at the same time.
                pass = Ui.Get<Label>(results, "lblPass").Visible && !Ui.Get<Label>(results, "lblFail").Visible;
                if (onResults != null)
                    onResults(results);
            });
            return pass;
        }

        // word 1 typed wrong, word 2 missed, an added word before word 4, the rest right
        static readonly string[] WithEachMistake = new[] { Words[0], "qqq", Words[3], "zzz" }.Concat(Words.Skip(4).Take(96)).ToArray();

        [Fact]
        public void ScoringCountsWrongMissedAndAddedWordsAndAppliesTheStrictPassMark()
        {
            using (var form = ShowMockTest(Constants.mockOpenCategory))
            {
                // Words 0, 3 and 4 to 99 are correct, 98 in all. The three incorrect words are the
                // wrong, missed and added ones counted together, and 97% passes the open category.
                Assert.True(Submit(form, WithEachMistake));
                Assert.Equal("98", Constants.mockCorrectWords);
                Assert.Equal("3", Constants.mockInCorrectWords);
                Assert.Equal("1", Constants.mockMissedWords);
                Assert.Equal("1", Constants.mockAddedWords);
                Assert.Equal("'qqq'", Constants.mockTypedIncorrectWords);
                Assert.Equal("'" + Words[2] + "'", Constants.mockTypedMissedWords);
                Assert.Equal("'zzz'", Constants.mockTypedAddedWords);
                Assert.Equal("100", Constants.mockTotalRequiredWordsToType);
                // The keystrokes counted up to the threshold include the source words compared twice,
                // so the threshold falls before the last correct word
                Assert.Equal("97", Constants.mockAccuracyPercentage);
                Assert.Equal(Constants.mockPass, Constants.mockResult);
            }

            // Seven wrong words in the first hundred: exactly 93%
            string[] sevenWrong = Words.Take(100).Select((word, i) => i % 10 == 5 && i < 70 ? "qqq" : word).ToArray();
            using (var form = ShowMockTest(Constants.mockOpenCategory))
            {
                // The same 93 of 100 fails the open category but passes the reserved one below, so
                // the pass mark depends on the category.
                Assert.False(Submit(form, sevenWrong));
                Assert.Equal("93", Constants.mockAccuracyPercentage);
                Assert.Equal(Constants.mockFail, Constants.mockResult);
            }
            using (var form = ShowMockTest(Constants.mockReservedCategory))
            {
                Assert.True(Submit(form, sevenWrong));
                Assert.Equal(Constants.mockPass, Constants.mockResult);
            }
        }

        [Fact]
        public void SaveResultWritesTheReportForTheLoginID()
        {
            using (var form = ShowMockTest(Constants.mockReservedCategory))
            {
                Submit(form, WithEachMistake, results =>
                {
                    // The report is written, then handing it to the desktop fails under Mono
                    try { Ui.Call(results, "btnDownloadResult_Click"); }
                    catch (TargetInvocationException) { }
                });
            }

            // The report goes to a Reports folder in the temporary working directory and is named
            // after the exam ID. A wrong word is struck through in red and a missed word is
            // underlined in gray.
            string report = File.ReadAllText(Path.Combine("Reports", "E42_Result.html"));
            Assert.Contains("Candidate Name: <i>Ravi Kale</i>", report);
            Assert.Contains("Category: <i>Reserved Category</i>", report);
            Assert.Contains("<span style=color:red><s>qqq</s> </span>", report);
            Assert.Contains("<span style=color:gray><u>" + Words[2] + "</u> </span>", report);
            Assert.Contains("Missed Word(s): 1", report);
            Assert.Contains("<b>Result :</b><span style=color:green><b>Pass</b></span>", report);
        }

        [Fact]
        public void AKeyAfterTheRunEndedOnItsLastWordDoesNotScoreItAgain()
        {
            using (var form = ShowMockTest(Constants.mockOpenCategory))
            {
                // The text runs 20 words past the 100 required, so one space press ends the run
                // and opens a single results window.
                Ui.Get<TextBox>(form, "txtTyping").Text = string.Join(" ", WithEachMistake.Concat(Words.Skip(100)));
                int results = 0;
                Ui.Dialogs(() => Ui.Key(form, Keys.Space), onDialog: dialog => results++);
                Assert.Equal(1, results);
                Assert.Equal("3", Constants.mockInCorrectWords);

                // A second space after the run has ended opens no window and leaves the counts and
                // word lists unchanged.
                Ui.Dialogs(() => Ui.Key(form, Keys.Space), onDialog: dialog => results++);
                Assert.Equal(1, results);
                Assert.Equal("3", Constants.mockInCorrectWords);
                Assert.Equal("'qqq'", Constants.mockTypedIncorrectWords);
            }
        }

        [Fact]
        public void CancelStartsTheRunAgainWithTheFullTimeAndAnEmptyTypingBox()
        {
            using (var form = ShowMockTest(Constants.mockOpenCategory))
            {
                var typing = Ui.Get<TextBox>(form, "txtTyping");
                var minutes = Ui.Get<Label>(form, "lblMinutes");
                typing.Text = Words[0];
                // The space press starts the run, and each tick then takes one second off the
                // 10:00 shown.
                Ui.Key(form, Keys.Space);
                for (int i = 0; i < 5; i++)
                    Ui.Call(form, "timerTimeLeft_Tick");
                Assert.Equal("09:55", minutes.Text);

                // Cancel clears the typing box, resets the clock to 10:00 and turns the first word
                // black again.
                Ui.Call(form, "btnCancel_Click");
                Assert.Equal("", typing.Text);
                Assert.Equal("10:00", minutes.Text);
                Assert.Equal(Color.Black.ToArgb(), ColorOf(Ui.Get<RichTextBox>(form, "txtSource"), 0));

                Ui.Key(form, Keys.W);
                for (int i = 0; i < 3; i++)
                    Ui.Call(form, "timerTimeLeft_Tick");
                Assert.Equal("09:57", minutes.Text);
                Submit(form, Words.Take(100).ToArray());
                // Only the 3 ticks after the restart are counted, so the 5 seconds before Cancel
                // are dropped.
                Assert.Equal("0 minute(s) 3 second(s) ", Constants.mockTimeTaken);
            }
        }

        static int ColorOf(RichTextBox source, int word)
        {
            // Each word is 19 letters plus one space, so word n starts at n*20. Word 3, for
            // example, covers characters 60 to 78.
            source.Select(word * 20, 19);
            return source.SelectionColor.ToArgb();
        }

        [Fact]
        public void TypingColoursThePassageWordByWord()
        {
            using (var form = ShowMockTest(Constants.mockOpenCategory))
            {
                var source = Ui.Get<RichTextBox>(form, "txtSource");
                var typing = Ui.Get<TextBox>(form, "txtTyping");

                Ui.Key(form, Keys.W);
                // The first key press marks the first word red before anything has been typed.
                Assert.Equal(Color.Red.ToArgb(), ColorOf(source, 0));

                typing.Text = Words[0];
                Ui.Key(form, Keys.Space);
                typing.Text = Words[0] + " qqq";
                Ui.Key(form, Keys.Space);
                // After "qqq" the first word is green, the wrong second word is red, the third
                // word is also red and the fourth is still black.
                Assert.Equal(Color.Green.ToArgb(), ColorOf(source, 0));
                Assert.Equal(Color.Red.ToArgb(), ColorOf(source, 1));
                Assert.Equal(Color.Red.ToArgb(), ColorOf(source, 2));
                Assert.Equal(Color.Black.ToArgb(), ColorOf(source, 3));

                typing.Text = Words[0] + " qqq ";
                Ui.Key(form, Keys.Back);
                // Removing the trailing space leaves word 1 red and turns word 2 back to black.
                Assert.Equal(Color.Red.ToArgb(), ColorOf(source, 1));
                Assert.Equal(Color.Black.ToArgb(), ColorOf(source, 2));
            }
        }
    }
}
