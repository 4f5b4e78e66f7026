using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Renveza.Products;
using UltraResControl;
using Xunit;

namespace Renveza.Tests
{
    /// <summary>The jobs of UltraRes Control, run as a user runs them, against the stand-in display on a serial line.</summary>
    public class ProgramTests
    {
        /// <summary>Clicks a button or radio button, or toggles a check box, and waits until the program has sent it (and read the display again where it does).</summary>
        private static void Choose(ProgramUnderTest program, string control)
        {
            // Settings are sent on the program's SettingChangedBackgroundWorker, so the helper
            // waits for that worker to complete instead of sleeping for a fixed time.
            var worker = program.Field<System.ComponentModel.BackgroundWorker>("SettingChangedBackgroundWorker");
            var completed = new System.Threading.ManualResetEvent(false);
            System.ComponentModel.RunWorkerCompletedEventHandler handler = (s, e) => completed.Set();
            program.ShowTabOf(control);
            program.Do(() =>
            {
                // The handler is attached on the UI thread before the click, so a completion
                // caused by this click cannot be missed.
                worker.RunWorkerCompleted += handler; // runs after the program's own handler
                var button = program.Field<Control>(control);
                // A check box is toggled rather than set, so choosing it twice restores its first
                // state. A radio button is only ever checked, and any other control must be a
                // Button or the cast throws.
                if (button is CheckBox) ((CheckBox)button).Checked = !((CheckBox)button).Checked;
                else if (button is RadioButton) ((RadioButton)button).Checked = true;
                else ((Button)button).PerformClick();
            });
            // Waits up to 20 seconds, with the control's name as the failure message.
            Assert.True(completed.WaitOne(20000), control);
            // Detaching the handler keeps later Choose calls from signalling this event.
            program.Do(() => worker.RunWorkerCompleted -= handler);
        }

        /// <summary>Chooses the control and checks that the display's CLI value became the expected one.</summary>
        private static void Sets(ProgramUnderTest program, StandIn display, string control, string code, string value)
        {
            Choose(program, control);
            // The expected value is also passed to Query, and the value Query returns must equal
            // it.
            Assert.Equal(value, display.Query(code, value));
        }

        /// <summary>Types a value into the number box and checks that the display's CLI value became it.</summary>
        private static void Enter(ProgramUnderTest program, StandIn display, string numericUpDown, string code, int value)
        {
            // Unlike Choose there is no wait on the worker here, so only the Query check confirms
            // that the display took the typed value.
            program.ShowTabOf(numericUpDown);
            program.Do(() => program.Field<NumericUpDown>(numericUpDown).Value = value);
            Assert.Equal(value.ToString(), display.Query(code, value.ToString()));
        }

        private static ProgramUnderTest Connected(StandIn display)
        {
            // The serial line must exist before the window connects, because Connect accepts the
            // dialog's auto-detected choice.
            display.SerialLine();
            var program = new ProgramUnderTest();
            program.Connect();
            return program;
        }

        [Fact]
        public void StartsDisconnectedWithSettingsAndPowerDisabled()
        {
            // With no connection, the settings tabs, the power group and the advanced menu are all
            // disabled.
            using (var program = new ProgramUnderTest())
            {
                Assert.Equal("Disconnected", program.Text("ConnectionStatusLabel"));
                Assert.False(program.Get(() => program.Field<Control>("SettingsTabControl").Enabled));
                Assert.False(program.Get(() => program.Field<Control>("PowerGroupBox").Enabled));
                Assert.False(program.Get(() => program.Field<ToolStripMenuItem>("advancedToolStripMenuItem").Enabled));
            }
        }

        [Fact]
        public void ConnectReadsEverySettingAndTheTimerFollowsPower()
        {
            using (var display = new StandIn("--model", "UR-84"))
            {
                string tty = display.SerialLine();
                display.Product().Set(Product4K.IntControlType.Contrast, 61);
                using (var program = new ProgramUnderTest())
                {
                    // Begin is used because the click opens the modal New Connection dialog, which
                    // would block a synchronous Invoke.
                    program.Begin(() => program.Field<Button>("ConnectButton").PerformClick());
                    Form setup = program.WaitForWindow(f => f is Renveza.Streams.StreamSetup);
                    Assert.Equal("New Connection", program.Get(() => setup.Text));
                    var row = program.Get(() => ProgramUnderTest.All(setup).OfType<ListView>().Single().SelectedItems[0]);
                    Assert.Equal(tty, row.Text);
                    Assert.Equal("UR-84 - URK0001", row.SubItems[2].Text);
                    program.Click(setup, "OK");
                    program.WaitUntil(() => program.Field<Button>("ConnectButton").Text == "Disconnect");

                    Assert.Equal("Status:  Connected - " + tty, program.Get(() => program.Field<ToolStripStatusLabel>("StripStatusLabel").Text));
                    Assert.True(program.Get(() => program.Field<Control>("SettingsTabControl").Enabled));
                    Assert.Equal("UR-84", program.Text("ModelNameLabel"));
                    Assert.Equal(61, program.Get(() => program.Field<TrackBar>("ContrastTrackBar").Value));
                    Assert.Equal("On", program.Text("PowerStatusLabel"));

                    display.Product().Set(Product4K.Power.Off);
                    program.WaitUntil(() => program.Field<Control>("PowerStatusLabel").Text == "Off");

                    // The same button disconnects, since its text reads Disconnect while
                    // connected.
                    program.Do(() => program.Field<Button>("ConnectButton").PerformClick());
                    Assert.Equal("Status:  Disconnected", program.Get(() => program.Field<ToolStripStatusLabel>("StripStatusLabel").Text));
                    Assert.False(program.Get(() => program.Field<Control>("SettingsTabControl").Enabled));
                }
            }
        }

