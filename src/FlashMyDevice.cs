using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;
using DMX_.RDM_Protocol;

namespace DMX_
{
    /// <summary>
    /// Flashes each checked device in turn: boot loader, program pages, settings pages, then a
    /// reset out of the boot loader.
    /// </summary>
    class FlashMyDevice
    {
        private readonly RdmController myMainForm;
        private readonly List<Dispositivo> myListOfDevices;
        private readonly List<IntelHexPage> myListOfPage;
        private readonly ManageGui myGui;
        private readonly List<IntelHexPage> mylistOfEEdata;
        private readonly RdmFunctions myRdmFunctions = new RdmFunctions();
        private readonly ListBox listBox1;
        float speedInKB = 0;

        public FlashMyDevice(RdmController myMainForm, ref List<Dispositivo> myListOfDevices, ref List<IntelHexPage> myListOfPage, ManageGui myGui, ref List<IntelHexPage> mylistOfEEdata, ListBox listBox1)
        {
            this.myMainForm = myMainForm;
            this.myListOfDevices = myListOfDevices;
            this.myListOfPage = myListOfPage;
            this.myGui = myGui;
            this.mylistOfEEdata = mylistOfEEdata;
            this.listBox1 = listBox1;
        }

        public void StartFlashRoutine()
        {
            myMainForm.SetFileFound(false);
            myMainForm.SetFileInSearch(true);
            //Azzero il tempo di pausa di inizio
            myMainForm.SetBreakTime(0);
            //Se non si ha caricato nessun dispositivo
            if (myMainForm.GetCount() == 0)
            {
                myMainForm.SetBreakTime(20); //Metto il tempo di break a 20 s in modo da esaurire il timer
                Console.WriteLine("No device Loaded");
                myMainForm.SetFileInSearch(false);
            }
            else
            {
                myMainForm.SetFlashingDevices(0); //Resetto il numero di dispositivi nella flash frame
                                                  // per ogni dispositivo spuntato incremento il contatore
                myMainForm.SetFileFound(true);
                myMainForm.SetHexLoaded(true);
                myMainForm.SetTotalNumberOfFlash(0); //Inizializzo il numero totale di page flashate
                // A device is flashed once for each checked UID string that contains its DeviceId,
                // so overlapping ids can flash it more than once.
                foreach (String checkedBoxUid in myMainForm.GetCheckedUID())
                {

                    for (int i = 0; i < myListOfDevices.Count; i++)
                    {
                        if (checkedBoxUid.Contains(myListOfDevices[i].DeviceId))
                        {
                            myMainForm.SetBreakTime(0);
                            myMainForm.SetFlashingDevices(myMainForm.GetFlashingDevices() + 1);
                            Flash(i);
                        }
                    }

                }
                // The sensor thread is stopped inside Flash once a device enters the boot loader,
                // and restarted only here after all devices.
                myMainForm.StartSensorThread();
            }
        }


