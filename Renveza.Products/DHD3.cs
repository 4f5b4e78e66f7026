using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Text;

using Renveza.Protocols;
using Renveza.Streams;

namespace Renveza.Products
{
	/// <summary>
	/// Controls DHD3 devices. 
	/// </summary>
	public class DHD3 : Product
	{
		#region EXTERNAL TYPES
		/// <summary>
		/// Possible display types that might be received.
		/// </summary>
		/// <remarks>
		/// Changing variants or changing variant order will
		/// alter behaviors. 
		/// </remarks>
		public enum Display
		{
			/// <summary>
			/// A universal DHD
			/// </summary>
			Any = 0,

			/// <summary>
			/// DHD does autodetect
			/// </summary>
			Auto,

			/// <summary>
			/// VX-44d plasma display
			/// </summary>
			VX44d,

			/// <summary>
			/// VX-55d plasma display
			/// </summary>
			VX55d,

			/// <summary>
			/// SC1 LCD displays
			/// </summary>
			SC1,

			/// <summary>
			/// VX-8d plasma display
			/// </summary>
			VX8d,

			/// <summary>
			/// VX-3000d plasma display
			/// </summary>
			VX3000d,

			/// <summary>
			/// XP-50DHD 
			/// </summary>
			XP50DHD,

			/// <summary>
			/// XP-65DHD
			/// </summary>
			XP65DHD,

			/// <summary>
			/// XP-103DHD
			/// </summary>
			XP103DHD,

			/// <summary>
			/// CX-70DHD
			/// </summary>
			CX70DHD,

			/// <summary>
			/// VX-2000/6000
			/// </summary>
			VX2000_6000,

			/// <summary>
			/// VW-100DHD
			/// </summary>
			VW100HD,

			/// <summary>
			/// CW-95HD
			/// </summary>
			CW95HD,

			/// <summary>
			/// Returned when the read value is not recognized.
			/// If returned during initialization, the DHD is
			/// might not be operating. 
			/// </summary>
			Invalid
		}

		/// <summary>
		/// Possible control states to be received.
		/// </summary>
		/// <remarks>
		/// Do not change variants or change variant order. 
		/// </remarks>
		public enum SystemState
		{
			Off = 0,
			Initializing,
			On,
			PoweringDown,
			Error,
			Invalid
		}

		public enum Power
		{
			On = 0,
			Off,
			Invalid
		}

		public enum InputSource
		{
			Composite = 0,
			SVideo1,
			SVideo2,
			Component,
			HD1,
			HD2,
			SCART,
			HDMI1,
			HDMI2,
			Invalid
		}

		public enum AspectRatio
		{
			SixteenByNine = 0,
			FourByThree,
			Letterbox,
			VirtualWide,
			Cinema,
			VirtualCinema,
			Native,
			Invalid
		}

		public enum MemoryPreset
		{
			ISFNight = 0,
			ISFDay,
			Custom1,
			Custom2,
			Invalid
		}

		public enum IntControlType
		{
			Brightness = 0,
			Contrast,
			Color,
			Tint,
			Sharpness,
			NoiseFilter,
			LeftRight,
			UpDown,
			Width,
			Height,
			Overscan,
			Phase,
			Tracking,
			OutputLeftRight,
			OutputUpDown,
			OutputWidth,
			OutputHeight
		}

		public enum StringType
		{
			Model = 0,
			InputSignal,
			OutputResolution,
			SerialNumber,
			SoftwareVersions
		}

		public enum ActionControlTypes
		{
			MenuKey = 0,
			LeftKey,
			RightKey,
			UpKey,
			DownKey,
			EnterKey,
			ExitKey,
			EnableTrigger1,
			EnableTrigger2,
			EnableTrigger3
		}

		public enum OverscanMode
		{
			Zoom = 0,
			Crop,
			Invalid
		}

		#endregion


		#region FIELDS

		private EnumControl<Power> power;
		private EnumControl<InputSource> inputSource;
		private EnumControl<AspectRatio> aspectRatio;
		private EnumControl<MemoryPreset> memoryPreset;
		private EnumControl<Display> display;
		private EnumControl<OverscanMode> overscanMode;
		private EnumControl<SystemState> systemState;

		private Dictionary<IntControlType, IntControl> intControls;
		private Dictionary<StringType, StringControl> stringControls;
		private Dictionary<ActionControlTypes, ActionControl> actionControls;

		private RenvezaCommandProtocol protocol;
		private Stream stream;

		#endregion


		#region CONSTRUCTION

