/*
 * Sends a stored query command through the base class's SendBytes and turns the reply into a
 * string, one character per byte. The command is fixed when the object is built, either from a
 * byte array or from a string.
 */
namespace Renveza.Products
{
    class FirmwareUpgradeStringControl : Control
    {
        byte[] queryCommand;

        internal FirmwareUpgradeStringControl(string name, SendBytesDelegate sendCommand, byte[] queryCommand)
            : base(name, sendCommand)
        {
            // Cloned so that later changes to the caller's array do not alter the stored command.
            this.queryCommand = (byte[])queryCommand.Clone();
        }
        internal FirmwareUpgradeStringControl(string name, SendBytesDelegate sendCommand, string queryCommand)
            : base(name, sendCommand)
        {
            this.queryCommand = new byte[queryCommand.Length];
            for (int i = 0; i < queryCommand.Length; i++)
            {
                // Each char keeps only its low byte; for example, 'A' (65) becomes byte 65.
                this.queryCommand[i] = (byte)queryCommand[i];
            }
        }

        /// <summary>
        /// Returns false with s left empty when sending fails or throws, since every exception is
        /// swallowed here.
        /// </summary>
        internal bool Get(out string s)
        {
            s = string.Empty;
            try
            {
                byte[] replyBytes;
                if (SendBytes(queryCommand, out replyBytes))
                {
                    foreach (var c in replyBytes)
                    {
                        s += (char)c;
                    }
                    return true;
                }
            }
            catch { }
            return false;
        }
    }
}
