/*
 * Collects RDM details for discovered devices, stores them on a shared list of Dispositivo objects
 * and updates the GUI. Get walks the list and fetches DEVICE_INFO first. A device whose reply has
 * first byte 0 is marked offline and moved to the end. Each live device has its labels, counters,
 * boot data, identify state and personality descriptions read, decoded by Functions.SetUpData and
 * shown in the list box and tree view. RefreshDeviceInformation repeats the fetch for a single
 * device and also reads lamp and clock fields. In both, a NACK with reason byte 0 makes the code
 * write 0xFF into byte 0 of that buffer, which SetUpData then skips.
 */
using System;

namespace DMX_
{
    class Informations
    {
        #region /*-- Declaration --*/

        readonly System.Windows.Forms.ListBox listBox;
        /// <summary>
        /// Counts completed Get passes on this instance and is never reset here, so the one extra
        /// pass Get makes when devices are missing can only happen while the count is below 2.
        /// </summary>
        int numberOfcicles;

        readonly RdmController myMainForm;
        /// <summary>
        /// Native GET binding declared on this class and called directly by the
        /// personality-description loops below, rather than through RdmFunctions.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("enttec.dll",
            CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public unsafe static extern void RDMGet(byte* serialNum,
       int paramId,
       byte dataLength,
       byte[] data,
       byte[] dataPtr,
       uint* maxSize,
       uint timeout,
       ushort subDevice,
       ushort* responseType);

        Functions myFun = new Functions();
        RdmFunctions myRdmFunctions = new RdmFunctions();

        /// <summary>
        /// PID that CheckIfDeviceHasBootloader compares against each supported parameter.
        /// </summary>
        readonly int bootloaderCode = Definitions.FensazoBootRequest;
        #endregion

        #region /*-- Methods --*/

