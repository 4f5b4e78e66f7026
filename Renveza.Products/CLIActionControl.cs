/*
 * Sends a parameterless action, such as "(X)" for code X, and reports only whether the send
 * delegate succeeded; any exception counts as a failure.
 */
namespace Renveza.Products
{
	internal class CLIActionControl : CLIControl
	{
		internal CLIActionControl(string name, SendCommandDelegate sendCommand, string commandCode)
			: base(name, sendCommand, commandCode)
		{
		}

		internal bool Set()
		{
			string response;
			try
			{
				string fullCommand = "(" + commandCode + ")";
				if (SendData(fullCommand, out response))
					return true;
			}
			catch { }
			response = string.Empty;
			return false;
		}
	}
}
