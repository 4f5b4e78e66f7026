/*
 * Two integer device controls are built on the base class's text command sender. IntControl writes
 * a value by appending it to its set command and reads one by parsing the reply to its query
 * command, and it carries range and default values for callers. IntConstantControl only reads.
 * Both return false rather than let an exception escape.
 */
namespace Renveza.Products
{
	internal class IntControl : Control
	{
		private string setCommand;
		private string queryCommand;

		private int min;
		private int max;
		private int defaultValue;


		internal IntControl(string name, 
			SendCommandDelegate sendCommand, 
			string setCommand, string queryCommand,
			int min, int max, int defaultValue)
			: base(name, sendCommand)
		{
			this.setCommand = setCommand;
			this.queryCommand = queryCommand;
			this.min = min;
			this.max = max;
			this.defaultValue = defaultValue;
		}

		internal int Min
		{
			get { return min; }
		}

		internal int Max
		{
			get { return max; }
		}

		internal int DefaultValue
		{
			get { return defaultValue; }
		}


		internal bool Set(int value)
		{
			try
			{
				// With setCommand "BRIGHTNESS" and value -5, the command is "BRIGHTNESS -5"; Min
				// and Max are not applied here.
				string command = setCommand + " " + value;
				string responseBuffer;
				return SendCommand(command, out responseBuffer);
			}
			catch
			{
			}

			return false;
		}


		internal bool Get(out int value)
		{
			try
			{
				string response;
				if (SendCommand(queryCommand, out response)
					&& int.TryParse(response, out value))
				{
					return true;
				}
			}
			catch
			{
			}

			// Any failure, including a reply that is not an integer, leaves value at 0.
			value = 0;
			return false;
		}
	}


	internal class IntConstantControl : Control
	{
		private string queryCommand;

		internal IntConstantControl(string name,
			SendCommandDelegate sendCommand,
			string queryCommand)
			: base(name, sendCommand)
		{
			this.queryCommand = queryCommand;
		}

		internal bool Get(out int value)
		{
			try
			{
				string response;
				if (SendCommand(queryCommand, out response)
					&& int.TryParse(response, out value))
				{
					return true;
				}
			}
			catch
			{
			}

			value = 0;
			return false;
		}
	}
}
