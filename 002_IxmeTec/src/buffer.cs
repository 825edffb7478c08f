using System.Collections.Generic;

namespace IxmeTec
{
    /// <summary>
    /// Receive buffer of a protocol handler: the bytes taken from the terminal that are not parsed
    /// yet. ToSave dumps it in hex when parsing fails.
    /// </summary>
    public class buffer
    {
        private List<byte> data = new List<byte>();

        public void AddData(byte[] bytes, int len)
        {
            lock (data)
            {
                for (int i = 0; i < len; i++)
                    data.Add(bytes[i]);
            }
        }
        public void Clear()
        {
            lock (data)
            {
                data.Clear();
            }
        }
        public bool BuffHaveData()
        {
            return data.Count > 0;
        }
        public int getLength()
        {
            return data.Count;
        }
        public byte getByte(int i)
        {
            return data[i];
        }
    }
}
