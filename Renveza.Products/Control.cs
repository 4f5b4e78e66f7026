/*
 * Base that holds a control's name and one of two send delegates, text or byte; each
 * single-delegate constructor leaves the other delegate null.
 */
namespace Renveza.Products
{
	internal class Control
	{
		private string name;
		private SendCommandDelegate sendCommand;
		private SendBytesDelegate sendBytesCommand;
		/// <summary>
		/// Returns whether the send succeeded and gives the reply text through response; CLIControl
		/// calls it through the SendCommand property.
		/// </summary>
		internal delegate bool SendCommandDelegate(string command, out string response);
		internal delegate bool SendBytesDelegate(byte[] command, out byte[] response);

		internal Control(string name, SendCommandDelegate sendCommand) : this(name, sendCommand, null) { }

		/// <summary>
		/// Controls built here have a null SendCommand, so only SendBytes can be used.
		/// </summary>
		internal Control(string name, SendBytesDelegate sendBytesCommand) : this(name, null, sendBytesCommand) { }

		internal Control(string name, SendCommandDelegate sendCommand, SendBytesDelegate sendBytesCommand)
		{
			this.name = name;
			this.sendCommand = sendCommand;
			this.sendBytesCommand = sendBytesCommand;
		}

		internal string Name
		{
			get { return name; }
		}

		internal SendCommandDelegate SendCommand
		{
			get { return sendCommand; }
		}

		internal SendBytesDelegate SendBytes
		{
			get { return sendBytesCommand; }
		}
	}
}
