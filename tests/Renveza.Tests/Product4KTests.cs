/*
 * Exercises the Product4K protocol class directly against a StandIn display. Each test starts a
 * StandIn in a using block, takes a Product4K from display.Product(), and checks that what Set
 * sends is what the matching Get reads back. SetAndReadBack runs every member of an enum through
 * one set-then-read cycle. The other tests cover integer ranges and the read-only sensor, power
 * and system state, identity strings, keys, presets, factory reset, and the firmware upgrade path
 * with its refused record and its device log.
 */
using System;
using System.Threading;
using Renveza.Products;
using Renveza.Protocols;
using Renveza.Streams;
using Xunit;

namespace Renveza.Tests
{
    public class Product4KTests
    {
        /// <summary>
        /// Walks every member of enum T, skipping any named Invalid. For each it asserts that set
        /// succeeds, that get succeeds and that get returns that same member. get hands back its
        /// success flag as Item1 and the value as Item2, because an out parameter cannot be
        /// returned through a Func.
        /// </summary>
        private static void SetAndReadBack<T>(Func<T, bool> set, Func<Tuple<bool, T>> get) where T : struct
        {
            foreach (T value in Enum.GetValues(typeof(T)))
            {
                // Compares by name, so a member called Invalid is never sent, whatever its numeric
                // value.
                if (value.ToString() == "Invalid") continue;
                // The member's name is the assertion message, so a failure names the value the
                // display refused.
                Assert.True(set(value), value.ToString());
                var read = get();
                Assert.True(read.Item1);
                Assert.Equal(value, read.Item2);
            }
        }

        [Fact]
        public void EnumeratedAndIntegerControlsReadBackWhatWasSet()
        {
            using (var display = new StandIn())
            {
                var p = display.Product();
                Assert.False(p.IsFirmwareUpgradeModeActive);
                // Each line wraps one enum's Set and Get(out) overloads in lambdas. The getter
                // declares its own local so that Get's out result can be returned in a tuple with
                // its success flag.
                SetAndReadBack<Product4K.InputSource>(v => p.Set(v), () => { Product4K.InputSource v; return Tuple.Create(p.Get(out v), v); });
                SetAndReadBack<Product4K.InputMode>(v => p.Set(v), () => { Product4K.InputMode v; return Tuple.Create(p.Get(out v), v); });
                SetAndReadBack<Product4K.MultipleInput1>(v => p.Set(v), () => { Product4K.MultipleInput1 v; return Tuple.Create(p.Get(out v), v); });
                SetAndReadBack<Product4K.MultipleInput2>(v => p.Set(v), () => { Product4K.MultipleInput2 v; return Tuple.Create(p.Get(out v), v); });
                SetAndReadBack<Product4K.MultipleInput3>(v => p.Set(v), () => { Product4K.MultipleInput3 v; return Tuple.Create(p.Get(out v), v); });
                SetAndReadBack<Product4K.MultipleInput4>(v => p.Set(v), () => { Product4K.MultipleInput4 v; return Tuple.Create(p.Get(out v), v); });
                SetAndReadBack<Product4K.StandbyMode>(v => p.Set(v), () => { Product4K.StandbyMode v; return Tuple.Create(p.Get(out v), v); });
                SetAndReadBack<Product4K.ColorSpace>(v => p.Set(v), () => { Product4K.ColorSpace v; return Tuple.Create(p.Get(out v), v); });
                SetAndReadBack<Product4K.LocalDimming>(v => p.Set(v), () => { Product4K.LocalDimming v; return Tuple.Create(p.Get(out v), v); });
                SetAndReadBack<Product4K.AutoPowerOff>(v => p.Set(v), () => { Product4K.AutoPowerOff v; return Tuple.Create(p.Get(out v), v); });
                SetAndReadBack<Product4K.AutoPowerOn>(v => p.Set(v), () => { Product4K.AutoPowerOn v; return Tuple.Create(p.Get(out v), v); });
                SetAndReadBack<Product4K.EdidType>(v => p.Set(v), () => { Product4K.EdidType v; return Tuple.Create(p.Get(out v), v); });
                SetAndReadBack<Product4K.ColorTemp>(v => p.Set(v), () => { Product4K.ColorTemp v; return Tuple.Create(p.Get(out v), v); });
                SetAndReadBack<Product4K.SplashScreen>(v => p.Set(v), () => { Product4K.SplashScreen v; return Tuple.Create(p.Get(out v), v); });
                SetAndReadBack<Product4K.Gamma>(v => p.Set(v), () => { Product4K.Gamma v; return Tuple.Create(p.Get(out v), v); });
                SetAndReadBack<Product4K.Memc>(v => p.Set(v), () => { Product4K.Memc v; return Tuple.Create(p.Get(out v), v); });
                SetAndReadBack<Product4K.HDMI3D>(v => p.Set(v), () => { Product4K.HDMI3D v; return Tuple.Create(p.Get(out v), v); });

                // GetCurrent is only checked for success, not for a particular color space.
                Product4K.ColorSpace current;
                Assert.True(p.GetCurrent(out current));
                Product4K.ProductFamily family;
                Assert.True(p.Get(out family));
                Assert.Equal(Product4K.ProductFamily.UltraRes, family);

                // Every writable integer control is set to one below its maximum, read back, and
                // then refused at maximum plus one. For example, a control whose GetMax is 100 is
                // set to 99, and 101 must fail.
                foreach (Product4K.IntControlType type in Enum.GetValues(typeof(Product4K.IntControlType)))
                {
                    int value;
                    // TempSensor is read only. Writing back the very value just read must still
                    // fail, so the refusal comes from the control and not from the range.
                    if (type == Product4K.IntControlType.TempSensor)
                    {
                        Assert.True(p.Get(type, out value));
                        Assert.False(p.Set(type, value), "the temperature sensor is read only");
                        continue;
                    }
                    int wanted = p.GetMax(type) - 1;
                    Assert.True(p.Set(type, wanted), type.ToString());
                    Assert.True(p.Get(type, out value));
                    Assert.Equal(wanted, value);
                    Assert.False(p.Set(type, p.GetMax(type) + 1), "out of range: " + type);
                }
            }
        }

