using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;

namespace Renveza.Streams
{
	/// <summary>
	/// The "New Connection" dialog: lists this machine's serial ports, auto-detects the displays on them,
	/// and opens the chosen one.
	/// </summary>
	public class StreamSetup : Form
	{
		/// <summary>
		/// Finds the devices on the given serial streams.
		/// </summary>
		public delegate List<AutoDetectedSerialStreamInfo> GetAutoDetectedSerialStreams(List<SerialStream> serialStreams);
		
		private GetAutoDetectedSerialStreams getAutoDetectedSerialStreams;
		private bool selectDetected;
		private List<SerialStream> serialStreams = new List<SerialStream>();
		/// <summary>
		/// Device id by stream from the last auto-detect; a stream with no entry was not detected.
		/// </summary>
		private Dictionary<SerialStream, string> detected = new Dictionary<SerialStream, string>();
		private ListView portListView;
		
		/// <summary>
		/// Stream setup complete event: raised with the opened stream when OK is pressed.
		/// </summary>
		public event EventHandler<StreamSetupCompleteEventArgs> StreamSetupCompleteEvent;
		
		public int DefaultBaudRate { get; set; }
		public Parity DefaultParity { get; set; }
		public int DefaultDataBits { get; set; }
		public StopBits DefaultStopBits { get; set; }
		public Handshake DefaultHandshake { get; set; }
		
		/// <param name="owner">The form that owns the dialog.</param>
		/// <param name="streamTypes">The kinds of stream offered; only serial streams are set up here.</param>
		/// <param name="autoDetect">Auto-detect the devices on every port now, before the dialog is shown.</param>
		/// <param name="selectDetected">Select the first port on which a device was detected.</param>
		/// <param name="getAutoDetectedSerialStreams">Finds the devices on the serial streams.</param>
		public StreamSetup(Form owner, StreamType streamTypes, bool autoDetect, bool selectDetected,
			GetAutoDetectedSerialStreams getAutoDetectedSerialStreams)
		{
			Owner = owner;
			this.selectDetected = selectDetected;
			this.getAutoDetectedSerialStreams = getAutoDetectedSerialStreams;
			DefaultBaudRate = 9600;
			DefaultParity = Parity.None;
			DefaultDataBits = 8;
			DefaultStopBits = StopBits.One;
			DefaultHandshake = Handshake.None;
			
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			ClientSize = new Size(480, 240);
			
			portListView = new ListView();
			portListView.View = View.Details;
			portListView.FullRowSelect = true;
			portListView.MultiSelect = false;
			portListView.HideSelection = false;
			portListView.SetBounds(12, 12, 456, 180);
			portListView.Columns.Add("Port", 110);
			portListView.Columns.Add("Settings", 150);
			portListView.Columns.Add("Detected", 190);
			portListView.DoubleClick += new EventHandler(OkButton_Click);
			Button detectButton = new Button();
			detectButton.Text = "Auto Detect";
			detectButton.SetBounds(12, 202, 100, 26);
			detectButton.Click += new EventHandler(DetectButton_Click);
			Button okButton = new Button();
			okButton.Text = "OK";
			okButton.SetBounds(312, 202, 75, 26);
			okButton.Click += new EventHandler(OkButton_Click);
			Button cancelButton = new Button();
			cancelButton.Text = "Cancel";
			cancelButton.DialogResult = DialogResult.Cancel;
			cancelButton.SetBounds(393, 202, 75, 26);
			Controls.AddRange(new Control[] { portListView, detectButton, okButton, cancelButton });
			AcceptButton = okButton;
			CancelButton = cancelButton;
			
			// One unopened stream per port name; only the port chosen with OK is ever opened.
			foreach (string portName in SerialPort.GetPortNames()) {
				serialStreams.Add(new SerialStream(portName));
			}
			if (autoDetect) {
				// Runs before the dialog is shown, so a slow detect delays construction; the list
				// itself is filled later, in OnLoad.
				AutoDetect();
			}
		}
		
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			// Filled here rather than in the constructor so defaults the caller changes after
			// construction still apply.
			FillPortList();
		}
		
		private void AutoDetect()
		{
			// Cleared first so a device no longer found on a port loses its id.
			detected.Clear();
			foreach (AutoDetectedSerialStreamInfo info in getAutoDetectedSerialStreams(serialStreams)) {
				// The indexer keeps the last id if the delegate reports the same stream twice.
				detected[info.SerialStream] = info.Id;
			}
		}
		
		/// <summary>
		/// Lists the ports: a detected one with the settings its device was found with, the others with the defaults.
		/// </summary>
		private void FillPortList()
		{
			portListView.Items.Clear();
			foreach (SerialStream serialStream in serialStreams) {
				string id;
				if (!detected.TryGetValue(serialStream, out id)) {
					id = string.Empty;
					// Only undetected ports get the defaults; a detected stream keeps the settings
					// the delegate left on it.
					serialStream.BaudRate = DefaultBaudRate;
					serialStream.Parity = DefaultParity;
					serialStream.DataBits = DefaultDataBits;
					serialStream.StopBits = DefaultStopBits;
					serialStream.Handshake = DefaultHandshake;
				}
				ListViewItem item = new ListViewItem(new string[] { serialStream.Name,
					serialStream.BaudRate + ", " + serialStream.Parity + ", " + serialStream.DataBits + ", " +
					serialStream.StopBits + ", " + serialStream.Handshake, id });
				item.Tag = serialStream;
				portListView.Items.Add(item);
				// Selects only the first detected port; once one is selected, later matches are
				// skipped.
				if (selectDetected && id.Length > 0 && portListView.SelectedItems.Count == 0) {
					item.Selected = true;
				}
			}
		}
		
		private void DetectButton_Click(object sender, EventArgs e)
		{
			// Detection runs on the UI thread, so the dialog does not respond until it returns.
			Cursor.Current = Cursors.WaitCursor;
			AutoDetect();
			FillPortList();
			Cursor.Current = Cursors.Default;
		}
		
		private void OkButton_Click(object sender, EventArgs e)
		{
			// Also reached by double-clicking the list, where nothing may be selected.
			if (portListView.SelectedItems.Count == 0) {
				MessageBox.Show(this, "Select a port.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			
			SerialStream serialStream = (SerialStream)portListView.SelectedItems[0].Tag;
			try {
				serialStream.Open();
			}
			catch (Exception ex) {
				MessageBox.Show(this, serialStream.Name + ": " + ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
				// A failed open leaves the dialog up so another port can be tried.
				return;
			}
			
			string id;
			// id stays null for a port that was not detected, and subscribers receive it as null.
			detected.TryGetValue(serialStream, out id);
			if (StreamSetupCompleteEvent != null) {
				StreamSetupCompleteEvent(this, new StreamSetupCompleteEventArgs(serialStream, id));
			}
			DialogResult = DialogResult.OK;
			Close();
		}
	}
}
