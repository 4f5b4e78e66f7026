using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml;

namespace Renveza.UpgradeFile
{
    /// <summary>
    /// The firmware for one device: its Intel HEX records in binary form
    /// (':' count, address high, address low, type, data, checksum), without the end record.
    /// </summary>
    public class DeviceUpgradeInfo
    {
        public int DeviceID { get; set; }
        public List<byte[]> Records { get; private set; }

        public DeviceUpgradeInfo(int deviceID)
        {
            DeviceID = deviceID;
            Records = new List<byte[]>();
        }
    }

    /// <summary>
    /// What an upgrade file holds: the product it is for and the firmware of each device.
    /// </summary>
    public class UpgradeData
    {
        public string ProductCode { get; set; }
        public string ProductName { get; set; }
        public string ProductFamily { get; set; }
        public List<DeviceUpgradeInfo> Upgrades { get; private set; }

        public UpgradeData()
        {
            Upgrades = new List<DeviceUpgradeInfo>();
        }
    }

    /// <summary>
    /// Reads an upgrade file (XML):
    /// &lt;UpgradeFile ProductCode="4KU" ProductName="UltraRes 4K" ProductFamily="0"&gt;
    ///   &lt;Device ID="1"&gt; Intel HEX lines &lt;/Device&gt; ...
    /// &lt;/UpgradeFile&gt;
    /// </summary>
    public class UpgradeFileReader
    {
        public UpgradeData UpgradeData { get; private set; }

        /// <summary>
        /// Reads the file. Returns false if it could not be read or is not an upgrade file.
        /// </summary>
        public bool Open(string path)
        {
            try
            {
                XmlDocument document = new XmlDocument();
                document.Load(path);
                XmlElement root = document.DocumentElement;
                if (root.Name != "UpgradeFile")
                {
                    return false;
                }

                UpgradeData data = new UpgradeData();
                data.ProductCode = root.GetAttribute("ProductCode");
                data.ProductName = root.GetAttribute("ProductName");
                data.ProductFamily = root.GetAttribute("ProductFamily");
                foreach (XmlElement device in root.GetElementsByTagName("Device"))
                {
                    // A missing or non-numeric ID throws, and through the catch below that rejects
                    // the whole file.
                    DeviceUpgradeInfo info = new DeviceUpgradeInfo(int.Parse(device.GetAttribute("ID")));
                    // Records may be separated by any whitespace, so a record holding spaces
                    // splits into pieces that fail to parse.
                    foreach (string line in device.InnerText.Split(new char[] { '\r', '\n', ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries))
                    {
                        byte[] record = ParseRecord(line);
                        if (record[4] != 0x01) // the end record is sent by Product4K.EndCurrentUpgrade
                        {
                            info.Records.Add(record);
                        }
                    }
                    data.Upgrades.Add(info);
                }

                // Set only on success, so a failed Open leaves the previous data in place.
                UpgradeData = data;
                return true;
            }
            catch
            {
                // A missing file, bad XML, a bad ID or a bad record all end here as a plain false.
                return false;
            }
        }

        /// <summary>
        /// Turns an Intel HEX line (":LLAAAATT...CC") into its binary form.
        /// </summary>
        private static byte[] ParseRecord(string line)
        {
            // The shortest record (':' plus count, address, type and checksum) is 11 characters,
            // and ':' plus whole hex pairs always gives an odd length.
            if (!line.StartsWith(":") || line.Length < 11 || line.Length % 2 == 0)
            {
                throw new FormatException("Not an Intel HEX record: " + line);
            }

            // ':' goes in slot 0, then one byte per hex pair, with slot i taken from characters
            // 2i-1 and 2i. An 11-character line gives 6 bytes.
            byte[] record = new byte[(line.Length + 1) / 2];
            record[0] = (byte)':';
            for (int i = 1; i < record.Length; i++)
            {
                record[i] = byte.Parse(line.Substring(2 * i - 1, 2), NumberStyles.HexNumber, CultureInfo.InvariantCulture);
            }

            // Six bytes come besides the data: ':', count, two address bytes, type and checksum. A
            // count of 0x10 needs 22 bytes, a 43-character line.
            if (record.Length != record[1] + 6)
            {
                throw new FormatException("Record length does not match its count: " + line);
            }
            return record;
        }
    }
}
