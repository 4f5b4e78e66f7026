/*
 * Controls a device over one stream through two command paths: a text CLI protocol for normal
 * settings and a byte-level firmware-upgrade protocol. The constructor builds one control object
 * per setting. Each enum, integer, string and action setting is bound to a short command code and
 * to SendCommand. Each firmware-upgrade control is bound to byte commands and to
 * SendFirmwareUpgradeCommand. Initialize must run before any control can reach the device: it
 * creates both protocols on the given stream and probes whether the device already answers the
 * firmware-upgrade protocol. IsFirmwareUpgradeModeActive is the shared state that picks the path:
 * while true every CLI send is refused, and while false every firmware-upgrade send is refused.
 */
using System;
using System.Collections.Generic;
using Renveza.Streams;
using Renveza.Protocols;

namespace Renveza.Products
{
    /// <summary>
    /// Registers with the Product base under the name "4K" and ProductType.Product4K. Every setting
    /// is then held as a control object, and every control reaches the device only through
    /// SendCommand or SendFirmwareUpgradeCommand below.
    /// </summary>
    public class Product4K : Product
    {
        /// <summary>
        /// One enum control per CLI setting. Its Initialize method creates it with a display name,
        /// SendCommand as sender and a three-letter command code, then pairs enum members with
        /// device numbers through AddValue.
        /// </summary>
        private CLIEnumControl<Power> power;
        private CLIEnumControl<InputSource> inputSource;
        private CLIEnumControl<SystemState> systemState;
        private CLIEnumControl<ErrorCode> errorCode;
        private CLIEnumControl<InputMode> inputMode;
        private CLIEnumControl<MultipleInput1> multipleInput1;
        private CLIEnumControl<MultipleInput2> multipleInput2;
        private CLIEnumControl<MultipleInput3> multipleInput3;
        private CLIEnumControl<MultipleInput4> multipleInput4;
        private CLIEnumControl<StandbyMode> standbyMode;
        private CLIEnumControl<ColorSpace> colorSpace;
        /// <summary>
        /// Shares the ColorSpace enum and its pairings with colorSpace but is bound to command code
        /// ICC instead of CLS. GetCurrent reads through this field, while Get and Set use
        /// colorSpace.
        /// </summary>
        private CLIEnumControl<ColorSpace> currentColorSpace;
        private CLIEnumControl<LocalDimming> localDimming;
        private CLIEnumControl<AutoPowerOff> autoPowerOff;
        private CLIEnumControl<AutoPowerOn> autoPowerOn;
        private CLIEnumControl<EdidType> edidType;
        private CLIEnumControl<ColorTemp> colorTemp;
        private CLIEnumControl<SplashScreen> splashScreen;
        private CLIEnumControl<Gamma> gamma;
        private CLIEnumControl<Memc> memc;
        private CLIEnumControl<HDMI3D> hdmi3d;
        private CLIEnumControl<ProductFamily> productFamily;
        private CLIEnumControl<MultipleInputPresetRecall> presetRecall;
        private CLIEnumControl<MultipleInputPresetSave> presetSave;
        /// <summary>
        /// Integer, string and action controls are kept in dictionaries keyed by their enum, so one
        /// Get or Set overload per kind serves every member. The constructor adds an entry for each
        /// declared member, so indexing with a declared value always finds one. A number cast to
        /// the enum outside its declared members throws KeyNotFoundException.
        /// </summary>
        private Dictionary<IntControlType, CLIIntControl> intControls;
        private Dictionary<StringType, CLIStringControl> stringControls;
        /// <summary>
        /// These controls send byte arrays through SendFirmwareUpgradeCommand rather than text, so
        /// they are kept apart from the CLI dictionaries.
        /// </summary>
        private Dictionary<FirmwareUpgradeStringType, FirmwareUpgradeStringControl> firmwareUpgradeStringControls;
        private Dictionary<ActionControlTypes, CLIActionControl> actionControls;
        private Dictionary<Devices, FirmwareUpgradeActionControl> firmwareUpgradeActionControls;
        /// <summary>
        /// Both protocols are created in Initialize over the same stream and stay null after
        /// construction until then.
        /// </summary>
        private CLIProtocol protocol;
        private FirmwareUpgradeProtocol fwuProtocol;
        private Stream stream;

        /// <summary>
        /// Text indexed by ErrorCode ordinal. The array has 14 entries in the same order as the 14
        /// ErrorCode members, so ms_ErrorCodeStrings[(int)ErrorCode.Overtemp] is "Overtemp" and
        /// Invalid lines up with "Unknown". Adding or reordering ErrorCode members requires the
        /// same change here.
        /// </summary>
        public static readonly string[] ms_ErrorCodeStrings = new string[] {
            "None",
            "AC Power Supply 1 Failure",
            "AC Power Supply 2 Failure",
            "AC Power Supplies 1 and 2 Failure",
            "AC Power Supply 3 Failure",
            "AC Power Supplies 1 and 3 Failure",
            "AC Power Supplies 2 and 3 Failure",
            "AC Power Supplies 1, 2 and 3 Failure",
            "AC Power Status Cable Disconnected",
            "DC Power Supply Failure",
            "FPGA Initialization Failure",
            "Calibration EEPROM Failure",
            "Overtemp",
            "Unknown"
        };

        /// <summary>
        /// Each member has one CLIActionControl in actionControls. Only FirmwareUpgrade has a side
        /// effect in Set(ActionControlTypes), where success switches the class into
        /// firmware-upgrade mode.
        /// </summary>
        public enum ActionControlTypes
        {
            MenuKey,
            LeftKey,
            RightKey,
            UpKey,
            DownKey,
            EnterKey,
            PrevKey,
            SystemReset,
            FirmwareUpgrade
        }

        /// <summary>
        /// As in every enum used with a CLIEnumControl here, the last member Invalid is never
        /// paired with a device number by any Initialize method; only the other members are
        /// registered.
        /// </summary>
        public enum AutoPowerOff
        {
            Off,
            On,
            Invalid
        }

        public enum AutoPowerOn
        {
            Off,
            On,
            Invalid
        }