		public DHD3()
			: base("DHD3", ProductType.DHD3)
		{
			// we are not yet ready to send commands
			stream = null;
			// Every control below holds SendCommand as a delegate, which reads protocol at each
			// call. The controls can therefore be built here before Initialize, and they use
			// whatever protocol the latest Initialize set.
			protocol = null;

			// initialize our strongly typed controls
			InitializeSystemState();
			InitializePower();
			InitializeInputSource();
			InitializeAspectRatio();
			InitializeMemoryPreset();
			InitializeDisplay();
			InitializeOverscanMode();

			// initialize our weaker typed controls
			intControls = new Dictionary<IntControlType, IntControl>();
			// Each IntControl gets its set keyword, its query form, then three integers: minimum,
			// maximum and default. Every default is 0 and lies inside its range. Dictionary.Add
			// throws on a repeated key, so each enum value may be registered only once.
			intControls.Add(IntControlType.Brightness, new IntControl("Brightness", SendCommand, 
				"BRIGHTNESS", "BRIGHTNESS?", -50, 50, 0));
			intControls.Add(IntControlType.Contrast, new IntControl("Contrast", SendCommand, 
				"CONTRAST", "CONTRAST?", -50, 50, 0));
			intControls.Add(IntControlType.Color, new IntControl("Color", SendCommand, 
				"COLOR", "COLOR?", -50, 50, 0));
			intControls.Add(IntControlType.Tint, new IntControl("Tint", SendCommand, 
				"TINT", "TINT?", -50, 50, 0));
			intControls.Add(IntControlType.Sharpness, new IntControl("Sharpness", SendCommand, 
				"SHARPNESS", "SHARPNESS?", -50, 50, 0));
			intControls.Add(IntControlType.NoiseFilter, new IntControl("Noise Filter", SendCommand, 
				"FILTER", "FILTER?", 0, 10, 0));

			intControls.Add(IntControlType.LeftRight, new IntControl("Left/Right", SendCommand, 
				"IHPOS", "IHPOS?", -50, 50, 0));
			intControls.Add(IntControlType.UpDown, new IntControl("Up/Down", SendCommand, 
				"IVPOS", "IVPOS?", -50, 50, 0));
			intControls.Add(IntControlType.Width, new IntControl("Width", SendCommand, 
				"IWIDTH", "IWIDTH?", 0, 50, 0));
			intControls.Add(IntControlType.Height, new IntControl("Height", SendCommand, 
				"IHEIGHT", "IHEIGHT?", 0, 20, 0));
			intControls.Add(IntControlType.Overscan, new IntControl("Overscan", SendCommand, 
				"OVERSCAN", "OVERSCAN?", 0, 20, 0));
			intControls.Add(IntControlType.Tracking, new IntControl("Tracking", SendCommand, 
				"TRACKING", "TRACKING?", -50, 50, 0));
			// Phase spans 0 to 31, which is 32 positions, and never goes negative, unlike most
			// controls here.
			intControls.Add(IntControlType.Phase, new IntControl("Phase", SendCommand, 
				"PHASE", "PHASE?", 0, 31, 0));

			// The output position and size controls reuse the input labels, so GetName returns the
			// same text for OutputWidth and Width.
			intControls.Add(IntControlType.OutputLeftRight, new IntControl("Left/Right", SendCommand,
				"OHPOS", "OHPOS?", -50, 50, 0));
			intControls.Add(IntControlType.OutputUpDown, new IntControl("Up/Down", SendCommand, 
				"OVPOS", "OVPOS?", -50, 50, 0));
			// Output width and height run from -50 to 0, so their default of 0 is also their
			// maximum.
			intControls.Add(IntControlType.OutputWidth, new IntControl("Width", SendCommand, 
				"OWIDTH", "OWIDTH?", -50, 0, 0));
			intControls.Add(IntControlType.OutputHeight, new IntControl("Height", SendCommand, 
				"OHEIGHT", "OHEIGHT?", -50, 0, 0));


			// These hold only a query keyword, so they can be read but there is no Set for them.
			stringControls = new Dictionary<StringType, StringControl>();
			stringControls.Add(StringType.InputSignal, new StringControl("Input Signal", "INRES?", SendCommand));
			stringControls.Add(StringType.Model, new StringControl("Model", "MODEL?", SendCommand));
			stringControls.Add(StringType.OutputResolution, new StringControl("Output Resolution", "OUTRES?", SendCommand));
			stringControls.Add(StringType.SerialNumber, new StringControl("Serial Number", "SERNUM?", SendCommand));
			stringControls.Add(StringType.SoftwareVersions, new StringControl("Software Versions", "SWVER?", SendCommand));


			// Action controls send a fixed keyword with no value from the caller. The trigger
			// number is part of the keyword, as in "TRIGGER 2".
			actionControls = new Dictionary<ActionControlTypes, ActionControl>();
			actionControls.Add(ActionControlTypes.MenuKey, new ActionControl("Menu", SendCommand, "MENU"));
			actionControls.Add(ActionControlTypes.LeftKey, new ActionControl("Left", SendCommand, "LEFT"));
			actionControls.Add(ActionControlTypes.RightKey, new ActionControl("Right", SendCommand, "RIGHT"));
			actionControls.Add(ActionControlTypes.UpKey, new ActionControl("Up", SendCommand, "UP"));
			actionControls.Add(ActionControlTypes.DownKey, new ActionControl("Down", SendCommand, "DOWN"));
			actionControls.Add(ActionControlTypes.EnterKey, new ActionControl("Enter", SendCommand, "ENTER"));
			actionControls.Add(ActionControlTypes.ExitKey, new ActionControl("Exit", SendCommand, "EXIT"));
			actionControls.Add(ActionControlTypes.EnableTrigger1, new ActionControl("Enable Trigger 1", SendCommand, "TRIGGER 1"));
			actionControls.Add(ActionControlTypes.EnableTrigger2, new ActionControl("Enable Trigger 2", SendCommand, "TRIGGER 2"));
			actionControls.Add(ActionControlTypes.EnableTrigger3, new ActionControl("Enable Trigger 3", SendCommand, "TRIGGER 3"));
		}

