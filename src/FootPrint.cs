namespace DMX_
{
    /// <summary>
    /// The DMX channels a device takes: its first channel and how many follow.
    /// </summary>
    class FootPrint
    {
        private int footPrintStart;
        private int footPrintLenght;

        public int GetFootPrintStart()
        {
            return footPrintStart;
        }
        public int GetFootPrintLenght()
        {
            return footPrintLenght;
        }
        public void SetFootPrintStart(int footPrintStart)
        {
            this.footPrintStart = footPrintStart;
        }
        public void SetFootPrintLenght(int footPrintLenght)
        {
            this.footPrintLenght = footPrintLenght;
        }
    }
}
