/*
 * Handles the main window's user events for a display driven over a stream: connecting and
 * disconnecting, sending setting changes, and flashing firmware. Radio buttons and buttons hand
 * their Tag values to a BackgroundWorker. The worker sends each value to m_Product4K by its type,
 * and for some values it asks for a full re-read of the settings once the queue drains. Sliders
 * either pass their newest value to a short-lived thread guarded by two mutexes or go through
 * UpdateIntegerValue. The firmware upgrade runs on its own BackgroundWorker. It checks the file
 * against the display, sends data blocks device by device, reports progress to
 * UpgradeProgressForm, and always ends in a disconnect.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.IO;
using System.Drawing;
using System.Collections.Generic;


using Renveza.Protocols;
using Renveza.Streams;
using Renveza.Products;
using System.Threading;
using System.Timers;

using Renveza.UpgradeFile;
using System.Reflection;

namespace UltraResControl
{
  public partial class MainForm : Form
  {

    /// <summary>
    /// The button's caption doubles as the connection state: "Connect" opens the setup flow, and
    /// any other caption disconnects.
    /// </summary>
    private void ConnectButton_Click(object sender, EventArgs e)
    {
      PleaseWaitForm form = null;
      
      if (ConnectButton.Text == "Connect")
      {
        // Disabled while the setup flow runs so a second click can't start another one; it is
        // re-enabled whether or not the dialog was cancelled.
        ConnectButton.Enabled = false;

        Cursor.Current = Cursors.WaitCursor;
        form = new PleaseWaitForm(this);
        form.SetString("Detecting Displays.  Please Wait...");
        form.Show();
        form.Refresh();
        // While this field is set, MainForm_Activated passes activation on to the wait form, which
        // keeps it in front of the main window.
        CurrentChildForm = form;
        StreamSetup setup = new StreamSetup(this, StreamType.Serial, true, true, new StreamSetup.GetAutoDetectedSerialStreams(GetAutoDetectedSerialStreams));
        setup.Text = "New Connection";
        setup.Icon = this.Icon;
        setup.DefaultBaudRate = 19200;
        setup.DefaultParity = System.IO.Ports.Parity.None;
        setup.DefaultDataBits = 8;
        setup.DefaultStopBits = System.IO.Ports.StopBits.One;
        setup.DefaultHandshake = System.IO.Ports.Handshake.None;
        setup.ForeColor = this.ForeColor;
        setup.BackColor = this.BackColor;
        // The completion handler stores the chosen stream and initializes m_Product4K. The
        // connected branch below reads stream.Name and the upgrade-mode flag, so it relies on that
        // handler having run before ShowDialog returns.
        setup.StreamSetupCompleteEvent += new EventHandler<StreamSetupCompleteEventArgs>(StreamSetupCompleteEvent);
        // The wait form is released and hidden before the modal setup dialog opens, so activation
        // is not redirected away from the dialog.
        CurrentChildForm = null;
        form.Hide();
        Cursor.Current = Cursors.Default;
        DialogResult result = setup.ShowDialog();
        // Any result other than Cancel is treated as a successful connection.
        if (result != DialogResult.Cancel)
        {
          //connected
          ConnectButton.Text = "Disconnect";
          ConnectionStatusLabel.Text = "Connected";
          StripStatusLabel.Text = "Status:  Connected - " + stream.Name;
          if (m_Product4K.IsFirmwareUpgradeModeActive)
          {
            StripStatusLabel.Text += " [Firmware Upgrade Mode]";
          }

          // The same wait form is shown again to cover the settings read that follows; it is
          // closed at the end of the method, after EnableElements and UpdateElements have run.
          form.SetString("Updating Settings.  Please Wait...");
          form.Show();
          form.Refresh();
          CurrentChildForm = form;
          // Polling starts only after a connection is made; Disconnect and the firmware upgrade
          // stop it.
          RefreshTimer.Interval = TIMER_INTERVAL_MS;
          RefreshTimer.Start();
        }

        ConnectButton.Enabled = true;
      }
      else
      {
        //disconnect
        Disconnect();
      }
      EnableElements();
      UpdateElements();

      // form stays null on the disconnect path, so only the connect path has a wait form to close.
      if (form != null)
      {
        CurrentChildForm = null;
        form.Close();
      }
    }

    /// <summary>
    /// Stops polling first so no tick touches the stream while it closes, then resets every status
    /// label to the disconnected text. A null or already closed stream is simply not closed again.
    /// </summary>
    void Disconnect()
    {
      RefreshTimer.Stop();
      if (stream != null && stream.IsOpen)
      {
        stream.Close();
      }
      ConnectButton.Text = "Connect";
      ConnectionStatusLabel.Text = "Disconnected";
      StripStatusLabel.Text = "Status:  Disconnected";
      PowerStatusLabel.Text = "";
      ErrorCodeLabel.Text = "";
    }

    /// <summary>
    /// Called through the StreamSetup delegate to probe each candidate serial port. The
    /// firmware-upgrade protocol is tried before the CLI protocol, so a display sitting in upgrade
    /// mode is listed under its upgrade identifier. A port that answers neither probe is left out,
    /// and an empty input list gives an empty result.
    /// </summary>
    List<AutoDetectedSerialStreamInfo> GetAutoDetectedSerialStreams(List<SerialStream> serialStreams)
    {
      List<AutoDetectedSerialStreamInfo> autoDetectedStreams = new List<AutoDetectedSerialStreamInfo>();
      foreach (SerialStream serialStream in serialStreams)
      {
        CLIProtocol cliProtocol = new CLIProtocol(serialStream, 250);
        FirmwareUpgradeProtocol fuProtocol = new FirmwareUpgradeProtocol(serialStream, 250);
        string identifier;

        if (fuProtocol.IsDetected(out identifier))
        {
          autoDetectedStreams.Add(new AutoDetectedSerialStreamInfo(serialStream, identifier));
        }
        else if (cliProtocol.IsDetected(out identifier))
        {
          autoDetectedStreams.Add(new AutoDetectedSerialStreamInfo(serialStream, identifier));
        }
      }
      return autoDetectedStreams;
    }

    /// <summary>
    /// Stores the connected stream for the rest of the form, prepares m_Product4K on it, then reads
    /// the system state once; the state read here is not used further.
    /// </summary>
    private void StreamSetupCompleteEvent(object sender, StreamSetupCompleteEventArgs e)
    {
      stream = e.Stream;
      

      // With a null stream, m_Product4K is not initialized.
      if (stream != null)
      {
        m_Product4K.Initialize(stream, 500, 1000);
        Product4K.SystemState state;
        m_Product4K.Get(out state);


      }
    }

    /// <summary>
    /// Shared handler for controls whose Tag carries a Product4K value to send. Only one setting is
    /// in flight at a time: if the worker is busy, the Tag waits in PendingSettings and
    /// RunWorkerCompleted starts the next one, so changes reach the display in click order. Nothing
    /// is sent while AllowSettingChangedMessages is false or when the control has no Tag.
    /// </summary>
    private void RadioButton_CheckedChanged(object sender, EventArgs e)
    {
      bool sentMessage = true;
      
      if (AllowSettingChangedMessages && sender is Control)
      {
        Control control = (Control)sender;

        if ( control.Tag != null)
        {
          if (sender is RadioButton)
          {
            RadioButton radioButton = (RadioButton)sender;
            // CheckedChanged fires both for the radio button being cleared and for the one being
            // selected. Only the selected one sends, so switching from A to B sends B once.
            if (radioButton.Checked == false)
            {
              sentMessage = false;
            }
          }
          if (sentMessage)
          {
            if (SettingChangedBackgroundWorker.IsBusy)
            {
              PendingSettings.Enqueue(control.Tag);
            }
            else
            {
              SettingChangedBackgroundWorker.RunWorkerAsync(control.Tag);
            }
          }
        }
      }
    }    

    /// <summary>
    /// Runs on the worker thread and picks the Set overload from the argument's runtime type; an
    /// argument of no listed type sends nothing. e.Result becomes true only for the input source,
    /// preset recall and system reset, which makes RunWorkerCompleted re-read all settings. The
    /// return values of Set are not checked here.
    /// </summary>
    private void SettingChangedBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
    {
      object argument = e.Argument;
      e.Result = false;
      if (argument is Product4K.InputSource)
      {
        Product4K.InputSource source = (Product4K.InputSource)argument;

        m_Product4K.Set(source);

        e.Result = true;
      }
      else if (argument is Product4K.Power)
      {
        Product4K.Power power = (Product4K.Power)argument;
        m_Product4K.Set(power);
      }
      else if (argument is Product4K.InputMode)
      {
        Product4K.InputMode mode = (Product4K.InputMode)argument;
        m_Product4K.Set(mode);
      }
      else if (argument is Product4K.MultipleInput1)
      {
        Product4K.MultipleInput1 multipleInput1 = (Product4K.MultipleInput1)argument;
        m_Product4K.Set(multipleInput1);
      }
      else if (argument is Product4K.MultipleInput2)
      {
        Product4K.MultipleInput2 multipleInput2 = (Product4K.MultipleInput2)argument;
        m_Product4K.Set(multipleInput2);
      }
      else if (argument is Product4K.MultipleInput3)
      {
        Product4K.MultipleInput3 multipleInput3 = (Product4K.MultipleInput3)argument;
        m_Product4K.Set(multipleInput3);
      }
      else if (argument is Product4K.MultipleInput4)
      {
        Product4K.MultipleInput4 multipleInput4 = (Product4K.MultipleInput4)argument;
        m_Product4K.Set(multipleInput4);
      }
      else if (argument is Product4K.ColorSpace)
      {
        Product4K.ColorSpace colorSpace = (Product4K.ColorSpace)argument;
        m_Product4K.Set(colorSpace);
      }
      else if (argument is Product4K.StandbyMode)
      {
        Product4K.StandbyMode standbyMode = (Product4K.StandbyMode)argument;
        m_Product4K.Set(standbyMode);
      }
      else if (argument is Product4K.LocalDimming)
      {
        Product4K.LocalDimming localDimming = (Product4K.LocalDimming)argument;
        m_Product4K.Set(localDimming);
      }
      else if (argument is Product4K.AutoPowerOff)
      {
        Product4K.AutoPowerOff autoPowerOff = (Product4K.AutoPowerOff)argument;
        m_Product4K.Set(autoPowerOff);
      }
      else if (argument is Product4K.AutoPowerOn)
      {
        Product4K.AutoPowerOn autoPowerOn = (Product4K.AutoPowerOn)argument;
        m_Product4K.Set(autoPowerOn);
      }      
      else if (argument is Product4K.EdidType)
      {
        Product4K.EdidType edidType = (Product4K.EdidType)argument;
        m_Product4K.Set(edidType);
      }
      else if (argument is Product4K.HDMI3D)
      {
        // The HDMI 3D value comes from the check box state, not from the Tag value, so the Tag
        // only selects this branch.
        Product4K.HDMI3D hdmi3D = HDMI3DFramePackingCheckBox.Checked ? Product4K.HDMI3D.Enabled : Product4K.HDMI3D.Disabled;
        m_Product4K.Set(hdmi3D);
      }
      else if (argument is Product4K.ColorTemp)
      {
        Product4K.ColorTemp colorTemp = (Product4K.ColorTemp)argument;
        m_Product4K.Set(colorTemp);
      }
      else if (argument is Product4K.SplashScreen)
      {
        Product4K.SplashScreen splashScreen = (Product4K.SplashScreen)argument;
        m_Product4K.Set(splashScreen);
      }
      else if (argument is Product4K.Gamma)
      {
        Product4K.Gamma gamma = (Product4K.Gamma)argument;
        m_Product4K.Set(gamma);
      }
      else if (argument is Product4K.MultipleInputPresetRecall)
      {
        Product4K.MultipleInputPresetRecall multiInputPresetRecall = (Product4K.MultipleInputPresetRecall)argument;
        m_Product4K.Set(multiInputPresetRecall);
        e.Result=true;
      }
      else if (argument is Product4K.MultipleInputPresetSave)
      {
        Product4K.MultipleInputPresetSave multiInputPresetSave = (Product4K.MultipleInputPresetSave)argument;
        m_Product4K.Set(multiInputPresetSave);
      }
      else if (argument is Product4K.ActionControlTypes)
      {
        Product4K.ActionControlTypes actionControl = (Product4K.ActionControlTypes)argument;
        m_Product4K.Set(actionControl);
        // Among the action controls, only SystemReset requests the settings re-read.
        if (actionControl == Product4K.ActionControlTypes.SystemReset)
        {
          e.Result = true;
        }
      }
    }

    private void SettingChangedBackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
      // OR-ing keeps an earlier item's refresh request while the queue is still draining, so a
      // burst of changes leads to at most one UpdateSettings call at the end. Example: queuing
      // input source (true) and then power (false) leaves the flag true after the second, and the
      // refresh runs once.
      IsUpdatePending |= (e.Result is bool) && ((bool)e.Result);
      if (PendingSettings.Count > 0)
      {
        // The next queued setting starts before any refresh, so the re-read waits until
        // PendingSettings is empty.
        SettingChangedBackgroundWorker.RunWorkerAsync(PendingSettings.Dequeue());
      }
      else if (IsUpdatePending)
      {
        IsUpdatePending = false;
        // Pauses 250 ms on the UI thread before re-reading the settings.
        Thread.Sleep(250);
        UpdateSettings();
      }
    }

    private void aboutToolStripMenuItem1_Click(object sender, EventArgs e)
    {
      MessageBox.Show("UltraRes™ Control v" + Assembly.GetExecutingAssembly().GetName().Version.ToString() + 
                      Environment.NewLine + "Copyright 2013-2015 Veltevan Systems Inc." + 
                      Environment.NewLine + "All Rights Reserved", "About UltraRes™ Control", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
    }

    private void exitToolStripMenuItem_Click(object sender, EventArgs e)
    {
      Close();
    }

    /// <summary>
    /// Each tick re-reads the system state and the error code. The timer runs only from a
    /// successful connection until Disconnect or the start of an upgrade.
    /// </summary>
    private void RefreshTimer_Tick(object sender, EventArgs e)
    {
      UpdateSystemState();
      UpdateErrorCode();
    }

    /// <summary>
    /// Backlight Slider logic
    /// </summary>
    private void BacklightNumericUpDown_ValueChanged(object sender, EventArgs e)
    {
      // Mirrors the numeric box into the slider; the Scroll handler writes the same value back, so
      // the round trip stops here. The cast drops any fraction, and TrackBar.Value throws if the
      // value lies outside the slider's Minimum..Maximum.
      BacklightTrackBar.Value = (int)BacklightNumericUpDown.Value;
    }

    /// <summary>
    /// Scroll is raised when the user moves the slider. Each event stores the newest value under
    /// mutex, sets the flag that says a value is waiting, and starts a thread to send it.
    /// </summary>
    private void BacklightTrackBar_Scroll(object sender, EventArgs e)
    {
      if (AllowSettingChangedMessages)
      {
        BacklightNumericUpDown.Value = BacklightTrackBar.Value;
        mutex.WaitOne(); //allow thread to get this value
        BacklightValue = BacklightTrackBar.Value;
        IsBacklightValueAvailable = true;
        mutex.ReleaseMutex();
        // A new thread is started for each event. These threads queue on TrackBarMutex, so at most
        // one Set from this family of sliders is in flight at a time.
        Thread BacklightSetting = new Thread(BacklightSettingWork);
	      BacklightSetting.Start(); 
      }
    }
    
    /// <summary>
    /// Takes the newest value and clears the flag in one locked step, so of the threads started
    /// during a fast drag only those that find a fresh value send anything. Example: dragging to
    /// 10, 20 and 30 starts three threads. If the first reads 10 before 20 and 30 are stored, the
    /// second sends 30 and the third finds the flag false and sends nothing.
    /// </summary>
    private void BacklightSettingWork()
    {
      // TrackBarMutex is held across the send so that Set calls from these threads never overlap;
      // mutex guards only the shared value and flag.
      TrackBarMutex.WaitOne();
      
      mutex.WaitOne();
	    int backlightValue = BacklightValue;
      bool isBacklightValueAvailable = IsBacklightValueAvailable;
      IsBacklightValueAvailable = false;	
	    mutex.ReleaseMutex();

	    if (isBacklightValueAvailable)
	    {
        m_Product4K.Set(Product4K.IntControlType.Backlight, backlightValue);
	    }

      TrackBarMutex.ReleaseMutex();
    }

    /// <summary>
    /// Locks the connection and power buttons and stops polling before the worker starts, so the
    /// worker's upgrade traffic is the only traffic on the stream. RunWorkerCompleted undoes this
    /// by disconnecting and re-enabling Connect.
    /// </summary>
    private void upgradeFirmwareToolStripMenuItem_Click(object sender, EventArgs e)
    {
      if (ofdFirmwareUpgrade.ShowDialog() == DialogResult.OK)
      {
        ConnectButton.Enabled = false;
        PowerOnButton.Enabled = false;
        PowerOffButton.Enabled = false;
        upgradeForm = new UpgradeProgressForm(this);
        upgradeForm.Show();
        upgradeForm.Refresh();
        CurrentChildForm = upgradeForm;
        RefreshTimer.Stop();
        UpgradeBackgroundWorker.RunWorkerAsync();
      }

    }

    /// <summary>
    /// Any exception thrown here ends the upgrade and reaches RunWorkerCompleted as e.Error, which
    /// shows its message. The file must open and match the display before any data is written.
    /// </summary>
    private void UpgradeBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
    {
      string strProductID;
      BackgroundWorker worker = sender as BackgroundWorker;
      
      if (!Reader.Open(ofdFirmwareUpgrade.FileName))
      {
        throw new Exception("Firmware upgrade file is invalid");
      }
      // A display already in upgrade mode is matched by its product code. Otherwise the model name
      // is compared, with the product family as a fallback.
      if (m_Product4K.IsFirmwareUpgradeModeActive)
      {
        if (!m_Product4K.Get(Product4K.FirmwareUpgradeStringType.Model, out strProductID))
        {
          throw new Exception("Communication with display failed");
        }
        if (Reader.UpgradeData.ProductCode != strProductID)
        {
          throw new Exception("Display and upgrade file do not match");
        }
      }
      else
      {
        Product4K.ProductFamily productFamily;
        if (!m_Product4K.Get(Product4K.StringType.Model, out strProductID))
        {
          throw new Exception("Communication with display failed");
        }
        if (Reader.UpgradeData.ProductName != strProductID)
        {
          // The family fallback compares the enum's numeric value as a decimal string; for
          // example, a family with value 3 matches an upgrade file family of "3".
          if (!m_Product4K.Get(out productFamily) ||
              (Reader.UpgradeData.ProductFamily != ((int)productFamily).ToString()))
          {
            throw new Exception("Display and upgrade file do not match");
          }
        }
        // Only a display in normal mode is switched into upgrade mode, and the baud change below
        // happens only on this path.
        if (!m_Product4K.Set(Product4K.ActionControlTypes.FirmwareUpgrade))
        {
          throw new Exception("Firmware upgrade mode entry failed");
        }
        if (stream is SerialStream)
        {
          SerialStream serial = (SerialStream)stream;
          //on RS232 connection, flipping to a higher baud rate makes the write of the upgrade data faster
          serial.BaudRate = 115200;
        }
      }

      Product4K.Devices deviceID;
      string deviceName;
      // Devices are flashed one after another in file order. A failure partway through stops the
      // loop, and the devices already written stay written.
      for (int index = 0; index < Reader.UpgradeData.Upgrades.Count; index++)
      {

        CurrentUpgrade.LoadDeviceUpgradeInfo(Reader.UpgradeData.Upgrades[index]);
        // A fixed one-second pause comes before each device's upgrade starts.
        Thread.Sleep(1000);

        // DeviceID values 1 to 5 map to the microcontroller and four FPGAs; any other number
        // aborts the whole upgrade.
        switch (CurrentUpgrade.DeviceID)
        {
          case 1:
            deviceID = Product4K.Devices.Microcontroller;
            deviceName = "Firmware";
            break;
          case 2:
            deviceID = Product4K.Devices.FPGA1;
            deviceName = "FPGA 1";
            break;
          case 3:
            deviceID = Product4K.Devices.FPGA2;
            deviceName = "FPGA 2";
            break;
          case 4:
            deviceID = Product4K.Devices.FPGA3;
            deviceName = "FPGA 3";
            break;
          case 5:
            deviceID = Product4K.Devices.FPGA4;
            deviceName = "FPGA 4";
            break;
          default:
            throw new Exception("Upgrade data contains unknown device");
        }

        List<String> statusList = new List<string>();
        string strStatus = "Upgrading " + deviceName + " (" + (index + 1) + " of " + Reader.UpgradeData.Upgrades.Count + ")";
        statusList.Add(strStatus);
        statusList.Add("Erasing Flash");
        // Progress is reported as a two-item list, heading first and detail second, which
        // ProgressChanged unpacks by index.
        worker.ReportProgress(CurrentUpgrade.GetPercentageComplete(), statusList);

        // Set with a device starts that device's upgrade, which is reported to the user as the
        // flash erase step.
        if (!m_Product4K.Set(deviceID))
        {
          throw new Exception("Start of upgrade failed." + System.Environment.NewLine +
                              "Power cycle the system, restart upgrade and try again.");
        }

        Byte[] dataBlock;
        // A do-while loop, so progress is reported at least once even if no block is returned; it
        // ends when BlocksLeft reaches zero.
        do
        {
          dataBlock = CurrentUpgrade.GetNextDataBlock();
          if (dataBlock != null)
          {
            int retries;
            // Each block gets up to five send attempts. If retries equals 5 after the loop, all
            // five attempts failed.
            for (retries = 0; retries < 5; retries++)
            {
              if (m_Product4K.SendFirmwareUpgradeData(dataBlock))
              {
                break;
              }
            }
            if (retries >= 5)
            {
              throw new Exception("Upgrade data write failed." + System.Environment.NewLine +
                                  "Power cycle the system, restart upgrade and try again.");
            }
          }
          statusList = new List<string>();
          strStatus = "Upgrading " + deviceName + " (" + (index + 1) + " of " + Reader.UpgradeData.Upgrades.Count + ")";
          statusList.Add(strStatus);
          statusList.Add("Downloading (" + CurrentUpgrade.GetPercentageComplete() + "%)");
          worker.ReportProgress(CurrentUpgrade.GetPercentageComplete(), statusList);

        } while (CurrentUpgrade.BlocksLeft > 0);
        // Closes out the current device before the next upgrade entry is loaded.
        m_Product4K.EndCurrentUpgrade();
      }
    }

    private void UpgradeBackgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
    {
      // Relies on DoWork always passing a list of at least two strings.
      List<String> statusList = (List<String>)(e.UserState);
      upgradeForm.UpdateSliderProgress(e.ProgressPercentage, statusList[0], statusList[1]);
    }

    /// <summary>
    /// Shows a cancelled, error or success message. Whatever the outcome, the form then ends
    /// disconnected with Connect enabled, so the user must reconnect before doing anything else.
    /// </summary>
    private void UpgradeBackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
      upgradeForm.Refresh();

      if (e.Cancelled)
      {
        MessageBox.Show("Upgrade cancelled.", "Firmware Upgrade Failure", MessageBoxButtons.OK, MessageBoxIcon.Warning);
      }
      else if (e.Error != null)
      {
        MessageBox.Show(e.Error.Message, "Firmware Upgrade Failure", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
      else
      {
        MessageBox.Show("Upgrade complete.  Cycle AC power on display.", "Firmware Upgrade Succeded", MessageBoxButtons.OK, MessageBoxIcon.Information);
      }

        CurrentChildForm = null;
        upgradeForm.Hide();
        Disconnect();
        EnableElements();
        UpdateElements();
        ConnectButton.Enabled = true;
    }

    /// <summary>
    /// ShowDialog blocks until the password form goes away, and PasswordForm_PasswordEntered sets
    /// ShowAdvancedDialog during that time. The flag is cleared once used, so each menu click needs
    /// its own correct entry.
    /// </summary>
    private void advancedToolStripMenuItem_Click(object sender, EventArgs e)
    {
      passwordForm = new PasswordForm(this);
      passwordForm.PasswordEntered += new PasswordForm.PasswordEntryHandler(PasswordForm_PasswordEntered);
      passwordForm.ShowDialog();
      if (ShowAdvancedDialog)
      {
        ShowAdvancedDialog = false;
        DebugModeForm debugModeForm = new DebugModeForm(this, stream, 200);
        debugModeForm.Show();
        debugModeForm.Refresh();
      }
    }

    /// <summary>
    /// Hiding the modal password form ends its ShowDialog call in advancedToolStripMenuItem_Click.
    /// Results other than Correct and Incorrect change nothing.
    /// </summary>
    private void PasswordForm_PasswordEntered(PasswordForm.PasswordEntryEnum e)
    {
      passwordForm.Hide();
      if (e == PasswordForm.PasswordEntryEnum.Correct)
      {
        ShowAdvancedDialog = true;
      }
      else if (e == PasswordForm.PasswordEntryEnum.Incorrect)
      {
        MessageBox.Show("Incorrect password", "Advanced", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }


    /// <summary>
    /// Blank Screen Color logic
    /// </summary>
    private void RedBlankScreenColorNumericUpDown_ValueChanged(object sender, EventArgs e)
    {
      // Same mirroring as the backlight box; red, green and blue each keep their own value and
      // flag.
      RedBlankScreenColorTrackBar.Value = (int)RedBlankScreenColorNumericUpDown.Value;
    }

    private void RedBlankScreenColorTrackBar_Scroll(object sender, EventArgs e)
    {
      if (AllowSettingChangedMessages)
      {
        RedBlankScreenColorNumericUpDown.Value = RedBlankScreenColorTrackBar.Value;
        mutex.WaitOne(); //allow thread to get this value
        RedBlankScreenColorValue = RedBlankScreenColorTrackBar.Value;
        IsRedBlankScreenColorValueAvailable = true;
        mutex.ReleaseMutex();
        Thread RedBlankScreenColorSetting = new Thread(RedBlankScreenColorSettingWork);
        RedBlankScreenColorSetting.Start();
      }
    }

    /// <summary>
    /// Same coalescing scheme as BacklightSettingWork, with its own value and flag. It shares
    /// TrackBarMutex, so red, green and blue sends take turns with the backlight and delay sends.
    /// </summary>
    private void RedBlankScreenColorSettingWork()
    {
      TrackBarMutex.WaitOne();

      mutex.WaitOne();
      int value = RedBlankScreenColorValue;
      bool isColorValueAvailable = IsRedBlankScreenColorValueAvailable;
      IsRedBlankScreenColorValueAvailable = false;
      mutex.ReleaseMutex();

      if (isColorValueAvailable)
      {
        m_Product4K.Set(Product4K.IntControlType.RedBlankScreenColor, value);
      }

      TrackBarMutex.ReleaseMutex();
    }

    private void GreenBlankScreenColorNumericUpDown_ValueChanged(object sender, EventArgs e)
    {
      GreenBlankScreenColorTrackBar.Value = (int)GreenBlankScreenColorNumericUpDown.Value;
    }

    private void GreenBlankScreenColorTrackBar_Scroll(object sender, EventArgs e)
    {
      if (AllowSettingChangedMessages)
      {
        GreenBlankScreenColorNumericUpDown.Value = GreenBlankScreenColorTrackBar.Value;
        mutex.WaitOne(); //allow thread to get this value
        GreenBlankScreenColorValue = GreenBlankScreenColorTrackBar.Value;
        IsGreenBlankScreenColorValueAvailable = true;
        mutex.ReleaseMutex();
        Thread GreenBlankScreenColorSetting = new Thread(GreenBlankScreenColorSettingWork);
        GreenBlankScreenColorSetting.Start();
      }
    }

    /// <summary>
    /// Green counterpart of RedBlankScreenColorSettingWork; it clears only the green flag.
    /// </summary>
    private void GreenBlankScreenColorSettingWork()
    {
      TrackBarMutex.WaitOne();

      mutex.WaitOne();
      int value = GreenBlankScreenColorValue;
      bool isColorValueAvailable = IsGreenBlankScreenColorValueAvailable;
      IsGreenBlankScreenColorValueAvailable = false;
      mutex.ReleaseMutex();

      if (isColorValueAvailable)
      {
        m_Product4K.Set(Product4K.IntControlType.GreenBlankScreenColor, value);
      }

      TrackBarMutex.ReleaseMutex();
    }

    private void BlueBlankScreenColorNumericUpDown_ValueChanged(object sender, EventArgs e)
    {
      BlueBlankScreenColorTrackBar.Value = (int)BlueBlankScreenColorNumericUpDown.Value;
    }

    private void BlueBlankScreenColorTrackBar_Scroll(object sender, EventArgs e)
    {
      if (AllowSettingChangedMessages)
      {
        BlueBlankScreenColorNumericUpDown.Value = BlueBlankScreenColorTrackBar.Value;
        mutex.WaitOne(); //allow thread to get this value
        BlueBlankScreenColorValue = BlueBlankScreenColorTrackBar.Value;
        IsBlueBlankScreenColorValueAvailable = true;
        mutex.ReleaseMutex();
        Thread BlueBlankScreenColorSetting = new Thread(BlueBlankScreenColorSettingWork);
        BlueBlankScreenColorSetting.Start();
      }
      
    }

    /// <summary>
    /// Blue counterpart of RedBlankScreenColorSettingWork; it clears only the blue flag.
    /// </summary>
    private void BlueBlankScreenColorSettingWork()
    {
      TrackBarMutex.WaitOne();

      mutex.WaitOne();
      int value = BlueBlankScreenColorValue;
      bool isColorValueAvailable = IsBlueBlankScreenColorValueAvailable;
      IsBlueBlankScreenColorValueAvailable = false;
      mutex.ReleaseMutex();

      if (isColorValueAvailable)
      {
        m_Product4K.Set(Product4K.IntControlType.BlueBlankScreenColor, value);
      }

      TrackBarMutex.ReleaseMutex();
    }

    /// <summary>
    /// Keeps a wait or progress form in front: activating the main window hands activation to the
    /// current child form.
    /// </summary>
    private void MainForm_Activated(object sender, EventArgs e)
    {
      if (CurrentChildForm != null)
      {
        CurrentChildForm.Activate();
      }
    }

    private void UpdateButton_Click(object sender, EventArgs e)
    {
      UpdateSettings();
    }

    /// <summary>
    /// EnableElements and UpdateElements run on the UI thread, so Refresh is needed for the wait
    /// form to paint before they block.
    /// </summary>
    void UpdateSettings()
    {
      PleaseWaitForm form = new PleaseWaitForm(this);
      form.SetString("Updating Settings.  Please Wait...");
      form.Show();
      form.Refresh();
      CurrentChildForm = form;

      EnableElements();
      UpdateElements();

      CurrentChildForm = null;
      form.Close();
    }


    private void AutoPowerOffNumericUpDown_ValueChanged(object sender, EventArgs e)
    {
      AutoPowerOffTrackBar.Value = (int)AutoPowerOffNumericUpDown.Value;
    }

    private void AutoPowerOffTrackBar_Scroll(object sender, EventArgs e)
    {
      if (AllowSettingChangedMessages)
      {
        AutoPowerOffNumericUpDown.Value = AutoPowerOffTrackBar.Value;
        mutex.WaitOne(); //allow thread to get this value
        AutoPowerOffValue = AutoPowerOffTrackBar.Value;
        IsAutoPowerOffValueAvailable = true;
        mutex.ReleaseMutex();
        Thread AutoPowerOffSetting = new Thread(AutoPowerOffSettingWork);
        AutoPowerOffSetting.Start();
      }
    }

    /// <summary>
    /// Same scheme as BacklightSettingWork, applied to the auto power off timer value.
    /// </summary>
    private void AutoPowerOffSettingWork()
    {
      TrackBarMutex.WaitOne();
      
      mutex.WaitOne();
	    int autoPowerOffValue = AutoPowerOffValue;
      bool isAutoPowerOffValueAvailable = IsAutoPowerOffValueAvailable;
      IsAutoPowerOffValueAvailable = false;	
	    mutex.ReleaseMutex();

	    if (isAutoPowerOffValueAvailable)
	    {
        m_Product4K.Set(Product4K.IntControlType.AutoPowerOffTimer, autoPowerOffValue);
	    }

      TrackBarMutex.ReleaseMutex();
    }

    private void TopHalfFrameDelayNumericUpDown_ValueChanged(object sender, EventArgs e)
    {
      TopHalfFrameDelayTrackBar.Value = (int)TopHalfFrameDelayNumericUpDown.Value;
    }

    private void TopHalfFrameDelayTrackBar_Scroll(object sender, EventArgs e)
    {
      if (AllowSettingChangedMessages)
      {
        TopHalfFrameDelayNumericUpDown.Value = TopHalfFrameDelayTrackBar.Value;
        mutex.WaitOne(); //allow thread to get this value
        TopHalfFrameDelayValue = TopHalfFrameDelayTrackBar.Value;
        IsTopHalfFrameDelayValueAvailable = true;
        mutex.ReleaseMutex();
        Thread TopHalfFrameDelaySetting = new Thread(TopHalfFrameDelaySettingWork);
        TopHalfFrameDelaySetting.Start();
      }
    }

    /// <summary>
    /// Same scheme as BacklightSettingWork, applied to the top-half frame delay.
    /// </summary>
    private void TopHalfFrameDelaySettingWork()
    {
      TrackBarMutex.WaitOne();

      mutex.WaitOne();
      int topHalfFrameDelayValue = TopHalfFrameDelayValue;
      bool isTopHalfFrameDelayValueAvailable = IsTopHalfFrameDelayValueAvailable;
      IsTopHalfFrameDelayValueAvailable = false;
      mutex.ReleaseMutex();

      if (isTopHalfFrameDelayValueAvailable)
      {
        m_Product4K.Set(Product4K.IntControlType.TopFrameDelay, topHalfFrameDelayValue);
      }

      TrackBarMutex.ReleaseMutex();
    }

    private void BottomHalfFrameDelayNumericUpDown_ValueChanged(object sender, EventArgs e)
    {
      BottomHalfFrameDelayTrackBar.Value = (int)BottomHalfFrameDelayNumericUpDown.Value;
    }

    private void BottomHalfFrameDelayTrackBar_Scroll(object sender, EventArgs e)
    {
      if (AllowSettingChangedMessages)
      {
        BottomHalfFrameDelayNumericUpDown.Value = BottomHalfFrameDelayTrackBar.Value;
        mutex.WaitOne(); //allow thread to get this value
        BottomHalfFrameDelayValue = BottomHalfFrameDelayTrackBar.Value;
        IsBottomHalfFrameDelayValueAvailable = true;
        mutex.ReleaseMutex();
        Thread BottomHalfFrameDelaySetting = new Thread(BottomHalfFrameDelaySettingWork);
        BottomHalfFrameDelaySetting.Start();
      }
    }

    /// <summary>
    /// Same scheme as BacklightSettingWork, applied to the bottom-half frame delay.
    /// </summary>
    private void BottomHalfFrameDelaySettingWork()
    {
      TrackBarMutex.WaitOne();

      mutex.WaitOne();
      int bottomHalfFrameDelayValue = BottomHalfFrameDelayValue;
      bool isBottomHalfFrameDelayValueAvailable = IsBottomHalfFrameDelayValueAvailable;
      IsBottomHalfFrameDelayValueAvailable = false;


      mutex.ReleaseMutex();

      if (isBottomHalfFrameDelayValueAvailable)
      {
        m_Product4K.Set(Product4K.IntControlType.BottomFrameDelay, bottomHalfFrameDelayValue);
      }

      TrackBarMutex.ReleaseMutex();
    }

    /// <summary>
    /// On Yes, reuses the Tag dispatch: the button's Tag is queued or sent like any other setting.
    /// Because the button is not a RadioButton, the checked-state filter does not apply. Nothing is
    /// sent if the button has no Tag or AllowSettingChangedMessages is false.
    /// </summary>
    private void FactoryResetButton_Click(object sender, EventArgs e)
    {
      string msg = "This will reset all settings to their factory default values." + Environment.NewLine +
                   "Are you sure?";
      if (MessageBox.Show(msg, "Factory Reset", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
      {
        RadioButton_CheckedChanged(sender, e);
      }
    }


    private void RedGainNumericUpDown_ValueChanged(object sender, EventArgs e)
    {
      RedGainTrackBar.Value = (int)RedGainNumericUpDown.Value;
    }

    /// <summary>
    /// Gains and offsets go through UpdateIntegerValue instead of the thread-and-flag scheme the
    /// sliders above use.
    /// </summary>
    private void RedGainTrackBar_Scroll(object sender, EventArgs e)
    {
      if (AllowSettingChangedMessages)
      {
        RedGainNumericUpDown.Value = RedGainTrackBar.Value;
        UpdateIntegerValue(Product4K.IntControlType.RedGain, RedGainTrackBar.Value);
      }
    }

    private void GreenGainNumericUpDown_ValueChanged(object sender, EventArgs e)
    {
      GreenGainTrackBar.Value = (int)GreenGainNumericUpDown.Value;
    }

    private void GreenGainTrackBar_Scroll(object sender, EventArgs e)
    {
      if (AllowSettingChangedMessages)
      {
        GreenGainNumericUpDown.Value = GreenGainTrackBar.Value;
        UpdateIntegerValue(Product4K.IntControlType.GreenGain, GreenGainTrackBar.Value);
      }
    }

    private void BlueGainNumericUpDown_ValueChanged(object sender, EventArgs e)
    {
      BlueGainTrackBar.Value = (int)BlueGainNumericUpDown.Value;
    }

    private void BlueGainTrackBar_Scroll(object sender, EventArgs e)
    {
      if (AllowSettingChangedMessages)
      {
        BlueGainNumericUpDown.Value = BlueGainTrackBar.Value;
        UpdateIntegerValue(Product4K.IntControlType.BlueGain, BlueGainTrackBar.Value);
      }
    }

    private void RedOffsetNumericUpDown_ValueChanged(object sender, EventArgs e)
    {
      RedOffsetTrackBar.Value = (int)RedOffsetNumericUpDown.Value;
    }

    private void RedOffsetTrackBar_Scroll(object sender, EventArgs e)
    {
      if (AllowSettingChangedMessages)
      {
        RedOffsetNumericUpDown.Value = RedOffsetTrackBar.Value;
        UpdateIntegerValue(Product4K.IntControlType.RedOffset, RedOffsetTrackBar.Value);
      }
    }

    private void GreenOffsetNumericUpDown_ValueChanged(object sender, EventArgs e)
    {
      GreenOffsetTrackBar.Value = (int)GreenOffsetNumericUpDown.Value;
    }

    private void GreenOffsetTrackBar_Scroll(object sender, EventArgs e)
    {
      if (AllowSettingChangedMessages)
      {
        GreenOffsetNumericUpDown.Value = GreenOffsetTrackBar.Value;
        UpdateIntegerValue(Product4K.IntControlType.GreenOffset, GreenOffsetTrackBar.Value);
      }
    }

    private void BlueOffsetNumericUpDown_ValueChanged(object sender, EventArgs e)
    {
      BlueOffsetTrackBar.Value = (int)BlueOffsetNumericUpDown.Value;
    }

    private void BlueOffsetTrackBar_Scroll(object sender, EventArgs e)
    {
      if (AllowSettingChangedMessages)
      {
      BlueOffsetNumericUpDown.Value = BlueOffsetTrackBar.Value;
        UpdateIntegerValue(Product4K.IntControlType.BlueOffset, BlueOffsetTrackBar.Value);
      }
    }

  }
}