        /// <summary>
        /// Used by two controls, colorSpace and currentColorSpace, both pairing REC601 with 0
        /// through Auto with 4.
        /// </summary>
        public enum ColorSpace
        {
            REC601,
            REC709,
            RGBPC,
            RGBVideo,
            Auto,
            Invalid
        }

        public enum ColorTemp
        {
            ColorTemp_3200K,
            ColorTemp_5500K,
            ColorTemp_6500K,
            ColorTemp_7500K,
            ColorTemp_Native,
            Invalid
        }

        /// <summary>
        /// Selects a firmware-upgrade target. The constructor gives each member a second command
        /// byte equal to its declaration position plus one, so Microcontroller gets 0x01 and FPGA4
        /// gets 0x05.
        /// </summary>
        public enum Devices
        {
            Microcontroller,
            FPGA1,
            FPGA2,
            FPGA3,
            FPGA4
        }

        public enum EdidType
        {
            Default,
            EDID_1080p,
            EDID_960x2160,
            EDID_1920x2160,
            EDID_4K_60,
            Invalid
        }

        /// <summary>
        /// Same order as ms_ErrorCodeStrings. The values 1 to 7 follow a bit pattern over the named
        /// supplies: supply 1 is 1, supply 2 is 2 and supply 3 is 4. So ACPowerSupplyFailure_1_3 is
        /// 1 + 4 = 5, and all three together is 7.
        /// </summary>
        public enum ErrorCode
        {
            None,
            ACPowerSupplyFailure_1,
            ACPowerSupplyFailure_2,
            ACPowerSupplyFailure_1_2,
            ACPowerSupplyFailure_3,
            ACPowerSupplyFailure_1_3,
            ACPowerSupplyFailure_2_3,
            ACPowerSupplyFailure_1_2_3,
            ACPowerStatusCableDisconnected,
            DCPowerSupplyFailure,
            FPGAInitializationFailure,
            CalibrationEEPROMFailure,
            Overtemp,
            Invalid
        }

        /// <summary>
        /// Strings read over the firmware-upgrade protocol instead of the CLI, through
        /// Get(FirmwareUpgradeStringType, out string).
        /// </summary>
        public enum FirmwareUpgradeStringType
        {
            Model
        }

        /// <summary>
        /// Paired with device numbers in declaration order, not in order of gamma value: Gamma_2_0
        /// is 0 and Gamma_1_8 is 1.
        /// </summary>
        public enum Gamma
        {
            Gamma_2_0,
            Gamma_1_8,
            Gamma_2_2,
            Gamma_2_35,
            Gamma_2_5,
            Invalid
        }

        public enum HDMI3D
        {
            Disabled,
            Enabled,
            Invalid
        }

        public enum InputMode
        {
            SingleInputScaled,
            SingleInputUnscaled,
            MultipleInputs,
            Invalid
        }

        /// <summary>
        /// InitializeInputSource pairs the members with 0 to 7 in declaration order, the four
        /// DisplayPort inputs first and then the four HDMI inputs, so HDMI1 is sent as 4.
        /// </summary>
        public enum InputSource
        {
            DisplayPort1,
            DisplayPort2,
            DisplayPort3,
            DisplayPort4,
            HDMI1,
            HDMI2,
            HDMI3,
            HDMI4,
            Invalid
        }

        /// <summary>
        /// Every member has one CLIIntControl in intControls, 18 in all. GetName, GetMin, GetMax
        /// and GetDefaultValue therefore work for any declared member.
        /// </summary>
        public enum IntControlType
        {
            Backlight,
            RedBlankScreenColor,
            GreenBlankScreenColor,
            BlueBlankScreenColor,
            AutoPowerOffTimer,
            TopFrameDelay,
            BottomFrameDelay,
            TempSensor,
            RedGain,
            GreenGain,
            BlueGain,
            RedOffset,
            GreenOffset,
            BlueOffset,
            Brightness,
            Contrast,
            Sharpness,
            NoiseReduction
        }

        public enum LocalDimming
        {
            Off,
            On,
            Invalid
        }

        public enum Memc
        {
            Off,
            Low,
            Medium,
            High,
            Invalid
        }

        /// <summary>
        /// MultipleInput1 to MultipleInput4 each offer Auto or one of the two inputs with the same
        /// number, paired 0, 1, 2. MultipleInput3, for example, allows only DisplayPort3 or HDMI3
        /// besides Auto.
        /// </summary>
        public enum MultipleInput1
        {
            Auto,
            DisplayPort1,
            HDMI1,
            Invalid
        }

        public enum MultipleInput2
        {
            Auto,
            DisplayPort2,
            HDMI2,
            Invalid
        }

        public enum MultipleInput3
        {
            Auto,
            DisplayPort3,
            HDMI3,
            Invalid
        }

        public enum MultipleInput4
        {
            Auto,
            DisplayPort4,
            HDMI4,
            Invalid
        }

        /// <summary>
        /// Eight preset slots; the save and recall controls pair slot N with device number N - 1,
        /// so RecallPreset1 is 0 and RecallPreset8 is 7. Presets have only Set overloads.
        /// </summary>
        public enum MultipleInputPresetRecall
        {
            RecallPreset1,
            RecallPreset2,
            RecallPreset3,
            RecallPreset4,
            RecallPreset5,
            RecallPreset6,
            RecallPreset7,
            RecallPreset8,
            Invalid
        }

        public enum MultipleInputPresetSave
        {
            SavePreset1,
            SavePreset2,
            SavePreset3,
            SavePreset4,
            SavePreset5,
            SavePreset6,
            SavePreset7,
            SavePreset8,
            Invalid
        }

        /// <summary>
        /// Declared On before Off, but InitializePower pairs Off with 0 and On with 1, so
        /// declaration order is not the device numbering.
        /// </summary>
        public enum Power
        {
            On,
            Off,
            Invalid
        }

        /// <summary>
        /// Read-only: only a Get overload exists, and its two members are paired with 0 and 1 in
        /// declaration order.
        /// </summary>
        public enum ProductFamily
        {
            UltraRes,
            Tuvalu,
            Invalid
        }

