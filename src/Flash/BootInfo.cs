/*
 * Turns a raw boot-loader reply of at least 14 bytes into display-ready fields: two version
 * numbers, a device id, two block sizes and three configuration words split into high and low
 * bytes. All fields are fixed once in the constructor, and a shorter array throws
 * IndexOutOfRangeException there.
 */
namespace DMX_.Flash
{
    public class BootInfo
    {
        public int BootVersion { get; private set; }            // in firmware prima del punto

        public int BootVersionAfterDot { get; private set; }    // in firmware dopo del punto
        public string DevID { get; private set; }               
        public string EraseBlockSize { get; private set; }      // in Bytes
        public string WriteBlockSize { get; private set; }      // in Bytes
        public string ConfigWord1H { get; private set; }
        public string ConfigWord1L { get; private set; }
        public string ConfigWord2H { get; private set; }
        public string ConfigWord2L { get; private set; }
        public string ConfigWord3H { get; private set; }
        public string ConfigWord3L { get; private set; }


        public BootInfo(byte[] response)
        {
            // Each pair of bytes is combined as first*16+second, so bytes 1 and 2 give 18.
            BootVersion = response[0] * 16 + response[1];
            BootVersionAfterDot = response[2] * 16 + response[3];
           // Byte 5 comes first, then byte 4, both in binary with no padding, so 0x01 and 0x03
           // give "111".
           DevID = System.Convert.ToString(response[5], 2) + System.Convert.ToString(response[4], 2);
            EraseBlockSize = response[6] + "";
            WriteBlockSize = response[7] + "";
            // The high byte sits at the odd index after its low byte; each is shown as eight
            // binary digits plus hex, so 0x0A becomes "00001010 {0A}".
            ConfigWord1H = System.Convert.ToString(response[9], 2).PadLeft(8, '0') + " {" + response[9].ToString("X2") + "}";
            ConfigWord1L = System.Convert.ToString(response[8], 2).PadLeft(8, '0') + " {" + response[8].ToString("X2") + "}";   
            ConfigWord2H = System.Convert.ToString(response[11], 2).PadLeft(8, '0') + " {" + response[11].ToString("X2") + "}";
            ConfigWord2L = System.Convert.ToString(response[10], 2).PadLeft(8, '0') + " {" + response[10].ToString("X2") + "}";
            ConfigWord3H = System.Convert.ToString(response[13], 2).PadLeft(8, '0') + " {" + response[13].ToString("X2") + "}";
            ConfigWord3L = System.Convert.ToString(response[12], 2).PadLeft(8, '0') + " {" + response[12].ToString("X2") + "}";
        }
    }
}