        private unsafe void Flash(int deviceNumber)
        {
            speedInKB = 0;
            // The id bytes are pinned so the pointer stays valid for every bus call made for this
            // device.
            fixed (byte* tempDevice = myListOfDevices[deviceNumber].DevId)
            {

                myGui.ListBoxAdd("Flashing Device " + myListOfDevices[deviceNumber].DeviceId, listBox1);
                myGui.ListBoxAdd("Speed: " + String.Format("{0:F2}", speedInKB), listBox1);
                Stopwatch myStopWatch = new Stopwatch();
                byte[] queueMessage = new byte[150];
                //Prima controllo se la lista non è vuota, in questo caso esco;
                if (myListOfPage == null)
                {
                    return;
                }

                //Setto il tempo di pausa a 0 in quanto dobbiamo controllare il caso in cui si va in errore.
                myMainForm.SetBreakTime(0);
                //Salvo il numero totale di pagine nel min main form
                myMainForm.SetTotalNumberOfPages(myListOfPage.Count - 1);
                //il contatore mi dice quante volte ho provato a mettere il dispositivo in boot
                int tryToSetInBoot = 0;
                // The flash total before this device, so a failure adds only its pages left.
                int flashedBefore = myMainForm.GetTotalNumberOfFlash();
                // An ACK means the device accepted the request; the loop makes up to seven attempts
                // before giving up.
                while (SetDeviceInBootloader(tempDevice, true) != Definitions.E120ResponseTypeAck)
                {
                    Wait(10); //Avevo messo questa attesa dah verificare, in quanto, ho visto che funziona
                              //quando il device viene inserito correttamente
                    if (tryToSetInBoot > 5)
                    {
                        // A break time of 20 matches the error limit WriteFlash checks, marking
                        // this device as failed.
                        myMainForm.SetBreakTime(20);
                        myGui.ListBoxAdd("Couldn't set Device " + myListOfDevices[deviceNumber].DeviceId, listBox1);
                        return;
                    }

                    Wait(500);
                    tryToSetInBoot++;
                }
                // Stopped before writing so alive polling does not share the bus with page
                // transfers.
                myMainForm.StopSensorThread();
                Wait(1500); //Serve nel momento in cui il device si resetta da solo e ricava
                            //l'indirizzo DMX, si potrebbe mettere 200ms piu 1s di sicurezza
                //Carico la FLASH e poi i dati della EE
                if (WriteFlash(tempDevice, myStopWatch) && WriteEE(tempDevice, mylistOfEEdata))
                {
                    myStopWatch.Stop();
                    //Del wait che ho aggiunto per dare tmepo di scivere la ee;
                    Wait(500);
                    //Metto il device fuori dalla boot, in questo modo si resetta
                    SetDeviceInBootloader(tempDevice, false);
                    myStopWatch.Stop();
                    Wait(500);
                    // Integer division happens before the float conversion, so 2500 ms shows as 2
                    // s.
                    float intTotalFileInSecond = (myStopWatch.ElapsedMilliseconds / 1000);
                    // 33 stored pages give 32 / 16 = 2 KB; pages are taken as 16 per KB here, and
                    // the division keeps the fraction.
                    float numberOfPagesInKBytes = (myMainForm.GetTotalNumberOfPages() / 16f);
                    myGui.ListBoxAdd("Flashed " + numberOfPagesInKBytes + " KB in " + intTotalFileInSecond + "s" + ", Speed: " + String.Format("{0:F2}", speedInKB) + "KB/s", listBox1);
                }
                else
                {
                    // On failure the device's pages still count in the flash total, once each, so
                    // progress reaches its end.
                    myMainForm.SetTotalNumberOfFlash(flashedBefore + myListOfPage.Count);
                }
            }
        }

        /// <summary>
        /// Sends each settings page and advances only when the echoed sum matches; more than 20
        /// misses on one page returns false.
        /// </summary>
        private unsafe bool WriteEE(byte* p, List<IntelHexPage> mylistOfEEdata)
        {
            int trySendAgainPage = 0, addressPage = 0;
            while (addressPage < mylistOfEEdata.Count)
            {
                if (trySendAgainPage > 20) //Se posso solo 20 volte
                {
                    return false;
                }

                byte[] queueMessage = new byte[150];
                byte[] data = BuilData(mylistOfEEdata[addressPage]);
                int dataArraySumm = 0;
                // Only payload bytes count in the sum; the four offset bytes and the length byte
                // are skipped.
                for (int ArrayIndex = 5; ArrayIndex < data.Length; ArrayIndex++)
                {
                    dataArraySumm += data[ArrayIndex];
                }
                int queueTries = 0;
                myRdmFunctions.WriteEE(p, queueMessage, data, (byte)data.Length);

                // Polls while the reply code is 9, at most 10 times 5 ms apart.
                while ((9 == myRdmFunctions.GetQueuedMessage(p, queueMessage)) && (queueTries < 10))
                {
                    Console.WriteLine("Richiesta numero: " + queueTries + " all'indirizzo" + addressPage);
                    Wait(5);
                    queueTries++;
                }
                // The device returns the sum big-endian in bytes 5 and 6; a payload sum above
                // 65535 can never match.
                int SumCode = queueMessage[5] * 256 + queueMessage[6];
                if (dataArraySumm == SumCode)
                {
                    addressPage++;
                    trySendAgainPage = 0;

                }
                else
                {
                    trySendAgainPage++;
                }
            }
            return true;
        }

        /// <summary>
        /// Layout is four offset bytes, one length byte, then the payload; the length byte wraps
        /// for payloads over 255 bytes.
        /// </summary>
        private static byte[] BuilData(IntelHexPage myPage)
        {
            byte[] data = new byte[5 + myPage.GetData().Length];
            for (int i = 0; i < 4; i++)
            {
                data[i] = myPage.GetOffset()[i];
            }

            data[4] = (byte)(myPage.GetData().Length);
            for (int i = 0; i < myPage.GetData().Length; i++)
            {
                data[i + 5] = myPage.GetData()[i];
            }

            return data;
        }