        public enum SplashScreen
        {
            Off,
            Landscape,
            Portrait,
            Invalid
        }

        public enum StandbyMode
        {
            LowPower,
            FastStartup,
            NetworkStandby,
            Invalid
        }

        /// <summary>
        /// Every member has one CLIStringControl in stringControls. TempSensor shares command code
        /// ITS with IntControlType.TempSensor, so the same reading is available both as text and as
        /// a number.
        /// </summary>
        public enum StringType
        {
            Model,
            InputSignal,
            SerialNumber,
            FirmwareVersion,
            BootVersion,
            FPGA1Version,
            FPGA2Version,
            FPGA3Version,
            FPGA4Version,
            TempSensor,
            ErrorLog1,
            ErrorLog2,
            PixelClock,
            IPAddress
        }

        /// <summary>
        /// Read-only through Get(out SystemState); InitializeSystemState pairs Off through Error
        /// with 0 to 4 in declaration order.
        /// </summary>
        public enum SystemState
        {
            Off,
            Initializing,
            On,
            PoweringDown,
            Error,
            Invalid
        }

        /// <summary>
        /// Selects which protocol may be used. While true, SendCommand returns false without
        /// sending and SendFirmwareUpgradeCommand may send; while false, the reverse holds. After
        /// construction only Initialize clears it, and it is raised by Initialize's probe or by a
        /// successful FirmwareUpgrade action.
        /// </summary>
        public bool IsFirmwareUpgradeModeActive { get; private set; }