        [Fact]
        public void PowerMovesTheSystemState()
        {
            using (var display = new StandIn())
            {
                var p = display.Product();
                Product4K.SystemState state;
                // Power is set and read back, then the reported system state is checked: STA 0
                // maps to SystemState.Off and STA 2 to SystemState.On.
                Assert.True(p.Set(Product4K.Power.Off));
                Product4K.Power power;
                Assert.True(p.Get(out power));
                Assert.Equal(Product4K.Power.Off, power);
                display.Query("STA", "0");
                Assert.True(p.Get(out state));
                Assert.Equal(Product4K.SystemState.Off, state);
                Assert.True(p.Set(Product4K.Power.On));
                Assert.True(p.Get(out power));
                Assert.Equal(Product4K.Power.On, power);
                display.Query("STA", "2");
                Assert.True(p.Get(out state));
                Assert.Equal(Product4K.SystemState.On, state);
                // After the power cycle the display reports no error.
                Product4K.ErrorCode error;
                Assert.True(p.Get(out error));
                Assert.Equal(Product4K.ErrorCode.None, error);
            }
        }

        [Fact]
        public void StringsAreTheDisplaysIdentity()
        {
            using (var display = new StandIn("--model", "UR-98", "--error-log1", "0C09"))
            {
                var p = display.Product();
                string s;
                Assert.True(p.Get(Product4K.StringType.Model, out s));
                Assert.Equal("UR-98", s);
                Assert.True(p.Get(Product4K.StringType.ErrorLog1, out s));
                Assert.Equal("0C09", s);
                foreach (Product4K.StringType type in Enum.GetValues(typeof(Product4K.StringType)))
                    Assert.True(p.Get(type, out s), type.ToString());
            }
        }

