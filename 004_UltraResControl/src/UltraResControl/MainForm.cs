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
        Product4K m_Product4K = new Product4K();

        Mutex mutex = new Mutex();
        Mutex TrackBarMutex = new Mutex();

        bool AllowSettingChangedMessages = true;
        DownloadHelper CurrentUpgrade = new DownloadHelper();
        List<IntSetting> IntegerSettings = new List<IntSetting>();

        public MainForm()
        {
            InitializeComponent();

            Reader = new UpgradeFileReader();

            #region Object initializations

            InputSourceDP1RadioButton.Tag = Product4K.InputSource.DisplayPort1;
            InputSourceDP2RadioButton.Tag = Product4K.InputSource.DisplayPort2;
            InputSourceDP3RadioButton.Tag = Product4K.InputSource.DisplayPort3;
            InputSourceDP4RadioButton.Tag = Product4K.InputSource.DisplayPort4;
            InputSourceHDMI1RadioButton.Tag = Product4K.InputSource.HDMI1;
            InputSourceHDMI2RadioButton.Tag = Product4K.InputSource.HDMI2;
            InputSourceHDMI3RadioButton.Tag = Product4K.InputSource.HDMI3;
            InputSourceHDMI4RadioButton.Tag = Product4K.InputSource.HDMI4;

            PowerOnButton.Tag = Product4K.Power.On;
            PowerOffButton.Tag = Product4K.Power.Off;

            InputModeSingleInputUnscaledRadioButton.Tag = Product4K.InputMode.SingleInputUnscaled;
            InputModeMultipleInputsRadioButton.Tag = Product4K.InputMode.MultipleInputs;

            Input1DP1RadioButton.Tag = Product4K.MultipleInput1.DP1;
            Input1HDMI1RadioButton.Tag = Product4K.MultipleInput1.HDMI1;

            Input2DP2RadioButton.Tag = Product4K.MultipleInput2.DP2;
            Input2HDMI2RadioButton.Tag = Product4K.MultipleInput2.HDMI2;

            Input3DP3RadioButton.Tag = Product4K.MultipleInput3.DP3;
            Input3HDMI3RadioButton.Tag = Product4K.MultipleInput3.HDMI3;

            Input4DP4RadioButton.Tag = Product4K.MultipleInput4.DP4;
            Input4HDMI4RadioButton.Tag = Product4K.MultipleInput4.HDMI4;

            Preset1RecallButton.Tag = Product4K.MultipleInputPresetRecall.P1;
            Preset2RecallButton.Tag = Product4K.MultipleInputPresetRecall.P2;
            Preset3RecallButton.Tag = Product4K.MultipleInputPresetRecall.P3;
            Preset4RecallButton.Tag = Product4K.MultipleInputPresetRecall.P4;

            Preset1SaveButton.Tag = Product4K.MultipleInputPresetSave.Level1;
            Preset2SaveButton.Tag = Product4K.MultipleInputPresetSave.Level2;
            Preset3SaveButton.Tag = Product4K.MultipleInputPresetSave.Level3;
            Preset4SaveButton.Tag = Product4K.MultipleInputPresetSave.Level4;

            ColorSpaceAutoRadioButton.Tag = Product4K.ColorSpace.Automatic;
            ColorSpaceREC601RadioButton.Tag = Product4K.ColorSpace.EBU_REC601;
            ColorSpaceREC709RadioButton.Tag = Product4K.ColorSpace.REC709;
            ColorSpaceRGBPCRadioButton.Tag = Product4K.ColorSpace.RGB_PC;
            ColorSpaceRGBVideoRadioButton.Tag = Product4K.ColorSpace.RGB_Video;

            StandbyModeLowPowerRadioButton.Tag = Product4K.StandbyMode.LowPowerMode;
            StandbyModeFastStartupRadioButton.Tag = Product4K.StandbyMode.FastStartupMode;

            LocalDimmingOffRadioButton.Tag = Product4K.LocalDimming.Off;
            LocalDimmingOnRadioButton.Tag = Product4K.LocalDimming.On;

            AutoPowerOffDisabledRadioButton.Tag = Product4K.AutoPowerOff.Disabled;
            AutoPowerOffEnabledRadioButton.Tag = Product4K.AutoPowerOff.Enabled;

            AutoPowerOnDisabledRadioButton.Tag = Product4K.AutoPowerOn.Disabled;
            AutoPowerOnEnabledRadioButton.Tag = Product4K.AutoPowerOn.Enabled;

            EDIDTypeDefaultRadioButton.Tag = Product4K.EdidType.Default;
            EDIDType1080pRadioButton.Tag = Product4K.EdidType.S1920x1080;
            EDIDType960x2160RadioButton.Tag = Product4K.EdidType.S960x2160;
            EDIDType1920x2160RadioButton.Tag = Product4K.EdidType.S1920x2160;
            EDIDType4K60RadioButton.Tag = Product4K.EdidType.S3840x2160;

            FactoryResetButton.Tag = Product4K.ActionControlTypes.RestoreFactoryDefault;

            ColorTemp3200KRadioButton.Tag = Product4K.ColorTemp.Temp3200K;
            ColorTemp5500KRadioButton.Tag = Product4K.ColorTemp.Temp5500K;
            ColorTemp6500KRadioButton.Tag = Product4K.ColorTemp.Temp6500K;
            ColorTemp7500KRadioButton.Tag = Product4K.ColorTemp.Temp7500K;
            ColorTempNativeRadioButton.Tag = Product4K.ColorTemp.TempNative;

            SplashScreenLandscapeRadioButton.Tag = Product4K.SplashScreen.LandscapeEnabled;
            SplashScreenPortraitRadioButton.Tag = Product4K.SplashScreen.PortraitEnabled;
            SplashScreenOffRadioButton.Tag = Product4K.SplashScreen.Off;

            
            Gamma18RadioButton.Tag = Product4K.Gamma.S18;
            Gamma20RadioButton.Tag = Product4K.Gamma.S20;
            Gamma22RadioButton.Tag = Product4K.Gamma.S22;
            Gamma235RadioButton.Tag = Product4K.Gamma.S235;
            Gamma25RadioButton.Tag = Product4K.Gamma.S25;

            HDMI3DFramePackingCheckBox.Tag = Product4K.HDMI3D.FramePacking;

            IntegerSettings.Add(new IntSetting(Product4K.IntControlType.Backlight, 100, false));
            IntegerSettings.Add(new IntSetting(Product4K.IntControlType.Contrast, 100, false));
            IntegerSettings.Add(new IntSetting(Product4K.IntControlType.Saturation, 100, false));
            IntegerSettings.Add(new IntSetting(Product4K.IntControlType.Hue, 100, false));
            IntegerSettings.Add(new IntSetting(Product4K.IntControlType.Sharpness, 100, false));
            IntegerSettings.Add(new IntSetting(Product4K.IntControlType.Brightness, 100, false));
            IntegerSettings.Add(new IntSetting(Product4K.IntControlType.ColorTempRed, 50, false));
            IntegerSettings.Add(new IntSetting(Product4K.IntControlType.ColorTempBlue, 50, false));
            #endregion

            EnableElements();
        }

        #region Help Methods

        private void EnableElements()
        {
            if (ConnectionStatusLabel.Text == "Connected")
            {
                PowerGroupBox.Enabled = true;

                upgradeFirmwareToolStripMenuItem.Enabled = true;
                advancedToolStripMenuItem.Enabled = true;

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
