using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Threading;
using DisplayStandIn;
using Renveza.Products;
using Renveza.Protocols;
using Renveza.Streams;
using Xunit;

namespace Renveza.Tests
{
    public class DHD3Tests
    {
        private static DHD3 Connect(StandIn display)
        {
            var dhd3 = new DHD3();
            dhd3.Initialize(display.Tcp(), 1000);
            return dhd3;
        }

        [Fact]
        public void EnumeratedSettingsReadBackWithTheirNames()
        {
            using (var display = new StandIn("--product", "dhd3", "--display", "12"))
            {
                var dhd3 = Connect(display);
                foreach (DHD3.InputSource source in Enum.GetValues(typeof(DHD3.InputSource)))
                {
                    if (source == DHD3.InputSource.Invalid) continue;
                    Assert.True(dhd3.Set(source));
                    DHD3.InputSource read;
                    Assert.True(dhd3.Get(out read));
                    Assert.Equal(source, read);
                }
                Assert.Equal("S-Video 2", dhd3.GetName(DHD3.InputSource.SVideo2));

                DHD3.AspectRatio aspect;
                Assert.True(dhd3.Set(DHD3.AspectRatio.VirtualCinema));
                Assert.True(dhd3.Get(out aspect));
                Assert.Equal("Virtual Cinema", dhd3.GetName(aspect));
                DHD3.MemoryPreset preset;
                Assert.True(dhd3.Set(DHD3.MemoryPreset.ISFDay));
                Assert.True(dhd3.Get(out preset));
                Assert.Equal("ISF Day", dhd3.GetName(preset));
                DHD3.OverscanMode overscan;
                Assert.True(dhd3.Set(DHD3.OverscanMode.Crop));
                Assert.True(dhd3.Get(out overscan));
                Assert.Equal("Crop", dhd3.GetName(overscan));

                DHD3.Power power;
                DHD3.SystemState state;
                Assert.True(dhd3.Set(DHD3.Power.Off));
                Assert.True(dhd3.Get(out power));
                Assert.Equal("Off", dhd3.GetName(power));
                Assert.True(dhd3.Get(out state));
                Assert.Equal("Powering Down", dhd3.GetName(state));

                DHD3.Display kind;
                Assert.True(dhd3.Get(out kind));
                Assert.Equal(DHD3.Display.SC1, kind);
                Assert.Equal("SC1", dhd3.GetName(kind));
            }
        }

        [Fact]
        public void IntegerControlsReadBackWithinTheirRange()
        {
            using (var display = new StandIn("--product", "dhd3"))
            {
                var dhd3 = Connect(display);
                foreach (DHD3.IntControlType type in Enum.GetValues(typeof(DHD3.IntControlType)))
                {
                    int value, wanted = dhd3.GetMin(type) + 1;
                    Assert.True(dhd3.Set(type, wanted), type.ToString());
                    Assert.True(dhd3.Get(type, out value));
                    Assert.Equal(wanted, value);
                }
                int noiseFilter; // not moved by the controls set after it
                Assert.True(dhd3.Get(DHD3.IntControlType.NoiseFilter, out noiseFilter));
                Assert.Equal(dhd3.GetMin(DHD3.IntControlType.NoiseFilter) + 1, noiseFilter);
                Assert.False(dhd3.Set(DHD3.IntControlType.Phase, 32), "above its maximum");
            }
        }

        [Fact]
        public void InformationStringsAndSoftwareVersions()
        {
            // These options replace two Defaults; boot 1.02 and micro 3.05 keep their default
            // values, which is where the expected versions come from.
            using (var display = new StandIn("--product", "dhd3", "--model", "DHD3-X", "--firmware-version", "2.75"))
            {
                var dhd3 = Connect(display);
                string s;
                Assert.True(dhd3.Get(DHD3.StringType.Model, out s));
                Assert.Equal("DHD3-X", s);
                Assert.True(dhd3.Get(DHD3.StringType.InputSignal, out s));
                Assert.True(dhd3.Get(DHD3.StringType.OutputResolution, out s));
                Assert.True(dhd3.Get(DHD3.StringType.SerialNumber, out s));
                Assert.True(dhd3.Get(DHD3.StringType.SoftwareVersions, out s));
                double boot, firmware, micro;
                // de-DE uses a comma as its decimal separator, so this checks that "2.75" still
                // parses as 2.75. The finally block restores the culture even when an assertion
                // fails.
                var culture = Thread.CurrentThread.CurrentCulture;
                Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
                try
                {
                    Assert.True(DHD3.ParseSoftwareVersions(s, out boot, out firmware, out micro));
                    Assert.Equal(new[] { 1.02, 2.75, 3.05 }, new[] { boot, firmware, micro });
                }
                finally
                {
                    Thread.CurrentThread.CurrentCulture = culture;
                }
                // A non-numeric boot version, and text without the colon-separated lines, must
                // each make parsing fail.
                Assert.False(DHD3.ParseSoftwareVersions("Boot: x.y\r\nFirmware: 1.0\r\nMicro: 1.0", out boot, out firmware, out micro));
                Assert.False(DHD3.ParseSoftwareVersions("Boot 1.0", out boot, out firmware, out micro));
            }
        }

        [Fact]
        public void KeysAndTriggers()
        {
            using (var display = new StandIn("--product", "dhd3"))
            {
                var dhd3 = Connect(display);
                foreach (DHD3.ActionControlTypes action in Enum.GetValues(typeof(DHD3.ActionControlTypes)))
                    Assert.True(dhd3.Set(action), action.ToString());
            }
        }

