using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Renveza.Protocols;
using Renveza.Products;
using Renveza.Streams;

using Renveza.UpgradeFile;

namespace UltraResControl
{
    public partial class MainForm : Form
    {
        void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.upgradeFirmwareToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.advancedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ConnectButton = new System.Windows.Forms.Button();
            this.SettingsTabControl = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.groupBox40 = new System.Windows.Forms.GroupBox();
            this.Preset4RecallButton = new System.Windows.Forms.Button();
            this.Preset4SaveButton = new System.Windows.Forms.Button();
            this.groupBox39 = new System.Windows.Forms.GroupBox();
            this.Preset3RecallButton = new System.Windows.Forms.Button();
            this.Preset3SaveButton = new System.Windows.Forms.Button();
            this.groupBox38 = new System.Windows.Forms.GroupBox();
            this.Preset2RecallButton = new System.Windows.Forms.Button();
            this.Preset2SaveButton = new System.Windows.Forms.Button();
            this.groupBox37 = new System.Windows.Forms.GroupBox();
            this.Preset1RecallButton = new System.Windows.Forms.Button();
            this.Preset1SaveButton = new System.Windows.Forms.Button();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.Input4HDMI4RadioButton = new System.Windows.Forms.RadioButton();
            this.Input4DP4RadioButton = new System.Windows.Forms.RadioButton();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.Input2HDMI2RadioButton = new System.Windows.Forms.RadioButton();
            this.Input2DP2RadioButton = new System.Windows.Forms.RadioButton();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.Input3HDMI3RadioButton = new System.Windows.Forms.RadioButton();
            this.Input3DP3RadioButton = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.Input1HDMI1RadioButton = new System.Windows.Forms.RadioButton();
            this.Input1DP1RadioButton = new System.Windows.Forms.RadioButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.InputModeMultipleInputsRadioButton = new System.Windows.Forms.RadioButton();
            this.InputModeSingleInputUnscaledRadioButton = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.InputSourceDP1RadioButton = new System.Windows.Forms.RadioButton();
            this.InputSourceHDMI4RadioButton = new System.Windows.Forms.RadioButton();
            this.InputSourceDP2RadioButton = new System.Windows.Forms.RadioButton();
            this.InputSourceHDMI3RadioButton = new System.Windows.Forms.RadioButton();
            this.InputSourceDP3RadioButton = new System.Windows.Forms.RadioButton();
            this.InputSourceHDMI2RadioButton = new System.Windows.Forms.RadioButton();
            this.InputSourceDP4RadioButton = new System.Windows.Forms.RadioButton();
            this.InputSourceHDMI1RadioButton = new System.Windows.Forms.RadioButton();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.groupBox36 = new System.Windows.Forms.GroupBox();
            this.SplashScreenOffRadioButton = new System.Windows.Forms.RadioButton();
            this.SplashScreenPortraitRadioButton = new System.Windows.Forms.RadioButton();
            this.SplashScreenLandscapeRadioButton = new System.Windows.Forms.RadioButton();
            this.groupBox22 = new System.Windows.Forms.GroupBox();
            this.FactoryResetButton = new System.Windows.Forms.Button();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.AutoPowerOffMaxLabel = new System.Windows.Forms.Label();
            this.AutoPowerOffMinLabel = new System.Windows.Forms.Label();
            this.AutoPowerOffNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.AutoPowerOffTrackBar = new System.Windows.Forms.TrackBar();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.AutoPowerOffDisabledRadioButton = new System.Windows.Forms.RadioButton();
            this.AutoPowerOffEnabledRadioButton = new System.Windows.Forms.RadioButton();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.StandbyModeFastStartupRadioButton = new System.Windows.Forms.RadioButton();
            this.StandbyModeLowPowerRadioButton = new System.Windows.Forms.RadioButton();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.groupBox35 = new System.Windows.Forms.GroupBox();
            this.Gamma25RadioButton = new System.Windows.Forms.RadioButton();
            this.Gamma235RadioButton = new System.Windows.Forms.RadioButton();
            this.Gamma22RadioButton = new System.Windows.Forms.RadioButton();
            this.Gamma20RadioButton = new System.Windows.Forms.RadioButton();
            this.Gamma18RadioButton = new System.Windows.Forms.RadioButton();
            this.groupBox34 = new System.Windows.Forms.GroupBox();
            this.ColorTempNativeRadioButton = new System.Windows.Forms.RadioButton();
            this.ColorTemp7500KRadioButton = new System.Windows.Forms.RadioButton();
            this.ColorTemp6500KRadioButton = new System.Windows.Forms.RadioButton();
            this.ColorTemp5500KRadioButton = new System.Windows.Forms.RadioButton();
            this.ColorTemp3200KRadioButton = new System.Windows.Forms.RadioButton();
            this.groupBox33 = new System.Windows.Forms.GroupBox();
            this.ContrastMaxLabel = new System.Windows.Forms.Label();
            this.ContrastMinLabel = new System.Windows.Forms.Label();
            this.ContrastNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.ContrastTrackBar = new System.Windows.Forms.TrackBar();
            this.groupBox31 = new System.Windows.Forms.GroupBox();
            this.BrightnessMaxLabel = new System.Windows.Forms.Label();
            this.BrightnessMinLabel = new System.Windows.Forms.Label();
            this.BrightnessNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.BrightnessTrackBar = new System.Windows.Forms.TrackBar();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.ColorSpaceRGBVideoRadioButton = new System.Windows.Forms.RadioButton();
            this.ColorSpaceRGBPCRadioButton = new System.Windows.Forms.RadioButton();
            this.ColorSpaceREC709RadioButton = new System.Windows.Forms.RadioButton();
            this.ColorSpaceREC601RadioButton = new System.Windows.Forms.RadioButton();
            this.ColorSpaceAutoRadioButton = new System.Windows.Forms.RadioButton();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.HDMI3DFramePackingCheckBox = new System.Windows.Forms.CheckBox();
            this.EDIDType4K60RadioButton = new System.Windows.Forms.RadioButton();
            this.EDIDType1920x2160RadioButton = new System.Windows.Forms.RadioButton();
            this.EDIDType960x2160RadioButton = new System.Windows.Forms.RadioButton();
            this.EDIDType1080pRadioButton = new System.Windows.Forms.RadioButton();
            this.EDIDTypeDefaultRadioButton = new System.Windows.Forms.RadioButton();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.groupBox27 = new System.Windows.Forms.GroupBox();
            this.BlueGainMaxLabel = new System.Windows.Forms.Label();
            this.BlueGainMinLabel = new System.Windows.Forms.Label();
            this.BlueGainNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.BlueGainTrackBar = new System.Windows.Forms.TrackBar();
            this.groupBox26 = new System.Windows.Forms.GroupBox();
            this.GreenGainMaxLabel = new System.Windows.Forms.Label();
            this.GreenGainMinLabel = new System.Windows.Forms.Label();
            this.GreenGainNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.GreenGainTrackBar = new System.Windows.Forms.TrackBar();
            this.groupBox23 = new System.Windows.Forms.GroupBox();
            this.RedGainMaxLabel = new System.Windows.Forms.Label();
            this.RedGainMinLabel = new System.Windows.Forms.Label();
            this.RedGainNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.RedGainTrackBar = new System.Windows.Forms.TrackBar();
            this.tabPage9 = new System.Windows.Forms.TabPage();
            this.groupBox28 = new System.Windows.Forms.GroupBox();
            this.BlueOffsetMaxLabel = new System.Windows.Forms.Label();
            this.BlueOffsetMinLabel = new System.Windows.Forms.Label();
            this.BlueOffsetNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.BlueOffsetTrackBar = new System.Windows.Forms.TrackBar();
            this.groupBox29 = new System.Windows.Forms.GroupBox();
            this.GreenOffsetMaxLabel = new System.Windows.Forms.Label();
            this.GreenOffsetMinLabel = new System.Windows.Forms.Label();
            this.GreenOffsetNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.GreenOffsetTrackBar = new System.Windows.Forms.TrackBar();
            this.groupBox30 = new System.Windows.Forms.GroupBox();
            this.RedOffsetMaxLabel = new System.Windows.Forms.Label();
            this.RedOffsetMinLabel = new System.Windows.Forms.Label();
            this.RedOffsetNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.RedOffsetTrackBar = new System.Windows.Forms.TrackBar();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.groupBox21 = new System.Windows.Forms.GroupBox();
            this.BottomHalfFrameDelayMaxLabel = new System.Windows.Forms.Label();
            this.BottomHalfFrameDelayMinLabel = new System.Windows.Forms.Label();
            this.BottomHalfFrameDelayNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.BottomHalfFrameDelayTrackBar = new System.Windows.Forms.TrackBar();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.TopHalfFrameDelayMaxLabel = new System.Windows.Forms.Label();
            this.TopHalfFrameDelayMinLabel = new System.Windows.Forms.Label();
            this.TopHalfFrameDelayNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.TopHalfFrameDelayTrackBar = new System.Windows.Forms.TrackBar();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.BacklightMaxLabel = new System.Windows.Forms.Label();
            this.BacklightMinLabel = new System.Windows.Forms.Label();
            this.BacklightNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.BacklightTrackBar = new System.Windows.Forms.TrackBar();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.LocalDimmingOffRadioButton = new System.Windows.Forms.RadioButton();
            this.LocalDimmingOnRadioButton = new System.Windows.Forms.RadioButton();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.groupBox17 = new System.Windows.Forms.GroupBox();
            this.groupBox18 = new System.Windows.Forms.GroupBox();
            this.BlueBlankScreenColorMaxLabel = new System.Windows.Forms.Label();
            this.BlueBlankScreenColorMinLabel = new System.Windows.Forms.Label();
            this.BlueBlankScreenColorNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.BlueBlankScreenColorTrackBar = new System.Windows.Forms.TrackBar();
            this.groupBox19 = new System.Windows.Forms.GroupBox();
            this.GreenBlankScreenColorMaxLabel = new System.Windows.Forms.Label();
            this.GreenBlankScreenColorMinLabel = new System.Windows.Forms.Label();
            this.GreenBlankScreenColorNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.GreenBlankScreenColorTrackBar = new System.Windows.Forms.TrackBar();
            this.groupBox20 = new System.Windows.Forms.GroupBox();
            this.RedBlankScreenColorMaxLabel = new System.Windows.Forms.Label();
            this.RedBlankScreenColorMinLabel = new System.Windows.Forms.Label();
            this.RedBlankScreenColorNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.RedBlankScreenColorTrackBar = new System.Windows.Forms.TrackBar();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.label20 = new System.Windows.Forms.Label();
            this.IPAddressLabel = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.PixelClockLabel = new System.Windows.Forms.Label();
            this.FPGA4VersionLabel = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.FPGA3VersionLabel = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.FPGA2VersionLabel = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.ColorSpaceLabel = new System.Windows.Forms.Label();
            this.SignalFormatLabel = new System.Windows.Forms.Label();
            this.FPGA1VersionLabel = new System.Windows.Forms.Label();
            this.BootVersionLabel = new System.Windows.Forms.Label();
            this.FirmwareVersionLabel = new System.Windows.Forms.Label();
            this.SerialNumberLabel = new System.Windows.Forms.Label();
            this.ModelNameLabel = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.ErrorLogDataGridView = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PowerOnButton = new System.Windows.Forms.Button();
            this.PowerOffButton = new System.Windows.Forms.Button();
            this.label11 = new System.Windows.Forms.Label();
            this.ConnectionStatusLabel = new System.Windows.Forms.Label();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.UpdateButton = new System.Windows.Forms.Button();
            this.PowerGroupBox = new System.Windows.Forms.GroupBox();
            this.ErrorCodeLabel = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.PowerStatusLabel = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.RefreshTimer = new System.Windows.Forms.Timer(this.components);
            this.ofdFirmwareUpgrade = new System.Windows.Forms.OpenFileDialog();
            this.UpgradeBackgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.FormStatusStrip = new System.Windows.Forms.StatusStrip();
            this.StripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.FormToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.SettingChangedBackgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.groupBox41 = new System.Windows.Forms.GroupBox();
            this.AutoPowerOnDisabledRadioButton = new System.Windows.Forms.RadioButton();
            this.AutoPowerOnEnabledRadioButton = new System.Windows.Forms.RadioButton();
            this.label18 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.trackBar1 = new System.Windows.Forms.TrackBar();
            this.groupBox24 = new System.Windows.Forms.GroupBox();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.numericUpDown3 = new System.Windows.Forms.NumericUpDown();
            this.trackBar3 = new System.Windows.Forms.TrackBar();
            this.groupBox25 = new System.Windows.Forms.GroupBox();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.numericUpDown4 = new System.Windows.Forms.NumericUpDown();
            this.trackBar4 = new System.Windows.Forms.TrackBar();
            this.label38 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.numericUpDown10 = new System.Windows.Forms.NumericUpDown();
            this.trackBar10 = new System.Windows.Forms.TrackBar();
            this.groupBox32 = new System.Windows.Forms.GroupBox();
            this.label42 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.numericUpDown12 = new System.Windows.Forms.NumericUpDown();
            this.trackBar12 = new System.Windows.Forms.TrackBar();
            this.menuStrip1.SuspendLayout();
            this.SettingsTabControl.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox40.SuspendLayout();
            this.groupBox39.SuspendLayout();
            this.groupBox38.SuspendLayout();
            this.groupBox37.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBox36.SuspendLayout();
            this.groupBox22.SuspendLayout();
            this.groupBox15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AutoPowerOffNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AutoPowerOffTrackBar)).BeginInit();
            this.groupBox13.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.groupBox35.SuspendLayout();
            this.groupBox34.SuspendLayout();
            this.groupBox33.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ContrastNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ContrastTrackBar)).BeginInit();
            this.groupBox31.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BrightnessNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BrightnessTrackBar)).BeginInit();
            this.groupBox12.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.tabPage8.SuspendLayout();
            this.groupBox27.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BlueGainNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BlueGainTrackBar)).BeginInit();
            this.groupBox26.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GreenGainNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GreenGainTrackBar)).BeginInit();
            this.groupBox23.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RedGainNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RedGainTrackBar)).BeginInit();
            this.tabPage9.SuspendLayout();
            this.groupBox28.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BlueOffsetNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BlueOffsetTrackBar)).BeginInit();
            this.groupBox29.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GreenOffsetNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GreenOffsetTrackBar)).BeginInit();
            this.groupBox30.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RedOffsetNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RedOffsetTrackBar)).BeginInit();
            this.tabPage6.SuspendLayout();
            this.groupBox21.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BottomHalfFrameDelayNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BottomHalfFrameDelayTrackBar)).BeginInit();
            this.groupBox16.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TopHalfFrameDelayNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TopHalfFrameDelayTrackBar)).BeginInit();
            this.groupBox11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BacklightNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BacklightTrackBar)).BeginInit();
            this.groupBox9.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.groupBox17.SuspendLayout();
            this.groupBox18.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BlueBlankScreenColorNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BlueBlankScreenColorTrackBar)).BeginInit();
            this.groupBox19.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GreenBlankScreenColorNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GreenBlankScreenColorTrackBar)).BeginInit();
            this.groupBox20.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RedBlankScreenColorNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RedBlankScreenColorTrackBar)).BeginInit();
            this.tabPage3.SuspendLayout();
            this.tabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ErrorLogDataGridView)).BeginInit();
            this.groupBox8.SuspendLayout();
            this.PowerGroupBox.SuspendLayout();
            this.FormStatusStrip.SuspendLayout();
            this.groupBox41.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).BeginInit();
            this.groupBox24.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar3)).BeginInit();
            this.groupBox25.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar10)).BeginInit();
            this.groupBox32.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar12)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.ToolsToolStripMenuItem,
            this.aboutToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(658, 28);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.upgradeFirmwareToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(44, 24);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // upgradeFirmwareToolStripMenuItem
            // 
            this.upgradeFirmwareToolStripMenuItem.Name = "upgradeFirmwareToolStripMenuItem";
            this.upgradeFirmwareToolStripMenuItem.Size = new System.Drawing.Size(201, 24);
            this.upgradeFirmwareToolStripMenuItem.Text = "Upgrade Firmware";
            this.upgradeFirmwareToolStripMenuItem.Click += new System.EventHandler(this.upgradeFirmwareToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(201, 24);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // ToolsToolStripMenuItem
            // 
            this.ToolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.advancedToolStripMenuItem});
            this.ToolsToolStripMenuItem.Name = "ToolsToolStripMenuItem";
            this.ToolsToolStripMenuItem.Size = new System.Drawing.Size(57, 24);
            this.ToolsToolStripMenuItem.Text = "Tools";
            // 
            // advancedToolStripMenuItem
            // 
            this.advancedToolStripMenuItem.Name = "advancedToolStripMenuItem";
            this.advancedToolStripMenuItem.Size = new System.Drawing.Size(144, 24);
            this.advancedToolStripMenuItem.Text = "Advanced";
            this.advancedToolStripMenuItem.Click += new System.EventHandler(this.advancedToolStripMenuItem_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem1});
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(53, 24);
            this.aboutToolStripMenuItem.Text = "Help";
            // 
            // aboutToolStripMenuItem1
            // 
            this.aboutToolStripMenuItem1.Name = "aboutToolStripMenuItem1";
            this.aboutToolStripMenuItem1.Size = new System.Drawing.Size(119, 24);
            this.aboutToolStripMenuItem1.Text = "About";
            this.aboutToolStripMenuItem1.Click += new System.EventHandler(this.aboutToolStripMenuItem1_Click);
            // 
            // ConnectButton
            // 
            this.ConnectButton.Location = new System.Drawing.Point(6, 55);
            this.ConnectButton.Name = "ConnectButton";
            this.ConnectButton.Size = new System.Drawing.Size(97, 23);
            this.ConnectButton.TabIndex = 1;
            this.ConnectButton.Text = "Connect";
            this.ConnectButton.UseVisualStyleBackColor = true;
            this.ConnectButton.Click += new System.EventHandler(this.ConnectButton_Click);
            // 
            // SettingsTabControl
            // 
            this.SettingsTabControl.Controls.Add(this.tabPage1);
            this.SettingsTabControl.Controls.Add(this.tabPage2);
            this.SettingsTabControl.Controls.Add(this.tabPage7);
            this.SettingsTabControl.Controls.Add(this.tabPage8);
            this.SettingsTabControl.Controls.Add(this.tabPage9);
            this.SettingsTabControl.Controls.Add(this.tabPage6);
            this.SettingsTabControl.Controls.Add(this.tabPage4);
            this.SettingsTabControl.Controls.Add(this.tabPage3);
            this.SettingsTabControl.Controls.Add(this.tabPage5);
            this.SettingsTabControl.Location = new System.Drawing.Point(0, 124);
            this.SettingsTabControl.Name = "SettingsTabControl";
            this.SettingsTabControl.SelectedIndex = 0;
            this.SettingsTabControl.Size = new System.Drawing.Size(653, 411);
            this.SettingsTabControl.TabIndex = 2;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.Gainsboro;
            this.tabPage1.Controls.Add(this.groupBox4);
            this.tabPage1.Controls.Add(this.groupBox3);
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(645, 382);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Source";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.groupBox40);
            this.groupBox4.Controls.Add(this.groupBox39);
            this.groupBox4.Controls.Add(this.groupBox38);
            this.groupBox4.Controls.Add(this.groupBox37);
            this.groupBox4.Controls.Add(this.groupBox6);
            this.groupBox4.Controls.Add(this.groupBox5);
            this.groupBox4.Controls.Add(this.groupBox7);
            this.groupBox4.Controls.Add(this.groupBox2);
            this.groupBox4.Location = new System.Drawing.Point(182, 6);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(452, 333);
            this.groupBox4.TabIndex = 19;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Multiple Input Setup";
            // 
            // groupBox40
            // 
            this.groupBox40.Controls.Add(this.Preset4RecallButton);
            this.groupBox40.Controls.Add(this.Preset4SaveButton);
            this.groupBox40.Location = new System.Drawing.Point(337, 206);
            this.groupBox40.Name = "groupBox40";
            this.groupBox40.Size = new System.Drawing.Size(104, 87);
            this.groupBox40.TabIndex = 22;
            this.groupBox40.TabStop = false;
            this.groupBox40.Text = "Preset 4";
            // 
            // Preset4RecallButton
            // 
            this.Preset4RecallButton.Location = new System.Drawing.Point(6, 50);
            this.Preset4RecallButton.Name = "Preset4RecallButton";
            this.Preset4RecallButton.Size = new System.Drawing.Size(75, 23);
            this.Preset4RecallButton.TabIndex = 21;
            this.Preset4RecallButton.Text = "Recall";
            this.Preset4RecallButton.UseVisualStyleBackColor = true;
            this.Preset4RecallButton.Click += new System.EventHandler(this.RadioButton_CheckedChanged);
            // 
            // Preset4SaveButton
            // 
            this.Preset4SaveButton.Location = new System.Drawing.Point(6, 21);
            this.Preset4SaveButton.Name = "Preset4SaveButton";
            this.Preset4SaveButton.Size = new System.Drawing.Size(75, 23);
            this.Preset4SaveButton.TabIndex = 20;
            this.Preset4SaveButton.Text = "Save";
            this.Preset4SaveButton.UseVisualStyleBackColor = true;
            this.Preset4SaveButton.Click += new System.EventHandler(this.RadioButton_CheckedChanged);
            // 
            // groupBox39
            // 
            this.groupBox39.Controls.Add(this.Preset3RecallButton);
            this.groupBox39.Controls.Add(this.Preset3SaveButton);
            this.groupBox39.Location = new System.Drawing.Point(227, 206);
            this.groupBox39.Name = "groupBox39";
            this.groupBox39.Size = new System.Drawing.Size(104, 87);
            this.groupBox39.TabIndex = 22;
            this.groupBox39.TabStop = false;
            this.groupBox39.Text = "Preset 3";
            // 
            // Preset3RecallButton
            // 
            this.Preset3RecallButton.Location = new System.Drawing.Point(6, 50);
            this.Preset3RecallButton.Name = "Preset3RecallButton";
            this.Preset3RecallButton.Size = new System.Drawing.Size(75, 23);
            this.Preset3RecallButton.TabIndex = 21;
            this.Preset3RecallButton.Text = "Recall";
            this.Preset3RecallButton.UseVisualStyleBackColor = true;
            this.Preset3RecallButton.Click += new System.EventHandler(this.RadioButton_CheckedChanged);
            // 
            // Preset3SaveButton
            // 
            this.Preset3SaveButton.Location = new System.Drawing.Point(6, 21);
            this.Preset3SaveButton.Name = "Preset3SaveButton";
            this.Preset3SaveButton.Size = new System.Drawing.Size(75, 23);
            this.Preset3SaveButton.TabIndex = 20;
            this.Preset3SaveButton.Text = "Save";
            this.Preset3SaveButton.UseVisualStyleBackColor = true;
            this.Preset3SaveButton.Click += new System.EventHandler(this.RadioButton_CheckedChanged);
            // 
            // groupBox38
            // 
            this.groupBox38.Controls.Add(this.Preset2RecallButton);
            this.groupBox38.Controls.Add(this.Preset2SaveButton);
            this.groupBox38.Location = new System.Drawing.Point(116, 206);
            this.groupBox38.Name = "groupBox38";
            this.groupBox38.Size = new System.Drawing.Size(104, 87);
            this.groupBox38.TabIndex = 22;
            this.groupBox38.TabStop = false;
            this.groupBox38.Text = "Preset 2";
            // 
            // Preset2RecallButton
            // 
            this.Preset2RecallButton.Location = new System.Drawing.Point(6, 50);
            this.Preset2RecallButton.Name = "Preset2RecallButton";
            this.Preset2RecallButton.Size = new System.Drawing.Size(75, 23);
            this.Preset2RecallButton.TabIndex = 21;
            this.Preset2RecallButton.Text = "Recall";
            this.Preset2RecallButton.UseVisualStyleBackColor = true;
            this.Preset2RecallButton.Click += new System.EventHandler(this.RadioButton_CheckedChanged);
            // 
            // Preset2SaveButton
            // 
            this.Preset2SaveButton.Location = new System.Drawing.Point(6, 21);
            this.Preset2SaveButton.Name = "Preset2SaveButton";
            this.Preset2SaveButton.Size = new System.Drawing.Size(75, 23);
            this.Preset2SaveButton.TabIndex = 20;
            this.Preset2SaveButton.Text = "Save";
            this.Preset2SaveButton.UseVisualStyleBackColor = true;
            this.Preset2SaveButton.Click += new System.EventHandler(this.RadioButton_CheckedChanged);
            // 
            // groupBox37
            // 
            this.groupBox37.Controls.Add(this.Preset1RecallButton);
            this.groupBox37.Controls.Add(this.Preset1SaveButton);
            this.groupBox37.Location = new System.Drawing.Point(6, 206);
            this.groupBox37.Name = "groupBox37";
            this.groupBox37.Size = new System.Drawing.Size(104, 87);
            this.groupBox37.TabIndex = 18;
            this.groupBox37.TabStop = false;
            this.groupBox37.Text = "Preset 1";
            // 
            // Preset1RecallButton
            // 
            this.Preset1RecallButton.Location = new System.Drawing.Point(6, 50);
            this.Preset1RecallButton.Name = "Preset1RecallButton";
            this.Preset1RecallButton.Size = new System.Drawing.Size(75, 23);
            this.Preset1RecallButton.TabIndex = 21;
            this.Preset1RecallButton.Text = "Recall";
            this.Preset1RecallButton.UseVisualStyleBackColor = true;
            this.Preset1RecallButton.Click += new System.EventHandler(this.RadioButton_CheckedChanged);
            // 
            // Preset1SaveButton
            // 
            this.Preset1SaveButton.Location = new System.Drawing.Point(6, 21);
            this.Preset1SaveButton.Name = "Preset1SaveButton";
            this.Preset1SaveButton.Size = new System.Drawing.Size(75, 23);
            this.Preset1SaveButton.TabIndex = 20;
            this.Preset1SaveButton.Text = "Save";
            this.Preset1SaveButton.UseVisualStyleBackColor = true;
            this.Preset1SaveButton.Click += new System.EventHandler(this.RadioButton_CheckedChanged);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.Input4HDMI4RadioButton);
            this.groupBox6.Controls.Add(this.Input4DP4RadioButton);
            this.groupBox6.Location = new System.Drawing.Point(227, 114);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(215, 86);
            this.groupBox6.TabIndex = 20;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Input 4";
            // 
            // Input4HDMI4RadioButton
            // 
            this.Input4HDMI4RadioButton.AutoSize = true;
            this.Input4HDMI4RadioButton.Location = new System.Drawing.Point(6, 49);
            this.Input4HDMI4RadioButton.Name = "Input4HDMI4RadioButton";
            this.Input4HDMI4RadioButton.Size = new System.Drawing.Size(75, 21);
            this.Input4HDMI4RadioButton.TabIndex = 2;
            this.Input4HDMI4RadioButton.Text = "HDMI 4";
            this.Input4HDMI4RadioButton.UseVisualStyleBackColor = true;
            this.Input4HDMI4RadioButton.CheckedChanged += new System.EventHandler(this.RadioButton_CheckedChanged);
            // 
            // Input4DP4RadioButton
            // 
            this.Input4DP4RadioButton.AutoSize = true;
            this.Input4DP4RadioButton.Checked = true;
            this.Input4DP4RadioButton.Location = new System.Drawing.Point(6, 21);
            this.Input4DP4RadioButton.Name = "Input4DP4RadioButton";
            this.Input4DP4RadioButton.Size = new System.Drawing.Size(113, 21);
            this.Input4DP4RadioButton.TabIndex = 1;
            this.Input4DP4RadioButton.TabStop = true;
            this.Input4DP4RadioButton.Text = "DisplayPort 4";
            this.Input4DP4RadioButton.UseVisualStyleBackColor = true;
            this.Input4DP4RadioButton.CheckedChanged += new System.EventHandler(this.RadioButton_CheckedChanged);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.Input2HDMI2RadioButton);
            this.groupBox5.Controls.Add(this.Input2DP2RadioButton);
            this.groupBox5.Location = new System.Drawing.Point(6, 114);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(215, 86);
            this.groupBox5.TabIndex = 18;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Input 2";
            // 
            // Input2HDMI2RadioButton
            // 
            this.Input2HDMI2RadioButton.AutoSize = true;
            this.Input2HDMI2RadioButton.Location = new System.Drawing.Point(6, 49);
            this.Input2HDMI2RadioButton.Name = "Input2HDMI2RadioButton";
            this.Input2HDMI2RadioButton.Size = new System.Drawing.Size(75, 21);
            this.Input2HDMI2RadioButton.TabIndex = 2;
            this.Input2HDMI2RadioButton.Text = "HDMI 2";
            this.Input2HDMI2RadioButton.UseVisualStyleBackColor = true;
            this.Input2HDMI2RadioButton.CheckedChanged += new System.EventHandler(this.RadioButton_CheckedChanged);
            // 
            // Input2DP2RadioButton
            // 
            this.Input2DP2RadioButton.AutoSize = true;
            this.Input2DP2RadioButton.Checked = true;
            this.Input2DP2RadioButton.Location = new System.Drawing.Point(6, 21);
            this.Input2DP2RadioButton.Name = "Input2DP2RadioButton";
            this.Input2DP2RadioButton.Size = new System.Drawing.Size(113, 21);
            this.Input2DP2RadioButton.TabIndex = 1;
            this.Input2DP2RadioButton.TabStop = true;
            this.Input2DP2RadioButton.Text = "DisplayPort 2";
            this.Input2DP2RadioButton.UseVisualStyleBackColor = true;
            this.Input2DP2RadioButton.CheckedChanged += new System.EventHandler(this.RadioButton_CheckedChanged);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.Input3HDMI3RadioButton);
            this.groupBox7.Controls.Add(this.Input3DP3RadioButton);
            this.groupBox7.Location = new System.Drawing.Point(227, 22);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(215, 86);
            this.groupBox7.TabIndex = 19;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Input 3";
            // 
            // Input3HDMI3RadioButton
            // 
            this.Input3HDMI3RadioButton.AutoSize = true;
            this.Input3HDMI3RadioButton.Location = new System.Drawing.Point(6, 49);
            this.Input3HDMI3RadioButton.Name = "Input3HDMI3RadioButton";
            this.Input3HDMI3RadioButton.Size = new System.Drawing.Size(75, 21);
            this.Input3HDMI3RadioButton.TabIndex = 2;
            this.Input3HDMI3RadioButton.Text = "HDMI 3";
            this.Input3HDMI3RadioButton.UseVisualStyleBackColor = true;
            this.Input3HDMI3RadioButton.CheckedChanged += new System.EventHandler(this.RadioButton_CheckedChanged);
            // 
            // Input3DP3RadioButton
            // 
            this.Input3DP3RadioButton.AutoSize = true;
            this.Input3DP3RadioButton.Checked = true;
            this.Input3DP3RadioButton.Location = new System.Drawing.Point(6, 21);
            this.Input3DP3RadioButton.Name = "Input3DP3RadioButton";
            this.Input3DP3RadioButton.Size = new System.Drawing.Size(113, 21);
            this.Input3DP3RadioButton.TabIndex = 1;
            this.Input3DP3RadioButton.TabStop = true;
            this.Input3DP3RadioButton.Text = "DisplayPort 3";
            this.Input3DP3RadioButton.UseVisualStyleBackColor = true;
            this.Input3DP3RadioButton.CheckedChanged += new System.EventHandler(this.RadioButton_CheckedChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.Input1HDMI1RadioButton);
            this.groupBox2.Controls.Add(this.Input1DP1RadioButton);
            this.groupBox2.Location = new System.Drawing.Point(6, 21);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(215, 87);
            this.groupBox2.TabIndex = 17;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Input 1";
            // 
            // Input1HDMI1RadioButton
            // 
            this.Input1HDMI1RadioButton.AutoSize = true;
            this.Input1HDMI1RadioButton.Location = new System.Drawing.Point(6, 49);
            this.Input1HDMI1RadioButton.Name = "Input1HDMI1RadioButton";
            this.Input1HDMI1RadioButton.Size = new System.Drawing.Size(75, 21);
            this.Input1HDMI1RadioButton.TabIndex = 2;
            this.Input1HDMI1RadioButton.Text = "HDMI 1";
            this.Input1HDMI1RadioButton.UseVisualStyleBackColor = true;
            this.Input1HDMI1RadioButton.CheckedChanged += new System.EventHandler(this.RadioButton_CheckedChanged);
            // 
            // Input1DP1RadioButton
            // 
            this.Input1DP1RadioButton.AutoSize = true;
            this.Input1DP1RadioButton.Checked = true;
            this.Input1DP1RadioButton.Location = new System.Drawing.Point(6, 21);
            this.Input1DP1RadioButton.Name = "Input1DP1RadioButton";
            this.Input1DP1RadioButton.Size = new System.Drawing.Size(113, 21);
            this.Input1DP1RadioButton.TabIndex = 1;
            this.Input1DP1RadioButton.TabStop = true;
            this.Input1DP1RadioButton.Text = "DisplayPort 1";
            this.Input1DP1RadioButton.UseVisualStyleBackColor = true;
            this.Input1DP1RadioButton.CheckedChanged += new System.EventHandler(this.RadioButton_CheckedChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.InputModeMultipleInputsRadioButton);
            this.groupBox3.Controls.Add(this.InputModeSingleInputUnscaledRadioButton);
            this.groupBox3.Location = new System.Drawing.Point(6, 6);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(170, 82);
            this.groupBox3.TabIndex = 18;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Input Mode";
            // 
            // InputModeMultipleInputsRadioButton
            // 
            this.InputModeMultipleInputsRadioButton.AutoSize = true;
            this.InputModeMultipleInputsRadioButton.Checked = true;
            this.InputModeMultipleInputsRadioButton.Location = new System.Drawing.Point(6, 47);
            this.InputModeMultipleInputsRadioButton.Name = "InputModeMultipleInputsRadioButton";
            this.InputModeMultipleInputsRadioButton.Size = new System.Drawing.Size(119, 21);
            this.InputModeMultipleInputsRadioButton.TabIndex = 2;
            this.InputModeMultipleInputsRadioButton.TabStop = true;
            this.InputModeMultipleInputsRadioButton.Text = "Multiple Inputs";
            this.InputModeMultipleInputsRadioButton.UseVisualStyleBackColor = true;
            this.InputModeMultipleInputsRadioButton.CheckedChanged += new System.EventHandler(this.RadioButton_CheckedChanged);
            // 
            // InputModeSingleInputUnscaledRadioButton
            // 
            this.InputModeSingleInputUnscaledRadioButton.AutoSize = true;
            this.InputModeSingleInputUnscaledRadioButton.Location = new System.Drawing.Point(6, 21);
            this.InputModeSingleInputUnscaledRadioButton.Name = "InputModeSingleInputUnscaledRadioButton";
            this.InputModeSingleInputUnscaledRadioButton.Size = new System.Drawing.Size(103, 21);
            this.InputModeSingleInputUnscaledRadioButton.TabIndex = 1;
            this.InputModeSingleInputUnscaledRadioButton.Text = "Single Input";
            this.InputModeSingleInputUnscaledRadioButton.UseVisualStyleBackColor = true;
            this.InputModeSingleInputUnscaledRadioButton.CheckedChanged += new System.EventHandler(this.RadioButton_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.InputSourceDP1RadioButton);
            this.groupBox1.Controls.Add(this.InputSourceHDMI4RadioButton);
            this.groupBox1.Controls.Add(this.InputSourceDP2RadioButton);
            this.groupBox1.Controls.Add(this.InputSourceHDMI3RadioButton);
            this.groupBox1.Controls.Add(this.InputSourceDP3RadioButton);
            this.groupBox1.Controls.Add(this.InputSourceHDMI2RadioButton);
            this.groupBox1.Controls.Add(this.InputSourceDP4RadioButton);
            this.groupBox1.Controls.Add(this.InputSourceHDMI1RadioButton);
            this.groupBox1.Location = new System.Drawing.Point(6, 94);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(170, 245);
            this.groupBox1.TabIndex = 16;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Single Input Setup";
            // 
            // InputSourceDP1RadioButton
            // 
            this.InputSourceDP1RadioButton.AutoSize = true;
            this.InputSourceDP1RadioButton.Checked = true;
            this.InputSourceDP1RadioButton.Location = new System.Drawing.Point(6, 21);
            this.InputSourceDP1RadioButton.Name = "InputSourceDP1RadioButton";
            this.InputSourceDP1RadioButton.Size = new System.Drawing.Size(113, 21);
            this.InputSourceDP1RadioButton.TabIndex = 8;
            this.InputSourceDP1RadioButton.TabStop = true;
            this.InputSourceDP1RadioButton.Text = "DisplayPort 1";
            this.InputSourceDP1RadioButton.UseVisualStyleBackColor = true;
            this.InputSourceDP1RadioButton.CheckedChanged += new System.EventHandler(this.RadioButton_CheckedChanged);
            // 
            // InputSourceHDMI4RadioButton
            // 
            this.InputSourceHDMI4RadioButton.AutoSize = true;
            this.InputSourceHDMI4RadioButton.Location = new System.Drawing.Point(6, 217);
            this.InputSourceHDMI4RadioButton.Name = "InputSourceHDMI4RadioButton";
            this.InputSourceHDMI4RadioButton.Size = new System.Drawing.Size(75, 21);
            this.InputSourceHDMI4RadioButton.TabIndex = 15;
            this.InputSourceHDMI4RadioButton.Text = "HDMI 4";
            this.InputSourceHDMI4RadioButton.UseVisualStyleBackColor = true;
            this.InputSourceHDMI4RadioButton.CheckedChanged += new System.EventHandler(this.RadioButton_CheckedChanged);
            // 
            // InputSourceDP2RadioButton
            // 
            this.InputSourceDP2RadioButton.AutoSize = true;
            this.InputSourceDP2RadioButton.Location = new System.Drawing.Point(6, 49);
            this.InputSourceDP2RadioButton.Name = "InputSourceDP2RadioButton";
            this.InputSourceDP2RadioButton.Size = new System.Drawing.Size(113, 21);
            this.InputSourceDP2RadioButton.TabIndex = 9;
            this.InputSourceDP2RadioButton.Text = "DisplayPort 2";
            this.InputSourceDP2RadioButton.UseVisualStyleBackColor = true;
            this.InputSourceDP2RadioButton.CheckedChanged += new System.EventHandler(this.RadioButton_CheckedChanged);
            // 
            // InputSourceHDMI3RadioButton
            // 
            this.InputSourceHDMI3RadioButton.AutoSize = true;
            this.InputSourceHDMI3RadioButton.Location = new System.Drawing.Point(6, 189);
            this.InputSourceHDMI3RadioButton.Name = "InputSourceHDMI3RadioButton";
            this.InputSourceHDMI3RadioButton.Size = new System.Drawing.Size(75, 21);
            this.InputSourceHDMI3RadioButton.TabIndex = 14;
            this.InputSourceHDMI3RadioButton.Text = "HDMI 3";
            this.InputSourceHDMI3RadioButton.UseVisualStyleBackColor = true;
            this.InputSourceHDMI3RadioButton.CheckedChanged += new System.EventHandler(this.RadioButton_CheckedChanged);
            // 
            // InputSourceDP3RadioButton
            // 
            this.InputSourceDP3RadioButton.AutoSize = true;
            this.InputSourceDP3RadioButton.Location = new System.Drawing.Point(6, 77);
            this.InputSourceDP3RadioButton.Name = "InputSourceDP3RadioButton";
            this.InputSourceDP3RadioButton.Size = new System.Drawing.Size(113, 21);
            this.InputSourceDP3RadioButton.TabIndex = 10;
            this.InputSourceDP3RadioButton.Text = "DisplayPort 3";
            this.InputSourceDP3RadioButton.UseVisualStyleBackColor = true;
            this.InputSourceDP3RadioButton.CheckedChanged += new System.EventHandler(this.RadioButton_CheckedChanged);
            // 
            // InputSourceHDMI2RadioButton
            // 
            this.InputSourceHDMI2RadioButton.AutoSize = true;
            this.InputSourceHDMI2RadioButton.Location = new System.Drawing.Point(6, 161);
            this.InputSourceHDMI2RadioButton.Name = "InputSourceHDMI2RadioButton";
            this.InputSourceHDMI2RadioButton.Size = new System.Drawing.Size(75, 21);
            this.InputSourceHDMI2RadioButton.TabIndex = 13;
            this.InputSourceHDMI2RadioButton.Text = "HDMI 2";
            this.InputSourceHDMI2RadioButton.UseVisualStyleBackColor = true;
            this.InputSourceHDMI2RadioButton.CheckedChanged += new System.EventHandler(this.RadioButton_CheckedChanged);
            // 
            // InputSourceDP4RadioButton
            // 
            this.InputSourceDP4RadioButton.AutoSize = true;
            this.InputSourceDP4RadioButton.Location = new System.Drawing.Point(6, 105);
            this.InputSourceDP4RadioButton.Name = "InputSourceDP4RadioButton";
            this.InputSourceDP4RadioButton.Size = new System.Drawing.Size(113, 21);
            this.InputSourceDP4RadioButton.TabIndex = 11;
            this.InputSourceDP4RadioButton.Text = "DisplayPort 4";
            this.InputSourceDP4RadioButton.UseVisualStyleBackColor = true;
            this.InputSourceDP4RadioButton.CheckedChanged += new System.EventHandler(this.RadioButton_CheckedChanged);
            // 
            // InputSourceHDMI1RadioButton
            // 
            this.InputSourceHDMI1RadioButton.AutoSize = true;
            this.InputSourceHDMI1RadioButton.Location = new System.Drawing.Point(6, 133);
            this.InputSourceHDMI1RadioButton.Name = "InputSourceHDMI1RadioButton";
            this.InputSourceHDMI1RadioButton.Size = new System.Drawing.Size(75, 21);
            this.InputSourceHDMI1RadioButton.TabIndex = 12;
            this.InputSourceHDMI1RadioButton.Text = "HDMI 1";
            this.InputSourceHDMI1RadioButton.UseVisualStyleBackColor = true;
            this.InputSourceHDMI1RadioButton.CheckedChanged += new System.EventHandler(this.RadioButton_CheckedChanged);
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.Gainsboro;
            this.tabPage2.Controls.Add(this.groupBox41);
            this.tabPage2.Controls.Add(this.groupBox36);
            this.tabPage2.Controls.Add(this.groupBox22);
            this.tabPage2.Controls.Add(this.groupBox15);
            this.tabPage2.Controls.Add(this.groupBox13);
            this.tabPage2.Controls.Add(this.groupBox10);
            this.tabPage2.Location = new System.Drawing.Point(4, 25);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(645, 382);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Settings";
            // 
            // groupBox36
            // 
            this.groupBox36.Controls.Add(this.SplashScreenOffRadioButton);
            this.groupBox36.Controls.Add(this.SplashScreenPortraitRadioButton);
            this.groupBox36.Controls.Add(this.SplashScreenLandscapeRadioButton);
            this.groupBox36.Location = new System.Drawing.Point(424, 75);
            this.groupBox36.Name = "groupBox36";
            this.groupBox36.Size = new System.Drawing.Size(200, 113);
            this.groupBox36.TabIndex = 5;
            this.groupBox36.TabStop = false;
            this.groupBox36.Text = "Splash Screen";
            // 
            // SplashScreenOffRadioButton
            // 
            this.SplashScreenOffRadioButton.AutoSize = true;
            this.SplashScreenOffRadioButton.Location = new System.Drawing.Point(7, 77);
            this.SplashScreenOffRadioButton.Name = "SplashScreenOffRadioButton";
            this.SplashScreenOffRadioButton.Size = new System.Drawing.Size(48, 21);
            this.SplashScreenOffRadioButton.TabIndex = 2;
            this.SplashScreenOffRadioButton.Text = "Off";
            this.SplashScreenOffRadioButton.UseVisualStyleBackColor = true;
            this.SplashScreenOffRadioButton.CheckedChanged += new System.EventHandler(this.RadioButton_CheckedChanged);
            // 
            // SplashScreenPortraitRadioButton
            // 
            this.SplashScreenPortraitRadioButton.AutoSize = true;
            this.SplashScreenPortraitRadioButton.Location = new System.Drawing.Point(7, 50);
            this.SplashScreenPortraitRadioButton.Name = "SplashScreenPortraitRadioButton";
            this.SplashScreenPortraitRadioButton.Size = new System.Drawing.Size(75, 21);
            this.SplashScreenPortraitRadioButton.TabIndex = 1;
            this.SplashScreenPortraitRadioButton.Text = "Portrait";
            this.SplashScreenPortraitRadioButton.UseVisualStyleBackColor = true;
            this.SplashScreenPortraitRadioButton.CheckedChanged += new System.EventHandler(this.RadioButton_CheckedChanged);
            // 
            // SplashScreenLandscapeRadioButton
            // 
            this.SplashScreenLandscapeRadioButton.AutoSize = true;
            this.SplashScreenLandscapeRadioButton.Checked = true;
            this.SplashScreenLandscapeRadioButton.Location = new System.Drawing.Point(7, 22);
            this.SplashScreenLandscapeRadioButton.Name = "SplashScreenLandscapeRadioButton";
            this.SplashScreenLandscapeRadioButton.Size = new System.Drawing.Size(99, 21);
            this.SplashScreenLandscapeRadioButton.TabIndex = 0;
            this.SplashScreenLandscapeRadioButton.TabStop = true;
            this.SplashScreenLandscapeRadioButton.Text = "Landscape";
            this.SplashScreenLandscapeRadioButton.UseVisualStyleBackColor = true;
            this.SplashScreenLandscapeRadioButton.CheckedChanged += new System.EventHandler(this.RadioButton_CheckedChanged);
            // 
            // groupBox22
            // 
            this.groupBox22.Controls.Add(this.FactoryResetButton);
            this.groupBox22.Location = new System.Drawing.Point(424, 8);
            this.groupBox22.Name = "groupBox22";
            this.groupBox22.Size = new System.Drawing.Size(200, 61);
            this.groupBox22.TabIndex = 9;
            this.groupBox22.TabStop = false;
            this.groupBox22.Text = "Factory Reset";
            // 
            // FactoryResetButton
            // 
            this.FactoryResetButton.Location = new System.Drawing.Point(9, 22);
            this.FactoryResetButton.Name = "FactoryResetButton";
            this.FactoryResetButton.Size = new System.Drawing.Size(185, 23);
            this.FactoryResetButton.TabIndex = 8;
            this.FactoryResetButton.Text = "Reset to Defaults";
            this.FactoryResetButton.UseVisualStyleBackColor = true;
            this.FactoryResetButton.Click += new System.EventHandler(this.FactoryResetButton_Click);
            // 
            // groupBox15
            // 
            this.groupBox15.Controls.Add(this.AutoPowerOffMaxLabel);
            this.groupBox15.Controls.Add(this.AutoPowerOffMinLabel);
            this.groupBox15.Controls.Add(this.AutoPowerOffNumericUpDown);
            this.groupBox15.Controls.Add(this.AutoPowerOffTrackBar);
            this.groupBox15.Location = new System.Drawing.Point(6, 8);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new System.Drawing.Size(412, 90);
            this.groupBox15.TabIndex = 8;
            this.groupBox15.TabStop = false;
            this.groupBox15.Text = "Auto Power Off Timer";
            // 
            // AutoPowerOffMaxLabel
            // 
            this.AutoPowerOffMaxLabel.AutoSize = true;
            this.AutoPowerOffMaxLabel.Location = new System.Drawing.Point(374, 54);
            this.AutoPowerOffMaxLabel.Name = "AutoPowerOffMaxLabel";
            this.AutoPowerOffMaxLabel.Size = new System.Drawing.Size(24, 17);
            this.AutoPowerOffMaxLabel.TabIndex = 7;
            this.AutoPowerOffMaxLabel.Text = "10";
            // 
            // AutoPowerOffMinLabel
            // 
            this.AutoPowerOffMinLabel.AutoSize = true;
            this.AutoPowerOffMinLabel.Location = new System.Drawing.Point(23, 54);
            this.AutoPowerOffMinLabel.Name = "AutoPowerOffMinLabel";
            this.AutoPowerOffMinLabel.Size = new System.Drawing.Size(24, 17);
            this.AutoPowerOffMinLabel.TabIndex = 4;
            this.AutoPowerOffMinLabel.Text = "10";
            // 
            // AutoPowerOffNumericUpDown
            // 
            this.AutoPowerOffNumericUpDown.Location = new System.Drawing.Point(179, 22);
            this.AutoPowerOffNumericUpDown.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.AutoPowerOffNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.AutoPowerOffNumericUpDown.Name = "AutoPowerOffNumericUpDown";
            this.AutoPowerOffNumericUpDown.Size = new System.Drawing.Size(57, 22);
            this.AutoPowerOffNumericUpDown.TabIndex = 3;
            this.AutoPowerOffNumericUpDown.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.AutoPowerOffNumericUpDown.ValueChanged += new System.EventHandler(this.AutoPowerOffNumericUpDown_ValueChanged);
            // 
            // AutoPowerOffTrackBar
            // 
            this.AutoPowerOffTrackBar.AutoSize = false;
            this.AutoPowerOffTrackBar.LargeChange = 1;
            this.AutoPowerOffTrackBar.Location = new System.Drawing.Point(45, 50);
            this.AutoPowerOffTrackBar.Maximum = 60;
            this.AutoPowerOffTrackBar.Minimum = 1;
            this.AutoPowerOffTrackBar.Name = "AutoPowerOffTrackBar";
            this.AutoPowerOffTrackBar.Size = new System.Drawing.Size(323, 38);
            this.AutoPowerOffTrackBar.TabIndex = 2;
            this.AutoPowerOffTrackBar.Value = 30;
            this.AutoPowerOffTrackBar.ValueChanged += new System.EventHandler(this.AutoPowerOffTrackBar_Scroll);
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.AutoPowerOffDisabledRadioButton);
            this.groupBox13.Controls.Add(this.AutoPowerOffEnabledRadioButton);
            this.groupBox13.Location = new System.Drawing.Point(6, 104);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(200, 84);
            this.groupBox13.TabIndex = 6;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "Auto Power Off";
            // 
            // AutoPowerOffDisabledRadioButton
            // 
            this.AutoPowerOffDisabledRadioButton.AutoSize = true;
            this.AutoPowerOffDisabledRadioButton.Location = new System.Drawing.Point(7, 50);
            this.AutoPowerOffDisabledRadioButton.Name = "AutoPowerOffDisabledRadioButton";
            this.AutoPowerOffDisabledRadioButton.Size = new System.Drawing.Size(84, 21);
            this.AutoPowerOffDisabledRadioButton.TabIndex = 1;
            this.AutoPowerOffDisabledRadioButton.Text = "Disabled";
            this.AutoPowerOffDisabledRadioButton.UseVisualStyleBackColor = true;
            this.AutoPowerOffDisabledRadioButton.CheckedChanged += new System.EventHandler(this.RadioButton_CheckedChanged);
            // 
            // AutoPowerOffEnabledRadioButton
            // 
            this.AutoPowerOffEnabledRadioButton.AutoSize = true;
            this.AutoPowerOffEnabledRadioButton.Checked = true;
            this.AutoPowerOffEnabledRadioButton.Location = new System.Drawing.Point(7, 22);
            this.AutoPowerOffEnabledRadioButton.Name = "AutoPowerOffEnabledRadioButton";
            this.AutoPowerOffEnabledRadioButton.Size = new System.Drawing.Size(81, 21);
            this.AutoPowerOffEnabledRadioButton.TabIndex = 0;
            this.AutoPowerOffEnabledRadioButton.TabStop = true;
            this.AutoPowerOffEnabledRadioButton.Text = "Enabled";
            this.AutoPowerOffEnabledRadioButton.UseVisualStyleBackColor = true;
            this.AutoPowerOffEnabledRadioButton.CheckedChanged += new System.EventHandler(this.RadioButton_CheckedChanged);
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.StandbyModeFastStartupRadioButton);
            this.groupBox10.Controls.Add(this.StandbyModeLowPowerRadioButton);
            this.groupBox10.Location = new System.Drawing.Point(218, 104);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(200, 84);
            this.groupBox10.TabIndex = 4;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "Standby Mode";
            // 
            // StandbyModeFastStartupRadioButton
            // 
            this.StandbyModeFastStartupRadioButton.AutoSize = true;
            this.StandbyModeFastStartupRadioButton.Checked = true;
            this.StandbyModeFastStartupRadioButton.Location = new System.Drawing.Point(7, 50);
            this.StandbyModeFastStartupRadioButton.Name = "StandbyModeFastStartupRadioButton";
            this.StandbyModeFastStartupRadioButton.Size = new System.Drawing.Size(106, 21);
            this.StandbyModeFastStartupRadioButton.TabIndex = 1;
            this.StandbyModeFastStartupRadioButton.TabStop = true;
            this.StandbyModeFastStartupRadioButton.Text = "Fast Startup";
            this.StandbyModeFastStartupRadioButton.UseVisualStyleBackColor = true;
            this.StandbyModeFastStartupRadioButton.CheckedChanged += new System.EventHandler(this.RadioButton_CheckedChanged);
            // 
            // StandbyModeLowPowerRadioButton
            // 
            this.StandbyModeLowPowerRadioButton.AutoSize = true;
            this.StandbyModeLowPowerRadioButton.Location = new System.Drawing.Point(7, 22);
            this.StandbyModeLowPowerRadioButton.Name = "StandbyModeLowPowerRadioButton";
            this.StandbyModeLowPowerRadioButton.Size = new System.Drawing.Size(97, 21);
            this.StandbyModeLowPowerRadioButton.TabIndex = 0;
            this.StandbyModeLowPowerRadioButton.Text = "Low Power";
            this.StandbyModeLowPowerRadioButton.UseVisualStyleBackColor = true;
            this.StandbyModeLowPowerRadioButton.CheckedChanged += new System.EventHandler(this.RadioButton_CheckedChanged);
            // 
            // tabPage7
            // 
            this.tabPage7.BackColor = System.Drawing.Color.Gainsboro;
            this.tabPage7.Controls.Add(this.groupBox35);
            this.tabPage7.Controls.Add(this.groupBox34);
            this.tabPage7.Controls.Add(this.groupBox33);
            this.tabPage7.Controls.Add(this.groupBox31);
            this.tabPage7.Controls.Add(this.groupBox12);
            this.tabPage7.Controls.Add(this.groupBox14);
            this.tabPage7.Location = new System.Drawing.Point(4, 25);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage7.Size = new System.Drawing.Size(645, 382);
            this.tabPage7.TabIndex = 6;
            this.tabPage7.Text = "Image";
            // 
            // groupBox35
            // 
            this.groupBox35.Controls.Add(this.Gamma25RadioButton);
            this.groupBox35.Controls.Add(this.Gamma235RadioButton);
            this.groupBox35.Controls.Add(this.Gamma22RadioButton);
            this.groupBox35.Controls.Add(this.Gamma20RadioButton);
            this.groupBox35.Controls.Add(this.Gamma18RadioButton);
            this.groupBox35.Location = new System.Drawing.Point(218, 209);
            this.groupBox35.Name = "groupBox35";
            this.groupBox35.Size = new System.Drawing.Size(200, 167);
            this.groupBox35.TabIndex = 8;
            this.groupBox35.TabStop = false;
            this.groupBox35.Text = "Gamma";
            // 
            // Gamma25RadioButton
            // 
            this.Gamma25RadioButton.AutoSize = true;
            this.Gamma25RadioButton.Location = new System.Drawing.Point(7, 134);
            this.Gamma25RadioButton.Name = "Gamma25RadioButton";
            this.Gamma25RadioButton.Size = new System.Drawing.Size(49, 21);
            this.Gamma25RadioButton.TabIndex = 4;
            this.Gamma25RadioButton.Text = "2.5";
            this.Gamma25RadioButton.UseVisualStyleBackColor = true;
            this.Gamma25RadioButton.CheckedChanged += new System.EventHandler(this.RadioButton_CheckedChanged);
            // 
            // Gamma235RadioButton
            // 
            this.Gamma235RadioButton.AutoSize = true;
            this.Gamma235RadioButton.Location = new System.Drawing.Point(7, 106);
            this.Gamma235RadioButton.Name = "Gamma235RadioButton";
            this.Gamma235RadioButton.Size = new System.Drawing.Size(57, 21);
            this.Gamma235RadioButton.TabIndex = 3;
            this.Gamma235RadioButton.Text = "2.35";
            this.Gamma235RadioButton.UseVisualStyleBackColor = true;
            this.Gamma235RadioButton.CheckedChanged += new System.EventHandler(this.RadioButton_CheckedChanged);
            // 
            // Gamma22RadioButton
            // 
            this.Gamma22RadioButton.AutoSize = true;
            this.Gamma22RadioButton.Checked = true;
            this.Gamma22RadioButton.Location = new System.Drawing.Point(7, 78);
            this.Gamma22RadioButton.Name = "Gamma22RadioButton";
            this.Gamma22RadioButton.Size = new System.Drawing.Size(49, 21);
            this.Gamma22RadioButton.TabIndex = 2;
            this.Gamma22RadioButton.TabStop = true;
            this.Gamma22RadioButton.Text = "2.2";
            this.Gamma22RadioButton.UseVisualStyleBackColor = true;
            this.Gamma22RadioButton.CheckedChanged += new System.EventHandler(this.RadioButton_CheckedChanged);
            // 
            // Gamma20RadioButton
            // 
            this.Gamma20RadioButton.AutoSize = true;
            this.Gamma20RadioButton.Location = new System.Drawing.Point(7, 50);
            this.Gamma20RadioButton.Name = "Gamma20RadioButton";
            this.Gamma20RadioButton.Size = new System.Drawing.Size(49, 21);
            this.Gamma20RadioButton.TabIndex = 1;
            this.Gamma20RadioButton.Text = "2.0";
            this.Gamma20RadioButton.UseVisualStyleBackColor = true;
            this.Gamma20RadioButton.CheckedChanged += new System.EventHandler(this.RadioButton_CheckedChanged);
            // 
            // Gamma18RadioButton
            // 
            this.Gamma18RadioButton.AutoSize = true;
            this.Gamma18RadioButton.Location = new System.Drawing.Point(7, 22);
            this.Gamma18RadioButton.Name = "Gamma18RadioButton";
            this.Gamma18RadioButton.Size = new System.Drawing.Size(49, 21);
            this.Gamma18RadioButton.TabIndex = 0;
            this.Gamma18RadioButton.Text = "1.8";
            this.Gamma18RadioButton.UseVisualStyleBackColor = true;
            this.Gamma18RadioButton.CheckedChanged += new System.EventHandler(this.RadioButton_CheckedChanged);
            // 
            // groupBox34
            // 
            this.groupBox34.Controls.Add(this.ColorTempNativeRadioButton);
            this.groupBox34.Controls.Add(this.ColorTemp7500KRadioButton);
            this.groupBox34.Controls.Add(this.ColorTemp6500KRadioButton);
            this.groupBox34.Controls.Add(this.ColorTemp5500KRadioButton);
            this.groupBox34.Controls.Add(this.ColorTemp3200KRadioButton);
            this.groupBox34.Location = new System.Drawing.Point(6, 209);
            this.groupBox34.Name = "groupBox34";
            this.groupBox34.Size = new System.Drawing.Size(200, 167);
            this.groupBox34.TabIndex = 7;
            this.groupBox34.TabStop = false;
            this.groupBox34.Text = "Color Temp";
            // 
            // ColorTempNativeRadioButton
            // 
            this.ColorTempNativeRadioButton.AutoSize = true;
            this.ColorTempNativeRadioButton.Location = new System.Drawing.Point(7, 134);
            this.ColorTempNativeRadioButton.Name = "ColorTempNativeRadioButton";
            this.ColorTempNativeRadioButton.Size = new System.Drawing.Size(69, 21);
            this.ColorTempNativeRadioButton.TabIndex = 4;
            this.ColorTempNativeRadioButton.Text = "Native";
            this.ColorTempNativeRadioButton.UseVisualStyleBackColor = true;
            this.ColorTempNativeRadioButton.CheckedChanged += new System.EventHandler(this.RadioButton_CheckedChanged);
            // 
            // ColorTemp7500KRadioButton
            // 
            this.ColorTemp7500KRadioButton.AutoSize = true;
            this.ColorTemp7500KRadioButton.Location = new System.Drawing.Point(7, 106);
            this.ColorTemp7500KRadioButton.Name = "ColorTemp7500KRadioButton";
            this.ColorTemp7500KRadioButton.Size = new System.Drawing.Size(70, 21);
            this.ColorTemp7500KRadioButton.TabIndex = 3;
            this.ColorTemp7500KRadioButton.Text = "7500K";
            this.ColorTemp7500KRadioButton.UseVisualStyleBackColor = true;
            this.ColorTemp7500KRadioButton.CheckedChanged += new System.EventHandler(this.RadioButton_CheckedChanged);
            // 
            // ColorTemp6500KRadioButton
            // 
            this.ColorTemp6500KRadioButton.AutoSize = true;
            this.ColorTemp6500KRadioButton.Checked = true;
            this.ColorTemp6500KRadioButton.Location = new System.Drawing.Point(7, 78);
            this.ColorTemp6500KRadioButton.Name = "ColorTemp6500KRadioButton";
            this.ColorTemp6500KRadioButton.Size = new System.Drawing.Size(70, 21);
            this.ColorTemp6500KRadioButton.TabIndex = 2;
            this.ColorTemp6500KRadioButton.TabStop = true;
            this.ColorTemp6500KRadioButton.Text = "6500K";
            this.ColorTemp6500KRadioButton.UseVisualStyleBackColor = true;
            this.ColorTemp6500KRadioButton.CheckedChanged += new System.EventHandler(this.RadioButton_CheckedChanged);
            // 
            // ColorTemp5500KRadioButton
            // 
            this.ColorTemp5500KRadioButton.AutoSize = true;
            this.ColorTemp5500KRadioButton.Location = new System.Drawing.Point(7, 50);
            this.ColorTemp5500KRadioButton.Name = "ColorTemp5500KRadioButton";
            this.ColorTemp5500KRadioButton.Size = new System.Drawing.Size(70, 21);
            this.ColorTemp5500KRadioButton.TabIndex = 1;
            this.ColorTemp5500KRadioButton.Text = "5500K";
            this.ColorTemp5500KRadioButton.UseVisualStyleBackColor = true;
            this.ColorTemp5500KRadioButton.CheckedChanged += new System.EventHandler(this.RadioButton_CheckedChanged);
            // 
            // ColorTemp3200KRadioButton
            // 
            this.ColorTemp3200KRadioButton.AutoSize = true;
            this.ColorTemp3200KRadioButton.Location = new System.Drawing.Point(7, 22);
            this.ColorTemp3200KRadioButton.Name = "ColorTemp3200KRadioButton";
            this.ColorTemp3200KRadioButton.Size = new System.Drawing.Size(70, 21);
            this.ColorTemp3200KRadioButton.TabIndex = 0;
            this.ColorTemp3200KRadioButton.Text = "3200K";
            this.ColorTemp3200KRadioButton.UseVisualStyleBackColor = true;
            this.ColorTemp3200KRadioButton.CheckedChanged += new System.EventHandler(this.RadioButton_CheckedChanged);
            // 
            // groupBox33
            // 
            this.groupBox33.Controls.Add(this.ContrastMaxLabel);
            this.groupBox33.Controls.Add(this.ContrastMinLabel);
            this.groupBox33.Controls.Add(this.ContrastNumericUpDown);
            this.groupBox33.Controls.Add(this.ContrastTrackBar);
            this.groupBox33.Location = new System.Drawing.Point(6, 113);
            this.groupBox33.Name = "groupBox33";
            this.groupBox33.Size = new System.Drawing.Size(412, 90);
            this.groupBox33.TabIndex = 11;
            this.groupBox33.TabStop = false;
            this.groupBox33.Text = "Contrast";
            // 
            // ContrastMaxLabel
            // 
            this.ContrastMaxLabel.AutoSize = true;
            this.ContrastMaxLabel.Location = new System.Drawing.Point(374, 54);
            this.ContrastMaxLabel.Name = "ContrastMaxLabel";
            this.ContrastMaxLabel.Size = new System.Drawing.Size(32, 17);
            this.ContrastMaxLabel.TabIndex = 7;
            this.ContrastMaxLabel.Text = "100";
            // 
            // ContrastMinLabel
            // 
            this.ContrastMinLabel.AutoSize = true;
            this.ContrastMinLabel.Location = new System.Drawing.Point(6, 54);
            this.ContrastMinLabel.Name = "ContrastMinLabel";
            this.ContrastMinLabel.Size = new System.Drawing.Size(16, 17);
            this.ContrastMinLabel.TabIndex = 4;
            this.ContrastMinLabel.Text = "0";
            // 
            // ContrastNumericUpDown
            // 
            this.ContrastNumericUpDown.Location = new System.Drawing.Point(179, 22);
            this.ContrastNumericUpDown.Name = "ContrastNumericUpDown";
            this.ContrastNumericUpDown.Size = new System.Drawing.Size(57, 22);
            this.ContrastNumericUpDown.TabIndex = 3;
            this.ContrastNumericUpDown.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.ContrastNumericUpDown.ValueChanged += new System.EventHandler(this.ContrastNumericUpDown_ValueChanged);
            // 
            // ContrastTrackBar
            // 
            this.ContrastTrackBar.AutoSize = false;
            this.ContrastTrackBar.LargeChange = 1;
            this.ContrastTrackBar.Location = new System.Drawing.Point(45, 50);
            this.ContrastTrackBar.Maximum = 100;
            this.ContrastTrackBar.Name = "ContrastTrackBar";
            this.ContrastTrackBar.Size = new System.Drawing.Size(323, 38);
            this.ContrastTrackBar.TabIndex = 2;
            this.ContrastTrackBar.TickFrequency = 5;
            this.ContrastTrackBar.Value = 50;
            this.ContrastTrackBar.ValueChanged += new System.EventHandler(this.ContrastTrackBar_Scroll);
            // 
            // groupBox31
            // 
            this.groupBox31.Controls.Add(this.BrightnessMaxLabel);
            this.groupBox31.Controls.Add(this.BrightnessMinLabel);
            this.groupBox31.Controls.Add(this.BrightnessNumericUpDown);
            this.groupBox31.Controls.Add(this.BrightnessTrackBar);
            this.groupBox31.Location = new System.Drawing.Point(6, 6);
            this.groupBox31.Name = "groupBox31";
            this.groupBox31.Size = new System.Drawing.Size(412, 90);
            this.groupBox31.TabIndex = 10;
            this.groupBox31.TabStop = false;
            this.groupBox31.Text = "Brightness";
            // 
            // BrightnessMaxLabel
            // 
            this.BrightnessMaxLabel.AutoSize = true;
            this.BrightnessMaxLabel.Location = new System.Drawing.Point(374, 54);
            this.BrightnessMaxLabel.Name = "BrightnessMaxLabel";
            this.BrightnessMaxLabel.Size = new System.Drawing.Size(32, 17);
            this.BrightnessMaxLabel.TabIndex = 7;
            this.BrightnessMaxLabel.Text = "100";
            // 
            // BrightnessMinLabel
            // 
            this.BrightnessMinLabel.AutoSize = true;
            this.BrightnessMinLabel.Location = new System.Drawing.Point(6, 54);
            this.BrightnessMinLabel.Name = "BrightnessMinLabel";
            this.BrightnessMinLabel.Size = new System.Drawing.Size(16, 17);
            this.BrightnessMinLabel.TabIndex = 4;
            this.BrightnessMinLabel.Text = "0";
            // 
            // BrightnessNumericUpDown
            // 
            this.BrightnessNumericUpDown.Location = new System.Drawing.Point(179, 22);
            this.BrightnessNumericUpDown.Name = "BrightnessNumericUpDown";
            this.BrightnessNumericUpDown.Size = new System.Drawing.Size(57, 22);
            this.BrightnessNumericUpDown.TabIndex = 3;
            this.BrightnessNumericUpDown.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.BrightnessNumericUpDown.ValueChanged += new System.EventHandler(this.BrightnessNumericUpDown_ValueChanged);
            // 
            // BrightnessTrackBar
            // 
            this.BrightnessTrackBar.AutoSize = false;
            this.BrightnessTrackBar.LargeChange = 1;
            this.BrightnessTrackBar.Location = new System.Drawing.Point(45, 50);
            this.BrightnessTrackBar.Maximum = 100;
            this.BrightnessTrackBar.Name = "BrightnessTrackBar";
            this.BrightnessTrackBar.Size = new System.Drawing.Size(323, 38);
            this.BrightnessTrackBar.TabIndex = 2;
            this.BrightnessTrackBar.TickFrequency = 5;
            this.BrightnessTrackBar.Value = 50;
            this.BrightnessTrackBar.ValueChanged += new System.EventHandler(this.BrightnessTrackBar_Scroll);
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.ColorSpaceRGBVideoRadioButton);
            this.groupBox12.Controls.Add(this.ColorSpaceRGBPCRadioButton);
            this.groupBox12.Controls.Add(this.ColorSpaceREC709RadioButton);
            this.groupBox12.Controls.Add(this.ColorSpaceREC601RadioButton);
            this.groupBox12.Controls.Add(this.ColorSpaceAutoRadioButton);
            this.groupBox12.Location = new System.Drawing.Point(424, 209);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(215, 167);
            this.groupBox12.TabIndex = 6;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "Color Space";
            // 
            // ColorSpaceRGBVideoRadioButton
            // 
            this.ColorSpaceRGBVideoRadioButton.AutoSize = true;
            this.ColorSpaceRGBVideoRadioButton.Location = new System.Drawing.Point(7, 134);
            this.ColorSpaceRGBVideoRadioButton.Name = "ColorSpaceRGBVideoRadioButton";
            this.ColorSpaceRGBVideoRadioButton.Size = new System.Drawing.Size(99, 21);
            this.ColorSpaceRGBVideoRadioButton.TabIndex = 4;
            this.ColorSpaceRGBVideoRadioButton.Text = "RGB Video";
            this.ColorSpaceRGBVideoRadioButton.UseVisualStyleBackColor = true;
            this.ColorSpaceRGBVideoRadioButton.CheckedChanged += new System.EventHandler(this.RadioButton_CheckedChanged);
            // 
            // ColorSpaceRGBPCRadioButton
            // 
            this.ColorSpaceRGBPCRadioButton.AutoSize = true;
            this.ColorSpaceRGBPCRadioButton.Location = new System.Drawing.Point(7, 106);
            this.ColorSpaceRGBPCRadioButton.Name = "ColorSpaceRGBPCRadioButton";
            this.ColorSpaceRGBPCRadioButton.Size = new System.Drawing.Size(81, 21);
            this.ColorSpaceRGBPCRadioButton.TabIndex = 3;
            this.ColorSpaceRGBPCRadioButton.Text = "RGB PC";
            this.ColorSpaceRGBPCRadioButton.UseVisualStyleBackColor = true;
            this.ColorSpaceRGBPCRadioButton.CheckedChanged += new System.EventHandler(this.RadioButton_CheckedChanged);
            // 
            // ColorSpaceREC709RadioButton
            // 
            this.ColorSpaceREC709RadioButton.AutoSize = true;
            this.ColorSpaceREC709RadioButton.Location = new System.Drawing.Point(7, 78);
            this.ColorSpaceREC709RadioButton.Name = "ColorSpaceREC709RadioButton";
            this.ColorSpaceREC709RadioButton.Size = new System.Drawing.Size(81, 21);
            this.ColorSpaceREC709RadioButton.TabIndex = 2;
            this.ColorSpaceREC709RadioButton.Text = "REC709";
            this.ColorSpaceREC709RadioButton.UseVisualStyleBackColor = true;
            this.ColorSpaceREC709RadioButton.CheckedChanged += new System.EventHandler(this.RadioButton_CheckedChanged);
            // 
            // ColorSpaceREC601RadioButton
            // 
            this.ColorSpaceREC601RadioButton.AutoSize = true;
            this.ColorSpaceREC601RadioButton.Location = new System.Drawing.Point(7, 50);
            this.ColorSpaceREC601RadioButton.Name = "ColorSpaceREC601RadioButton";
            this.ColorSpaceREC601RadioButton.Size = new System.Drawing.Size(81, 21);
            this.ColorSpaceREC601RadioButton.TabIndex = 1;
            this.ColorSpaceREC601RadioButton.Text = "REC601";
            this.ColorSpaceREC601RadioButton.UseVisualStyleBackColor = true;
            this.ColorSpaceREC601RadioButton.CheckedChanged += new System.EventHandler(this.RadioButton_CheckedChanged);
            // 
            // ColorSpaceAutoRadioButton
            // 
            this.ColorSpaceAutoRadioButton.AutoSize = true;
            this.ColorSpaceAutoRadioButton.Checked = true;
            this.ColorSpaceAutoRadioButton.Location = new System.Drawing.Point(7, 22);
            this.ColorSpaceAutoRadioButton.Name = "ColorSpaceAutoRadioButton";
            this.ColorSpaceAutoRadioButton.Size = new System.Drawing.Size(58, 21);
            this.ColorSpaceAutoRadioButton.TabIndex = 0;
            this.ColorSpaceAutoRadioButton.TabStop = true;
            this.ColorSpaceAutoRadioButton.Text = "Auto";
            this.ColorSpaceAutoRadioButton.UseVisualStyleBackColor = true;
            this.ColorSpaceAutoRadioButton.CheckedChanged += new System.EventHandler(this.RadioButton_CheckedChanged);
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.HDMI3DFramePackingCheckBox);
            this.groupBox14.Controls.Add(this.EDIDType4K60RadioButton);
            this.groupBox14.Controls.Add(this.EDIDType1920x2160RadioButton);
            this.groupBox14.Controls.Add(this.EDIDType960x2160RadioButton);
            this.groupBox14.Controls.Add(this.EDIDType1080pRadioButton);
            this.groupBox14.Controls.Add(this.EDIDTypeDefaultRadioButton);
            this.groupBox14.Location = new System.Drawing.Point(424, 6);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(215, 197);
            this.groupBox14.TabIndex = 5;
            this.groupBox14.TabStop = false;
            this.groupBox14.Text = "EDID Type";
            // 
            // HDMI3DFramePackingCheckBox
            // 
            this.HDMI3DFramePackingCheckBox.AutoSize = true;
            this.HDMI3DFramePackingCheckBox.Location = new System.Drawing.Point(7, 162);
            this.HDMI3DFramePackingCheckBox.Name = "HDMI3DFramePackingCheckBox";
            this.HDMI3DFramePackingCheckBox.Size = new System.Drawing.Size(184, 21);
            this.HDMI3DFramePackingCheckBox.TabIndex = 5;
            this.HDMI3DFramePackingCheckBox.Text = "HDMI 3D Frame Packing";
            this.HDMI3DFramePackingCheckBox.UseVisualStyleBackColor = true;
            this.HDMI3DFramePackingCheckBox.CheckedChanged += new System.EventHandler(this.RadioButton_CheckedChanged);
            // 
            // EDIDType4K60RadioButton
            // 
            this.EDIDType4K60RadioButton.AutoSize = true;
            this.EDIDType4K60RadioButton.Location = new System.Drawing.Point(7, 25);
            this.EDIDType4K60RadioButton.Name = "EDIDType4K60RadioButton";
            this.EDIDType4K60RadioButton.Size = new System.Drawing.Size(195, 21);
            this.EDIDType4K60RadioButton.TabIndex = 4;
            this.EDIDType4K60RadioButton.Text = "4K 60Hz Preferred (HDMI)";
            this.EDIDType4K60RadioButton.UseVisualStyleBackColor = true;
            this.EDIDType4K60RadioButton.CheckedChanged += new System.EventHandler(this.RadioButton_CheckedChanged);
            // 
            // EDIDType1920x2160RadioButton
            // 
            this.EDIDType1920x2160RadioButton.AutoSize = true;
            this.EDIDType1920x2160RadioButton.Location = new System.Drawing.Point(7, 134);
            this.EDIDType1920x2160RadioButton.Name = "EDIDType1920x2160RadioButton";
            this.EDIDType1920x2160RadioButton.Size = new System.Drawing.Size(163, 21);
            this.EDIDType1920x2160RadioButton.TabIndex = 3;
            this.EDIDType1920x2160RadioButton.Text = "1920x2160 Preferred";
            this.EDIDType1920x2160RadioButton.UseVisualStyleBackColor = true;
            this.EDIDType1920x2160RadioButton.CheckedChanged += new System.EventHandler(this.RadioButton_CheckedChanged);
            // 
            // EDIDType960x2160RadioButton
            // 
            this.EDIDType960x2160RadioButton.AutoSize = true;
            this.EDIDType960x2160RadioButton.Location = new System.Drawing.Point(7, 107);
            this.EDIDType960x2160RadioButton.Name = "EDIDType960x2160RadioButton";
            this.EDIDType960x2160RadioButton.Size = new System.Drawing.Size(155, 21);
            this.EDIDType960x2160RadioButton.TabIndex = 2;
            this.EDIDType960x2160RadioButton.Text = "960x2160 Preferred";
            this.EDIDType960x2160RadioButton.UseVisualStyleBackColor = true;
            this.EDIDType960x2160RadioButton.CheckedChanged += new System.EventHandler(this.RadioButton_CheckedChanged);
            // 
            // EDIDType1080pRadioButton
            // 
            this.EDIDType1080pRadioButton.AutoSize = true;
            this.EDIDType1080pRadioButton.Location = new System.Drawing.Point(7, 80);
            this.EDIDType1080pRadioButton.Name = "EDIDType1080pRadioButton";
            this.EDIDType1080pRadioButton.Size = new System.Drawing.Size(133, 21);
            this.EDIDType1080pRadioButton.TabIndex = 1;
            this.EDIDType1080pRadioButton.Text = "1080p Preferred";
            this.EDIDType1080pRadioButton.UseVisualStyleBackColor = true;
            this.EDIDType1080pRadioButton.CheckedChanged += new System.EventHandler(this.RadioButton_CheckedChanged);
            // 
            // EDIDTypeDefaultRadioButton
            // 
            this.EDIDTypeDefaultRadioButton.AutoSize = true;
            this.EDIDTypeDefaultRadioButton.Checked = true;
            this.EDIDTypeDefaultRadioButton.Location = new System.Drawing.Point(7, 52);
            this.EDIDTypeDefaultRadioButton.Name = "EDIDTypeDefaultRadioButton";
            this.EDIDTypeDefaultRadioButton.Size = new System.Drawing.Size(147, 21);
            this.EDIDTypeDefaultRadioButton.TabIndex = 0;
            this.EDIDTypeDefaultRadioButton.TabStop = true;
            this.EDIDTypeDefaultRadioButton.Text = "4K 30Hz Preferred";
            this.EDIDTypeDefaultRadioButton.UseVisualStyleBackColor = true;
            this.EDIDTypeDefaultRadioButton.CheckedChanged += new System.EventHandler(this.RadioButton_CheckedChanged);
            // 
            // tabPage8
            // 
            this.tabPage8.BackColor = System.Drawing.Color.Gainsboro;
            this.tabPage8.Controls.Add(this.groupBox27);
            this.tabPage8.Controls.Add(this.groupBox26);
            this.tabPage8.Controls.Add(this.groupBox23);
            this.tabPage8.Location = new System.Drawing.Point(4, 25);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage8.Size = new System.Drawing.Size(645, 382);
            this.tabPage8.TabIndex = 7;
            this.tabPage8.Text = "Gains";
            // 
            // groupBox27
            // 
            this.groupBox27.Controls.Add(this.BlueGainMaxLabel);
            this.groupBox27.Controls.Add(this.BlueGainMinLabel);
            this.groupBox27.Controls.Add(this.BlueGainNumericUpDown);
            this.groupBox27.Controls.Add(this.BlueGainTrackBar);
            this.groupBox27.Location = new System.Drawing.Point(6, 198);
            this.groupBox27.Name = "groupBox27";
            this.groupBox27.Size = new System.Drawing.Size(412, 90);
            this.groupBox27.TabIndex = 10;
            this.groupBox27.TabStop = false;
            this.groupBox27.Text = "Blue Gain";
            // 
            // BlueGainMaxLabel
            // 
            this.BlueGainMaxLabel.AutoSize = true;
            this.BlueGainMaxLabel.Location = new System.Drawing.Point(374, 54);
            this.BlueGainMaxLabel.Name = "BlueGainMaxLabel";
            this.BlueGainMaxLabel.Size = new System.Drawing.Size(32, 17);
            this.BlueGainMaxLabel.TabIndex = 7;
            this.BlueGainMaxLabel.Text = "200";
            // 
            // BlueGainMinLabel
            // 
            this.BlueGainMinLabel.AutoSize = true;
            this.BlueGainMinLabel.Location = new System.Drawing.Point(6, 54);
            this.BlueGainMinLabel.Name = "BlueGainMinLabel";
            this.BlueGainMinLabel.Size = new System.Drawing.Size(16, 17);
            this.BlueGainMinLabel.TabIndex = 4;
            this.BlueGainMinLabel.Text = "0";
            // 
            // BlueGainNumericUpDown
            // 
            this.BlueGainNumericUpDown.Location = new System.Drawing.Point(179, 22);
            this.BlueGainNumericUpDown.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.BlueGainNumericUpDown.Name = "BlueGainNumericUpDown";
            this.BlueGainNumericUpDown.Size = new System.Drawing.Size(57, 22);
            this.BlueGainNumericUpDown.TabIndex = 3;
            this.BlueGainNumericUpDown.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.BlueGainNumericUpDown.ValueChanged += new System.EventHandler(this.BlueGainNumericUpDown_ValueChanged);
            // 
            // BlueGainTrackBar
            // 
            this.BlueGainTrackBar.AutoSize = false;
            this.BlueGainTrackBar.LargeChange = 1;
            this.BlueGainTrackBar.Location = new System.Drawing.Point(45, 50);
            this.BlueGainTrackBar.Maximum = 200;
            this.BlueGainTrackBar.Name = "BlueGainTrackBar";
            this.BlueGainTrackBar.Size = new System.Drawing.Size(323, 38);
            this.BlueGainTrackBar.TabIndex = 2;
            this.BlueGainTrackBar.TickFrequency = 10;
            this.BlueGainTrackBar.Value = 100;
            this.BlueGainTrackBar.ValueChanged += new System.EventHandler(this.BlueGainTrackBar_Scroll);
            // 
            // groupBox26
            // 
            this.groupBox26.Controls.Add(this.GreenGainMaxLabel);
            this.groupBox26.Controls.Add(this.GreenGainMinLabel);
            this.groupBox26.Controls.Add(this.GreenGainNumericUpDown);
            this.groupBox26.Controls.Add(this.GreenGainTrackBar);
            this.groupBox26.Location = new System.Drawing.Point(6, 102);
            this.groupBox26.Name = "groupBox26";
            this.groupBox26.Size = new System.Drawing.Size(412, 90);
            this.groupBox26.TabIndex = 10;
            this.groupBox26.TabStop = false;
            this.groupBox26.Text = "Green Gain";
            // 
            // GreenGainMaxLabel
            // 
            this.GreenGainMaxLabel.AutoSize = true;
            this.GreenGainMaxLabel.Location = new System.Drawing.Point(374, 54);
            this.GreenGainMaxLabel.Name = "GreenGainMaxLabel";
            this.GreenGainMaxLabel.Size = new System.Drawing.Size(32, 17);
            this.GreenGainMaxLabel.TabIndex = 7;
            this.GreenGainMaxLabel.Text = "200";
            // 
            // GreenGainMinLabel
            // 
            this.GreenGainMinLabel.AutoSize = true;
            this.GreenGainMinLabel.Location = new System.Drawing.Point(6, 54);
            this.GreenGainMinLabel.Name = "GreenGainMinLabel";
            this.GreenGainMinLabel.Size = new System.Drawing.Size(16, 17);
            this.GreenGainMinLabel.TabIndex = 4;
            this.GreenGainMinLabel.Text = "0";
            // 
            // GreenGainNumericUpDown
            // 
            this.GreenGainNumericUpDown.Location = new System.Drawing.Point(179, 22);
            this.GreenGainNumericUpDown.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.GreenGainNumericUpDown.Name = "GreenGainNumericUpDown";
            this.GreenGainNumericUpDown.Size = new System.Drawing.Size(57, 22);
            this.GreenGainNumericUpDown.TabIndex = 3;
            this.GreenGainNumericUpDown.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.GreenGainNumericUpDown.ValueChanged += new System.EventHandler(this.GreenGainNumericUpDown_ValueChanged);
            // 
            // GreenGainTrackBar
            // 
            this.GreenGainTrackBar.AutoSize = false;
            this.GreenGainTrackBar.LargeChange = 1;
            this.GreenGainTrackBar.Location = new System.Drawing.Point(45, 50);
            this.GreenGainTrackBar.Maximum = 200;
            this.GreenGainTrackBar.Name = "GreenGainTrackBar";
            this.GreenGainTrackBar.Size = new System.Drawing.Size(323, 38);
            this.GreenGainTrackBar.TabIndex = 2;
            this.GreenGainTrackBar.TickFrequency = 10;
            this.GreenGainTrackBar.Value = 100;
            this.GreenGainTrackBar.ValueChanged += new System.EventHandler(this.GreenGainTrackBar_Scroll);
            // 
            // groupBox23
            // 
            this.groupBox23.Controls.Add(this.RedGainMaxLabel);
            this.groupBox23.Controls.Add(this.RedGainMinLabel);
            this.groupBox23.Controls.Add(this.RedGainNumericUpDown);
            this.groupBox23.Controls.Add(this.RedGainTrackBar);
            this.groupBox23.Location = new System.Drawing.Point(6, 6);
            this.groupBox23.Name = "groupBox23";
            this.groupBox23.Size = new System.Drawing.Size(412, 90);
            this.groupBox23.TabIndex = 9;
            this.groupBox23.TabStop = false;
            this.groupBox23.Text = "Red Gain";
            // 
            // RedGainMaxLabel
            // 
            this.RedGainMaxLabel.AutoSize = true;
            this.RedGainMaxLabel.Location = new System.Drawing.Point(374, 54);
            this.RedGainMaxLabel.Name = "RedGainMaxLabel";
            this.RedGainMaxLabel.Size = new System.Drawing.Size(32, 17);
            this.RedGainMaxLabel.TabIndex = 7;
            this.RedGainMaxLabel.Text = "200";
            // 
            // RedGainMinLabel
            // 
            this.RedGainMinLabel.AutoSize = true;
            this.RedGainMinLabel.Location = new System.Drawing.Point(6, 54);
            this.RedGainMinLabel.Name = "RedGainMinLabel";
            this.RedGainMinLabel.Size = new System.Drawing.Size(16, 17);
            this.RedGainMinLabel.TabIndex = 4;
            this.RedGainMinLabel.Text = "0";
            // 
            // RedGainNumericUpDown
            // 
            this.RedGainNumericUpDown.Location = new System.Drawing.Point(179, 22);
            this.RedGainNumericUpDown.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.RedGainNumericUpDown.Name = "RedGainNumericUpDown";
            this.RedGainNumericUpDown.Size = new System.Drawing.Size(57, 22);
            this.RedGainNumericUpDown.TabIndex = 3;
            this.RedGainNumericUpDown.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.RedGainNumericUpDown.ValueChanged += new System.EventHandler(this.RedGainNumericUpDown_ValueChanged);
            // 
            // RedGainTrackBar
            // 
            this.RedGainTrackBar.AutoSize = false;
            this.RedGainTrackBar.LargeChange = 1;
            this.RedGainTrackBar.Location = new System.Drawing.Point(45, 50);
            this.RedGainTrackBar.Maximum = 200;
            this.RedGainTrackBar.Name = "RedGainTrackBar";
            this.RedGainTrackBar.Size = new System.Drawing.Size(323, 38);
            this.RedGainTrackBar.TabIndex = 2;
            this.RedGainTrackBar.TickFrequency = 10;
            this.RedGainTrackBar.Value = 100;
            this.RedGainTrackBar.ValueChanged += new System.EventHandler(this.RedGainTrackBar_Scroll);
            // 
            // tabPage9
            // 
            this.tabPage9.BackColor = System.Drawing.Color.Gainsboro;
            this.tabPage9.Controls.Add(this.groupBox28);
            this.tabPage9.Controls.Add(this.groupBox29);
            this.tabPage9.Controls.Add(this.groupBox30);
            this.tabPage9.Location = new System.Drawing.Point(4, 25);
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage9.Size = new System.Drawing.Size(645, 382);
            this.tabPage9.TabIndex = 8;
            this.tabPage9.Text = "Offset";
            // 
            // groupBox28
            // 
            this.groupBox28.Controls.Add(this.BlueOffsetMaxLabel);
            this.groupBox28.Controls.Add(this.BlueOffsetMinLabel);
            this.groupBox28.Controls.Add(this.BlueOffsetNumericUpDown);
            this.groupBox28.Controls.Add(this.BlueOffsetTrackBar);
            this.groupBox28.Location = new System.Drawing.Point(6, 198);
            this.groupBox28.Name = "groupBox28";
            this.groupBox28.Size = new System.Drawing.Size(412, 90);
            this.groupBox28.TabIndex = 12;
            this.groupBox28.TabStop = false;
            this.groupBox28.Text = "Blue Offset";
            // 
            // BlueOffsetMaxLabel
            // 
            this.BlueOffsetMaxLabel.AutoSize = true;
            this.BlueOffsetMaxLabel.Location = new System.Drawing.Point(374, 54);
            this.BlueOffsetMaxLabel.Name = "BlueOffsetMaxLabel";
            this.BlueOffsetMaxLabel.Size = new System.Drawing.Size(32, 17);
            this.BlueOffsetMaxLabel.TabIndex = 7;
            this.BlueOffsetMaxLabel.Text = "200";
            // 
            // BlueOffsetMinLabel
            // 
            this.BlueOffsetMinLabel.AutoSize = true;
            this.BlueOffsetMinLabel.Location = new System.Drawing.Point(6, 54);
            this.BlueOffsetMinLabel.Name = "BlueOffsetMinLabel";
            this.BlueOffsetMinLabel.Size = new System.Drawing.Size(16, 17);
            this.BlueOffsetMinLabel.TabIndex = 4;
            this.BlueOffsetMinLabel.Text = "0";
            // 
            // BlueOffsetNumericUpDown
            // 
            this.BlueOffsetNumericUpDown.Location = new System.Drawing.Point(179, 22);
            this.BlueOffsetNumericUpDown.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.BlueOffsetNumericUpDown.Name = "BlueOffsetNumericUpDown";
            this.BlueOffsetNumericUpDown.Size = new System.Drawing.Size(57, 22);
            this.BlueOffsetNumericUpDown.TabIndex = 3;
            this.BlueOffsetNumericUpDown.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.BlueOffsetNumericUpDown.ValueChanged += new System.EventHandler(this.BlueOffsetNumericUpDown_ValueChanged);
            // 
            // BlueOffsetTrackBar
            // 
            this.BlueOffsetTrackBar.AutoSize = false;
            this.BlueOffsetTrackBar.LargeChange = 1;
            this.BlueOffsetTrackBar.Location = new System.Drawing.Point(45, 50);
            this.BlueOffsetTrackBar.Maximum = 200;
            this.BlueOffsetTrackBar.Name = "BlueOffsetTrackBar";
            this.BlueOffsetTrackBar.Size = new System.Drawing.Size(323, 38);
            this.BlueOffsetTrackBar.TabIndex = 2;
            this.BlueOffsetTrackBar.TickFrequency = 10;
            this.BlueOffsetTrackBar.Value = 100;
            this.BlueOffsetTrackBar.ValueChanged += new System.EventHandler(this.BlueOffsetTrackBar_Scroll);
            // 
            // groupBox29
            // 
            this.groupBox29.Controls.Add(this.GreenOffsetMaxLabel);
            this.groupBox29.Controls.Add(this.GreenOffsetMinLabel);
            this.groupBox29.Controls.Add(this.GreenOffsetNumericUpDown);
            this.groupBox29.Controls.Add(this.GreenOffsetTrackBar);
            this.groupBox29.Location = new System.Drawing.Point(6, 102);
            this.groupBox29.Name = "groupBox29";
            this.groupBox29.Size = new System.Drawing.Size(412, 90);
            this.groupBox29.TabIndex = 13;
            this.groupBox29.TabStop = false;
            this.groupBox29.Text = "Green Offset";
            // 
            // GreenOffsetMaxLabel
            // 
            this.GreenOffsetMaxLabel.AutoSize = true;
            this.GreenOffsetMaxLabel.Location = new System.Drawing.Point(374, 54);
            this.GreenOffsetMaxLabel.Name = "GreenOffsetMaxLabel";
            this.GreenOffsetMaxLabel.Size = new System.Drawing.Size(32, 17);
            this.GreenOffsetMaxLabel.TabIndex = 7;
            this.GreenOffsetMaxLabel.Text = "200";
            // 
            // GreenOffsetMinLabel
            // 
            this.GreenOffsetMinLabel.AutoSize = true;
            this.GreenOffsetMinLabel.Location = new System.Drawing.Point(6, 54);
            this.GreenOffsetMinLabel.Name = "GreenOffsetMinLabel";
            this.GreenOffsetMinLabel.Size = new System.Drawing.Size(16, 17);
            this.GreenOffsetMinLabel.TabIndex = 4;
            this.GreenOffsetMinLabel.Text = "0";
            // 
            // GreenOffsetNumericUpDown
            // 
            this.GreenOffsetNumericUpDown.Location = new System.Drawing.Point(179, 22);
            this.GreenOffsetNumericUpDown.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.GreenOffsetNumericUpDown.Name = "GreenOffsetNumericUpDown";
            this.GreenOffsetNumericUpDown.Size = new System.Drawing.Size(57, 22);
            this.GreenOffsetNumericUpDown.TabIndex = 3;
            this.GreenOffsetNumericUpDown.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.GreenOffsetNumericUpDown.ValueChanged += new System.EventHandler(this.GreenOffsetNumericUpDown_ValueChanged);
            // 
            // GreenOffsetTrackBar
            // 
            this.GreenOffsetTrackBar.AutoSize = false;
            this.GreenOffsetTrackBar.LargeChange = 1;
            this.GreenOffsetTrackBar.Location = new System.Drawing.Point(45, 50);
            this.GreenOffsetTrackBar.Maximum = 200;
            this.GreenOffsetTrackBar.Name = "GreenOffsetTrackBar";
            this.GreenOffsetTrackBar.Size = new System.Drawing.Size(323, 38);
            this.GreenOffsetTrackBar.TabIndex = 2;
            this.GreenOffsetTrackBar.TickFrequency = 10;
            this.GreenOffsetTrackBar.Value = 100;
            this.GreenOffsetTrackBar.ValueChanged += new System.EventHandler(this.GreenOffsetTrackBar_Scroll);
            // 
            // groupBox30
            // 
            this.groupBox30.Controls.Add(this.RedOffsetMaxLabel);
            this.groupBox30.Controls.Add(this.RedOffsetMinLabel);
            this.groupBox30.Controls.Add(this.RedOffsetNumericUpDown);
            this.groupBox30.Controls.Add(this.RedOffsetTrackBar);
            this.groupBox30.Location = new System.Drawing.Point(6, 6);
            this.groupBox30.Name = "groupBox30";
            this.groupBox30.Size = new System.Drawing.Size(412, 90);
            this.groupBox30.TabIndex = 11;
            this.groupBox30.TabStop = false;
            this.groupBox30.Text = "Red Offset";
            // 
            // RedOffsetMaxLabel
            // 
            this.RedOffsetMaxLabel.AutoSize = true;
            this.RedOffsetMaxLabel.Location = new System.Drawing.Point(374, 54);
            this.RedOffsetMaxLabel.Name = "RedOffsetMaxLabel";
            this.RedOffsetMaxLabel.Size = new System.Drawing.Size(32, 17);
            this.RedOffsetMaxLabel.TabIndex = 7;
            this.RedOffsetMaxLabel.Text = "200";
            // 
            // RedOffsetMinLabel
            // 
            this.RedOffsetMinLabel.AutoSize = true;
            this.RedOffsetMinLabel.Location = new System.Drawing.Point(6, 54);
            this.RedOffsetMinLabel.Name = "RedOffsetMinLabel";
            this.RedOffsetMinLabel.Size = new System.Drawing.Size(16, 17);
            this.RedOffsetMinLabel.TabIndex = 4;
            this.RedOffsetMinLabel.Text = "0";
            // 
            // RedOffsetNumericUpDown
            // 
            this.RedOffsetNumericUpDown.Location = new System.Drawing.Point(179, 22);
            this.RedOffsetNumericUpDown.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.RedOffsetNumericUpDown.Name = "RedOffsetNumericUpDown";
            this.RedOffsetNumericUpDown.Size = new System.Drawing.Size(57, 22);
            this.RedOffsetNumericUpDown.TabIndex = 3;
            this.RedOffsetNumericUpDown.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.RedOffsetNumericUpDown.ValueChanged += new System.EventHandler(this.RedOffsetNumericUpDown_ValueChanged);
            // 
            // RedOffsetTrackBar
            // 
            this.RedOffsetTrackBar.AutoSize = false;
            this.RedOffsetTrackBar.LargeChange = 1;
            this.RedOffsetTrackBar.Location = new System.Drawing.Point(45, 50);
            this.RedOffsetTrackBar.Maximum = 200;
            this.RedOffsetTrackBar.Name = "RedOffsetTrackBar";
            this.RedOffsetTrackBar.Size = new System.Drawing.Size(323, 38);
            this.RedOffsetTrackBar.TabIndex = 2;
            this.RedOffsetTrackBar.TickFrequency = 10;
            this.RedOffsetTrackBar.Value = 100;
            this.RedOffsetTrackBar.ValueChanged += new System.EventHandler(this.RedOffsetTrackBar_Scroll);
            // 
            // tabPage6
            // 
            this.tabPage6.BackColor = System.Drawing.Color.Gainsboro;
            this.tabPage6.Controls.Add(this.groupBox21);
            this.tabPage6.Controls.Add(this.groupBox16);
            this.tabPage6.Controls.Add(this.groupBox11);
            this.tabPage6.Controls.Add(this.groupBox9);
            this.tabPage6.Location = new System.Drawing.Point(4, 25);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(645, 382);
            this.tabPage6.TabIndex = 5;
            this.tabPage6.Text = "Display";
            // 
            // groupBox21
            // 
            this.groupBox21.Controls.Add(this.BottomHalfFrameDelayMaxLabel);
            this.groupBox21.Controls.Add(this.BottomHalfFrameDelayMinLabel);
            this.groupBox21.Controls.Add(this.BottomHalfFrameDelayNumericUpDown);
            this.groupBox21.Controls.Add(this.BottomHalfFrameDelayTrackBar);
            this.groupBox21.Location = new System.Drawing.Point(6, 200);
            this.groupBox21.Name = "groupBox21";
            this.groupBox21.Size = new System.Drawing.Size(412, 90);
            this.groupBox21.TabIndex = 8;
            this.groupBox21.TabStop = false;
            this.groupBox21.Text = "Bottom Half Frame Delay";
            // 
            // BottomHalfFrameDelayMaxLabel
            // 
            this.BottomHalfFrameDelayMaxLabel.AutoSize = true;
            this.BottomHalfFrameDelayMaxLabel.Location = new System.Drawing.Point(374, 54);
            this.BottomHalfFrameDelayMaxLabel.Name = "BottomHalfFrameDelayMaxLabel";
            this.BottomHalfFrameDelayMaxLabel.Size = new System.Drawing.Size(16, 17);
            this.BottomHalfFrameDelayMaxLabel.TabIndex = 7;
            this.BottomHalfFrameDelayMaxLabel.Text = "2";
            // 
            // BottomHalfFrameDelayMinLabel
            // 
            this.BottomHalfFrameDelayMinLabel.AutoSize = true;
            this.BottomHalfFrameDelayMinLabel.Location = new System.Drawing.Point(23, 54);
            this.BottomHalfFrameDelayMinLabel.Name = "BottomHalfFrameDelayMinLabel";
            this.BottomHalfFrameDelayMinLabel.Size = new System.Drawing.Size(16, 17);
            this.BottomHalfFrameDelayMinLabel.TabIndex = 4;
            this.BottomHalfFrameDelayMinLabel.Text = "0";
            // 
            // BottomHalfFrameDelayNumericUpDown
            // 
            this.BottomHalfFrameDelayNumericUpDown.Location = new System.Drawing.Point(179, 22);
            this.BottomHalfFrameDelayNumericUpDown.Maximum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.BottomHalfFrameDelayNumericUpDown.Name = "BottomHalfFrameDelayNumericUpDown";
            this.BottomHalfFrameDelayNumericUpDown.Size = new System.Drawing.Size(57, 22);
            this.BottomHalfFrameDelayNumericUpDown.TabIndex = 3;
            this.BottomHalfFrameDelayNumericUpDown.ValueChanged += new System.EventHandler(this.BottomHalfFrameDelayNumericUpDown_ValueChanged);
            // 
            // BottomHalfFrameDelayTrackBar
            // 
            this.BottomHalfFrameDelayTrackBar.AutoSize = false;
            this.BottomHalfFrameDelayTrackBar.LargeChange = 1;
            this.BottomHalfFrameDelayTrackBar.Location = new System.Drawing.Point(45, 50);
            this.BottomHalfFrameDelayTrackBar.Maximum = 2;
            this.BottomHalfFrameDelayTrackBar.Name = "BottomHalfFrameDelayTrackBar";
            this.BottomHalfFrameDelayTrackBar.Size = new System.Drawing.Size(323, 38);
            this.BottomHalfFrameDelayTrackBar.TabIndex = 2;
            this.BottomHalfFrameDelayTrackBar.ValueChanged += new System.EventHandler(this.BottomHalfFrameDelayTrackBar_Scroll);
            // 
            // groupBox16
            // 
            this.groupBox16.Controls.Add(this.TopHalfFrameDelayMaxLabel);
            this.groupBox16.Controls.Add(this.TopHalfFrameDelayMinLabel);
            this.groupBox16.Controls.Add(this.TopHalfFrameDelayNumericUpDown);
            this.groupBox16.Controls.Add(this.TopHalfFrameDelayTrackBar);
            this.groupBox16.Location = new System.Drawing.Point(6, 104);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Size = new System.Drawing.Size(412, 90);
            this.groupBox16.TabIndex = 8;
            this.groupBox16.TabStop = false;
            this.groupBox16.Text = "Top Half Frame Delay";
            // 
            // TopHalfFrameDelayMaxLabel
            // 
            this.TopHalfFrameDelayMaxLabel.AutoSize = true;
            this.TopHalfFrameDelayMaxLabel.Location = new System.Drawing.Point(374, 54);
            this.TopHalfFrameDelayMaxLabel.Name = "TopHalfFrameDelayMaxLabel";
            this.TopHalfFrameDelayMaxLabel.Size = new System.Drawing.Size(16, 17);
            this.TopHalfFrameDelayMaxLabel.TabIndex = 7;
            this.TopHalfFrameDelayMaxLabel.Text = "2";
            // 
            // TopHalfFrameDelayMinLabel
            // 
            this.TopHalfFrameDelayMinLabel.AutoSize = true;
            this.TopHalfFrameDelayMinLabel.Location = new System.Drawing.Point(23, 54);
            this.TopHalfFrameDelayMinLabel.Name = "TopHalfFrameDelayMinLabel";
            this.TopHalfFrameDelayMinLabel.Size = new System.Drawing.Size(16, 17);
            this.TopHalfFrameDelayMinLabel.TabIndex = 4;
            this.TopHalfFrameDelayMinLabel.Text = "0";
            // 
            // TopHalfFrameDelayNumericUpDown
            // 
            this.TopHalfFrameDelayNumericUpDown.Location = new System.Drawing.Point(179, 22);
            this.TopHalfFrameDelayNumericUpDown.Maximum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.TopHalfFrameDelayNumericUpDown.Name = "TopHalfFrameDelayNumericUpDown";
            this.TopHalfFrameDelayNumericUpDown.Size = new System.Drawing.Size(57, 22);
            this.TopHalfFrameDelayNumericUpDown.TabIndex = 3;
            this.TopHalfFrameDelayNumericUpDown.ValueChanged += new System.EventHandler(this.TopHalfFrameDelayNumericUpDown_ValueChanged);
            // 
            // TopHalfFrameDelayTrackBar
            // 
            this.TopHalfFrameDelayTrackBar.AutoSize = false;
            this.TopHalfFrameDelayTrackBar.LargeChange = 1;
            this.TopHalfFrameDelayTrackBar.Location = new System.Drawing.Point(45, 50);
            this.TopHalfFrameDelayTrackBar.Maximum = 2;
            this.TopHalfFrameDelayTrackBar.Name = "TopHalfFrameDelayTrackBar";
            this.TopHalfFrameDelayTrackBar.Size = new System.Drawing.Size(323, 38);
            this.TopHalfFrameDelayTrackBar.TabIndex = 2;
            this.TopHalfFrameDelayTrackBar.ValueChanged += new System.EventHandler(this.TopHalfFrameDelayTrackBar_Scroll);
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.BacklightMaxLabel);
            this.groupBox11.Controls.Add(this.BacklightMinLabel);
            this.groupBox11.Controls.Add(this.BacklightNumericUpDown);
            this.groupBox11.Controls.Add(this.BacklightTrackBar);
            this.groupBox11.Location = new System.Drawing.Point(6, 8);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(412, 90);
            this.groupBox11.TabIndex = 5;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "Backlight";
            // 
            // BacklightMaxLabel
            // 
            this.BacklightMaxLabel.AutoSize = true;
            this.BacklightMaxLabel.Location = new System.Drawing.Point(374, 54);
            this.BacklightMaxLabel.Name = "BacklightMaxLabel";
            this.BacklightMaxLabel.Size = new System.Drawing.Size(24, 17);
            this.BacklightMaxLabel.TabIndex = 7;
            this.BacklightMaxLabel.Text = "15";
            // 
            // BacklightMinLabel
            // 
            this.BacklightMinLabel.AutoSize = true;
            this.BacklightMinLabel.Location = new System.Drawing.Point(23, 54);
            this.BacklightMinLabel.Name = "BacklightMinLabel";
            this.BacklightMinLabel.Size = new System.Drawing.Size(16, 17);
            this.BacklightMinLabel.TabIndex = 4;
            this.BacklightMinLabel.Text = "1";
            // 
            // BacklightNumericUpDown
            // 
            this.BacklightNumericUpDown.Location = new System.Drawing.Point(179, 22);
            this.BacklightNumericUpDown.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.BacklightNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.BacklightNumericUpDown.Name = "BacklightNumericUpDown";
            this.BacklightNumericUpDown.Size = new System.Drawing.Size(57, 22);
            this.BacklightNumericUpDown.TabIndex = 3;
            this.BacklightNumericUpDown.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.BacklightNumericUpDown.ValueChanged += new System.EventHandler(this.BacklightNumericUpDown_ValueChanged);
            // 
            // BacklightTrackBar
            // 
            this.BacklightTrackBar.AutoSize = false;
            this.BacklightTrackBar.LargeChange = 1;
            this.BacklightTrackBar.Location = new System.Drawing.Point(45, 50);
            this.BacklightTrackBar.Maximum = 15;
            this.BacklightTrackBar.Minimum = 1;
            this.BacklightTrackBar.Name = "BacklightTrackBar";
            this.BacklightTrackBar.Size = new System.Drawing.Size(323, 38);
            this.BacklightTrackBar.TabIndex = 2;
            this.BacklightTrackBar.Value = 15;
            this.BacklightTrackBar.ValueChanged += new System.EventHandler(this.BacklightTrackBar_Scroll);
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.LocalDimmingOffRadioButton);
            this.groupBox9.Controls.Add(this.LocalDimmingOnRadioButton);
            this.groupBox9.Location = new System.Drawing.Point(426, 8);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(200, 84);
            this.groupBox9.TabIndex = 5;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Local Dimming";
            // 
            // LocalDimmingOffRadioButton
            // 
            this.LocalDimmingOffRadioButton.AutoSize = true;
            this.LocalDimmingOffRadioButton.Location = new System.Drawing.Point(7, 50);
            this.LocalDimmingOffRadioButton.Name = "LocalDimmingOffRadioButton";
            this.LocalDimmingOffRadioButton.Size = new System.Drawing.Size(48, 21);
            this.LocalDimmingOffRadioButton.TabIndex = 1;
            this.LocalDimmingOffRadioButton.Text = "Off";
            this.LocalDimmingOffRadioButton.UseVisualStyleBackColor = true;
            this.LocalDimmingOffRadioButton.CheckedChanged += new System.EventHandler(this.RadioButton_CheckedChanged);
            // 
            // LocalDimmingOnRadioButton
            // 
            this.LocalDimmingOnRadioButton.AutoSize = true;
            this.LocalDimmingOnRadioButton.Checked = true;
            this.LocalDimmingOnRadioButton.Location = new System.Drawing.Point(7, 22);
            this.LocalDimmingOnRadioButton.Name = "LocalDimmingOnRadioButton";
            this.LocalDimmingOnRadioButton.Size = new System.Drawing.Size(48, 21);
            this.LocalDimmingOnRadioButton.TabIndex = 0;
            this.LocalDimmingOnRadioButton.TabStop = true;
            this.LocalDimmingOnRadioButton.Text = "On";
            this.LocalDimmingOnRadioButton.UseVisualStyleBackColor = true;
            this.LocalDimmingOnRadioButton.CheckedChanged += new System.EventHandler(this.RadioButton_CheckedChanged);
            // 
            // tabPage4
            // 
            this.tabPage4.BackColor = System.Drawing.Color.Gainsboro;
            this.tabPage4.Controls.Add(this.groupBox17);
            this.tabPage4.Location = new System.Drawing.Point(4, 25);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(645, 382);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Blank Screen";
            // 
            // groupBox17
            // 
            this.groupBox17.Controls.Add(this.groupBox18);
            this.groupBox17.Controls.Add(this.groupBox19);
            this.groupBox17.Controls.Add(this.groupBox20);
            this.groupBox17.Location = new System.Drawing.Point(9, 6);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Size = new System.Drawing.Size(412, 236);
            this.groupBox17.TabIndex = 8;
            this.groupBox17.TabStop = false;
            this.groupBox17.Text = "Blank Screen Color";
            // 
            // groupBox18
            // 
            this.groupBox18.Controls.Add(this.BlueBlankScreenColorMaxLabel);
            this.groupBox18.Controls.Add(this.BlueBlankScreenColorMinLabel);
            this.groupBox18.Controls.Add(this.BlueBlankScreenColorNumericUpDown);
            this.groupBox18.Controls.Add(this.BlueBlankScreenColorTrackBar);
            this.groupBox18.Location = new System.Drawing.Point(6, 163);
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.Size = new System.Drawing.Size(400, 65);
            this.groupBox18.TabIndex = 9;
            this.groupBox18.TabStop = false;
            this.groupBox18.Text = "Blue";
            // 
            // BlueBlankScreenColorMaxLabel
            // 
            this.BlueBlankScreenColorMaxLabel.AutoSize = true;
            this.BlueBlankScreenColorMaxLabel.Location = new System.Drawing.Point(368, 26);
            this.BlueBlankScreenColorMaxLabel.Name = "BlueBlankScreenColorMaxLabel";
            this.BlueBlankScreenColorMaxLabel.Size = new System.Drawing.Size(24, 17);
            this.BlueBlankScreenColorMaxLabel.TabIndex = 7;
            this.BlueBlankScreenColorMaxLabel.Text = "10";
            // 
            // BlueBlankScreenColorMinLabel
            // 
            this.BlueBlankScreenColorMinLabel.AutoSize = true;
            this.BlueBlankScreenColorMinLabel.Location = new System.Drawing.Point(91, 26);
            this.BlueBlankScreenColorMinLabel.Name = "BlueBlankScreenColorMinLabel";
            this.BlueBlankScreenColorMinLabel.Size = new System.Drawing.Size(24, 17);
            this.BlueBlankScreenColorMinLabel.TabIndex = 4;
            this.BlueBlankScreenColorMinLabel.Text = "10";
            // 
            // BlueBlankScreenColorNumericUpDown
            // 
            this.BlueBlankScreenColorNumericUpDown.Location = new System.Drawing.Point(6, 21);
            this.BlueBlankScreenColorNumericUpDown.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.BlueBlankScreenColorNumericUpDown.Name = "BlueBlankScreenColorNumericUpDown";
            this.BlueBlankScreenColorNumericUpDown.Size = new System.Drawing.Size(57, 22);
            this.BlueBlankScreenColorNumericUpDown.TabIndex = 3;
            this.BlueBlankScreenColorNumericUpDown.ValueChanged += new System.EventHandler(this.BlueBlankScreenColorNumericUpDown_ValueChanged);
            // 
            // BlueBlankScreenColorTrackBar
            // 
            this.BlueBlankScreenColorTrackBar.AutoSize = false;
            this.BlueBlankScreenColorTrackBar.LargeChange = 16;
            this.BlueBlankScreenColorTrackBar.Location = new System.Drawing.Point(121, 21);
            this.BlueBlankScreenColorTrackBar.Maximum = 255;
            this.BlueBlankScreenColorTrackBar.Name = "BlueBlankScreenColorTrackBar";
            this.BlueBlankScreenColorTrackBar.Size = new System.Drawing.Size(241, 38);
            this.BlueBlankScreenColorTrackBar.TabIndex = 2;
            this.BlueBlankScreenColorTrackBar.TickFrequency = 16;
            this.BlueBlankScreenColorTrackBar.ValueChanged += new System.EventHandler(this.BlueBlankScreenColorTrackBar_Scroll);
            // 
            // groupBox19
            // 
            this.groupBox19.Controls.Add(this.GreenBlankScreenColorMaxLabel);
            this.groupBox19.Controls.Add(this.GreenBlankScreenColorMinLabel);
            this.groupBox19.Controls.Add(this.GreenBlankScreenColorNumericUpDown);
            this.groupBox19.Controls.Add(this.GreenBlankScreenColorTrackBar);
            this.groupBox19.Location = new System.Drawing.Point(6, 92);
            this.groupBox19.Name = "groupBox19";
            this.groupBox19.Size = new System.Drawing.Size(400, 65);
            this.groupBox19.TabIndex = 9;
            this.groupBox19.TabStop = false;
            this.groupBox19.Text = "Green";
            // 
            // GreenBlankScreenColorMaxLabel
            // 
            this.GreenBlankScreenColorMaxLabel.AutoSize = true;
            this.GreenBlankScreenColorMaxLabel.Location = new System.Drawing.Point(368, 26);
            this.GreenBlankScreenColorMaxLabel.Name = "GreenBlankScreenColorMaxLabel";
            this.GreenBlankScreenColorMaxLabel.Size = new System.Drawing.Size(24, 17);
            this.GreenBlankScreenColorMaxLabel.TabIndex = 7;
            this.GreenBlankScreenColorMaxLabel.Text = "10";
            // 
            // GreenBlankScreenColorMinLabel
            // 
            this.GreenBlankScreenColorMinLabel.AutoSize = true;
            this.GreenBlankScreenColorMinLabel.Location = new System.Drawing.Point(91, 26);
            this.GreenBlankScreenColorMinLabel.Name = "GreenBlankScreenColorMinLabel";
            this.GreenBlankScreenColorMinLabel.Size = new System.Drawing.Size(24, 17);
            this.GreenBlankScreenColorMinLabel.TabIndex = 4;
            this.GreenBlankScreenColorMinLabel.Text = "10";
            // 
            // GreenBlankScreenColorNumericUpDown
            // 
            this.GreenBlankScreenColorNumericUpDown.Location = new System.Drawing.Point(6, 21);
            this.GreenBlankScreenColorNumericUpDown.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.GreenBlankScreenColorNumericUpDown.Name = "GreenBlankScreenColorNumericUpDown";
            this.GreenBlankScreenColorNumericUpDown.Size = new System.Drawing.Size(57, 22);
            this.GreenBlankScreenColorNumericUpDown.TabIndex = 3;
            this.GreenBlankScreenColorNumericUpDown.ValueChanged += new System.EventHandler(this.GreenBlankScreenColorNumericUpDown_ValueChanged);
            // 
            // GreenBlankScreenColorTrackBar
            // 
            this.GreenBlankScreenColorTrackBar.AutoSize = false;
            this.GreenBlankScreenColorTrackBar.LargeChange = 16;
            this.GreenBlankScreenColorTrackBar.Location = new System.Drawing.Point(121, 21);
            this.GreenBlankScreenColorTrackBar.Maximum = 255;
            this.GreenBlankScreenColorTrackBar.Name = "GreenBlankScreenColorTrackBar";
            this.GreenBlankScreenColorTrackBar.Size = new System.Drawing.Size(241, 38);
            this.GreenBlankScreenColorTrackBar.TabIndex = 2;
            this.GreenBlankScreenColorTrackBar.TickFrequency = 16;
            this.GreenBlankScreenColorTrackBar.ValueChanged += new System.EventHandler(this.GreenBlankScreenColorTrackBar_Scroll);
            // 
            // groupBox20
            // 
            this.groupBox20.Controls.Add(this.RedBlankScreenColorMaxLabel);
            this.groupBox20.Controls.Add(this.RedBlankScreenColorMinLabel);
            this.groupBox20.Controls.Add(this.RedBlankScreenColorNumericUpDown);
            this.groupBox20.Controls.Add(this.RedBlankScreenColorTrackBar);
            this.groupBox20.Location = new System.Drawing.Point(6, 21);
            this.groupBox20.Name = "groupBox20";
            this.groupBox20.Size = new System.Drawing.Size(400, 65);
            this.groupBox20.TabIndex = 8;
            this.groupBox20.TabStop = false;
            this.groupBox20.Text = "Red";
            // 
            // RedBlankScreenColorMaxLabel
            // 
            this.RedBlankScreenColorMaxLabel.AutoSize = true;
            this.RedBlankScreenColorMaxLabel.Location = new System.Drawing.Point(368, 26);
            this.RedBlankScreenColorMaxLabel.Name = "RedBlankScreenColorMaxLabel";
            this.RedBlankScreenColorMaxLabel.Size = new System.Drawing.Size(24, 17);
            this.RedBlankScreenColorMaxLabel.TabIndex = 7;
            this.RedBlankScreenColorMaxLabel.Text = "10";
            // 
            // RedBlankScreenColorMinLabel
            // 
            this.RedBlankScreenColorMinLabel.AutoSize = true;
            this.RedBlankScreenColorMinLabel.Location = new System.Drawing.Point(91, 26);
            this.RedBlankScreenColorMinLabel.Name = "RedBlankScreenColorMinLabel";
            this.RedBlankScreenColorMinLabel.Size = new System.Drawing.Size(24, 17);
            this.RedBlankScreenColorMinLabel.TabIndex = 4;
            this.RedBlankScreenColorMinLabel.Text = "10";
            // 
            // RedBlankScreenColorNumericUpDown
            // 
            this.RedBlankScreenColorNumericUpDown.Location = new System.Drawing.Point(6, 21);
            this.RedBlankScreenColorNumericUpDown.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.RedBlankScreenColorNumericUpDown.Name = "RedBlankScreenColorNumericUpDown";
            this.RedBlankScreenColorNumericUpDown.Size = new System.Drawing.Size(57, 22);
            this.RedBlankScreenColorNumericUpDown.TabIndex = 3;
            this.RedBlankScreenColorNumericUpDown.ValueChanged += new System.EventHandler(this.RedBlankScreenColorNumericUpDown_ValueChanged);
            // 
            // RedBlankScreenColorTrackBar
            // 
            this.RedBlankScreenColorTrackBar.AutoSize = false;
            this.RedBlankScreenColorTrackBar.LargeChange = 16;
            this.RedBlankScreenColorTrackBar.Location = new System.Drawing.Point(121, 21);
            this.RedBlankScreenColorTrackBar.Maximum = 255;
            this.RedBlankScreenColorTrackBar.Name = "RedBlankScreenColorTrackBar";
            this.RedBlankScreenColorTrackBar.Size = new System.Drawing.Size(241, 38);
            this.RedBlankScreenColorTrackBar.TabIndex = 2;
            this.RedBlankScreenColorTrackBar.TickFrequency = 16;
            this.RedBlankScreenColorTrackBar.ValueChanged += new System.EventHandler(this.RedBlankScreenColorTrackBar_Scroll);
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.Color.Gainsboro;
            this.tabPage3.Controls.Add(this.label20);
            this.tabPage3.Controls.Add(this.IPAddressLabel);
            this.tabPage3.Controls.Add(this.label19);
            this.tabPage3.Controls.Add(this.PixelClockLabel);
            this.tabPage3.Controls.Add(this.FPGA4VersionLabel);
            this.tabPage3.Controls.Add(this.label16);
            this.tabPage3.Controls.Add(this.FPGA3VersionLabel);
            this.tabPage3.Controls.Add(this.label14);
            this.tabPage3.Controls.Add(this.FPGA2VersionLabel);
            this.tabPage3.Controls.Add(this.label10);
            this.tabPage3.Controls.Add(this.ColorSpaceLabel);
            this.tabPage3.Controls.Add(this.SignalFormatLabel);
            this.tabPage3.Controls.Add(this.FPGA1VersionLabel);
            this.tabPage3.Controls.Add(this.BootVersionLabel);
            this.tabPage3.Controls.Add(this.FirmwareVersionLabel);
            this.tabPage3.Controls.Add(this.SerialNumberLabel);
            this.tabPage3.Controls.Add(this.ModelNameLabel);
            this.tabPage3.Controls.Add(this.label8);
            this.tabPage3.Controls.Add(this.label6);
            this.tabPage3.Controls.Add(this.label5);
            this.tabPage3.Controls.Add(this.label4);
            this.tabPage3.Controls.Add(this.label3);
            this.tabPage3.Controls.Add(this.label2);
            this.tabPage3.Controls.Add(this.label1);
            this.tabPage3.Location = new System.Drawing.Point(4, 25);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(645, 382);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Info";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(8, 320);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(80, 17);
            this.label20.TabIndex = 33;
            this.label20.Text = "IP Address:";
            // 
            // IPAddressLabel
            // 
            this.IPAddressLabel.AutoSize = true;
            this.IPAddressLabel.Location = new System.Drawing.Point(188, 320);
            this.IPAddressLabel.Name = "IPAddressLabel";
            this.IPAddressLabel.Size = new System.Drawing.Size(84, 17);
            this.IPAddressLabel.TabIndex = 32;
            this.IPAddressLabel.Text = "[IP Address]";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(8, 264);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(79, 17);
            this.label19.TabIndex = 31;
            this.label19.Text = "Pixel Clock:";
            // 
            // PixelClockLabel
            // 
            this.PixelClockLabel.AutoSize = true;
            this.PixelClockLabel.Location = new System.Drawing.Point(188, 264);
            this.PixelClockLabel.Name = "PixelClockLabel";
            this.PixelClockLabel.Size = new System.Drawing.Size(83, 17);
            this.PixelClockLabel.TabIndex = 30;
            this.PixelClockLabel.Text = "[Pixel Clock]";
            // 
            // FPGA4VersionLabel
            // 
            this.FPGA4VersionLabel.AutoSize = true;
            this.FPGA4VersionLabel.Location = new System.Drawing.Point(188, 208);
            this.FPGA4VersionLabel.Name = "FPGA4VersionLabel";
            this.FPGA4VersionLabel.Size = new System.Drawing.Size(117, 17);
            this.FPGA4VersionLabel.TabIndex = 29;
            this.FPGA4VersionLabel.Text = "[FPGA 4 Version]";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(8, 208);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(113, 17);
            this.label16.TabIndex = 28;
            this.label16.Text = "FPGA 4 Version:";
            // 
            // FPGA3VersionLabel
            // 
            this.FPGA3VersionLabel.AutoSize = true;
            this.FPGA3VersionLabel.Location = new System.Drawing.Point(188, 180);
            this.FPGA3VersionLabel.Name = "FPGA3VersionLabel";
            this.FPGA3VersionLabel.Size = new System.Drawing.Size(117, 17);
            this.FPGA3VersionLabel.TabIndex = 27;
            this.FPGA3VersionLabel.Text = "[FPGA 3 Version]";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(8, 180);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(113, 17);
            this.label14.TabIndex = 26;
            this.label14.Text = "FPGA 3 Version:";
            // 
            // FPGA2VersionLabel
            // 
            this.FPGA2VersionLabel.AutoSize = true;
            this.FPGA2VersionLabel.Location = new System.Drawing.Point(188, 152);
            this.FPGA2VersionLabel.Name = "FPGA2VersionLabel";
            this.FPGA2VersionLabel.Size = new System.Drawing.Size(117, 17);
            this.FPGA2VersionLabel.TabIndex = 25;
            this.FPGA2VersionLabel.Text = "[FPGA 2 Version]";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(8, 152);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(113, 17);
            this.label10.TabIndex = 24;
            this.label10.Text = "FPGA 2 Version:";
            // 
            // ColorSpaceLabel
            // 
            this.ColorSpaceLabel.AutoSize = true;
            this.ColorSpaceLabel.Location = new System.Drawing.Point(188, 292);
            this.ColorSpaceLabel.Name = "ColorSpaceLabel";
            this.ColorSpaceLabel.Size = new System.Drawing.Size(93, 17);
            this.ColorSpaceLabel.TabIndex = 22;
            this.ColorSpaceLabel.Text = "[Color Space]";
            // 
            // SignalFormatLabel
            // 
            this.SignalFormatLabel.AutoSize = true;
            this.SignalFormatLabel.Location = new System.Drawing.Point(188, 236);
            this.SignalFormatLabel.Name = "SignalFormatLabel";
            this.SignalFormatLabel.Size = new System.Drawing.Size(103, 17);
            this.SignalFormatLabel.TabIndex = 21;
            this.SignalFormatLabel.Text = "[Signal Format]";
            // 
            // FPGA1VersionLabel
            // 
            this.FPGA1VersionLabel.AutoSize = true;
            this.FPGA1VersionLabel.Location = new System.Drawing.Point(188, 124);
            this.FPGA1VersionLabel.Name = "FPGA1VersionLabel";
            this.FPGA1VersionLabel.Size = new System.Drawing.Size(117, 17);
            this.FPGA1VersionLabel.TabIndex = 20;
            this.FPGA1VersionLabel.Text = "[FPGA 1 Version]";
            // 
            // BootVersionLabel
            // 
            this.BootVersionLabel.AutoSize = true;
            this.BootVersionLabel.Location = new System.Drawing.Point(188, 96);
            this.BootVersionLabel.Name = "BootVersionLabel";
            this.BootVersionLabel.Size = new System.Drawing.Size(97, 17);
            this.BootVersionLabel.TabIndex = 19;
            this.BootVersionLabel.Text = "[Boot Version]";
            // 
            // FirmwareVersionLabel
            // 
            this.FirmwareVersionLabel.AutoSize = true;
            this.FirmwareVersionLabel.Location = new System.Drawing.Point(188, 68);
            this.FirmwareVersionLabel.Name = "FirmwareVersionLabel";
            this.FirmwareVersionLabel.Size = new System.Drawing.Size(125, 17);
            this.FirmwareVersionLabel.TabIndex = 18;
            this.FirmwareVersionLabel.Text = "[Firmware Version]";
            // 
            // SerialNumberLabel
            // 
            this.SerialNumberLabel.AutoSize = true;
            this.SerialNumberLabel.Location = new System.Drawing.Point(188, 40);
            this.SerialNumberLabel.Name = "SerialNumberLabel";
            this.SerialNumberLabel.Size = new System.Drawing.Size(106, 17);
            this.SerialNumberLabel.TabIndex = 17;
            this.SerialNumberLabel.Text = "[Serial Number]";
            // 
            // ModelNameLabel
            // 
            this.ModelNameLabel.AutoSize = true;
            this.ModelNameLabel.Location = new System.Drawing.Point(188, 12);
            this.ModelNameLabel.Name = "ModelNameLabel";
            this.ModelNameLabel.Size = new System.Drawing.Size(54, 17);
            this.ModelNameLabel.TabIndex = 16;
            this.ModelNameLabel.Text = "[Model]";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(8, 292);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(89, 17);
            this.label8.TabIndex = 12;
            this.label8.Text = "Color Space:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(8, 236);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(99, 17);
            this.label6.TabIndex = 5;
            this.label6.Text = "Signal Format:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(8, 124);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(113, 17);
            this.label5.TabIndex = 4;
            this.label5.Text = "FPGA 1 Version:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(8, 96);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(93, 17);
            this.label4.TabIndex = 3;
            this.label4.Text = "Boot Version:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 68);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(121, 17);
            this.label3.TabIndex = 2;
            this.label3.Text = "Firmware Version:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 40);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(102, 17);
            this.label2.TabIndex = 1;
            this.label2.Text = "Serial Number:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(50, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "Model:";
            // 
            // tabPage5
            // 
            this.tabPage5.BackColor = System.Drawing.Color.Gainsboro;
            this.tabPage5.Controls.Add(this.ErrorLogDataGridView);
            this.tabPage5.Location = new System.Drawing.Point(4, 25);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(645, 382);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "Error Log";
            // 
            // ErrorLogDataGridView
            // 
            this.ErrorLogDataGridView.AllowUserToResizeColumns = false;
            this.ErrorLogDataGridView.AllowUserToResizeRows = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.ErrorLogDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.ErrorLogDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ErrorLogDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.ErrorLogDataGridView.DefaultCellStyle = dataGridViewCellStyle3;
            this.ErrorLogDataGridView.Location = new System.Drawing.Point(6, 6);
            this.ErrorLogDataGridView.Name = "ErrorLogDataGridView";
            this.ErrorLogDataGridView.ReadOnly = true;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.ErrorLogDataGridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.ErrorLogDataGridView.RowHeadersVisible = false;
            this.ErrorLogDataGridView.RowTemplate.Height = 24;
            this.ErrorLogDataGridView.Size = new System.Drawing.Size(407, 370);
            this.ErrorLogDataGridView.TabIndex = 0;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "Entry";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "Error Code";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Width = 300;
            // 
            // PowerOnButton
            // 
            this.PowerOnButton.Location = new System.Drawing.Point(6, 55);
            this.PowerOnButton.Name = "PowerOnButton";
            this.PowerOnButton.Size = new System.Drawing.Size(90, 23);
            this.PowerOnButton.TabIndex = 3;
            this.PowerOnButton.Text = "Power On";
            this.PowerOnButton.UseVisualStyleBackColor = true;
            this.PowerOnButton.Click += new System.EventHandler(this.RadioButton_CheckedChanged);
            // 
            // PowerOffButton
            // 
            this.PowerOffButton.Location = new System.Drawing.Point(102, 55);
            this.PowerOffButton.Name = "PowerOffButton";
            this.PowerOffButton.Size = new System.Drawing.Size(90, 23);
            this.PowerOffButton.TabIndex = 4;
            this.PowerOffButton.Text = "Power Off";
            this.PowerOffButton.UseVisualStyleBackColor = true;
            this.PowerOffButton.Click += new System.EventHandler(this.RadioButton_CheckedChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(6, 18);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(52, 17);
            this.label11.TabIndex = 5;
            this.label11.Text = "Status:";
            // 
            // ConnectionStatusLabel
            // 
            this.ConnectionStatusLabel.AutoSize = true;
            this.ConnectionStatusLabel.Location = new System.Drawing.Point(64, 18);
            this.ConnectionStatusLabel.Name = "ConnectionStatusLabel";
            this.ConnectionStatusLabel.Size = new System.Drawing.Size(94, 17);
            this.ConnectionStatusLabel.TabIndex = 6;
            this.ConnectionStatusLabel.Text = "Disconnected";
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.UpdateButton);
            this.groupBox8.Controls.Add(this.ConnectButton);
            this.groupBox8.Controls.Add(this.ConnectionStatusLabel);
            this.groupBox8.Controls.Add(this.label11);
            this.groupBox8.Location = new System.Drawing.Point(4, 32);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(260, 86);
            this.groupBox8.TabIndex = 7;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Connection";
            // 
            // UpdateButton
            // 
            this.UpdateButton.Location = new System.Drawing.Point(157, 55);
            this.UpdateButton.Name = "UpdateButton";
            this.UpdateButton.Size = new System.Drawing.Size(97, 23);
            this.UpdateButton.TabIndex = 7;
            this.UpdateButton.Text = "Update";
            this.UpdateButton.UseVisualStyleBackColor = true;
            this.UpdateButton.Click += new System.EventHandler(this.UpdateButton_Click);
            // 
            // PowerGroupBox
            // 
            this.PowerGroupBox.Controls.Add(this.ErrorCodeLabel);
            this.PowerGroupBox.Controls.Add(this.label7);
            this.PowerGroupBox.Controls.Add(this.PowerStatusLabel);
            this.PowerGroupBox.Controls.Add(this.label13);
            this.PowerGroupBox.Controls.Add(this.PowerOnButton);
            this.PowerGroupBox.Controls.Add(this.PowerOffButton);
            this.PowerGroupBox.Location = new System.Drawing.Point(270, 32);
            this.PowerGroupBox.Name = "PowerGroupBox";
            this.PowerGroupBox.Size = new System.Drawing.Size(383, 86);
            this.PowerGroupBox.TabIndex = 8;
            this.PowerGroupBox.TabStop = false;
            this.PowerGroupBox.Text = "Power";
            // 
            // ErrorCodeLabel
            // 
            this.ErrorCodeLabel.AutoSize = true;
            this.ErrorCodeLabel.Location = new System.Drawing.Point(93, 35);
            this.ErrorCodeLabel.Name = "ErrorCodeLabel";
            this.ErrorCodeLabel.Size = new System.Drawing.Size(0, 17);
            this.ErrorCodeLabel.TabIndex = 10;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 35);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(81, 17);
            this.label7.TabIndex = 9;
            this.label7.Text = "Error Code:";
            // 
            // PowerStatusLabel
            // 
            this.PowerStatusLabel.AutoSize = true;
            this.PowerStatusLabel.Location = new System.Drawing.Point(93, 18);
            this.PowerStatusLabel.Name = "PowerStatusLabel";
            this.PowerStatusLabel.Size = new System.Drawing.Size(0, 17);
            this.PowerStatusLabel.TabIndex = 8;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(6, 18);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(52, 17);
            this.label13.TabIndex = 8;
            this.label13.Text = "Status:";
            // 
            // RefreshTimer
            // 
            this.RefreshTimer.Interval = TIMER_INTERVAL_MS;
            this.RefreshTimer.Tick += new System.EventHandler(this.RefreshTimer_Tick);
            // 
            // ofdFirmwareUpgrade
            // 
            this.ofdFirmwareUpgrade.DefaultExt = "xml";
            this.ofdFirmwareUpgrade.Filter = "XML files (*.xml)|*.xml|All files (*.*)|*.*";
            // 
            // UpgradeBackgroundWorker
            // 
            this.UpgradeBackgroundWorker.WorkerReportsProgress = true;
            this.UpgradeBackgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.UpgradeBackgroundWorker_DoWork);
            this.UpgradeBackgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.UpgradeBackgroundWorker_RunWorkerCompleted);
            this.UpgradeBackgroundWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.UpgradeBackgroundWorker_ProgressChanged);
            // 
            // FormStatusStrip
            // 
            this.FormStatusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.StripStatusLabel});
            this.FormStatusStrip.Location = new System.Drawing.Point(0, 537);
            this.FormStatusStrip.Name = "FormStatusStrip";
            this.FormStatusStrip.Size = new System.Drawing.Size(658, 25);
            this.FormStatusStrip.SizingGrip = false;
            this.FormStatusStrip.TabIndex = 9;
            // 
            // StripStatusLabel
            // 
            this.StripStatusLabel.Name = "StripStatusLabel";
            this.StripStatusLabel.Size = new System.Drawing.Size(150, 20);
            this.StripStatusLabel.Text = "Status:  Disconnected";
            // 
            // FormToolTip
            // 
            this.FormToolTip.AutoPopDelay = 15000;
            this.FormToolTip.InitialDelay = 500;
            this.FormToolTip.ReshowDelay = 100;
            // 
            // SettingChangedBackgroundWorker
            // 
            this.SettingChangedBackgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.SettingChangedBackgroundWorker_DoWork);
            this.SettingChangedBackgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.SettingChangedBackgroundWorker_RunWorkerCompleted);
            // 
            // groupBox41
            // 
            this.groupBox41.Controls.Add(this.AutoPowerOnDisabledRadioButton);
            this.groupBox41.Controls.Add(this.AutoPowerOnEnabledRadioButton);
            this.groupBox41.Location = new System.Drawing.Point(6, 194);
            this.groupBox41.Name = "groupBox41";
            this.groupBox41.Size = new System.Drawing.Size(200, 84);
            this.groupBox41.TabIndex = 7;
            this.groupBox41.TabStop = false;
            this.groupBox41.Text = "Auto Power On";
            // 
            // AutoPowerOnDisabledRadioButton
            // 
            this.AutoPowerOnDisabledRadioButton.AutoSize = true;
            this.AutoPowerOnDisabledRadioButton.Location = new System.Drawing.Point(7, 50);
            this.AutoPowerOnDisabledRadioButton.Name = "AutoPowerOnDisabledRadioButton";
            this.AutoPowerOnDisabledRadioButton.Size = new System.Drawing.Size(84, 21);
            this.AutoPowerOnDisabledRadioButton.TabIndex = 1;
            this.AutoPowerOnDisabledRadioButton.Text = "Disabled";
            this.AutoPowerOnDisabledRadioButton.UseVisualStyleBackColor = true;
            this.AutoPowerOnDisabledRadioButton.CheckedChanged += new System.EventHandler(this.RadioButton_CheckedChanged);
            // 
            // AutoPowerOnEnabledRadioButton
            // 
            this.AutoPowerOnEnabledRadioButton.AutoSize = true;
            this.AutoPowerOnEnabledRadioButton.Checked = true;
            this.AutoPowerOnEnabledRadioButton.Location = new System.Drawing.Point(7, 22);
            this.AutoPowerOnEnabledRadioButton.Name = "AutoPowerOnEnabledRadioButton";
            this.AutoPowerOnEnabledRadioButton.Size = new System.Drawing.Size(81, 21);
            this.AutoPowerOnEnabledRadioButton.TabIndex = 0;
            this.AutoPowerOnEnabledRadioButton.TabStop = true;
            this.AutoPowerOnEnabledRadioButton.Text = "Enabled";
            this.AutoPowerOnEnabledRadioButton.UseVisualStyleBackColor = true;
            this.AutoPowerOnEnabledRadioButton.CheckedChanged += new System.EventHandler(this.RadioButton_CheckedChanged);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(374, 54);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(24, 17);
            this.label18.TabIndex = 7;
            this.label18.Text = "10";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(23, 54);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(24, 17);
            this.label21.TabIndex = 4;
            this.label21.Text = "10";
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.Location = new System.Drawing.Point(179, 22);
            this.numericUpDown1.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.numericUpDown1.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new System.Drawing.Size(57, 22);
            this.numericUpDown1.TabIndex = 3;
            this.numericUpDown1.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            // 
            // trackBar1
            // 
            this.trackBar1.AutoSize = false;
            this.trackBar1.LargeChange = 1;
            this.trackBar1.Location = new System.Drawing.Point(45, 50);
            this.trackBar1.Maximum = 60;
            this.trackBar1.Minimum = 1;
            this.trackBar1.Name = "trackBar1";
            this.trackBar1.Size = new System.Drawing.Size(323, 38);
            this.trackBar1.TabIndex = 2;
            this.trackBar1.Value = 30;
            // 
            // groupBox24
            // 
            this.groupBox24.Controls.Add(this.label24);
            this.groupBox24.Controls.Add(this.label25);
            this.groupBox24.Controls.Add(this.numericUpDown3);
            this.groupBox24.Controls.Add(this.trackBar3);
            this.groupBox24.Location = new System.Drawing.Point(6, 6);
            this.groupBox24.Name = "groupBox24";
            this.groupBox24.Size = new System.Drawing.Size(412, 90);
            this.groupBox24.TabIndex = 9;
            this.groupBox24.TabStop = false;
            this.groupBox24.Text = "Red Gain";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(374, 54);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(24, 17);
            this.label24.TabIndex = 7;
            this.label24.Text = "10";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(23, 54);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(24, 17);
            this.label25.TabIndex = 4;
            this.label25.Text = "10";
            // 
            // numericUpDown3
            // 
            this.numericUpDown3.Location = new System.Drawing.Point(179, 22);
            this.numericUpDown3.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.numericUpDown3.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown3.Name = "numericUpDown3";
            this.numericUpDown3.Size = new System.Drawing.Size(57, 22);
            this.numericUpDown3.TabIndex = 3;
            this.numericUpDown3.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            // 
            // trackBar3
            // 
            this.trackBar3.AutoSize = false;
            this.trackBar3.LargeChange = 1;
            this.trackBar3.Location = new System.Drawing.Point(45, 50);
            this.trackBar3.Maximum = 60;
            this.trackBar3.Minimum = 1;
            this.trackBar3.Name = "trackBar3";
            this.trackBar3.Size = new System.Drawing.Size(323, 38);
            this.trackBar3.TabIndex = 2;
            this.trackBar3.Value = 30;
            // 
            // groupBox25
            // 
            this.groupBox25.Controls.Add(this.label26);
            this.groupBox25.Controls.Add(this.label27);
            this.groupBox25.Controls.Add(this.numericUpDown4);
            this.groupBox25.Controls.Add(this.trackBar4);
            this.groupBox25.Location = new System.Drawing.Point(6, 6);
            this.groupBox25.Name = "groupBox25";
            this.groupBox25.Size = new System.Drawing.Size(412, 90);
            this.groupBox25.TabIndex = 9;
            this.groupBox25.TabStop = false;
            this.groupBox25.Text = "Red Gain";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(374, 54);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(24, 17);
            this.label26.TabIndex = 7;
            this.label26.Text = "10";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(23, 54);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(24, 17);
            this.label27.TabIndex = 4;
            this.label27.Text = "10";
            // 
            // numericUpDown4
            // 
            this.numericUpDown4.Location = new System.Drawing.Point(179, 22);
            this.numericUpDown4.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.numericUpDown4.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown4.Name = "numericUpDown4";
            this.numericUpDown4.Size = new System.Drawing.Size(57, 22);
            this.numericUpDown4.TabIndex = 3;
            this.numericUpDown4.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            // 
            // trackBar4
            // 
            this.trackBar4.AutoSize = false;
            this.trackBar4.LargeChange = 1;
            this.trackBar4.Location = new System.Drawing.Point(45, 50);
            this.trackBar4.Maximum = 60;
            this.trackBar4.Minimum = 1;
            this.trackBar4.Name = "trackBar4";
            this.trackBar4.Size = new System.Drawing.Size(323, 38);
            this.trackBar4.TabIndex = 2;
            this.trackBar4.Value = 30;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(374, 54);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(32, 17);
            this.label38.TabIndex = 7;
            this.label38.Text = "100";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(23, 54);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(16, 17);
            this.label39.TabIndex = 4;
            this.label39.Text = "0";
            // 
            // numericUpDown10
            // 
            this.numericUpDown10.Location = new System.Drawing.Point(179, 22);
            this.numericUpDown10.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.numericUpDown10.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown10.Name = "numericUpDown10";
            this.numericUpDown10.Size = new System.Drawing.Size(57, 22);
            this.numericUpDown10.TabIndex = 3;
            this.numericUpDown10.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            // 
            // trackBar10
            // 
            this.trackBar10.AutoSize = false;
            this.trackBar10.LargeChange = 1;
            this.trackBar10.Location = new System.Drawing.Point(45, 50);
            this.trackBar10.Maximum = 60;
            this.trackBar10.Minimum = 1;
            this.trackBar10.Name = "trackBar10";
            this.trackBar10.Size = new System.Drawing.Size(323, 38);
            this.trackBar10.TabIndex = 2;
            this.trackBar10.Value = 30;
            // 
            // groupBox32
            // 
            this.groupBox32.Controls.Add(this.label42);
            this.groupBox32.Controls.Add(this.label43);
            this.groupBox32.Controls.Add(this.numericUpDown12);
            this.groupBox32.Controls.Add(this.trackBar12);
            this.groupBox32.Location = new System.Drawing.Point(6, 6);
            this.groupBox32.Name = "groupBox32";
            this.groupBox32.Size = new System.Drawing.Size(412, 90);
            this.groupBox32.TabIndex = 10;
            this.groupBox32.TabStop = false;
            this.groupBox32.Text = "Brightness";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(374, 54);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(32, 17);
            this.label42.TabIndex = 7;
            this.label42.Text = "100";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(23, 54);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(16, 17);
            this.label43.TabIndex = 4;
            this.label43.Text = "0";
            // 
            // numericUpDown12
            // 
            this.numericUpDown12.Location = new System.Drawing.Point(179, 22);
            this.numericUpDown12.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.numericUpDown12.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown12.Name = "numericUpDown12";
            this.numericUpDown12.Size = new System.Drawing.Size(57, 22);
            this.numericUpDown12.TabIndex = 3;
            this.numericUpDown12.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            // 
            // trackBar12
            // 
            this.trackBar12.AutoSize = false;
            this.trackBar12.LargeChange = 1;
            this.trackBar12.Location = new System.Drawing.Point(45, 50);
            this.trackBar12.Maximum = 60;
            this.trackBar12.Minimum = 1;
            this.trackBar12.Name = "trackBar12";
            this.trackBar12.Size = new System.Drawing.Size(323, 38);
            this.trackBar12.TabIndex = 2;
            this.trackBar12.Value = 30;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(658, 562);
            this.Controls.Add(this.FormStatusStrip);
            this.Controls.Add(this.PowerGroupBox);
            this.Controls.Add(this.groupBox8);
            this.Controls.Add(this.SettingsTabControl);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.Text = "UltraRes™ Control";
            this.Activated += new System.EventHandler(this.MainForm_Activated);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.SettingsTabControl.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox40.ResumeLayout(false);
            this.groupBox39.ResumeLayout(false);
            this.groupBox38.ResumeLayout(false);
            this.groupBox37.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.groupBox36.ResumeLayout(false);
            this.groupBox36.PerformLayout();
            this.groupBox22.ResumeLayout(false);
            this.groupBox15.ResumeLayout(false);
            this.groupBox15.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AutoPowerOffNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AutoPowerOffTrackBar)).EndInit();
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.tabPage7.ResumeLayout(false);
            this.groupBox35.ResumeLayout(false);
            this.groupBox35.PerformLayout();
            this.groupBox34.ResumeLayout(false);
            this.groupBox34.PerformLayout();
            this.groupBox33.ResumeLayout(false);
            this.groupBox33.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ContrastNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ContrastTrackBar)).EndInit();
            this.groupBox31.ResumeLayout(false);
            this.groupBox31.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BrightnessNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BrightnessTrackBar)).EndInit();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            this.tabPage8.ResumeLayout(false);
            this.groupBox27.ResumeLayout(false);
            this.groupBox27.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BlueGainNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BlueGainTrackBar)).EndInit();
            this.groupBox26.ResumeLayout(false);
            this.groupBox26.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GreenGainNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GreenGainTrackBar)).EndInit();
            this.groupBox23.ResumeLayout(false);
            this.groupBox23.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RedGainNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RedGainTrackBar)).EndInit();
            this.tabPage9.ResumeLayout(false);
            this.groupBox28.ResumeLayout(false);
            this.groupBox28.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BlueOffsetNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BlueOffsetTrackBar)).EndInit();
            this.groupBox29.ResumeLayout(false);
            this.groupBox29.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GreenOffsetNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GreenOffsetTrackBar)).EndInit();
            this.groupBox30.ResumeLayout(false);
            this.groupBox30.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RedOffsetNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RedOffsetTrackBar)).EndInit();
            this.tabPage6.ResumeLayout(false);
            this.groupBox21.ResumeLayout(false);
            this.groupBox21.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BottomHalfFrameDelayNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BottomHalfFrameDelayTrackBar)).EndInit();
            this.groupBox16.ResumeLayout(false);
            this.groupBox16.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TopHalfFrameDelayNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TopHalfFrameDelayTrackBar)).EndInit();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BacklightNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BacklightTrackBar)).EndInit();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.groupBox17.ResumeLayout(false);
            this.groupBox18.ResumeLayout(false);
            this.groupBox18.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BlueBlankScreenColorNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BlueBlankScreenColorTrackBar)).EndInit();
            this.groupBox19.ResumeLayout(false);
            this.groupBox19.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GreenBlankScreenColorNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GreenBlankScreenColorTrackBar)).EndInit();
            this.groupBox20.ResumeLayout(false);
            this.groupBox20.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RedBlankScreenColorNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RedBlankScreenColorTrackBar)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ErrorLogDataGridView)).EndInit();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.PowerGroupBox.ResumeLayout(false);
            this.PowerGroupBox.PerformLayout();
            this.FormStatusStrip.ResumeLayout(false);
            this.FormStatusStrip.PerformLayout();
            this.groupBox41.ResumeLayout(false);
            this.groupBox41.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).EndInit();
            this.groupBox24.ResumeLayout(false);
            this.groupBox24.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar3)).EndInit();
            this.groupBox25.ResumeLayout(false);
            this.groupBox25.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar10)).EndInit();
            this.groupBox32.ResumeLayout(false);
            this.groupBox32.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar12)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem upgradeFirmwareToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ToolsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem advancedToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem1;
        private System.Windows.Forms.Button ConnectButton;
        private System.Windows.Forms.TabControl SettingsTabControl;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox groupBox40;
        private System.Windows.Forms.Button Preset4RecallButton;
        private System.Windows.Forms.Button Preset4SaveButton;
        private System.Windows.Forms.GroupBox groupBox39;
        private System.Windows.Forms.Button Preset3RecallButton;
        private System.Windows.Forms.Button Preset3SaveButton;
        private System.Windows.Forms.GroupBox groupBox38;
        private System.Windows.Forms.Button Preset2RecallButton;
        private System.Windows.Forms.Button Preset2SaveButton;
        private System.Windows.Forms.GroupBox groupBox37;
        private System.Windows.Forms.Button Preset1RecallButton;
        private System.Windows.Forms.Button Preset1SaveButton;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.RadioButton Input4HDMI4RadioButton;
        private System.Windows.Forms.RadioButton Input4DP4RadioButton;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.RadioButton Input2HDMI2RadioButton;
        private System.Windows.Forms.RadioButton Input2DP2RadioButton;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.RadioButton Input3HDMI3RadioButton;
        private System.Windows.Forms.RadioButton Input3DP3RadioButton;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton Input1HDMI1RadioButton;
        private System.Windows.Forms.RadioButton Input1DP1RadioButton;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RadioButton InputModeMultipleInputsRadioButton;
        private System.Windows.Forms.RadioButton InputModeSingleInputUnscaledRadioButton;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton InputSourceDP1RadioButton;
        private System.Windows.Forms.RadioButton InputSourceHDMI4RadioButton;
        private System.Windows.Forms.RadioButton InputSourceDP2RadioButton;
        private System.Windows.Forms.RadioButton InputSourceHDMI3RadioButton;
        private System.Windows.Forms.RadioButton InputSourceDP3RadioButton;
        private System.Windows.Forms.RadioButton InputSourceHDMI2RadioButton;
        private System.Windows.Forms.RadioButton InputSourceDP4RadioButton;
        private System.Windows.Forms.RadioButton InputSourceHDMI1RadioButton;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.GroupBox groupBox36;
        private System.Windows.Forms.RadioButton SplashScreenOffRadioButton;
        private System.Windows.Forms.RadioButton SplashScreenPortraitRadioButton;
        private System.Windows.Forms.RadioButton SplashScreenLandscapeRadioButton;
        private System.Windows.Forms.GroupBox groupBox22;
        private System.Windows.Forms.Button FactoryResetButton;
        private System.Windows.Forms.GroupBox groupBox15;
        private System.Windows.Forms.Label AutoPowerOffMaxLabel;
        private System.Windows.Forms.Label AutoPowerOffMinLabel;
        private System.Windows.Forms.NumericUpDown AutoPowerOffNumericUpDown;
        private System.Windows.Forms.TrackBar AutoPowerOffTrackBar;
        private System.Windows.Forms.GroupBox groupBox13;
        private System.Windows.Forms.RadioButton AutoPowerOffDisabledRadioButton;
        private System.Windows.Forms.RadioButton AutoPowerOffEnabledRadioButton;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.RadioButton StandbyModeFastStartupRadioButton;
        private System.Windows.Forms.RadioButton StandbyModeLowPowerRadioButton;
        private System.Windows.Forms.TabPage tabPage7;
        private System.Windows.Forms.GroupBox groupBox35;
        private System.Windows.Forms.RadioButton Gamma25RadioButton;
        private System.Windows.Forms.RadioButton Gamma235RadioButton;
        private System.Windows.Forms.RadioButton Gamma22RadioButton;
        private System.Windows.Forms.RadioButton Gamma20RadioButton;
        private System.Windows.Forms.RadioButton Gamma18RadioButton;
        private System.Windows.Forms.GroupBox groupBox34;
        private System.Windows.Forms.RadioButton ColorTempNativeRadioButton;
        private System.Windows.Forms.RadioButton ColorTemp7500KRadioButton;
        private System.Windows.Forms.RadioButton ColorTemp6500KRadioButton;
        private System.Windows.Forms.RadioButton ColorTemp5500KRadioButton;
        private System.Windows.Forms.RadioButton ColorTemp3200KRadioButton;
        private System.Windows.Forms.GroupBox groupBox33;
        private System.Windows.Forms.Label ContrastMaxLabel;
        private System.Windows.Forms.Label ContrastMinLabel;
        private System.Windows.Forms.NumericUpDown ContrastNumericUpDown;
        private System.Windows.Forms.TrackBar ContrastTrackBar;
        private System.Windows.Forms.GroupBox groupBox31;
        private System.Windows.Forms.Label BrightnessMaxLabel;
        private System.Windows.Forms.Label BrightnessMinLabel;
        private System.Windows.Forms.NumericUpDown BrightnessNumericUpDown;
        private System.Windows.Forms.TrackBar BrightnessTrackBar;
        private System.Windows.Forms.GroupBox groupBox12;
        private System.Windows.Forms.RadioButton ColorSpaceRGBVideoRadioButton;
        private System.Windows.Forms.RadioButton ColorSpaceRGBPCRadioButton;
        private System.Windows.Forms.RadioButton ColorSpaceREC709RadioButton;
        private System.Windows.Forms.RadioButton ColorSpaceREC601RadioButton;
        private System.Windows.Forms.RadioButton ColorSpaceAutoRadioButton;
        private System.Windows.Forms.GroupBox groupBox14;
        private System.Windows.Forms.CheckBox HDMI3DFramePackingCheckBox;
        private System.Windows.Forms.RadioButton EDIDType4K60RadioButton;
        private System.Windows.Forms.RadioButton EDIDType1920x2160RadioButton;
        private System.Windows.Forms.RadioButton EDIDType960x2160RadioButton;
        private System.Windows.Forms.RadioButton EDIDType1080pRadioButton;
        private System.Windows.Forms.RadioButton EDIDTypeDefaultRadioButton;
        private System.Windows.Forms.TabPage tabPage8;
        private System.Windows.Forms.GroupBox groupBox27;
        private System.Windows.Forms.Label BlueGainMaxLabel;
        private System.Windows.Forms.Label BlueGainMinLabel;
        private System.Windows.Forms.NumericUpDown BlueGainNumericUpDown;
        private System.Windows.Forms.TrackBar BlueGainTrackBar;
        private System.Windows.Forms.GroupBox groupBox26;
        private System.Windows.Forms.Label GreenGainMaxLabel;
        private System.Windows.Forms.Label GreenGainMinLabel;
        private System.Windows.Forms.NumericUpDown GreenGainNumericUpDown;
        private System.Windows.Forms.TrackBar GreenGainTrackBar;
        private System.Windows.Forms.GroupBox groupBox23;
        private System.Windows.Forms.Label RedGainMaxLabel;
        private System.Windows.Forms.Label RedGainMinLabel;
        private System.Windows.Forms.NumericUpDown RedGainNumericUpDown;
        private System.Windows.Forms.TrackBar RedGainTrackBar;
        private System.Windows.Forms.TabPage tabPage9;
        private System.Windows.Forms.GroupBox groupBox28;
        private System.Windows.Forms.Label BlueOffsetMaxLabel;
        private System.Windows.Forms.Label BlueOffsetMinLabel;
        private System.Windows.Forms.NumericUpDown BlueOffsetNumericUpDown;
        private System.Windows.Forms.TrackBar BlueOffsetTrackBar;
        private System.Windows.Forms.GroupBox groupBox29;
        private System.Windows.Forms.Label GreenOffsetMaxLabel;
        private System.Windows.Forms.Label GreenOffsetMinLabel;
        private System.Windows.Forms.NumericUpDown GreenOffsetNumericUpDown;
        private System.Windows.Forms.TrackBar GreenOffsetTrackBar;
        private System.Windows.Forms.GroupBox groupBox30;
        private System.Windows.Forms.Label RedOffsetMaxLabel;
        private System.Windows.Forms.Label RedOffsetMinLabel;
        private System.Windows.Forms.NumericUpDown RedOffsetNumericUpDown;
        private System.Windows.Forms.TrackBar RedOffsetTrackBar;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.GroupBox groupBox21;
        private System.Windows.Forms.Label BottomHalfFrameDelayMaxLabel;
        private System.Windows.Forms.Label BottomHalfFrameDelayMinLabel;
        private System.Windows.Forms.NumericUpDown BottomHalfFrameDelayNumericUpDown;
        private System.Windows.Forms.TrackBar BottomHalfFrameDelayTrackBar;
        private System.Windows.Forms.GroupBox groupBox16;
        private System.Windows.Forms.Label TopHalfFrameDelayMaxLabel;
        private System.Windows.Forms.Label TopHalfFrameDelayMinLabel;
        private System.Windows.Forms.NumericUpDown TopHalfFrameDelayNumericUpDown;
        private System.Windows.Forms.TrackBar TopHalfFrameDelayTrackBar;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.Label BacklightMaxLabel;
        private System.Windows.Forms.Label BacklightMinLabel;
        private System.Windows.Forms.NumericUpDown BacklightNumericUpDown;
        private System.Windows.Forms.TrackBar BacklightTrackBar;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.RadioButton LocalDimmingOffRadioButton;
        private System.Windows.Forms.RadioButton LocalDimmingOnRadioButton;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.GroupBox groupBox17;
        private System.Windows.Forms.GroupBox groupBox18;
        private System.Windows.Forms.Label BlueBlankScreenColorMaxLabel;
        private System.Windows.Forms.Label BlueBlankScreenColorMinLabel;
        private System.Windows.Forms.NumericUpDown BlueBlankScreenColorNumericUpDown;
        private System.Windows.Forms.TrackBar BlueBlankScreenColorTrackBar;
        private System.Windows.Forms.GroupBox groupBox19;
        private System.Windows.Forms.Label GreenBlankScreenColorMaxLabel;
        private System.Windows.Forms.Label GreenBlankScreenColorMinLabel;
        private System.Windows.Forms.NumericUpDown GreenBlankScreenColorNumericUpDown;
        private System.Windows.Forms.TrackBar GreenBlankScreenColorTrackBar;
        private System.Windows.Forms.GroupBox groupBox20;
        private System.Windows.Forms.Label RedBlankScreenColorMaxLabel;
        private System.Windows.Forms.Label RedBlankScreenColorMinLabel;
        private System.Windows.Forms.NumericUpDown RedBlankScreenColorNumericUpDown;
        private System.Windows.Forms.TrackBar RedBlankScreenColorTrackBar;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label IPAddressLabel;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label PixelClockLabel;
        private System.Windows.Forms.Label FPGA4VersionLabel;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label FPGA3VersionLabel;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label FPGA2VersionLabel;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label ColorSpaceLabel;
        private System.Windows.Forms.Label SignalFormatLabel;
        private System.Windows.Forms.Label FPGA1VersionLabel;
        private System.Windows.Forms.Label BootVersionLabel;
        private System.Windows.Forms.Label FirmwareVersionLabel;
        private System.Windows.Forms.Label SerialNumberLabel;
        private System.Windows.Forms.Label ModelNameLabel;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.DataGridView ErrorLogDataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.Button PowerOnButton;
        private System.Windows.Forms.Button PowerOffButton;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label ConnectionStatusLabel;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.Button UpdateButton;
        private System.Windows.Forms.GroupBox PowerGroupBox;
        private System.Windows.Forms.Label ErrorCodeLabel;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label PowerStatusLabel;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Timer RefreshTimer;
        private System.Windows.Forms.OpenFileDialog ofdFirmwareUpgrade;
        private System.ComponentModel.BackgroundWorker UpgradeBackgroundWorker;
        private System.Windows.Forms.StatusStrip FormStatusStrip;
        private System.Windows.Forms.ToolStripStatusLabel StripStatusLabel;
        private System.Windows.Forms.ToolTip FormToolTip;
        private System.ComponentModel.BackgroundWorker SettingChangedBackgroundWorker;
        private System.Windows.Forms.GroupBox groupBox41;
        private System.Windows.Forms.RadioButton AutoPowerOnDisabledRadioButton;
        private System.Windows.Forms.RadioButton AutoPowerOnEnabledRadioButton;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.NumericUpDown numericUpDown1;
        private System.Windows.Forms.TrackBar trackBar1;
        private System.Windows.Forms.GroupBox groupBox24;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.NumericUpDown numericUpDown3;
        private System.Windows.Forms.TrackBar trackBar3;
        private System.Windows.Forms.GroupBox groupBox25;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.NumericUpDown numericUpDown4;
        private System.Windows.Forms.TrackBar trackBar4;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.NumericUpDown numericUpDown10;
        private System.Windows.Forms.TrackBar trackBar10;
        private System.Windows.Forms.GroupBox groupBox32;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.NumericUpDown numericUpDown12;
        private System.Windows.Forms.TrackBar trackBar12;
    }
}
