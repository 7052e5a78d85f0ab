using System.Windows.Forms;

namespace DMX_
{
    internal class ManageProgressBar
    {


        private readonly RdmController form;
        private readonly Label label15;
        private readonly Label label25;
        private readonly Label label26;
        private readonly Label label27;
        private readonly Label label28;
        private readonly ProgressBar progressBar1;
        //variabili di settaggio

        //variabili progress bar
        private readonly RdmFunctions myRdmFunctions = new RdmFunctions();
        //FUNZIONI PER CONTROLLO VALORI SENSORE

        public ManageProgressBar(RdmController form, Label label15, Label label25, Label label26, Label label27, Label label28, ProgressBar progressBar1)
        {
            this.form = form;
            this.label15 = label15;
            this.label25 = label25;
            this.label26 = label26;
            this.label27 = label27;
            this.label28 = label28;
            this.progressBar1 = progressBar1;
        }
        /// <summary>
        /// dev is pinned so GetSensorValue can take a pointer. indexDevices must be below 50 and
        /// valid for both arrays.
        /// </summary>
        public unsafe void SetProgressBar(byte[] dev, int init, int rangeMinValue, int rangeMaxValue, int indexDevices, bool[] hasProgressBarToStop, int[] isThreadOnline, ManageGui myGui)//configura la progress bar usando dati dal device
        {
            byte[] data = new byte[2];
            byte[] response = new byte[150];



            // hasProgressBarToStop must hold at least 50 entries. Every slot except this device is
            // flagged to stop.
            for (int i = 0; i < RdmController.MaxDeviceSupported; i++)//interrompe tutte le progress bar delle altre schede tranne la corrente
                if (i != indexDevices) hasProgressBarToStop[i] = true;

            System.Console.WriteLine("Set progress Bar codice" + indexDevices);
            data[0] = (byte)init;//sensore richeisto

            fixed (byte* devFixed = dev)
            {

                isThreadOnline[indexDevices]++;
                // A return of 2 counts as failure: the device is shown not alive and the bar drops
                // to 0 with the range kept.
                if (myRdmFunctions.GetSensorValue(devFixed, response, data) == Definitions.E120ResponseTypeNackReason)
                {//acquisisce il valore all'interno del sensore richiesto
                    ManageGui.MessageBoxNack(response[1]);
                    myGui.IsAlive(false, indexDevices);
                    SetSensorValue(rangeMinValue, rangeMaxValue, 0, 0, 0);
                }
                else
                {
                    myGui.IsAlive(true, indexDevices);
                }
                //aggiorno il valoro del sensore, non è bloccante e si interrompe se dei parametri globali cambiano causa interazione dell'utente

                int minValueRegistered = (sbyte)response[3] * 256 + response[4];
                // The response holds big-endian pairs: current at 1..2, minimum at 3..4, maximum
                // at 5..6. The minimum's high byte is signed, so 0xFF 0xF6 gives -1 * 256 + 246 =
                // -10.
                int maxValueRegistered = response[5] * 256 + response[6];

                // The bar moves only when the recorded maximum is positive and the current value
                // lies within the range; otherwise it keeps its last value.
                if (maxValueRegistered > 0)
                {
                    int currentValue = (sbyte)response[1] * 256 + response[2];
                    if (!((currentValue > rangeMaxValue) || (currentValue < rangeMinValue)))
                        SetSensorValue(rangeMinValue, rangeMaxValue, currentValue, maxValueRegistered, minValueRegistered);
                  
                   

                }
                isThreadOnline[indexDevices]--;
            }
        }

        public void SetSensorValue(int min, int max, int current,int maxRegisterd,int minRegistered)
        {
            if (form.InvokeRequired)
            {
                form.Invoke(new System.Action<int, int, int,int,int>(SetSensorValue), new object[] { min, max, current, maxRegisterd, minRegistered });
            }
            else
            {

               
                // Minimum and Maximum are set before Value, because ProgressBar rejects a value
                // outside its current range. It takes no negative minimum either, so the bar runs
                // from 0 to max - min, and a value outside the range sits at the nearer end.
                progressBar1.Minimum = 0;
                progressBar1.Maximum = max - min;
                progressBar1.Value = System.Math.Max(0, System.Math.Min(max - min, current - min));
                label15.Text = "Min Value Registered: "+minRegistered.ToString();
                label25.Text = "Max Value Registered: " + maxRegisterd.ToString();

                label26.Text = "Min: " + min.ToString();
                label27.Text = "Max: " + max.ToString();
                label28.Text = "Current Value: " + current.ToString();     

            }
        }
    }
}
