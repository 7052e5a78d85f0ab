/*
 * A table of bootloader descriptions. MakeFlashMemoryFile finds one entry by SoftwareVersion with
 * Single, then uses LastFlashMemoryAddress and MemorySizeInKB to trim and page the firmware image.
 */
using System.Collections.Generic;

namespace DMX_.Flash
{
    internal static class BootVersions
    {
        internal static List<BootVersion> Versions => versions;

        /// <summary>
        /// Single throws if no entry matches or more than one does, so each SoftwareVersion must be
        /// unique. Because matching is exact float equality, 1.2f must be passed exactly as
        /// written.
        /// </summary>
        private static readonly List<BootVersion> versions = new List<BootVersion>()
        {
            new BootVersion() 
            {
                MemoryPageSizeInBytes = 64,
                MemorySizeInKB = 64,
                FirstFlashMemoryAddress = 0000,
                LastFlashMemoryAddress = 65535,
                SoftwareVersion = 1
            },
            new BootVersion()
            {
                MemoryPageSizeInBytes = 64,
                MemorySizeInKB = 64,
                FirstFlashMemoryAddress = 0000,
                LastFlashMemoryAddress = 65535,
                SoftwareVersion = 1.2f
            },
            new BootVersion()
            {
                MemoryPageSizeInBytes = 128,
                MemorySizeInKB = 128,
                FirstFlashMemoryAddress = 16384,
                LastFlashMemoryAddress = 131071,
                SoftwareVersion = 3.1f
            },
            new BootVersion()
            {
                MemoryPageSizeInBytes = 128,
                MemorySizeInKB = 128,
                FirstFlashMemoryAddress = 0x08008000,
                LastFlashMemoryAddress = 0x0801FFFF,
                SoftwareVersion = 5.1f
            },

        };
    }
    internal class BootVersion
    {
        /// <summary>
        /// MakePages treats this as the number of data bytes per page (5 + 128 bytes for a page
        /// here). It is also written to header byte 4, so it must stay at 255 or below.
        /// </summary>
        public int MemorySizeInKB
        {
            get; set;
        }
        public byte MemoryPageSizeInBytes
        {
            get; set;
        }
        public int FirstFlashMemoryAddress
        {
            get; set;
        }
        public int LastFlashMemoryAddress
        {
            // Records whose start address is above this value are dropped.
            get; set;
        }
        public float SoftwareVersion
        {
            get; set;
        }
    }
}
