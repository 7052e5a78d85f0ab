using DMX_.RDM_Protocol;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;

namespace DMX_.Flash
{
    /// <summary>
    /// Sends one firmware image to each device in turn over RDM; one instance serves a single
    /// flashing run and is not meant to be shared between threads.
    /// </summary>
    internal class Flasher
    {
        private readonly RdmFunctions myRdmFunctions = new RdmFunctions();
        private readonly IProgress<Tuple<int, bool, float>> progressPages;
        private readonly IProgress<Tuple<int ,string,int>> progressDevices;
        private readonly List<Dispositivo> devicesList;
        private readonly List<byte[]> buffer;
        private Stopwatch myStopWatch = new Stopwatch();


        public Flasher(List<byte[]> buffer, List<Dispositivo> devicesToUpdate, IProgress<Tuple<int, bool, float>>  progressPages, IProgress<Tuple<int, string, int>> progressDevices)
        {
            this.buffer = buffer;
            this.devicesList = devicesToUpdate;
            this.progressPages = progressPages;
            this.progressDevices = progressDevices;
        }


        /// <summary>
        /// Start asyncronous flashing procedure for all the selected devices
        /// </summary>
        /// <param name="cts">Passed by the main form to allow the abortion of the procedure</param>
        public void StartFlashing(CancellationTokenSource cts)
        {
            myStopWatch.Start();
            // The cancellation check sits in the loop condition, so a cancel only stops before the
            // next device starts, never in the middle of one.
            for (int i = 0; i < devicesList.Count && cts.IsCancellationRequested == false; i++)
            {
                Console.WriteLine("Flashing device " + devicesList[i].DeviceId);
                Flash(devicesList[i].DevId, buffer, cts);

                // Percent of devices done, integer division: with 3 devices the reports read 33,
                // 66 and 100. Elapsed time is in whole seconds since the run started.
                progressDevices.Report(new Tuple<int, string, int>
                    (((i + 1) * 100 / devicesList.Count), devicesList[i].DeviceId, (int)(myStopWatch.ElapsedMilliseconds/1000)));
            }
            myStopWatch.Stop();

        }
        /// <summary>
        /// Flash firmware to a specific RDM enabled device
        /// </summary>
        /// <param name="pages">Firmware file obtained from the Hex file</param>
        private unsafe void Flash(byte[] deviceId, List<byte[]> pages, CancellationTokenSource cts)
        {
            fixed (byte* prtDeviceId = deviceId)
            {
                byte[] answer = new byte[150];
                int tries = 0;

                BootInfo info = new RdmFunctions().GetRDMbootInfo(prtDeviceId);
                // A non-zero return means the boot request was refused. After seven failed tries
                // (tries 0 through 6) the device is skipped and left as it was.
                while (SetDeviceInBootloader(prtDeviceId, true) != Definitions.E120ResponseTypeAck)// tell the device has to enter in Bootloader mode
                {
                    Thread.Sleep(100);

                    if (tries > 5) return; //5 tentativi per passare al device

                    Thread.Sleep(500); //aspetta 0.5 secondi se non va a buon fine
                    tries++;
                }
                // Gives the device time to restart into its bootloader before the first page goes
                // out.
                Thread.Sleep(2000);

                if (WriteFlash(prtDeviceId, pages, cts))
                {
                    Thread.Sleep(500);
                    // The exit request is only sent after a complete write, so a device that was
                    // aborted part way stays in bootloader mode.
                    SetDeviceInBootloader(prtDeviceId, false);
                    Thread.Sleep(500);
                }
                else
                {
                }
            }
        }

        /// <summary>
        /// Send a RDM message to command a device to enter or exit bootloader mode
        /// </summary>
        /// <param name="value">True if it has to enter, false to exit</param>
        /// <returns>Returns an error</returns>
        private unsafe int SetDeviceInBootloader(byte* p, bool value)
        {
            byte[] answer = new byte[150];
            byte[] data = new byte[1];
            if (value == true) data[0] = 0x01;
            // data[0] stays 0 when value is false, and that 0 is the exit request.
            return myRdmFunctions.SetEralBootRequest(p, answer, data, 1);
        }
        