        public Product4K()
            : base("4K", ProductType.Product4K)
        {
            // Scratch buffer for the two-byte commands given to the firmware-upgrade controls
            // below.
            byte[] bytes = new byte[2];

            // No stream or protocol exists until Initialize runs. Until then CLI sends fail,
            // because the null protocol throws inside SendCommand's try block and false is
            // returned.
            stream = null;
            protocol = null;
            fwuProtocol = null;

            // Start in CLI mode, so firmware-upgrade sends return false until Initialize's probe
            // or a FirmwareUpgrade action raises the flag.
            IsFirmwareUpgradeModeActive = false;

            // Enums
            InitializeSystemState();
            // Each Initialize method assigns one enum control field and registers its pairings.
            // The Get and Set overloads below rely on these fields being non-null.
            InitializeErrorCode();
            InitializePower();
            InitializeInputSource();
            InitializeInputMode();
            InitializeMultipleInput1();
            InitializeMultipleInput2();
            InitializeMultipleInput3();
            InitializeMultipleInput4();
            InitializeStandbyMode();
            InitializeColorSpace();
            InitializeLocalDimming();
            InitializeAutoPowerOff();
            InitializeAutoPowerOn();
            InitializeEdidType();
            InitializeColorTemp();
            InitializeSplashScreen();
            InitializeGamma();
            InitializeMemc();
            InitializeHDMI3D();
            InitializeProductFamily();
            InitializePresetSave();
            InitializePresetRecall();

            // Integers
            intControls = new Dictionary<IntControlType, CLIIntControl>();
            // Each entry passes a display name, the sender, a command code and three numbers. In
            // every entry the last number lies between the first two, for example Backlight 1, 15,
            // 15 and the colour gains and offsets 0, 200, 100. GetMin, GetMax and GetDefaultValue
            // expose the control's Min, Max and DefaultValue.
            intControls.Add(IntControlType.Backlight, new CLIIntControl("Backlight", SendCommand, "BKL", 1, 15, 15));
            intControls.Add(IntControlType.BlueBlankScreenColor, new CLIIntControl("Blue Blank Screen Color", SendCommand, "BSB", 0, 255, 0));
            intControls.Add(IntControlType.GreenBlankScreenColor, new CLIIntControl("Green Blank Screen Color", SendCommand, "BSG", 0, 255, 0));
            intControls.Add(IntControlType.RedBlankScreenColor, new CLIIntControl("Red Blank Screen Color", SendCommand, "BSR", 0, 255, 0));
            intControls.Add(IntControlType.AutoPowerOffTimer, new CLIIntControl("Auto Power Off Timer", SendCommand, "APT", 1, 60, 30));
            intControls.Add(IntControlType.TopFrameDelay, new CLIIntControl("Top Frame Delay", SendCommand, "FDT", 0, 2, 0));
            intControls.Add(IntControlType.BottomFrameDelay, new CLIIntControl("Bottom Frame Delay", SendCommand, "FDB", 0, 2, 0));
            intControls.Add(IntControlType.TempSensor, new CLIIntControl("Temp Sensor", SendCommand, "ITS", 0, 255, 0));
            intControls.Add(IntControlType.RedGain, new CLIIntControl("Red Gain", SendCommand, "DRG", 0, 200, 100));
            intControls.Add(IntControlType.GreenGain, new CLIIntControl("Green Gain", SendCommand, "DGG", 0, 200, 100));
            intControls.Add(IntControlType.BlueGain, new CLIIntControl("Blue Gain", SendCommand, "DBG", 0, 200, 100));
            intControls.Add(IntControlType.RedOffset, new CLIIntControl("Red Offset", SendCommand, "DRO", 0, 200, 100));
            intControls.Add(IntControlType.GreenOffset, new CLIIntControl("Green Offset", SendCommand, "DGO", 0, 200, 100));
            intControls.Add(IntControlType.BlueOffset, new CLIIntControl("Blue Offset", SendCommand, "DBO", 0, 200, 100));
            intControls.Add(IntControlType.Brightness, new CLIIntControl("Brightness", SendCommand, "BRT", 0, 100, 50));
            intControls.Add(IntControlType.Contrast, new CLIIntControl("Contrast", SendCommand, "CON", 0, 100, 50));
            intControls.Add(IntControlType.Sharpness, new CLIIntControl("Sharpness", SendCommand, "SHP", 0, 100, 50));
            intControls.Add(IntControlType.NoiseReduction, new CLIIntControl("Noise Reduction", SendCommand, "NFL", 0, 15, 0));

            // Strings
            stringControls = new Dictionary<StringType, CLIStringControl>();
            // String controls take only a name, the sender and a command code. They are read with
            // Get(StringType, out string), and no setter is exposed for them.
            stringControls.Add(StringType.InputSignal, new CLIStringControl("Input Signal", SendCommand, "ISF"));
            stringControls.Add(StringType.Model, new CLIStringControl("Model", SendCommand, "MDL"));
            stringControls.Add(StringType.SerialNumber, new CLIStringControl("Serial Number", SendCommand, "ISN"));
            stringControls.Add(StringType.FirmwareVersion, new CLIStringControl("Firmware Version", SendCommand, "IFV"));
            stringControls.Add(StringType.BootVersion, new CLIStringControl("Boot Version", SendCommand, "IBV"));
            stringControls.Add(StringType.FPGA1Version, new CLIStringControl("FPGA 1 Version", SendCommand, "IF1"));
            stringControls.Add(StringType.FPGA2Version, new CLIStringControl("FPGA 2 Version", SendCommand, "IF2"));
            stringControls.Add(StringType.FPGA3Version, new CLIStringControl("FPGA 3 Version", SendCommand, "IF3"));
            stringControls.Add(StringType.FPGA4Version, new CLIStringControl("FPGA 4 Version", SendCommand, "IF4"));
            stringControls.Add(StringType.TempSensor, new CLIStringControl("Temp Sensor", SendCommand, "ITS"));
            stringControls.Add(StringType.ErrorLog1, new CLIStringControl("Error Log 1", SendCommand, "EL1"));
            stringControls.Add(StringType.ErrorLog2, new CLIStringControl("Error Log 2", SendCommand, "EL2"));
            stringControls.Add(StringType.PixelClock, new CLIStringControl("Pixel Clock", SendCommand, "IPC"));
            stringControls.Add(StringType.IPAddress, new CLIStringControl("IP Address", SendCommand, "IPA"));

            // Firmware Upgrade Strings
            firmwareUpgradeStringControls = new Dictionary<FirmwareUpgradeStringType, FirmwareUpgradeStringControl>();
            // These two bytes are the firmware-upgrade command for the Model string. Initialize
            // sends the same pair as its mode probe.
            bytes[0] = 0xAF;
            bytes[1] = 0x05;
            firmwareUpgradeStringControls.Add(FirmwareUpgradeStringType.Model, new FirmwareUpgradeStringControl("Model", SendFirmwareUpgradeCommand, bytes)); 
            
            // Actions
            actionControls = new Dictionary<ActionControlTypes, CLIActionControl>();
            // Action controls carry a complete command including its value, such as KEY=3, since
            // an action takes no argument from the caller. The PrevKey entry is labelled Exit.
            actionControls.Add(ActionControlTypes.MenuKey, new CLIActionControl("Menu", SendCommand, "KEY=3"));
            actionControls.Add(ActionControlTypes.LeftKey, new CLIActionControl("Left", SendCommand, "KEY=7"));
            actionControls.Add(ActionControlTypes.RightKey, new CLIActionControl("Right", SendCommand, "KEY=8"));
            actionControls.Add(ActionControlTypes.UpKey, new CLIActionControl("Up", SendCommand, "KEY=5"));
            actionControls.Add(ActionControlTypes.DownKey, new CLIActionControl("Down", SendCommand, "KEY=6"));
            actionControls.Add(ActionControlTypes.EnterKey, new CLIActionControl("Enter", SendCommand, "KEY=4"));
            actionControls.Add(ActionControlTypes.PrevKey, new CLIActionControl("Exit", SendCommand, "KEY=52"));
            actionControls.Add(ActionControlTypes.SystemReset, new CLIActionControl("System Reset", SendCommand, "SYS=1"));
            // On success, Set(ActionControlTypes) raises IsFirmwareUpgradeModeActive. After that
            // every CLI command is refused, this one included.
            actionControls.Add(ActionControlTypes.FirmwareUpgrade, new CLIActionControl("Firmware Upgrade", SendCommand, "FWU=1"));
            
            // Firmware Upgrade Action Controls
            firmwareUpgradeActionControls = new Dictionary<Devices, FirmwareUpgradeActionControl>();
            // Each device's upgrade command is the character 'Z' followed by its device byte.
            // Set(Devices) sends it with a 120 second read timeout.
            bytes[0] = (byte)'Z';
            bytes[1] = 0x01;
            firmwareUpgradeActionControls.Add(Devices.Microcontroller, new FirmwareUpgradeActionControl("Micro Upgrade", SendFirmwareUpgradeCommand, bytes));
            bytes[0] = (byte)'Z';
            bytes[1] = 0x02;
            firmwareUpgradeActionControls.Add(Devices.FPGA1, new FirmwareUpgradeActionControl("FPGA #1 Upgrade", SendFirmwareUpgradeCommand, bytes));
            bytes[0] = (byte)'Z';
            bytes[1] = 0x03;
            firmwareUpgradeActionControls.Add(Devices.FPGA2, new FirmwareUpgradeActionControl("FPGA #2 Upgrade", SendFirmwareUpgradeCommand, bytes));
            bytes[0] = (byte)'Z';
            bytes[1] = 0x04;
            firmwareUpgradeActionControls.Add(Devices.FPGA3, new FirmwareUpgradeActionControl("FPGA #3 Upgrade", SendFirmwareUpgradeCommand, bytes));
            bytes[0] = (byte)'Z';
            bytes[1] = 0x05;
            firmwareUpgradeActionControls.Add(Devices.FPGA4, new FirmwareUpgradeActionControl("FPGA #4 Upgrade", SendFirmwareUpgradeCommand, bytes));
        }