		public void Initialize(Stream stream, int readTimeoutInMs)
		{
			this.stream = stream;
			// A later call replaces the protocol, and all controls use the new one on their next
			// command.
			protocol = new RenvezaCommandProtocol(stream, readTimeoutInMs);
		}

		/// <summary>
		/// Sends a command to the DHD3.
		/// </summary>
		/// <param name="command">
		/// The command is a textual command suitable for sending to a 
		/// CLI.  For example, if the command consists of a value followed
		/// by '?' character, the result will be an integer or an enumerated
		/// value sent as text.  For example, the command might be
		/// "IWIDTH?"
		/// </param>
		/// <param name="response">
		/// The response if the command was successful.
		/// </param>
		/// <returns>
		/// True if the command was successfully dispatched.  False
		/// if there was a failure.  A false response probably indicates
		/// a timeout.
		/// </returns>
		private bool SendCommand(string command, out string response)
		{
			// sanity checks
			if (!string.IsNullOrEmpty(command))
			{
				// Any exception is swallowed and reported as false with a null response. This
				// includes the NullReferenceException raised when Initialize has not yet set
				// protocol. A null or empty command never reaches the device.
				try
				{
					// Only the Passed code counts as success. Any other code returns false, with
					// response holding whatever the protocol put there.
					return protocol.SendCommandString(command, out response)
						== RenvezaCommandProtocol.ErrorCode.Passed;
				}
				catch
				{
				}
			}

			// default return value
			response = null;
			return false;
		}

		#endregion


		#region SYSTEM STATE CONTROLS
		/// <summary>
		/// Initializes the enumerated control for system state.
		/// </summary>
		private void InitializeSystemState()
		{
			// No AddCommand is made, so system state can only be read. The codes "0" to "4"
			// coincide with the enum values.
			systemState = new EnumControl<SystemState>(
				"System State", SendCommand, "SYSSTATE?");
			systemState.AddName(SystemState.Off, "Off");
			systemState.AddName(SystemState.Initializing, "Initializing");
			systemState.AddName(SystemState.On, "On");
			systemState.AddName(SystemState.PoweringDown, "Powering Down");
			systemState.AddName(SystemState.Error, "Error");
			systemState.AddResponse("0", SystemState.Off);
			systemState.AddResponse("1", SystemState.Initializing);
			systemState.AddResponse("2", SystemState.On);
			systemState.AddResponse("3", SystemState.PoweringDown);
			systemState.AddResponse("4", SystemState.Error);
		}

		public bool Get(out SystemState systemState)
		{
			return this.systemState.Get(out systemState);
		}

		public string GetName(SystemState systemState)
		{
			return this.systemState.GetEnumName(systemState);
		}

		#endregion

		#region POWER CONTROLS
		/// <summary>
		/// Called to initialize the power enumeration control.
		/// </summary>
		private void InitializePower()
		{
			power = new EnumControl<Power>("Power", SendCommand, "POWER?");
			power.AddName(Power.On, "On");
			power.AddName(Power.Off, "Off");
			power.AddCommand(Power.Off, "OFF");
			power.AddCommand(Power.On, "ON");
			// The device codes do not follow the enum values. On is 0 in the enum but arrives as
			// "1", and Off is 1 but arrives as "0".
			power.AddResponse("0", Power.Off);
			power.AddResponse("1", Power.On);
		}

		public bool Set(Power power)
		{
			return this.power.Set(power);
		}

		public bool Get(out Power power)
		{
			return this.power.Get(out power);
		}


		public string GetName(Power power)
		{
			return this.power.GetEnumName(power);
		}
		#endregion

