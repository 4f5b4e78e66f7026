// STAND-IN for the UltraRes 4K display hardware: not part of the product.
// Speaks the CLI protocol "(CODE?)" / "(CODE=value)" answered by "(error;CODE=value)" CR LF,
// and, in firmware upgrade mode, the binary firmware upgrade protocol.
using System;
using System.Collections.Generic;
using System.Text;

namespace DisplayStandIn
{
    public class Display4K : Display
    {
        /// <summary>Identity of the display; each may be given on the command line as --name value.</summary>
        public static readonly Dictionary<string, string> Defaults = new Dictionary<string, string>
        {
            { "model", "UltraRes 4K" }, { "serial-number", "URK0001" }, { "firmware-version", "1.00" },
            { "boot-version", "1.00" }, { "fpga1-version", "1.00" }, { "fpga2-version", "1.00" },
            { "fpga3-version", "1.00" }, { "fpga4-version", "1.00" }, { "input-signal", "3840x2160@60Hz" },
            { "pixel-clock", "594.00 MHz" }, { "ip-address", "127.0.0.1" }, { "error-log1", "0C000000" },
            { "error-log2", "09000000" }, { "product-family", "0" }, { "product-code", "4KU" },
        };

        private class Setting
        {
            public int Min, Max, Default;
            public bool Writable;
            public Setting(int min, int max, int def, bool writable) { Min = min; Max = max; Default = def; Writable = writable; }
        }

        private static readonly Dictionary<string, Setting> settings = new Dictionary<string, Setting>
        {
            // enumerations
            { "STA", new Setting(0, 4, 2, false) }, { "ERR", new Setting(0, 12, 0, false) },
            { "PWR", new Setting(0, 1, 1, true) }, { "INS", new Setting(0, 7, 0, true) },
            { "INM", new Setting(0, 2, 0, true) }, { "MI1", new Setting(0, 2, 0, true) },
            { "MI2", new Setting(0, 2, 0, true) }, { "MI3", new Setting(0, 2, 0, true) },
            { "MI4", new Setting(0, 2, 0, true) }, { "STB", new Setting(0, 2, 0, true) },
            { "CLS", new Setting(0, 4, 4, true) }, { "ICC", new Setting(0, 4, 1, false) },
            { "LDM", new Setting(0, 1, 0, true) }, { "APE", new Setting(0, 1, 0, true) },
            { "APO", new Setting(0, 1, 0, true) }, { "EDT", new Setting(0, 4, 0, true) },
            { "CTS", new Setting(0, 4, 2, true) }, { "SPE", new Setting(0, 2, 1, true) },
            { "GMS", new Setting(0, 4, 2, true) }, { "MMC", new Setting(0, 3, 0, true) },
            { "H3D", new Setting(0, 1, 0, true) }, { "PFM", new Setting(0, 1, 0, false) },
            { "PSS", new Setting(0, 7, 0, true) }, { "PSA", new Setting(0, 7, 0, true) },
            // integers
            { "BKL", new Setting(1, 15, 15, true) }, { "BSR", new Setting(0, 255, 0, true) },
            { "BSG", new Setting(0, 255, 0, true) }, { "BSB", new Setting(0, 255, 0, true) },
            { "APT", new Setting(1, 60, 30, true) }, { "FDT", new Setting(0, 2, 0, true) },
            { "FDB", new Setting(0, 2, 0, true) }, { "ITS", new Setting(0, 255, 40, false) },
            { "DRG", new Setting(0, 200, 100, true) }, { "DGG", new Setting(0, 200, 100, true) },
            { "DBG", new Setting(0, 200, 100, true) }, { "DRO", new Setting(0, 200, 100, true) },
            { "DGO", new Setting(0, 200, 100, true) }, { "DBO", new Setting(0, 200, 100, true) },
            { "BRT", new Setting(0, 100, 50, true) }, { "CON", new Setting(0, 100, 50, true) },
            { "SHP", new Setting(0, 100, 50, true) }, { "NFL", new Setting(0, 15, 0, true) },
        };

        private static readonly string[] presetCodes = { "INS", "INM", "MI1", "MI2", "MI3", "MI4" };
        private static readonly int[] validKeys = { 3, 4, 5, 6, 7, 8, 52 };

        private readonly Dictionary<string, string> strings = new Dictionary<string, string>();
        private readonly Dictionary<string, int> values = new Dictionary<string, int>();
        private readonly Dictionary<int, int[]> presets = new Dictionary<int, int[]>();
        private readonly byte[] productCode;
        private bool upgradeMode;
        private int upgradeDevice;
        private int imageBytes, imageSum;

        public Display4K(Dictionary<string, string> options)
        {
            var identity = new Dictionary<string, string>(Defaults);
            foreach (var option in options)
            {
                if (option.Key == "upgrade-mode") upgradeMode = true;
                else if (identity.ContainsKey(option.Key)) identity[option.Key] = option.Value;
                else throw new ArgumentException("unknown option --" + option.Key);
            }
            string[] names = { "model", "serial-number", "firmware-version", "boot-version", "fpga1-version",
                "fpga2-version", "fpga3-version", "fpga4-version", "input-signal", "pixel-clock", "ip-address",
                "error-log1", "error-log2" };
            string[] codes = { "MDL", "ISN", "IFV", "IBV", "IF1", "IF2", "IF3", "IF4", "ISF", "IPC", "IPA", "EL1", "EL2" };
            for (int i = 0; i < codes.Length; i++) strings[codes[i]] = identity[names[i]];
            productCode = Encoding.ASCII.GetBytes(identity["product-code"].PadRight(3).Substring(0, 3));
            foreach (var setting in settings) values[setting.Key] = setting.Value.Default;
            values["PFM"] = int.Parse(identity["product-family"]);
        }

