/*
 * Declares the native entry points the program uses to talk to RDM devices and holds instance
 * helpers for display. The entry points cover port closing, device counting and IDs, discovery,
 * init, GET, SET and a periodic tick, plus the C runtime memset. Most helpers turn an RDM code
 * (data type, lamp-on mode, unit, command class, prefix or sensor type) into a label. SetUpData
 * instead decodes raw reply buffers into one Dispositivo of a list. It expects buffers already
 * filled by GET calls, and a first byte of 255 marks a reply to skip, so those properties keep
 * their earlier values.
 */
using System;

namespace DMX_
{

    class Functions
    {
        /// <summary>
        /// Takes no arguments and returns nothing, so a failure to close cannot be seen from
        /// managed code.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("enttec.dll",
                        EntryPoint = "ClosePort")]
        public static extern void ClosePort();

        [System.Runtime.InteropServices.DllImport("enttec.dll",
              EntryPoint = "GetDeviceCount")]
        public static extern ushort GetDeviceCount();

        /// <summary>
        /// No EntryPoint is given, so the export is looked up by the method name GetDeviceID.
        /// deviceArray points at caller-owned memory that must stay pinned for the call, for
        /// example through a fixed block.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("enttec.dll")]
        public unsafe static extern void GetDeviceID(int position, byte* deviceArray);

        /// <summary>
        /// Bound to the C runtime memset with the Cdecl convention. It fills count bytes at dest
        /// with the low byte of c and returns dest, so keeping the pointer and length in range is
        /// up to the caller.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("msvcrt.dll",
                          EntryPoint = "memset",
                          CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        public static extern nint MemSet(nint dest, int c, int count);

        [System.Runtime.InteropServices.DllImport("enttec.dll",
       EntryPoint = "RDMComms")]
        public static extern void RDMComms();

        /// <summary>
        /// continous is a single byte, and ready and message are raw byte pointers, so the caller
        /// must pin or stack-allocate that memory before calling.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("enttec.dll")]
        public static unsafe extern UInt16 RDMDiscovery(byte continous, byte* ready, byte* message);

        /// <summary>
        /// The two byte[] arguments are marshalled as pointers to the array data for the duration
        /// of the call. maxSize and responseType are passed by address, so callers pass the
        /// addresses of locals, as Informations does with size and responseType.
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
        /// msb and lsb are passed by pointer alongside an Int32 timeout. The HostProtection
        /// attribute marks the method as exposing user interface for link-time checks.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("enttec.dll",
                          EntryPoint = "RDMInit")]
        [System.Security.Permissions.HostProtection(System.Security.Permissions.SecurityAction.LinkDemand, UI = true)]
        public static unsafe extern UInt16 RDMInit(UInt32 valore, UInt32* msb, UInt32* lsb, Int32 timeout);

        /// <summary>
        /// Same parameter layout as RDMGet, so the same pinning rules apply to the serial number
        /// and to the size and response-type pointers.
        /// </summary>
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
        /// Maps an RDM data-type code to a label. Any code outside 1 to 8, including 0, gives "Not
        /// Defined".
        /// </summary>
        public String DataType(int i)
        {
            String str;
            // The case labels are Definitions constants, so each must be a distinct compile-time
            // constant or the switch will not build.
            switch (i)
            {
                case Definitions.E120DsBitField:
                    str = "Bit Packed";
                    break;
                case Definitions.E120DsAscii:
                    str = "String";
                    break;
                case Definitions.E120DsUnsignedByte:
                    str = "Array of Unsigned Bytes";
                    break;
                case Definitions.E120DsSignedByte:
                    str = "Array of Signed Bytes";
                    break;
                case Definitions.E120DsUnsignedWord:
                    str = "Array of Unsigned 16-bit Words";
                    break;
                case Definitions.E120DsSignedWord:
                    str = "Array of Signed 16-bit Words";
                    break;
                case Definitions.E120DsUnsignedDword:
                    str = "Array of Unsigned 32-bit Words";
                    break;
                case Definitions.E120DsSignedDword:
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
        /// string, the same result as a mode that is not defined.
        /// </summary>
        public String LampOnMode(int i)
        {
            String str = String.Empty;
            switch (i)
            {
                case Definitions.E120LampOnModeOff:
                    str = "Off";
                    break;
                case Definitions.E120LampOnModeDmx:
                    str = "DMX";
                    break;
                case Definitions.E120LampOnModeOn:
                    str = "On";
                    break;
                case Definitions.E120LampOnModeAfterCal:
                    str = "After Calibration";
                    break;
            }
            return str;
        }
        public void MessageBoxNack(byte response)
        {

        }

        /// <summary>
        /// Both arrays must hold at least RdmController.MaxDeviceSupported entries, since the loop
        /// indexes up to that bound without checking their lengths. After the call every slot in
        /// that range is true.
        /// </summary>
        public void SetSemaphoreToInitialState(bool[] hasProgressBarToStop, bool[] hasGetStatusToStop)
        {
            // When the routine has finished associates to true all functions to dont have to be interrupted
            for (int i = 0; i < RdmController.MaxDeviceSupported; ++i)
            {
                hasProgressBarToStop[i] = true;
                hasGetStatusToStop[i] = true;
            }
        }

        public void SetUpData(System.Collections.Generic.List<Dispositivo> myListOfDevices, int deviceNumber, byte[] data, byte[] software, byte[] model, String uid, byte[] deviceHours, byte[] lampHours, byte[] lampStrikes, byte[] lampState, byte[] powerCicle, byte[] realTimeClock, byte[] bootSoftwareVersion, byte[] bootSoftwareVersionLabel, byte[] lampOnMode, byte[] deviceLabel, byte[] manufacturerLabel, byte[] responseIdentify)
        {
            // Bytes 6-7 and 8-9 are read big-endian as two 16-bit numbers. For example, bytes 0x00
            // 0x02 0x00 0x05 give major 2 and minor 5, which is shown below as "V 2.5".
            int majorVersion = (data[6] << 8) | data[7];
            int minorVersion = (data[8] << 8) | data[9];

            myListOfDevices[deviceNumber].DeviceId = uid;

            // Each of bytes 0 and 1 becomes two uppercase hex digits, so 0x01 and 0x00 give
            // "0100".
            myListOfDevices[deviceNumber].RdmProtocolVersion = data[0].ToString("X2") + data[1].ToString("X2");
            // Bytes 10-11 are read big-endian: 0x00 and 0x0C give 12.
            myListOfDevices[deviceNumber].FootPrint = (data[10] << 8) | data[11];
            // Model and software text decode every byte of their buffers as UTF-8, with no length
            // taken from the reply.
            myListOfDevices[deviceNumber].DeviceModelDescription = System.Text.Encoding.UTF8.GetString(model);
            myListOfDevices[deviceNumber].SoftwareVersionId = System.Text.Encoding.UTF8.GetString(software);
            myListOfDevices[deviceNumber].SoftwareVersion = "V " + majorVersion.ToString() + "." + minorVersion.ToString();
            // The same big-endian pairing gives personalities (12-13), start address (14-15) and
            // sub-devices (16-17). Byte 18 alone is the sensor count, so data must hold at least
            // 19 bytes.
            myListOfDevices[deviceNumber].NumberOfPersonalities = (data[12] << 8) | data[13];
            myListOfDevices[deviceNumber].DmxStartAddress = (data[14] << 8) | data[15];
            myListOfDevices[deviceNumber].SubDeviceCount = (data[16] << 8) | data[17];
            myListOfDevices[deviceNumber].SensorCount = data[18];
            myListOfDevices[deviceNumber].SetIdentify(responseIdentify);
            myListOfDevices[deviceNumber].DeviceModelId = (data[2] << 8) | data[3];
            // A first byte of 255 is the marker Informations writes when a GET is NACKed with
            // reason 0, and such a property is left untouched. Any other first byte means all four
            // bytes are read.
            if (deviceHours[0] != 255)
            {
                // Four bytes are assembled big-endian: 0x00 0x00 0x01 0x02 give 258.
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
                // The boot label is read as ASCII with trailing NUL bytes trimmed, so the unused
                // tail of the 150-byte buffer does not reach the property.
                myListOfDevices[deviceNumber].BootSoftwareVersionLabel = System.Text.Encoding.ASCII.GetString(bootSoftwareVersionLabel).TrimEnd('\0');
            }
            if (bootSoftwareVersion[0] != 255)
            {
                // The first pair is a whole part and the second pair is divided by 10 in float
                // arithmetic. For example, bytes 0x00 0x01 0x00 0x05 give 1 + 0.5 = 1.5.
                myListOfDevices[deviceNumber].BootSoftwareVersion = ((bootSoftwareVersion[0] << 8) | (bootSoftwareVersion[1])) + ((bootSoftwareVersion[2] << 8) | (bootSoftwareVersion[3])) / 10f;
            }
            // Copied without the 255 check, so a 255 marker written for a NACKed lamp-on mode GET
            // passes through as the stored value.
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
        /// Unmatched codes return an empty string here, whereas DataType returns "Not Defined" and
        /// the Convert methods return "Unknown". Percent and per mille come back as symbols rather
        /// than words.
        /// </summary>
        public String UnitOfMeasure(int i)
        {
            String str = String.Empty;
            switch (i)
            {
                case Definitions.E120UnitsNone:
                    str = "None";
                    break;
                case Definitions.E120UnitsCentigrade:
                    str = "Centigrade";
                    break;
                case Definitions.E120UnitsVoltsDc:
                    str = "Volts DC";
                    break;
                case Definitions.E120UnitsVoltsAcPeak:
                    str = "Volts AC Peak";
                    break;
                case Definitions.E120UnitsVoltsAcRms:
                    str = "Volts AC RMS";
                    break;
                case Definitions.E120UnitsAmpereDc:
                    str = "Ampere DC";
                    break;
                case Definitions.E120UnitsAmpereAcPeak:
                    str = "Ampere AC Peak";
                    break;
                case Definitions.E120UnitsAmpereAcRms:
                    str = "Ampere AC RMS";
                    break;
                case Definitions.E120UnitsHertz:
                    str = "Hertz";
                    break;
                case Definitions.E120UnitsOhm:
                    str = "Ohm";
                    break;
                case Definitions.E120UnitsWatt:
                    str = "Watt";
                    break;
                case Definitions.E120UnitsKilogram:
                    str = "Kilogram";
                    break;
                case Definitions.E120UnitsMeters:
                    str = "Meters";
                    break;
                case Definitions.E120UnitsMetersSquared:
                    str = "Meters Squared";
                    break;
                case Definitions.E120UnitsMetersCubed:
                    str = "Meters Cubed";
                    break;
                case Definitions.E120UnitsKilogrammesPerMeterCubed:
                    str = "Kilogram per Meter Cubed";
                    break;
                case Definitions.E120UnitsMetersPerSecond:
                    str = "Meters Per Second";
                    break;
                case Definitions.E120UnitsMetersPerSecondSquared:
                    str = "Meters Per Second Squared";
                    break;
                case Definitions.E120UnitsNewton:
                    str = "Newton";
                    break;
                case Definitions.E120UnitsJoule:
                    str = "Joule";
                    break;
                case Definitions.E120UnitsPascal:
                    str = "Pascal";
                    break;
                case Definitions.E120UnitsSecond:
                    str = "Second";
                    break;
                case Definitions.E120UnitsDegree:
                    str = "Degree";
                    break;
                case Definitions.E120UnitsSteradian:
                    str = "Steradian";
                    break;
                case Definitions.E120UnitsCandela:
                    str = "Candela";
                    break;
                case Definitions.E120UnitsLumen:
                    str = "Lumen";
                    break;
                case Definitions.E120UnitsLux:
                    str = "Lux";
                    break;
                case Definitions.E120UnitsIre:
                    str = "Ire";
                    break;
                case Definitions.E120UnitsByte:
                    str = "Byte";
                    break;
                case Definitions.E120UnitsPercent:
                    str = "%";
                    break;
                case Definitions.E120UnitsPermill:
                    str = "‰";
                    break;
            }
            return str;
        }

        /// <summary>
        /// Only the three command-class constants have labels; every other value gives "Unknown".
        /// </summary>
        public String ConvertToCommandClass(int v)
        {
            switch (v)
            {
                case Definitions.E120CcGet:
                    return "Get";
                case Definitions.E120CcSet:
                    return "Set";
                case Definitions.E120CcGetSet:
                    return "Get/Set";
                default:
                    return "Unknown";
            }
        }

        /// <summary>
        /// The constant names read Fempto and Terra, but the returned labels are spelled Femto and
        /// Tera, so text comparisons must use the returned spelling.
        /// </summary>
        public String ConvertToPrefix(int v)
        {
            switch (v)
            {
                case Definitions.E120PrefixNone:
                    return "None";
                case Definitions.E120PrefixDeci:
                    return "Deci";
                case Definitions.E120PrefixCenti:
                    return "Centi";
                case Definitions.E120PrefixMilli:
                    return "Milli";
                case Definitions.E120PrefixMicro:
                    return "Micro";
                case Definitions.E120PrefixNano:
                    return "Nano";
                case Definitions.E120PrefixPico:
                    return "Pico";
                case Definitions.E120PrefixFempto:
                    return "Femto";
                case Definitions.E120PrefixAtto:
                    return "Atto";
                case Definitions.E120PrefixZepto:
                    return "Zepto";
                case Definitions.E120PrefixYocto:
                    return "Yocto";
                case Definitions.E120PrefixDeca:
                    return "Deca";
                case Definitions.E120PrefixHecto:
                    return "Hecto";
                case Definitions.E120PrefixKilo:
                    return "Kilo";
                case Definitions.E120PrefixMega:
                    return "Mega";
                case Definitions.E120PrefixGiga:
                    return "Giga";
                case Definitions.E120PrefixTerra:
                    return "Tera";
                case Definitions.E120PrefixPeta:
                    return "Peta";
                case Definitions.E120PrefixExa:
                    return "Exa";
                case Definitions.E120PrefixZetta:
                    return "Zetta";
                case Definitions.E120PrefixYotta:
                    return "Yotta";
                default:
                    return "Unknown";
            }
        }

        /// <summary>
        /// Casting an int to the enum never fails. A defined value yields its member name, and an
        /// undefined value yields its decimal digits, for example "200" when 200 is not a member.
        /// </summary>
        public String ConvertToSensorType(int i)
        {
            return ((Definitions.SensorTypeDefines)i).ToString();
        }
    }
}