        [Fact]
        public void KeysFactoryResetAndPresets()
        {
            using (var display = new StandIn())
            {
                var p = display.Product();
                // The navigation keys are listed one by one rather than looping over
                // ActionControlTypes, because that enum also holds SystemReset and
                // FirmwareUpgrade, which change the display's state and are tested below.
                foreach (Product4K.ActionControlTypes key in new[] { Product4K.ActionControlTypes.MenuKey, Product4K.ActionControlTypes.LeftKey,
                    Product4K.ActionControlTypes.RightKey, Product4K.ActionControlTypes.UpKey, Product4K.ActionControlTypes.DownKey,
                    Product4K.ActionControlTypes.EnterKey, Product4K.ActionControlTypes.PrevKey })
                    Assert.True(p.Set(key), key.ToString());

                Product4K.InputSource source;
                // Recalling preset 2 fails before anything is saved there. After saving it with
                // HDMI3 selected and switching to DisplayPort4, recalling preset 2 brings HDMI3
                // back.
                Assert.False(p.Set(Product4K.MultipleInputPresetRecall.RecallPreset2), "nothing saved there yet");
                Assert.True(p.Set(Product4K.InputSource.HDMI3));
                Assert.True(p.Set(Product4K.MultipleInputPresetSave.SavePreset2));
                Assert.True(p.Set(Product4K.InputSource.DisplayPort4));
                Assert.True(p.Set(Product4K.MultipleInputPresetRecall.RecallPreset2));
                Assert.True(p.Get(out source));
                Assert.Equal(Product4K.InputSource.HDMI3, source);

                // Contrast is moved to 10 so the reset has something to undo. Afterwards contrast
                // equals GetDefaultValue and the input source is DisplayPort1.
                Assert.True(p.Set(Product4K.IntControlType.Contrast, 10));
                Assert.True(p.Set(Product4K.ActionControlTypes.SystemReset));
                int contrast;
                Assert.True(p.Get(Product4K.IntControlType.Contrast, out contrast));
                Assert.Equal(p.GetDefaultValue(Product4K.IntControlType.Contrast), contrast);
                Assert.True(p.Get(out source));
                Assert.Equal(Product4K.InputSource.DisplayPort1, source);

                // Triggering the firmware upgrade switches the same connection into upgrade mode,
                // where the code read through FirmwareUpgradeStringType.Model is 4KU.
                Assert.True(p.Set(Product4K.ActionControlTypes.FirmwareUpgrade));
                Assert.True(p.IsFirmwareUpgradeModeActive);
                Assert.True(p.Get(Product4K.FirmwareUpgradeStringType.Model, out string code));
                Assert.Equal("4KU", code);
            }
        }

        [Fact]
        public void FirmwareUpgradeSendsEachDevicesImage()
        {
            using (var display = new StandIn("--upgrade-mode", "--product-code", "ABC"))
            {
                var p = display.Product();
                Assert.True(p.IsFirmwareUpgradeModeActive);
                string code;
                Assert.True(p.Get(Product4K.FirmwareUpgradeStringType.Model, out code));
                Assert.Equal("ABC", code);
                string s;
                Assert.False(p.Get(Product4K.StringType.Model, out s), "no CLI in upgrade mode");

                // The target device is chosen before any data is sent. The log line checked at the
                // end names the device the image was received for.
                Assert.True(p.Set(Product4K.Devices.FPGA2));
                // The first two records are accepted. The third is refused, and its assertion
                // message gives the checksum as the reason.
                Assert.True(p.SendFirmwareUpgradeData(new byte[] { (byte)':', 0x02, 0x00, 0x00, 0x00, 0x10, 0x20, 0xCE }));
                Assert.True(p.SendFirmwareUpgradeData(new byte[] { (byte)':', 0x01, 0x00, 0x02, 0x00, 0x05, 0xF8 }));
                Assert.False(p.SendFirmwareUpgradeData(new byte[] { (byte)':', 0x01, 0x00, 0x03, 0x00, 0x05, 0x00 }), "bad checksum");
                p.EndCurrentUpgrade();
                Thread.Sleep(100);
                Assert.Equal(new[] { "Firmware image received: device 3, 3 bytes, checksum 0x0035" }, display.Log);
            }
        }
    }
}
