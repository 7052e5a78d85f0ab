using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace DMX_
{
    /// <summary>
    /// Reads an Intel HEX text file into one IntelHexPage per data record, then packs those records
    /// into pages of bytesPerPage bytes. Records under a nonzero extended address go only to the EE
    /// data list.
    /// </summary>
    public class ManageHexFile
    {
        private readonly byte[] extendedOffset = new byte[2];

        private string[] intelHexFile; // File .hex salvato in un array di stringhe

        private List<IntelHexPage> myListOfHexLines;
        private readonly RdmController myMainForm;

        //variabili delle pagine eeprom interne
        private readonly List<IntelHexPage> myListOfEEdata;

        public ManageHexFile(RdmController myMainForm)
        {
            this.myMainForm = myMainForm;
            myListOfEEdata = new List<IntelHexPage>();
        }


        //metodi
        
        //Metodo per la creazione delle pagine da N byte a seconda del dispositivo
        public List<IntelHexPage> CreatePages(List<IntelHexPage> myFirstList, int bytesPerPage)
        {
            int offsetCalculated = 0;
            
            // This is the highest page index, not a count. CreateNpages loops with <=, so it
            // builds index + 1 pages. For example, 64-byte pages with a highest record at 448 give
            // index 7, so 8 pages.
            int numberOfPages = GetNumberOfPages(myFirstList, offsetCalculated, bytesPerPage);
            
            List<IntelHexPage> myListOfPages = new List<IntelHexPage>();

            CreateNpages(myListOfPages, numberOfPages, bytesPerPage);

            InsertDataInsidePage(myListOfPages, myFirstList, bytesPerPage);
            myMainForm.SetEEdata(myListOfEEdata);
            return myListOfPages;
        }

        private int GetNumberOfPages(List<IntelHexPage> myFirstList, int offsetCalculated, int bytesPerPage)
        {
            for (int i = 0; i < myFirstList.Count; i++)
            {
                byte[] myOffset = myFirstList[i].GetOffset();

                // Only offset bytes 2 and 3 are used, so addresses are 16-bit (0..65535). The page
                // of the record's last byte counts, since a record may run into the next page.
                int numberOfPage = (myOffset[2] * 256 + myOffset[3] + myFirstList[i].GetDimension()[0] - 1) / bytesPerPage;

                if (offsetCalculated < numberOfPage) offsetCalculated = numberOfPage;
            }

            return offsetCalculated;

        }
        private int GetPageOffset(int numberOfPage, int bytesPerPage) => numberOfPage * bytesPerPage;


        private void CreateNpages(List<IntelHexPage> myListOfPages, int numberOfPages, int bytesPerPage)
        {
            for (int i = 0; i <= numberOfPages; i++)
            {
                IntelHexPage myPage = new IntelHexPage();
                byte[] myOffset = new byte[4];

                // The page start is stored big-endian in bytes 2..3, and bytes 0..1 stay 0. Page 3
                // of 64 bytes gives 192, i.e. {0, 0, 0x00, 0xC0}.
                myOffset[3] = (byte)((GetPageOffset(i,bytesPerPage)) & 0xff);
                myOffset[2] = (byte)((GetPageOffset(i, bytesPerPage) >> 8) & 0xff);
                // Bytes that no record covers stay 0xFF.
                byte[] myData = Enumerable.Repeat((byte)0xff, bytesPerPage).ToArray();

                myPage.SetOffset(myOffset);
                myPage.SetData(myData);

                myListOfPages.Add(myPage);

            }
        }
        private void InsertDataInsidePage(List<IntelHexPage> myListOfPages, List<IntelHexPage> myListOfLines, int bytesPerPage)//inserisce dati parziali all'interno della pagina offset prgressivo
        {
            for (int i = 0; i < myListOfLines.Count; i++)
            {

                for (int j = 0; j < myListOfLines[i].GetDimension()[0]; j++)//per tutti i dati finchè non raggiungo il limite di bytes di data
                {                                        //nb l'extended offset è 32 bit e non su un singolo byty
                  // Only records whose extended offset is zero are written into pages, only their
                  // own bytes, and a byte past the page's end goes on into the next page.
                  int position = GetPositionInsideThePage(myListOfLines[i].GetOffset(), bytesPerPage) + j;
                  if (myListOfLines[i].GetExtendedOffset()[0] == 0 && myListOfLines[i].GetExtendedOffset()[1] == 0)
                            myListOfPages[GetPageNumber(myListOfLines[i].GetOffset(), bytesPerPage) + position / bytesPerPage].SetDataWithIndex(myListOfLines[i].GetData()[j], position % bytesPerPage);
                    
                }

            }
        }

        private int GetPageNumber(byte[] myOffset, int bytesPerPage)
        {
           return ((myOffset[2] * 256 + myOffset[3]) / bytesPerPage);
        }


        private int GetPositionInsideThePage(byte[] myOffset, int bytesPerPage)
        {
            return (myOffset[2] * 256 + myOffset[3]) % bytesPerPage;
        }

        /// <summary>
        /// Only the low byte of the extended address is handed to records.
        /// </summary>
        public byte GetExtendedOffset() => extendedOffset[1]; //restituisce extended offset

        public List<IntelHexPage> GetFileHex() => myListOfHexLines; // Restituisce tutte le righe del file

        /// <summary>
        /// Counts records whose 16-bit offset falls in page pageNumber, assuming 64-byte pages
        /// (page 2 covers 128..191). It stops at the first record past the page, so records must be
        /// in ascending address order.
        /// </summary>
        public int GetTheNumberOfPagesAfterThis(List<IntelHexPage> myFirstList, long pageNumber)
        {
            int countpageEmpty = 0;
            for (int i = 0; i < myFirstList.Count; i++)
            {
                byte[] myOffset = myFirstList[i].GetOffset();
                
                long offsetPage = myOffset[2] * 256 + myOffset[3];

                if (offsetPage < (64 * pageNumber))
                {
                    continue;

                }
                else if (offsetPage < (64 * (pageNumber + 1)))
                {

                    countpageEmpty++;
                }

                else

                    break;

            }

            return countpageEmpty;
        }




        /// <summary>
        /// The Intel HEX checksum is the two's complement of the byte sum of the count, address,
        /// type and data fields. For example, count 0x02, address 0x0010 and data 0x01 0x02 sum to
        /// 0x15, giving 0xEB.
        /// </summary>
        public bool IsCheckSumCorrect(IntelHexPage myPage)//calcola il cehcksum definito dal protocollo e ritorna true o false
        {
            byte checkData = 0x00;

            for (int i = 0; i < myPage.GetData().Length; i++)
                checkData = (byte)(checkData + myPage.GetData()[i]);


           // The record type is left out of the sum; for data records it is 0, so the result is
           // unchanged. Data padding must be zero here, which is why a zero-padded control copy is
           // checked.
           int dataCheck = myPage.GetOffset()[0] + myPage.GetOffset()[1] + myPage.GetOffset()[2] + myPage.GetOffset()[3] + checkData
                + myPage.GetDimension()[0];
            // The final % 256 maps a sum of 0 to checksum 0 rather than 256.
            dataCheck = (256 - (dataCheck % 256)) % 256;

            return (dataCheck == myPage.GetChecksum()[1]);
        }
        //metodi
        public List<IntelHexPage> ReadFileHex(string pathFile, int bytesPerPage)
        {
            // Characters are read one at a time with the reader's default UTF-8 decoding, into an
            // array sized by the byte length; entries past the last character stay null.
            System.IO.BinaryReader breader = new System.IO.BinaryReader(File.Open(pathFile, FileMode.Open));
            long fileSizeBytes = breader.BaseStream.Length;//ipotizzo di non avere un file più grande di 4 giga di dimension

            intelHexFile = new string[fileSizeBytes];
            //vettore di byte che contendrà tutti i bytes dle file

            myListOfHexLines = new List<IntelHexPage>();

            long intelHexFileIndex;

            // Stops at the last character, which comes before the last byte when the file holds
            // multi-byte characters such as a byte order mark.
            for (intelHexFileIndex = 0; intelHexFileIndex < fileSizeBytes && breader.PeekChar() != -1; intelHexFileIndex++)
                intelHexFile[intelHexFileIndex] = breader.ReadChar().ToString();
            // Closed before parsing, which throws on a bad record.
            breader.Close();

            intelHexFileIndex = 0;

            while (intelHexFileIndex < fileSizeBytes)
            {
                // A ';' ends parsing even before the end of the file.
                if (intelHexFile[intelHexFileIndex] == ";")
                    break;
            
                if (intelHexFile[intelHexFileIndex] == ":")//se è una write colletto dentro createrecord
                {
                    // A record is ':' LL AAAA TT data CC. Position 8 is the second digit of the
                    // type, and only that digit is decoded. Type 01 (end of file) does not stop
                    // the scan.
                    switch (Convert.ToByte(intelHexFile[intelHexFileIndex + 8], 16))
                    {
                        case 0x00: IntelHexPage recordtoSave = new IntelHexPage();

                            SetUpDataRecord(recordtoSave, intelHexFileIndex);

                            myListOfHexLines.Add(recordtoSave);
                            break;//salvo il record nel vettore di righe presenti sull'hex

                        case 0x01: break;
                        case 0x04:
                            // The type 04 data field (chars 9..12) is the upper address. It
                            // applies to every following record until the next type 04.
                            extendedOffset[0] = Convert.ToByte(intelHexFile[intelHexFileIndex + 9] + intelHexFile[intelHexFileIndex + 10], 16);
                            extendedOffset[1] = Convert.ToByte(intelHexFile[intelHexFileIndex + 11] + intelHexFile[intelHexFileIndex + 12], 16);
                            break;
                        default: break;
                    }
                }


                intelHexFileIndex++;

            }

            return CreatePages(myListOfHexLines, bytesPerPage);
              
        }
        public void SetUpDataRecord(IntelHexPage record, long intelHexFileIndex)
        {
     
            byte myDimensions = Convert.ToByte(intelHexFile[intelHexFileIndex + 1] + intelHexFile[intelHexFileIndex + 2], 16);

            IntelHexPage recordControl = new IntelHexPage();

            byte[] myDimension = new byte[1];
            myDimension[0] = myDimensions;
            record.SetDimension(myDimension);
            recordControl.SetDimension(myDimension);


            byte[] myOffset = new byte[4];
            myOffset[2] = Convert.ToByte(intelHexFile[intelHexFileIndex + 3] + intelHexFile[intelHexFileIndex + 4], 16); // MSB
            myOffset[3] = Convert.ToByte(intelHexFile[intelHexFileIndex + 5] + intelHexFile[intelHexFileIndex + 6], 16); // LSB
            //imposto l'offset trovato all'interno dello struct di riga 
            record.SetOffset(myOffset);
            recordControl.SetOffset(myOffset);

            int index = 0;
            // Records may carry at most 16 data bytes. The record keeps 0xFF padding, while the
            // control copy keeps zeros for the checksum.
            byte[] myData = Enumerable.Repeat((byte)0xff, 16).ToArray();
            byte[] myDataEE = new byte[16];

            for (int i = 0; i < myDimensions * 2; i += 2)
            {        
                myData[index]=Convert.ToByte(intelHexFile[intelHexFileIndex + 9 + i] + intelHexFile[intelHexFileIndex + 10 + i], 16);
                myDataEE[index] = Convert.ToByte(intelHexFile[intelHexFileIndex + 9 + i] + intelHexFile[intelHexFileIndex + 10 + i], 16);

                index++;
            }


            record.SetData(myData);
            recordControl.SetData(myDataEE);

            byte myDataType = Convert.ToByte(intelHexFile[intelHexFileIndex + 7] + intelHexFile[intelHexFileIndex + 8], 16);
            record.SetDataType(myDataType);
            recordControl.SetDataType(myDataType);
        

            record.SetExtendedOffset(GetExtendedOffset());
            recordControl.SetExtendedOffset(GetExtendedOffset());


            byte[] checkSum = new byte[2];

            // The checksum digits follow the data, at 9 + 2 * count.
            checkSum[1] = Convert.ToByte(intelHexFile[intelHexFileIndex + 9 + myDimensions * 2] + intelHexFile[intelHexFileIndex + 10 + myDimensions * 2], 16);
            record.SetChecksum(checkSum);//imposto il checkSum, che è dentro chekSum
            byte[] toinsertInEEdataPage = new byte[ myDimensions];

            recordControl.SetChecksum(checkSum);

            // Records under a nonzero extended address are trimmed to their real length and kept
            // for EE data.
            if (record.GetExtendedOffset()[0] != 0 || record.GetExtendedOffset()[1] != 0)
            {
                for (byte i = 0; i < record.GetDimension()[0]; i++) { toinsertInEEdataPage[i] = record.GetData()[i]; }
                record.SetData(toinsertInEEdataPage);
                myListOfEEdata.Add(record);
            }

            Console.WriteLine("");
 
            // On a mismatch, the parameter name carries the number of records already collected;
            // the current record is not among them.
            if (!IsCheckSumCorrect(recordControl))
                throw new ArgumentException("Dati non corretti", "" + myListOfHexLines.Count);//controllo che il chcksum non sia corretto, nel caso si interrompe la procedura di firmware update

        }
    }
}
