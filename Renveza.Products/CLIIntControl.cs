/*
 * Integer setting whose Min, Max and default are stored only for callers to read; Set and Get pass
 * straight through to the integer command helpers.
 */
namespace Renveza.Products
{
	internal class CLIIntControl : CLIControl
	{
		private int min;
		private int max;
		private int defaultValue;

		internal CLIIntControl(string name, SendCommandDelegate sendCommand, string commandCode, int min, int max, int defaultValue)
			: base(name, sendCommand, commandCode)
		{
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
			// The value is sent as given, with no check against Min or Max.
			return SendWriteIntCommand(value);
		}

		internal bool Get(out int value)
		{
			return SendReadIntCommand(out value);
		}
	}
}
