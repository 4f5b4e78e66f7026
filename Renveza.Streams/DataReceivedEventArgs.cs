using System;
using System.Text;

namespace Renveza.Streams
{
	/// <summary>
	/// Data received event argument class.
	/// </summary>
	public class DataReceivedEventArgs : EventArgs
	{
		private byte[] data;
		
		public DataReceivedEventArgs(byte[] data) : base()
		{
			// Kept by reference, not copied, so handlers share the caller's array.
			this.data = data;
		}
		
		/// <summary>
		/// Gets the data received.
		/// </summary>
		public byte[] Data {
			get {
				return data;
			}
		}
		
		/// <summary>
		/// Gets the data received as an ASCII string.
		/// </summary>
		public string DataString {
			get {
				// Bytes above 0x7F decode as '?'; a null Data array throws here.
				return Encoding.ASCII.GetString(data, 0, data.Length);
			}
		}
	}
}
