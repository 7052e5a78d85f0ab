/*
 * Writes a device's edited personality, DMX start address and label back over RDM. It sends only
 * the values that differ from the cached device entry, and it updates that entry only when the
 * send is accepted. Each write goes through a recursive helper that repeats the call while the
 * reply is a NACK, for up to six attempts. Afterwards the form's two text pages are refreshed for
 * the same index.
 */
using System;
using System.Collections.Generic;

namespace DMX_
{
    class SaveInformation       // This class is used to store data such as label, DMX address and personality.
    {
        private readonly RdmFunctions myRdmFunctions = new RdmFunctions();

        /// <summary>
        /// The stop flags are set before the bounds check, so indexDevices must be valid for both
        /// arrays even when the list is shorter. comboBoxIndex is zero-based and becomes a
        /// one-based personality number.
        /// </summary>
        public unsafe void Save(bool[] hasGetStatusToStop, bool[] hasProgressBarToStop, List<Dispositivo> myListOfDevices, int indexDevices, RdmController myForm, string dmxAddressText, string deviceLabel, ManageGui myGui, System.Windows.Forms.ComboBox comboBox1, int comboBoxIndex)
        {
                hasGetStatusToStop[indexDevices] = true;
                hasProgressBarToStop[indexDevices] = true;
                if (myListOfDevices.Count <= indexDevices)
                    return;

                // The device id stays pinned for the whole block so that its address can be passed
                // to every set call.
                fixed (byte* myId = myListOfDevices[indexDevices].DevId)
                {
                    byte[] response = new byte[150],
                           sendData = new byte[150];
                    comboBoxIndex++;

                        Console.WriteLine("il nuovo indice è " + comboBoxIndex.ToString());
                        sendData[0] = (byte)comboBoxIndex;
                        if (myListOfDevices[indexDevices].PersonalityNumber != comboBoxIndex)
                            if (SaveDevicePersonality(myId, response, sendData, 0))
                                myListOfDevices[indexDevices].PersonalityNumber = comboBoxIndex;



                    // Non-numeric text makes int.Parse throw FormatException, and by then the
                    // personality may already have been saved.
                    int dmxAddress = int.Parse(dmxAddressText);
                    // The address is split high byte first, so 300 gives bytes 1 and 44.
                    sendData[0] = (byte)(dmxAddress / 256);

                    sendData[1] = (byte)(dmxAddress % 256);

                    if (myListOfDevices[indexDevices].DmxStartAddress != dmxAddress)
                        if (SaveDmxAddress(myId, response, sendData, 0))
                            myListOfDevices[indexDevices].DmxStartAddress = dmxAddress;

                    byte[] myFinalSend = System.Text.Encoding.ASCII.GetBytes(deviceLabel);

                    // Leading and trailing NUL characters are ignored, so a stored label padded
                    // with zeros still matches the same typed text.
                    if (myListOfDevices[indexDevices].DeviceLabel.Trim('\0') != deviceLabel.Trim('\0'))
                        if (SaveDeviceLabel(myId, response, myFinalSend, 0))
                            myListOfDevices[indexDevices].DeviceLabel = deviceLabel;
                        
                myForm.SetTextFieldsPage1(indexDevices);    // set the text at the corresponding index
                myForm.SetTextFieldsPage2(indexDevices);    // set the text at the corresponding index
            }
       }

        // metodo ricorsivo che cerca di salvare l'indirizzo dmx
        private unsafe bool SaveDmxAddress(byte* p, byte[] responseData, byte[] sendData, int breakTime)
        {
            // Calls are made with breakTime 0 to 5, which is six tries. Any reply type other than
            // the NACK one counts as success.
            if (breakTime > 5)
                return false;
            if (myRdmFunctions.SetStartAddress(p, responseData, sendData) == Definitions.E120ResponseTypeNackReason)
            {
                return SaveDmxAddress(p, responseData, sendData, breakTime + 1);
            }

            return true;
        }

        // method to save the personality of the device
        private unsafe bool SaveDevicePersonality(byte* p, byte[] responseData, byte[] sendData, int breakTime)
        {
            if (breakTime > 5)
                return false;
            if (myRdmFunctions.SetDevicePersonality(p, responseData, sendData) == Definitions.E120ResponseTypeNackReason)
            {
                return SaveDevicePersonality(p, responseData, sendData, breakTime + 1);
            }

            return true;
        }

        // Method to save the device's label
        private unsafe bool SaveDeviceLabel(byte* p, byte[] responseData, byte[] sendData, int breakTime)
        {
            if (breakTime > 5)
                return false;
            // The length argument is the byte count of the ASCII-encoded label, cut to a byte.
            if (myRdmFunctions.SetDeviceLabel(p, responseData, sendData, (byte)sendData.Length) == Definitions.E120ResponseTypeNackReason)
            {
                return SaveDeviceLabel(p, responseData, sendData, breakTime + 1);
            }

            return true;
        }


    }
}
