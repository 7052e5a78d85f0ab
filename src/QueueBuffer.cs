/*
 * Holds one byte buffer, sized to the given bus length, with a priority starting at 1.
 */
using System;

namespace DMX_
{
    public class QueueBuffer
    {
        public QueueBuffer(int busLength)
        {
            CurrentPriority = 1;
            Buffer = new byte[busLength];
        }

        public byte[] Buffer { get; set; }
        public int CurrentPriority { get; set; }
    }
}
