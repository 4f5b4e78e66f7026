/*
 * Reads a string by sending a fixed query command through its own delegate type, separate from
 * Control's.
 */
namespace Renveza.Products
{
	internal class StringControl
	{
		internal delegate bool SendCommandDelegate(string command, out string response);
		private SendCommandDelegate sendCommand;
		private string name;
		private string queryCommand;

		internal StringControl(string name, string queryCommand, SendCommandDelegate sendCommand)
		{
			this.name = name;
			this.queryCommand = queryCommand;
			this.sendCommand = sendCommand;
		}

		internal bool Get(out string s)
		{
			try
			{
				// Any exception or false result leaves s empty and returns false.
				if (sendCommand(queryCommand, out s))
					return true;
			}
			catch { }
			s = string.Empty;
			return false;
		}
	}
}
