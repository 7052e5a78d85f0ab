/*
 * Reads RDM sensor definitions from a device through the native RDMGet call and shows them.
 * DisplaySensor fetches one sensor's range and passes it to a progress bar. GetSensorState lists
 * the definition of every sensor in a tree view and starts the progress bar for the chosen sensor.
 * Both methods pin the device id so its address can go to the native call, and each builds a new
 * ManageProgressBar from the controls given to the constructor. The reply is read by fixed
 * offsets: range limits at 4 to 7, normal limits at 8 to 11, a recorded-value byte at 12 and a
 * description from 13.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace DMX_
{
    class SensorManagement      // This class is used to set the sensor information
    {
        private readonly RdmController form;
        private readonly Label label15;
        private readonly Label label25;
        private readonly Label label26;
        private readonly Label label27;
        private readonly Label label28;
        private readonly ProgressBar progressBar1;
        private readonly TreeView treeView3;
        private ManageProgressBar myProgressBar;



        [DllImport("enttec.dll")]
        public static extern unsafe void RDMGet(byte* serialNum, int paramId, byte dataLength, byte[] data, byte[] dataPtr, uint* maxSize, uint timeout, ushort subDevice, ushort* responseType); //richiesta stato sensore
        public SensorManagement(RdmController form, TreeView treeView3, Label label15, Label label25, Label label26, Label label27, Label label28, ProgressBar progressBar1)
        {
    this.form = form;
    this.treeView3 = treeView3;
    this.label15 = label15;
    this.label25 = label25;
    this.label26 = label26;
    this.label27 = label27;
    this.label28 = label28;
    this.progressBar1 = progressBar1;
}

        /// <summary>
        /// init is the sensor number sent as the single data byte of the request.
        /// </summary>
        public unsafe void DisplaySensor(List<Dispositivo> myListOfDevices, int indexDevices, int totalSensor, int init, ManageGui myGui,  bool[] hasProgressBarToStop, int currentState, bool[] hasGetStatusToStop, int[] isThreadOnline) // Read sensors until all sensors have been read
        {
            myProgressBar = new ManageProgressBar(form, label15, label25, label26, label27, label28, progressBar1);
            {
                byte[] myId = myListOfDevices[indexDevices].DevId;
                fixed (byte* p = myId)
                {
                    uint maxSize = 2;
                    ushort responseType = 0; //pointer to WORD which will be set to either RESPONSE_TYPE_ACK, RESPONSE_TYPE_NACK_REASON, RESPONSE_TYPE_TIMER, RESPONSE_TYPE_ACK_OVERFLOW.


                    byte[] byteData = new byte[2];
                    byte[] response = new byte[150];
                    byteData[0] = (byte)init;
                    // One data byte is sent, with sub-device 0; maxSize and responseType are
                    // passed by address.
                    RDMGet(p, Definitions.E120SensorDefinition, 1, byteData, response, &maxSize, 200, 0, &responseType);// every time of 200ms.


                    // Two bytes, high byte first: 0x01, 0x2C gives 300. The minimum is signed: FF,
                    // F6 gives -10.
                    int lowLimit = (sbyte)response[4] * 256 + response[5];               // sum bytes to get status
                    // The maximum is read unsigned, so FF, F6 here gives 65526, not -10.
                    int highLimit = (response[6] * 256) + response[7];              // sum bytes to get status

                    myProgressBar.SetProgressBar(myId, init, lowLimit, highLimit, indexDevices, hasProgressBarToStop, isThreadOnline,  myGui);
                }
            }
        }

        public unsafe void GetSensorState(List<Dispositivo> myListOfDevices, int indexDevices, int totalSensor, int init, ManageGui myGui, bool[] hasProgressBarToStop, int currentState, bool[] hasGetStatusToStop, int[] isThreadOnline)       // Read sensors until all sensors have been read
        {
            myProgressBar = new ManageProgressBar(form, label15, label25, label26, label27, label28, progressBar1);
            Functions myFunctions = new Functions();
            byte[] myId = myListOfDevices[indexDevices].DevId;

            // The tree is cleared first, so each call replaces the old listing.
            myGui.ClearNodes(treeView3);

            // The loop runs only if there is at least one sensor and init is within the count. If
            // init equals totalSensor the check still passes, but no loop index matches it, so no
            // progress bar starts.
            if (totalSensor > 0 && totalSensor >= init)
            {


                for (int i = 0; i < totalSensor; i++)
                {
                    fixed (byte* p = myId)
                    {
                        uint maxSize = 2;
                        ushort responseType = 0; //pointer to WORD which will be set to either RESPONSE_TYPE_ACK, RESPONSE_TYPE_NACK_REASON, RESPONSE_TYPE_TIMER, RESPONSE_TYPE_ACK_OVERFLOW.
                        myGui.ExpandNodes(treeView3, i, false);

                        byte[] byteData = new byte[2];
                        byte[] response = new byte[150];


                        byteData[0] = (byte)i;

                        RDMGet(p, Definitions.E120SensorDefinition, 1, byteData, response, &maxSize, 200, 0, &responseType);// every time of 200ms.
                        // The description starts at byte 13 and its length is whatever maxSize
                        // holds after the call; GetString throws if 13 plus that length runs past
                        // the 150-byte buffer.
                        myGui.TreeView3Add(Encoding.ASCII.GetString(response, 13, (int)maxSize));
                        int lowLimit = (sbyte)response[4] * 256 + response[5];               // sum bytes to get status
                        int highLimit = (response[6] * 256) + response[7];              // sum bytes to get status
                        // As with the range, only the minimum treats its high byte as signed: FF,
                        // F6 gives -10 here but 65526 for the maximum.
                        int normalMin = (sbyte)response[8] * 256 + response[9];               // sum bytes to get status
                        int normalMax = (response[10] * 256) + response[11];              // sum bytes to get status
                        int avaible = response[12];


                        // An all-zero reply ends the whole listing, not just this sensor, and by
                        // then that sensor's description node has already been added.
                        if (response.Max() <= 0)
                            return;

                        myGui.TreeView3AddNodes("Sensor Number: " + response[0].ToString(), i);
                        myGui.TreeView3AddNodes("Type: " + myFunctions.ConvertToSensorType(response[1]), i);
                        myGui.TreeView3AddNodes("Unit: " + myFunctions.UnitOfMeasure(response[2]), i);
                        myGui.TreeView3AddNodes("Prefix: " + myFunctions.ConvertToPrefix(response[3]), i);
                        myGui.TreeView3AddNodes("Range Min Value: " + lowLimit.ToString(), i);
                        myGui.TreeView3AddNodes("Range Max Value: " + highLimit.ToString(), i);
                        myGui.TreeView3AddNodes("Normal Min Value: " + normalMin.ToString(), i);
                        myGui.TreeView3AddNodes("Normal Max Value: " + normalMax.ToString(), i);
                        myGui.TreeView3AddNodes("Recorded Value: " + avaible.ToString(), i);
                        // The flag at currentState is cleared for each sensor listed, before the
                        // progress bar can be started below.
                        hasProgressBarToStop[currentState] = false;
                        Thread.Sleep(20);

                        // Only the sensor whose number equals init gets a progress bar, and only
                        // after all its nodes have been added.
                        if (i == init)
                        {
                            myProgressBar.SetProgressBar(myId, init, lowLimit, highLimit, indexDevices, hasProgressBarToStop, isThreadOnline, myGui);
                        }
                    }
                }



            }
        }

    }
}