        /// <summary>
        /// listBox is the control that Get and RefreshDeviceInformation append progress lines to,
        /// and myMainForm receives the device-number updates.
        /// </summary>
        public Informations(System.Windows.Forms.ListBox listBox, RdmController myMainForm)
        {
            this.listBox = listBox;
            this.myMainForm = myMainForm;


        }
        /// <summary>
        /// Returns true when a pass finds as many live devices as the list holds. Returns false
        /// when totalDeviceCount is 0 or less, or when devices are still missing after the retry
        /// pass. The indexDevices argument is overwritten with the loop index, so its incoming
        /// value is not used.
        /// </summary>
        public unsafe bool Get(System.Collections.Generic.List<Dispositivo> myListOfDevices, int totalDeviceCount, System.Windows.Forms.TreeView treeView1, System.Windows.Forms.TreeView treeView2, RdmController form, ManageGui myGui, int indexDevices, int[] dmXfootPrintArray)
        {
            //Totaldevices riguarda tutti i devices, non solo quali vivi, infatti viene utilizzato per la progressBar e
            //per ogni pagina per i primi 48 devices, in ogni caso poi engtec fornisce il numero di devices vivi, il primo
            //in posizione 0, e questo numero riguarda un preciso intervallo... (es. vivi 1-51 0-50)...

            int liveDevices = 0;
            // treeView1 is cleared before anything is added, so a retry pass rebuilds it from
            // scratch.
            myGui.ClearNodes(treeView1);
            if (totalDeviceCount > 0)
            {
                // The decrement on the removal path takes i to one below the same index, and the
                // loop's increment brings it back there.
                for (int i = 0; i < totalDeviceCount; i++)
                {
                    
                    // Fresh zero-filled 150-byte buffers are allocated each iteration, so no reply
                    // from the previous device carries over. lampHours, lampStrikes, lampState and
                    // realTimeClock are never requested in Get, so they reach SetUpData as zeros,
                    // pass its 255 check and are stored as 0.
                    byte[] data = new byte[150];

                    byte[] dataIn = new byte[2];
                    byte[] software = new byte[150];
                    byte[] model = new byte[150];
                    byte[] manufacturerLabel = new byte[150];
                    byte[] deviceHours = new byte[150];
                    byte[] lampHours = new byte[150];
                    byte[] lampStrikes = new byte[150];
                    byte[] lampState = new byte[150];
                    byte[] lampOnMode = new byte[150];
                    byte[] personality = new byte[150];
                    byte[] identifyDevice = new byte[150];
                    byte[] devicelabel = new byte[150];
                    byte[] powerCicles = new byte[150];
                    byte[] realTimeClock = new byte[150];
                    byte[] bootSoftwareVersion = new byte[150];
                    byte[] bootSoftwareVersionLabel = new byte[150];

                    // Capacity of the reply buffers, passed by address to the native GET.
                    uint size = 150;
                    ushort responseType = 0;

                    byte[] serialNumber = myListOfDevices[i].DevId;
                    indexDevices = i;

                    fixed (byte* serialNumberPtr = serialNumber)
                    {
                        // The six UID bytes become 12 uppercase hex digits; for example, 01 02 A0
                        // 00 00 0B gives "0102A000000B". DevId must hold at least six bytes.
                        string uid = serialNumberPtr[0].ToString("X2") + serialNumberPtr[1].ToString("X2") + serialNumberPtr[2].ToString("X2") + serialNumberPtr[3].ToString("X2") + serialNumberPtr[4].ToString("X2") + serialNumberPtr[5].ToString("X2");
                        if (myRdmFunctions.GetDeviceInfo(serialNumberPtr, data) == Definitions.E120ResponseTypeNackReason)
                        {
                            ManageGui.MessageBoxNack(data[1]);
                        }
                        // This check runs even after a NACK: a buffer whose first byte is still 0
                        // is treated as no answer.
                        if (data[0] == 0)
                        {
                            //if the device is no more active, set this as false
                            // and remove it from the list
                            // This is the same object, not a copy. Moving it to the end keeps it
                            // in the list while the indices still to be visited shift down by one.
                            Dispositivo verifyDevice = myListOfDevices[i];
                            verifyDevice.DeviceOnline = false;
                            myListOfDevices.Remove(myListOfDevices[i]);
                            myListOfDevices.Add(verifyDevice);

                            myMainForm.SetInformationDeviceNumber(i);
                            // Together with the move to the end, this keeps unvisited devices in
                            // range. With [A, B, C] and A offline, the list becomes [B, C, A], i
                            // goes back to 0 and the bound drops to 2, so only B and C are visited
                            // next.
                            totalDeviceCount--;
                            i--;
                            // continue skips the bootloader check and the device-number update at
                            // the bottom of the loop for the removed entry.
                            continue;
                        }
                        else
                        {
                            // Counted here so liveDevices can be compared with the list size after
                            // the loop.
                            liveDevices = liveDevices + 1;
                            myListOfDevices[i].DeviceOnline = true;
                        }

                        if (myRdmFunctions.GetDeviceModelDescription(serialNumberPtr, model) == Definitions.E120ResponseTypeNackReason)
                        {
                            ManageGui.MessageBoxNack(model[1]);
                        }
                        if (myRdmFunctions.GetSoftwareVersionLabel(serialNumberPtr, software) == Definitions.E120ResponseTypeNackReason)
                        {
                            ManageGui.MessageBoxNack(software[1]);
                        }
                        // Optional fields share one rule. A NACK with a non-zero reason shows that
                        // reason, while reason 0 writes 0xFF into byte 0 so SetUpData keeps the
                        // property's earlier value. The model and software labels above have no
                        // such marker and are always decoded.
                        if (myRdmFunctions.GetDeviceHours(serialNumberPtr, deviceHours) == Definitions.E120ResponseTypeNackReason)
                        {
                            if (deviceHours[1] != 0)
                            {
                                ManageGui.MessageBoxNack(deviceHours[1]);
                            }
                            else
                            {
                                deviceHours[0] = 0xff;
                            }
                        }
                        if (myRdmFunctions.GetPowerCicles(serialNumberPtr, powerCicles) == Definitions.E120ResponseTypeNackReason)
                        {
                            if (powerCicles[1] != 0)
                            {
                                ManageGui.MessageBoxNack(powerCicles[1]);
                            }
                            else
                            {
                                powerCicles[0] = 0xff;
                            }
                        }
                        if (myRdmFunctions.GetBootSoftwareVersion(serialNumberPtr, bootSoftwareVersion) == Definitions.E120ResponseTypeNackReason)
                        {
                            if (bootSoftwareVersion[1] != 0)
                            {
                                ManageGui.MessageBoxNack(bootSoftwareVersion[1]);
                            }
                            else
                            {
                                bootSoftwareVersion[0] = 0xff;
                            }
                        }
                        if (myRdmFunctions.GetBootSoftwareVersionLabel(serialNumberPtr, bootSoftwareVersionLabel) == Definitions.E120ResponseTypeNackReason)
                        {
                            if (bootSoftwareVersionLabel[1] != 0)
                            {
                                ManageGui.MessageBoxNack(bootSoftwareVersionLabel[1]);
                            }
                            else
                            {
                                bootSoftwareVersionLabel[0] = 0xff;
                            }
                        }
                        if (myRdmFunctions.GetDeviceLabel(serialNumberPtr, devicelabel) == Definitions.E120ResponseTypeNackReason)
                        {
                            if (devicelabel[1] != 0)
                            {
                                ManageGui.MessageBoxNack(devicelabel[1]);
                            }
                            else
                            {
                                devicelabel[0] = 0xff;
                            }
                        }
                        if (myRdmFunctions.GetManufacturerLabel(serialNumberPtr, manufacturerLabel) == Definitions.E120ResponseTypeNackReason)
                        {
                            if (manufacturerLabel[1] != 0)
                            {
                                ManageGui.MessageBoxNack(manufacturerLabel[1]);
                            }
                            else
                            {
                                manufacturerLabel[0] = 0xff;
                            }
                        }
                        // Return values are ignored for these two, so a NACKed lamp-on mode is not
                        // marked and its buffer goes to SetUpData as received.
                        myRdmFunctions.GetLampOnMode(serialNumberPtr, lampOnMode);
                        myRdmFunctions.GetIdentifyDevice(serialNumberPtr, identifyDevice);
                        // On NACK the count byte is forced to 0, so totalPersonality becomes 1 and
                        // the description loop does not run.
                        if (myRdmFunctions.GetDmXpersonality(serialNumberPtr, personality) == Definitions.E120ResponseTypeNackReason)
                        {
                            ManageGui.MessageBoxNack(personality[1]);
                            personality[1] = 0;
                        }

                        // Byte 0 is taken as the current personality and byte 1 as the count.
                        // Adding 1 makes the loop run j from 1 up to the count; for example, a
                        // count of 3 gives totalPersonality 4 and requests 1, 2 and 3.
                        int totalPersonality = personality[1] + 1;

                        myListOfDevices[i].PersonalityNumber = personality[0];
                        // SetUpData later overwrites NumberOfPersonalities from DEVICE_INFO bytes
                        // 12-13, so this value lasts only until that call.
                        myListOfDevices[i].NumberOfPersonalities = totalPersonality;
                        // indexDevices equals i at this point, so this clears the same device's
                        // descriptions before they are re-added.
                        myListOfDevices[indexDevices].ClearListOfPersonalityDescriptionItem();

                        for (int j = 1; j < totalPersonality; ++j)
                        {
                            // Only byte 0 of the two-byte request carries the personality number;
                            // byte 1 stays 0 from allocation.
                            dataIn[0] = (byte)j;
                            // size is updated by the native side, so it is set back to the
                            // buffer's capacity before each GET.
                            size = 150;
                            // The personality buffer is reused for each description reply,
                            // overwriting the count read earlier. The call passes a timeout value
                            // of 200.
                            RDMGet(serialNumberPtr, Definitions.E120DmxPersonalityDescription, 2, dataIn, personality, &size, 200, 0, &responseType);
                            if (responseType == Definitions.E120ResponseTypeNackReason)
                            {
                                ManageGui.MessageBoxNack(personality[1]);
                            }
                            // The text starts at byte 3 and spans size bytes, so the size written
                            // back must be at most 147 for the 150-byte buffer. An item is added
                            // even after a NACK.
                            myListOfDevices[i].AddListOfPersonalityDescriptionItem(System.Text.Encoding.ASCII.GetString(personality, 3, (int)size));
                        }

                        // All buffers are decoded into the device entry at index i in one call,
                        // which relies on the 0xFF markers set above to skip missing fields.
                        myFun.SetUpData(myListOfDevices, i, data, software, model, uid, deviceHours, lampHours, lampStrikes, lampState, powerCicles, realTimeClock, bootSoftwareVersion, bootSoftwareVersionLabel, lampOnMode, devicelabel, manufacturerLabel, identifyDevice);
                        // Starts the routine for the supported parameters
                        form.StartSupportedParametersRoutine(indexDevices);

                        // Add the devices to the listbox
                        try
                        {
                            // Errors from these GUI calls are caught below, so a failure for one
                            // device does not stop the loop.
                            myGui.ListBoxAdd("Adding Device Number " + (indexDevices + 1).ToString() + ": ", listBox);
                            myGui.ListBoxAdd(System.Text.Encoding.UTF8.GetString(model), listBox);
                            myGui.TreeView1Add(i, myListOfDevices, totalDeviceCount);

                            // Update font Treeview 1
                            if (i == 0)
                            {
                                // Update TF Page 1
                                form.SetTextFieldsPage1(0);
                                // The first device's fields and font are refreshed as soon as it
                                // is added, before the rest of the list is read.
                                myGui.UpdateFontTreeview(0, myListOfDevices, myListOfDevices.Count);
                            }


                            System.Threading.Thread.Sleep(50);

                        }
                        catch (System.Exception ex)
                        {
                            // The line number comes from the top frame of the caught exception;
                            // GetFileLineNumber gives 0 when no symbol file is available.
                            System.Diagnostics.StackTrace st = new System.Diagnostics.StackTrace(ex, true);

                            System.Diagnostics.StackFrame frame = st.GetFrame(0);

                            int line = frame.GetFileLineNumber();

                            System.Console.WriteLine(line);
                            System.Console.WriteLine(ex.ToString());
                            System.Console.WriteLine(indexDevices);
                        }

                    }
                   
                    // Reads the device's ListOfParameters after StartSupportedParametersRoutine
                    // has been called for it.
                    CheckIfDeviceHasBootloader(indexDevices, myListOfDevices);
                    // The last index is skipped here; on the all-live path, the final call below
                    // passes Count - 1 instead.
                    if (i < (myListOfDevices.Count - 1))
                        myMainForm.SetInformationDeviceNumber(i);
                }
                // liveDevices is local to this pass, so after a retry the label shows the second
                // pass's figure.
                myGui.SetLabelText(liveDevices);
                // Refresh Info
                numberOfcicles++;
                if (liveDevices < myListOfDevices.Count)
                {
                    // The retry pass rescans the whole list with the current Count as its bound,
                    // and its return value becomes this call's result. If devices are still
                    // missing, the buttons are re-enabled and false is returned.
                    if(numberOfcicles <2)
                    {return Get(myListOfDevices, myListOfDevices.Count, treeView1, treeView2, form, myGui, indexDevices, dmXfootPrintArray);
                    }
                    myGui.SetButtonsState(true);
                    return false;
                }
                else
                {
                    // Every device answered: the details tree is cleared, the routine is ended and
                    // the first device is selected.
                    myGui.ClearNodes(treeView2);
                    form.EndRoutine();
                    form.SetTextFieldsPage1(0); // first device
                    myGui.SetButtonsState(true);

                    myGui.UpdateFontTreeview(0, myListOfDevices, myListOfDevices.Count);
                    myMainForm.SetInformationDeviceNumber(myListOfDevices.Count - 1);
                    return true;

                }
            }
            else
            {
                // With a count of 0 or less nothing is queried; the buttons are re-enabled and
                // false is returned.
                myGui.SetButtonsState(true);
                return false;
            }
        }
        /// <summary>
        /// Works out the DMX channels a device occupies and records each one on the device.
        /// Controllers, and all models other than 0x10 and 0x11, use DmxStartAddress directly. For
        /// those two models the start address is scaled by a block size chosen from
        /// PersonalityNumber - 1. For example, start 2 in the one-channel case gives 2 * 96 - 95 =
        /// 97, so start n begins at 96 * (n - 1) + 1.
        /// </summary>
        public void GetFootPrintChannels(System.Collections.Generic.List<Dispositivo> myListOfDevices, int indexDevices, FootPrint myFootPrint)
        {
            if (myListOfDevices[indexDevices].IsController == true)
            {
                myFootPrint.SetFootPrintStart(myListOfDevices[indexDevices].DmxStartAddress);
                myFootPrint.SetFootPrintLenght(myListOfDevices[indexDevices].FootPrint);
            }
            else
            {
                // 1 channel 96
                if (myListOfDevices[indexDevices].DeviceModelId == 0x10 ||
                    myListOfDevices[indexDevices].DeviceModelId == 0x11)
                {
                    // PersonalityNumber minus 1 is matched against ChannelsPersonality. A value
                    // that matches no case leaves myFootPrint's start and length as they were.
                    switch ((myListOfDevices[indexDevices].PersonalityNumber) - 1)
                    {
                        case (int)Definitions.ChannelsPersonality.one_channels:
                            myFootPrint.SetFootPrintStart(myListOfDevices[indexDevices].DmxStartAddress * 96 - 95);
                            myFootPrint.SetFootPrintLenght(myListOfDevices[indexDevices].FootPrint);
                            break;
                        case (int)Definitions.ChannelsPersonality.two_channels: // 2 channel 48
                            myFootPrint.SetFootPrintStart(myListOfDevices[indexDevices].DmxStartAddress * 48 - 47);
                            myFootPrint.SetFootPrintLenght(myListOfDevices[indexDevices].FootPrint);
                            break;
                        case (int)Definitions.ChannelsPersonality.four_channels: // 4 channel 24
                            myFootPrint.SetFootPrintStart(myListOfDevices[indexDevices].DmxStartAddress * 24 - 23);
                            myFootPrint.SetFootPrintLenght(myListOfDevices[indexDevices].FootPrint);
                            break;
                        case (int)Definitions.ChannelsPersonality.eight_channels: // 8 channel 12
                            myFootPrint.SetFootPrintStart(myListOfDevices[indexDevices].DmxStartAddress * 12 - 11);
                            myFootPrint.SetFootPrintLenght(myListOfDevices[indexDevices].FootPrint);
                            break;
                        case (int)Definitions.ChannelsPersonality.sixteen_channels: // 16 channel 6
                            myFootPrint.SetFootPrintStart(myListOfDevices[indexDevices].DmxStartAddress * 6 - 5);
                            myFootPrint.SetFootPrintLenght(myListOfDevices[indexDevices].FootPrint);
                            break;
                    }
                }
                else
                {
                    myFootPrint.SetFootPrintStart(myListOfDevices[indexDevices].DmxStartAddress);
                    myFootPrint.SetFootPrintLenght(myListOfDevices[indexDevices].FootPrint);
                }
            }


            System.Console.WriteLine("Device Numero " + indexDevices.ToString() + " footprint start" + myFootPrint.GetFootPrintStart().ToString());

            // Marks channels from the start for the footprint length, stopping after channel 512.
            // For example, start 97 with length 4 marks 97 to 100, while start 511 with length 4
            // marks only 511 and 512.
            for (int p = myFootPrint.GetFootPrintStart(); p < (myFootPrint.GetFootPrintStart() + myFootPrint.GetFootPrintLenght()) && p < 513; ++p)
                myListOfDevices[indexDevices].SetDmxRange(p);
        }
        /// <summary>
        /// Sets HasBootloader when any supported parameter's PID equals bootloaderCode.
        /// Int32Converter parses decimal text and 0x-prefixed hex, and throws on text it cannot
        /// parse. The OR means an earlier true is never cleared here.
        /// </summary>
        private void CheckIfDeviceHasBootloader(int indexDevice, System.Collections.Generic.List<Dispositivo> myListOfDevices)
        {
            for (int i = 0; i < myListOfDevices[indexDevice].ListOfParameters.Count; i++)
            {
                int pid = Convert.ToInt32(new System.ComponentModel.Int32Converter().ConvertFromString(myListOfDevices[indexDevice].ListOfParameters[i].Pid));
                myListOfDevices[indexDevice].HasBootloader = myListOfDevices[indexDevice].HasBootloader || (pid == bootloaderCode);
            }
        }
        /// <summary>
        /// Re-reads one device by index and then ends the routine. Unlike Get, it marks the device
        /// online without looking at the DEVICE_INFO reply. It also requests lamp hours, strikes,
        /// state, real-time clock and lamp-on mode under the 0xFF marker rule. It updates that
        /// device's fields and font rather than the first device's.
        /// </summary>
        public unsafe void RefreshDeviceInformation(System.Collections.Generic.List<Dispositivo> myListOfDevices, System.Windows.Forms.TreeView treeView1, System.Windows.Forms.TreeView treeView2, RdmController form, ManageGui myGui, int indexDevices)
        {
            byte[] data = new byte[150];

            byte[] dataIn = new byte[2];
            byte[] software = new byte[150];
            byte[] model = new byte[150];
            byte[] manufacturerLabel = new byte[150];
            byte[] deviceHours = new byte[150];
            byte[] lampHours = new byte[150];
            byte[] lampStrikes = new byte[150];
            byte[] lampState = new byte[150];
            byte[] lampOnMode = new byte[150];
            byte[] personality = new byte[150];
            byte[] identifyDevice = new byte[150];
            byte[] devicelabel = new byte[150];
            byte[] powerCicles = new byte[150];
            byte[] realTimeClock = new byte[150];
            byte[] bootSoftwareVersion = new byte[150];
            byte[] bootSoftwareVersionLabel = new byte[150];


            uint size = 150;
            ushort responseType = 0;

            byte[] serialNumber = myListOfDevices[indexDevices].DevId;

            fixed (byte* serialNumberPtr = serialNumber)
            {
                string uid = serialNumberPtr[0].ToString("X2") + serialNumberPtr[1].ToString("X2") + serialNumberPtr[2].ToString("X2") + serialNumberPtr[3].ToString("X2") + serialNumberPtr[4].ToString("X2") + serialNumberPtr[5].ToString("X2");
                if (myRdmFunctions.GetDeviceInfo(serialNumberPtr, data) == Definitions.E120ResponseTypeNackReason)
                {
                    ManageGui.MessageBoxNack(data[1]);
                }
                myListOfDevices[indexDevices].DeviceOnline = true;

                if (myRdmFunctions.GetDeviceModelDescription(serialNumberPtr, model) == Definitions.E120ResponseTypeNackReason)
                {
                    ManageGui.MessageBoxNack(model[1]);
                }
                if (myRdmFunctions.GetSoftwareVersionLabel(serialNumberPtr, software) == Definitions.E120ResponseTypeNackReason)
                {
                    ManageGui.MessageBoxNack(software[1]);
                }
                if (myRdmFunctions.GetDeviceHours(serialNumberPtr, deviceHours) == Definitions.E120ResponseTypeNackReason)
                {
                    if (deviceHours[1] != 0)
                    {
                        ManageGui.MessageBoxNack(deviceHours[1]);
                    }
                    else
                    {
                        deviceHours[0] = 0xff;
                    }
                }
                if (myRdmFunctions.GetLampHours(serialNumberPtr, lampHours) == Definitions.E120ResponseTypeNackReason)
                {
                    if (lampHours[1] != 0)
                    {
                        ManageGui.MessageBoxNack(lampHours[1]);
                    }
                    else
                    {
                        lampHours[0] = 0xff;
                    }
                }
                if (myRdmFunctions.GetLampStrikes(serialNumberPtr, lampStrikes) == Definitions.E120ResponseTypeNackReason)
                {
                    if (lampStrikes[1] != 0)
                    {
                        ManageGui.MessageBoxNack(lampStrikes[1]);
                    }
                    else
                    {
                        lampStrikes[0] = 0xff;
                    }
                }
                if (myRdmFunctions.GetLampState(serialNumberPtr, lampState) == Definitions.E120ResponseTypeNackReason)
                {
                    if (lampState[1] != 0)
                    {
                        ManageGui.MessageBoxNack(lampState[1]);
                    }
                    else
                    {
                        lampState[0] = 0xff;
                    }
                }
                if (myRdmFunctions.GetPowerCicles(serialNumberPtr, powerCicles) == Definitions.E120ResponseTypeNackReason)
                {
                    if (powerCicles[1] != 0)
                    {
                        ManageGui.MessageBoxNack(powerCicles[1]);
                    }
                    else
                    {
                        powerCicles[0] = 0xff;
                    }
                }
                if (myRdmFunctions.GetRealTimeClock(serialNumberPtr, realTimeClock) == Definitions.E120ResponseTypeNackReason)
                {
                    if (realTimeClock[1] != 0)
                    {
                        ManageGui.MessageBoxNack(realTimeClock[1]);
                    }
                    else
                    {
                        realTimeClock[0] = 0xff;
                    }
                }
                if (myRdmFunctions.GetBootSoftwareVersion(serialNumberPtr, bootSoftwareVersion) == Definitions.E120ResponseTypeNackReason)
                {
                    if (bootSoftwareVersion[1] != 0)
                    {
                        ManageGui.MessageBoxNack(bootSoftwareVersion[1]);
                    }
                    else
                    {
                        bootSoftwareVersion[0] = 0xff;
                    }
                }
                if (myRdmFunctions.GetBootSoftwareVersionLabel(serialNumberPtr, bootSoftwareVersionLabel) == Definitions.E120ResponseTypeNackReason)
                {
                    if (bootSoftwareVersionLabel[1] != 0)
                    {
                        ManageGui.MessageBoxNack(bootSoftwareVersionLabel[1]);
                    }
                    else
                    {
                        bootSoftwareVersionLabel[0] = 0xff;
                    }
                }
                if (myRdmFunctions.GetLampOnMode(serialNumberPtr, lampOnMode) == Definitions.E120ResponseTypeNackReason)
                {
                    if (lampOnMode[1] != 0)
                    {
                        ManageGui.MessageBoxNack(lampOnMode[1]);
                    }
                    else
                    {
                        lampOnMode[0] = 0xff;
                    }
                }
                if (myRdmFunctions.GetDeviceLabel(serialNumberPtr, devicelabel) == Definitions.E120ResponseTypeNackReason)
                {
                    if (devicelabel[1] != 0)
                    {
                        ManageGui.MessageBoxNack(devicelabel[1]);
                    }
                    else
                    {
                        devicelabel[0] = 0xff;
                    }
                }
                if (myRdmFunctions.GetManufacturerLabel(serialNumberPtr, manufacturerLabel) == Definitions.E120ResponseTypeNackReason)
                {
                    if (manufacturerLabel[1] != 0)
                    {
                        ManageGui.MessageBoxNack(manufacturerLabel[1]);
                    }
                    else
                    {
                        manufacturerLabel[0] = 0xff;
                    }
                }
                myRdmFunctions.GetIdentifyDevice(serialNumberPtr, identifyDevice);

                if (myRdmFunctions.GetDmXpersonality(serialNumberPtr, personality) == Definitions.E120ResponseTypeNackReason)
                {
                    ManageGui.MessageBoxNack(personality[1]);
                    personality[1] = 0;
                }

                int totalPersonality = personality[1] + 1;

                myListOfDevices[indexDevices].PersonalityNumber = personality[0];
                myListOfDevices[indexDevices].NumberOfPersonalities = totalPersonality;
                // Existing descriptions are cleared first, so repeated refreshes do not pile up
                // entries.
                myListOfDevices[indexDevices].ClearListOfPersonalityDescriptionItem();
                for (int i = 1; i < totalPersonality; ++i)
                {
                    dataIn[0] = (byte)i;
                    size = 150;
                    RDMGet(serialNumberPtr, Definitions.E120DmxPersonalityDescription, 2, dataIn, personality, &size, 200, 0, &responseType);
                    if (responseType == Definitions.E120ResponseTypeNackReason)
                    {
                        ManageGui.MessageBoxNack(personality[1]);
                    }
                    myListOfDevices[indexDevices].AddListOfPersonalityDescriptionItem(System.Text.Encoding.ASCII.GetString(personality, 3, (int)size));
                }

                myFun.SetUpData(myListOfDevices, indexDevices, data, software, model, uid, deviceHours, lampHours, lampStrikes, lampState, powerCicles, realTimeClock, bootSoftwareVersion, bootSoftwareVersionLabel, lampOnMode, devicelabel, manufacturerLabel, identifyDevice);
                // Starts the routine for the supported parameters
                form.StartSupportedParametersRoutine(indexDevices);

                // Add the devices to the listbox
                try
                {
                    myGui.ListBoxAdd("Adding Device Number " + (indexDevices + 1).ToString() + ": ", listBox);
                    myGui.ListBoxAdd(System.Text.Encoding.UTF8.GetString(model), listBox);

                    form.SetTextFieldsPage1(indexDevices);
                    myGui.UpdateFontTreeview(indexDevices, myListOfDevices, myListOfDevices.Count);
                    System.Threading.Thread.Sleep(50);


                }
                catch (System.Exception ex)
                {

                    System.Diagnostics.StackTrace st = new System.Diagnostics.StackTrace(ex, true);
                    // Get the top stack frame
                    System.Diagnostics.StackFrame frame = st.GetFrame(0);
                    // Get the line number from the stack frame
                    int line = frame.GetFileLineNumber();

                    System.Console.WriteLine(line);
                    System.Console.WriteLine(ex.ToString());
                    System.Console.WriteLine(indexDevices);
                }

                CheckIfDeviceHasBootloader(indexDevices, myListOfDevices);
                // The device-number update is skipped for the last index in the list.
                if (indexDevices < (myListOfDevices.Count - 1))
                    myMainForm.SetInformationDeviceNumber(indexDevices);
            }


            // Runs even when NACKs occurred or the GUI calls threw, since none of those paths
            // returns early.
            form.EndRoutine();

        }
        #endregion
    }
}
