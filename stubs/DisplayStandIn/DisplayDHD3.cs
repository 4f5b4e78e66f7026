// STAND-IN for the DHD3 hardware: not part of the product. (Filled in with the DHD3 work.)
using System;
using System.Collections.Generic;

namespace DisplayStandIn
{
    public class DisplayDHD3 : Display
    {
        public DisplayDHD3(Dictionary<string, string> options)
        {
            throw new NotSupportedException("DHD3 is not played yet");
        }

        public override Func<byte[], byte[]> NewConnection()
        {
            throw new NotSupportedException();
        }
    }
}