        public override Func<byte[], byte[]> NewConnection()
        {
            var line = new StringBuilder();
            var pending = new List<byte>();
            return data =>
            {
                var answer = new List<byte>();
                foreach (byte b in data)
                {
                    bool inUpgradeMode;
                    lock (sync) inUpgradeMode = upgradeMode;
                    if (inUpgradeMode)
                    {
                        pending.Add(b);
                        answer.AddRange(FirmwareUpgrade(pending));
                    }
                    else if (b == '\r')
                    {
                        string command = line.ToString().Trim('\n', ' ');
                        line.Clear();
                        if (command.StartsWith("(") && command.EndsWith(")"))
                            answer.AddRange(Encoding.ASCII.GetBytes(Cli(command.Substring(1, command.Length - 2)) + "\r\n"));
                    }
                    else
                    {
                        line.Append((char)b);
                    }
                }
                return answer.ToArray();
            };
        }

        /// <summary>Answers one CLI command, given without its parentheses.</summary>
        private string Cli(string command)
        {
            bool query = command.EndsWith("?");
            int equals = command.IndexOf('=');
            string code = (query ? command.Substring(0, command.Length - 1) : equals > 0 ? command.Substring(0, equals) : command).ToUpperInvariant();
            string value = query || equals < 0 ? null : command.Substring(equals + 1).Trim('"');
            int error;
            string result = null;
            lock (sync)
            {
                error = query ? Read(code, out result) : value == null ? 1 : Write(code, value, out result);
            }
            return "(" + error + ";" + code + "=" + (error == 0 ? result : "ERR") + ")";
        }

        private int Read(string code, out string result)
        {
            result = null;
            if (strings.TryGetValue(code, out result)) return 0;
            if (code == "ICC") { result = (values["CLS"] == 4 ? 1 : values["CLS"]).ToString(); return 0; }
            if (!values.ContainsKey(code)) return 1;
            result = values[code].ToString();
            return 0;
        }

        private int Write(string code, string text, out string result)
        {
            result = text;
            int value;
            if (!int.TryParse(text, out value)) return code == "KEY" || values.ContainsKey(code) ? 2 : strings.ContainsKey(code) ? 3 : 1;
            switch (code)
            {
                case "KEY":
                    return Array.IndexOf(validKeys, value) >= 0 ? 0 : 2;
                case "SYS":
                    if (value != 1) return 2;
                    foreach (var setting in settings)
                        if (setting.Value.Writable && setting.Key != "PWR") values[setting.Key] = setting.Value.Default;
                    presets.Clear();
                    return 0;
                case "FWU":
                    if (value != 1) return 2;
                    upgradeMode = true;
                    return 0;
            }
            Setting s;
            if (!settings.TryGetValue(code, out s)) return strings.ContainsKey(code) ? 3 : 1;
            if (!s.Writable) return 3;
            if (value < s.Min || value > s.Max) return 2;
            if (code == "PSA")
            {
                int[] preset;
                if (!presets.TryGetValue(value, out preset)) return 4;
                for (int i = 0; i < presetCodes.Length; i++) values[presetCodes[i]] = preset[i];
            }
            else if (code == "PSS")
            {
                presets[value] = Array.ConvertAll(presetCodes, c => values[c]);
            }
            else if (code == "PWR" && value != values["PWR"])
            {
                // Powering takes a moment, as on the display: Off -> Initializing -> On, On -> Powering Down -> Off.
                values["STA"] = value == 1 ? 1 : 3;
                Later(() => values["STA"] = value == 1 ? 2 : 0);
            }
            values[code] = value;
            return 0;
        }

        /// <summary>Takes the complete commands at the front of pending and returns their answers.</summary>
        private byte[] FirmwareUpgrade(List<byte> pending)
        {
            var answer = new List<byte>();
            while (pending.Count > 0)
            {
                byte first = pending[0];
                if (first == 0xAF || first == 'Z')
                {
                    if (pending.Count < 2) break;
                    byte second = pending[1];
                    pending.RemoveRange(0, 2);
                    if (first == 0xAF)
                    {
                        if (second == 0x05) answer.AddRange(productCode);
                    }
                    else if (second >= 1 && second <= 5)
                    {
                        lock (sync) { upgradeDevice = second; imageBytes = 0; imageSum = 0; }
                        answer.Add(0x00);
                    }
                    else
                    {
                        answer.Add(0xFF);
                    }
                }
                else if (first == ':')
                {
                    if (pending.Count < 2 || pending.Count < pending[1] + 6) break;
                    int length = pending[1] + 6;
                    byte[] record = pending.GetRange(0, length).ToArray();
                    pending.RemoveRange(0, length);
                    answer.Add(Record(record));
                }
                else
                {
                    pending.RemoveAt(0); // not a command of this mode
                }
            }
            return answer.ToArray();
        }

        /// <summary>Takes one Intel HEX record in binary form: ':' count addrHi addrLo type data... checksum.</summary>
        private byte Record(byte[] record)
        {
            int sum = 0;
            for (int i = 1; i < record.Length; i++) sum += record[i];
            lock (sync)
            {
                if ((sum & 0xFF) != 0 || upgradeDevice == 0) return 0xFF;
                byte type = record[4];
                if (type == 0x00)
                {
                    for (int i = 5; i < record.Length - 1; i++) imageSum = (imageSum + record[i]) & 0xFFFF;
                    imageBytes += record[1];
                }
                else if (type == 0x01)
                {
                    Log("Firmware image received: device " + upgradeDevice + ", " + imageBytes + " bytes, checksum 0x" + imageSum.ToString("X4"));
                    upgradeDevice = 0;
                }
            }
            return 0x00;
        }
    }
}
