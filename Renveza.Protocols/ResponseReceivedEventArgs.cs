/*
 * Carries a background send's status and raw reply bytes to ResponseReceivedEvent handlers, with
 * an ASCII view of those bytes.
 */
using System;
using System.Text;

namespace Renveza.Protocols
{
    public class ResponseReceivedEventArgs : EventArgs
    {
        private Protocol.ErrorCode errorCode;
        public Protocol.ErrorCode Status
        {
            get { return errorCode; }
        }
        
        private byte[] response;

        public ResponseReceivedEventArgs(Protocol.ErrorCode errorCode, byte[] response)
        {
            this.errorCode = errorCode;
            this.response = response;
        }

        public byte[] Response
        {
            get { return response; }
        }

        public string ResponseString
        {
            // Response can be null, on failures and on a passed single status byte, so check it
            // before reading this.
            get { return Encoding.ASCII.GetString(response, 0, response.Length); }
        }
    }
}
