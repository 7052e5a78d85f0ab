using System;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Threading;

namespace DMX_
{
    /// <summary>
    /// Thin wrappers over the native enttec.dll RDM calls. Each byte* p is the target device's UID
    /// bytes and must stay pinned with fixed for the whole call. Response buffers must hold at
    /// least 150 bytes, the capacity most wrappers report to the driver.
    /// </summary>
    public class RdmFunctions
    {
        #region External Functions

        /// <summary>
        /// The calling convention must match the native exports.
        /// </summary>
        [DllImport("enttec.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern unsafe ushort RDMDiscovery(
            byte continous,
            byte* ready,
            byte* message
        );

        [DllImport("enttec.dll", CallingConvention = CallingConvention.Cdecl)]
        [HostProtection(SecurityAction.LinkDemand, UI = true)]
        public static extern unsafe ushort RDMInit(uint valore, uint* msb, uint* lsb, int timeout);

        [DllImport("enttec.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ClosePort();

        [DllImport("enttec.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern ushort GetDeviceCount();

        [DllImport("enttec.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern unsafe void GetDeviceID(
            int position,
            byte* deviceArray
        );

        [DllImport("msvcrt.dll", EntryPoint = "memset", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr MemSet(IntPtr dest, int c, int count);

        /// <summary>
        /// maxSize is both in and out: the caller passes the buffer capacity and the driver writes
        /// back the reply length, which GetParameterDescription returns. A byte[] is blittable, so
        /// it stays pinned during the call and whatever the driver writes into dataPtr is visible
        /// to the caller.
        /// </summary>
        [DllImport("enttec.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern unsafe void RDMSet(byte* serialNum, int paramId, byte dataLength, byte[] data,
            byte[] dataPtr, uint* maxSize, uint timeout, ushort subDevice, ushort* responseType);

        [DllImport("enttec.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern unsafe void RDMGet(byte* serialNum, int paramId, byte dataLength, byte[] data,
            byte[] dataPtr, uint* maxSize, uint timeout, ushort subDevice, ushort* responseType);

        [DllImport("enttec.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void RDMTick();

        [DllImport("enttec.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void RDMComms();

        /// <summary>
        /// lpStartAddress is a managed delegate marshaled to a function pointer, and the call does
        /// not keep that delegate alive.
        /// </summary>
        [DllImport("Kernel32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern unsafe uint CreateThread(
            uint* lpThreadAttributes,
            uint dwStackSize,
            ThreadStart lpStartAddress,
            uint* lpParameter,
            uint dwCreationFlags,
            out uint lpThreadId
        );

        #endregion

        /// <summary>
        /// The native thread id is discarded and lpThreadId is not read. The result is the value
        /// CreateThread returns, zero on failure. The caller must keep myfun reachable while the
        /// thread runs.
        /// </summary>
        public unsafe uint CreateThread(ThreadStart myfun,
            uint lpThreadId)
        {
            return CreateThread(null, 0, myfun, null, 0, out _);
        }

        /// <summary>
        ///     This function is used to Set the eeprom
        /// </summary>
        /// <param name="p"></param>
        public unsafe void WriteEE(byte* p, byte[] response, byte[] send, byte length)
        {
            // Sends one Set on code 0xF0CF carrying length bytes from send.
            SetGeneralRdMfunctions(p, response, send, 0xF0CF, length, 100);
        }

        /// <summary>
        ///     Returns the number of devices that were discovered.
        /// </summary>
        /// <returns></returns>
        public int DeviceCount()
        {
            return GetDeviceCount();
        }

        /// <summary>
        ///     Gets the boot software version lablel
        /// </summary>
        /// <param name="p"></param>
        /// <param name="responseBootSoftwareVersion"></param>
        /// <returns></returns>
        public unsafe int GetBootSoftwareVersionLabel(byte* p, byte[] responseBootSoftwareVersion)
        {
            return GetGeneralRdMfunctions(p, responseBootSoftwareVersion, Definitions.E120BootSoftwareVersionLabel);
        }

        /// <summary>
        ///     Gets the boot software version
        /// </summary>
        /// <param name="p"></param>
        /// <param name="responseBootSoftwareVersion"></param>
        /// <returns></returns>
        public unsafe int GetBootSoftwareVersion(byte* p, byte[] responseBootSoftwareVersion)
        {
            return GetGeneralRdMfunctions(p, responseBootSoftwareVersion, Definitions.E120BootSoftwareVersionId);
        }

        /// <summary>
        ///     Gets the device hours value
        /// </summary>
        /// <param name="p"></param>
        /// <param name="responseDeviceHours"></param>
        /// <returns></returns>
        public unsafe int GetDeviceHours(byte* p, byte[] responseDeviceHours)
        {
            return GetGeneralRdMfunctions(p, responseDeviceHours, Definitions.E120DeviceHours);
        }

        /// <summary>
        ///     Is called when the device ID is selected provides the ID for the device installed at the given index.
        ///     This should be a 12 chracter string consisting only of 0-9 and A-F
        ///     [Manufacturer ID][Serial Number]
        ///     eg. "454E545501"
        /// </summary>
        /// <param name="index"></param>
        /// <param name="deviceArray"></param>
        public unsafe void GetDeviceId(int index, byte* deviceArray)
        {
            GetDeviceID(index, deviceArray);
        }

        /// <summary>
        ///     Gets the device info
        /// </summary>
        /// <param name="p"></param>
        /// <param name="responseDeviceInfo"></param>
        /// <returns></returns>
        public unsafe int GetDeviceInfo(byte* p, byte[] responseDeviceInfo)
        {
            return GetGeneralRdMfunctions(p, responseDeviceInfo, Definitions.E120DeviceInfo);
        }

        /// <summary>
        ///     Gets the personality description
        /// </summary>
        /// <param name="p"></param>
        /// <param name="response"></param>
        /// <param name="data"></param>
        public unsafe void GetPersonalityDescription(byte* p, byte[] response, byte[] data)
        {
            // The request declares a 0x20 (32) byte payload taken from data.
            GetGeneralRdMfunctions(p, response, data, Definitions.E120DmxPersonalityDescription, 0x20);
        }

        /// <summary>
        ///     Gets the device lable
        /// </summary>
        /// <param name="p"></param>
        /// <param name="responseDeviceLabel"></param>
        /// <returns></returns>
        public unsafe int GetDeviceLabel(byte* p, byte[] responseDeviceLabel)
        {
            return GetGeneralRdMfunctions(p, responseDeviceLabel, Definitions.E120DeviceLabel);
        }

        /// <summary>
        ///     gets the ERAL Boot Request
        /// </summary>
        /// <param name="p"></param>
        /// <param name="response"></param>
        /// <returns></returns>
        public unsafe int GetEralBootRequest(byte* p, byte[] response)
        {
            return GetGeneralRdMfunctions(p, response, Definitions.FensazoBootRequest);
        }

        /// <summary>
        /// Sets the ERAL boot request
        /// </summary>
        /// <param name="p"></param>
        /// <param name="response"></param>
        /// <param name="data"></param>
        /// <param name="lenght"></param>
        /// <returns></returns>
        public unsafe int SetEralBootRequest(byte* p, byte[] response, byte[] data, byte lenght)
        {
            return SetGeneralRdMfunctions(p, response, data, Definitions.FensazoBootRequest, lenght, 100);
            
        }

        /// <summary>
        /// Sends a firmware page
        /// </summary>
        /// <param name="p"></param>
        /// <param name="response"></param>
        /// <param name="data"></param>
        /// <param name="lenght"></param>
        /// <returns></returns>
        public unsafe int SendPage(byte* p, byte[] response, byte[] data, byte lenght)
        {
            return SetGeneralRdMfunctions(p, response, data, Constants.FensazoWriteEE, lenght,150);
        }

        /// <summary>
        ///     Gets the queued message
        /// </summary>
        /// <param name="p"></param>
        /// <param name="response"></param>
        /// <returns></returns>
        public unsafe int GetQueuedMessage(byte* p, byte[] response)
        {
            // The payload is one byte holding 1. This path returns the reply length the driver
            // writes back, not the response type.
            var data = new byte[2];
            data[0] = 1;
            return GetGeneralRdMfunctions(p, response, data, Definitions.E120QueuedMessage,
                1, 150);
        }

        /// <summary>
        ///     Gets the device model description
        /// </summary>
        /// <param name="p"></param>
        /// <param name="responseDeviceModel"></param>
        /// <returns></returns>
        public unsafe int GetDeviceModelDescription(byte* p, byte[] responseDeviceModel)
        {
            return GetGeneralRdMfunctions(p, responseDeviceModel, Definitions.E120DeviceModelDescription);
        }

        /// <summary>
        ///     Get the dmx personality
        /// </summary>
        /// <param name="p"></param>
        /// <param name="response"></param>
        /// <returns></returns>
        public unsafe int GetDmXpersonality(byte* p, byte[] response)
        {
            return GetGeneralRdMfunctions(p, response, Definitions.E120DmxPersonality);
        }

        /// <summary>
        ///     Gets the dmx personality description
        /// </summary>
        /// <param name="p"></param>
        /// <param name="responsePersonalityDescription"></param>
        /// <returns></returns>
        public unsafe int
            GetDmXpersonalityDescription(byte* p, byte[] responsePersonalityDescription)
        {
            return GetGeneralRdMfunctions(p, responsePersonalityDescription,
                Definitions.E120DmxPersonalityDescription);
        }

        /// <summary>
        ///     Gets the identify device
        /// </summary>
        /// <param name="p"></param>
        /// <param name="responseIdentify"></param>
        /// <returns></returns>
        public unsafe int GetIdentifyDevice(byte* p, byte[] responseIdentify)
        {
            return GetGeneralRdMfunctions(p, responseIdentify, Definitions.E120IdentifyDevice);
        }

        /// <summary>
        ///     Gets the lamp hours
        /// </summary>
        /// <param name="p"></param>
        /// <param name="responseLampHours"></param>
        /// <returns></returns>
        public unsafe int GetLampHours(byte* p, byte[] responseLampHours)
        {
            return GetGeneralRdMfunctions(p, responseLampHours, Definitions.E120LampHours);
        }

        /// <summary>
        ///     Gets the lamp on mode value
        /// </summary>
        /// <param name="p"></param>
        /// <param name="responseLampOnMode"></param>
        /// <returns></returns>
        public unsafe int GetLampOnMode(byte* p, byte[] responseLampOnMode)
        {
            return GetGeneralRdMfunctions(p, responseLampOnMode, Definitions.E120LampOnMode);
        }

        /// <summary>
        ///     Gets the lamp state
        /// </summary>
        /// <param name="p"></param>
        /// <param name="responseLampState"></param>
        /// <returns></returns>
        public unsafe int GetLampState(byte* p, byte[] responseLampState)
        {
            return GetGeneralRdMfunctions(p, responseLampState, Definitions.E120LampState);
        }

        /// <summary>
        ///     Gets the lamp strikes
        /// </summary>
        /// <param name="p"></param>
        /// <param name="responseLampStrikes"></param>
        /// <returns></returns>
        public unsafe int GetLampStrikes(byte* p, byte[] responseLampStrikes)
        {
            return GetGeneralRdMfunctions(p, responseLampStrikes, Definitions.E120LampStrikes);
        }

        /// <summary>
        ///     Gets the manufactor  label
        /// </summary>
        /// <param name="p"></param>
        /// <param name="responseManufacturerLabel"></param>
        /// <returns></returns>
        public unsafe int GetManufacturerLabel(byte* p, byte[] responseManufacturerLabel)
        {
            return GetGeneralRdMfunctions(p, responseManufacturerLabel, Definitions.E120ManufacturerLabel);
        }

        /// <summary>
        ///     Using a device desciption it will dicover the row data of a specific parameter
        /// </summary>
        /// <param name="p"></param>
        /// <param name="resp"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        public unsafe uint GetParameterDescription(byte* p, byte[] resp, byte[] data)
        {
            uint myArrayLength = 150;
            ushort pResponseType = 0;

            // data carries the two-byte code being described, and the driver overwrites
            // myArrayLength with the reply length returned here.
            RDMGet(p, Definitions.E120ParameterDescription, 0x02, data, resp, &myArrayLength, 200, 0,
                &pResponseType);

            return myArrayLength;
        }

        /// <summary>
        ///     Get Parameter value  [Used both by parameters and RDM messages]
        /// </summary>
        /// <param name="dispositivo"></param>
        /// <param name="parameter"></param>
        /// <returns></returns>
        public unsafe string GetParameterValue(Dispositivo dispositivo, Parameters parameter)
        {
            var dev = dispositivo.DevId;

            fixed (byte* p = dev)
            {
                // convert it to a int
                var length = parameter.PdlSize;
                var value = "";

                var responseData = new byte[150];

                
                // send a request
                if (GetParameterInformations(p, responseData,
                        Convert.ToInt32(parameter.Pid, 16), (byte)length) == Definitions.E120ResponseTypeNackReason)
                    return (-1).ToString();

                var result = 0;

                // its an int value
                if (length <= 4)
                {
                    for (var i = 0; i < length; i++)
                    {
                        // With four bytes and the first at 0x80 or above, the shift sets the sign
                        // bit, so FF FF FF FF reads as -1.
                        result += responseData[i] << ((length - i - 1) * 8);
                        
                    }
                        
                    // its a bit field
                    if (parameter.DataType == Definitions.E120DsBitField)
                        value = Convert.ToString(result, 2).PadLeft(length * 8, '0');
                    else
                        value = result.ToString();
                }
                else
                {
                    // Longer values become decimal bytes, each preceded by a space, such as " 1 2
                    // 3".
                    for (var i = 0; i < length; i++)
                        value = value + " " + responseData[i];
                }

                return value;
            }
        }

        /// <summary>
        ///     Function: Returns the selected parameter value.
        /// </summary>
        /// <param name="dev"></param>
        /// <param name="paramCodeText"></param>
        /// <param name="paramPdlText"></param>
        /// <returns></returns>
        public unsafe int GetParameterValue(byte[] dev, string paramCodeText, string paramPdlText)
        {
            fixed (byte* p = dev)
            {
                var responseData = new byte[150];
                var paramCode = Convert.ToInt32(paramCodeText, 16);
                var paramPdl = Convert.ToByte(paramPdlText);
                if (GetParameterInformations(p, responseData, paramCode, paramPdl) == Definitions.E120ResponseTypeNackReason)
                    return -1;

                // Big-endian assembly: the last byte counts 1, the one before it 256, and so on,
                // over paramPdl bytes. A response type of 2 returns -1 instead.
                var result = 0;
                var pPow256 = new[] { 1, 256, 0x00010000, 0x01000000 };

                var multiplic = 0;
                for (var i = paramPdl - 1; i >= 0; i--)
                {
                    result += responseData[i] * pPow256[multiplic];
                    multiplic++;
                }

                return result;
            }
        }

        /// <summary>
        ///     Gets the power cicles
        /// </summary>
        /// <param name="p"></param>
        /// <param name="responsePowerCicle"></param>
        /// <returns></returns>
        public unsafe int GetPowerCicles(byte* p, byte[] responsePowerCicle)
        {
            return GetGeneralRdMfunctions(p, responsePowerCicle, Definitions.E120DevicePowerCycles);
        }

        /// <summary>
        ///     Executes the appropriate functions from enttec.dll and returns the discovery status.
        /// </summary>
        /// <returns></returns>
        public unsafe int GetRdmDiscovery(byte continous, byte* ready, byte* message)
        {
            return RDMDiscovery(continous, ready, message);
        }

        /// <summary>
        ///     Executes the appropriate functions from enttec.dll and returns the init status.
        /// </summary>
        /// <returns></returns>
        public unsafe ushort GetRdmInit(uint valore, uint msb, uint lsb, int timeout)
        {
            // msb and lsb are copies on this stack, so values the driver writes through those
            // pointers do not reach the caller.
            return RDMInit(valore, &msb, &lsb, timeout);
        }

        /// <summary>
        ///     Gets the real time clock
        /// </summary>
        /// <param name="p"></param>
        /// <param name="responseRealTimeClock"></param>
        /// <returns></returns>
        public unsafe int GetRealTimeClock(byte* p, byte[] responseRealTimeClock)
        {
            return GetGeneralRdMfunctions(p, responseRealTimeClock, Definitions.E120RealTimeClock);
        }

        /// <summary>
        ///     Gets the sensor value
        /// </summary>
        /// <param name="p"></param>
        /// <param name="resp"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        public unsafe int GetSensorValue(byte* p, byte[] resp, byte[] data)
        {
            return GetGeneralRdMfunctions(p, resp, data, Definitions.E120SensorValue, 0x01);
        }

        /// <summary>
        ///     Get the software version
        /// </summary>
        /// <param name="p"></param>
        /// <param name="responseSoftwareVersion"></param>
        /// <returns></returns>
        public unsafe int GetSoftwareVersionLabel(byte* p, byte[] responseSoftwareVersion)
        {
            return GetGeneralRdMfunctions(p, responseSoftwareVersion, Definitions.E120SoftwareVersionLabel);
        }

        /// <summary>
        /// Gets the supported parameters
        /// </summary>
        /// <param name="p"></param>
        /// <param name="response"></param>
        /// <returns></returns>
        public unsafe int GetSupportedParameters(byte* p, byte[] response)
        {
            return GetGeneralRdMfunctions(p, response, Definitions.E120SupportedParameters);
        }

        /// <summary>
        ///     Calls the appropriate functions from enttec.dll
        /// </summary>
        public void SetClosePort()
        {
            ClosePort();
        }

        /// <summary>
        ///     Sets the device label.
        /// </summary>
        /// <param name="p"></param>
        /// <param name="responseData"></param>
        /// <param name="sendDeviceLabel"></param>
        /// <param name="length"></param>
        /// <returns></returns>
        public unsafe int SetDeviceLabel(byte* p, byte[] responseData,
            byte[] sendDeviceLabel, byte length)
        {
            return SetGeneralRdMfunctions(p, responseData, sendDeviceLabel, Definitions.E120DeviceLabel,
                length);
        }

        /// <summary>
        ///     Sets the dmx personality
        /// </summary>
        /// <param name="p"></param>
        /// <param name="responseData"></param>
        /// <param name="sendData"></param>
        /// <returns></returns>
        public unsafe int SetDevicePersonality(byte* p, byte[] responseData, byte[] sendData)
        {
            return SetGeneralRdMfunctions(p, responseData, sendData, Definitions.E120DmxPersonality, 1, 200);
        }

        /// <summary>
        ///     Sets the identify device
        /// </summary>
        /// <param name="p"></param>
        /// <param name="responseData"></param>
        /// <param name="sendData"></param>
        /// <returns></returns>
        public unsafe int SetIdentifyDevice(byte* p, byte[] responseData, byte[] sendData)
        {
            return SetGeneralRdMfunctions(p, responseData, sendData, Definitions.E120IdentifyDevice, 1,
                100);
        }

        /// <summary>
        ///     Subroutine: Is called when the BROADCAST field is changed. 
        /// </summary>
        /// <param name="dev"></param>
        /// <param name="paramSetGetValue"></param>
        /// <param name="paramCodeText"></param>
        /// <param name="paramPdlText"></param>
        /// <param name="paramMinValueText"></param>
        /// <param name="paramMaxValueText"></param>
        /// <returns></returns>
        public unsafe int SetBroadCastPara(byte[] dev, string paramSetGetValue, string paramCodeText,
            string paramPdlText,
            string paramMinValueText, string paramMaxValueText)
        {
            fixed (byte* p = dev)
            {
                // At least pdl bytes, so the driver never reads past the array.
                var sendData = new byte[Math.Max((byte)2, byte.Parse(paramPdlText))];
                var responseData = new byte[150];
                uint responselen = 150;
                ushort responseType = 0;

                // convert the values                
                var paramCode = Convert.ToInt32(paramCodeText, 16);
                var paramPdl = byte.Parse(paramPdlText);
                var paramSetGetValueByte = 0;

                // user wants to set some value
                if (paramSetGetValue != string.Empty)
                {
                    paramSetGetValueByte = int.Parse(paramSetGetValue);
                    // check max and min values
                    if (int.Parse(paramSetGetValue) < int.Parse(paramMinValueText) ||
                        int.Parse(paramSetGetValue) >
                        int.Parse(paramMaxValueText)) return 5;
                }

                // parameter is 1 byte
                if (paramPdl == 1)
                    sendData[0] = (byte)paramSetGetValueByte;

                // parameter is 2 bytes
                if (paramPdl == 2)
                {
                    // The value goes out as two big-endian bytes, so 300 becomes 0x01, 0x2C. The
                    // byte casts keep only the low 8 bits, so 70000 sends 0x11, 0x70.
                    sendData[0] = (byte)(paramSetGetValueByte / 256);
                    sendData[1] = (byte)(paramSetGetValueByte % 256);
                }

                // parameter is 4 bytes, big-endian too
                if (paramPdl == 4)
                    for (var i = 0; i < 4; i++)
                        sendData[i] = (byte)(paramSetGetValueByte >> (24 - 8 * i));


                RDMSet(p, paramCode, paramPdl, sendData, responseData, &responselen, 200, 0,
                    &responseType);

                // The result is byte 1 of the reply, not the response type; Get shows this same
                // byte as the NACK reason.
                return responseData[1];
                

            }
        }

        /// <summary>
        ///     Function: Is called when the value in the SET field is changed. It will send the RDM message to
        ///     set a parameter to a specified value.
        /// </summary>
        /// <param name="dev"></param>
        /// <param name="paramSetGetValue"></param>
        /// <param name="paramCodeText"></param>
        /// <param name="paramPdlText"></param>
        /// <param name="paramMinValueText"></param>
        /// <param name="paramMaxValueText"></param>
        /// <returns></returns>
        public unsafe int SetParameterValue(byte[] dev, string paramSetGetValue, string paramCodeText,
            string paramPdlText,
            string paramMinValueText, string paramMaxValueText)
        {
            // Same steps and return values as SetBroadCastPara.
            fixed (byte* p = dev)
            {
                // At least pdl bytes, so the driver never reads past the array.
                var sendData = new byte[Math.Max((byte)2, byte.Parse(paramPdlText))];
                var responseData = new byte[150];
                uint responselen = 150;
                ushort responseType = 0;

                // convert the values
                var paramCode = Convert.ToInt32(paramCodeText, 16);
                var paramPdl = byte.Parse(paramPdlText);
                var paramSetGetValueByte = 0;

                // user wants to set some value
                if (paramSetGetValue != string.Empty)
                {
                    paramSetGetValueByte = int.Parse(paramSetGetValue);
                    // check max and min values
                    if (int.Parse(paramSetGetValue) < int.Parse(paramMinValueText) ||
                        int.Parse(paramSetGetValue) >
                        int.Parse(paramMaxValueText)) return 5;
                }

                // parameter is 1 byte
                if (paramPdl == 1)
                    sendData[0] = (byte)paramSetGetValueByte;

                // parameter is 2 bytes
                if (paramPdl == 2)
                {
                    sendData[0] = (byte)(paramSetGetValueByte / 256);
                    sendData[1] = (byte)(paramSetGetValueByte % 256);
                }

                // parameter is 4 bytes, big-endian too
                if (paramPdl == 4)
                    for (var i = 0; i < 4; i++)
                        sendData[i] = (byte)(paramSetGetValueByte >> (24 - 8 * i));


                RDMSet(p, paramCode, paramPdl, sendData, responseData, &responselen, 200, 0,
                    &responseType);

                return responseData[1];
            }
        }

        /// <summary>
        ///     Sets the dmx start address
        /// </summary>
        /// <param name="p"></param>
        /// <param name="responseData"></param>
        /// <param name="sendData"></param>
        /// <returns></returns>
        public unsafe int SetStartAddress(byte* p, byte[] responseData, byte[] sendData)
        {
            return SetGeneralRdMfunctions(p, responseData, sendData, Definitions.E120DmxStartAddress, 2, 200);
        }

        /// <summary>
        ///     use the rdmcomms thats in the dll
        /// </summary>
        public void UseRdmComms()
        {
            try
            {
                RDMComms();
            }
            catch (AccessViolationException ex)
            {
                Console.WriteLine(ex.ToString());
            }
        }

        /// <summary>
        ///     Function: Using the enttec.dll it uses the Tick
        /// </summary>
        public void UseRdmTick()
        {
            RDMTick();
        }

        /// <summary>
        ///     Reset device state
        /// </summary>
        /// <param name="p"></param>
        /// <param name="response"></param>
        public static unsafe int ResetDeviceState(byte* p, byte[] response)
        {
            // Unlike most wrappers here, this one is static. It sends the single byte 1.
            return SetGeneralRdMfunctions(p, response, new byte[] { 1 }, Definitions.E120ResetDevice, 1, 100);
        }

        /// <summary>
        ///     General get funcions to be used by the class itself.
        /// </summary>
        /// <param name="p"></param>
        /// <param name="response"></param>
        /// <param name="rdMcode"></param>
        /// <returns></returns>
        private static unsafe int GetGeneralRdMfunctions(byte* p, byte[] response, int rdMcode)
        {
            // 150 is the capacity reported to the driver, so response must be at least that long.
            // No payload is sent, and sub-device 0 addresses the root device. Callers compare the
            // returned response type with 2 to detect a NACK.
            uint myArrayLength = 150;
            ushort pResponseType = 0;

            RDMGet(p, rdMcode, 0x00, null, response, &myArrayLength, 200, 0,
                &pResponseType);

            return pResponseType;
        }

        /// <summary>
        /// The response type is not checked, so the first 14 reply bytes go to BootInfo whatever
        /// the outcome.
        /// </summary>
        public unsafe Flash.BootInfo GetRDMbootInfo(byte* p)
        {

            var response = new byte[150];
            GetGeneralRdMfunctions(p, response, Constants.BootInfo);
            var buffer = new byte[14] ;
            Array.Copy(response, buffer, buffer.Length);
            return new Flash.BootInfo(buffer);
        }

        /// <summary>
        ///     general get function used by the class itself.
        /// </summary>
        /// <param name="p"></param>
        /// <param name="response"></param>
        /// <param name="data"></param>
        /// <param name="rdMcode"></param>
        /// <param name="lenght"></param>
        /// <returns></returns>
        private static unsafe int GetGeneralRdMfunctions(byte* p, byte[] response, byte[] data, int rdMcode,
            byte lenght)
        {
            uint myArrayLength = 150;
            ushort pResponseType = 0;

            RDMGet(p, rdMcode, lenght, data, response, &myArrayLength, 200, 0,
                &pResponseType);

            return pResponseType;
        }

        /// <summary>
        ///     general get function that returns the response length
        /// </summary>
        /// <param name="p"></param>
        /// <param name="response"></param>
        /// <param name="data"></param>
        /// <param name="rdMcode"></param>
        /// <param name="lenght"></param>
        /// <param name="responseLen"></param>
        /// <returns></returns>
        private static unsafe int GetGeneralRdMfunctions(byte* p, byte[] response, byte[] data, int rdMcode,
            byte lenght, uint responseLen)
        {
            // Returns the reply length the driver writes into responseLen rather than the response
            // type. The capacity passed in is whatever the caller supplied.
            ushort pResponseType = 0;
            RDMGet(p, rdMcode, lenght, data, response, &responseLen, 100, 0,
                &pResponseType);

            return (int)responseLen;
        }

        /// <summary>
        ///     general set function used by the class itself.
        /// </summary>
        /// <param name="p"></param>
        /// <param name="response"></param>
        /// <param name="data"></param>
        /// <param name="rdMcode"></param>
        /// <param name="lenght"></param>
        /// <returns></returns>
        private static unsafe int SetGeneralRdMfunctions(byte* p, byte[] response, byte[] data, int rdMcode,
            byte lenght, uint timeout = 100)
        {
            uint myArrayLength = 150;
            ushort pResponseType = 10;

            RDMSet(p, rdMcode, lenght, data, response, &myArrayLength, timeout, 0,
                &pResponseType);

            return pResponseType;
        }

        /// <summary>
        ///     general set function used by the class itself.
        /// </summary>
        /// <param name="p"></param>
        /// <param name="responseData"></param>
        /// <param name="sendData"></param>
        /// <param name="rdMcode"></param>
        /// <returns></returns>
        private static unsafe int SetGeneralRdMfunctions(byte* p, byte[] responseData, byte[] sendData, int rdMcode)
        {
            uint myArrayLength = 150;
            ushort pResponseType = 0;

            // This overload declares a data length of 150 and a timeout of 200.
            RDMSet(p, rdMcode, 150, sendData, responseData, &myArrayLength,
                200, 0, &pResponseType);

            return pResponseType;
        }

        /// <summary>
        ///     get the RDM Code of a specific parameter
        /// </summary>
        /// <param name="p"></param>
        /// <param name="response"></param>
        /// <param name="paramCode"></param>
        /// <param name="pdl"></param>
        /// <returns></returns>
        private unsafe int GetParameterInformations(byte* p, byte[] response, int paramCode, byte pdl)
        {
            uint myArrayLength = 150;
            ushort pResponseType = 0;

            // Both GetParameterValue overloads treat a response type of 2 from here as a NACK. The
            // request carries no data; pdl is the length of the value the reply holds.
            RDMGet(p, paramCode, 0, null, response, &myArrayLength, 200, 0,
                &pResponseType);

            return pResponseType;
        }
    }
}
