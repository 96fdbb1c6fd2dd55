/*
 * Shows a message box over an owner form and returns the user's choice. A second caption argument
 * switches the box to Yes/No buttons.
 */
using System.Windows.Forms;

namespace SolreNex
{
    static class CMessage
    {
        public static DialogResult Show(Form owner, string displayText, params string[] captionText)
        {
            // Stays OK unless the Yes/No branch runs, so single-button calls always return OK.
            DialogResult LDialogResult = DialogResult.OK;

            // The box is shown inside a using scope of a CenterWinDialog built for owner, which is
            // disposed once MessageBox.Show returns.
            using (new CenterWinDialog(owner))
            {
                string _captionText = "";
                // The first element of captionText is the caption, and with no elements the
                // caption is empty. The content of any later element is never read.
                if (captionText.Length > 0)
                    _captionText = captionText[0];

                if (captionText.Length > 1)
                {
                    LDialogResult = MessageBox.Show(displayText, _captionText, MessageBoxButtons.YesNo);
                }
                else
                {
                    MessageBox.Show(displayText, _captionText);
                }
            }

            return LDialogResult;
        }

    }
}