        /// <summary>
        /// Binds the instance to a stream and must come before any device traffic. Both protocols
        /// share the stream but keep separate read timeouts, and the firmware one is changed
        /// temporarily by Set(Devices). It then decides the mode by probing, and calling it again
        /// replaces both protocol objects and repeats the probe.
        /// </summary>
        public void Initialize(Stream stream, int cliReadTimeoutInMs, int fwuReadTimeoutInMs)
        {
            this.stream = stream;
            protocol = new CLIProtocol(this.stream, cliReadTimeoutInMs);
            fwuProtocol = new FirmwareUpgradeProtocol(this.stream, fwuReadTimeoutInMs);

            // SendFirmwareUpgradeCommand refuses to send while the flag is false. The flag must
            // therefore be raised before the probe, or the probe would always report failure.
            IsFirmwareUpgradeModeActive = true; // First attempt to tell if projector is in firmware mode. 

            byte[] bytes = new byte[2];
            bytes[0] = 0xAF;
            bytes[1] = 0x05;

            if (SendFirmwareUpgradeData(bytes) == true) // If command succeeds, projecotr is in upgrade mode
            {
                IsFirmwareUpgradeModeActive = true;
                return;
            }

            IsFirmwareUpgradeModeActive = false; // Command didn't succeed, not in upgrade mode
        }

        /// <summary>
        /// Sender handed to every CLI control. It returns false with a null response when in
        /// firmware-upgrade mode, when the command is null or empty, or when the protocol throws,
        /// including the null protocol before Initialize. Otherwise the result is true only if the
        /// protocol reports Protocol.ErrorCode.Passed.
        /// </summary>
        private bool SendCommand(string command, out string response)
        {
            if (IsFirmwareUpgradeModeActive == false && string.IsNullOrEmpty(command) == false)
            {
                try
                {
                    // The response keeps whatever SendCommandString wrote to it even when the
                    // result is not Passed. Only the refused and exception paths force it to null.
                    return protocol.SendCommandString(command, out response) == Protocol.ErrorCode.Passed;
                }
                catch { }
            }

            response = null;
            return false;
        }

        /// <summary>
        /// Sender for the firmware-upgrade controls and for SendFirmwareUpgradeData. It sends only
        /// while IsFirmwareUpgradeModeActive is true, and an exception from the protocol becomes a
        /// false result with a null response.
        /// </summary>
        private bool SendFirmwareUpgradeCommand(byte[] command, out byte[] response)
        {
            if (IsFirmwareUpgradeModeActive == true)
            {
                try
                {
                    // As in SendCommand, a response written before a non-Passed result is kept;
                    // only the refused and exception paths return null.
                    return fwuProtocol.SendCommandBytes(command, out response) == Protocol.ErrorCode.Passed;
                }
                catch { }
            }

            response = null;
            return false;
        }

        private void InitializeSystemState()
        {
            systemState = new CLIEnumControl<SystemState>("System State", SendCommand, "STA");
            systemState.AddValue(SystemState.Off, 0);
            systemState.AddValue(SystemState.Initializing, 1);
            systemState.AddValue(SystemState.On, 2);
            systemState.AddValue(SystemState.PoweringDown, 3);
            systemState.AddValue(SystemState.Error, 4);
        }

        public bool Get(out SystemState systemState)
        {
            return this.systemState.Get(out systemState);
        }

        /// <summary>
        /// Pairs each member with its ordinal, 0 to 12, so a member's device number equals its
        /// index in ms_ErrorCodeStrings; for example DCPowerSupplyFailure is 9, matching "DC Power
        /// Supply Failure".
        /// </summary>
        private void InitializeErrorCode()
        {
            errorCode = new CLIEnumControl<ErrorCode>("Error Code", SendCommand, "ERR");
            errorCode.AddValue(ErrorCode.None, 0);
            errorCode.AddValue(ErrorCode.ACPowerSupplyFailure_1, 1);
            errorCode.AddValue(ErrorCode.ACPowerSupplyFailure_2, 2);
            errorCode.AddValue(ErrorCode.ACPowerSupplyFailure_1_2, 3);
            errorCode.AddValue(ErrorCode.ACPowerSupplyFailure_3, 4);
            errorCode.AddValue(ErrorCode.ACPowerSupplyFailure_1_3, 5);
            errorCode.AddValue(ErrorCode.ACPowerSupplyFailure_2_3, 6);
            errorCode.AddValue(ErrorCode.ACPowerSupplyFailure_1_2_3, 7);
            errorCode.AddValue(ErrorCode.ACPowerStatusCableDisconnected, 8);
            errorCode.AddValue(ErrorCode.DCPowerSupplyFailure, 9);
            errorCode.AddValue(ErrorCode.FPGAInitializationFailure, 10);
            errorCode.AddValue(ErrorCode.CalibrationEEPROMFailure, 11);
            errorCode.AddValue(ErrorCode.Overtemp, 12);
        }

        public bool Get(out ErrorCode errorCode)
        {
            return this.errorCode.Get(out errorCode);
        }

        private void InitializePower()
        {
            power = new CLIEnumControl<Power>("Power", SendCommand, "PWR");
            power.AddValue(Power.Off, 0);
            power.AddValue(Power.On, 1);
        }

        public bool Set(Power power)
        {
            return this.power.Set(power);
        }

        public bool Get(out Power power)
        {
            return this.power.Get(out power);
        }

        private void InitializeInputSource()
        {
            inputSource = new CLIEnumControl<InputSource>("Input Source", SendCommand, "INS");
            inputSource.AddValue(InputSource.DisplayPort1, 0);
            inputSource.AddValue(InputSource.DisplayPort2, 1);
            inputSource.AddValue(InputSource.DisplayPort3, 2);
            inputSource.AddValue(InputSource.DisplayPort4, 3);
            inputSource.AddValue(InputSource.HDMI1, 4);
            inputSource.AddValue(InputSource.HDMI2, 5);
            inputSource.AddValue(InputSource.HDMI3, 6);
            inputSource.AddValue(InputSource.HDMI4, 7);
        }

        public bool Set(InputSource inputSource)
        {
            return this.inputSource.Set(inputSource);
        }

        public bool Get(out InputSource inputSource)
        {
            return this.inputSource.Get(out inputSource);
        }