		#region INPUT SOURCE CONTROLS
		/// <summary>
		/// Initializes the input source enumerated control.
		/// </summary>
		private void InitializeInputSource()
		{
			inputSource = new EnumControl<InputSource>("Input Source", SendCommand, "INPUT?");
			inputSource.AddName(InputSource.Composite, "Composite");
			inputSource.AddName(InputSource.SVideo1, "S-Video 1");
			inputSource.AddName(InputSource.SVideo2, "S-Video 2");
			inputSource.AddName(InputSource.Component, "Component");
			inputSource.AddName(InputSource.HD1, "HD 1");
			inputSource.AddName(InputSource.HD2, "HD 2");
			inputSource.AddName(InputSource.SCART, "SCART");
			inputSource.AddName(InputSource.HDMI1, "HDMI 1");
			inputSource.AddName(InputSource.HDMI2, "HDMI 2");
			inputSource.AddCommand(InputSource.Composite, "COMPOSITE");
			inputSource.AddCommand(InputSource.SVideo1, "SVIDEO1");
			inputSource.AddCommand(InputSource.SVideo2, "SVIDEO2");
			inputSource.AddCommand(InputSource.Component, "COMPONENT");
			inputSource.AddCommand(InputSource.HD1, "HD1");
			inputSource.AddCommand(InputSource.HD2, "HD2");
			inputSource.AddCommand(InputSource.SCART, "SCART");
			inputSource.AddCommand(InputSource.HDMI1, "HDMI1");
			inputSource.AddCommand(InputSource.HDMI2, "HDMI2");
			// Responses are spelled with spaces and hyphens ("S-VIDEO 1") while commands are not
			// ("SVIDEO1"), so each value needs an entry in both tables.
			inputSource.AddResponse("COMPOSITE", InputSource.Composite);
			inputSource.AddResponse("S-VIDEO 1", InputSource.SVideo1);
			inputSource.AddResponse("S-VIDEO 2", InputSource.SVideo2);
			inputSource.AddResponse("COMPONENT", InputSource.Component);
			inputSource.AddResponse("HD 1", InputSource.HD1);
			inputSource.AddResponse("HD 2", InputSource.HD2);
			inputSource.AddResponse("SCART", InputSource.SCART);
			inputSource.AddResponse("HDMI 1", InputSource.HDMI1);
			inputSource.AddResponse("HDMI 2", InputSource.HDMI2);
		}

		public bool Set(InputSource inputSource)
		{
			return this.inputSource.Set(inputSource);
		}

		public bool Get(out InputSource inputSource)
		{
			return this.inputSource.Get(out inputSource);
		}


		public string GetName(InputSource inputSource)
		{
			return this.inputSource.GetEnumName(inputSource);
		}

		#endregion

		#region ASPECT RATIO CONTROLS
		/// <summary>
		/// Initializes the aspect ratio's enumerated control. 
		/// </summary>
		private void InitializeAspectRatio()
		{
			aspectRatio = new EnumControl<AspectRatio>("Aspect Ratio", SendCommand, "ASPECT?");
			aspectRatio.AddName(AspectRatio.SixteenByNine, "16:9");
			aspectRatio.AddName(AspectRatio.FourByThree, "4:3");
			aspectRatio.AddName(AspectRatio.Letterbox, "Letterbox");
			aspectRatio.AddName(AspectRatio.VirtualWide, "Virtual Wide");
			aspectRatio.AddName(AspectRatio.Cinema, "Cinema");
			aspectRatio.AddName(AspectRatio.VirtualCinema, "Virtual Cinema");
			aspectRatio.AddName(AspectRatio.Native, "Native");
			aspectRatio.AddCommand(AspectRatio.SixteenByNine, "16:9");
			aspectRatio.AddCommand(AspectRatio.FourByThree, "4:3");
			aspectRatio.AddCommand(AspectRatio.Letterbox, "LETTERBOX");
			aspectRatio.AddCommand(AspectRatio.VirtualWide, "VIRTUALWIDE");
			aspectRatio.AddCommand(AspectRatio.Cinema, "CINEMA");
			aspectRatio.AddCommand(AspectRatio.VirtualCinema, "VIRTUALCINEMA");
			aspectRatio.AddCommand(AspectRatio.Native, "NATIVE");
			aspectRatio.AddResponse("16:9", AspectRatio.SixteenByNine);
			aspectRatio.AddResponse("4:3", AspectRatio.FourByThree);
			aspectRatio.AddResponse("LETTERBOX", AspectRatio.Letterbox);
			aspectRatio.AddResponse("VIRTUALWIDE", AspectRatio.VirtualWide);
			aspectRatio.AddResponse("CINEMA", AspectRatio.Cinema);
			// Only this response has an inner space. Its command is "VIRTUALCINEMA", while Virtual
			// Wide uses "VIRTUALWIDE" in both directions.
			aspectRatio.AddResponse("VIRTUAL CINEMA", AspectRatio.VirtualCinema);
			aspectRatio.AddResponse("NATIVE", AspectRatio.Native);
		}

		public bool Set(AspectRatio aspectRatio)
		{
			return this.aspectRatio.Set(aspectRatio);
		}

		public bool Get(out AspectRatio aspectRatio)
		{
			return this.aspectRatio.Get(out aspectRatio);
		}



		public string GetName(AspectRatio aspectRatio)
		{
			return this.aspectRatio.GetEnumName(aspectRatio);
		}

		#endregion

