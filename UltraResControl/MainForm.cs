/*
 * Main window of a WinForms control program for a Product4K display. The constructor stores in
 * each radio button, push button and the check box the Product4K enum member it stands for,
 * registers ten integer settings, and then calls EnableElements. EnableElements decides which
 * controls the user can reach from two inputs: whether the connection status label reads
 * "Connected", and whether the product reports firmware upgrade mode. The remaining fields
 * (mutexes, a pending-settings queue, cached values with availability flags, child form
 * references) are shared state for the rest of the partial class.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Renveza.Products;
using Renveza.Protocols;
using Renveza.UpgradeFile;
using System.Security.Principal;
using System.Threading;
using Renveza.Streams;

namespace UltraResControl
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// The one Product4K instance the form holds; EnableElements reads its
        /// IsFirmwareUpgradeModeActive flag to lock controls during an upgrade.
        /// </summary>
        Product4K m_Product4K = new Product4K();

        /// <summary>
        /// Both mutexes are built with the parameterless constructor, so they are unnamed and not
        /// owned by any thread when created.
        /// </summary>
        Mutex mutex = new Mutex();
        Mutex TrackBarMutex = new Mutex();

        /// <summary>
        /// Starts true, so setting-changed messages are allowed from the moment the form exists.
        /// </summary>
        bool AllowSettingChangedMessages = true;
        DownloadHelper CurrentUpgrade = new DownloadHelper();
        List<IntSetting> IntegerSettings = new List<IntSetting>();

        /// <summary>
        /// One thousand milliseconds, a one-second period.
        /// </summary>
        const int TIMER_INTERVAL_MS = 1000;

        Stream stream;
        Form CurrentChildForm;
        UpgradeFileReader Reader;
        UpgradeProgressForm upgradeForm;
        PasswordForm passwordForm;
        bool ShowAdvancedDialog = false;
        /// <summary>
        /// Holds boxed values of mixed types and starts empty.
        /// </summary>
        Queue<object> PendingSettings = new Queue<object>();
        bool IsUpdatePending = false;

        /// <summary>
        /// Each cached int is paired with an availability flag that starts false; until the flag is
        /// set the int holds its default 0, so the flag, not the value, tells whether a value is
        /// present.
        /// </summary>
        int BacklightValue;
        bool IsBacklightValueAvailable = false;
        int RedBlankScreenColorValue;
        bool IsRedBlankScreenColorValueAvailable = false;
        int GreenBlankScreenColorValue;
        bool IsGreenBlankScreenColorValueAvailable = false;
        int BlueBlankScreenColorValue;
        bool IsBlueBlankScreenColorValueAvailable = false;
        int AutoPowerOffValue;
        bool IsAutoPowerOffValueAvailable = false;
        int TopHalfFrameDelayValue;
        bool IsTopHalfFrameDelayValueAvailable = false;
        int BottomHalfFrameDelayValue;
        bool IsBottomHalfFrameDelayValueAvailable = false;

        public MainForm()
        {
            InitializeComponent();

            // The upgrade file reader is created once per form.
            Reader = new UpgradeFileReader();

            #region Object initializations

            // Each control's Tag carries its enum member, so the value travels with the control
            // instead of being looked up from the control's name or text.
            InputSourceDP1RadioButton.Tag = Product4K.InputSource.DisplayPort1;
            InputSourceDP2RadioButton.Tag = Product4K.InputSource.DisplayPort2;
            InputSourceDP3RadioButton.Tag = Product4K.InputSource.DisplayPort3;
            InputSourceDP4RadioButton.Tag = Product4K.InputSource.DisplayPort4;
            InputSourceHDMI1RadioButton.Tag = Product4K.InputSource.HDMI1;
            InputSourceHDMI2RadioButton.Tag = Product4K.InputSource.HDMI2;
            InputSourceHDMI3RadioButton.Tag = Product4K.InputSource.HDMI3;
            InputSourceHDMI4RadioButton.Tag = Product4K.InputSource.HDMI4;

            // The two power buttons carry On and Off; EnableElements later enables or disables
            // these two buttons as a pair.
            PowerOnButton.Tag = Product4K.Power.On;
            PowerOffButton.Tag = Product4K.Power.Off;

            InputModeSingleInputUnscaledRadioButton.Tag = Product4K.InputMode.SingleInputUnscaled;
            InputModeMultipleInputsRadioButton.Tag = Product4K.InputMode.MultipleInputs;

            // Each of the four multiple-input slots gets its own enum type with a DisplayPort
            // member and an HDMI member, pairing DP1 with HDMI1, DP2 with HDMI2, and so on.
            Input1DP1RadioButton.Tag = Product4K.MultipleInput1.DisplayPort1;
            Input1HDMI1RadioButton.Tag = Product4K.MultipleInput1.HDMI1;

            Input2DP2RadioButton.Tag = Product4K.MultipleInput2.DisplayPort2;
            Input2HDMI2RadioButton.Tag = Product4K.MultipleInput2.HDMI2;

            Input3DP3RadioButton.Tag = Product4K.MultipleInput3.DisplayPort3;
            Input3HDMI3RadioButton.Tag = Product4K.MultipleInput3.HDMI3;

            Input4DP4RadioButton.Tag = Product4K.MultipleInput4.DisplayPort4;
            Input4HDMI4RadioButton.Tag = Product4K.MultipleInput4.HDMI4;

            // Recall and save buttons use separate enum types, so the same preset number maps to a
            // different value depending on the action.
            Preset1RecallButton.Tag = Product4K.MultipleInputPresetRecall.RecallPreset1;
            Preset2RecallButton.Tag = Product4K.MultipleInputPresetRecall.RecallPreset2;
            Preset3RecallButton.Tag = Product4K.MultipleInputPresetRecall.RecallPreset3;
            Preset4RecallButton.Tag = Product4K.MultipleInputPresetRecall.RecallPreset4;

            Preset1SaveButton.Tag = Product4K.MultipleInputPresetSave.SavePreset1;
            Preset2SaveButton.Tag = Product4K.MultipleInputPresetSave.SavePreset2;
            Preset3SaveButton.Tag = Product4K.MultipleInputPresetSave.SavePreset3;
            Preset4SaveButton.Tag = Product4K.MultipleInputPresetSave.SavePreset4;

            ColorSpaceAutoRadioButton.Tag = Product4K.ColorSpace.Auto;
            ColorSpaceREC601RadioButton.Tag = Product4K.ColorSpace.REC601;
            ColorSpaceREC709RadioButton.Tag = Product4K.ColorSpace.REC709;
            ColorSpaceRGBPCRadioButton.Tag = Product4K.ColorSpace.RGBPC;
            ColorSpaceRGBVideoRadioButton.Tag = Product4K.ColorSpace.RGBVideo;

            StandbyModeLowPowerRadioButton.Tag = Product4K.StandbyMode.LowPower;
            StandbyModeFastStartupRadioButton.Tag = Product4K.StandbyMode.FastStartup;

            LocalDimmingOffRadioButton.Tag = Product4K.LocalDimming.Off;
            LocalDimmingOnRadioButton.Tag = Product4K.LocalDimming.On;

            AutoPowerOffDisabledRadioButton.Tag = Product4K.AutoPowerOff.Off;
            AutoPowerOffEnabledRadioButton.Tag = Product4K.AutoPowerOff.On;

            AutoPowerOnDisabledRadioButton.Tag = Product4K.AutoPowerOn.Off;
            AutoPowerOnEnabledRadioButton.Tag = Product4K.AutoPowerOn.On;

            EDIDTypeDefaultRadioButton.Tag = Product4K.EdidType.Default;
            EDIDType1080pRadioButton.Tag = Product4K.EdidType.EDID_1080p;
            EDIDType960x2160RadioButton.Tag = Product4K.EdidType.EDID_960x2160;
            EDIDType1920x2160RadioButton.Tag = Product4K.EdidType.EDID_1920x2160;
            EDIDType4K60RadioButton.Tag = Product4K.EdidType.EDID_4K_60;

            // The factory reset button is tagged with a member of the action control enum rather
            // than a setting enum.
            FactoryResetButton.Tag = Product4K.ActionControlTypes.SystemReset;

            ColorTemp3200KRadioButton.Tag = Product4K.ColorTemp.ColorTemp_3200K;
            ColorTemp5500KRadioButton.Tag = Product4K.ColorTemp.ColorTemp_5500K;
            ColorTemp6500KRadioButton.Tag = Product4K.ColorTemp.ColorTemp_6500K;
            ColorTemp7500KRadioButton.Tag = Product4K.ColorTemp.ColorTemp_7500K;
            ColorTempNativeRadioButton.Tag = Product4K.ColorTemp.ColorTemp_Native;

            SplashScreenLandscapeRadioButton.Tag = Product4K.SplashScreen.Landscape;
            SplashScreenPortraitRadioButton.Tag = Product4K.SplashScreen.Portrait;
            SplashScreenOffRadioButton.Tag = Product4K.SplashScreen.Off;

            
            Gamma18RadioButton.Tag = Product4K.Gamma.Gamma_1_8;
            Gamma20RadioButton.Tag = Product4K.Gamma.Gamma_2_0;
            Gamma22RadioButton.Tag = Product4K.Gamma.Gamma_2_2;
            Gamma235RadioButton.Tag = Product4K.Gamma.Gamma_2_35;
            Gamma25RadioButton.Tag = Product4K.Gamma.Gamma_2_5;

            // Only the check box's Enabled member is stored; the unchecked state has no Tag of its
            // own.
            HDMI3DFramePackingCheckBox.Tag = Product4K.HDMI3D.Enabled;

            // Ten integer controls are registered in this order, each with a numeric argument and
            // false; RedGain and BlueGain are the only ones given 50 rather than 100.
            IntegerSettings.Add(new IntSetting(Product4K.IntControlType.Backlight, 100, false));
            IntegerSettings.Add(new IntSetting(Product4K.IntControlType.Contrast, 100, false));
            IntegerSettings.Add(new IntSetting(Product4K.IntControlType.Sharpness, 100, false));
            IntegerSettings.Add(new IntSetting(Product4K.IntControlType.Brightness, 100, false));
            IntegerSettings.Add(new IntSetting(Product4K.IntControlType.RedGain, 50, false));
            IntegerSettings.Add(new IntSetting(Product4K.IntControlType.BlueGain, 50, false));
            IntegerSettings.Add(new IntSetting(Product4K.IntControlType.GreenGain, 100, false));
            IntegerSettings.Add(new IntSetting(Product4K.IntControlType.RedOffset, 100, false));
            IntegerSettings.Add(new IntSetting(Product4K.IntControlType.GreenOffset, 100, false));
            IntegerSettings.Add(new IntSetting(Product4K.IntControlType.BlueOffset, 100, false));
            #endregion

            // Runs after all Tags and settings are in place, so the controls start in the state
            // the connection label implies.
            EnableElements();
        }

        #region Help Methods

        /// <summary>
        /// Sets control availability from the connection label and upgrade mode; it only writes
        /// Enabled properties, so it can be called again whenever either input changes.
        /// </summary>
        private void EnableElements()
        {
            // An exact, case-sensitive string match; any other text, including an empty label,
            // takes the disconnected branch.
            if (ConnectionStatusLabel.Text == "Connected")
            {
                PowerGroupBox.Enabled = true;

                // The upgrade and advanced menu items stay enabled whenever connected, even in
                // upgrade mode.
                upgradeFirmwareToolStripMenuItem.Enabled = true;
                advancedToolStripMenuItem.Enabled = true;

                // In upgrade mode the power group box stays enabled while its two power buttons,
                // the settings tabs and the update button are turned off, so power and setting
                // changes are blocked while the menus stay usable.
                if (m_Product4K.IsFirmwareUpgradeModeActive)
                {
                    PowerOnButton.Enabled = false;
                    PowerOffButton.Enabled = false;
                    SettingsTabControl.Enabled = false;
                    UpdateButton.Enabled = false;
                }
                else
                {
                    PowerOnButton.Enabled = true;
                    PowerOffButton.Enabled = true;
                    SettingsTabControl.Enabled = true;
                    UpdateButton.Enabled = true;
                }
            }
            else
            {
                // When disconnected the power buttons are not touched individually; disabling
                // their group box is what blocks them.
                PowerGroupBox.Enabled = false;
                SettingsTabControl.Enabled = false;
                upgradeFirmwareToolStripMenuItem.Enabled = false;
                advancedToolStripMenuItem.Enabled = false;
                UpdateButton.Enabled = false;
            }
        }
        #endregion
    }
}
