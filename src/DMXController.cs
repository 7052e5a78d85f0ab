/*
 * A Windows Forms window that drives DMX output through the ftd2xx driver. StartDMX opens the
 * first device and starts a background thread. That thread repeatedly wraps the shared level array
 * in a packet and writes it. The channel spinner and track bar read and write the same array from
 * the UI thread. When the user closes the window, StopDMX stops the thread, closes the handle, and
 * then calls DmXrestart and StartThread so the other communication can resume.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

namespace DMX_
{
    public delegate void SelectedTabPageChangeEventHandler(object sender, TabPageChangeEventArgs e);
    public class TabPageChangeEventArgs : System.EventArgs
    {
    }
    /// <summary>
    /// Members take 0 to 18 in order with no gaps, so status codes returned by the driver map to
    /// names by position. Inserting or reordering members would mislabel every later code.
    /// </summary>
    public enum FtStatus : int
	{
		FtOk = 0,
		FtInvalidHandle,
		FtDeviceNotFound,
		FtDeviceNotOpened,
		FtIoError,
		FtInsufficientResources,
		FtInvalidParameter,
		FtInvalidBaudRate,
		FtDeviceNotOpenedForErase,
		FtDeviceNotOpenedForWrite,
		FtFailedToWriteDevice,
		FtEepromReadFailed,
		FtEepromWriteFailed,
		FtEepromEraseFailed,
		FtEepromNotPresent,
		FtEepromNotProgrammed,
		FtInvalidArgs,
		FtNotSupported,
		FtOtherError
	}

    /// <summary>
    /// The DMX window: sends the levels set in it through the interface's USB-serial driver while
    /// RDM communication is stopped, and gives the interface back to RDM when it closes.
    /// </summary>
    public class DmXcontrollerForm : Form
    {
        [DllImport("ftd2xx.dll")]
        static extern FtStatus FT_Open(int deviceNumber, out IntPtr handle);

        [DllImport("ftd2xx.dll")]
        static extern FtStatus FT_Write(IntPtr handle, byte[] buffer, int bytesToWrite, out int bytesWritten);

        [DllImport("ftd2xx.dll")]
        static extern FtStatus FT_Close(IntPtr handle);

        readonly ThreadManagement myThread;
        readonly InitializeStructure myStructure;
        readonly byte[] myReply;
        // Start code 0 followed by the 512 channel levels.
        readonly byte[] myLevels = new byte[Definitions.MaxDmxTxPacket];
        /// <summary>
        /// Set by FT_Open in StartDMX, then used by the send thread and by FT_Close in StopDMX.
        /// </summary>
        IntPtr myHandle;
        Thread mySendThread;
        /// <summary>
        /// Written on the UI thread and read in the send loop. Volatile keeps the loop from holding
        /// onto a stale true after StopDMX clears it. The flag also stops StartDMX and StopDMX from
        /// running twice.
        /// </summary>
        volatile bool isSending;
        NumericUpDown numericUpDownChannel;
        TrackBar trackBarLevel;
        Label labelState;

        public DmXcontrollerForm(ThreadManagement myThread, InitializeStructure myStructure, byte[] myReply)
        {
            InitializeComponent();
            this.myThread = myThread;
            this.myStructure = myStructure;
            this.myReply = myReply;
        }

        public void ShowMyForm()
        {
            this.WindowState = FormWindowState.Normal;
            this.BringToFront();
            this.Activate();
        }

        /// <summary>
        /// Opens the interface and sends the levels about every 25 ms until the window closes.
        /// </summary>
        public void StartDMX()
        {
            if (isSending)
                return;
            // The status name is shown when opening fails. isSending stays false in that case, so
            // a later call can try to open again.
            FtStatus status = FT_Open(0, out myHandle);
            if (status != FtStatus.FtOk) {
                labelState.Text = "DMX output: " + status;
                return;
            }
            isSending = true;
            labelState.Text = "DMX output on";
            // Marked as a background thread so it won't keep the process alive on exit.
            mySendThread = new Thread(SendLevels);
            mySendThread.IsBackground = true;
            mySendThread.Start();
        }

        void SendLevels()
        {
            // 0x7E, label, length LSB and MSB, the data, 0xE7.
            byte[] packet = new byte[Definitions.DmxHeaderLength + Definitions.MaxDmxTxPacket + 1];
            packet[0] = Definitions.DmxStartCode;
            packet[1] = Definitions.SetDmxTxMode;
            // The length field counts only the level data, with its low byte first.
            packet[2] = Definitions.MaxDmxTxPacket & 0xFF;
            packet[3] = Definitions.MaxDmxTxPacket >> 8;
            packet[packet.Length - 1] = Definitions.DmxEndCode;
            while (isSending) {
                // The current levels are copied on every pass, so a track bar change reaches the
                // output within about one 25 ms cycle.
                Array.Copy(myLevels, 0, packet, Definitions.DmxHeaderLength, myLevels.Length);
                FT_Write(myHandle, packet, packet.Length, out int written);
                Thread.Sleep(25);
            }
        }

        void StopDMX()
        {
            if (!isSending)
                return;
            // The flag is cleared before Join so the loop can exit. Join waits for the last write
            // and sleep to finish before FT_Close, so the handle isn't closed during a write. The
            // restart calls come last, after the device is closed.
            isSending = false;
            mySendThread.Join();
            FT_Close(myHandle);
            labelState.Text = "DMX output off";
            myStructure.DmXrestart(myThread);
            myThread.StartThread();
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // The window is shown again by the DMX button, so closing it by hand only hides it.
            if (e.CloseReason == CloseReason.UserClosing) {
                e.Cancel = true;
                StopDMX();
                Hide();
            }
            base.OnFormClosing(e);
        }

        void NumericUpDownChannelValueChanged(object sender, EventArgs e)
        {
            // The channel number is used directly as the array index. Index 0 holds the start
            // code, so channels 1 to 512 land on indices 1 to 512.
            trackBarLevel.Value = myLevels[(int)numericUpDownChannel.Value];
        }

        void TrackBarLevelScroll(object sender, EventArgs e)
        {
            myLevels[(int)numericUpDownChannel.Value] = (byte)trackBarLevel.Value;
        }

        private void InitializeComponent()
        {
            this.numericUpDownChannel = new NumericUpDown();
            this.trackBarLevel = new TrackBar();
            this.labelState = new Label();
            this.SuspendLayout();
            // 
            // numericUpDownChannel
            // 
            this.numericUpDownChannel.Location = new System.Drawing.Point(12, 12);
            this.numericUpDownChannel.Minimum = 1;
            this.numericUpDownChannel.Maximum = Definitions.DmxPacketSize;
            this.numericUpDownChannel.Name = "numericUpDownChannel";
            this.numericUpDownChannel.Size = new System.Drawing.Size(80, 20);
            this.numericUpDownChannel.ValueChanged += new EventHandler(this.NumericUpDownChannelValueChanged);
            // 
            // trackBarLevel
            // 
            this.trackBarLevel.Location = new System.Drawing.Point(100, 12);
            this.trackBarLevel.Maximum = 255;
            this.trackBarLevel.Name = "trackBarLevel";
            this.trackBarLevel.Size = new System.Drawing.Size(260, 45);
            this.trackBarLevel.TickFrequency = 16;
            this.trackBarLevel.Scroll += new EventHandler(this.TrackBarLevelScroll);
            // 
            // labelState
            // 
            this.labelState.Location = new System.Drawing.Point(12, 64);
            this.labelState.Name = "labelState";
            this.labelState.Size = new System.Drawing.Size(348, 20);
            this.labelState.Text = "DMX output off";
            // 
            // DmXcontrollerForm
            // 
            this.ClientSize = new System.Drawing.Size(372, 96);
            this.Controls.Add(this.numericUpDownChannel);
            this.Controls.Add(this.trackBarLevel);
            this.Controls.Add(this.labelState);
            this.Name = "DmXcontrollerForm";
            this.Text = "DMX";
            this.ResumeLayout(false);
        }
    }
}
