/*
 * Defines the contract shared by the device protocols: detection on a stream, plus sending bytes
 * or text either with a blocking reply or in the background. It stores the stream, the protocol
 * type given at construction and the read timeout that subclasses read at each send. Background
 * sends report their outcome through ResponseReceivedEvent, which subclasses raise with
 * FireResponseReceivedEvent.
 */
using System;

using Renveza.Streams;

namespace Renveza.Protocols
{
    // Creates a base class to support different protocols.
    // This object is closely tied to the Stream object and starts and stops the associated 
    //    stream when necessary.
    public abstract class Protocol
    {
        public enum ErrorCode
        {
            Passed,                     // 0
            Failed,                     // 1
            InvalidTimeout,             // 2
            StreamClosed,               // 3
            ErrorSendingCommand,        // 4
            TimedOutWaitingForResponse, // 5
            IllFormedResponse           // 6
        }

        private ProtocolType protocolType;
        private Stream stream;
        private int readTimeoutInMs;

        // Defines an event to reply responses
        public event EventHandler<ResponseReceivedEventArgs> ResponseReceivedEvent;
        /// <summary>
        /// Handlers run synchronously on the calling thread, a pool thread for the background sends
        /// here. With no subscribers nothing happens; a NullReferenceException from a handler is
        /// swallowed, while any other exception reaches the caller.
        /// </summary>
        protected void FireResponseReceivedEvent(ResponseReceivedEventArgs args)
        {
            if (ResponseReceivedEvent != null)
            {
                try
                {
                    ResponseReceivedEvent(this, args);
                }
                catch (NullReferenceException)
                {
                }
            }
        }

        // Checks to see if the stream matches the protocol
        public abstract bool IsDetected(out string name);
                        
        public abstract ErrorCode SendCommandBytes(byte[] command);
        public abstract ErrorCode SendCommandString(string command);
    
        public abstract ErrorCode SendCommandBytes(byte[] command, out byte[] response);
        public abstract ErrorCode SendCommandString(string command, out string response);
                    
        public Protocol(ProtocolType protocolType, Stream stream, int readTimeoutInMs)
        {
            this.protocolType = protocolType;
            this.stream = stream;
            this.readTimeoutInMs = readTimeoutInMs;
        }

        public Stream Stream
        {
            get { return stream; }
            protected set { stream = value; }
        }             
            
        public int ReadTimeoutInMs
        {
            get { return readTimeoutInMs; }
            set { readTimeoutInMs = value; }
        }
    }
}
