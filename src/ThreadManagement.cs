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
        private readonly uint lpThreadId = 0;
        private readonly RdmFunctions myRdmFunctions = new RdmFunctions();

        /// <summary>
        /// The port is reset even when no thread was started. The loops only see the flag at their
        /// next check, so each may run one more pass after this returns.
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
        /// Does nothing while the threads are active. closeThread is cleared first, or loops
        /// started after an earlier close would exit at once.
        /// </summary>
        public void StartThread()
        {
            if (!threadActive)
            {
                closeThread = false;
                myRdmFunctions.CreateThread(new ThreadStart(TickFun), lpThreadId);      // Questo è un thread dedicato all'invio di Tick
                             
                myRdmFunctions.CreateThread(new ThreadStart(CommsFunc), lpThreadId);      // Attiva i thread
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
        }
    }
}