        /// <summary>
        /// Pairs the three modes with 0 to 2 in declaration order under command code INM.
        /// </summary>
        private void InitializeInputMode()
        {
            inputMode = new CLIEnumControl<InputMode>("Input Mode", SendCommand, "INM");
            inputMode.AddValue(InputMode.SingleInputScaled, 0);
            inputMode.AddValue(InputMode.SingleInputUnscaled, 1);
            inputMode.AddValue(InputMode.MultipleInputs, 2);
        }

        public bool Set(InputMode inputMode)
        {
            return this.inputMode.Set(inputMode);
        }

        public bool Get(out InputMode inputMode)
        {
            return this.inputMode.Get(out inputMode);
        }

        /// <summary>
        /// The four MultipleInput initializers share one pattern with command codes MI1 to MI4;
        /// only the enum type and the code differ.
        /// </summary>
        private void InitializeMultipleInput1()
        {
            multipleInput1 = new CLIEnumControl<MultipleInput1>("Multiple Input 1", SendCommand, "MI1");
            multipleInput1.AddValue(MultipleInput1.Auto, 0);
            multipleInput1.AddValue(MultipleInput1.DisplayPort1, 1);
            multipleInput1.AddValue(MultipleInput1.HDMI1, 2);
        }

        public bool Set(MultipleInput1 multipleInput1)
        {
            return this.multipleInput1.Set(multipleInput1);
        }

        public bool Get(out MultipleInput1 multipleInput1)
        {
            return this.multipleInput1.Get(out multipleInput1);
        }

        private void InitializeMultipleInput2()
        {
            multipleInput2 = new CLIEnumControl<MultipleInput2>("Multiple Input 2", SendCommand, "MI2");
            multipleInput2.AddValue(MultipleInput2.Auto, 0);
            multipleInput2.AddValue(MultipleInput2.DisplayPort2, 1);
            multipleInput2.AddValue(MultipleInput2.HDMI2, 2);
        }

        public bool Set(MultipleInput2 multipleInput2)
        {
            return this.multipleInput2.Set(multipleInput2);
        }

        public bool Get(out MultipleInput2 multipleInput2)
        {
            return this.multipleInput2.Get(out multipleInput2);
        }

        private void InitializeMultipleInput3()
        {
            multipleInput3 = new CLIEnumControl<MultipleInput3>("Multiple Input 3", SendCommand, "MI3");
            multipleInput3.AddValue(MultipleInput3.Auto, 0);
            multipleInput3.AddValue(MultipleInput3.DisplayPort3, 1);
            multipleInput3.AddValue(MultipleInput3.HDMI3, 2);
        }

        public bool Set(MultipleInput3 multipleInput3)
        {
            return this.multipleInput3.Set(multipleInput3);
        }

        public bool Get(out MultipleInput3 multipleInput3)
        {
            return this.multipleInput3.Get(out multipleInput3);
        }

        private void InitializeMultipleInput4()
        {
            multipleInput4 = new CLIEnumControl<MultipleInput4>("Multiple Input 4", SendCommand, "MI4");
            multipleInput4.AddValue(MultipleInput4.Auto, 0);
            multipleInput4.AddValue(MultipleInput4.DisplayPort4, 1);
            multipleInput4.AddValue(MultipleInput4.HDMI4, 2);
        }

        public bool Set(MultipleInput4 multipleInput4)
        {
            return this.multipleInput4.Set(multipleInput4);
        }

        public bool Get(out MultipleInput4 multipleInput4)
        {
            return this.multipleInput4.Get(out multipleInput4);
        }

        /// <summary>
        /// Pairs LowPower, FastStartup and NetworkStandby with 0, 1 and 2 under code STB.
        /// </summary>
        private void InitializeStandbyMode()
        {
            standbyMode = new CLIEnumControl<StandbyMode>("Standby Mode", SendCommand, "STB");
            standbyMode.AddValue(StandbyMode.LowPower, 0);
            standbyMode.AddValue(StandbyMode.FastStartup, 1);
            standbyMode.AddValue(StandbyMode.NetworkStandby, 2);
        }

        public bool Set(StandbyMode standbyMode)
        {
            return this.standbyMode.Set(standbyMode);
        }

        public bool Get(out StandbyMode standbyMode)
        {
            return this.standbyMode.Get(out standbyMode);
        }

        /// <summary>
        /// Builds both color space controls with identical pairings, so a number read by GetCurrent
        /// through ICC maps to the same member that Get through CLS would give.
        /// </summary>
        private void InitializeColorSpace()
        {
            colorSpace = new CLIEnumControl<ColorSpace>("Color Space", SendCommand, "CLS");
            colorSpace.AddValue(ColorSpace.REC601, 0);
            colorSpace.AddValue(ColorSpace.REC709, 1);
            colorSpace.AddValue(ColorSpace.RGBPC, 2);
            colorSpace.AddValue(ColorSpace.RGBVideo, 3);
            colorSpace.AddValue(ColorSpace.Auto, 4);

            currentColorSpace = new CLIEnumControl<ColorSpace>("Information Current Color Space", SendCommand, "ICC");
            currentColorSpace.AddValue(ColorSpace.REC601, 0);
            currentColorSpace.AddValue(ColorSpace.REC709, 1);
            currentColorSpace.AddValue(ColorSpace.RGBPC, 2);
            currentColorSpace.AddValue(ColorSpace.RGBVideo, 3);
            currentColorSpace.AddValue(ColorSpace.Auto, 4);
        }

        public bool Set(ColorSpace colorSpace)
        {
            return this.colorSpace.Set(colorSpace);
        }

        public bool Get(out ColorSpace colorSpace)
        {
            return this.colorSpace.Get(out colorSpace);
        }

        /// <summary>
        /// Reads code ICC rather than CLS; there is no Set counterpart for the current value.
        /// </summary>
        public bool GetCurrent(out ColorSpace colorSpace)
        {
            return currentColorSpace.Get(out colorSpace);
        }

        private void InitializeLocalDimming()
        {
            localDimming = new CLIEnumControl<LocalDimming>("Local Dimming", SendCommand, "LDM");
            localDimming.AddValue(LocalDimming.Off, 0);
            localDimming.AddValue(LocalDimming.On, 1);
        }

