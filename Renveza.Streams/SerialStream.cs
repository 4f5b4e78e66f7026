using System;
using System.IO.Ports;
using System.Threading;
using System.Text;

namespace Renveza.Streams
{
	/// <summary>
	/// Serial port stream.
	/// </summary>
	public class SerialStream : Stream
	{
		private SerialPort serialPort;
		private bool exitThreadFlag;
		private Thread readThread;
		
		public SerialStream(string portName) : base(portName, StreamType.Serial)
		{
			serialPort = new SerialPort(portName);
		}
		
		public int BaudRate {
			get { return serialPort.BaudRate; }
			set { serialPort.BaudRate = value; }
		}
		
		public Parity Parity {
			get { return serialPort.Parity; }
			set { serialPort.Parity = value; }
		}
		
		public int DataBits {
			get { return serialPort.DataBits; }
			set { serialPort.DataBits = value; }
		}
		
		public StopBits StopBits {
			get { return serialPort.StopBits; }
			set { serialPort.StopBits = value; }
		}
		
		public Handshake Handshake {
			get { return serialPort.Handshake; }
			set { serialPort.Handshake = value; }
		}
		
		/// <summary>
		/// Determines whether the stream is open or closed.
		/// </summary>
		public override bool IsOpen {
			get {
				return serialPort.IsOpen;
			}
		}
		
		/// <summary>
		/// Opens the stream.
		/// </summary>
		public override void Open()
		{
			try {
				// The 100 ms timeout makes Read return regularly so the read thread can see
				// exitThreadFlag; without it Close could not stop a thread waiting on a silent
				// port.
				serialPort.ReadTimeout = 100;
				serialPort.Open();
				// Reset after a successful open so a stream closed earlier can be reopened with a
				// new read thread.
				exitThreadFlag = false;
				
				// Create read thread (Mono's SerialPort never raises DataReceived).
				readThread = new Thread(new ThreadStart(ReadThread));
				readThread.Name = "Read Thread for " + Name;
				// Background, so a thread still blocked in Read does not keep the process alive.
				readThread.IsBackground = true;
				readThread.Start();
			}
			catch {
				throw new Exception("Open Failed.");
			}
		}
		
		/// <summary>
		/// Closes the stream.
		/// </summary>
		public override void Close()
		{
			try {
				exitThreadFlag = true;
				// Waits up to 1 s, ten read timeouts, for the thread to see the flag; true when
				// Open never started a thread.
				bool threadResult = readThread == null || readThread.Join(1000);
				// The port is closed and Disconnected raised even when the thread did not exit;
				// that failure is reported afterwards, as "Close Failed."
				serialPort.Close();
				FireDisconnectedEvent(new EventArgs());
				
				if (!threadResult) {
					throw new Exception("Read Thread failed to exit");
				}
			}
			catch {
				throw new Exception("Close Failed.");
			}
		}
		
		/// <summary>
		/// Writes the specified data.
		/// </summary>
		/// <param name="data">Data.</param>
		public override void Write(byte[] data)
		{
			if (!IsOpen) {
				throw new Exception("Stream is not open.");
			}
			
			try {
				serialPort.Write(data, 0, data.Length);
			}
			catch {
				throw new Exception("Write Failed.");
			}
		}
		
		/// <summary>
		/// Writes the specified string.
		/// </summary>
		/// <param name="s">String.</param>
		public override void WriteString(string s)
		{
			Write(Encoding.ASCII.GetBytes(s));
		}
		
		/// <summary>
		/// Discards the data waiting in the input buffer.
		/// </summary>
		public override void FlushInputBuffer()
		{
			if (!IsOpen) {
				throw new Exception("Stream is not open.");
			}
			
			try {
				serialPort.DiscardInBuffer();
			}
			catch {
				throw new Exception("Flush Input Buffer Failed.");
			}
		}
		
		/// <summary>
		/// Discards the data waiting in the output buffer.
		/// </summary>
		public override void FlushOutputBuffer()
		{
			if (!IsOpen) {
				throw new Exception("Stream is not open.");
			}
			
			try {
				serialPort.DiscardOutBuffer();
			}
			catch {
				throw new Exception("Flush Output Buffer Failed.");
			}
		}
		
		/// <summary>
		/// Read thread.
		/// </summary>
		private void ReadThread()
		{
			byte[] buffer = new byte[4096];
			
			while (!exitThreadFlag) {
				int count;
				try {
					count = serialPort.Read(buffer, 0, buffer.Length);
				}
				catch (TimeoutException) {
					// A timeout only means no data for 100 ms; loop to recheck the exit flag.
					continue;
				}
				catch {
					// Port closed or failed.
					FireDisconnectedEvent(new EventArgs());
					return;
				}
				
				if (count > 0) {
					byte[] data = new byte[count];
					// Copied out because buffer is overwritten by the next Read.
					Array.Copy(buffer, data, count);
					FireDataReceivedEvent(new DataReceivedEventArgs(data));
				}
			}
		}
	}
}
