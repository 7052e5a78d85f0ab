using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace DMX_.Flash
{
    /// <summary>
    /// Turns an Intel HEX file into header-prefixed pages for the layout of a chosen bootloader
    /// version.
    /// </summary>
    internal class HexManager
    {
        private void MakeDataRecordList(List<IntelHexRecord> recordList)
        {
            int extendedAddress = 0;

            foreach (var record in recordList)
            {
                if (record.RecordHexType == IntelHexRecord.RecordType.ExtendedLinearAddress)
                {
                    // An extended linear record holds the upper 16 bits of the address; it applies
                    // to every data record after it until the next one appears.
                    extendedAddress = record.Data[0] << 8 | record.Data[1];
                }
                else if (record.RecordHexType == IntelHexRecord.RecordType.Data)
                {
                    // OR works here because the record address is 16 bits: upper 0x0800 with
                    // 0x1234 gives 0x08001234.
                    record.Address |= (extendedAddress << 16);
                }
            }
            // Only data records are kept, and they stay in file order. The code after this assumes
            // that order is ascending by address.
            recordList.RemoveAll(x => x.RecordHexType != IntelHexRecord.RecordType.Data);
        }

        /// <summary>
        /// Making a flash memory file ready to write
        /// </summary>
        /// <param name="filePath">Path to load the hex file from</param>
        public List<byte[]> MakeFlashMemoryFile(string filePath, BootVersion bootVersion)
        {
            //Read the specified file
            var recordList = ReadFileHex(filePath);

            //MakeDataRecords
            MakeDataRecordList(recordList);
            // Throws if no listed version matches, or if more than one does. Exact float equality
            // is used, so the value has to come from this same table.
            bootVersion = BootVersions.Versions.Single(v => v.SoftwareVersion == bootVersion.SoftwareVersion);
            recordList.RemoveAll(x => x.Address > bootVersion.LastFlashMemoryAddress);
            
            if (recordList.Count == 0) throw new ArgumentOutOfRangeException("Record is empty, firmware is not correct");

            // Sized from the first to the last record's start address plus that record's length,
            // and at least 16. Gaps keep the 0xFF erased value.
            byte[] flashByteArray = new byte[(recordList[recordList.Count - 1].Address - recordList[0].Address) + Math.Max(16, (int)recordList[recordList.Count - 1].ByteCount)];

            int firstAddress = recordList[0].Address;
            for (int i = 0; i < flashByteArray.Length; i++)
                flashByteArray[i] = 0xFF;

            for (int i = 0; i < recordList.Count; i++)
            {

                if (recordList[i].Address >= bootVersion.LastFlashMemoryAddress)
                {

                }
                else
                {
                    
                    for (int j = 0; j < recordList[i].ByteCount; j++)
                    {
                        flashByteArray[recordList[i].Address - firstAddress + j] = recordList[i].Data[j];
                    }
                }
            }
            
            return MakePages(flashByteArray, bootVersion, firstAddress); //Return the final object
        }

        /// <summary>
        /// Returns a structured Bootloader Flash Memory File
        /// </summary>
        private List<byte[]> MakePages(byte[] flashByteArray, BootVersion bootVersion, int firstAddress)
        {
            List<byte[]> pages = new List<byte[]>();

            // Note that MemorySizeInKB is used as the page size in bytes. The last block is padded
            // with zeros, not 0xFF, because the new page starts zeroed.
            for (int i = 0; i < flashByteArray.Length; i += bootVersion.MemorySizeInKB)
            {
                int remainingLength = flashByteArray.Length - i;
                // Calculate the number of bytes to copy for this block
                int lengthToCopy = Math.Min(remainingLength, bootVersion.MemorySizeInKB);

                // Create a new byte array for the current block
                byte[] block = new byte[lengthToCopy];

                // Copy bytes from the original array to the block
                Array.Copy(flashByteArray, i, block, 0, lengthToCopy);

                byte[] page = new byte[5 + bootVersion.MemorySizeInKB];
                Array.Copy(block, 0, page, 5, block.Length);

                pages.Add(page);
            }

            for (int i = 0; i < pages.Count; i++)
            {
                // Page addresses count up from the image's first address, where its first byte
                // belongs.
                int address = i * bootVersion.MemorySizeInKB + firstAddress;
                pages[i][0] = (byte)((address >> (8 * 3)) & 0xFF);
                pages[i][1] = (byte)((address >> (8 * 2)) & 0xFF);
                pages[i][2] = (byte)((address >> (8 * 1)) & 0xFF);
                pages[i][3] = (byte)((address >> (8 * 0)) & 0xFF);
                // For 128 the byte cast keeps 128; a size of 256 or more would wrap.
                pages[i][4] = (byte)(bootVersion.MemorySizeInKB);
            }
            return pages;
        }



        /// <summary>
        /// Converts an HEX file into an Array of Record Structs
        /// </summary>
        /// <param name="pathFile">A string containing full path file location</param>
        /// <returns>Returns a list of records</returns>
        public List<IntelHexRecord> ReadFileHex(string pathFile)
        {
            string file;
            using (var reader = new StreamReader(pathFile))
            {
                file = reader.ReadToEnd();
            }

            // CRLF and LF-only line endings are both removed.
            file = file.Replace("\r\n", "").Replace("\n", ""); //Remove Character Return and Line Feed

            var records = file.Split(':').ToList(); //Split string into array
            // Everything before the first ':' is dropped. Text there that is not empty is lost
            // without any notice.
            records.RemoveAt(0); //Remove first element becouse it's alwais empty

            var returnRecordList = new List<IntelHexRecord>();

            foreach (var item in records)
            {
                returnRecordList.Add(new IntelHexRecord(item));
            }

            return returnRecordList;
        }
    }
    //A single .hex record
    public class IntelHexRecord
    {
        public enum RecordType { Data, EndOfFile, ExtendedSegmentAddress, StartSegmentAddress, ExtendedLinearAddress, StartLinearAddress };

        byte byteCount;
        int address;
        RecordType recordType;
        byte[] data;
        readonly byte checksum;

        public byte[] Data { get => data; set => data = value; }
        public int Address { get => address; set => address = value; }
        public RecordType RecordHexType { get => recordType; set => recordType = value; }
        public byte ByteCount { get => byteCount; set => byteCount = value; }

        /// <summary>
        /// Takes one record without its leading ':'. The layout is count(2) address(4) type(2)
        /// data(2*count) checksum(2), all in hex. Throws when the checksum does not match.
        /// </summary>
        public IntelHexRecord(string record)
        {
            //Retrieve Bytecount
            byteCount = Convert.ToByte(record.Substring(0, 2), 16);

            //Retrive address
            address = Convert.ToUInt16(record.Substring(2, 4), 16);

            //Retrie Record type
            recordType = (RecordType)Convert.ToByte(record.Substring(6, 2), 16);

            //Calculate lenth of data array
            data = new byte[byteCount];

            //Get all data bytes
            for (int i = 0; i < byteCount; i++)
            {
                data[i] = Convert.ToByte(
                    record.Substring(8 + i * 2, 2),
                    16);
            }

            //Checksum
            checksum = Convert.ToByte(record.Substring(record.Length - 2), 16);

            if (!IsCheckSumCorrect()) throw new ArgumentException("Dati non corretti");
        }

        /// <summary>
        /// Validate the checksum of the current record
        /// </summary>
        private bool IsCheckSumCorrect()
        {
            int tempSum = 0;

            //calculate sum of data;
            for (int i = 0; i < byteCount; i++) tempSum += data[i];

            //Calculate Checksum
            byte tempChecksum = (byte)(((address & 0xFF) + (address >> 8 & 0xFF) + tempSum + byteCount + (byte)recordType) & 0xFF);
            // Two's complement of the low byte of the sum: a sum of 0x37 gives 0xC9.
            tempChecksum = (byte)~(tempChecksum);
            tempChecksum += 1;
            return tempChecksum == checksum;
        }

    }
}