        public bool Set(LocalDimming localDimming)
        {
            return this.localDimming.Set(localDimming);
        }

        public bool Get(out LocalDimming localDimming)
        {
            return this.localDimming.Get(out localDimming);
        }

        /// <summary>
        /// This on/off switch uses code APE and is separate from the integer control
        /// AutoPowerOffTimer, which uses code APT.
        /// </summary>
        private void InitializeAutoPowerOff()
        {
            autoPowerOff = new CLIEnumControl<AutoPowerOff>("Auto Power Off", SendCommand, "APE");
            autoPowerOff.AddValue(AutoPowerOff.Off, 0);
            autoPowerOff.AddValue(AutoPowerOff.On, 1);
        }

        public bool Set(AutoPowerOff autoPowerOff)
        {
            return this.autoPowerOff.Set(autoPowerOff);
        }

        public bool Get(out AutoPowerOff autoPowerOff)
        {
            return this.autoPowerOff.Get(out autoPowerOff);
        }

        private void InitializeAutoPowerOn()
        {
            autoPowerOn = new CLIEnumControl<AutoPowerOn>("Auto Power On", SendCommand, "APO");
            autoPowerOn.AddValue(AutoPowerOn.Off, 0);
            autoPowerOn.AddValue(AutoPowerOn.On, 1);
        }

        public bool Set(AutoPowerOn autoPowerOn)
        {
            return this.autoPowerOn.Set(autoPowerOn);
        }

        public bool Get(out AutoPowerOn autoPowerOn)
        {
            return this.autoPowerOn.Get(out autoPowerOn);
        }

        /// <summary>
        /// Pairs Default with 0 and the four fixed EDID choices with 1 to 4 in declaration order.
        /// </summary>
        private void InitializeEdidType()
        {
            edidType = new CLIEnumControl<EdidType>("EDID Type", SendCommand, "EDT");
            edidType.AddValue(EdidType.Default, 0);
            edidType.AddValue(EdidType.EDID_1080p, 1);
            edidType.AddValue(EdidType.EDID_960x2160, 2);
            edidType.AddValue(EdidType.EDID_1920x2160, 3);
            edidType.AddValue(EdidType.EDID_4K_60, 4);
        }

        public bool Set(EdidType edidType)
        {
            return this.edidType.Set(edidType);
        }

        public bool Get(out EdidType edidType)
        {
            return this.edidType.Get(out edidType);
        }

        /// <summary>
        /// ColorTemp_Native is 4, after the four fixed temperatures at 0 to 3.
        /// </summary>
        private void InitializeColorTemp()
        {
            colorTemp = new CLIEnumControl<ColorTemp>("Color Temp", SendCommand, "CTS");
            colorTemp.AddValue(ColorTemp.ColorTemp_3200K, 0);
            colorTemp.AddValue(ColorTemp.ColorTemp_5500K, 1);
            colorTemp.AddValue(ColorTemp.ColorTemp_6500K, 2);
            colorTemp.AddValue(ColorTemp.ColorTemp_7500K, 3);
            colorTemp.AddValue(ColorTemp.ColorTemp_Native, 4);
        }

        public bool Set(ColorTemp colorTemp)
        {
            return this.colorTemp.Set(colorTemp);
        }

        public bool Get(out ColorTemp colorTemp)
        {
            return this.colorTemp.Get(out colorTemp);
        }

        private void InitializeSplashScreen()
        {
            splashScreen = new CLIEnumControl<SplashScreen>("Splash Screen", SendCommand, "SPE");
            splashScreen.AddValue(SplashScreen.Off, 0);
            splashScreen.AddValue(SplashScreen.Landscape, 1);
            splashScreen.AddValue(SplashScreen.Portrait, 2);
        }

        public bool Set(SplashScreen splashScreen)
        {
            return this.splashScreen.Set(splashScreen);
        }

        public bool Get(out SplashScreen splashScreen)
        {
            return this.splashScreen.Get(out splashScreen);
        }

        private void InitializeGamma()
        {
            gamma = new CLIEnumControl<Gamma>("Gamma", SendCommand, "GMS");
            gamma.AddValue(Gamma.Gamma_2_0, 0);
            gamma.AddValue(Gamma.Gamma_1_8, 1);
            gamma.AddValue(Gamma.Gamma_2_2, 2);
            gamma.AddValue(Gamma.Gamma_2_35, 3);
            gamma.AddValue(Gamma.Gamma_2_5, 4);
        }

        public bool Set(Gamma gamma)
        {
            return this.gamma.Set(gamma);
        }

        public bool Get(out Gamma gamma)
        {
            return this.gamma.Get(out gamma);
        }

        /// <summary>
        /// Pairs Off, Low, Medium and High with 0 to 3 under code MMC.
        /// </summary>
        private void InitializeMemc()
        {
            memc = new CLIEnumControl<Memc>("MEMC", SendCommand, "MMC");
            memc.AddValue(Memc.Off, 0);
            memc.AddValue(Memc.Low, 1);
            memc.AddValue(Memc.Medium, 2);
            memc.AddValue(Memc.High, 3);
        }

        public bool Set(Memc memc)
        {
            return this.memc.Set(memc);
        }

        public bool Get(out Memc memc)
        {
            return this.memc.Get(out memc);
        }

        /// <summary>
        /// Pairs Disabled with 0 and Enabled with 1 under code H3D.
        /// </summary>
        private void InitializeHDMI3D()
        {
            hdmi3d = new CLIEnumControl<HDMI3D>("HDMI 3D", SendCommand, "H3D");
            hdmi3d.AddValue(HDMI3D.Disabled, 0);
            hdmi3d.AddValue(HDMI3D.Enabled, 1);
        }

        public bool Set(HDMI3D hdmi3d)
        {
            return this.hdmi3d.Set(hdmi3d);
        }

        public bool Get(out HDMI3D hdmi3d)
        {
            return this.hdmi3d.Get(out hdmi3d);
        }

