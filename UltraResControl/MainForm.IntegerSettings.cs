/*
 * Sends contrast and brightness slider changes to the device through m_Product4K without blocking
 * the UI thread. Each change stores the newest value in a shared IntSetting under mutex and starts
 * a worker thread. Workers take TrackBarMutex, so device writes run one at a time. IsAvailable
 * marks a value not yet sent, so a burst of scroll events collapses to its latest value.
 */
using System;

namespace UltraResControl
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        private void UpdateIntegerValue(Renveza.Products.Product4K.IntControlType intControlType, int value)
        {
            // An IntSetting for this control type must already be in IntegerSettings; Find returns
            // null otherwise.
            mutex.WaitOne();

            IntSetting intSetting = IntegerSettings.Find(delegate(IntSetting s) { return s.IntControlType == intControlType; });
            intSetting.Value = value;
            intSetting.IsAvailable = true;

            mutex.ReleaseMutex();

            System.Threading.Thread thread = new System.Threading.Thread(new System.Threading.ParameterizedThreadStart(IntegerSettingWork));
            thread.Start(intControlType);
        }

        private void IntegerSettingWork(object data)
        {
            if (data is Renveza.Products.Product4K.IntControlType)
            {
                Renveza.Products.Product4K.IntControlType intControlType = (Renveza.Products.Product4K.IntControlType)data;

                // Held across the device call so only one Set runs at a time; mutex is taken
                // inside it only briefly.
                TrackBarMutex.WaitOne();

                mutex.WaitOne();

                IntSetting intSetting = IntegerSettings.Find(delegate(IntSetting s) { return s.IntControlType == intControlType; });
                int value = intSetting.Value;
                bool isAvailable = intSetting.IsAvailable;
                intSetting.IsAvailable = false;

                mutex.ReleaseMutex();

                // False when an earlier worker already sent this value. Example: scrolls to 10, 20
                // and 30 start three threads; if 20 and 30 arrive while 10 is being sent, the next
                // worker sends 30 and the last one skips.
                if (isAvailable)
                {
                    m_Product4K.Set(intControlType, value);
                }

                TrackBarMutex.ReleaseMutex();
            }
        }

        /// <remarks>
        /// Value of <code>ContrastNumericUpDown</code> has to be equal to value of <code>ContrastTrackBar</code>.
        /// </remarks>
        private void ContrastNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            ContrastTrackBar.Value = (int)ContrastNumericUpDown.Value;
        }

        private void ContrastTrackBar_Scroll(object sender, EventArgs e)
        {
            if (AllowSettingChangedMessages)
            {
                // Setting TrackBar.Value from code doesn't raise Scroll, so the paired handlers
                // don't loop.
                ContrastNumericUpDown.Value = ContrastTrackBar.Value;
                UpdateIntegerValue(Renveza.Products.Product4K.IntControlType.Contrast, ContrastTrackBar.Value);
            }
        }

        /// <remarks>
        /// Value of <code>BrightnessNumericUpDown</code> has to be equal to value of <code>BrightnessTrackBar</code>.
        /// </remarks>
        private void BrightnessNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            BrightnessTrackBar.Value = (int)BrightnessNumericUpDown.Value;
        }

        private void BrightnessTrackBar_Scroll(object sender, EventArgs e)
        {
            if (AllowSettingChangedMessages)
            {
                BrightnessNumericUpDown.Value = BrightnessTrackBar.Value;
                UpdateIntegerValue(Renveza.Products.Product4K.IntControlType.Brightness, BrightnessTrackBar.Value);
            }
        }
    }

    /// <summary>
    /// One entry per integer control, holding the latest requested value and whether it still waits
    /// to be sent.
    /// </summary>
    internal class IntSetting
    {
        public Renveza.Products.Product4K.IntControlType IntControlType { get; set; }
        public int Value { get; set; }
        public bool IsAvailable { get; set; }

        public IntSetting(Renveza.Products.Product4K.IntControlType intControlType, int value, bool isAvailable)
        {
            IntControlType = intControlType;
            Value = value;
            IsAvailable = isAvailable;
        }
    }
}
