using System;

namespace Renveza.Streams
{
	/// <summary>
	/// Stream setup complete event argument class.
	/// </summary>
	public class StreamSetupCompleteEventArgs : System.EventArgs
	{
		private Stream stream;
		private object tag;
		
		/// <summary>
		/// Stores both references as given, null included; both are read-only after construction,
		/// since only getters expose them.
		/// </summary>
		public StreamSetupCompleteEventArgs(Stream stream, object tag) : base()
		{
			this.stream = stream;
			this.tag = tag;
		}
		
		/// <summary>
		/// Gets the stream.
		/// </summary>
		public Stream Stream {
			get {
				return stream;
			}
		}
		
		/// <summary>
		/// Gets the tag.
		/// </summary>
		public object Tag {
			get {
				return tag;
			}
		}
	}
}
