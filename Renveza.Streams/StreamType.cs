using System;

namespace Renveza.Streams
{
	/// <summary>
	/// Stream type.
	/// </summary>
	[Flags]
	public enum StreamType {
		
		/// <summary>
		/// The serial.
		/// </summary>
		Serial = 1,
		
		/// <summary>
		/// The TCP socket.
		/// </summary>
		Tcp = 2,
		
		/// <summary>
		/// All types.
		/// </summary>
		All = Serial + Tcp,
	};
}
