namespace Renveza.Streams
{
	/// <summary>
	/// A serial stream on which auto-detection found a device, with the device's id.
	/// </summary>
	public class AutoDetectedSerialStreamInfo
	{
		private SerialStream serialStream;
		private string id;
		
		/// <summary>
		/// Pairs a stream with the id its device reported; neither argument is checked, so either
		/// may be null.
		/// </summary>
		public AutoDetectedSerialStreamInfo(SerialStream serialStream, string id)
		{
			this.serialStream = serialStream;
			this.id = id;
		}
		
		/// <summary>
		/// Gets the serial stream.
		/// </summary>
		public SerialStream SerialStream {
			get {
				return serialStream;
			}
		}
		
		/// <summary>
		/// Gets the id of the detected device.
		/// </summary>
		public string Id {
			get {
				return id;
			}
		}
	}
}
