/*
 * Exercises the CLI, firmware-upgrade and Renveza command protocols against a StandIn display,
 * over TCP and over serial lines that StandIn forwards to it. Each test builds its streams from a
 * fresh StandIn inside a using block, so the display and its serial links last only for that test.
 * Responses are checked two ways: through the value a send method returns or fills in, and through
 * ResponseReceivedEvent, which the Raised helper waits on.
 */
using System.Text;
using System.Threading;
using Renveza.Protocols;
using Renveza.Streams;
using Xunit;

namespace Renveza.Tests
{
    public class ProtocolTests
    {
        [Fact]
        public void DetectionThroughTheSerialLineFindsTheModeTheDisplayIsIn()
        {
            // One display answers CLI queries and the other starts with --upgrade-mode, so each
            // detector should pick exactly one of the two ports.
            using (var cli = new StandIn("--model", "UR-55", "--serial-number", "S9"))
            using (var upgrade = new StandIn("--upgrade-mode"))
            {
                var cliPort = new SerialStream(cli.SerialLine());
                var upgradePort = new SerialStream(upgrade.SerialLine());
                var found = CLIProtocol.GetAutoDetectedSerialStreams(new System.Collections.Generic.List<SerialStream> { cliPort, upgradePort });
                Assert.Single(found);
                Assert.Same(cliPort, found[0].SerialStream);
                Assert.Equal("UR-55 - S9", found[0].Id);

                found = FirmwareUpgradeProtocol.GetAutoDetectedSerialStreams(new System.Collections.Generic.List<SerialStream> { cliPort, upgradePort });
                Assert.Single(found);
                Assert.Same(upgradePort, found[0].SerialStream);
                Assert.Equal("4KU (Firmware Upgrade Mode)", found[0].Id);
                // Probing must leave the ports closed again, so the CLI port is still closed after
                // both detectors have run.
                Assert.False(cliPort.IsOpen);
            }
        }

        /// <summary>
        /// Subscribes before calling send so that an event raised during the send is not missed. It
        /// then waits up to 2000 ms and fails the test if no event arrives. The handler stays
        /// attached to the protocol afterwards.
        /// </summary>
        private static ResponseReceivedEventArgs Raised(Protocol protocol, System.Action send)
        {
            ResponseReceivedEventArgs received = null;
            var done = new ManualResetEvent(false);
            protocol.ResponseReceivedEvent += (s, e) => { received = e; done.Set(); };
            send();
            Assert.True(done.WaitOne(2000));
            return received;
        }

        [Fact]
        public void SendFormsRaiseTheResponseEvent()
        {
            using (var display = new StandIn())
            {
                var cli = new CLIProtocol(display.Tcp(), 500);
                var e = Raised(cli, () => Assert.Equal(Protocol.ErrorCode.Passed, cli.SendCommandString("(MDL?)")));
                Assert.Equal(Protocol.ErrorCode.Passed, e.Status);
                Assert.Equal("UltraRes 4K", e.ResponseString);
                string response;
                // After (FWU=1) is accepted, the same open stream is handed to a
                // FirmwareUpgradeProtocol, which is expected to answer the byte command with ASCII
                // 4KU.
                Assert.Equal(Protocol.ErrorCode.Passed, cli.SendCommandString("(FWU=1)", out response));

                var fwu = new FirmwareUpgradeProtocol(cli.Stream, 500);
                e = Raised(fwu, () => fwu.SendCommandBytes(new byte[] { 0xAF, 0x05 }));
                Assert.Equal("4KU", Encoding.ASCII.GetString(e.Response));
            }
        }

        [Fact]
        public void ErrorAnswersAndSilenceAreReported()
        {
            using (var display = new StandIn())
            {
                var stream = display.Tcp();
                var cli = new CLIProtocol(stream, 300);
                string response;
                Assert.Equal(Protocol.ErrorCode.Failed, cli.SendCommandString("(PWR=7)", out response));

                var fwu = new FirmwareUpgradeProtocol(stream, 300);
                byte[] bytes;
                // Unlike the previous test, no (FWU=1) precedes this byte command, and the test
                // expects it to go unanswered within 300 ms.
                Assert.Equal(Protocol.ErrorCode.TimedOutWaitingForResponse, fwu.SendCommandBytes(new byte[] { 0xAF, 0x05 }, out bytes));
                Assert.Equal(Protocol.ErrorCode.InvalidTimeout, new CLIProtocol(stream, 0).SendCommandString("(MDL?)", out response));
                Assert.Equal(Protocol.ErrorCode.InvalidTimeout, new FirmwareUpgradeProtocol(stream, 0).SendCommandBytes(new byte[] { 0xAF, 0x05 }, out bytes));
                stream.Close();
                // Closing the shared stream makes a send report StreamClosed, and reopening it
                // lets the earlier cli object send successfully again.
                Assert.Equal(Protocol.ErrorCode.StreamClosed, new CLIProtocol(stream, 300).SendCommandString("(MDL?)", out response));
                stream.Open();
                Assert.Equal(Protocol.ErrorCode.Passed, cli.SendCommandString("(MDL?)", out response));
                Assert.Equal("UltraRes 4K", response);
            }
        }

        [Fact]
        public void AFailedFirstSendIsReportedAndFreesTheProtocol()
        {
            SerialStream port;
            using (var display = new StandIn())
            {
                port = new SerialStream(display.SerialLine());
                port.Open();
            } // the display is unplugged: its serial line is gone
            // The port is still marked open but its pty is gone, so both protocols must fail on
            // write. The second, event-based send checks that a protocol still accepts a command
            // after its first send failed.
            foreach (Protocol protocol in new Protocol[] { new CLIProtocol(port, 300), new RenvezaCommandProtocol(port, 300) })
            {
                string response;
                Assert.Equal(Protocol.ErrorCode.ErrorSendingCommand, protocol.SendCommandString("(MDL?)", out response));
                Assert.Equal(Protocol.ErrorCode.ErrorSendingCommand, Raised(protocol, () => protocol.SendCommandString("(MDL?)")).Status);
            }
            port.Close();
        }
    }
}