        /// <summary>
        /// Read-only setting with code PFM, its two members paired with 0 and 1 in declaration
        /// order.
        /// </summary>
        private void InitializeProductFamily()
        {
            productFamily = new CLIEnumControl<ProductFamily>("Product Family", SendCommand, "PFM");
            productFamily.AddValue(ProductFamily.UltraRes, 0);
            productFamily.AddValue(ProductFamily.Tuvalu, 1);
        }

        public bool Get(out ProductFamily productFamily)
        {
            return this.productFamily.Get(out productFamily);
        }

        /// <summary>
        /// Save uses code PSS and recall uses PSA, each pairing its eight slots with 0 to 7.
        /// </summary>
        private void InitializePresetSave()
        {
            presetSave = new CLIEnumControl<MultipleInputPresetSave>("Preset Save", SendCommand, "PSS");
            presetSave.AddValue(MultipleInputPresetSave.SavePreset1, 0);
            presetSave.AddValue(MultipleInputPresetSave.SavePreset2, 1);
            presetSave.AddValue(MultipleInputPresetSave.SavePreset3, 2);
            presetSave.AddValue(MultipleInputPresetSave.SavePreset4, 3);
            presetSave.AddValue(MultipleInputPresetSave.SavePreset5, 4);
            presetSave.AddValue(MultipleInputPresetSave.SavePreset6, 5);
            presetSave.AddValue(MultipleInputPresetSave.SavePreset7, 6);
            presetSave.AddValue(MultipleInputPresetSave.SavePreset8, 7);
        }

        public bool Set(MultipleInputPresetSave presetSave)
        {
            return this.presetSave.Set(presetSave);
        }

        private void InitializePresetRecall()
        {
            presetRecall = new CLIEnumControl<MultipleInputPresetRecall>("Preset Recall", SendCommand, "PSA");
            presetRecall.AddValue(MultipleInputPresetRecall.RecallPreset1, 0);
            presetRecall.AddValue(MultipleInputPresetRecall.RecallPreset2, 1);
            presetRecall.AddValue(MultipleInputPresetRecall.RecallPreset3, 2);
            presetRecall.AddValue(MultipleInputPresetRecall.RecallPreset4, 3);
            presetRecall.AddValue(MultipleInputPresetRecall.RecallPreset5, 4);
            presetRecall.AddValue(MultipleInputPresetRecall.RecallPreset6, 5);
            presetRecall.AddValue(MultipleInputPresetRecall.RecallPreset7, 6);
            presetRecall.AddValue(MultipleInputPresetRecall.RecallPreset8, 7);
        }

        public bool Set(MultipleInputPresetRecall presetRecall)
        {
            return this.presetRecall.Set(presetRecall);
        }

        /// <summary>
        /// Looks up the control for the type and returns its result; any declared StringType works,
        /// since each has an entry.
        /// </summary>
        public bool Get(StringType type, out string s)
        {
            return stringControls[type].Get(out s);
        }

        /// <summary>
        /// This control's sender is SendFirmwareUpgradeCommand, which sends nothing unless
        /// IsFirmwareUpgradeModeActive is true.
        /// </summary>
        public bool Get(FirmwareUpgradeStringType type, out string s)
        {
            return firmwareUpgradeStringControls[type].Get(out s);
        }

        /// <summary>
        /// This method does no range check against GetMin or GetMax; the value goes to the control
        /// as given.
        /// </summary>
        public bool Set(IntControlType intControl, int value)
        {
            return intControls[intControl].Set(value);
        }

        public bool Get(IntControlType intControl, out int value)
        {
            return intControls[intControl].Get(out value);
        }

        /// <summary>
        /// GetName, GetMin, GetMax and GetDefaultValue read properties of the registered control
        /// for the given type.
        /// </summary>
        public string GetName(IntControlType intControl)
        {
            return intControls[intControl].Name;
        }

        public int GetMin(IntControlType intControl)
        {
            return intControls[intControl].Min;
        }

        public int GetMax(IntControlType intControl)
        {
            return intControls[intControl].Max;
        }

        public int GetDefaultValue(IntControlType intControl)
        {
            return intControls[intControl].DefaultValue;
        }

        /// <summary>
        /// Runs the action and switches to firmware-upgrade mode only for FirmwareUpgrade and only
        /// on success. From then on SendCommand refuses every CLI command, including further
        /// actions, until Initialize runs again and its probe fails.
        /// </summary>
        public bool Set(ActionControlTypes actionControl)
        {
            bool result = actionControls[actionControl].Set();

            if ((result == true) && (actionControl == ActionControlTypes.FirmwareUpgrade))
            {
                IsFirmwareUpgradeModeActive = true;
            }
            return result;
        }

        /// <summary>
        /// Starts the upgrade of one device. Initialize must have run, since fwuProtocol is read
        /// before anything is sent and is null until then. The read timeout is set to 120000 ms for
        /// this single command and then put back; a 2000 ms timeout given to Initialize returns to
        /// 2000 ms afterwards.
        /// </summary>
        public bool Set(Devices device)
        {
            bool ret;
            // Save the caller's timeout so the long wait applies to this command only.
            int timeout = fwuProtocol.ReadTimeoutInMs;
            fwuProtocol.ReadTimeoutInMs = 120000; // 120 seconds
            ret = firmwareUpgradeActionControls[device].Set();
            fwuProtocol.ReadTimeoutInMs = timeout;
            return ret;
        }

        /// <summary>
        /// Sends raw bytes over the firmware-upgrade protocol and discards the response. It returns
        /// true only when SendFirmwareUpgradeCommand succeeds, so it returns false in CLI mode
        /// without sending. Initialize uses it as the mode probe.
        /// </summary>
        public bool SendFirmwareUpgradeData(byte[] Data)
        {
            byte[] response;
            return SendFirmwareUpgradeCommand(Data, out response);
        }

        /// <summary>
        /// Sends a fixed six-byte record beginning with ':' and ignores the result; it leaves
        /// IsFirmwareUpgradeModeActive unchanged.
        /// </summary>
        public void EndCurrentUpgrade()
        {
            SendFirmwareUpgradeData(new byte[] { (byte)':', 0x00, 0x00, 0x00, 0x01, 0xff });
        }
    }
}
