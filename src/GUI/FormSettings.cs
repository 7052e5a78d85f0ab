/*
 * A settings window that tunes the three shared timing values in StaticConstants with track bars
 * and sends one DMX start address request. The constructor shows the current values in the labels.
 * Each scroll handler writes its bar's value straight into the matching static property and
 * refreshes its label, so any code that reads those properties afterwards sees the new value. The
 * public Set methods let other code update the labels and bars from outside the form.
 */
using DMX_.RDM_Protocol;
using System;

using System.Windows.Forms;

namespace DMX_.GUI
{
    public partial class FormSettings : Form
    {
        RdmFunctions myRdmFunctions;
        /// <summary>
        /// The labels are written only after InitializeComponent has created them; the passed
        /// RdmFunctions is kept for the address button.
        /// </summary>
        public FormSettings(RdmFunctions myRdmFunctions)
        {
            InitializeComponent();
            this.label53.Text = "Sleep Before Queue, Value:" + StaticConstants.WaitBeforeQueue.ToString();
            this.label52.Text = "Main Thread Refresh, Value:" + StaticConstants.MainThreadSleepTime.ToString();
            this.label54.Text = "Sleep After Queue, Value:" + StaticConstants.WaitAfterQueue.ToString();
          
            this.myRdmFunctions = myRdmFunctions;



        }
        public void SetLabel54(string value) => label54.Text = "Sleep After Queue, Value:" + value;
        public void SetLabel52(string value) => label52.Text = "Main Thread Refresh, Value:" + value;


        public void SetLabel53(string value) => label53.Text = "Sleep Before Queue, Value:" + value;

        /// <summary>
        /// The bars' range is 0 to 100, so a value outside it throws ArgumentOutOfRangeException;
        /// setting Value does not raise Scroll, so these setters leave the static timing values
        /// unchanged.
        /// </summary>
        public void SetTrackAfterQueue(int value) => trackAfterQueue.Value = value;
        public void SetTrackBeforeQueue(int value) => trackBeforeQueue.Value = value;
        public void SetTrackMainThread(int value) => trackMainThread.Value = value;


        private void TrackMainThread_Scroll_1(object sender, EventArgs e)
        {
            // The cast holds because each handler is wired only to its own TrackBar in the
            // designer.
            TrackBar trackBar = (TrackBar)sender;
            StaticConstants.MainThreadSleepTime = trackBar.Value;
            this.label52.Text = "Main Thread Refresh, Value:" + trackBar.Value.ToString();
        }
        private void TrackBeforeQueue_Scroll_1(object sender, EventArgs e)
        {
            TrackBar trackBar = (TrackBar)sender;
            StaticConstants.WaitBeforeQueue = trackBar.Value;
            this.label53.Text = "Sleep Before Queue, Value:" + trackBar.Value.ToString();
        }

        private void TrackAfterQueue_Scroll_1(object sender, EventArgs e)
        {
            TrackBar trackBar = (TrackBar)sender;
            StaticConstants.WaitAfterQueue = trackBar.Value;
            this.label54.Text = "Sleep After Queue, Value:" + trackBar.Value.ToString();
        }

        private void buttonSetallAddresses_Click(object sender, EventArgs e)
        {
            // The first two bytes are fixed and bytes 2 to 5 are all set to 255 by the loop below.
            byte[] deviceAddress = new byte[6];
            deviceAddress[0] = 69;
            deviceAddress[1] = 83;
            for(int i=2;i<6;i++)
                deviceAddress[i]=255;
            // Values go as text: the parameter id as two hex digits, and "2" as the data length,
            // matching the two-byte address. The target is limited by the NumericUpDown to the DMX
            // start addresses 1 to 512.
            myRdmFunctions.SetParameterValue(deviceAddress, numericUpDownAllAddressesTarget.Value.ToString(), Definitions.E120DmxStartAddress.ToString("X2"), 2.ToString(), 0.ToString(), Definitions.MaxDmxStartAddress.ToString());
        }
    }
}
