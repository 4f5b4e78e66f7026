/*
 * A fixed-size dialog that compares the typed text with a constant. It reports Correct, Incorrect
 * or Cancelled to PasswordEntered subscribers, then closes itself. The result reaches the owner
 * only through that event, because DialogResult is never set.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace UltraResControl
{
    /// <summary>
    /// Asks for the password that opens Tools > Advanced.
    /// </summary>
    public class PasswordForm : Form
    {
        public enum PasswordEntryEnum
        {
            Correct,
            Incorrect,
            Cancelled
        }

        public delegate void PasswordEntryHandler(PasswordEntryEnum e);

        /// <summary>
        /// Handlers must be attached before OK or Cancel is pressed. If there are none, the form
        /// still closes and the result is dropped.
        /// </summary>
        public event PasswordEntryHandler PasswordEntered;

        private const string PASSWORD = "UltraRes";

        private TextBox passwordTextBox;

        public PasswordForm(Form owner)
        {
            Owner = owner;
            Text = "Advanced";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(280, 90);

            Label label = new Label();
            label.Text = "Password:";
            label.SetBounds(12, 15, 70, 20);
            passwordTextBox = new TextBox();
            // Shows the system mask character instead of the typed text.
            passwordTextBox.UseSystemPasswordChar = true;
            passwordTextBox.SetBounds(85, 12, 180, 22);
            Button okButton = new Button();
            okButton.Text = "OK";
            okButton.SetBounds(109, 52, 75, 26);
            okButton.Click += new EventHandler(OkButton_Click);
            Button cancelButton = new Button();
            cancelButton.Text = "Cancel";
            cancelButton.SetBounds(190, 52, 75, 26);
            cancelButton.Click += new EventHandler(CancelButton_Click);
            Controls.AddRange(new Control[] { label, passwordTextBox, okButton, cancelButton });
            // Enter clicks OK and Esc clicks Cancel, so both keys go through the same handlers as
            // the buttons. The title bar's close box raises no event.
            AcceptButton = okButton;
            CancelButton = cancelButton;
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            // The string == comparison is exact and case-sensitive. An empty box gives Incorrect.
            OnPasswordEntered(passwordTextBox.Text == PASSWORD ? PasswordEntryEnum.Correct : PasswordEntryEnum.Incorrect);
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            OnPasswordEntered(PasswordEntryEnum.Cancelled);
        }

        /// <summary>
        /// Subscribers run before Close, so they still see the open form and its owner. Every path
        /// through OK or Cancel ends here.
        /// </summary>
        private void OnPasswordEntered(PasswordEntryEnum result)
        {
            if (PasswordEntered != null)
            {
                PasswordEntered(result);
            }
            Close();
        }
    }
}