        /// <summary>
        /// Returns true only when every page's echoed checksum matched. Over the first memorySize
        /// pages it also tries sleep times and keeps the fastest one in
        /// StaticConstants.MainThreadSleepTime, and that value stays in place for later devices.
        /// </summary>
        private unsafe bool WriteFlash(byte* p, List<byte[]> pages, CancellationTokenSource cts)
        {
            int errorsNumber = 0;
            int memorySize = 50; // numbers of pages to take for estimating best thread sleeping time
            int numOfStepsToOptimize = 10; // steps to for making the thread sleeptime vary
            int minValue = 20; // min value if everything works good
            int maxValue = 50; //max value if everything is wrong
            Stopwatch stopwatchFirmware = new Stopwatch();
            stopwatchFirmware.Start();
            float aveSpeed = 0;
            var deltaTimes = new List<Tuple<int, long>>();
            for (int i = 0; i < pages.Count;)
            {
                Stopwatch sWatch = new Stopwatch();
                sWatch.Start();
                // Twenty failed sends or checksum mismatches on one device cancel the shared
                // token, and that stops every device still waiting too.
                if (errorsNumber >= 20)
                    cts.Cancel();

                if (cts.IsCancellationRequested)
                {
                    Console.WriteLine("Flashing procedure aborted");
                    Thread.Sleep(50);
                    progressPages.Report(new Tuple<int, bool, float>((i * 100 / pages.Count), false, 0));
                    progressDevices.Report(new Tuple<int, string, int>(100, "", 0));
                    return false;
                }
                int checkSum = 0;
                // Skips the 5-byte header (4 address bytes and the length), so only the payload is
                // summed. The sum is not truncated to 16 bits.
                for (int j = 5; j < pages[i].Length; j++)
                {
                    checkSum += pages[i][j];
                }

                byte[] answer = new byte[150];
                int tries = 0;
                // A result of 2 skips the queue read and resends the same page, because i does not
                // move forward.
                if (myRdmFunctions.SendPage(p, answer, pages[i], (byte)pages[i].Length) == Definitions.E120ResponseTypeNackReason)
                {
                    Console.WriteLine("Couldn't send Page: " + i);
                    Console.WriteLine("Error " + answer[1]);
                    errorsNumber++;
                    continue;
                }
                Thread.Sleep(StaticConstants.WaitBeforeQueue);
                // Polls the queued message until the call returns 7, at most 10 times. When tries
                // run out, answer holds whatever the last poll left there.
                while ((myRdmFunctions.GetQueuedMessage(p, answer) != 7) && tries < 10)//mentre sta "scodando"
                {
                    Console.WriteLine("Richiesta numero: " + tries + " all'indirizzo " + i);
                    Thread.Sleep(5);
                    tries++;
                }
                // The device echoes the payload sum big-endian in bytes 5 and 6: 0x12 and 0x34
                // give 4660.
                int checkSum2 = answer[5] * 256 + answer[6];//calcolo checksum
                if (checkSum == checkSum2)
                {
                    // Bytes per millisecond, which is about kB/s, over the pages done with this
                    // one. Page length already counts the 5-byte header.
                    aveSpeed = (float)pages[i].Length * (i + 1) / stopwatchFirmware.ElapsedMilliseconds;
                    i++;
                    progressPages.Report(new Tuple<int, bool, float>((i * 100 / pages.Count), true, aveSpeed));
                }
                else
                    errorsNumber++;

                Thread.Sleep(StaticConstants.WaitAfterQueue);
                sWatch.Stop();
                Console.WriteLine(string.Format("{0:F2} kB/s",aveSpeed));

                if (i < memorySize)
                {
                    //read the time from the more efficient thread sleeping time

                    deltaTimes.Add(new Tuple<int, long>(StaticConstants.MainThreadSleepTime, sWatch.ElapsedMilliseconds));
                    // Every memorySize/numOfStepsToOptimize = 5 confirmed pages the sleep goes up
                    // by (50-20)/10 = 3 ms, so the trial ends after ten steps of 30 ms in total. A
                    // failed page takes another sample and does not advance the step, nor raise
                    // the sleep again.
                    if (((i != 0) && (i % (memorySize / numOfStepsToOptimize) == 0)) && checkSum == checkSum2)
                    {
                        StaticConstants.MainThreadSleepTime += (maxValue - minValue) / numOfStepsToOptimize;// increase the wait time for estimating the correct one
                    }
                }
                // Can run more than once when pages at index 50 keep failing, and each run picks
                // the same value again.
                if (i == memorySize)
                {
                    //format the arraylist
                    var plottable = deltaTimes
                .GroupBy(t => t.Item1)
                .Select(g => new { Key = g.Key, Avg = g.Average(t => t.Item2) })
                .ToList();

                    // Select the pair with the lowest average
                    var minPair = plottable.Aggregate((min, current) => current.Avg < min.Avg ? current : min);

                    StaticConstants.MainThreadSleepTime = minPair.Key;

                }
                Console.WriteLine(string.Format("{0} ms for page {1}/{2} @ {3} thread sleep time",
                    sWatch.ElapsedMilliseconds, i, pages.Count, StaticConstants.MainThreadSleepTime));
            }
            
            stopwatchFirmware.Stop();
            progressPages.Report(new Tuple<int, bool, float>(100, true, aveSpeed));
            Console.WriteLine(string.Format("Took {0} seconds", stopwatchFirmware.ElapsedMilliseconds / 1000));
            return true;
        }
    }
}