		#region MEMORY PRESET CONTROLS
		/// <summary>
		/// Initializes the memory preset enumerated control
		/// </summary>
		private void InitializeMemoryPreset()
		{
			memoryPreset = new EnumControl<MemoryPreset>("Aspect Ratio", SendCommand, "PRESET?");
			memoryPreset.AddName(MemoryPreset.ISFNight, "ISF Night");
			memoryPreset.AddName(MemoryPreset.ISFDay, "ISF Day");
			memoryPreset.AddName(MemoryPreset.Custom1, "Custom 1");
			memoryPreset.AddName(MemoryPreset.Custom2, "Custom 2");
			memoryPreset.AddCommand(MemoryPreset.ISFNight, "NIGHT");
			memoryPreset.AddCommand(MemoryPreset.ISFDay, "DAY");
			memoryPreset.AddCommand(MemoryPreset.Custom1, "CUSTOM1");
			memoryPreset.AddCommand(MemoryPreset.Custom2, "CUSTOM2");
			// Responses carry the "ISF " prefix that the commands "NIGHT" and "DAY" lack.
			memoryPreset.AddResponse("ISF NIGHT", MemoryPreset.ISFNight);
			memoryPreset.AddResponse("ISF DAY", MemoryPreset.ISFDay);
			memoryPreset.AddResponse("CUSTOM 1", MemoryPreset.Custom1);
			memoryPreset.AddResponse("CUSTOM 2", MemoryPreset.Custom2);
		}

		public bool Set(MemoryPreset memoryPreset)
		{
			return this.memoryPreset.Set(memoryPreset);
		}

		public bool Get(out MemoryPreset memoryPreset)
		{
			return this.memoryPreset.Get(out memoryPreset);
		}

		public string GetName(MemoryPreset memoryPreset)
		{
			return this.memoryPreset.GetEnumName(memoryPreset);
		}
		#endregion

		#region DISPLAY CONTROLS
		/// <summary>
		/// Initializes the display enumerated control.
		/// </summary>
		private void InitializeDisplay()
		{
			display = new EnumControl<Display>("Display", SendCommand, "DISPLAY?");
			display.AddName(Display.Any, "Any");
			display.AddName(Display.Auto, "Auto");
			display.AddName(Display.VX44d, "VX-44d");
			display.AddName(Display.VX55d, "VX-55d");
			display.AddName(Display.SC1, "SC1");
			display.AddName(Display.VX8d, "VX-8d");
			display.AddName(Display.VX3000d, "VX-3000d");
			display.AddName(Display.XP50DHD, "XP-50DHD");
			display.AddName(Display.XP65DHD, "XP-65DHD");
			display.AddName(Display.XP103DHD, "XP-103DHD");
			display.AddName(Display.CX70DHD, "CX-70DHD");
			display.AddName(Display.VX2000_6000, "VX2000/6000");
			display.AddName(Display.VW100HD, "VW-100DHD");
			display.AddName(Display.CW95HD, "CW-95HD");

			// Responses are sparse device codes such as "10" and "37", not the enum values. With
			// no AddCommand, the display can be read but not set.
			display.AddResponse("0", Display.Any);
			display.AddResponse("1", Display.Auto);
			display.AddResponse("10", Display.VX44d);
			display.AddResponse("11", Display.VX55d);
			display.AddResponse("12", Display.SC1);
			display.AddResponse("15", Display.VX8d);
			display.AddResponse("16", Display.VX3000d);
			display.AddResponse("21", Display.XP50DHD);
			display.AddResponse("22", Display.XP65DHD);
			display.AddResponse("23", Display.XP103DHD);
			display.AddResponse("30", Display.CX70DHD);
			display.AddResponse("33", Display.VX2000_6000);
			display.AddResponse("36", Display.VW100HD);
			display.AddResponse("37", Display.CW95HD);
		}

		public bool Get(out Display display)
		{
			return this.display.Get(out display);
		}

		public string GetName(Display display)
		{
			// Only this GetName catches; any exception from the lookup becomes an empty string.
			// Display.Invalid has no name registered.
			try
			{
				return this.display.GetEnumName(display);
			}
			catch 
			{
				return string.Empty;	
			}
		}

		#endregion

		#region OVERSCAN MODE CONTROLS
		/// <summary>
		/// Initializes the overscan mode enumerated control
		/// </summary>
		private void InitializeOverscanMode()
		{
			overscanMode = new EnumControl<OverscanMode>("Overscan Mode",
				SendCommand, "OVERSCANMODE?");
			overscanMode.AddName(OverscanMode.Zoom, "Zoom");
			overscanMode.AddName(OverscanMode.Crop, "Crop");
			// Unlike the other enum controls, each command string here holds the keyword and the
			// value together.
			overscanMode.AddCommand(OverscanMode.Zoom, "OVERSCANMODE 0");
			overscanMode.AddCommand(OverscanMode.Crop, "OVERSCANMODE 1");
			overscanMode.AddResponse("0", OverscanMode.Zoom);
			overscanMode.AddResponse("1", OverscanMode.Crop);
		}

