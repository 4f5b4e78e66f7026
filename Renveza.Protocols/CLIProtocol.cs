/*
 * Talks to a device over a Renveza stream in a bracketed text format. Each command is written with
 * a trailing carriage return, and the reply must start with "(" and end with ")\r\n", holding a
 * status, a key and a value. An exchange runs SendCommandToStream, which takes the mutex and
 * subscribes the text collector. If that passes, GetResponse polls the gathered text,
 * unsubscribes, releases the mutex and parses the reply. Synchronous sends block the caller,
 * asynchronous sends run on a pool thread and report through ResponseReceivedEvent, and IsDetected
 * wraps the same exchange in opening and closing the stream.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Threading;
using System.Text;

using Renveza.Streams;

namespace Renveza.Protocols
{
    public class CLIProtocol : Protocol
    {
        /// <summary>
        /// Cleared by the first SendCommandToStream, so the seed carriage return, pause and input
        /// flush happen once per instance.
        /// </summary>
        private bool firstSendCommand;        
        /// <summary>
        /// Reply text gathered by Stream_DataReceivedEvent; SendCommandToStream empties it before
        /// each write and GetResponse reads it.
        /// </summary>
        private string responseString;
        /// <summary>
        /// Serialises exchanges on this instance. System.Threading.Mutex counts nested waits by its
        /// owning thread, so IsDetected can hold it while each inner exchange takes and releases it
        /// again.
        /// </summary>
        private Mutex mutex;
                
        public CLIProtocol(Stream stream, int readTimeoutInMs) 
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

            // Held across the seed, MDL and ISN exchanges so no other exchange on this instance
            // slips between them; released at the end, after the catch and finally have run.
            mutex.WaitOne();
            try
            {
                if (Stream is SerialStream)
                {
                    SerialStream serialStream = (SerialStream)Stream;
                    // Detection forces 19200 baud, 8 data bits, no parity, one stop bit and no
                    // handshake before opening, whatever the port held before.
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
                // The seed's result is discarded. A lone carriage return is shorter than four
                // characters, so GetResponse can never report it as passed.
                SendCommandAndWaitForResponse("\r", 250, out seedIgnoreResponse);
                
                // Send the MODEL? command and ISN? command
                // "(0;MDL=PH50-3353);"
                // "(0;ISN=12345);"
                string model = string.Empty;
                string serialNum = string.Empty;
                
                // An id is built only when MDL and ISN both pass, so values "A" and "7" give "A -
                // 7". The return value follows the ISN result, or the MDL result if that one
                // failed.
                errorCode = SendCommandAndWaitForResponse("(MDL?)", 250, out model);
                if (errorCode == ErrorCode.Passed)
                {
                    errorCode = SendCommandAndWaitForResponse("(ISN?)", 250, out serialNum);
                    if (errorCode == ErrorCode.Passed)
                    {
                        id = model + " - " + serialNum;
                    }
                }
                // Detection always ends with the stream closed, even if it was open on entry; the
                // finally repeats the close when an exception skipped this line.
                Stream.Close();
            }
            catch
            {
                // Any exception, including one from opening the port, makes detection fail.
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
            throw new NotImplementedException("Not implemented.");
        }

        public override ErrorCode SendCommandString(string command)
        {
            // The mutex belongs to the thread that takes it, so the worker thread sends the command too
            CLICommand cliCommand = new CLICommand(command, ReadTimeoutInMs);
            // The timeout is copied into the CLICommand now, so later changes to ReadTimeoutInMs
            // don't reach this command. Passed is returned at once, and the real outcome,
            // including send errors and timeouts, arrives later through ResponseReceivedEvent.
            ThreadPool.QueueUserWorkItem(new WaitCallback(WaitForResponseWorkerThread), cliCommand);
            
            return ErrorCode.Passed;
        }

        public override ErrorCode SendCommandBytes(byte[] command, out byte[] response)
        {
            throw new NotImplementedException("Not implemented.");
        }

        public override ErrorCode SendCommandString(string command, out string response)
        {            
            // Blocks the caller for up to ReadTimeoutInMs, plus the 100 ms seed pause on this
            // instance's first send.
            return SendCommandAndWaitForResponse(command, ReadTimeoutInMs, out response);
        }

        public static List<AutoDetectedSerialStreamInfo> GetAutoDetectedSerialStreams(
            List<SerialStream> serialStreams)
        {
            List<AutoDetectedSerialStreamInfo> autoDetectedSerialStreamInfo =
                new List<AutoDetectedSerialStreamInfo>();

            CLIProtocol protocolDetector;
            string id;
            foreach (SerialStream serialStream in serialStreams)
            {
                // Each port gets its own detector, so every probe sends its seed afresh;
                // IsDetected uses fixed 250 ms timeouts rather than this value.
                protocolDetector = new CLIProtocol(serialStream, 250);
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
            // Appends each chunk as it arrives, so a reply split over several events is rebuilt
            // before GetResponse checks its ends.
            responseString += e.DataString;
        }
        
        private ErrorCode SendCommandAndWaitForResponse(string command, int readTimeoutInMs, out string response)
        {
            // On Passed, the collector is subscribed and the mutex held, and GetResponse undoes
            // both. On any other code, SendCommandToStream has already unsubscribed or never
            // subscribed, so only the mutex is released here.
            ErrorCode errorCode = SendCommandToStream(command, readTimeoutInMs);

            if (errorCode == ErrorCode.Passed)
            {
                // The command goes along so GetResponse can match its key letters against the
                // reply.
                CLICommand cliCommand = new CLICommand(command, readTimeoutInMs);
                return GetResponse(cliCommand, out response);
            }

            mutex.ReleaseMutex();
            response = string.Empty;
            return errorCode;
        }

        private ErrorCode SendCommandToStream(string command, int readTimeoutInMs)
        {
            ErrorCode sendCommandErrorCode = ErrorCode.Passed;

            // Taken before the checks below, so the early returns leave it held for the caller to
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

            // Due to unknown baud configurations, we need to always send a seed command 
            //    to verify baud rate on first send
            try
            {
                if (firstSendCommand)
                {                
                    firstSendCommand = false;
              
                    // Send seed command
                    Stream.WriteString("\r");                
                    // The pause lets the device answer the seed, and the flush drops that answer
                    // so it isn't taken for the reply to the real command.
                    Thread.Sleep(100);
                    Stream.FlushInputBuffer();
                }
            
                // Emptied and subscribed before the write so no part of the reply arrives unseen.
                responseString = string.Empty;            
                Stream.DataReceivedEvent += new EventHandler<Renveza.Streams.DataReceivedEventArgs>(Stream_DataReceivedEvent);
                Stream.WriteString(command + "\r");
            }
            catch
            {
                // A new delegate for the same method and target compares equal, so this removes
                // the subscription added above; if subscribing never ran, removal does nothing.
                Stream.DataReceivedEvent -= new EventHandler<Renveza.Streams.DataReceivedEventArgs>(Stream_DataReceivedEvent);
                sendCommandErrorCode = ErrorCode.ErrorSendingCommand;
            }

            return sendCommandErrorCode;
        }

        private ErrorCode GetResponse(CLICommand cliCommand, out string response)
        {
            ErrorCode errorCode;

            int readTimeoutInMs = cliCommand.ReadTimeoutInMs;

            // Polls every 5 ms against the wall clock until the text is framed by "(" and ")\r\n"
            // or the timeout passes. The loop only exits early on a complete frame, so elapsed
            // time over the limit means none arrived.
            DateTime start = DateTime.Now;
            TimeSpan elapsedTime;
            elapsedTime = DateTime.Now.Subtract(start);            

            while (elapsedTime.TotalMilliseconds <= readTimeoutInMs)
            {
                // Poll for the first character of the command and the end of the "Command Response Format"                
                if (responseString.StartsWith("(") && responseString.EndsWith(")\r\n"))
                {
                    break;
                }
                                
                Thread.Sleep(5);
                elapsedTime = DateTime.Now.Subtract(start);                
            }

            // Unsubscribed and released before parsing, so this exchange stops collecting text and
            // another exchange can begin.
            Stream.DataReceivedEvent -= new EventHandler<Renveza.Streams.DataReceivedEventArgs>(Stream_DataReceivedEvent);
            mutex.ReleaseMutex();

            if (elapsedTime.TotalMilliseconds > readTimeoutInMs)
            {                
                response = string.Empty;
                errorCode = ErrorCode.TimedOutWaitingForResponse;
                return errorCode;
            }
            // "(0;MDL=PH50-3353);"
            // "(0;ISN=12345);"

            // Trap for the passing or failed response
            if (responseString.StartsWith("(") && responseString.EndsWith(")\r\n"))
            {
                
                // The text between "(" and the first semicolon must parse as a byte equal to 0.
                // The three letters after the semicolon must match the command's characters 1 to 3
                // without regard to case, so "(ISN?)" needs "ISN".
                if (responseString.Length >= 11)
                {
                    int startIndex;
                    startIndex = responseString.IndexOf(";");
                    if (startIndex >= 2)
                    {
                        byte errorCodeFromResponse;
                        if (byte.TryParse(
                            responseString.Substring(1, startIndex - 1), 
                            out errorCodeFromResponse) && errorCodeFromResponse == 0)
                        {
                            // The length check keeps Substring(1, 3) inside the command; shorter
                            // commands such as the seed fall to ill-formed.
                            if (cliCommand.Command.Length >= 4 && string.Equals(responseString.Substring(
                                startIndex + 1,
                                3).ToUpper(), cliCommand.Command.Substring(1, 3).ToUpper()))
                            {
                                startIndex = responseString.IndexOf("=");
                                if (startIndex >= 6)
                                {
                                    // Takes everything after "=" except the closing ")\r\n".
                                    // "(0;MDL=ABC)\r\n" has 13 characters with "=" at 6, giving
                                    // Substring(7, 3) = "ABC"; the trim then drops surrounding
                                    // double quotes.
                                    response = responseString.Substring(
                                        startIndex + 1,
                                        responseString.Length - startIndex - 4);
                                    response = response.Trim('"');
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
                                responseString = string.Empty;
                                response = string.Empty;
                                errorCode = ErrorCode.IllFormedResponse;
                            }
                        }
                        else
                        {
                            // A non-zero or unparseable status field counts as a device failure
                            // rather than a framing error.
                            response = string.Empty;
                            errorCode = ErrorCode.Failed;
                        }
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
            else
            {
                response = string.Empty;
                errorCode = ErrorCode.IllFormedResponse;
            }

            return errorCode;
        }

        private void WaitForResponseWorkerThread(Object state)
        {    
            string response;
            // Runs the whole exchange on this pool thread, so the mutex is taken and released by
            // the same thread. A passed value is ASCII-encoded for the event, and any failure
            // carries a null response.
            CLICommand cliCommand = (CLICommand)state;
            ErrorCode errorCode = SendCommandAndWaitForResponse(cliCommand.Command, cliCommand.ReadTimeoutInMs, out response);
                       
            if (errorCode == ErrorCode.Passed)
            {
                FireResponseReceivedEvent(new ResponseReceivedEventArgs(ErrorCode.Passed, Encoding.ASCII.GetBytes(response)));
            }
            else
            {
                FireResponseReceivedEvent(new ResponseReceivedEventArgs(errorCode, null));
            }
        }
    }
}
