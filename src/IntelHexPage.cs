/*
 * Holds one page of a hex image: a 64-byte data block preset to 0xFF, plus type, length, offset,
 * extended offset and checksum bytes. The getters return the internal arrays themselves, so
 * changes a caller makes show up in the page.
 */
using System.Linq;

namespace DMX_
{
    public class IntelHexPage
    {
        readonly byte[] extendedOffset = new byte[2];

        private byte[] checksum = new byte[2];
        private byte dataType;
        /// <summary>
        /// Positions never written keep 0xFF.
        /// </summary>
        private byte[] data = Enumerable.Repeat((byte)0xFF, 64).ToArray();
        private byte[] dimension = new byte[1];
        private byte[] offset = new byte[4];

        public byte[] GetChecksum()
        {
            return checksum;
        }
        public byte[] GetData()
        {
            return data;
        }
        public byte GetDataType()
        {
            return dataType;
        }
        public byte[] GetDimension()
        {
            return dimension;
        }
        public byte[] GetExtendedOffset()
        {
            return extendedOffset;
        }
        public byte[] GetOffset()
        {
            return offset;
        }
        public void SetChecksum(byte[] checksum)
        {
            this.checksum = checksum;
        }
        public void SetData(byte[] data)
        {
            this.data = data;
        }
        public void SetDataWithIndex(byte myData, int index)
        {
            // Writes past the end are ignored; after SetData the bound follows the new array's
            // length.
            if (index < this.data.Length)
            {
                this.data[index] = myData;
            }
        }
        public void SetDataType(byte dataType)
        {
            this.dataType = dataType;
        }
        public void SetDimension(byte[] dimension)
        {
            this.dimension = dimension;
        }
        public void SetExtendedOffset(byte extendedOffset)
        {
            // Only the second byte can be set; the first stays 0 from allocation.
            this.extendedOffset[1] = extendedOffset;
        }
        public void SetOffset(byte[] offset)
        {
            this.offset = offset;
        }
    }
}