		public bool Set(OverscanMode overscanMode)
		{
			return this.overscanMode.Set(overscanMode);
		}

		public bool Get(out OverscanMode overscanMode)
		{
			return this.overscanMode.Get(out overscanMode);
		}


		public string GetName(OverscanMode overscanMode)
		{
			return this.overscanMode.GetEnumName(overscanMode);
		}
		#endregion

		#region STRING CONTROLS
		public bool Get(StringType type, out string s)
		{
			// Indexing throws KeyNotFoundException for a value that was never registered, such as
			// one cast from an out-of-range integer. Every named StringType is registered.
			return stringControls[type].Get(out s);
		}
		#endregion


		#region INTEGER CONTROLS
		public bool Set(IntControlType intControl, int value)
		{
			// Same lookup rule: every named IntControlType is present, and any other value throws.
			return intControls[intControl].Set(value);
		}

		public bool Get(IntControlType intControl, out int value)
		{
			return intControls[intControl].Get(out value);
		}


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

		#endregion

		#region ACTION CONTROLS
		public bool Set(ActionControlTypes actionControl)
		{
			return actionControls[actionControl].Set();
		}

		#endregion


		#region FILE CONFIGURATION
		/// <summary>
		/// Filename - Get the number of files available.
		/// </summary>
		/// <param name="numFiles">
		/// The count of files available will be returned here.
		/// </param>
		public bool GetNumFiles(out int numFiles)
		{
			string value;
			// Returns false with 0 both when the command fails and when the reply is not a plain
			// integer.
			if (SendCommand("NUMFILES?", out value))
			{
				if (int.TryParse(value, out numFiles))
				{
					return true;
				}
			}

			numFiles = 0;
			return false;
		}


		/// <summary>
		/// Filename - Get filename based on index. 
		/// </summary>
		/// <param name="fileNumber">
		/// Index that points to the filenames list.
		/// </param>
		/// <param name="filename">
		/// The filename.
		/// </param>
		public bool GetFilename(int fileNumber, out string filename)
		{
			// Arguments are joined with single spaces; file 3 sends "FNAME? 3".
			return SendCommand("FNAME? " + fileNumber, out filename);
		}


		/// <summary>
		/// Filename - Get file header
		/// </summary>
		/// <param name="filename">
		/// The name of the file from which to read the header.
		/// </param>
		/// <param name="fileHeader">
		/// A comma-separated string describing the file.
		/// </param>
		public bool GetFileHeader(string filename, out string fileHeader)
		{
			return SendCommand("FHEADER? " + filename, out fileHeader);
		}


		/// <summary>
		/// Filename - Get the number of file blocks.
		/// </summary>
		public bool GetNumFileBlocks(string filename, out int numFileBlocks)
		{
			string value;

			if (SendCommand("FNUMBLOCKS? " + filename, out value))
			{
				if (int.TryParse(value, out numFileBlocks))
				{
					return true;
				}
			}

			numFileBlocks = 0;
			return false;
		}


		/// <summary>
		/// Filename - Get the file block at the specified 1-based 
		/// block index.
		/// </summary>
		/// <param name="filename">
		/// The name of the file from which to read a block of data.
		/// The string may be comma delimited with subsequent strings
		/// describing the header of the file.  The first string is the
		/// filename, and subsequent strings describe the header.  If
		/// the header is not required by the accessed file, the command
		/// returns an error.
		/// </param>
		/// <param name="blockNumber">
		/// The index of the block to read.  This index is 1-based.
		/// </param>
		/// <param name="block">
		/// The block of encoded text at the specified index.
		/// </param>
		public bool GetFileBlock(string filename, int blockNumber, out string block)
		{
			// GetFileBlock("cal", 4) sends "FBLOCK? cal 4".
			return SendCommand("FBLOCK? " + filename + " " + blockNumber, out block);
		}


		/// <summary>
		/// Filename - Starts upload of a file.
		/// </summary>
		/// <param name="filename">
		/// The name of the file to upload (no extension).
		/// </param>
		/// <param name="sizeInBytes">
		/// The size in bytes of the file to upload.
		/// </param>
		public bool StartFileUpload(string filename, int sizeInBytes) 
		{
			StringBuilder command = new StringBuilder();
			command.Append("FBLOCKSTART ");
			command.Append(filename);
			command.Append(" ");
			// StartFileUpload("cal", 2048) sends "FBLOCKSTART cal 2048", with the size in decimal.
			command.Append(sizeInBytes);

			string response;
			return SendCommand(command.ToString(), out response);
		}


		public bool SetFileBlock(string filename, string block)
		{
			string response;
			return SendCommand("FBLOCKSET " + filename + " " + block, out response);
		}


