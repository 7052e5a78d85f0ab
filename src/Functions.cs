using System;

namespace DMX_
{

    /// <summary>
    /// Static P/Invoke entry points into enttec.dll plus a set of lookup helpers that turn RDM
    /// codes into display text. The instance helpers keep no state, so any number of instances
    /// behave the same.
    /// </summary>
    class Functions
    {
        [System.Runtime.InteropServices.DllImport("enttec.dll",
                        EntryPoint = "ClosePort")]
        public static extern void ClosePort();

        [System.Runtime.InteropServices.DllImport("enttec.dll",
              EntryPoint = "GetDeviceCount")]
        public static extern ushort GetDeviceCount();

        /// <summary>
        /// The caller must pass a pinned buffer large enough for whatever the native side writes
        /// for one device ID.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("enttec.dll")]
        public unsafe static extern void GetDeviceID(int position, byte* deviceArray);

        /// <summary>
        /// Uses the C runtime memset and returns the destination pointer. The caller is responsible
        /// for ensuring that count bytes starting at dest are writable.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("msvcrt.dll",
                          EntryPoint = "memset",
                          CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public static extern nint MemSet(nint dest, int c, int count);

        [System.Runtime.InteropServices.DllImport("enttec.dll",
       EntryPoint = "RDMComms")]
        public static extern void RDMComms();

        /// <summary>
        /// The ready and message pointers are written by native code, so they must point to pinned
        /// memory that stays alive for the whole call.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("enttec.dll")]
        public static unsafe extern UInt16 RDMDiscovery(byte continous, byte* ready, byte* message);

        /// <summary>
        /// maxSize is passed in as the buffer capacity. Callers in this program read it back as the
        /// reply length, so it has to be reset before each call that reuses it.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("enttec.dll")]
        public unsafe static extern void RDMGet(byte* serialNum,
            int paramId,
            byte dataLength,
            byte[] data,
            byte[] dataPtr,
            uint* maxSize,
            uint timeout,
            ushort subDevice,
            ushort* responseType);

