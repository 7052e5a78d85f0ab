using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

namespace DMX_
{
    /// <summary>
    /// Builds the parameter list of one fixture. Get asks the device for its supported codes and
    /// fetches a description for each one. AddNewParameter stores those fields on the matching
    /// entry of the device list. The fields of this class are separate and change only through its
    /// own setters and properties.
    /// </summary>
    public class Parameters
    {
        private readonly RdmFunctions myRdmFunctions = new RdmFunctions();
        private int commandClass;
        private int dataType;
        private string description = string.Empty;
        private int defaultValue;
        private int maxValidValue;
        private int minValidValue;
        private string pid = string.Empty;
        private int pdlSize;
        private int prefix;
        private int unit;

        /// <summary>
        ///     Constructor to adding a parameter
        /// </summary>
        /// <param name="myListOfDevices"></param>
        /// <param name="indexDevices"></param>
        /// <param name="uid"></param>
        /// <param name="desc"></param>
        /// <param name="code"></param>
        /// <returns></returns>
        public void AddNewParameter(List<Dispositivo> myListOfDevices, int indexDevices, string uid, string desc,
            string code, int pdl, int dataType, int commandClass, int type, int unit, int prefix, int minValidValue, int maxValidValue,
            int defaultValue)
        {
            // The count is read before AddParameters, so every setter below writes at the index
            // the list had before the add. For example, with 3 parameters stored, the new one is
            // filled at index 3.
            var currentNumberOfPar = myListOfDevices[indexDevices].NumberOfParameters;
            myListOfDevices[indexDevices].AddParameters();
            myListOfDevices[indexDevices].SetParametersDescriptionItem(desc, currentNumberOfPar);
            myListOfDevices[indexDevices].SetPid(code, currentNumberOfPar);
            myListOfDevices[indexDevices].SetPdlSize(pdl, currentNumberOfPar);
            myListOfDevices[indexDevices].SetDataType(dataType, currentNumberOfPar);
            myListOfDevices[indexDevices].SetCommandClass(commandClass, currentNumberOfPar);
            myListOfDevices[indexDevices].SetUnit(unit, currentNumberOfPar);
            myListOfDevices[indexDevices].SetPrefix(prefix, currentNumberOfPar);
            myListOfDevices[indexDevices].SetMinValidValue(minValidValue, currentNumberOfPar);
            myListOfDevices[indexDevices].SetMaxValidValue(maxValidValue, currentNumberOfPar);
            myListOfDevices[indexDevices].SetDefaultValue(defaultValue, currentNumberOfPar);
        }


        /// <summary>
        ///     Gets list of available parameters through RDM
        /// </summary>
        /// <param name="indexDevices"></param>
        /// <param name="myListOfDevices"></param>
        /// <param name="myGui"></param>
        /// <param name="downloadDataComplete"></param>
        /// <param name="myParameter"></param>
        /// <param name="treeView2"></param>
        public void Get(int indexDevices, List<Dispositivo> myListOfDevices, ManageGui myGui, bool downloadDataComplete,
            Parameters myParameter, TreeView treeView2)
        {
            // Only negative indexes are caught here; an index at or beyond the list's Count still
            // throws from the list indexer below.
            if (indexDevices < 0) throw new ArgumentOutOfRangeException(nameof(indexDevices));

            var requestedPid = new byte[2];
            // This is 150 bytes, the same capacity the RDM wrappers report to the driver, so the
            // driver may fill all of it.
            var response = new byte[150];
            var myByteArray = myListOfDevices[indexDevices].DevId;

            // Clear the plotting side parameters
            myGui.ClearNodes(treeView2);
            unsafe
            {
                fixed (byte* p = myByteArray)
                {
                    // The first six bytes of DevId become twelve upper-case hex digits, so 12 34
                    // 56 78 9A BC gives "123456789ABC". DevId must hold at least six bytes.
                    var uidDevicesName = p[0].ToString("X2") + p[1].ToString("X2") + p[2].ToString("X2")
                                         + p[3].ToString("X2") + p[4].ToString("X2") + p[5].ToString("X2");


                    // get supported parameters
                    if (myRdmFunctions.GetSupportedParameters(p, response) == Definitions.E120ResponseTypeNackReason)
                        // its an nack 
                        ManageGui.MessageBoxNack(response[1]);

                    // cycle to put parameters in the RdmContoler
                    for (var i = 0; i < 150;)
                        if (response[i] > 127)
                        {
                            // Codes sit in the reply as two-byte big-endian pairs. Only a pair
                            // whose high byte is above 127 (a code of 0x8000 or more) gets
                            // described, and the first pair below that ends the scan. A fresh
                            // zeroed buffer per code keeps bytes of the previous description out
                            // of this one.
                            var resp = new byte[150];

                            requestedPid[0] = response[i];
                            requestedPid[1] = response[i + 1];
                            // The result is the reply length the driver writes back; i moves to
                            // the next pair whatever it is.
                            var descriptionLength = myRdmFunctions.GetParameterDescription(p, resp, requestedPid);
                            i += 2;

                            
                            // Reply layout as read here: bytes 0-1 code, 2 PDL size, 3 data type,
                            // 4 command class, 5 type, 6 unit, 7 prefix, 8-11 minimum, 12-15
                            // maximum, 16-19 default, and 20 onward the text. The code becomes
                            // text such as "0x8005", which Convert.ToInt32(text, 16) later accepts
                            // along with its prefix.
                            var paraCodeText = "0x" + resp[0].ToString("X2") + resp[1].ToString("X2");
                            // This is a big-endian 32-bit value, so 00 00 01 F4 gives 500. The int
                            // products wrap, so FF FF FF FF gives -1, as a signed 32-bit read
                            // would.
                            var minValidValue = resp[8] * 0x01000000 + resp[9] * 0x010000 + resp[10] * 0x0100 + resp[11];
                            var maxValidValue = resp[12] * 0x01000000 + resp[13] * 0x010000 + resp[14] * 0x0100 +
                                                resp[15];
                            var defaultValue = resp[16] * 0x01000000 + resp[17] * 0x010000 + resp[18] * 0x0100 +
                                               resp[19];
                            var pdlSize = resp[2];
                            var dataType = resp[3];
                            var commandClass = resp[4];
                            var type = resp[5];
                            var unit = resp[6];
                            var prefix = resp[7];
                            // This always takes 130 characters, from offset 20 to the buffer end.
                            // Unused bytes stay zero and come through as '\0' characters in the
                            // text.
                            var desc = Encoding.ASCII.GetString(resp, 20, 130);


                            // A reply length of 2 (a NACK) or less is not stored as a parameter.
                            if (descriptionLength > 2)
                                myParameter.AddNewParameter(myListOfDevices, indexDevices, uidDevicesName, desc,
                                    paraCodeText, pdlSize, dataType,
                                    commandClass, type, unit, prefix, minValidValue, maxValidValue, defaultValue);
                        }
                        else
                        {
                            // This is also reached on the zero bytes after the last code.
                            break;
                        }
                }
            }
        }


