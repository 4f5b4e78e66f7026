namespace Renveza.Products
{
	/// <summary>
	/// Base type for controls.  
	/// </summary>
	internal class Control
	{
		internal delegate bool SendBytesDelegate(byte[] command, out byte[] response);
		internal delegate bool SendCommandDelegate(string command, out string response);

		private SendCommandDelegate sendCommand;
		private SendBytesDelegate sendBytes;
		private string name;

		internal Control(string name, SendCommandDelegate sendCommand)
		{
			this.name = name;
			this.sendCommand = sendCommand;
		}


		internal Control(string name, SendBytesDelegate sendBytes)
		{
			this.name = name;
			this.sendBytes = sendBytes;
		}


		internal string Name
		{
			get { return name; }
		}


		protected SendCommandDelegate SendCommand
		{
			get { return sendCommand; }
		}


		protected SendBytesDelegate SendBytes
		{
			get { return sendBytes; }
		}
	}
}
