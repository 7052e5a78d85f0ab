/*
 * Runs RDM discovery through RdmFunctions, then reads each found device's ID into the caller's
 * list of Dispositivo. Start pins one 4096-byte buffer for the whole discovery loop and passes it,
 * with a stop flag, to GetRdmDiscovery: the first call uses argument 0 and later calls use 1. Each
 * result is added to the running total held by RdmController, and progress text goes to the
 * ListBox through ManageGui. After discovery, RdmFunctions' own DeviceCount, not the summed total,
 * decides how many entries are added and filled with 6-byte IDs.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DMX_
{
    class Discovery
    {
        private readonly ListBox listBox;
        private readonly TreeView treeView1;
        private int count;
        private int numDevices;
        private readonly RdmController myMainForm;
        private readonly byte[] message = new byte[4096];
        private readonly RdmFunctions myRdmFunctions = new RdmFunctions();

        public Discovery(TreeView treeView1, ListBox listBox, RdmController myMainForm)
        {
            this.treeView1 = treeView1;
            this.listBox = listBox;
            this.myMainForm = myMainForm;
        }


        public unsafe int Start(ThreadManagement myThread, List<Dispositivo> myListOfDevices, int indexDevices, ManageGui myGui, InitializeStructure myStructure, ref bool firstStepDiscovery)
        {
            if (indexDevices < 0)
                throw new ArgumentOutOfRangeException(nameof(indexDevices));
            int numbersOfDevices;
            fixed (byte* messagePtr = message)
            {
                myGui.ClearNodes(treeView1);
                myGui.ListBoxAdd("Starting Discovery", listBox);
                count = 0;
                byte stop = 0;
                myStructure.Inizialize(myThread);

                do
                {
                    // GetRdmDiscovery can set stop through the pointer, and it is checked only
                    // here, so the pass that set it is still counted and shown before the loop
                    // ends.
                    if (stop == 1)
                    {
                        break;
                    }
                    if (count == 0)
                    {
                        numDevices = myRdmFunctions.GetRdmDiscovery(0, &stop, messagePtr);
                        myMainForm.SetNumberOfDevicesFound(myMainForm.GetNumberOfDevicesFound() + numDevices);
                        firstStepDiscovery = false;
                        // When the first pass finds nothing, the loop ends at once and the
                        // singular/plural "Found" line is never written.
                        if (numDevices == 0)
                        {
                            break;
                        }

                        if (myMainForm.GetNumberOfDevicesFound() < 2)
                            myGui.ListBoxAdd("Found " + myMainForm.GetNumberOfDevicesFound() + " device", listBox);
                        else
                            myGui.ListBoxAdd("Found " + myMainForm.GetNumberOfDevicesFound() + " devices", listBox);
                    }
                    else
                    {
                        numDevices = myRdmFunctions.GetRdmDiscovery(1, &stop, messagePtr);
                        myMainForm.SetNumberOfDevicesFound(myMainForm.GetNumberOfDevicesFound() + numDevices);
                        // Later passes rewrite the last ListBox line, so the count updates in
                        // place rather than adding one line per pass.
                        myGui.SetListBoxLastLine("Found " + myMainForm.GetNumberOfDevicesFound() + " devices", listBox);
                    }
                    count++;
                } while (numDevices != 0);

            }


            // The number of devices is taken from RdmFunctions here; new entries are appended
            // after any the list already holds.
            numbersOfDevices = myRdmFunctions.DeviceCount();

            for (var x = 0; x < numbersOfDevices; x++)
            {
                myListOfDevices.Add(new Dispositivo());
            }

            if (numbersOfDevices > 0) myGui.ListBoxAdd("Getting Devices Informations", listBox);

            for (int i = 0; i < numbersOfDevices; i++)
            {
                var devLabel = new byte[6];
                // indexDevices is passed by value, so these assignments don't reach the caller.
                indexDevices = i;

                fixed (byte* devLabelPtr = devLabel)
                {
                    try
                    {
                        myRdmFunctions.GetDeviceId(indexDevices, devLabelPtr);
                        myListOfDevices[indexDevices].SetDevId(devLabelPtr);
                    }
                    catch (Exception)
                    {
                    }

                }
            }


            // Returns -1 instead of 0 when discovery found no device.
            if (numbersOfDevices == 0)
                numbersOfDevices = -1;

            return numbersOfDevices;
        }
    }
}
