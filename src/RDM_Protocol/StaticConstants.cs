namespace DMX_.RDM_Protocol
{
    /// <summary>
    /// Timing values shared across the whole application; FormSettings sliders change them at run
    /// time within 0 to 100.
    /// </summary>
    class StaticConstants
    {

        #region Variables
        /// <CommsThread>
        private static int mainThreadSleepTime = 10;   // Tempo del thread di comunicazione, (comms Thread), intervallo di quando chiama UseRdmComms
        /// <summary>
        /// The comms loop sleeps this many milliseconds between calls.
        /// </summary>
        public static int MainThreadSleepTime { get => mainThreadSleepTime; set => mainThreadSleepTime = value; }

        private static int waitBeforeQueue = 5;        // Low may mean that controllers are not found.
        public static int WaitBeforeQueue { get => waitBeforeQueue; set => waitBeforeQueue = value; }

        private static int waitAfterQueue = 5;         // This variable is used to wait for the serial response
        public static int WaitAfterQueue { get => waitAfterQueue; set => waitAfterQueue = value; }
        /// </CommsThread>

        #endregion
    }
}
