/*
 * Wraps a TCP client connection as a Stream whose incoming bytes are delivered by a background
 * read thread. Open connects and starts ReadThread. That thread wakes on a 100 ms timeout or when
 * threadEvent is signalled by Write or Close, drains whatever bytes are available and raises the
 * data-received event. Close sets exitThreadFlag, signals the thread, waits up to one second for
 * it to end, then closes the connection and raises the disconnected event. Every access to
 * networkStream is serialised by locking on that object.
 */
using System;
using System.Net.Sockets;
using System.Collections.Generic;
using System.Threading;
using System.Text;

namespace Renveza.Streams
{
	/// <summary>
	/// TCP stream.
	/// </summary>
	public class TcpStreams : Stream
	{
		private string hostname;
		private int port;
		private TcpClient tcpClient;
		private NetworkStream networkStream;
		/// <summary>
		/// Set only by Close and checked by the read thread after each wait; Open clears it so a
		/// reopened stream's new thread keeps running.
		/// </summary>
		private bool exitThreadFlag;
		private Thread readThread;
		/// <summary>
		/// AutoReset means each Set releases a single wait and then resets, so one Write wakes the
		/// reader for just one early pass.
		/// </summary>
		private EventWaitHandle threadEvent;
		
		public TcpStreams(string hostname, int port) : base("TCP (" + hostname + ":" + port + ")", StreamType.Tcp)
		{
			this.hostname = hostname;
			this.port = port;
			tcpClient = new TcpClient();
			exitThreadFlag = false;
			threadEvent = new EventWaitHandle(false, EventResetMode.AutoReset);
		}
		
		/// <summary>
		/// Determines whether the stream is open or closed.
		/// </summary>
		public override bool IsOpen {
			get {
				// Client can be null once the TcpClient is closed, so it is checked before
				// Connected is read.
				return tcpClient.Client != null && tcpClient.Client.Connected;
			}
		}
		
		/// <summary>
		/// Opens the stream.
		/// </summary>
		public override void Open()
		{
			try {
				// A new client is made on every Open so that the stream can be reopened after
				// Close has closed the previous one.
				tcpClient = new TcpClient();
				exitThreadFlag = false;
				tcpClient.Connect(hostname, port);
				networkStream = tcpClient.GetStream();
				networkStream.Flush();
				
				// Create read thread.
				readThread = new Thread(new ThreadStart(ReadThread));
				readThread.Name = "Read Thread for " + Name;
				readThread.Priority = ThreadPriority.Normal;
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
				bool threadRunning = false;
				bool threadResult = false;
				
				if (readThread != null) {
					threadRunning = readThread.IsAlive;
				}
				
				// Close read thread.
				if (threadRunning) {
					exitThreadFlag = true;
					threadEvent.Set();
					// If the thread is still running after 1000 ms, the connection is still closed
					// and the disconnected event still fires before the exception below is thrown.
					threadResult = readThread.Join(1000);
				}
				
				if (networkStream != null) {
					lock (networkStream) {
						networkStream.Close();
					}
				}
				
				tcpClient.Close();
				FireDisconnectedEvent(new System.EventArgs());
				
				if (threadRunning && !threadResult) {
					throw new Exception("Read Thread failed to exit");
				}
			}
			catch (Exception e) {
				throw new Exception("Close Failed.", e);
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
				lock(networkStream) {
					networkStream.Write(data, 0, data.Length);
				}
				// Wakes the read thread at once, so a reply is picked up without waiting out the
				// rest of the 100 ms poll.
				threadEvent.Set();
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
		/// Flushs the input buffer.
		/// </summary>
		public override void FlushInputBuffer()
		{
			if (!IsOpen) {
				throw new Exception("Stream is not open.");
			}
			
			try {
				lock (networkStream) {
					// Discards only bytes already buffered; holding the lock keeps the read thread
					// from delivering them meanwhile.
					while (networkStream.DataAvailable) {
						networkStream.ReadByte();
					}
				}
			}
			catch {
				throw new Exception("Flush Input Buffer Failed.");
			}
		}

		/// <summary>
		/// Flushs the output buffer.
		/// </summary>
		public override void FlushOutputBuffer()
		{
			if (!IsOpen) {
				throw new Exception("Stream is not open.");
			}
			
			try {
				lock (networkStream) {
					networkStream.Flush();
				}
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
			List<byte> data = new List<byte>();
			
			while (true) {
				// Wait for timeout or event.
				threadEvent.WaitOne(100, false);
				
				if (exitThreadFlag) {
					// Exit flag was set.
					return;
				}
				
				// The pause lets bytes that arrive close together gather, so they tend to come out
				// in one event.
				Thread.Sleep(50);
				
				lock (networkStream) {
					try {
						while (networkStream.DataAvailable) {
							data.Add((byte) networkStream.ReadByte());
						}
					}
					catch {
						// TCP exception.
						networkStream.Close();
						tcpClient.Close();
						FireDisconnectedEvent(new EventArgs());
						// Ends the thread; bytes collected earlier in this pass are not raised.
						break;
					}
				}
				
				// Send the data we have.
				if (data.Count > 0) {
					FireDataReceivedEvent(new DataReceivedEventArgs(data.ToArray()));
					// ToArray copies the bytes, so handlers keep their own array while the list is
					// cleared and reused.
					data.Clear();
				}
			}
		}
	}
}