		/// <summary>
		/// Filename - Checks the integrity of the file before
		/// uploading it by calculating the CRC value of the
		/// uploaded file.
		/// </summary>
		/// <param name="filename">
		/// The name of the uploaded file.
		/// </param>
		/// <param name="crc">
		/// CRC (in decimal) of the uploaded file. The CRC value
		/// should look like 123456789 in decimal.
		/// </param>
		public bool CRCUploadedFile(string filename, int crc)
		{
			string response;
			// The CRC goes out in decimal, so 123456789 is sent as "123456789". The gamma write
			// CRC is sent as hex instead.
			return SendCommand("FBLOCKCRC " + filename + " " + crc, out response);
		}


		/// <summary>
		/// Filename - End the upload of the selected file.
		/// </summary>
		/// <returns>
		/// True if successful, false otherwise.
		/// </returns>
		public bool EndFileUpload(string filename) 
		{
			string response;
			return SendCommand("FBLOCKEND " + filename, out response);
		}

		/// <summary>
		/// Filename - Synchronizes all the uploaded files
		/// </summary>
		public bool SyncAllFiles()
		{
			string response;
			return SendCommand("FSYNCALL", out response);
		}

		#endregion


		#region GAMMA CONFIGURATION
		public const int GAMMA_TABLE_ENTRIES = 1024;

		/// <summary>
		/// Gamma - Get the max number of values in each curve.
		/// </summary>
		public void GetNumGammaEntries(out int numGammaEntries)
		{
			// A fixed local constant: no command is sent and nothing can fail, so there is no bool
			// result.
			numGammaEntries = GAMMA_TABLE_ENTRIES;
		}


		/// <summary>
		/// Starts the gamma read operation.
		/// </summary>
		/// <param name="gamma">
		/// Index to select the gamma to read.
		/// </param>
		public bool StartGammaRead(int gamma)
		{
			string response;
			return SendCommand("CGREADSTART " + gamma, out response);
		}


		/// <summary>
		/// Gets a color volume from the gamma table.
		/// </summary>
		/// <param name="gamma">
		/// Index to select the gamma to use for the get operation.
		/// </param>
		/// <param name="tableIndex">
		/// Index in the gamma table to read.
		/// </param>
		public bool GetGamma(int gamma, int tableIndex, out int red, 
			out int green, out int blue)
		{
			string[] parts;
			bool success = false;
			NumberStyles styles = NumberStyles.HexNumber;
			CultureInfo provider = CultureInfo.InvariantCulture;

			red = 0;
			green = 0;
			blue = 0;


			string response;
			if (SendCommand("CGREAD " + gamma + " " + tableIndex, out response))
			{
				// The reply is split on single spaces and the first three fields are read as hex.
				// "03FF 0200 0000" gives 1023, 512 and 0, and further fields are ignored.
				// HexNumber does not accept a "0x" prefix, so these fields must be bare digits
				// even though SetGamma writes "0x".
				parts = response.Split(' ');
				if (parts.Length < 3)
				{
					success = false;
				}
				else
				{
					// &= does not short-circuit, so all three parses run. Each out holds its
					// parsed value or 0, but success is true only if all three pass.
					success = int.TryParse(parts[0], styles, provider, out red);
					success &= int.TryParse(parts[1], styles, provider, out green);
					success &= int.TryParse(parts[2], styles, provider, out blue);
				}
			}
			return success;
		}


		/// <summary>
		/// Retrieves the CRC from the read gamma operation.
		/// </summary>
		/// <param name="gamma">
		/// Index to select the gamma on which to verify crc.
		/// </param>
		/// <param name="crc">
		/// The retrieved crc value.
		/// </param>
		public bool VerifyGammaReadCRC(int gamma, out int crc)
		{
			NumberStyles hex = NumberStyles.HexNumber;
			CultureInfo culture = CultureInfo.InvariantCulture;

			string response;
			// The reply is parsed as bare hex, so "1A2B" gives 6699. Eight digits with the top bit
			// set, such as "FFFFFFFF", give a negative int.
			if (SendCommand("CGREADCRC " + gamma, out response)
				&& int.TryParse(response, hex, culture, out crc))
			{
				return true;
			}

			crc = 0;
			return false;
		}


		/// <summary>
		/// Ends the gamma read operation.
		/// </summary>
		/// <param name="gamma">
		/// Index to select the gamma on which to end read.
		/// </param>
		public bool EndGammaRead(int gamma)
		{
			string response;
			return SendCommand("CGREADFINISH " + gamma, out response);
		}


		/// <summary>
		/// Starts the gamma write operation.
		/// </summary>
		/// <param name="gamma">
		/// Index to select the gamma to write.
		/// </param>
		public bool StartGammaWrite(int gamma)
		{
			string response;
			return SendCommand("CGWRITESTART " + gamma, out response);
		}


