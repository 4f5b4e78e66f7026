/*
 * Runs a simulated display behind a loopback TCP server and connects to it over TCP or through
 * pseudo-terminals made by socat. The constructor builds the display from command-line-style
 * options; Tcp, Product, Query and SerialLine all connect to the server's port. Dispose kills the
 * socat processes, removes their links and stops the server.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading;
using DisplayStandIn;
using Renveza.Products;
using Renveza.Protocols;
using Renveza.Streams;

namespace Renveza.Tests
{
    /// <summary>A stand-in display on a free port of this machine, reached over TCP or a serial line.</summary>
    public sealed class StandIn : IDisposable
    {
        /// <summary>
        /// Shared by all instances and advanced with Interlocked, so each pty link gets a distinct
        /// path; the first is /dev/ttyUSB41.
        /// </summary>
        private static int nextTty = 40;
        private readonly Server server;
        private readonly Dictionary<string, Process> lines = new Dictionary<string, Process>();
        public readonly List<string> Log = new List<string>();

        public StandIn(params string[] args)
        {
            var options = new Dictionary<string, string>();
            for (int i = 0; i < args.Length; i++)
                options[args[i].Substring(2)] = i + 1 < args.Length && !args[i + 1].StartsWith("--") ? args[++i] : "true";
            // Any --product option selects DisplayDHD3 and is removed before the options reach it;
            // without it, a Display4K is built.
            Display display = options.Remove("product") ? (Display)new DisplayDHD3(options) : new Display4K(options);
            display.Log = line => { lock (Log) Log.Add(line); };
            server = new Server(display, "127.0.0.1", 0);
        }

        public TcpStreams Tcp()
        {
            var stream = new TcpStreams("127.0.0.1", server.Port);
            stream.Open();
            return stream;
        }

        public Product4K Product()
        {
            var product = new Product4K();
            product.Initialize(Tcp(), 500, 300);
            return product;
        }

        private CLIProtocol cli;

        /// <summary>Reads a CLI value of the display, waiting up to 5 s for it to become the expected one.</summary>
        public string Query(string code, string expected = null)
        {
            if (cli == null) cli = new CLIProtocol(Tcp(), 500);
            string value = null;
            // Polls 50 times at 100 ms intervals. If the value never matches, the last value read
            // is returned.
            for (int i = 0; i < 50; i++)
            {
                cli.SendCommandString("(" + code + "?)", out value);
                if (expected == null || value == expected) break;
                Thread.Sleep(100);
            }
            return value;
        }

        /// <summary>Joins a new pty linked at /dev/ttyUSB&lt;n&gt; to the stand-in (stubs/start-display.sh does the same).</summary>
        public string SerialLine()
        {
            string tty = "/dev/ttyUSB" + Interlocked.Increment(ref nextTty);
            var socat = Process.Start(new ProcessStartInfo("socat",
                "pty,link=" + tty + ",raw,echo=0 tcp:127.0.0.1:" + server.Port) { UseShellExecute = false });
            lines.Add(tty, socat);
            // Waits up to 5 s for socat to create the link, and returns the path even if it has
            // not appeared.
            for (int i = 0; i < 50 && !File.Exists(tty); i++) Thread.Sleep(100);
            return tty;
        }

        public void Dispose()
        {
            foreach (var line in lines)
            {
                // A failed Kill, such as on a socat that already exited, is ignored so cleanup
                // continues.
                try { line.Value.Kill(); } catch { }
                File.Delete(line.Key);
            }
            server.Stop();
        }
    }
}