        [Fact]
        public void ConnectToADisplayInFirmwareUpgradeMode()
        {
            using (var display = new StandIn("--upgrade-mode"))
            using (var program = Connected(display))
            {
                // In upgrade mode the status text gains a suffix, the settings stay disabled and
                // the firmware upgrade menu item is enabled.
                Assert.EndsWith(" [Firmware Upgrade Mode]", program.Get(() => program.Field<ToolStripStatusLabel>("StripStatusLabel").Text));
                Assert.False(program.Get(() => program.Field<Control>("SettingsTabControl").Enabled));
                Assert.True(program.Get(() => program.Field<ToolStripMenuItem>("upgradeFirmwareToolStripMenuItem").Enabled));
            }
        }

        [Fact]
        public void PowerOffAndOn()
        {
            using (var display = new StandIn())
            using (var program = Connected(display))
            {
                Sets(program, display, "PowerOffButton", "PWR", "0");
                Sets(program, display, "PowerOnButton", "PWR", "1");
            }
        }

        [Fact]
        public void SourceTab()
        {
            using (var display = new StandIn())
            using (var program = Connected(display))
            {
                // Each radio button maps to one CLI code and value. For example,
                // Input1HDMI1RadioButton sets MI1 to 2.
                Sets(program, display, "Input1HDMI1RadioButton", "MI1", "2");
                Sets(program, display, "Input4HDMI4RadioButton", "MI4", "2");
                Sets(program, display, "InputSourceHDMI2RadioButton", "INS", "5");
                Sets(program, display, "InputModeMultipleInputsRadioButton", "INM", "2");

                // Preset 3 is saved while input 1 is HDMI1. After input 1 is switched to DP1,
                // recalling preset 3 returns MI1 to 2, and the window must show HDMI1 checked
                // again, so it reread the display after the recall.
                Choose(program, "Preset3SaveButton");
                Sets(program, display, "Input1DP1RadioButton", "MI1", "1");
                Sets(program, display, "Preset3RecallButton", "MI1", "2");
                program.WaitUntil(() => program.Field<RadioButton>("Input1HDMI1RadioButton").Checked);

                // a second setting while the first is still being sent follows it
                program.Do(() =>
                {
                    // Both radio buttons are checked in one UI-thread call, so the second change
                    // arrives while the worker is still busy. The display must end with both
                    // values, and once the worker is idle the window must still show DP2.
                    program.Field<RadioButton>("InputSourceHDMI1RadioButton").Checked = true;
                    program.Field<RadioButton>("Input2DP2RadioButton").Checked = true;
                });
                Assert.Equal("4", display.Query("INS", "4"));
                Assert.Equal("1", display.Query("MI2", "1"));
                program.WaitUntil(() => !program.Field<System.ComponentModel.BackgroundWorker>("SettingChangedBackgroundWorker").IsBusy);
                Assert.True(program.Get(() => program.Field<RadioButton>("Input2DP2RadioButton").Checked));
            }
        }

        [Fact]
        public void SettingsTabWithFactoryReset()
        {
            using (var display = new StandIn())
            using (var program = Connected(display))
            {
                Sets(program, display, "SplashScreenPortraitRadioButton", "SPE", "2");
                Sets(program, display, "AutoPowerOffEnabledRadioButton", "APE", "1");
                Enter(program, display, "AutoPowerOffNumericUpDown", "APT", 45);
                Sets(program, display, "StandbyModeFastStartupRadioButton", "STB", "1");
                Sets(program, display, "AutoPowerOnEnabledRadioButton", "APO", "1");

                program.ShowTabOf("FactoryResetButton");
                // The reset button opens a confirmation window. No must leave APO at 1. Yes must
                // return APO to 0 and APT to 30, and the window must then show Auto Power On
                // disabled.
                program.Begin(() => program.Field<Button>("FactoryResetButton").PerformClick());
                program.Click(program.WaitForWindow(f => f.Text == "Factory Reset"), "No");
                Assert.Equal("1", display.Query("APO"));
                program.Begin(() => program.Field<Button>("FactoryResetButton").PerformClick());
                program.Click(program.WaitForWindow(f => f.Text == "Factory Reset"), "Yes");
                Assert.Equal("0", display.Query("APO", "0"));
                Assert.Equal("30", display.Query("APT"));
                program.WaitUntil(() => program.Field<RadioButton>("AutoPowerOnDisabledRadioButton").Checked);
            }
        }

