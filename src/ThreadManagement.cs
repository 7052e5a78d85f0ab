using System.Threading;
using DMX_.RDM_Protocol;

namespace DMX_
{
    /// <summary>
    /// Owns two background loops, a tick loop every 2 ms and a comms loop every MainThreadSleepTime
    /// ms; both end once closeThread is true.
    /// </summary>
    public class ThreadManagement       // The class is used to establish the serial connection with the device
    {
        private bool closeThread = false;
        private bool threadActive = false;
        private int runningLoops = 0;
        private readonly uint lpThreadId = 0;
        private readonly RdmFunctions myRdmFunctions = new RdmFunctions();

        /// <summary>
        /// The port is reset even when no thread was started. The loops only see the flag at their
        /// next check, so each may run one more pass after this returns; StartThread waits for
        /// that pass.
        /// </summary>
        public void CloseComunication()
        {
            myRdmFunctions.SetClosePort();  // Reset alla porta su cui verte la comunicazione
            if (threadActive)   // se il thread è stato creando
            {
                closeThread = true; // setto la variabile che guida il thread
                myRdmFunctions.SetClosePort();  // Reset alla porta su cui verte la comunicazione
                threadActive = false;   // Indico che il thread è oramai fermo
            }
        }

        public void CommsFunc()
        {
            while (!closeThread) // fino a  chiusura thread
            {
                try
                {
                    myRdmFunctions.UseRdmComms(); // funzione GetStatus
                    // Reads the static value on every pass, so a slider change takes effect on the
                    // next iteration.
                    Thread.Sleep(StaticConstants.MainThreadSleepTime);
                }
                catch (System.AccessViolationException)
                {

                }
            }
            Interlocked.Decrement(ref runningLoops);

           


        }

        public bool GetCloseThread()
        {
            return closeThread;
        }

        public bool GetThreadActive()
        {
            return threadActive;
        }

        public void SetCloseThread(bool closeThread)
        {
            this.closeThread = closeThread;
        }

        public void SetThreadActive(bool threadActive)
        {
            this.threadActive = threadActive;
        }


        /// <summary>
        /// Does nothing while the threads are active. The loops of an earlier close end first, or
        /// they would see the cleared flag and run on beside the new ones. closeThread is cleared
        /// next, or loops started after an earlier close would exit at once.
        /// </summary>
        public void StartThread()
        {
            if (!threadActive)
            {
                while (Volatile.Read(ref runningLoops) > 0)
                    Thread.Sleep(1);
                closeThread = false;
                if (myRdmFunctions.CreateThread(new ThreadStart(TickFun), lpThreadId) != 0)      // Questo è un thread dedicato all'invio di Tick
                    Interlocked.Increment(ref runningLoops);
                if (myRdmFunctions.CreateThread(new ThreadStart(CommsFunc), lpThreadId) != 0)      // Attiva i thread
                    Interlocked.Increment(ref runningLoops);
                threadActive = true;
            }

           

        }

        public void TickFun()
        {
          
            while (!closeThread)
            {
                myRdmFunctions.UseRdmTick();      // RDM Tick
                Thread.Sleep(2);
            }
            Interlocked.Decrement(ref runningLoops);
        }
    }
}
