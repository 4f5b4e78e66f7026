/*
 * Talks to a device in a prompt-based text format. Each command is written with a trailing
 * carriage return, and the reply must begin with CR LF and end in "+> " for success or "-> " for
 * failure, with any data line between. An exchange takes the mutex and subscribes the text
 * collector in SendCommandToStream. If that passes, GetResponse polls the gathered text,
 * unsubscribes, releases the mutex and extracts the data. Synchronous sends block the caller,
 * asynchronous sends run on a pool thread and report through ResponseReceivedEvent, and IsDetected
 * probes a port at 19200 baud.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Threading;
using System.Text;

using Renveza.Streams;

namespace Renveza.Protocols
{
    public class RenvezaCommandProtocol : Protocol
    {
        /// <summary>
        /// Cleared by the first send, so the seed carriage return, pause and flush happen once per
        /// instance.
        /// </summary>
        private bool firstSendCommand;        
        /// <summary>
        /// Reply text built up by the data handler and emptied before each write.
        /// </summary>
        private string responseString;
        private Mutex mutex;
                
        public RenvezaCommandProtocol(Stream stream, int readTimeoutInMs) 
            : base (ProtocolType.RenvezaCommand, stream, readTimeoutInMs)
        {
            firstSendCommand = true;            
            responseString = string.Empty;
            mutex = new Mutex();
        }
        
        // Checks to see if the argument got you into the correct protocol mode
        public override bool IsDetected(out string id)
        {
            // Initialize variable
            ErrorCode errorCode = ErrorCode.Failed;
            id = string.Empty;

            // Held across the seed, MODEL? and SERNUM? exchanges; the mutex counts nested waits by
            // its owner, so the inner exchanges can take and release it again.
            mutex.WaitOne();
            try
            {
                if (Stream is SerialStream)
                {
                    SerialStream serialStream = (SerialStream)Stream;
                    // Detection forces 19200 baud, 8 data bits, no parity, one stop bit and no
                    // handshake.
                    serialStream.BaudRate = 19200;
                    serialStream.Parity = Parity.None;
                    serialStream.DataBits = 8;
                    serialStream.StopBits = StopBits.One;
                    serialStream.Handshake = Handshake.None;
                }

                if (!Stream.IsOpen)
                {
                    Stream.Open();
                }

                // Send the seed command
                string seedIgnoreResponse;                
                // Detection rests on this seed alone: if the bare carriage return gets a passing
                // reply, IsDetected returns true even when MODEL? or SERNUM? fails, leaving id
                // empty. The empty catch keeps errorCode as it was, so an exception after a
                // passing seed still returns true.
                errorCode = SendCommandAndWaitForResponse("\r", 100, out seedIgnoreResponse);

                // If the code passes, send the protocol
                if (errorCode == ErrorCode.Passed)
                {
                    string model = string.Empty;
                    string serialNum = string.Empty;

                    if (SendCommandAndWaitForResponse("MODEL?", 200, out model) == ErrorCode.Passed)
                    {
                        if (SendCommandAndWaitForResponse("SERNUM?", 200, out serialNum) == ErrorCode.Passed)
                        {
                            // Model "A" and serial "7" give "A - 7".
                            id = model + " - " + serialNum;
                        }
                    }
                }

                // Ends with the stream closed, even if it was open on entry.
                Stream.Close();
            }
            catch
            {
                          
            }
            finally
            {
                if (Stream.IsOpen)
                {
                    Stream.Close();
                }
            }

            mutex.ReleaseMutex();

            if (errorCode == ErrorCode.Passed)
            {
                return true;
            }

            return false;
        }
                     
        public override ErrorCode SendCommandBytes(byte[] command)
        {
            throw new NotImplementedException("Not implemented.");
        }

        public override ErrorCode SendCommandString(string command)
        {
            // The mutex belongs to the thread that takes it, so the worker thread sends the command too
            int readTimeoutInMs = ReadTimeoutInMs;
            // The timeout is copied now so later changes to ReadTimeoutInMs don't reach this
            // command. Passed is returned at once, and the outcome arrives through
            // ResponseReceivedEvent.
            ThreadPool.QueueUserWorkItem(state => WaitForResponseWorkerThread(command, readTimeoutInMs));
            
            return ErrorCode.Passed;
        }

        public override ErrorCode SendCommandBytes(byte[] command, out byte[] response)
        {
            throw new NotImplementedException("Not implemented.");
        }

        // This method assumes there is a response to the command.
        //    If you don't expect a response dont use this one to save processing time
        public override ErrorCode SendCommandString(string command, out string response)
        {            
            return SendCommandAndWaitForResponse(command, ReadTimeoutInMs, out response);
        }

        public static List<AutoDetectedSerialStreamInfo> GetAutoDetectedSerialStreams(
            List<SerialStream> serialStreams)
        {
            List<AutoDetectedSerialStreamInfo> autoDetectedSerialStreamInfo =
                new List<AutoDetectedSerialStreamInfo>();

            RenvezaCommandProtocol protocolDetector;
            string id;
            foreach (SerialStream serialStream in serialStreams)
            {
                // Each port gets a new detector, so every probe sends its own seed; IsDetected
                // uses fixed 100 and 200 ms timeouts, not this value.
                protocolDetector = new RenvezaCommandProtocol(serialStream, 250);
                if (protocolDetector.IsDetected(out id))
                {
                    autoDetectedSerialStreamInfo.Add(
                        new AutoDetectedSerialStreamInfo(serialStream, id));
                }
            }
            return autoDetectedSerialStreamInfo;
        }
        
        private void Stream_DataReceivedEvent(object sender, Renveza.Streams.DataReceivedEventArgs e)
        {
            // Append to the string everytime we get a data event
            responseString += e.DataString;
        }
        
        private ErrorCode SendCommandAndWaitForResponse(string command, int readTimeoutInMs, out string response)
        {
            // On Passed, GetResponse unsubscribes and releases the mutex. On any other code the
            // collector is already unsubscribed, so only the mutex is released here.
            ErrorCode errorCode = SendCommandToStream(command, readTimeoutInMs);

            if (errorCode == ErrorCode.Passed)
            {                
                return GetResponse(readTimeoutInMs, out response);
            }
            
            mutex.ReleaseMutex();
            response = string.Empty;
            return errorCode;
        }

        private ErrorCode SendCommandToStream(string command, int readTimeoutInMs)
        {
            ErrorCode sendCommandErrorCode = ErrorCode.Passed;

            // Taken before the checks, so early returns leave it held for the caller to release.
            mutex.WaitOne();

            if (readTimeoutInMs <= 0)
            {
                return ErrorCode.InvalidTimeout;
            }
            
            if (!Stream.IsOpen)
            {
                return ErrorCode.StreamClosed;
            }

            // Due to unknown baud configurations, we need to always send a seed command 
            //    to verify baud rate on first send
            try
            {
                if (firstSendCommand)
                {                
                    firstSendCommand = false;
              
                    // Send seed command
                    Stream.WriteString("\r");                
                    // The pause lets the device answer the seed, and the flush discards that
                    // answer so it can't satisfy the wait for the real command's reply.
                    Thread.Sleep(100);
                    Stream.FlushInputBuffer();
                }
            
                // Emptied and subscribed before the write so no reply text arrives unseen.
                responseString = string.Empty;            
                Stream.DataReceivedEvent += new EventHandler<Renveza.Streams.DataReceivedEventArgs>(Stream_DataReceivedEvent);
                Stream.WriteString(command + "\r");
            }
            catch
            {
                // Removes the earlier subscription, since a new delegate for the same method and
                // target compares equal.
                Stream.DataReceivedEvent -= new EventHandler<Renveza.Streams.DataReceivedEventArgs>(Stream_DataReceivedEvent);
                sendCommandErrorCode = ErrorCode.ErrorSendingCommand;
            }

            return sendCommandErrorCode;
        }

        private ErrorCode GetResponse(int readTimeoutInMs, out string response)
        {
            ErrorCode errorCode;

            DateTime start = DateTime.Now;
            TimeSpan elapsedTime;
            elapsedTime = DateTime.Now.Subtract(start);            

            // Polls every 5 ms until the text starts with CR LF and contains either prompt, or the
            // timeout passes; elapsed time over the limit afterward means no prompt arrived.
            while (elapsedTime.TotalMilliseconds <= readTimeoutInMs)
            {
                if (responseString.StartsWith("\r\n") && 
                    (responseString.Contains("+> ") || responseString.Contains("-> ")))
                {
                    break;
                }
                                
                Thread.Sleep(5);
                elapsedTime = DateTime.Now.Subtract(start);                
            }
            
            // Unsubscribed and released before parsing, so this exchange no longer collects text.
            Stream.DataReceivedEvent -= new EventHandler<Renveza.Streams.DataReceivedEventArgs>(Stream_DataReceivedEvent);
            mutex.ReleaseMutex();

            if (elapsedTime.TotalMilliseconds > readTimeoutInMs)
            {
                response = string.Empty;
                errorCode = ErrorCode.TimedOutWaitingForResponse;
                return errorCode;
            }

            // Trap for the passing or failed response
            if (responseString.StartsWith("\r\n"))
            {
                // The loop accepts a prompt anywhere, but only a trailing prompt counts here; a
                // prompt followed by more text falls to ill-formed.
                if (responseString.EndsWith("+> "))
                {
                    // Length 5 is the bare "\r\n+> ", an acknowledgement with no data; lengths 6
                    // and 7 are ill-formed.
                    if (responseString.Length == 5)
                    {
                        response = string.Empty;
                        errorCode = ErrorCode.Passed;
                    }
                    else if (responseString.Length > 7) // Data response (i.e.: "\r\n?17\r\n+> ")                    
                    {
                        int index = responseString.IndexOf("+> ");
                        if (index > 4)
                        {
                            // Strip off first "\r\n" and the last "\r\n+> " and beginning
                            response =  responseString.Substring(2, index - 4);
                            errorCode = ErrorCode.Passed;
                        }
                        else
                        {
                            response = string.Empty;
                            errorCode = ErrorCode.IllFormedResponse;
                        }
                    }
                    else
                    {
                        response = string.Empty;
                        errorCode = ErrorCode.IllFormedResponse;
                    }
                }
                else if (responseString.EndsWith("-> "))
                {
                    // A trailing "-> " is the device's failure reply; any data before it is
                    // dropped.
                    response = string.Empty;
                    errorCode = ErrorCode.Failed;
                }
                else
                {
                    response = string.Empty;
                    errorCode = ErrorCode.IllFormedResponse;
                }
            }
            else
            {
                response = string.Empty;
                errorCode = ErrorCode.IllFormedResponse;
            }

            return errorCode;
        }

        private void WaitForResponseWorkerThread(string command, int readTimeoutInMs)
        {    
            string response;
            ErrorCode errorCode = SendCommandAndWaitForResponse(command, readTimeoutInMs, out response);
             
            if (errorCode == ErrorCode.Passed)
            {
                // Running the exchange on the pool thread keeps mutex ownership on one thread. A
                // passed reply is ASCII-encoded for the event, and failures carry a null response.
                FireResponseReceivedEvent(new ResponseReceivedEventArgs(ErrorCode.Passed, Encoding.ASCII.GetBytes(response)));
            }
            else
            {
                FireResponseReceivedEvent(new ResponseReceivedEventArgs(errorCode, null));
            }
        }
    }
}
