/*
 * Toggles or sets the RDM identify state on devices and refreshes the GUI to match.
 * IdentifyDevices reads one listed device's current state and flips it with a SET. Unless the SET
 * is NACKed, it stores the new state on the Dispositivo before updating that device's label and
 * colour. IdentifyOffAllDevices sends one chosen state to the all-0xFF UID and then re-enables the
 * buttons.
 */
namespace DMX_
{
    class IdentifyDevice
    {
        RdmFunctions myRdmFunctions = new RdmFunctions();

        public unsafe void IdentifyDevices(int indexDevices, System.Collections.Generic.List<Dispositivo> myListOfDevices, RdmController myForm, ManageGui myGui, System.Windows.Forms.Label label)
        {
            // An index past the end of the list does nothing, and no GUI update happens.
            if (indexDevices < myListOfDevices.Count)
            {
                byte[] serialNum = myListOfDevices[indexDevices].DevId;
                fixed (byte* serialNumberPtr = serialNum)
                {
                    byte[] isIdentifyOn = new byte[150];
                    if (myRdmFunctions.GetIdentifyDevice(serialNumberPtr, isIdentifyOn) == Definitions.E120ResponseTypeNackReason)
                    {
                        System.Console.WriteLine("\nDevice " + indexDevices.ToString() + "Description" + isIdentifyOn[0].ToString());
                    }
                    byte[] setOnOff = isIdentifyOn;
                    // One minus the current byte turns 0 into 1 and 1 into 0.
                    setOnOff[0] = (byte)(1 - isIdentifyOn[0]);
                    if (myRdmFunctions.SetIdentifyDevice(serialNumberPtr, isIdentifyOn, setOnOff) == Definitions.E120ResponseTypeNackReason)
                    {

                        // On NACK only the reason at index 1 is shown, and the stored identify
                        // state is not changed.
                        ManageGui.MessageBoxNack(isIdentifyOn[1]);
                    }
                    else
                    {
                        myListOfDevices[indexDevices].SetIdentify(setOnOff);
                    }
                    // Label and colour are redrawn from the Dispositivo, so they show the stored
                    // state whether or not the SET succeeded.
                    myGui.SetIdentifyLabel(label, myListOfDevices, indexDevices);
                    myGui.SetDeviceColor(myListOfDevices[indexDevices].Identify, indexDevices);
                    System.Console.WriteLine("\nDevice " + indexDevices.ToString() + "Description" + isIdentifyOn[0].ToString());

                }
            }
        }
        public unsafe void IdentifyOffAllDevices(bool isSettingOn, System.Collections.Generic.List<Dispositivo> myListOfDevices, RdmController myForm, ManageGui myGui, System.Windows.Forms.Label label)
        {
            byte[] serialNum = { 255, 255, 255, 255, 255, 255 };
            fixed (byte* serialNumberPtr = serialNum)
            {
                byte[] isIdentifyOn = new byte[150];
                byte[] setOnOff = isIdentifyOn;
                if (isSettingOn == true)
                {
                    setOnOff[0] = 1;
                }
                else
                {
                    setOnOff[0] = 0;
                }


                // The same SET is sent five times in a row, and each NACK shows its own message
                // box.
                for (int i = 0; i < 5; i++)
                {
                    if (myRdmFunctions.SetIdentifyDevice(serialNumberPtr, isIdentifyOn, setOnOff) == Definitions.E120ResponseTypeNackReason)
                    {
                        ManageGui.MessageBoxNack(isIdentifyOn[1]);
                    }
                }
            }
            // Runs after the loop in every case, re-enabling the buttons.
            myGui.SetButtonsState(true);
        }
    }
}
