namespace Renveza.UpgradeFile
{
    /// <summary>
    /// Hands out one device's upgrade data a record at a time.
    /// </summary>
    public class DownloadHelper
    {
        /// <summary>
        /// Null until LoadDeviceUpgradeInfo is called, and until then every member below throws.
        /// </summary>
        private DeviceUpgradeInfo info;
        private int nextBlock;

        /// <summary>
        /// The device (1 = microcontroller, 2..5 = FPGA 1..4) of the loaded upgrade.
        /// </summary>
        public int DeviceID
        {
            get { return info.DeviceID; }
        }

        public int BlocksLeft
        {
            get { return info.Records.Count - nextBlock; }
        }

        public void LoadDeviceUpgradeInfo(DeviceUpgradeInfo info)
        {
            this.info = info;
            nextBlock = 0;
        }

        /// <summary>
        /// Returns the next record, or null when all were handed out.
        /// </summary>
        public byte[] GetNextDataBlock()
        {
            if (BlocksLeft <= 0)
            {
                return null;
            }
            // Hands out the stored array itself, not a copy.
            return info.Records[nextBlock++];
        }

        public int GetPercentageComplete()
        {
            if (info.Records.Count == 0)
            {
                return 100;
            }
            // Rounds down: 3 of 7 records sent gives 42, and it reaches 100 only once all are
            // sent.
            return nextBlock * 100 / info.Records.Count;
        }
    }
}
