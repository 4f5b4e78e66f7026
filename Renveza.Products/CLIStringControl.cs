/*
 * Queries the device for a text value, using the command code handed to the base constructor.
 */
namespace Renveza.Products
{
	internal class CLIStringControl : CLIControl
	{
		internal CLIStringControl(string name, 
			SendCommandDelegate sendCommand,
			string commandCode)
			: base(name, sendCommand, commandCode)
		{
		}

		internal bool Get(out string s)
		{
			return SendReadStringCommand(out s);
		}
	}
}
