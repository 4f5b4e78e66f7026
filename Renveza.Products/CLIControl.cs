/*
 * Builds parenthesized text commands from a stored code and passes them to the send delegate
 * inherited from Control; subclasses build their typed get and set on these helpers.
 */
namespace Renveza.Products
{
	internal class CLIControl : Control
	{
		protected string commandCode;

		internal CLIControl(string name, SendCommandDelegate sendCommand, string commandCode) : base(name, sendCommand)
		{
			this.commandCode = commandCode;
		}

		internal bool SendWriteIntCommand(int value)
		{
			string response;
			// For code X and value 5 this sends "(X=5)"; the reply is discarded.
			string fullCommand = "(" + commandCode + "=" + value.ToString() + ")";
			return SendData(fullCommand, out response);
		}

		internal bool SendReadIntCommand(out int value)
		{
			string response;
			string fullCommand = "(" + commandCode + "?)";
			// The read fails, leaving value 0, if the send fails or the reply is not a whole
			// integer.
			if (SendData(fullCommand, out response))
				if (int.TryParse(response, out value))
					return true;
			value = 0;
			return false;
		}

		internal bool SendWriteStringCommand(string s)
		{
			string response;
			string fullCommand = "(" + commandCode + "=\"" + s + "\")";
			return SendData(fullCommand, out response);
		}

		internal bool SendReadStringCommand(out string response)
		{
			string fullCommand = "(" + commandCode + "?)";
			return SendData(fullCommand, out response);
		}

		internal bool SendData(string command, out string response)
		{
			try
			{
				// A thrown exception is swallowed and, like a false return, yields an empty
				// response.
				if (SendCommand(command, out response))
					return true;
			}
			catch { }
			response = "";
			return false;
		}
	}
}