        /// <summary>
        /// msb and lsb are pointers that native code may write through. Callers in this program
        /// compare the return value with 1 to decide whether initialisation succeeded.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("enttec.dll",
                          EntryPoint = "RDMInit")]
        [System.Security.Permissions.HostProtection(System.Security.Permissions.SecurityAction.LinkDemand, UI = true)]
        public static unsafe extern UInt16 RDMInit(UInt32 valore, UInt32* msb, UInt32* lsb, Int32 timeout);

        [System.Runtime.InteropServices.DllImport("enttec.dll")]
        public unsafe static extern void RDMSet(byte* serialNum,
           int paramId,
           byte dataLength,
           byte[] data,
           byte[] dataPtr,
           uint* maxSize,
           uint timeout,
           ushort subDevice,
           ushort* responseType);

        [System.Runtime.InteropServices.DllImport("enttec.dll",
                         EntryPoint = "RDMTick")]
        public static extern void RDMTick();

        /// <summary>
        /// Maps an RDM data-type code to a label. Any code outside 1 to 7, including 0, gives "Not
        /// Defined".
        /// </summary>
        public String DataType(int i)
        {
            String str;
            switch (i)
            {
                case 1: //E120_DS_BIT_FIELD
                    str = "Bit Packed";
                    break;
                case 2: //E120_DS_ASCII
                    str = "String";
                    break;
                case 3: //E120_DS_UNSIGNED_BYTE
                    str = "Array of Unsigned Bytes";
                    break;
                case 4: //E120_DS_SIGNED_BYTE
                    str = "Array of Signed Bytes";
                    break;
                case 5: //E120_DS_UNSIGNED_WORD
                    str = "Array of Unsigned 16-bit Words";
                    break;
                case 6:
                    str = "Array of Unsigned 32-bit Words";
                    break;
                case 7:
                    str = "Array of Signed 32-bit Words";
                    break;
                default:
                    str = "Not Defined";
                    break;
            }
            return str;
        }

        /// <summary>
        /// Any value that none of the LampOnMode cases match falls through and returns an empty
        /// string, the same result as NOT_DEFINED_LAMP_ON_MODE.
        /// </summary>
        public String LampOnMode(int i)
        {
            String str = String.Empty;
            switch (i)
            {
                case (int)Definitions.LampOnMode.LAMP_OFF_MODE:
                    str = "Off";
                    break;
                case (int)Definitions.LampOnMode.LAMP_DMX_MODE:
                    str = "DMX";
                    break;
                case (int)Definitions.LampOnMode.LAMP_ON_MODE:
                    str = "On";
                    break;
                case (int)Definitions.LampOnMode.LAMP_ON_AFTER_CAL:
                    str = "After Calibration";
                    break;
                case (int)Definitions.LampOnMode.NOT_DEFINED_LAMP_ON_MODE:
                    str = String.Empty;
                    break;
            }
            return str;
        }
        public void MessageBoxNack(byte response)
        {

        }

        /// <summary>
        /// Both arrays must hold at least 50 elements, otherwise this loop throws
        /// IndexOutOfRangeException.
        /// </summary>
        public void SetSemaphoreToInitialState(bool[] hasProgressBarToStop, bool[] hasGetStatusToStop)
        {
            // When the routine has finished associates to true all functions to dont have to be interrupted
            for (int i = 0; i < 50; ++i)
            {
                hasProgressBarToStop[i] = true;
                hasGetStatusToStop[i] = true;
            }
        }

        /// <summary>
        /// Copies a GET DEVICE_INFO reply, together with the other parameter replies, into the
        /// device at deviceNumber. Multi-byte fields are big-endian. A reply buffer whose first
        /// byte is 255 is treated as not supported, and that property keeps its previous value.
        /// </summary>
        public void SetUpData(System.Collections.Generic.List<Dispositivo> myListOfDevices, int deviceNumber, byte[] data, byte[] software, byte[] model, String uid, byte[] deviceHours, byte[] lampHours, byte[] lampStrikes, byte[] lampState, byte[] powerCicle, byte[] realTimeClock, byte[] bootSoftwareVersion, byte[] bootSoftwareVersionLabel, byte[] lampOnMode, byte[] deviceLabel, byte[] manufacturerLabel, byte[] responseIdentify)
        {
            // Example: if data[6..9] are 00 01 00 02, the software version becomes "V 1.2".
            int majorVersion = (data[6] << 8) | data[7];
            int minorVersion = (data[8] << 8) | data[9];

            myListOfDevices[deviceNumber].DeviceId = uid;

            // Two hex digits per byte, so the protocol bytes 01 00 become "0100".
            myListOfDevices[deviceNumber].RdmProtocolVersion = String.Empty + data[0].ToString("X2") + data[1].ToString("X2");
            myListOfDevices[deviceNumber].FootPrint = (data[10] << 8) | data[11];
            // The whole 150-byte buffer is decoded, so any trailing zero bytes stay in the string.
            // Only the boot label further down trims them.
            myListOfDevices[deviceNumber].DeviceModelDescription = System.Text.Encoding.UTF8.GetString(model);
            myListOfDevices[deviceNumber].SoftwareVersionId = System.Text.Encoding.UTF8.GetString(software);
            myListOfDevices[deviceNumber].SoftwareVersion = "V " + (majorVersion).ToString() + "." + (minorVersion).ToString();
            myListOfDevices[deviceNumber].NumberOfPersonalities = (data[12] << 8) | data[13];
            myListOfDevices[deviceNumber].DmXstartAddress = (data[14] << 8) | data[15];
            myListOfDevices[deviceNumber].SubDeviceCount = (data[16] << 8) | data[17];
            myListOfDevices[deviceNumber].SensorCount = data[18];
            myListOfDevices[deviceNumber].SetIdentify(responseIdentify);
            myListOfDevices[deviceNumber].DeviceModelId = (data[2] << 8) | data[3];
            // The 255 sentinel is written by the callers when a NACK arrives with reason 0. A
            // genuine value whose top byte is 0xFF is therefore also skipped.
            if (deviceHours[0] != 255)
            {
                // The four bytes are shifted into an int, so values of 0x80000000 and above come
                // out negative.
                myListOfDevices[deviceNumber].DeviceHours = (deviceHours[0] << 24) | (deviceHours[1] << 16) | (deviceHours[2] << 8) | deviceHours[3];
            }
            if (lampHours[0] != 255)
            {
                myListOfDevices[deviceNumber].LampHours = (lampHours[0] << 24) | (lampHours[1] << 16) | (lampHours[2] << 8) | lampHours[3];
            }
            if (lampState[0] != 255)
            {
                myListOfDevices[deviceNumber].LampState = (lampState[0] << 24) | (lampState[1] << 16) | (lampState[2] << 8) | lampState[3];
            }
            if (lampStrikes[0] != 255)
            {
                myListOfDevices[deviceNumber].LampStrikes = (lampStrikes[0] << 24) | (lampStrikes[1] << 16) | (lampStrikes[2] << 8) | lampStrikes[3];
            }
            if (powerCicle[0] != 255)
            {
                myListOfDevices[deviceNumber].PowerCycle = (powerCicle[0] << 24) | (powerCicle[1] << 16) | (powerCicle[2] << 8) | powerCicle[3];
            }
            if (realTimeClock[0] != 255)
            {
                myListOfDevices[deviceNumber].RealTimeClock = (realTimeClock[0] << 24) | (realTimeClock[1] << 16) | (realTimeClock[2] << 8) | realTimeClock[3];
            }
            if (bootSoftwareVersionLabel[0] != 255)
            {
                myListOfDevices[deviceNumber].BootSoftwareVersionLabel = System.Text.Encoding.ASCII.GetString(bootSoftwareVersionLabel).TrimEnd('\0');
            }
            if (bootSoftwareVersion[0] != 255)
            {
                // Example: bytes 00 02 00 05 give 2 + 5/10f = 2.5. The division happens before the
                // addition.
                myListOfDevices[deviceNumber].BootSoftwareVersion = ((bootSoftwareVersion[0] << 8) | (bootSoftwareVersion[1])) + ((bootSoftwareVersion[2] << 8) | (bootSoftwareVersion[3])) / 10f;
            }
            // Copied without any sentinel check, so an unanswered request leaves 0 here.
            myListOfDevices[deviceNumber].LampMode = lampOnMode[0];
            if (deviceLabel[0] != 255)
            {
                myListOfDevices[deviceNumber].DeviceLabel = System.Text.Encoding.ASCII.GetString(deviceLabel);
            }
            if (manufacturerLabel[0] != 255)
            {
                myListOfDevices[deviceNumber].ManufacturerLabel = System.Text.Encoding.ASCII.GetString(manufacturerLabel);
            }

        }

        /// <summary>
        /// Any unit code with no matching case returns an empty string.
        /// </summary>
        public String UnitOfMeasure(int i)
        {
            String str = String.Empty;
            switch (i)
            {
                case (int)Definitions.UnitMeasure.Undefined:
                    str = "None";
                    break;
                case (int)Definitions.UnitMeasure.Centigrade:
                    str = "Centigrade";
                    break;
                case (int)Definitions.UnitMeasure.VoltsDc:
                    str = "Volts DC";
                    break;
                case (int)Definitions.UnitMeasure.VoltsAcPeak:
                    str = "Volts AC Peak";
                    break;
                case (int)Definitions.UnitMeasure.VoltsAcRms:
                    str = "Volts AC RMS";
                    break;
                case (int)Definitions.UnitMeasure.AmpereDc:
                    str = "Ampere DC";
                    break;
                case (int)Definitions.UnitMeasure.AmpereAcPeak:
                    str = "Ampere AC Peak";
                    break;
                case (int)Definitions.UnitMeasure.AmpereAcRms:
                    str = "Ampere AC RMS";
                    break;
                case (int)Definitions.UnitMeasure.Hertz:
                    str = "Hertz";
                    break;
                case (int)Definitions.UnitMeasure.Ohm:
                    str = "Ohm";
                    break;
                case (int)Definitions.UnitMeasure.Watt:
                    str = "Watt";
                    break;
                case (int)Definitions.UnitMeasure.Kilogram:
                    str = "Kilogram";
                    break;
                case (int)Definitions.UnitMeasure.Meters:
                    str = "Meters";
                    break;
                case (int)Definitions.UnitMeasure.MetersSquared:
                    str = "Meters Squared";
                    break;
                case (int)Definitions.UnitMeasure.MetersCubed:
                    str = "Meters Cubed";
                    break;
                case (int)Definitions.UnitMeasure.KilogramPerMeterCubed:
                    str = "Kilogram per Meter Cubed";
                    break;
                case (int)Definitions.UnitMeasure.MetersPerSecond:
                    str = "Meters Per Second";
                    break;
                case (int)Definitions.UnitMeasure.MetersPerSecondSq:
                    str = "Meters Per Second Squared";
                    break;
                case (int)Definitions.UnitMeasure.Newton:
                    str = "Newton";
                    break;
                case (int)Definitions.UnitMeasure.Joule:
                    str = "Joule";
                    break;
                case (int)Definitions.UnitMeasure.Pascal:
                    str = "Pascal";
                    break;
                case (int)Definitions.UnitMeasure.Second:
                    str = "Second";
                    break;
                case (int)Definitions.UnitMeasure.Degree:
                    str = "Degree";
                    break;
                case (int)Definitions.UnitMeasure.Steradian:
                    str = "Steradian";
                    break;
                case (int)Definitions.UnitMeasure.Candela:
                    str = "Candela";
                    break;
                case (int)Definitions.UnitMeasure.Lumen:
                    str = "Lumen";
                    break;
                case (int)Definitions.UnitMeasure.Lux:
                    str = "Lux";
                    break;
                case (int)Definitions.UnitMeasure.Ire:
                    str = "Ire";
                    break;
                case (int)Definitions.UnitMeasure.Byte:
                    str = "Byte";
                    break;
                case (int)Definitions.UnitMeasure.Percent:
                    str = "%";
                    break;
                case (int)Definitions.UnitMeasure.Parts_Per_Thousand:
                    str = "‰";
                    break;
            }
            return str;
        }

        public String ConvertToCommandClass(int v)
        {
            switch (v)
            {
                case (int)Definitions.CommandClassDefines.E120_CC_GET:
                    return "Get";
                case (int)Definitions.CommandClassDefines.E120_CC_SET:
                    return "Set";
                // A parameter that supports both GET and SET arrives as the two flags ORed
                // together, so that combination needs its own case.
                case (int)Definitions.CommandClassDefines.E120_CC_GET | (int)Definitions.CommandClassDefines.E120_CC_SET:
                    return "Get/Set";
                default:
                    return "Unknown";
            }
        }

        /// <summary>
        /// Prefix code 0 is matched as a literal because the prefix enum has no member for it.
        /// </summary>
        public String ConvertToPrefix(int v)
        {
            switch (v)
            {
                case 0:
                    return "None";
                case (int)Definitions.PowersOfPrefix.PowersOfNeg1:
                    return "Deci";
                case (int)Definitions.PowersOfPrefix.PowersOfNeg2:
                    return "Centi";
                case (int)Definitions.PowersOfPrefix.PowersOfNeg3:
                    return "Milli";
                case (int)Definitions.PowersOfPrefix.PowersOfNeg4:
                    return "Micro";
                case (int)Definitions.PowersOfPrefix.PowersOfNeg5:
                    return "Nano";
                case (int)Definitions.PowersOfPrefix.PowersOfNeg6:
                    return "Pico";
                case (int)Definitions.PowersOfPrefix.PowersOfNeg7:
                    return "Femto";
                case (int)Definitions.PowersOfPrefix.PowersOfNeg8:
                    return "Atto";
                case (int)Definitions.PowersOfPrefix.PowersOfNeg9:
                    return "Zepto";
                case (int)Definitions.PowersOfPrefix.PowersOfNeg10:
                    return "Yocto";
                case (int)Definitions.PowersOfPrefix.PowersOfPos1:
                    return "Deca";
                case (int)Definitions.PowersOfPrefix.PowersOfPos2:
                    return "Hecto";
                case (int)Definitions.PowersOfPrefix.PowersOfPos3:
                    return "Kilo";
                case (int)Definitions.PowersOfPrefix.PowersOfPos4:
                    return "Mega";
                case (int)Definitions.PowersOfPrefix.PowersOfPos5:
                    return "Giga";
                case (int)Definitions.PowersOfPrefix.PowersOfPos6:
                    return "Tera";
                case (int)Definitions.PowersOfPrefix.PowersOfPos7:
                    return "Peta";
                case (int)Definitions.PowersOfPrefix.PowersOfPos8:
                    return "Exa";
                case (int)Definitions.PowersOfPrefix.PowersOfPos9:
                    return "Zetta";
                case (int)Definitions.PowersOfPrefix.PowersOfPos10:
                    return "Yotta";
                default:
                    return "Unknown";
            }
        }

        /// <summary>
        /// If the code has no named member in SensorTypeDefines, the enum's ToString returns the
        /// number as text instead of a name.
        /// </summary>
        public String ConvertToSensorType(int i)
        {
            return ((Definitions.SensorTypeDefines)i).ToString();
        }
    }
}
