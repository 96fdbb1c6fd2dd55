using System;
using System.Drawing;
using System.Windows.Forms;

namespace SolreNex
{
    /// <summary>
    /// Centres the message box opened inside its using block over the owner form. The message
    /// box is a form listed in Application.OpenForms, so the owner looks for it there once the
    /// box is open.
    /// </summary>
    class CenterWinDialog : IDisposable
    {
        private int mTries = 0;
        private Form mOwner;

        public CenterWinDialog(Form owner)
        {
            mOwner = owner;
            if (owner != null && owner.IsHandleCreated)
                owner.BeginInvoke(new MethodInvoker(findDialog));
        }

        private void findDialog()
        {
            // Enumerate the open forms to find the message box
            if (mTries < 0) return;
            foreach (Form dialog in Application.OpenForms)
            {
                if (dialog.GetType().DeclaringType == typeof(MessageBox))
                {
                    Rectangle frmRect = new Rectangle(mOwner.Location, mOwner.Size);
                    dialog.Location = new Point(frmRect.Left + (frmRect.Width - dialog.Width) / 2,
                        frmRect.Top + (frmRect.Height - dialog.Height) / 2);
                    return;
                }
            }
            if (++mTries < 10) mOwner.BeginInvoke(new MethodInvoker(findDialog));
        }

        public void Dispose()
        {
            mTries = -1;
        }
    }
}
