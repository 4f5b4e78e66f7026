namespace Renveza.Products
{
    class FirmwareUpgradeStringControl : Control
    {
        byte[] setCommand;

        internal FirmwareUpgradeStringControl(string name, SendBytesDelegate sendCommand, byte[] setCommand)
            : base(name, sendCommand)
        {
            this.setCommand = (byte[])setCommand.Clone();
        }
        internal FirmwareUpgradeStringControl(string name, SendBytesDelegate sendCommand, string setCommand)
            : base(name, sendCommand)
        {
            this.setCommand = new byte[setCommand.Length];
            for (int i = 0; i < setCommand.Length; i++)
            {
                this.setCommand[i] = (byte)setCommand[i];
            }
        }

        internal bool Get(out string s)
        {
            s = string.Empty;
            try
            {
                byte[] replyBytes;
                if (SendBytes(setCommand, out replyBytes))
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