		/// <summary>
		/// Sets an index in the gamma table.
		/// </summary>
		/// <param name="gamma">
		/// Index to select the gamma to write to.
		/// </param>
		/// <param name="index">
		/// Index in the gamma table to write to.
		/// </param>
		public bool SetGamma(int gamma, int index, int red, int green, int blue)
		{
			string response;
			// "X4" pads to at least four hex digits, so red 1023 becomes "0x03FF". Index 5 of
			// gamma 0 with (1023, 512, 0) sends "CGWRITE 0 5 0x03FF 0x0200 0x0000". Values above
			// 0xFFFF get more digits, and negative values get eight.
			return SendCommand("CGWRITE " + gamma + " " + index + " " +
				"0x" + red.ToString("X4") + " " +
				"0x" + green.ToString("X4") + " " +
				"0x" + blue.ToString("X4"), out response);
		}

		/// <summary>
		/// Applies the gamma settings.
		/// </summary>
		/// <param name="gamma">
		/// Index to select the gamma to apply.
		/// </param>
		public bool ApplyGamma(int gamma)
		{
			string response;
			return SendCommand("CGWRITEAPPLY " + gamma, out response);
		}


		/// <summary>
		/// Sends the CRC of the write gamma operation to
		/// verify integrity.
		/// </summary>
		/// 
		/// <param name="gamma">
		/// Selects gamma specific gamma.
		/// </param>
		/// <param name="crc">
		/// The crc of the write operation.
		/// </param>
		public bool VerifyGammaWriteCRC(int gamma, int crc)
		{
			string response;
			// Same "X4" padding: crc 255 is sent as "0x00FF".
			return SendCommand("CGWRITECRC " + gamma + " 0x" + crc.ToString("X4"), out response);
		}


		/// <summary>
		/// Ends the gamma write operation.
		/// </summary>
		/// <param name="gamma">
		/// Index to select the gamma on which to end write.
		/// </param>
		public bool EndGammaWrite(int gamma)
		{
			string response;
			return SendCommand("CGWRITEFINISH " + gamma, out response);
		}


		/// <summary>
		/// Assigns a name to the calibrated gamma table.
		/// </summary>
		/// <param name="gamma">
		/// Index to select gamma on which to set the name.
		/// </param>
		/// <param name="name">
		/// Name to apply to gamma based on gamma identified by gamma.
		/// May be any alphanumeric name up to 32 characters.
		/// </param>
		public bool SetGammaName(int gamma, string name)
		{
			string response;
			// The name is sent between double quotes, so gamma 2 named Room A sends CGNAMESET 2
			// "Room A".
			return SendCommand("CGNAMESET " + gamma + " \"" + name + "\"", out response);
		}


		/// <summary>
		/// Gets the assigned name from the calibrated gamma table.
		/// </summary>
		/// <param name="gamma">
		/// Index to select gamma on which to get the name.
		/// </param>
		/// <param name="name">
		/// Name to get assigned to the specific gamma identified
		/// by gamma.
		/// </param>
		public bool GetGammaName(int gamma, out string name)
		{
			return SendCommand("CGNAMEGET " + gamma, out name);
		}


		/// <summary>
		/// Parses the software versions response from the hardware.
		/// </summary>
		/// <param name="versions">
		/// A command response from the DHD3 hardware.
		/// </param>
		/// <param name="bootVersion">
		/// The parsed boot version number.
		/// </param>
		public static bool ParseSoftwareVersions(string versions,
			out double bootVersion, 
			out double firmwareVersion,
			out double microVersion)
		{
			// A field keeps the value it parsed even when a later field fails, so on a false
			// return the earlier outputs may still hold real numbers.
			bootVersion = 0.0;
			firmwareVersion = 0.0;
			microVersion = 0.0;

			if (!string.IsNullOrEmpty(versions))
			{
				string piece;

				// parse the boot version
				int start = versions.IndexOf(':');
				int end = versions.IndexOf('\r');
				if (start >= 0 && end >= 0)
				{
					start += 2;
					end--;
					piece = versions.Substring(start, end - start + 1);
					// Float with AllowThousands under the invariant culture reads ',' as a group
					// separator, so "1,05" parses as 105 instead of failing.
					if (double.TryParse(piece, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out bootVersion))
					{
						// parse the firmware version
						versions = versions.Substring(end + 3);
						start = versions.IndexOf(':');
						end = versions.IndexOf('\r');
						if (start >= 0 && end >= 0)
						{
							start += 2;
							end--;
							piece = versions.Substring(start, end - start + 1);
							if (double.TryParse(piece, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out firmwareVersion))
							{
								// parse the micro version
								versions = versions.Substring(end + 3);
								start = versions.IndexOf(':');
								// The last field has no line break after it, so it runs to the end
								// of the string. Trailing characters other than white space make
								// its parse fail.
								end = versions.Length;
								if (start >= 0 && end >= 0)
								{
									start += 2;
									end--;
									piece = versions.Substring(start, end - start + 1);
									if (double.TryParse(piece, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out microVersion))
									{
										return true;
									}
								}
							}
						}
					}
				}
			}
			return false;
		}
		#endregion
	}
}
