// STAND-IN for the DHD3 hardware: not part of the product.
// Speaks the Renveza command protocol: a command ends with CR; the answer is CR LF "+> " (done),
// CR LF data CR LF "+> " (a query) or CR LF "-> " (unknown or refused).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace DisplayStandIn
{
    public class DisplayDHD3 : Display
    {
        /// <summary>Identity of the DHD3; each may be given on the command line as --name value.</summary>
        public static readonly Dictionary<string, string> Defaults = new Dictionary<string, string>
        {
            { "model", "DHD3" }, { "serial-number", "DHD30001" }, { "boot-version", "1.02" },
            { "firmware-version", "2.10" }, { "micro-version", "3.05" }, { "input-resolution", "1920x1080p60" },
            { "output-resolution", "1920x1080p60" }, { "display", "21" },
        };

        private const int GammaEntries = 1024, GammaTables = 4, BlockBytes = 32;

        // set command -> (query, answer)
        private static readonly Dictionary<string, string[]> enumCommands = new Dictionary<string, string[]>
        {
            { "ON", new[] { "POWER", "1" } }, { "OFF", new[] { "POWER", "0" } },
            { "COMPOSITE", new[] { "INPUT", "COMPOSITE" } }, { "SVIDEO1", new[] { "INPUT", "S-VIDEO 1" } },
            { "SVIDEO2", new[] { "INPUT", "S-VIDEO 2" } }, { "COMPONENT", new[] { "INPUT", "COMPONENT" } },
            { "HD1", new[] { "INPUT", "HD 1" } }, { "HD2", new[] { "INPUT", "HD 2" } }, { "SCART", new[] { "INPUT", "SCART" } },
            { "HDMI1", new[] { "INPUT", "HDMI 1" } }, { "HDMI2", new[] { "INPUT", "HDMI 2" } },
            { "16:9", new[] { "ASPECT", "16:9" } }, { "4:3", new[] { "ASPECT", "4:3" } },
            { "LETTERBOX", new[] { "ASPECT", "LETTERBOX" } }, { "VIRTUALWIDE", new[] { "ASPECT", "VIRTUALWIDE" } },
            { "CINEMA", new[] { "ASPECT", "CINEMA" } }, { "VIRTUALCINEMA", new[] { "ASPECT", "VIRTUAL CINEMA" } },
            { "NATIVE", new[] { "ASPECT", "NATIVE" } },
            { "NIGHT", new[] { "PRESET", "ISF NIGHT" } }, { "DAY", new[] { "PRESET", "ISF DAY" } },
            { "CUSTOM1", new[] { "PRESET", "CUSTOM 1" } }, { "CUSTOM2", new[] { "PRESET", "CUSTOM 2" } },
        };

        // integer control -> min, max
        private static readonly Dictionary<string, int[]> intControls = new Dictionary<string, int[]>
        {
            { "BRIGHTNESS", new[] { -50, 50 } }, { "CONTRAST", new[] { -50, 50 } }, { "COLOR", new[] { -50, 50 } },
            { "TINT", new[] { -50, 50 } }, { "SHARPNESS", new[] { -50, 50 } }, { "FILTER", new[] { 0, 10 } },
            { "IHPOS", new[] { -50, 50 } }, { "IVPOS", new[] { -50, 50 } }, { "IWIDTH", new[] { 0, 50 } },
            { "IHEIGHT", new[] { 0, 20 } }, { "OVERSCAN", new[] { 0, 20 } }, { "TRACKING", new[] { -50, 50 } }, { "PHASE", new[] { 0, 31 } },
            { "OHPOS", new[] { -50, 50 } }, { "OVPOS", new[] { -50, 50 } }, { "OWIDTH", new[] { -50, 0 } },
            { "OHEIGHT", new[] { -50, 0 } }, { "OVERSCANMODE", new[] { 0, 1 } },
        };

        private static readonly string[] keys = { "MENU", "LEFT", "RIGHT", "UP", "DOWN", "ENTER", "EXIT" };

        private class Upload { public int Size; public List<byte> Data = new List<byte>(); public bool CrcChecked; }

        private readonly Dictionary<string, string> values = new Dictionary<string, string>();
        private readonly Dictionary<string, byte[]> files = new Dictionary<string, byte[]>();
        private readonly Dictionary<string, Upload> uploads = new Dictionary<string, Upload>();
        private readonly ushort[][,] gamma = new ushort[GammaTables + 1][,];
        private readonly ushort[][,] gammaWrite = new ushort[GammaTables + 1][,];
        private readonly bool[] gammaReading = new bool[GammaTables + 1];
        private readonly string[] gammaNames = new string[GammaTables + 1];

        public DisplayDHD3(Dictionary<string, string> options)
        {
            var identity = new Dictionary<string, string>(Defaults);
            foreach (var option in options)
            {
                if (!identity.ContainsKey(option.Key)) throw new ArgumentException("unknown option --" + option.Key);
                identity[option.Key] = option.Value;
            }
            values["MODEL"] = identity["model"];
            values["SERNUM"] = identity["serial-number"];
            values["SWVER"] = "Boot: " + identity["boot-version"] + "\r\nFirmware: " + identity["firmware-version"] +
                "\r\nMicro: " + identity["micro-version"];
            values["INRES"] = identity["input-resolution"];
            values["OUTRES"] = identity["output-resolution"];
            values["DISPLAY"] = identity["display"];
            values["SYSSTATE"] = "2";
            values["POWER"] = "1";
            values["INPUT"] = "HDMI 1";
            values["ASPECT"] = "16:9";
            values["PRESET"] = "CUSTOM 1";
            foreach (var control in intControls) values[control.Key] = Math.Max(control.Value[0], 0).ToString();
            files["SPLASH"] = Encoding.ASCII.GetBytes("DHD3 splash screen, stand-in image data".PadRight(64, '.'));
            files["CONFIG"] = Encoding.ASCII.GetBytes("input=HDMI 1;aspect=16:9");
            for (int g = 1; g <= GammaTables; g++)
            {
                gamma[g] = new ushort[GammaEntries, 3];
                for (int i = 0; i < GammaEntries; i++)
                    for (int c = 0; c < 3; c++) gamma[g][i, c] = (ushort)(i * 64);
                gammaNames[g] = "Gamma " + g;
            }
        }

        public override Func<byte[], byte[]> NewConnection()
        {
            var line = new StringBuilder();
            return data =>
            {
                var answer = new StringBuilder();
                bool lastWasEmpty = false;
                foreach (byte b in data)
                {
                    if (b == '\n') continue;
                    if (b != '\r') { line.Append((char)b); continue; }
                    string command = line.ToString().Trim();
                    line.Clear();
                    // An empty line answers the prompt; the empty lines that follow it in the same burst add nothing.
                    if (command.Length == 0 && lastWasEmpty) continue;
                    lastWasEmpty = command.Length == 0;
                    string result;
                    lock (sync) result = command.Length == 0 ? "" : Execute(command);
                    answer.Append(result == null ? "\r\n-> " : result == "" ? "\r\n+> " : "\r\n" + result + "\r\n+> ");
                }
                return Encoding.ASCII.GetBytes(answer.ToString());
            };
        }

        /// <summary>Runs one command: returns the data of a query, "" for a command done, null for a failure.</summary>
        private string Execute(string command)
        {
            string[] words = command.Split(new[] { ' ' }, 2);
            string name = words[0].ToUpperInvariant();
            string rest = words.Length > 1 ? words[1].Trim() : "";
            string[] args = rest.Length > 0 ? rest.Split(' ') : new string[0];
            string[] enumCommand;
            int[] range;

            if (name.EndsWith("?") && args.Length == 0 && values.ContainsKey(name.TrimEnd('?')))
                return values[name.TrimEnd('?')];
            if (enumCommands.TryGetValue(name, out enumCommand) && args.Length == 0)
            {
                if (enumCommand[0] == "POWER" && values["POWER"] != enumCommand[1]) PowerTo(enumCommand[1] == "1");
                values[enumCommand[0]] = enumCommand[1];
                return "";
            }
            if (intControls.TryGetValue(name, out range) && args.Length == 1)
            {
                int value;
                if (!int.TryParse(args[0], out value) || value < range[0] || value > range[1]) return null;
                values[name] = value.ToString();
                return "";
            }
            if (keys.Contains(name) && args.Length == 0) return "";
            if (name == "TRIGGER")
            {
                int trigger;
                return args.Length == 1 && int.TryParse(args[0], out trigger) && trigger >= 1 && trigger <= 3 ? "" : null;
            }
            if (name.StartsWith("F") || name == "NUMFILES?") return File(name, args);
            if (name.StartsWith("CG")) return Gamma(name, args, rest);
            return null;
        }

        private void PowerTo(bool on)
        {
            // Powering takes a moment, as on the device: Off -> Initializing -> On, On -> Powering Down -> Off.
            values["SYSSTATE"] = on ? "1" : "3";
            Later(() => values["SYSSTATE"] = on ? "2" : "0");
        }

        private string File(string name, string[] args)
        {
            var names = files.Keys.OrderBy(n => n, StringComparer.Ordinal).ToList();
            byte[] file = args.Length > 0 && files.ContainsKey(args[0]) ? files[args[0]] : null;
            Upload upload = args.Length > 0 && uploads.ContainsKey(args[0]) ? uploads[args[0]] : null;
            int number;
            switch (name)
            {
                case "NUMFILES?":
                    return names.Count.ToString();
                case "FNAME?":
                    if (args.Length != 1 || !int.TryParse(args[0], out number) || number < 1 || number > names.Count) return null;
                    return names[number - 1];
                case "FHEADER?":
                    return file == null ? null : args[0] + "," + file.Length + "," + Blocks(file);
                case "FNUMBLOCKS?":
                    return file == null ? null : Blocks(file).ToString();
                case "FBLOCK?":
                    if (file == null || args.Length != 2 || !int.TryParse(args[1], out number) || number < 1 || number > Blocks(file)) return null;
                    return Hex(file.Skip((number - 1) * BlockBytes).Take(BlockBytes));
                case "FBLOCKSTART":
                    if (args.Length != 2 || !int.TryParse(args[1], out number) || number < 0) return null;
                    uploads[args[0]] = new Upload { Size = number };
                    return "";
                case "FBLOCKSET":
                    if (upload == null || args.Length != 2 || args[1].Length % 2 != 0 || upload.CrcChecked) return null;
                    try
                    {
                        for (int i = 0; i < args[1].Length; i += 2)
                            upload.Data.Add(byte.Parse(args[1].Substring(i, 2), NumberStyles.HexNumber, CultureInfo.InvariantCulture));
                    }
                    catch (FormatException) { return null; }
                    return upload.Data.Count <= upload.Size ? "" : null;
                case "FBLOCKCRC":
                    if (upload == null || args.Length != 2 || !int.TryParse(args[1], out number)) return null;
                    upload.CrcChecked = upload.Data.Count == upload.Size && number == Crc32(upload.Data);
                    return upload.CrcChecked ? "" : null;
                case "FBLOCKEND":
                    if (upload == null || !upload.CrcChecked) return null;
                    uploads.Remove(args[0]);
                    files[args[0]] = upload.Data.ToArray();
                    return "";
                case "FSYNCALL":
                    return args.Length == 0 && uploads.Count == 0 ? "" : null;
            }
            return null;
        }

        private string Gamma(string name, string[] args, string rest)
        {
            int g, index;
            if (args.Length < 1 || !int.TryParse(args[0], out g) || g < 1 || g > GammaTables) return null;
            switch (name)
            {
                case "CGREADSTART":
                    gammaReading[g] = true;
                    return "";
                case "CGREAD":
                    if (!gammaReading[g] || args.Length != 2 || !int.TryParse(args[1], out index) || index < 0 || index >= GammaEntries) return null;
                    return gamma[g][index, 0].ToString("X4") + " " + gamma[g][index, 1].ToString("X4") + " " + gamma[g][index, 2].ToString("X4");
                case "CGREADCRC":
                    return gammaReading[g] ? Crc16(gamma[g]).ToString("X4") : null;
                case "CGREADFINISH":
                    if (!gammaReading[g]) return null;
                    gammaReading[g] = false;
                    return "";
                case "CGWRITESTART":
                    gammaWrite[g] = (ushort[,])gamma[g].Clone();
                    return "";
                case "CGWRITE":
                    ushort[] rgb = new ushort[3];
                    if (gammaWrite[g] == null || args.Length != 5 || !int.TryParse(args[1], out index) || index < 0 || index >= GammaEntries) return null;
                    for (int c = 0; c < 3; c++)
                        if (!args[2 + c].StartsWith("0x") || !ushort.TryParse(args[2 + c].Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out rgb[c])) return null;
                    for (int c = 0; c < 3; c++) gammaWrite[g][index, c] = rgb[c];
                    return "";
                case "CGWRITEAPPLY":
                    if (gammaWrite[g] == null) return null;
                    gamma[g] = (ushort[,])gammaWrite[g].Clone();
                    return "";
                case "CGWRITECRC":
                    int crc;
                    if (gammaWrite[g] == null || args.Length != 2 || !args[1].StartsWith("0x") ||
                        !int.TryParse(args[1].Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out crc)) return null;
                    return crc == Crc16(gammaWrite[g]) ? "" : null;
                case "CGWRITEFINISH":
                    if (gammaWrite[g] == null) return null;
                    gammaWrite[g] = null;
                    return "";
                case "CGNAMESET":
                    string newName = rest.Substring(args[0].Length).Trim().Trim('"');
                    if (newName.Length == 0 || newName.Length > 32) return null;
                    gammaNames[g] = newName;
                    return "";
                case "CGNAMEGET":
                    return gammaNames[g];
            }
            return null;
        }

        private static int Blocks(byte[] file) { return (file.Length + BlockBytes - 1) / BlockBytes; }

        private static string Hex(IEnumerable<byte> bytes) { return string.Concat(bytes.Select(b => b.ToString("X2"))); }

        /// <summary>CRC-32 (IEEE 802.3) of a file, as the signed 32-bit number FBLOCKCRC is given in decimal.</summary>
        public static int Crc32(IEnumerable<byte> data)
        {
            uint crc = 0xFFFFFFFF;
            foreach (byte b in data)
            {
                crc ^= b;
                for (int k = 0; k < 8; k++) crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xEDB88320 : crc >> 1;
            }
            return unchecked((int)~crc);
        }

        /// <summary>CRC-16/CCITT (0x1021, from 0xFFFF) of a gamma table: red, green, blue of each entry, high byte first.</summary>
        public static int Crc16(ushort[,] table)
        {
            int crc = 0xFFFF;
            for (int i = 0; i < table.GetLength(0); i++)
                for (int c = 0; c < 3; c++)
                    foreach (int b in new[] { table[i, c] >> 8, table[i, c] & 0xFF })
                    {
                        crc ^= b << 8;
                        for (int k = 0; k < 8; k++) crc = (crc & 0x8000) != 0 ? ((crc << 1) ^ 0x1021) & 0xFFFF : (crc << 1) & 0xFFFF;
                    }
            return crc;
        }
    }
}
