/*
 * Restarts the native RDM link. Each method closes communication through ThreadManagement, waits,
 * then calls GetRdmInit with zero msb and lsb, treating a result of 1 as success.
 */
using System;

namespace DMX_
{
    public class InitializeStructure
    {
        RdmFunctions myRdmFunctions = new RdmFunctions();
        readonly UInt32 lsb = 0;
        readonly UInt32 msb = 0;

        public void DmXrestart(ThreadManagement myThread)
        {
            GC.Collect();

            myThread.CloseComunication();
            System.Threading.Thread.Sleep(1000);
            var retries = 0;
            // Init is evaluated before the retry check, giving at most six attempts with five 300
            // ms pauses; nothing reports the outcome.
            while (myRdmFunctions.GetRdmInit(0, msb, lsb, 50) != 1 && retries < 5)
            {
                System.Threading.Thread.Sleep(300);
                retries++;
            }
        }
        public void Inizialize(ThreadManagement myThread)
        {
            myThread.CloseComunication();
            System.Threading.Thread.Sleep(100);

            if (myRdmFunctions.GetRdmInit(0, msb, lsb, 50) == 1)
            {
                System.Threading.Thread.Sleep(50);
            }
        }
    }
}
