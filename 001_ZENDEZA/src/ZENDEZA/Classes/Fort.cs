using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO.Ports;
using System.Threading;
using LibUsbDotNet;
using RalvaVik.Classes;
using XF;

namespace ZENDEZA.Classes
{
    /// <summary>
    /// Builds the requests for the tracker and writes them to the open link: the TCP connection
    /// while the TCP mode has one, otherwise USB endpoint 3. Replies come back through Main
    /// (OnRxEndPointData / ProcessNextByte -> ProcessUserData), not through this class.
    /// </summary>
    public class Fort
    {
        /// <summary>
        /// Id of the reset command.
        /// </summary>
        public const int ResetId = 0x102;
        private const int WriteTimeout = 1000;
        private const int SyncTimeout = 3000;

        private FortConfig fortConf;
        private LoadParam loadParam;

        /// <summary>
        /// A read sent by GetFortParam waits for its reply; Main clears it when the reply comes or
        /// the retries run out, and timerReadStatus repeats the read only while it is set.
        /// </summary>
        public bool ReadStatus;
        /// <summary>
        /// Set by Main for the whole bulk write; timerWriteStatus resends only while it is set.
        /// </summary>
        public bool WriteStatus;
        /// <summary>
        /// A calibration test is running: the replies for 172, 173, 174 and 537 chain the next
        /// read.
        /// </summary>
        public bool TestCalibrate;
        /// <summary>
        /// When set, Main hides groupBox3 (terminal name, password, versions) after the settings
        /// dialog.
        /// </summary>
        public bool IsEcallSpecial;
        /// <summary>
        /// While set, ProcessUserData runs on the port thread and leaves the table alone; used by
        /// GetFortParamSync.
        /// </summary>
        public bool skip;
        /// <summary>
        /// The TCP listener is running, so requests go to CurrentTCPConnection when there is one.
        /// </summary>
        public bool isTCP;
        public IConnection CurrentTCPConnection;
        /// <summary>
        /// Main's read-complete callback of the TCP connection, kept with it.
        /// </summary>
        public OperationCompleteDelegate tcpReadCompleted;
        public UsbDevice MyUsbDevice;
        public UsbEndpointReader USBreader;
        public UsbEndpointWriter USBwriter;
        /// <summary>
        /// Never opened: the device is reached over USB or TCP only.
        /// </summary>
        public SerialPort SerialPort = new SerialPort();

        public Fort(FortConfig fortConf, LoadParam loadParam)
        {
            this.fortConf = fortConf;
            this.loadParam = loadParam;
        }

        /// <summary>
        /// Takes Main's current TCP connection; it is null until a tracker is connected.
        /// </summary>
        public void TCP(ref IConnection connection)
        {
            CurrentTCPConnection = connection;
        }

        /// <summary>
        /// Frames the payload as 0x7E, type 1, length (payload + 2, high byte first), payload and
        /// a reflected CRC-8 (polynomial 0x8C, init 0) over all of it, and writes the frame.
        /// </summary>
        public void SendCommand(List<byte> payload)
        {
            List<byte> frame = new List<byte>();
            frame.Add(0x7E);
            frame.Add(0x01);
            frame.Add((byte)((payload.Count + 2) / 256));
            frame.Add((byte)((payload.Count + 2) % 256));
            frame.AddRange(payload);
            byte crc = 0;
            foreach (byte b in frame)
            {
                crc ^= b;
                for (int j = 0; j < 8; j++)
                {
                    if ((crc & 0x01) > 0) crc = (byte)((crc >> 1) ^ 0x8c);
                    else crc >>= 1;
                }
            }
            frame.Add(crc);

            byte[] data = frame.ToArray();
            if (isTCP && CurrentTCPConnection != null)
            {
                CurrentTCPConnection.WriteAsync(data);
            }
            else if (USBwriter != null)
            {
                int transferLength;
                USBwriter.Write(data, WriteTimeout, out transferLength);
            }
        }

        /// <summary>
        /// Parameter header: one byte for ids below 64, else (id / 256) | 0x40 and id % 256; bit
        /// 0x80 of the first byte marks a write.
        /// </summary>
        private static List<byte> Header(int id, bool write)
        {
            List<byte> buf = new List<byte>();
            byte flag = (byte)(write ? 0x80 : 0);
            if (id < 64)
            {
                buf.Add((byte)(id | flag));
            }
            else
            {
                buf.Add((byte)((id / 256) | 0x40 | flag));
                buf.Add((byte)(id % 256));
            }
            return buf;
        }

        /// <summary>
        /// Asks for one parameter; the reply arrives in ProcessUserData.
        /// </summary>
        public void GetFortParam(int id)
        {
            ReadStatus = true;
            SendCommand(Header(id, false));
        }

        /// <summary>
        /// Writes one parameter, its value encoded by its var.txt type as ProcessUserData decodes
        /// it, and returns the payload sent. Ids 0xE8 and 0x27B hold one character per byte here
        /// (GetOnewireFilters, GetBLEMacAddress); only their read replies are turned into hex.
        /// </summary>
        public List<byte> SetFortParam(int id, string value)
        {
            ConfVar param = fortConf.Find(id);
            List<byte> buf = Header(id, true);
            if (param.type == "b" && param.len == 1)
            {
                buf.Add(Convert.ToByte(value));
            }
            else if (param.type == "w" || param.type == "l")
            {
                // Little-endian, 2 or 4 bytes; a negative value goes out as its two's complement.
                long number = Convert.ToInt64(value);
                int size = param.type == "w" ? 2 : 4;
                for (int i = 0; i < size; i++)
                    buf.Add((byte)(number >> (8 * i)));
            }
            else if (param.type == "f")
            {
                // The forms write these values in ru-RU; a dot is accepted as well.
                float number = Convert.ToSingle(value.Replace('.', ','), new CultureInfo("ru-RU"));
                buf.AddRange(BitConverter.GetBytes(number));
            }
            else
            {
                // "s" and the longer "b": one byte per character.
                foreach (char c in value)
                    buf.Add((byte)c);
            }
            SendCommand(buf);
            return buf;
        }

        /// <summary>
        /// Reads one parameter and waits for its value on the calling thread: with skip set,
        /// ProcessUserData decodes the reply on the port thread and raises loadParam there. Gives
        /// an empty string when no reply comes within a few seconds.
        /// </summary>
        public string GetFortParamSync(int id)
        {
            string result = string.Empty;
            ManualResetEvent received = new ManualResetEvent(false);
            EventLoadParam handler = confvar =>
            {
                if (confvar.id != id) return;
                result = confvar.Value;
                received.Set();
            };
            skip = true;
            loadParam.Event += handler;
            try
            {
                SendCommand(Header(id, false));
                received.WaitOne(SyncTimeout);
            }
            finally
            {
                loadParam.Event -= handler;
                skip = false;
            }
            return result;
        }

        /// <summary>
        /// Reads the next black-box record (0x100); ProcessUserData checks its number.
        /// </summary>
        public void ReadBBRecord()
        {
            SendCommand(Header(0x100, false));
        }

        /// <summary>
        /// Restarts the device: a write of ResetId with no data. The device drops the link, so no
        /// acknowledgement is awaited.
        /// </summary>
        public void Reset()
        {
            SendCommand(Header(ResetId, true));
        }
    }
}
