/*
 * Runs binary exchanges with a device in a firmware upgrade mode. A command is written as raw
 * bytes, and the reply is either exactly three bytes or a single status byte, 0 for success and
 * 0xFF for failure. An exchange goes through SendCommandToStream, which takes the mutex, clears
 * the byte list and subscribes the collector. If that passes, GetResponse polls the list,
 * unsubscribes, releases the mutex and classifies the reply. Synchronous sends block the caller,
 * asynchronous sends run on a pool thread and report through ResponseReceivedEvent, and IsDetected
 * probes a port at 115200 baud with a two-byte product code read.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Threading;

using Renveza.Streams;

namespace Renveza.Protocols
{
    public class FirmwareUpgradeProtocol : Protocol
    {
        /// <summary>
        /// Values after MicroStart count up by one from it. ProductCodeRead, taken high byte first,
        /// equals the two bytes 0xAF, 0x05 that IsDetected writes.
        /// </summary>
        public enum Commands
        {
            MicroStart = 0x5A01,    // 23041;
            FPGA1Start,             // 23042;
            FPGA2Start,             // 23043;
            FPGA3Start,             // 23044;
            FPGA4Start,             // 23045;
            ProductCodeRead = 0XAF05
        }

        /// <summary>
        /// Cleared on the first send, which then flushes the input buffer once; no seed is written
        /// here.
        /// </summary>
        private bool firstSendCommand;
        /// <summary>
        /// Bytes gathered by Stream_DataReceivedEvent for the current exchange; cleared before each
        /// write and read by GetResponse.
        /// </summary>
        private List<byte> responseByteList = new List<byte>();
        /// <summary>
        /// Serialises exchanges; IsDetected's own hold and the inner exchanges nest because the
        /// owning thread may wait on it again.
        /// </summary>
        private Mutex mutex;
                
        public FirmwareUpgradeProtocol(Stream stream, int readTimeoutInMs) 
            : base (ProtocolType.RenvezaCommand, stream, readTimeoutInMs)
        {
            firstSendCommand = true;            
            responseByteList.Clear();
            mutex = new Mutex();
        }
        
        // Checks to see if the argument got you into the correct protocol mode
        public override bool IsDetected(out string id)
        {
            // Initialize variable
            ErrorCode errorCode = ErrorCode.Failed;
            id = string.Empty;

            mutex.WaitOne();
            try
            {
                if (Stream is SerialStream)
                {
                    SerialStream serialStream = (SerialStream)Stream;
                    // Detection forces 115200 baud, 8 data bits, no parity, one stop bit and no
                    // handshake before opening.
                    serialStream.BaudRate = 115200;
                    serialStream.Parity = Parity.None;
                    serialStream.DataBits = 8;
                    serialStream.StopBits = StopBits.One;
                    serialStream.Handshake = Handshake.None;
                }

                if (!Stream.IsOpen)
                {
                    Stream.Open();
                }

                // Store the response from the device
                byte[] response;
                string productCode = string.Empty;

                // Create a "detection" command
                byte[] command = new byte[2];
                command[0] = 0xAF;
                command[1] = 0x05;

                // Send the command and check for a response
                errorCode = SendCommandAndWaitForResponse(command, 200, out response);

                foreach (byte item in response)
                {
                    id += (char)item;
                }

                id += " (Firmware Upgrade Mode)";

                // Detection ends with the stream closed, even if it was open on entry.
                Stream.Close();
            }
            catch
            {
                errorCode = ErrorCode.Failed;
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
            // The mutex belongs to the thread that takes it, so the worker thread sends the command too
            int readTimeoutInMs = ReadTimeoutInMs;
            // ReadTimeoutInMs is copied before queuing so a later change doesn't reach this
            // command. Passed is returned at once, and the outcome arrives through
            // ResponseReceivedEvent.
            ThreadPool.QueueUserWorkItem(state => WaitForResponseWorkerThread(command, readTimeoutInMs));
            
            return ErrorCode.Passed;
        }

        // This class does not support this type of function
        public override ErrorCode SendCommandString(string command)
        {
            throw new NotImplementedException("Not implemented.");
        }

        // This method assumes there is a response to the command.
        //    If you don't expect a response dont use this one to save processing time
        public override ErrorCode SendCommandBytes(byte[] command, out byte[] response)
        {        
            return SendCommandAndWaitForResponse(command, ReadTimeoutInMs, out response);
        }

        //This class does not support this type of function
        public override ErrorCode SendCommandString(string command, out string response)
        {
            throw new NotImplementedException("Not implemented.");
        }

        public static List<AutoDetectedSerialStreamInfo> GetAutoDetectedSerialStreams(
            List<SerialStream> serialStreams)
        {
            List<AutoDetectedSerialStreamInfo> autoDetectedSerialStreamInfo =
                new List<AutoDetectedSerialStreamInfo>();
            
            FirmwareUpgradeProtocol protocolDetector;
            string id;
            foreach (SerialStream serialStream in serialStreams)
            {
                // Each port gets a new detector, so each probe flushes its input before the first
                // write; IsDetected uses its own 200 ms timeout.
                protocolDetector = new FirmwareUpgradeProtocol(serialStream, 250);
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
            // Appends every chunk, so a reply spread over several events is counted whole by
            // GetResponse.
            foreach (byte item in e.Data)
            {
                responseByteList.Add(item);
            }            
        }
        
        private ErrorCode SendCommandAndWaitForResponse(byte[] command, int readTimeoutInMs, out byte[] response)
        {
            // On Passed, the collector is subscribed and the mutex held until GetResponse releases
            // both; otherwise only the mutex remains to release here.
            ErrorCode errorCode = SendCommandToStream(command, readTimeoutInMs);

            if (errorCode == ErrorCode.Passed)
            {                
                return GetResponse(readTimeoutInMs, out response);
            }

            mutex.ReleaseMutex();
            // Failure before the read reports a one-byte 0xFF array, the same byte GetResponse
            // reads as a device failure, rather than null.
            response = new byte[1];
            response[0] = 0xFF;
            return errorCode;
        }

        private ErrorCode SendCommandToStream(byte[] command, int readTimeoutInMs)
        {
            ErrorCode sendCommandErrorCode = ErrorCode.Passed;

            // Taken before validation, so the early returns leave it held for the caller to
            // release.
            mutex.WaitOne();

            if (readTimeoutInMs <= 0)
            {
                return ErrorCode.InvalidTimeout;
            }
            
            if (!Stream.IsOpen)
            {
                return ErrorCode.StreamClosed;
            }

            try
            {
                if (firstSendCommand)
                {                
                    firstSendCommand = false;
                              
                    // Drops bytes already waiting, once per instance, so stale input isn't counted
                    // toward the first reply.
                    Stream.FlushInputBuffer();
                }
            
                // Cleared and subscribed before the write so no reply byte arrives unseen.
                responseByteList.Clear();            
                Stream.DataReceivedEvent += new EventHandler<Renveza.Streams.DataReceivedEventArgs>(Stream_DataReceivedEvent);
                Stream.Write(command);
            }
            catch
            {
                Stream.DataReceivedEvent -= new EventHandler<Renveza.Streams.DataReceivedEventArgs>(Stream_DataReceivedEvent);
                sendCommandErrorCode = ErrorCode.ErrorSendingCommand;
            }

            return sendCommandErrorCode;
        }

        private ErrorCode GetResponse(int readTimeoutInMs, out byte[] response)
        {
            ErrorCode errorCode;

            DateTime start = DateTime.Now;
            TimeSpan elapsedTime;
            elapsedTime = DateTime.Now.Subtract(start);            

            // Polls every 5 ms. The loop ends early only on exactly three bytes, or one byte of 0
            // or 0xFF, so two bytes, more than three, or a single other byte keep it waiting until
            // the timeout.
            while (elapsedTime.TotalMilliseconds <= readTimeoutInMs)
            {
                if (responseByteList.Count == 3 || 
                    (responseByteList.Count == 1 
                    && (responseByteList[0] == 0  ||  responseByteList[0] == 0xFF)))
                {
                    break;
                }

                Thread.Sleep(5);
                elapsedTime = DateTime.Now.Subtract(start);                
            }
            
            Stream.DataReceivedEvent -= new EventHandler<Renveza.Streams.DataReceivedEventArgs>(Stream_DataReceivedEvent);
            mutex.ReleaseMutex();

            // Elapsed time over the limit means no accepted reply shape was seen.
            if (elapsedTime.TotalMilliseconds > readTimeoutInMs)
            {
                response = null;
                errorCode = ErrorCode.TimedOutWaitingForResponse;
                return errorCode;
            }

            // Trap for the passing or failed response
            if (responseByteList.Count == 3)
            {
                response = responseByteList.ToArray();
                errorCode = ErrorCode.Passed;
            }
            else if (responseByteList.Count == 1)
            {
                response = null;
                switch(responseByteList[0])
                {
                    case 0:                    
                        errorCode = ErrorCode.Passed;
                        break;
                    case 0xFF:
                        errorCode = ErrorCode.Failed;
                        break;
                    default:
                        errorCode = ErrorCode.IllFormedResponse;
                        break;
                }
            }
            else
            {
                response = null;
                errorCode = ErrorCode.IllFormedResponse;
            }

            return errorCode;
        }

        private void WaitForResponseWorkerThread(byte[] command, int readTimeoutInMs)
        {    
            byte[] response;
            ErrorCode errorCode = SendCommandAndWaitForResponse(command, readTimeoutInMs, out response);
            
            if (errorCode == ErrorCode.Passed)
            {
                // Running the exchange on the pool thread keeps mutex ownership on one thread. A
                // passed single status byte still reaches handlers with a null response.
                FireResponseReceivedEvent(new ResponseReceivedEventArgs(ErrorCode.Passed, response)); ;
            }
            else
            {
                FireResponseReceivedEvent(new ResponseReceivedEventArgs(errorCode, null));
            }
        }
    }
}
