/*
 * A window that sends one raw command at a time over an already connected stream and keeps a
 * running log of the exchanges. The constructor wraps the stream in a CLIProtocol with the given
 * read timeout. Send, or Enter through AcceptButton, passes the trimmed text of the command box to
 * SendCommandString and appends the command, followed by the response or the error code, to the
 * read-only output box.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Renveza.Protocols;
using Renveza.Streams;

namespace UltraResControl
{
    /// <summary>
    /// The Advanced window: sends a raw CLI command, such as (MDL?), to the connected display
    /// and shows its answer or the error code.
    /// </summary>
    public class DebugModeForm : Form
    {
        private CLIProtocol protocol;
        private TextBox commandTextBox;
        private TextBox outputTextBox;

        public DebugModeForm(Form owner, Stream stream, int readTimeoutInMs)
        {
            // The protocol is built once per form, so every Send uses the same stream and timeout.
            protocol = new CLIProtocol(stream, readTimeoutInMs);

            Owner = owner;
            Text = "Advanced";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(420, 300);

            commandTextBox = new TextBox();
            commandTextBox.SetBounds(12, 12, 315, 22);
            Button sendButton = new Button();
            sendButton.Text = "Send";
            sendButton.SetBounds(333, 10, 75, 26);
            sendButton.Click += new EventHandler(SendButton_Click);
            outputTextBox = new TextBox();
            outputTextBox.Multiline = true;
            outputTextBox.ReadOnly = true;
            outputTextBox.ScrollBars = ScrollBars.Vertical;
            outputTextBox.SetBounds(12, 44, 396, 244);
            Controls.AddRange(new Control[] { commandTextBox, sendButton, outputTextBox });
            AcceptButton = sendButton;
        }

        private void SendButton_Click(object sender, EventArgs e)
        {
            string command = commandTextBox.Text.Trim();
            string response;
            // The response is shown only when the code is Passed; any other code is printed by its
            // enum name after "Error: ".
            Protocol.ErrorCode errorCode = protocol.SendCommandString(command, out response);
            outputTextBox.AppendText("> " + command + Environment.NewLine +
                (errorCode == Protocol.ErrorCode.Passed ? response : "Error: " + errorCode) + Environment.NewLine);
            // Selecting the sent text lets the next typed command replace it, while Enter alone
            // sends it again.
            commandTextBox.SelectAll();
        }
    }
}