        private unsafe int SetDeviceInBootloader(byte* p, bool value)
        {
            byte[] myAnswer = new byte[150];
            // Parameter 1 requests boot loader mode; 0 asks the device to leave it and reset.
            byte[] parameterFrameArray = new byte[1];
            if (value)
            {
                parameterFrameArray[0] = 1;
            }

            return myRdmFunctions.SetEralBootRequest(p, myAnswer, parameterFrameArray, 1);
        }

        private unsafe bool WriteFlash(byte* p, Stopwatch myStopWatch)
        {
            myStopWatch.Start();
            int addressPage = 0;
            while (addressPage < myListOfPage.Count)
            {
                // Page count times 1000 over milliseconds times 16 gives KB/s at 16 pages per KB;
                // 160 pages in 5000 ms gives 2.00. Before the first tick the speed is 0.
                speedInKB = myStopWatch.ElapsedMilliseconds == 0 ? 0 : (float)((addressPage * 1000d) / (myStopWatch.ElapsedMilliseconds * 16));
                myGui.SetListBoxLastLine("Speed: " + String.Format("{0:F2}", speedInKB) + "KB/s", listBox1);
                // The break time counts consecutive failures across send errors and checksum
                // mismatches; it is reset to 0 after every good page.
                if (myMainForm.GetBreakTime() >= 20) //Se si trova 20 errori uscendo sicuramente.
                {
                    myGui.ListBoxAdd("Something Wrong with the flashing procedure, sending page " + addressPage, listBox1);
                    Wait(50);
                    return false;
                }

                Stopwatch myStopWatchQueue = new Stopwatch();
                byte[] data = BuilData(myListOfPage[addressPage]);
                int dataArraySumm = 0; //Serve per il calcolo del checksum, in questo modo sommiamo tutti i dati in data
                for (int ArrayIndex = 5; ArrayIndex < data.Length; ArrayIndex++)
                {
                    dataArraySumm += data[ArrayIndex];
                }
                //La checksum sarà la somma di tutti i data meno i primi 5;'
                //Il messaggio di coda
                byte[] queueMessage = new byte[150];
                //Intanto avvio lo stopwatch per misurare il tempo di esecuzione
                myStopWatchQueue.Start();
                int queueTries = 0; //Per contare quante volte sono andato in coda
                // A reply of 2 is a send error; the page is retried on the next pass without
                // polling the queue.
                if (myRdmFunctions.SendPage(p, queueMessage, data, (byte)data.Length) == Definitions.E120ResponseTypeNackReason) //Se mi da in risposta errore
                {
                    Console.WriteLine("Couldn't send Page: " + addressPage);
                    Console.WriteLine("Error " + queueMessage[1]);
                    myMainForm.SetBreakTime(myMainForm.GetBreakTime() + 1);
                }
                else
                {
                    Wait(StaticConstants.WaitBeforeQueue);
                    // Polls until the reply code is 7, at most 10 times, then checks whatever
                    // answer is in the buffer.
                    while ((7 != myRdmFunctions.GetQueuedMessage(p, queueMessage)) && (queueTries < 10))
                    {
                        Console.WriteLine("Richiesta numero: " + queueTries + " all'indirizzo" + addressPage);
                        Wait(5);
                        queueTries++;
                    }
                    int SumCode = queueMessage[5] * 256 + queueMessage[6];
                    if (dataArraySumm == SumCode)
                    {
                        myMainForm.SetTotalNumberOfFlash(myMainForm.GetTotalNumberOfFlash() + 1);
                        addressPage++; //Incremento il numero della page
                        myMainForm.SetBreakTime(0);

                    }
                    else
                    {
                        myMainForm.SetBreakTime(myMainForm.GetBreakTime() + 1);
                    }
                    Wait(StaticConstants.WaitAfterQueue);
                }
            }
            myStopWatch.Stop();
            return true;
        }

        /// <summary>
        /// Busy-waits and holds the calling thread; a value of zero or less returns at once.
        /// </summary>
        private static void Wait(int time)
        {
            Stopwatch waitingTimer = new Stopwatch();
            waitingTimer.Start();
            while (waitingTimer.ElapsedMilliseconds < time)
            {
            }
            ;
        }

    }

}
