/*
 * Opens a TCP stream, hands it to a DHD3 to initialize, then reads the model, serial number and
 * software versions, exiting with 1 if any read or parse fails. Otherwise it prints them, sets
 * brightness, reads brightness and power back, prints them by name, closes the stream and returns
 * 0.
 */
using System;
using Renveza.Products;
using Renveza.Streams;

namespace DHD3Example
{
    /// <summary>
    /// Connects a DHD3 over TCP, prints its identity and software versions, sets one control and reads it back.
    /// Usage: DHD3Example.exe [host] [port]
    /// </summary>
    static class Program
    {
        static int Main(string[] args)
        {
            string host = args.Length > 0 ? args[0] : "127.0.0.1";
            // A missing port falls back to 5000, and a non-numeric one makes int.Parse throw.
            int port = args.Length > 1 ? int.Parse(args[1]) : 5000;

            TcpStreams stream = new TcpStreams(host, port);
            stream.Open();
            DHD3 dhd3 = new DHD3();
            dhd3.Initialize(stream, 1000);

            string model, serialNumber, versions;
            double boot, firmware, micro;
            // The || chain stops at the first failed call, so versions is parsed only after all
            // three reads succeed.
            if (!dhd3.Get(DHD3.StringType.Model, out model) ||
                !dhd3.Get(DHD3.StringType.SerialNumber, out serialNumber) ||
                !dhd3.Get(DHD3.StringType.SoftwareVersions, out versions) ||
                !DHD3.ParseSoftwareVersions(versions, out boot, out firmware, out micro))
            {
                Console.Error.WriteLine("The DHD3 at " + host + ":" + port + " did not answer.");
                stream.Close();
                return 1;
            }
            Console.WriteLine("Model: " + model);
            Console.WriteLine("Serial number: " + serialNumber);
            Console.WriteLine("Boot " + boot + ", firmware " + firmware + ", micro " + micro);

            int brightness;
            dhd3.Set(DHD3.IntControlType.Brightness, 12);
            // Neither the Set nor this Get result is checked, so the printed value is whatever Get
            // wrote to brightness.
            dhd3.Get(DHD3.IntControlType.Brightness, out brightness);
            Console.WriteLine(dhd3.GetName(DHD3.IntControlType.Brightness) + ": " + brightness);

            DHD3.Power power;
            dhd3.Get(out power);
            Console.WriteLine("Power: " + dhd3.GetName(power));
            stream.Close();
            return 0;
        }
    }
}
