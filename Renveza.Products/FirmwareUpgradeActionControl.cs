/*
 * Sends one fixed byte command as an action and reports only whether the send succeeded; the
 * response bytes are ignored, and exceptions count as failure.
 */
namespace Renveza.Products
{
	internal class FirmwareUpgradeActionControl : Control
	{
		private byte[] setCommand;

		internal FirmwareUpgradeActionControl(string name,
			SendBytesDelegate sendCommand,
			byte[] setCommand)
			: base(name, sendCommand)
		{
			this.setCommand = (byte[]) setCommand.Clone();
		}

		internal FirmwareUpgradeActionControl(string name,
			SendBytesDelegate sendCommand,
			string setCommand)
			: base(name, sendCommand)
		{
			this.setCommand = new byte[setCommand.Length];
			for (int i = 0; i < setCommand.Length; ++i)
			{
				// Casting keeps only each character's low eight bits, so non-Latin-1 text is
				// altered.
				this.setCommand[i] = (byte)setCommand[i];
			}
		}
		#region MISC METHODS
		internal bool Set()
		{
			try
			{
				byte[] response;
				if (SendBytes(setCommand, out response))
				{
					return true;
				}
			}
			catch
			{
			}

			return false;
		}

		#endregion
	}
}
