/*
 * Refreshes every control on the main form from the values held by m_Product4K, the Product4K
 * object for the connected unit. UpdateElements first sets AllowSettingChangedMessages to false.
 * It then fills the status tab: power state and error code through UpdateSystemState and
 * UpdateErrorCode, the identity and version strings, the decoded error log and the current colour
 * space. Next it sets the radio buttons, check box, track bars and numeric boxes for each option,
 * and finally sets the flag back to true. Each value comes from a Get, GetCurrent, GetMin or
 * GetMax call. Whenever a Get reports failure, a fixed fallback written into this code is put in
 * the control.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Diagnostics;
using Renveza.Products;
using Renveza.Protocols;
using Renveza.Streams;


namespace UltraResControl
{
    public partial class MainForm : Form
    {
        #region Form Update Method

        /// <summary>
        /// Will update all form elements from the current state of the Product
        /// </summary>
        /// <remarks>
        /// This method will use the Get methods on the Product object to get the information.
        /// The various get methods should always return failed if a communications error has
        /// occurred and the respective system element has never been successfully read from
        /// the Product. In this case, the default form values (set in the Designer) should
        /// be used.</remarks>
        private void UpdateElements()
        {
            #region Update local variables
            // Each enum local receives one setting through an out parameter. ColSp is used twice:
            // first for the colour space shown on the status tab, then for the colour-space option
            // buttons. InS is read again by all four multiple-input sections below.
            Product4K.ColorSpace ColSp;
            Product4K.InputSource InS;
            Product4K.InputMode Md;
            Product4K.MultipleInput1 In1;
            Product4K.MultipleInput2 In2;
            Product4K.MultipleInput3 In3;
            Product4K.MultipleInput4 In4;
            Product4K.StandbyMode Stby;
            Product4K.LocalDimming Dim;
            Product4K.AutoPowerOff AutoOff;
            Product4K.AutoPowerOn AutoOn;
            Product4K.EdidType EDID;
            Product4K.HDMI3D HDMI;
            Product4K.ColorTemp ColTmp;
            Product4K.SplashScreen Spl;
            Product4K.Gamma Gm;
           
            // ValInt and ValString are scratch values that each successive Get overwrites. A
            // section must read them right after its own Get and must not rely on what an earlier
            // section left in them.
            int ValInt;
            string ValString;
            List<string> ECList;
            #endregion

            // ECList gathers the decoded text of both error logs in read order, so every entry
            // from log 1 comes before any entry from log 2 in the grid.
            ECList = new List<string>();

            #region STATUS
            // The flag stays false for the whole refresh and becomes true again only at the last
            // statement of this method. Any new control update added here has to sit between these
            // two assignments to be covered by it.
            AllowSettingChangedMessages = false;
            // Power state and error code are refreshed first. Both helpers leave their label
            // unchanged when their read fails and the product is not in firmware upgrade mode.
            UpdateSystemState();
            UpdateErrorCode();

            // A string that can't be read blanks its label rather than keeping the text from an
            // earlier refresh. After a failed read the status tab therefore shows empty fields,
            // not stale ones.
            if (m_Product4K.Get(Product4K.StringType.Model, out ValString))
                ModelNameLabel.Text = ValString;
            else
                ModelNameLabel.Text = string.Empty;
            if (m_Product4K.Get(Product4K.StringType.SerialNumber, out ValString))
                SerialNumberLabel.Text = ValString;
            else
                SerialNumberLabel.Text = string.Empty;
            if (m_Product4K.Get(Product4K.StringType.FirmwareVersion, out ValString))
                FirmwareVersionLabel.Text = ValString;
            else
                FirmwareVersionLabel.Text = string.Empty;
            if (m_Product4K.Get(Product4K.StringType.BootVersion, out ValString))
                BootVersionLabel.Text = ValString;
            else
                BootVersionLabel.Text = string.Empty;
            if (m_Product4K.Get(Product4K.StringType.FPGA1Version, out ValString))
                FPGA1VersionLabel.Text = ValString;
            else
                FPGA1VersionLabel.Text = string.Empty;
            if (m_Product4K.Get(Product4K.StringType.FPGA2Version, out ValString))
                FPGA2VersionLabel.Text = ValString;
            else
                FPGA2VersionLabel.Text = string.Empty;
            if (m_Product4K.Get(Product4K.StringType.FPGA3Version, out ValString))
                FPGA3VersionLabel.Text = ValString;
            else
                FPGA3VersionLabel.Text = string.Empty;
            if (m_Product4K.Get(Product4K.StringType.FPGA4Version, out ValString))
                FPGA4VersionLabel.Text = ValString;
            else
                FPGA4VersionLabel.Text = string.Empty;
            // Signal format and pixel clock are shown exactly as the product returns them; no
            // parsing, units or formatting are added here.
            if (m_Product4K.Get(Product4K.StringType.InputSignal, out ValString))
                SignalFormatLabel.Text = ValString;
            else
                SignalFormatLabel.Text = string.Empty;
            if (m_Product4K.Get(Product4K.StringType.PixelClock, out ValString))
                PixelClockLabel.Text = ValString;
            else
                PixelClockLabel.Text = string.Empty;
            if (m_Product4K.Get(Product4K.StringType.IPAddress, out ValString))
                IPAddressLabel.Text = ValString;
            else
                IPAddressLabel.Text = string.Empty;


            // The log string is read as consecutive two-character hexadecimal pairs, each one an
            // ErrorCode value. For example, "0A1F" has Length 4, giving two passes: "0A" = 10 and
            // "1F" = 31. A trailing odd character is ignored because Length / 2 rounds down, so
            // "0A1" yields only the pair "0A". An empty string runs the loop zero times and adds
            // nothing.
            if (m_Product4K.Get(Product4K.StringType.ErrorLog1, out ValString))
            {
                // EC is declared inside this block so the second log block can declare its own EC
                // without a name clash.
                Product4K.ErrorCode EC;
                //cast input string to array of error codes and decode
                for (int i = 0; i < ValString.Length / 2; i++)
                {
                    // The try wraps a single pair. A pair that isn't valid hex, or a code with no
                    // matching entry in ms_ErrorCodeStrings, drops only that one entry, and
                    // decoding carries on with the next pair.
                    try
                    {
                        // AllowHexSpecifier parses the two characters as bare hex digits with no
                        // 0x prefix, so the value lies in 0 to 255. The int is then cast to
                        // ErrorCode without checking that the enum defines it; the string lookup
                        // below is what fails for a code outside the table.
                        EC = (Product4K.ErrorCode)(int.Parse(ValString.Substring(i * 2, 2), System.Globalization.NumberStyles.AllowHexSpecifier));
                        // Pairs equal to ErrorCode.None add no row, so they take no number in the
                        // grid.
                        if (EC != Product4K.ErrorCode.None)
                        {
                            //EC: decode and place in string list
                            ECList.Add(string.Copy(Product4K.ms_ErrorCodeStrings[(int)EC]));
                        }
                    }
                    catch (Exception ex)
                    {
                        // Decoding failures go only to the debug output. The user sees no message;
                        // the grid simply has fewer rows.
                        Debug.WriteLine(ex.Message);
                    }
                }
            }

            // The second log is decoded exactly like the first, and its entries are appended after
            // those of log 1 in ECList.
            if (m_Product4K.Get(Product4K.StringType.ErrorLog2, out ValString))
            {
                Product4K.ErrorCode EC;
                //cast input string to array of error codes and decode
                for (int i = 0; i < ValString.Length / 2; i++)
                {
                    try
                    {
                        EC = (Product4K.ErrorCode)(int.Parse(ValString.Substring(i * 2, 2), System.Globalization.NumberStyles.AllowHexSpecifier));
                        if (EC != Product4K.ErrorCode.None)
                        {
                            //EC: decode and place in string list
                            ECList.Add(string.Copy(Product4K.ms_ErrorCodeStrings[(int)EC]));
                        }
                    }
                    catch (Exception ex)
                    {
                        Debug.WriteLine(ex.Message);
                    }
                }
            }

            //clear the data from the error log table
            ErrorLogDataGridView.Rows.Clear();
            //add the entries to the error log data grid
            for (int i = 0; i < ECList.Count; i++)
            {
                // Row numbers are 1-based positions in ECList, not positions in the raw log
                // strings. Skipped None codes and failed pairs take no number, so the numbers run
                // 1, 2, 3 without gaps.
                ErrorLogDataGridView.Rows.Add(new string[] { ((i + 1).ToString()), ECList[i] });
            }
            // Sorting is turned off on every column so the rows stay in read order and the number
            // column keeps matching the row position.
            foreach (DataGridViewColumn column in ErrorLogDataGridView.Columns)
            {
                column.SortMode = DataGridViewColumnSortMode.NotSortable;
            }

            // GetCurrent supplies the colour space in effect, shown as plain text. Only the four
            // listed spaces have text. Any other value, Auto included, falls to default and leaves
            // the label empty, the same as a failed read.
            if (m_Product4K.GetCurrent(out ColSp))
            {
                switch (ColSp)
                {
                    case Product4K.ColorSpace.REC601:
                        ValString = "REC601";
                        break;
                    case Product4K.ColorSpace.REC709:
                        ValString = "REC709";
                        break;
                    case Product4K.ColorSpace.RGBPC:
                        ValString = "RGB-PC";
                        break;
                    case Product4K.ColorSpace.RGBVideo:
                        ValString = "RGB-Video";
                        break;
                    default:
                        ValString = string.Empty;
                        break;
                }
                ColorSpaceLabel.Text = ValString;
            }
            else
                ColorSpaceLabel.Text = string.Empty;
            #endregion
            #region OPTIONS
            #region INPUT SOURCE
            //INPUT SOURCE
            if (m_Product4K.Get(out InS))
            {
                // Exactly one input-source button is checked per refresh. An unlisted source value
                // and a failed read both fall back to the DisplayPort 1 button.
                switch (InS)
                {
                    case Product4K.InputSource.DisplayPort1:
                        InputSourceDP1RadioButton.Checked = true;
                        break;
                    case Product4K.InputSource.DisplayPort2:
                        InputSourceDP2RadioButton.Checked = true;
                        break;
                    case Product4K.InputSource.DisplayPort3:
                        InputSourceDP3RadioButton.Checked = true;
                        break;
                    case Product4K.InputSource.DisplayPort4:
                        InputSourceDP4RadioButton.Checked = true;
                        break;
                    case Product4K.InputSource.HDMI1:
                        InputSourceHDMI1RadioButton.Checked = true;
                        break;
                    case Product4K.InputSource.HDMI2:
                        InputSourceHDMI2RadioButton.Checked = true;
                        break;
                    case Product4K.InputSource.HDMI3:
                        InputSourceHDMI3RadioButton.Checked = true;
                        break;
                    case Product4K.InputSource.HDMI4:
                        InputSourceHDMI4RadioButton.Checked = true;
                        break;
                    default:
                        InputSourceDP1RadioButton.Checked = true;
                        break;
                }
            }
            else
                InputSourceDP1RadioButton.Checked = true;

            //INPUT MODE
            if (m_Product4K.Get(out Md))
            {
                // Both single-input modes, scaled and unscaled, check the same SingleInputUnscaled
                // button, so the form cannot tell them apart. MultipleInputs, any unlisted value
                // and a failed read all check the multiple-inputs button.
                switch (Md)
                {
                    case Product4K.InputMode.SingleInputUnscaled:
                    case Product4K.InputMode.SingleInputScaled:
                        InputModeSingleInputUnscaledRadioButton.Checked = true;
                        break;
                    case Product4K.InputMode.MultipleInputs:
                    default:
                        InputModeMultipleInputsRadioButton.Checked = true;
                        break;
                }
            }
            else
                InputModeMultipleInputsRadioButton.Checked = true;

            //INPUT MODE
            if (m_Product4K.Get(out In1))
            {
                // Each of the four multiple-input slots has one DisplayPort and one HDMI button.
                // An explicit value checks the matching button; an unlisted value or a failed read
                // checks the DisplayPort one.
                switch (In1)
                {
                    // Auto is displayed by following the input source read earlier into InS. Any
                    // HDMI source checks this slot's HDMI button; any DisplayPort source or other
                    // value checks its DisplayPort button. For example, with InS equal to HDMI3,
                    // slot 1 set to Auto shows HDMI1. InS holds whatever the earlier Get wrote
                    // into it, even when that Get reported failure.
                    case Product4K.MultipleInput1.Auto:
                        switch (InS)
                        {
                            case Product4K.InputSource.HDMI1:
                            case Product4K.InputSource.HDMI2:
                            case Product4K.InputSource.HDMI3:
                            case Product4K.InputSource.HDMI4:
                                Input1HDMI1RadioButton.Checked = true;
                                break;
                            case Product4K.InputSource.DisplayPort1:
                            case Product4K.InputSource.DisplayPort2:
                            case Product4K.InputSource.DisplayPort3:
                            case Product4K.InputSource.DisplayPort4:
                            default:
                                Input1DP1RadioButton.Checked = true;
                                break;
                        }
                        break;
                    case Product4K.MultipleInput1.DisplayPort1:
                        Input1DP1RadioButton.Checked = true;
                        break;
                    case Product4K.MultipleInput1.HDMI1:
                        Input1HDMI1RadioButton.Checked = true;
                        break;
                    default:
                        Input1DP1RadioButton.Checked = true;
                        break;
                }
            }
            else
                Input1DP1RadioButton.Checked = true;

            // Slot 2 follows the same rules as slot 1, using the DP2 and HDMI2 buttons; in Auto it
            // again follows only whether InS is an HDMI or DisplayPort source.
            if (m_Product4K.Get(out In2))
            {
                switch (In2)
                {
                    case Product4K.MultipleInput2.Auto:
                        switch (InS)
                        {
                            case Product4K.InputSource.HDMI1:
                            case Product4K.InputSource.HDMI2:
                            case Product4K.InputSource.HDMI3:
                            case Product4K.InputSource.HDMI4:
                                Input2HDMI2RadioButton.Checked = true;
                                break;
                            case Product4K.InputSource.DisplayPort1:
                            case Product4K.InputSource.DisplayPort2:
                            case Product4K.InputSource.DisplayPort3:
                            case Product4K.InputSource.DisplayPort4:
                            default:
                                Input2DP2RadioButton.Checked = true;
                                break;
                        }
                        break;
                    case Product4K.MultipleInput2.DisplayPort2:
                        Input2DP2RadioButton.Checked = true;
                        break;
                    case Product4K.MultipleInput2.HDMI2:
                        Input2HDMI2RadioButton.Checked = true;
                        break;
                    default:
                        Input2DP2RadioButton.Checked = true;
                        break;
                }
            }
            else
                Input2DP2RadioButton.Checked = true;

            // Slot 3 follows the same rules, using the DP3 and HDMI3 buttons; a failed read checks
            // DP3.
            if (m_Product4K.Get(out In3))
            {
                switch (In3)
                {
                    case Product4K.MultipleInput3.Auto:
                        switch (InS)
                        {
                            case Product4K.InputSource.HDMI1:
                            case Product4K.InputSource.HDMI2:
                            case Product4K.InputSource.HDMI3:
                            case Product4K.InputSource.HDMI4:
                                Input3HDMI3RadioButton.Checked = true;
                                break;
                            case Product4K.InputSource.DisplayPort1:
                            case Product4K.InputSource.DisplayPort2:
                            case Product4K.InputSource.DisplayPort3:
                            case Product4K.InputSource.DisplayPort4:
                            default:
                                Input3DP3RadioButton.Checked = true;
                                break;
                        }
                        break;
                    case Product4K.MultipleInput3.DisplayPort3:
                        Input3DP3RadioButton.Checked = true;
                        break;
                    case Product4K.MultipleInput3.HDMI3:
                        Input3HDMI3RadioButton.Checked = true;
                        break;
                    default:
                        Input3DP3RadioButton.Checked = true;
                        break;
                }
            }
            else
                Input3DP3RadioButton.Checked = true;

            // Slot 4 follows the same rules, using the DP4 and HDMI4 buttons; a failed read checks
            // DP4.
            if (m_Product4K.Get(out In4))
            {
                switch (In4)
                {
                    case Product4K.MultipleInput4.Auto:
                        switch (InS)
                        {
                            case Product4K.InputSource.HDMI1:
                            case Product4K.InputSource.HDMI2:
                            case Product4K.InputSource.HDMI3:
                            case Product4K.InputSource.HDMI4:
                                Input4HDMI4RadioButton.Checked = true;
                                break;
                            case Product4K.InputSource.DisplayPort1:
                            case Product4K.InputSource.DisplayPort2:
                            case Product4K.InputSource.DisplayPort3:
                            case Product4K.InputSource.DisplayPort4:
                            default:
                                Input4DP4RadioButton.Checked = true;
                                break;
                        }
                        break;
                    case Product4K.MultipleInput4.DisplayPort4:
                        Input4DP4RadioButton.Checked = true;
                        break;
                    case Product4K.MultipleInput4.HDMI4:
                        Input4HDMI4RadioButton.Checked = true;
                        break;
                    default:
                        Input4DP4RadioButton.Checked = true;
                        break;
                }
            }
            else
                Input4DP4RadioButton.Checked = true;
            #endregion

            #region BACKLIGHT
            // The min and max labels are filled from GetMin and GetMax whether or not the value
            // itself can be read, so the range stays visible after a failed read.
            BacklightMinLabel.Text = m_Product4K.GetMin(Product4K.IntControlType.Backlight).ToString();
            BacklightMaxLabel.Text = m_Product4K.GetMax(Product4K.IntControlType.Backlight).ToString();
            if (m_Product4K.Get(Product4K.IntControlType.Backlight, out ValInt))
            {
                // The value read is clamped into GetMin..GetMax before use; with a max of 100, a
                // read of 120 becomes 100. TrackBar.Value and NumericUpDown.Value throw
                // ArgumentOutOfRangeException for a value outside the control's own Minimum and
                // Maximum, so those control limits must cover the product limits for the clamp to
                // keep the setters in range.
                if (ValInt > m_Product4K.GetMax(Product4K.IntControlType.Backlight))
                    ValInt = m_Product4K.GetMax(Product4K.IntControlType.Backlight);
                else if (ValInt < m_Product4K.GetMin(Product4K.IntControlType.Backlight))
                    ValInt = m_Product4K.GetMin(Product4K.IntControlType.Backlight);

                // The track bar and the numeric box are both set to the same value so the two
                // views agree when the refresh ends.
                BacklightTrackBar.Value = ValInt;
                BacklightNumericUpDown.Value = ValInt;
            }
            else
            {
                // A failed read puts 15 into both controls. That value has to lie within both
                // controls' ranges, or the setter throws.
                BacklightTrackBar.Value = 15;
                BacklightNumericUpDown.Value = 15;
            }
            #endregion

            #region AUTO POWER OFF
            AutoPowerOffMinLabel.Text = m_Product4K.GetMin(Product4K.IntControlType.AutoPowerOffTimer).ToString();
            AutoPowerOffMaxLabel.Text = m_Product4K.GetMax(Product4K.IntControlType.AutoPowerOffTimer).ToString();
            // Same read-and-clamp steps as the backlight. The limits come from the
            // AutoPowerOffTimer control type, and a failed read puts 30 into both controls.
            if (m_Product4K.Get(Product4K.IntControlType.AutoPowerOffTimer, out ValInt))
            {
                if (ValInt > m_Product4K.GetMax(Product4K.IntControlType.AutoPowerOffTimer))
                    ValInt = m_Product4K.GetMax(Product4K.IntControlType.AutoPowerOffTimer);
                else if (ValInt < m_Product4K.GetMin(Product4K.IntControlType.AutoPowerOffTimer))
                    ValInt = m_Product4K.GetMin(Product4K.IntControlType.AutoPowerOffTimer);

                AutoPowerOffTrackBar.Value = ValInt;
                AutoPowerOffNumericUpDown.Value = ValInt;
            }
            else
            {
                AutoPowerOffTrackBar.Value = 30;
                AutoPowerOffNumericUpDown.Value = 30;
            }
            #endregion

            #region VIDEO DELAY
            // The top and bottom delays are read, clamped and shown independently of each other,
            // each with its own min and max labels.
            TopHalfFrameDelayMinLabel.Text = m_Product4K.GetMin(Product4K.IntControlType.TopFrameDelay).ToString();
            TopHalfFrameDelayMaxLabel.Text = m_Product4K.GetMax(Product4K.IntControlType.TopFrameDelay).ToString();
            if (m_Product4K.Get(Product4K.IntControlType.TopFrameDelay, out ValInt))
            {
                if (ValInt > m_Product4K.GetMax(Product4K.IntControlType.TopFrameDelay))
                    ValInt = m_Product4K.GetMax(Product4K.IntControlType.TopFrameDelay);
                else if (ValInt < m_Product4K.GetMin(Product4K.IntControlType.TopFrameDelay))
                    ValInt = m_Product4K.GetMin(Product4K.IntControlType.TopFrameDelay);
                TopHalfFrameDelayTrackBar.Value = ValInt;
                TopHalfFrameDelayNumericUpDown.Value = ValInt;
            }
            else
            {
                // A failed read sets the top delay controls to 0.
                TopHalfFrameDelayTrackBar.Value = 0;
                TopHalfFrameDelayNumericUpDown.Value = 0;
            }

            BottomHalfFrameDelayMinLabel.Text = m_Product4K.GetMin(Product4K.IntControlType.BottomFrameDelay).ToString();
            BottomHalfFrameDelayMaxLabel.Text = m_Product4K.GetMax(Product4K.IntControlType.BottomFrameDelay).ToString();
            // The bottom delay uses its own BottomFrameDelay limits for the clamp, not the top
            // delay's. A failed read again puts 0 into both controls.
            if (m_Product4K.Get(Product4K.IntControlType.BottomFrameDelay, out ValInt))
            {
                if (ValInt > m_Product4K.GetMax(Product4K.IntControlType.BottomFrameDelay))//limit here to max value
                    ValInt = m_Product4K.GetMax(Product4K.IntControlType.BottomFrameDelay);
                else if (ValInt < m_Product4K.GetMin(Product4K.IntControlType.BottomFrameDelay))
                    ValInt = m_Product4K.GetMin(Product4K.IntControlType.BottomFrameDelay);
                BottomHalfFrameDelayTrackBar.Value = ValInt;
                BottomHalfFrameDelayNumericUpDown.Value = ValInt;
            }
            else
            {
                BottomHalfFrameDelayTrackBar.Value = 0;
                BottomHalfFrameDelayNumericUpDown.Value = 0;
            }
            #endregion

            #region COLOR SPACE
            // Get is used here rather than GetCurrent, and the result is written into ColSp again.
            // Unlike the status label, Auto has its own button. An unlisted value or a failed read
            // also selects Auto.
            if (m_Product4K.Get(out ColSp))
            {
               
                switch (ColSp)
                {
                    case Product4K.ColorSpace.Auto:
                        ColorSpaceAutoRadioButton.Checked = true;
                        break;
                    case Product4K.ColorSpace.REC601:
                        ColorSpaceREC601RadioButton.Checked = true;
                        break;
                    case Product4K.ColorSpace.REC709:
                        ColorSpaceREC709RadioButton.Checked = true;
                        break;
                    case Product4K.ColorSpace.RGBPC:
                        ColorSpaceRGBPCRadioButton.Checked = true;
                        break;
                    case Product4K.ColorSpace.RGBVideo:
                        ColorSpaceRGBVideoRadioButton.Checked = true;
                        break;
                    default:
                        ColorSpaceAutoRadioButton.Checked = true;
                        break;
                }
            }
            else
                ColorSpaceAutoRadioButton.Checked = true;
            #endregion

            #region STANDBY MODE
            // Only FastStartup selects the fast-startup button; every other value and a failed
            // read select the low-power button.
            if (m_Product4K.Get(out Stby))
            {
                if (Stby == Product4K.StandbyMode.FastStartup)
                    StandbyModeFastStartupRadioButton.Checked = true;
                else
                    StandbyModeLowPowerRadioButton.Checked = true;
            }
            else
                StandbyModeLowPowerRadioButton.Checked = true;
            #endregion

            #region LOCAL DIMMING
            // Any value other than On selects Off, but a failed read selects On. The two fallbacks
            // are therefore opposite.
            if (m_Product4K.Get(out Dim))
            {
                if (Dim == Product4K.LocalDimming.On)
                    LocalDimmingOnRadioButton.Checked = true;
                else
                    LocalDimmingOffRadioButton.Checked = true;
            }
            else
                LocalDimmingOnRadioButton.Checked = true;
            #endregion

            #region AUTO POWER OFF
            // Any value other than On selects Disabled, while a failed read selects Enabled.
            if (m_Product4K.Get(out AutoOff))
            {
                if (AutoOff == Product4K.AutoPowerOff.On)
                    AutoPowerOffEnabledRadioButton.Checked = true;
                else
                    AutoPowerOffDisabledRadioButton.Checked = true;
            }
            else
                AutoPowerOffEnabledRadioButton.Checked = true;
            #endregion

            #region AUTO POWER ON
            // Same pattern as auto power off: only On or a failed read selects Enabled, and every
            // other value selects Disabled.
            if (m_Product4K.Get(out AutoOn))
            {
                if (AutoOn == Product4K.AutoPowerOn.On)
                    AutoPowerOnEnabledRadioButton.Checked = true;
                else
                    AutoPowerOnDisabledRadioButton.Checked = true;
            }
            else
                AutoPowerOnEnabledRadioButton.Checked = true;
            #endregion

            #region EDID
            if (m_Product4K.Get(out EDID))
            {
                // An EDID value not listed selects the 1080p button, which has no case of its own,
                // while a failed read selects the Default button.
                switch (EDID)
                {
                    case Product4K.EdidType.Default:
                        EDIDTypeDefaultRadioButton.Checked = true;
                        break;
                    case Product4K.EdidType.EDID_960x2160:
                        EDIDType960x2160RadioButton.Checked = true;
                        break;
                    case Product4K.EdidType.EDID_1920x2160:
                        EDIDType1920x2160RadioButton.Checked = true;
                        break;
                    case Product4K.EdidType.EDID_4K_60:
                        EDIDType4K60RadioButton.Checked = true;
                        break;
                    default:
                        EDIDType1080pRadioButton.Checked = true;
                        break;
                }
            }
            else
                EDIDTypeDefaultRadioButton.Checked = true;
            #endregion

            #region HDMI 3D
            // The check box is ticked only for Enabled. Every other value and a failed read leave
            // it unticked.
            if (m_Product4K.Get(out HDMI))
            {
                if (HDMI == Product4K.HDMI3D.Enabled)
                    HDMI3DFramePackingCheckBox.Checked = true;
                else
                    HDMI3DFramePackingCheckBox.Checked = false;
            }
            else
                HDMI3DFramePackingCheckBox.Checked = false;
            #endregion

            #region COLOR TEMP
            if (m_Product4K.Get(out ColTmp))
            {
                // The four listed temperatures each select their own button. Native has no case;
                // it covers every other value and a failed read.
                switch (ColTmp)
                {
                    case Product4K.ColorTemp.ColorTemp_3200K:
                        ColorTemp3200KRadioButton.Checked = true;
                        break;
                    case Product4K.ColorTemp.ColorTemp_5500K:
                        ColorTemp5500KRadioButton.Checked = true;
                        break;
                    case Product4K.ColorTemp.ColorTemp_6500K:
                        ColorTemp6500KRadioButton.Checked = true;
                        break;
                    case Product4K.ColorTemp.ColorTemp_7500K:
                        ColorTemp7500KRadioButton.Checked = true;
                        break;
                    default:
                        ColorTempNativeRadioButton.Checked = true;
                        break;
                }
            }
            else
                ColorTempNativeRadioButton.Checked = true;
            #endregion

            #region SPLASH SCREEN
            if (m_Product4K.Get(out Spl))
            {
                // Portrait and Off select their own buttons. Landscape has no case and covers
                // every other value and a failed read.
                switch (Spl)
                {
                    case Renveza.Products.Product4K.SplashScreen.Portrait:
                        SplashScreenPortraitRadioButton.Checked = true;
                        break;
                    case Renveza.Products.Product4K.SplashScreen.Off:
                        SplashScreenOffRadioButton.Checked = true;
                        break;
                    default:
                        SplashScreenLandscapeRadioButton.Checked = true;
                        break;
                }
            }
            else
                SplashScreenLandscapeRadioButton.Checked = true;
            #endregion

            #region GAMMA
            if (m_Product4K.Get(out Gm))
            {
                // Gamma 2.2 has no case of its own. It is the button for every unlisted value and
                // for a failed read.
                switch (Gm)
                {
                    case Product4K.Gamma.Gamma_1_8:
                        Gamma18RadioButton.Checked = true;
                        break;
                    case Product4K.Gamma.Gamma_2_0:
                        Gamma20RadioButton.Checked = true;
                        break;
                    case Product4K.Gamma.Gamma_2_35:
                        Gamma235RadioButton.Checked = true;
                        break;
                    case Product4K.Gamma.Gamma_2_5:
                        Gamma25RadioButton.Checked = true;
                        break;
                    default:
                        Gamma22RadioButton.Checked = true;
                        break;
                }
            }
            else
                Gamma22RadioButton.Checked = true;
            #endregion

            #region BLANK SCREEN COLORS
            // The blank-screen colour values go straight into the controls with no clamp, unlike
            // the backlight and delays. A read must already lie within each control's
            // Minimum..Maximum, because the setters throw otherwise and the rest of the refresh
            // would not run.
            RedBlankScreenColorMinLabel.Text = m_Product4K.GetMin(Product4K.IntControlType.RedBlankScreenColor).ToString();
            RedBlankScreenColorMaxLabel.Text = m_Product4K.GetMax(Product4K.IntControlType.RedBlankScreenColor).ToString();
            if (m_Product4K.Get(Product4K.IntControlType.RedBlankScreenColor, out ValInt))
            {
                RedBlankScreenColorTrackBar.Value = ValInt;
                RedBlankScreenColorNumericUpDown.Value = ValInt;
            }
            else
            {
                // A failed read sets both red controls to 0; green and blue below do the same.
                RedBlankScreenColorTrackBar.Value = 0;
                RedBlankScreenColorNumericUpDown.Value = 0;
            }

            GreenBlankScreenColorMinLabel.Text = m_Product4K.GetMin(Product4K.IntControlType.GreenBlankScreenColor).ToString();
            GreenBlankScreenColorMaxLabel.Text = m_Product4K.GetMax(Product4K.IntControlType.GreenBlankScreenColor).ToString();
            if (m_Product4K.Get(Product4K.IntControlType.GreenBlankScreenColor, out ValInt))
            {
                GreenBlankScreenColorTrackBar.Value = ValInt;
                GreenBlankScreenColorNumericUpDown.Value = ValInt;
            }
            else
            {
                GreenBlankScreenColorTrackBar.Value = 0;
                GreenBlankScreenColorNumericUpDown.Value = 0;
            }

            BlueBlankScreenColorMinLabel.Text = m_Product4K.GetMin(Product4K.IntControlType.BlueBlankScreenColor).ToString();
            BlueBlankScreenColorMaxLabel.Text = m_Product4K.GetMax(Product4K.IntControlType.BlueBlankScreenColor).ToString();
            if (m_Product4K.Get(Product4K.IntControlType.BlueBlankScreenColor, out ValInt))
            {
                BlueBlankScreenColorTrackBar.Value = ValInt;
                BlueBlankScreenColorNumericUpDown.Value = ValInt;
            }
            else
            {
                BlueBlankScreenColorTrackBar.Value = 0;
                BlueBlankScreenColorNumericUpDown.Value = 0;
            }
            #endregion

            #region COLOR TEMPERATURE
            // Gains and offsets follow one pattern: the limits go into the labels, the value read
            // goes unclamped into both controls, and a failed read puts in 0.
            RedGainMinLabel.Text = m_Product4K.GetMin(Product4K.IntControlType.RedGain).ToString();
            RedGainMaxLabel.Text = m_Product4K.GetMax(Product4K.IntControlType.RedGain).ToString();
            if (m_Product4K.Get(Product4K.IntControlType.RedGain, out ValInt))
            {
                RedGainTrackBar.Value = ValInt;
                RedGainNumericUpDown.Value = ValInt;
            }
            else
            {
                RedGainTrackBar.Value = 0;
                RedGainNumericUpDown.Value = 0;
            }

            GreenGainMinLabel.Text = m_Product4K.GetMin(Product4K.IntControlType.GreenGain).ToString();
            GreenGainMaxLabel.Text = m_Product4K.GetMax(Product4K.IntControlType.GreenGain).ToString();
            if (m_Product4K.Get(Product4K.IntControlType.GreenGain, out ValInt))
            {
                GreenGainTrackBar.Value = ValInt;
                GreenGainNumericUpDown.Value = ValInt;
            }
            else
            {
                GreenGainTrackBar.Value = 0;
                GreenGainNumericUpDown.Value = 0;
            }

            BlueGainMinLabel.Text = m_Product4K.GetMin(Product4K.IntControlType.BlueGain).ToString();
            BlueGainMaxLabel.Text = m_Product4K.GetMax(Product4K.IntControlType.BlueGain).ToString();
            if (m_Product4K.Get(Product4K.IntControlType.BlueGain, out ValInt))
            {
                BlueGainTrackBar.Value = ValInt;
                BlueGainNumericUpDown.Value = ValInt;
            }
            else
            {
                BlueGainTrackBar.Value = 0;
                BlueGainNumericUpDown.Value = 0;
            }

            // The offsets use their own RedOffset, GreenOffset and BlueOffset limits; the gains'
            // limits are not reused here.
            RedOffsetMinLabel.Text = m_Product4K.GetMin(Product4K.IntControlType.RedOffset).ToString();
            RedOffsetMaxLabel.Text = m_Product4K.GetMax(Product4K.IntControlType.RedOffset).ToString();
            if (m_Product4K.Get(Product4K.IntControlType.RedOffset, out ValInt))
            {
                RedOffsetTrackBar.Value = ValInt;
                RedOffsetNumericUpDown.Value = ValInt;
            }
            else
            {
                RedOffsetTrackBar.Value = 0;
                RedOffsetNumericUpDown.Value = 0;
            }

            GreenOffsetMinLabel.Text = m_Product4K.GetMin(Product4K.IntControlType.GreenOffset).ToString();
            GreenOffsetMaxLabel.Text = m_Product4K.GetMax(Product4K.IntControlType.GreenOffset).ToString();
            if (m_Product4K.Get(Product4K.IntControlType.GreenOffset, out ValInt))
            {
                GreenOffsetTrackBar.Value = ValInt;
                GreenOffsetNumericUpDown.Value = ValInt;
            }
            else
            {
                GreenOffsetTrackBar.Value = 0;
                GreenOffsetNumericUpDown.Value = 0;
            }

            BlueOffsetMinLabel.Text = m_Product4K.GetMin(Product4K.IntControlType.BlueOffset).ToString();
            BlueOffsetMaxLabel.Text = m_Product4K.GetMax(Product4K.IntControlType.BlueOffset).ToString();
            if (m_Product4K.Get(Product4K.IntControlType.BlueOffset, out ValInt))
            {
                BlueOffsetTrackBar.Value = ValInt;
                BlueOffsetNumericUpDown.Value = ValInt;
            }
            else
            {
                BlueOffsetTrackBar.Value = 0;
                BlueOffsetNumericUpDown.Value = 0;
            }

            #endregion

            #region BRIGHTNESS
            // Brightness follows the same unclamped pattern, with 0 as its fallback.
            BrightnessMinLabel.Text = m_Product4K.GetMin(Product4K.IntControlType.Brightness).ToString();
            BrightnessMaxLabel.Text = m_Product4K.GetMax(Product4K.IntControlType.Brightness).ToString();
            if (m_Product4K.Get(Product4K.IntControlType.Brightness, out ValInt))
            {
                BrightnessTrackBar.Value = ValInt;
                BrightnessNumericUpDown.Value = ValInt;
            }
            else
            {
                BrightnessTrackBar.Value = 0;
                BrightnessNumericUpDown.Value = 0;
            }
            #endregion

            #region CONTRAST        
            // Contrast is the last setting refreshed. Its value goes unclamped into both controls,
            // with 0 on a failed read.
            ContrastMinLabel.Text = m_Product4K.GetMin(Product4K.IntControlType.Contrast).ToString();
            ContrastMaxLabel.Text = m_Product4K.GetMax(Product4K.IntControlType.Contrast).ToString();
            if (m_Product4K.Get(Product4K.IntControlType.Contrast, out ValInt))
            {
                ContrastTrackBar.Value = ValInt;
                ContrastNumericUpDown.Value = ValInt;
            }
            else
            {
                ContrastTrackBar.Value = 0;
                ContrastNumericUpDown.Value = 0;
            }
            #endregion
            #endregion

            // Set back to true only after every control holds its new value.
            AllowSettingChangedMessages = true;
        }//UpdateElements()

        /// <summary>
        /// Writes the power state to PowerStatusLabel as text. An unlisted state leaves the label
        /// as it was. On a failed read, the label changes only when firmware upgrade mode is active
        /// and otherwise keeps its previous text.
        /// </summary>
        private void UpdateSystemState()
        {
            Product4K.SystemState SysSt;
            //update system state on status tab
            if (m_Product4K.Get(out SysSt))
            {
                switch (SysSt)
                {
                    case Product4K.SystemState.On:
                        PowerStatusLabel.Text = "On";
                        break;
                    case Product4K.SystemState.Off:
                        PowerStatusLabel.Text = "Off";
                        break;
                    case Product4K.SystemState.Initializing:
                        PowerStatusLabel.Text = "Powering Up";
                        break;
                    case Product4K.SystemState.PoweringDown:
                        PowerStatusLabel.Text = "Powering Down";
                        break;
                    case Product4K.SystemState.Error:
                        PowerStatusLabel.Text = "Error";
                        break;
                    // Unlisted states do nothing, so the label keeps the last text written to it.
                    default: break;
                }
            }
            else
            {
                // Firmware upgrade mode is checked only when the state read fails, so a successful
                // read always takes precedence over it.
                if (m_Product4K.IsFirmwareUpgradeModeActive)
                {
                    PowerStatusLabel.Text = "Firmware Upgrade";
                }
            }
        }
        /// <summary>
        /// Shows the current error code as the entry of ms_ErrorCodeStrings at the code's int
        /// value; for example, a code whose value is 5 shows the sixth entry. On a failed read, the
        /// None text appears only in firmware upgrade mode; otherwise the label keeps its previous
        /// text.
        /// </summary>
        private void UpdateErrorCode()
        {
            Product4K.ErrorCode EC;
            if (m_Product4K.Get(out EC))
            {
                // string.Copy gives the label a separate string instance rather than the table
                // element itself.
                ErrorCodeLabel.Text = string.Copy(Product4K.ms_ErrorCodeStrings[(int)EC]);
            }
            else
            {
                if (m_Product4K.IsFirmwareUpgradeModeActive)
                {
                    // In firmware upgrade mode the label shows the same text as ErrorCode.None,
                    // the code the error log decoding skips.
                    ErrorCodeLabel.Text = string.Copy(Product4K.ms_ErrorCodeStrings[(int)Product4K.ErrorCode.None]);
                }
            }
        }
        #endregion
    }//class MainForm
}//namespace UltraResControl