        /// <summary>
        ///     gets the command Class
        /// </summary>
        /// <returns></returns>
        public int GetCommandClass()
        {
            return commandClass;
        }

        public int DataType
        {
            get => dataType;
            set => dataType = value;
        }

        /// <summary>
        ///     get function Default Value
        /// </summary>
        /// <returns></returns>
        public int GetDefaultValue()
        {
            return defaultValue;
        }

        /// <summary>
        ///     get function Description
        /// </summary>
        /// <returns></returns>
        public string GetDescription()
        {
            return description;
        }

        /// <summary>
        ///     gets the maximum valid value
        /// </summary>
        /// <returns></returns>
        public int GetMaxValidValue()
        {
            return maxValidValue;
        }

        /// <summary>
        ///     gets the minimum valid value
        /// </summary>
        /// <returns></returns>
        public int GetMinValidValue()
        {
            return minValidValue;
        }

        public int PdlSize => pdlSize;

        public string Pid
        {
            get => pid;
            set => pid = value;
        }

        /// <summary>
        ///     gets the prefix
        /// </summary>
        /// <returns></returns>
        public int GetPrefix()
        {
            return prefix;
        }

        /// <summary>
        ///     gets the unit
        /// </summary>
        /// <returns></returns>
        public int GetUnit()
        {
            return unit;
        }

        /// <summary>
        ///     sets the command class
        /// </summary>
        /// <param name="commandClass"></param>
        public void SetCommandClass(int commandClass)
        {
            this.commandClass = commandClass;
        }

        /// <summary>
        ///     sets the default value
        /// </summary>
        /// <param name="defaultValue"></param>
        public void SetDefaultValue(int defaultValue)
        {
            this.defaultValue = defaultValue;
        }

        /// <summary>
        ///     sets the description
        /// </summary>
        /// <param name="description"></param>
        public void SetDescription(string description)
        {
            this.description = description;
        }

        /// <summary>
        ///     sets the max valid value
        /// </summary>
        /// <param name="maxValidValue"></param>
        public void SetMaxValidValue(int maxValidValue)
        {
            this.maxValidValue = maxValidValue;
        }

        /// <summary>
        ///     sets the minimum valid value
        /// </summary>
        /// <param name="minValidValue"></param>
        public void SetMinValidValue(int minValidValue)
        {
            this.minValidValue = minValidValue;
        }

        /// <summary>
        ///     sets the pdl size
        /// </summary>
        /// <param name="pdlSize"></param>
        public void SetPdlSize(int pdlSize)
        {
            this.pdlSize = pdlSize;
        }

        /// <summary>
        ///     sets the prefix
        /// </summary>
        /// <param name="prefix"></param>
        public void SetPrefix(int prefix)
        {
            this.prefix = prefix;
        }

        /// <summary>
        ///     sets the unit
        /// </summary>
        /// <param name="unit"></param>
        public void SetUnit(int unit)
        {
            this.unit = unit;
        }
    }
}