        [Fact]
        public void ImageTab()
        {
            using (var display = new StandIn())
            using (var program = Connected(display))
            {
                Sets(program, display, "Gamma25RadioButton", "GMS", "4");
                Sets(program, display, "ColorTemp7500KRadioButton", "CTS", "3");
                Enter(program, display, "ContrastNumericUpDown", "CON", 70);
                Enter(program, display, "BrightnessNumericUpDown", "BRT", 30);
                Sets(program, display, "ColorSpaceRGBPCRadioButton", "CLS", "2");
                Sets(program, display, "EDIDType4K60RadioButton", "EDT", "4");
                Sets(program, display, "HDMI3DFramePackingCheckBox", "H3D", "1");
            }
        }

        [Fact]
        public void GainsOffsetDisplayAndBlankScreenTabs()
        {
            using (var display = new StandIn())
            using (var program = Connected(display))
            {
                // Each pair links a number box to the CLI code it drives.
                var boxes = new[] {
                    Tuple.Create("RedGainNumericUpDown", "DRG"), Tuple.Create("GreenGainNumericUpDown", "DGG"),
                    Tuple.Create("BlueGainNumericUpDown", "DBG"), Tuple.Create("RedOffsetNumericUpDown", "DRO"),
                    Tuple.Create("GreenOffsetNumericUpDown", "DGO"), Tuple.Create("BlueOffsetNumericUpDown", "DBO"),
                    Tuple.Create("TopHalfFrameDelayNumericUpDown", "FDT"), Tuple.Create("BottomHalfFrameDelayNumericUpDown", "FDB"),
                    Tuple.Create("BacklightNumericUpDown", "BKL"), Tuple.Create("RedBlankScreenColorNumericUpDown", "BSR"),
                    Tuple.Create("GreenBlankScreenColorNumericUpDown", "BSG"), Tuple.Create("BlueBlankScreenColorNumericUpDown", "BSB") };
                foreach (var box in boxes)
                {
                    // The value is read from the box's own Maximum, so each box is tested within
                    // the range the window gives it. For example, a Maximum of 255 gives 254.
                    int value = program.Get(() => (int)program.Field<NumericUpDown>(box.Item1).Maximum) - 1;
                    Enter(program, display, box.Item1, box.Item2, value);
                }
                Sets(program, display, "LocalDimmingOnRadioButton", "LDM", "1");
            }
        }

        [Fact]
        public void InfoAndErrorLogShowWhatTheDisplayReports()
        {
            using (var display = new StandIn("--firmware-version", "2.31", "--error-log1", "0C00", "--error-log2", "0109"))
            using (var program = Connected(display))
            {
                Assert.Equal("2.31", program.Text("FirmwareVersionLabel"));
                Assert.Equal("3840x2160@60Hz", program.Text("SignalFormatLabel"));
                var log = program.Get(() => program.Field<DataGridView>("ErrorLogDataGridView").Rows.Cast<DataGridViewRow>()
                    .Where(r => !r.IsNewRow).Select(r => (string)r.Cells[1].Value).ToArray());
                Assert.Equal(new[] { "Overtemp", "AC Power Supply 1 Failure", "DC Power Supply Failure" }, log);
            }
        }

        [Fact]
        public void UpdateReadsEverySettingAgain()
        {
            using (var display = new StandIn())
            using (var program = Connected(display))
            {
                var product = display.Product();
                product.Set(Product4K.Gamma.Gamma_1_8);
                product.Set(Product4K.IntControlType.Backlight, 3);
                Assert.False(program.Get(() => program.Field<RadioButton>("Gamma18RadioButton").Checked));
                program.Do(() => program.Field<Button>("UpdateButton").PerformClick());
                Assert.True(program.Get(() => program.Field<RadioButton>("Gamma18RadioButton").Checked));
                Assert.Equal(3, program.Get(() => program.Field<TrackBar>("BacklightTrackBar").Value));
            }
        }

