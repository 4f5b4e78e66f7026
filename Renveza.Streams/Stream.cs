using System;

namespace Renveza.Streams
{
    /// <summary>
    /// Base class for streams.
    /// </summary>
    public abstract class Stream
    {
        /// <summary>
        /// Name of the stream. For serial port streams, this would be the name of the serial port. For TCP sessions, 
        /// this would be a description of the TCP server or client.
        /// </summary>
        private string name;

        /// <summary>
        /// The stream type.
        /// </summary>
        private StreamType streamType;

        /// <summary>
        /// Gets a value indicating whether the stream is open.
        /// <c>true</c>, if the stream is open, <c>false</c> otherwise.
        /// </summary>
        public abstract bool IsOpen { get; }

        /// <summary>
        /// Opens this instance.
        /// </summary>
        public abstract void Open();

        /// <summary>
        /// Closes this instance.
        /// </summary>
        public abstract void Close();

        /// <summary>
        /// Writes data to this stream.
        /// </summary>
        /// <param name="data">Data to be written.</param>
        public abstract void Write(byte[] data);

        /// <summary>
        /// Writes a string to this stream.
        /// </summary>
        /// <param name="s">String to send.</param>
        public abstract void WriteString(string s);

        /// <summary>
        /// Flush the input buffer of this stream.
        /// </summary>
        public abstract void FlushInputBuffer();

        /// <summary>
        /// Flush the output buffer of this stream.
        /// </summary>
        public abstract void FlushOutputBuffer();
        
        /// <summary>
        /// Initializes a new instance of the <see cref="Stream"/> class.
        /// </summary>
        /// <param name="name">Name of the stream.</param>
        /// <param name="streamType">Type of the stream.</param>
        internal Stream(string name, StreamType streamType)
        {
            // The constructor is internal, so only types in this assembly can derive from Stream.
            this.name = name;
            this.streamType = streamType;
        }

        /// <summary>
        /// Data received event for the stream.
        /// </summary>
        public event EventHandler<DataReceivedEventArgs> DataReceivedEvent;

        /// <summary>
        /// Disconnected event for the stream.
        /// </summary>
        public event EventHandler<EventArgs> DisconnectedEvent;

        /// <summary>
        /// Gets or sets the name of the stream.
        /// </summary>
        /// <value>The name.</value>
        public string Name 
        {
            get { return name; }
            // Only code in this assembly can rename a stream, while StreamType can be set by any
            // caller.
            internal set { name = value; }
        }

        /// <summary>
        /// Gets or sets the type of the stream.
        /// </summary>
        /// <value>The type of the stream.</value>
        public StreamType StreamType 
        {
            get { return streamType; }
            set { streamType = value; }
        }

        /// <summary>
        /// Fires the data received event.
        /// </summary>
        /// <param name="arg">Event arguments.</param>
        protected internal void FireDataReceivedEvent(DataReceivedEventArgs arg)
        {
            // The event field is read twice, so a handler removed on another thread between this
            // check and the call can leave it null. The catch absorbs that NullReferenceException,
            // and also any NullReferenceException thrown inside a handler. Other exceptions reach
            // the caller and stop the remaining handlers.
            if (DataReceivedEvent != null)
            {
                try
                {
                    // Handlers run synchronously on the thread that fires the event, so a slow
                    // handler delays the caller.
                    DataReceivedEvent(this, arg);
                }
                catch (NullReferenceException)
                {
                }
            }
        }

        /// <summary>
        /// Fires the disconnected event.
        /// </summary>
        /// <param name="args">Event arguments.</param>
        protected internal void FireDisconnectedEvent(System.EventArgs args)
        {
            // Same two reads of the field as in FireDataReceivedEvent, with the same
            // NullReferenceException handling.
            if (DisconnectedEvent != null)
            {
                try
                {
                    DisconnectedEvent(this, args);
                }
                catch (NullReferenceException)
                {
                }
            }
        }
    }
}
