/*
 * A small window without a control box that centres one label over its whole client area.
 * SetString swaps the message, and the code that shows the window also has to close it.
 */
using System.Drawing;
using System.Windows.Forms;

namespace UltraResControl
{
    /// <summary>
    /// The modeless "please wait" message shown while the program detects or updates.
    /// </summary>
    public class PleaseWaitForm : Form
    {
        private Label messageLabel;

        public PleaseWaitForm(Form owner)
        {
            Owner = owner;
            // The title is copied once here; later changes to the owner's title are not followed.
            Text = owner.Text;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ControlBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(360, 70);

            messageLabel = new Label();
            messageLabel.Dock = DockStyle.Fill;
            messageLabel.TextAlign = ContentAlignment.MiddleCenter;
            Controls.Add(messageLabel);
        }

        public void SetString(string message)
        {
            messageLabel.Text = message;
        }
    }
}