        /// <summary>
        /// Clicks the upgrade menu item, types the path into the open dialog's file-name box and
        /// clicks Open. It then waits up to 60 seconds for the result window, whose title starts
        /// with Firmware Upgrade.
        /// </summary>
        private static Form Upgrade(ProgramUnderTest program, string file)
        {
            program.Begin(() => program.Field<ToolStripMenuItem>("upgradeFirmwareToolStripMenuItem").PerformClick());
            // The open dialog is found either by its Open title or by a type name containing
            // FileDialog.
            Form dialog = program.WaitForWindow(f => f.Text == "Open" || f.GetType().Name.Contains("FileDialog"));
            // The file-name box is the first ComboBox of exactly that type with DropDown style;
            // subclasses are skipped by the exact type comparison.
            program.Do(() => ProgramUnderTest.All(dialog).OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = file);
            program.Click(dialog, "Open");
            return program.WaitForWindow(f => f.Text.StartsWith("Firmware Upgrade ") , 60000);
        }

        [Fact]
        public void FirmwareUpgradeDownloadsEachDeviceOrRefusesAnotherProductsFile()
        {
            // Appending .xml gives a new path next to the empty temporary file that
            // GetTempFileName creates.
            string file = Path.GetTempFileName() + ".xml";
            File.WriteAllText(file, "<UpgradeFile ProductCode=\"4KU\" ProductName=\"UltraRes 4K\" ProductFamily=\"0\">\n" +
                "<Device ID=\"1\">\n:0400000001020304F2\n:02000400AABB95\n:00000001FF\n</Device>\n" +
                "<Device ID=\"3\">\n:0100000042BD\n</Device>\n</UpgradeFile>\n");
            string other = Path.GetTempFileName() + ".xml";
            File.WriteAllText(other, "<UpgradeFile ProductCode=\"XYZ\" ProductName=\"Other\" ProductFamily=\"1\"><Device ID=\"1\">:0100000042BD</Device></UpgradeFile>");
            using (var display = new StandIn())
            using (var program = Connected(display))
            {
                // After the refused file the window is disconnected, which is why the test
                // reconnects before the accepted upgrade.
                Form refused = Upgrade(program, other);
                Assert.Equal("Firmware Upgrade Failure", program.Get(() => refused.Text));
                program.Click(refused, "OK");
                program.WaitUntil(() => program.Field<Button>("ConnectButton").Text == "Connect");

                program.Connect();
                Form done = Upgrade(program, file);
                Assert.Equal("Firmware Upgrade Succeded", program.Get(() => done.Text));
                program.Click(done, "OK");
                Assert.Equal(new[] {
                    "Firmware image received: device 1, 6 bytes, checksum 0x016F",
                    "Firmware image received: device 3, 1 bytes, checksum 0x0042" }, display.Log);
            }
        }

        [Fact]
        public void AdvancedNeedsThePasswordAndSendsCommands()
        {
            using (var display = new StandIn("--model", "UR-110"))
            using (var program = Connected(display))
            {
                // A wrong password opens a window titled Advanced that is not the password form.
                // After it is dismissed, the item is opened again with the accepted password and
                // the DebugModeForm appears.
                program.Begin(() => program.Field<ToolStripMenuItem>("advancedToolStripMenuItem").PerformClick());
                Form password = program.WaitForWindow(f => f is PasswordForm);
                program.Type(password, "guess");
                program.Click(password, "OK");
                Form refused = program.WaitForWindow(f => f.Text == "Advanced" && !(f is PasswordForm));
                program.Click(refused, "OK");

                program.Begin(() => program.Field<ToolStripMenuItem>("advancedToolStripMenuItem").PerformClick());
                password = program.WaitForWindow(f => f is PasswordForm);
                program.Type(password, "UltraRes");
                program.Click(password, "OK");
                Form debug = program.WaitForWindow(f => f is DebugModeForm);
                // Each Send appends the command after a prompt and then the reply. The model query
                // returns UR-110, and PWR=9 returns Error: Failed.
                program.Type(debug, "(MDL?)");
                program.Click(debug, "Send");
                program.Type(debug, "(PWR=9)");
                program.Click(debug, "Send");
                string output = program.Get(() => ProgramUnderTest.All(debug).OfType<TextBox>().Single(t => t.ReadOnly).Text);
                // Carriage returns are stripped so the comparison does not depend on line endings.
                Assert.Equal("> (MDL?)\nUR-110\n> (PWR=9)\nError: Failed\n", output.Replace("\r", ""));
            }
        }

        [Fact]
        public void AboutAndExit()
        {
            using (var program = new ProgramUnderTest())
            {
                program.Begin(() => program.Field<ToolStripMenuItem>("aboutToolStripMenuItem1").PerformClick());
                program.Click(program.WaitForWindow(f => f.Text == "About UltraRes™ Control"), "OK");
                program.Do(() => program.Field<ToolStripMenuItem>("exitToolStripMenuItem").PerformClick());
                // Exit passes if it either disposes the main form or hides it.
                Assert.True(program.Form.IsDisposed || !program.Get(() => program.Form.Visible));
            }
        }
    }
}
