// Stand-in for the tracker's own protocol plug-in, which can't be had: it reads the state record
// as the text line MTInfo.GetStr writes, ended by '\n'.
using System;
using System.Globalization;
using System.Text;
using IxmeTec;

namespace Protocols
{
    /// <summary>
    /// Handler "Fort": a record is one GetStr line ended by '\n', and its first field is the IMEI.
    /// </summary>
    public class Protocol : Tworker
    {
        public Protocol()
        {
            Name = "Fort";
        }
        public override Tworker getNew() { return new Protocol(); }

        /// <summary>
        /// A record line has the device time in GetStr's format as its second field.
        /// </summary>
        public override bool checkProtocol(byte[] data, int len, out string _IMEI)
        {
            _IMEI = "";
            string[] f = Encoding.UTF8.GetString(data, 0, len).Split('\n')[0].Split(',');
            DateTime dt;
            if (f.Length < 3 || !DateTime.TryParseExact(f[1], "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture, DateTimeStyles.None, out dt))
                return false;
            _IMEI = f[0];
            return true;
        }
        /// <summary>
        /// Hands on each '\n'-terminated line and returns how many were handed on; bytes after the
        /// last '\n' (the frame's crc byte) are no record and are dropped.
        /// </summary>
        public override int ProcessData(byte[] data, int len)
        {
            // Buff holds the data while it is parsed, so that a failed line's log dumps it.
            Buff.AddData(data, len);
            string[] lines = Encoding.UTF8.GetString(data, 0, len).Split('\n');
            int count = 0;
            for (int i = 0; i < lines.Length - 1; i++)
            {
                try
                {
                    MTInfo mti = MTInfo.GetMTI(lines[i]);
                    mti.IMEI = lines[i].Split(',')[0];
                    ToDB(mti);
                    count++;
                }
                catch (Exception ex)
                {
                    ToLog("Ошибка разбора: " + lines[i], ex);
                }
            }
            Buff.Clear();
            return count;
        }
    }
}
