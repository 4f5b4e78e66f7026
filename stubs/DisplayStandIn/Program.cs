// STAND-IN for the display hardware (UltraRes 4K or DHD3): not part of the product.
// Listens on a TCP port of this machine and answers the display's protocols, so that
// the Renveza libraries and UltraRes Control can be run without the device.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace DisplayStandIn
{
    /// <summary>A display that answers the bytes of one connection.</summary>
    public abstract class Display
    {
        protected readonly object sync = new object();

        /// <summary>Where the display prints what it received (firmware images).</summary>
        public Action<string> Log = Console.WriteLine;

        /// <summary>Runs the action under the display's lock a moment later, as a display takes time to change state.</summary>
        protected void Later(Action action)
        {
            new Thread(() => { Thread.Sleep(300); lock (sync) action(); }) { IsBackground = true }.Start();
        }

        /// <summary>Creates the per-connection handler: it takes received bytes and returns the answer.</summary>
        public abstract Func<byte[], byte[]> NewConnection();
    }

    public class Server
    {
        private readonly TcpListener listener;
        private readonly Display display;

        public Server(Display display, string host, int port)
        {
            this.display = display;
            listener = new TcpListener(IPAddress.Parse(host), port);
            listener.Start();
            new Thread(AcceptLoop) { IsBackground = true }.Start();
        }

        public int Port { get { return ((IPEndPoint)listener.LocalEndpoint).Port; } }

        public void Stop() { listener.Stop(); }

        private void AcceptLoop()
        {
            while (true)
            {
                TcpClient client;
                try { client = listener.AcceptTcpClient(); }
                catch { return; }
                new Thread(() => Serve(client)) { IsBackground = true }.Start();
            }
        }

        private void Serve(TcpClient client)
        {
            Func<byte[], byte[]> handler = display.NewConnection();
            byte[] buffer = new byte[4096];
            using (client)
            using (NetworkStream stream = client.GetStream())
            {
                while (true)
                {
                    int count;
                    try { count = stream.Read(buffer, 0, buffer.Length); }
                    catch { return; }
                    if (count <= 0) return;
                    byte[] data = new byte[count];
                    Array.Copy(buffer, data, count);
                    byte[] answer = handler(data);
                    if (answer.Length > 0)
                    {
                        try { stream.Write(answer, 0, answer.Length); }
                        catch { return; }
                    }
                }
            }
        }
    }

    public static class Program
    {
        /// <summary>
        /// DisplayStandIn.exe [--host 127.0.0.1] [--port 5000] [--product 4k|dhd3] [--upgrade-mode]
        ///                    [--model M] [--serial-number S] ... (see Display4K.Defaults / DisplayDHD3.Defaults)
        /// </summary>
        public static int Main(string[] args)
        {
            var options = new Dictionary<string, string>();
            for (int i = 0; i < args.Length; i++)
            {
                if (!args[i].StartsWith("--")) { Console.Error.WriteLine("unexpected argument: " + args[i]); return 2; }
                string key = args[i].Substring(2);
                options[key] = (i + 1 < args.Length && !args[i + 1].StartsWith("--")) ? args[++i] : "true";
            }
            string host = Take(options, "host", "127.0.0.1");
            int port = int.Parse(Take(options, "port", "5000"));
            string product = Take(options, "product", "4k").ToLowerInvariant();
            Display display = product == "dhd3" ? (Display)new DisplayDHD3(options) : new Display4K(options);
            Server server = new Server(display, host, port);
            Console.WriteLine("Display stand-in (" + product + ") listening on " + host + ":" + server.Port);
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }

        internal static string Take(Dictionary<string, string> options, string key, string fallback)
        {
            string value;
            if (options.TryGetValue(key, out value)) { options.Remove(key); return value; }
            return fallback;
        }
    }
}
