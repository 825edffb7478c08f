using System;
using System.IO;

namespace ZENDEZA
{
    /// <summary>
    /// Standard CRC-32 (IEEE: reflected polynomial 0xEDB88320, initial value and final XOR
    /// 0xFFFFFFFF), sent in the first firmware block so the device can check the whole file.
    /// </summary>
    public class Crc32
    {
        private static readonly uint[] table = MakeTable();

        /// <summary>
        /// The CRC of the last stream passed to ComputeHash.
        /// </summary>
        public uint CrcValue { get; private set; }

        private static uint[] MakeTable()
        {
            uint[] t = new uint[256];
            for (uint i = 0; i < 256; i++)
            {
                uint c = i;
                for (int j = 0; j < 8; j++)
                    c = (c & 1) != 0 ? (c >> 1) ^ 0xEDB88320 : c >> 1;
                t[i] = c;
            }
            return t;
        }

        /// <summary>
        /// Reads the stream to its end and keeps the result in CrcValue.
        /// </summary>
        public void ComputeHash(Stream stream)
        {
            uint crc = 0xFFFFFFFF;
            byte[] buffer = new byte[4096];
            int count;
            while ((count = stream.Read(buffer, 0, buffer.Length)) > 0)
            {
                for (int i = 0; i < count; i++)
                    crc = table[(crc ^ buffer[i]) & 0xFF] ^ (crc >> 8);
            }
            CrcValue = crc ^ 0xFFFFFFFF;
        }
    }
}
