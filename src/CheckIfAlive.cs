/*
 * Sends an identify request to one device every five seconds and tells the GUI whether it answered
 * with an ACK, until the caller sets that device's stop flag.
 */
using System.Threading;

namespace DMX_
{
    class CheckIfAlive
    {

        private readonly RdmFunctions myRdmFunctions = new RdmFunctions();

        public unsafe void Check(byte[] dev, int indexDevices, bool[] hasGetStatusToStop, ManageGui myGui)
        {
            byte[] queueMessage = new byte[150];
            // Pins the device array so its address stays fixed during the loop.
            fixed (byte* tempDevice = dev)
            {
                // The flag is checked once per pass, so stopping can take up to five seconds.
                while (!hasGetStatusToStop[indexDevices])
                {
                    myRdmFunctions.GetIdentifyDevice(tempDevice, queueMessage);
                    myGui.IsAlive((myRdmFunctions.GetIdentifyDevice(tempDevice, queueMessage) == Definitions.E120ResponseTypeAck), indexDevices);
                    Thread.Sleep(5000);
                }
            }
        }

    }



}
