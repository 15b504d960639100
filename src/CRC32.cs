using System.Security.Cryptography;

namespace Advanced_NES_ROM_Utility
{
    /// <summary>
    /// The standard CRC-32 (polynomial 0xEDB88320, initial and final value 0xFFFFFFFF) as a hash
    /// algorithm. The hash comes out most significant byte first, so that printing it byte by
    /// byte as hex gives the usual CRC32 string.
    /// </summary>
    class CRC32 : HashAlgorithm
    {
        private static readonly uint[] table = CreateTable();
        private uint crc;

        public CRC32()
        {
            HashSizeValue = 32;
            Initialize();
        }

        public override void Initialize()
        {
            crc = 0xFFFFFFFF;
        }

        protected override void HashCore(byte[] array, int ibStart, int cbSize)
        {
            for (int i = ibStart; i < ibStart + cbSize; i++)
            {
                crc = table[(crc ^ array[i]) & 0xFF] ^ (crc >> 8);
            }
        }

        protected override byte[] HashFinal()
        {
            uint result = crc ^ 0xFFFFFFFF;
            return new byte[] { (byte)(result >> 24), (byte)(result >> 16), (byte)(result >> 8), (byte)result };
        }

        private static uint[] CreateTable()
        {
            uint[] crcTable = new uint[256];
            for (uint n = 0; n < 256; n++)
            {
                uint c = n;
                for (int k = 0; k < 8; k++)
                {
                    c = ((c & 1) != 0) ? (0xEDB88320 ^ (c >> 1)) : (c >> 1);
                }
                crcTable[n] = c;
            }
            return crcTable;
        }
    }
}