        [Fact]
        public void FilesListReadUploadAndSync()
        {
            using (var display = new StandIn("--product", "dhd3"))
            {
                var dhd3 = Connect(display);
                int count, blocks;
                string name, header, block;
                Assert.True(dhd3.GetNumFiles(out count));
                Assert.Equal(2, count);
                Assert.True(dhd3.GetFilename(2, out name));
                Assert.Equal("SPLASH", name);
                Assert.True(dhd3.GetFileHeader(name, out header));
                Assert.Equal("SPLASH,64,2", header);
                Assert.True(dhd3.GetNumFileBlocks(name, out blocks));
                Assert.True(dhd3.GetFileBlock(name, 2, out block));
                Assert.Equal(64, block.Length);
                Assert.False(dhd3.GetFileBlock(name, 3, out block));

                byte[] data = Encoding.ASCII.GetBytes("new logo: forty bytes of stand-in data..");
                string hex = string.Concat(data.Select(b => b.ToString("X2")));
                Assert.True(dhd3.StartFileUpload("LOGO", data.Length));
                Assert.True(dhd3.SetFileBlock("LOGO", hex.Substring(0, 64)));
                Assert.True(dhd3.SetFileBlock("LOGO", hex.Substring(64)));
                Assert.False(dhd3.EndFileUpload("LOGO"), "not ended before its CRC was checked");
                // A wrong CRC leaves the upload unchecked. The right one is accepted once all 40
                // bytes have arrived. The end step then moves the data into the file list and
                // drops the pending upload, and syncing needs no upload to be pending.
                Assert.False(dhd3.CRCUploadedFile("LOGO", DisplayDHD3.Crc32(data) + 1));
                Assert.True(dhd3.CRCUploadedFile("LOGO", DisplayDHD3.Crc32(data)));
                Assert.True(dhd3.EndFileUpload("LOGO"));
                Assert.True(dhd3.SyncAllFiles());

                // Block 2 of LOGO holds bytes 33 to 40, the last 16 hex digits sent. The file
                // count grows from 2 to 3.
                Assert.True(dhd3.GetFileBlock("LOGO", 2, out block));
                Assert.Equal(hex.Substring(64), block);
                Assert.True(dhd3.GetNumFiles(out count));
                Assert.Equal(3, count);
            }
        }

        [Fact]
        public void GammaTablesWriteReadAndName()
        {
            using (var display = new StandIn("--product", "dhd3"))
            {
                var dhd3 = Connect(display);
                int entries;
                dhd3.GetNumGammaEntries(out entries);
                var table = new ushort[entries, 3];
                Assert.True(dhd3.StartGammaWrite(2));
                for (int i = 0; i < entries; i++)
                {
                    for (int c = 0; c < 3; c++) table[i, c] = (ushort)((i * (c + 1) * 7) & 0xFFFF);
                    Assert.True(dhd3.SetGamma(2, i, table[i, 0], table[i, 1], table[i, 2]));
                }
                // Applying copies the write buffer into the live table but keeps the buffer, so
                // the CRC checks that follow still run against it. Flipping the lowest bit of the
                // CRC must be refused.
                Assert.True(dhd3.ApplyGamma(2));
                Assert.False(dhd3.VerifyGammaWriteCRC(2, DisplayDHD3.Crc16(table) ^ 1));
                Assert.True(dhd3.VerifyGammaWriteCRC(2, DisplayDHD3.Crc16(table)));
                Assert.True(dhd3.EndGammaWrite(2));

                int red, green, blue, crc;
                Assert.False(dhd3.GetGamma(2, 5, out red, out green, out blue), "read before its start");
                Assert.True(dhd3.StartGammaRead(2));
                Assert.True(dhd3.GetGamma(2, 1000, out red, out green, out blue));
                Assert.Equal(new[] { (int)table[1000, 0], table[1000, 1], table[1000, 2] }, new[] { red, green, blue });
                // The read CRC is computed over the live table, so a match shows that the applied
                // values reached it.
                Assert.True(dhd3.VerifyGammaReadCRC(2, out crc));
                Assert.Equal(DisplayDHD3.Crc16(table), crc);
                Assert.True(dhd3.EndGammaRead(2));

                string name;
                Assert.True(dhd3.SetGammaName(2, "Studio D65"));
                Assert.True(dhd3.GetGammaName(2, out name));
                Assert.Equal("Studio D65", name);
            }
        }

        [Fact]
        public void RenvezaCommandProtocolDetectionAndFailure()
        {
            using (var dhd3 = new StandIn("--product", "dhd3", "--serial-number", "D77"))
            using (var product4K = new StandIn())
            {
                string id;
                Assert.True(new RenvezaCommandProtocol(new SerialStream(dhd3.SerialLine()), 250).IsDetected(out id));
                Assert.Equal("DHD3 - D77", id);
                Assert.False(new RenvezaCommandProtocol(new SerialStream(product4K.SerialLine()), 250).IsDetected(out id));

                var protocol = new RenvezaCommandProtocol(dhd3.Tcp(), 500);
                string response;
                Assert.Equal(Protocol.ErrorCode.Failed, protocol.SendCommandString("BOGUS", out response));
                Assert.Equal(Protocol.ErrorCode.InvalidTimeout, new RenvezaCommandProtocol(protocol.Stream, 0).SendCommandString("MODEL?", out response));
                ResponseReceivedEventArgs received = null;
                var done = new ManualResetEvent(false);
                // The handler is attached before the command is sent. The event lets the test wait
                // up to 2 seconds, and MODEL keeps its default DHD3 because no --model was given.
                protocol.ResponseReceivedEvent += (s, e) => { received = e; done.Set(); };
                protocol.SendCommandString("MODEL?");
                Assert.True(done.WaitOne(2000));
                Assert.Equal("DHD3", received.ResponseString);
            }
        }
    }
}
