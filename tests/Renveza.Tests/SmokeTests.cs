using Renveza.Protocols;
using Renveza.Streams;
using Xunit;

namespace Renveza.Tests
{
    public class SmokeTests
    {
        [Fact]
        public void SerialDetect()
        {
            using (var display = new StandIn())
            {
                string id;
                Assert.True(new CLIProtocol(new SerialStream(display.SerialLine()), 250).IsDetected(out id));
                Assert.Equal("UltraRes 4K - URK0001", id);
            }
        }
    }
}
