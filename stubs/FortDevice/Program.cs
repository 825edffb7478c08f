// Stand-in for the tracker (USB 0483:F111), which these machines lack: it answers the configurator's
// frames from its own parameter store (built from var.txt) over a loopback "USB" socket or a TCP
// dial-in, and logs each request and answer on the console.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using IxmeTec;

namespace FortDevice
{
    /// <summary>
    /// One var.txt parameter and the bytes the device keeps for it.
    /// </summary>
    class Param
    {
        public string Name, Type;
        public int Len;
        public byte[] Data;
    }

    /// <summary>
    /// One open connection and its frame assembly. Active: it has sent a request, so it gets the
    /// debug frames. Writes are locked, as the debug timer writes too; a closed link drops them.
    /// </summary>
    class Link
    {
        public string Name;
        public Socket Socket;
        public List<byte> Rx = new List<byte>();
        public bool Active;
        public void Send(byte[] frame)
        {
            try
            {
                lock (this) Socket.Send(frame);
            }
            catch (Exception e) when (e is SocketException || e is ObjectDisposedException)
            {
            }
        }
    }

    static class Program
    {
        const int ResetId = 0x102;
        static readonly object sync = new object();
        static readonly Dictionary<int, Param> store = new Dictionary<int, Param>();
        static readonly List<Link> links = new List<Link>();
        static readonly HashSet<int> unlocked = new HashSet<int>();
        static readonly Queue<byte[]> records = new Queue<byte[]>();
        /// <summary>
        /// Ids (--fail) whose next write is answered with error status 2, once each.
        /// </summary>
        static readonly HashSet<int> failOnce = new HashSet<int>();
        static string serial = "0001234", hw = "08.10", sw = "10.00", password = "1234", imei = "861234567890123";
        static DateTime usbDownUntil = DateTime.MinValue;
        static List<byte> fware = new List<byte>(), voice = new List<byte>();
        static uint fwCrc, fwSize;
        static long fwNext = -1, fwLast = -1, vmLast = -1;
        static bool fwChecked;
        static int tick, linkCount;
        static double lat = 55.7558, lon = 37.6173, angle, dist;

        static int Main(string[] args)
        {
            if (args.Length == 0 || args.Length % 2 == 0)
            {
                Console.WriteLine("usage: FortDevice <var.txt> [--usb 127.0.0.1:7771] [--tcp 127.0.0.1:<port>] [--serial 0001234]"
                    + " [--hw 08.10] [--sw 10.00] [--password 1234] [--imei 861234567890123] [--values Default.frt] [--fail 259,279]");
                return 1;
            }
            string usb = null, tcp = null, values = null;
            for (int i = 1; i < args.Length; i += 2)
            {
                string v = args[i + 1];
                switch (args[i])
                {
                    case "--usb": usb = v; break;
                    case "--tcp": tcp = v; break;
                    case "--serial": serial = v; break;
                    case "--hw": hw = v; break;
                    case "--sw": sw = v; break;
                    case "--password": password = v; break;
                    case "--imei": imei = v; break;
                    case "--values": values = v; break;
                    case "--fail": foreach (string id in v.Split(',')) failOnce.Add(int.Parse(id)); break;
                    default: Console.WriteLine("unknown option " + args[i]); return 1;
                }
            }
            if (usb == null && tcp == null) usb = "127.0.0.1:7771";
            foreach (string line in File.ReadAllLines(args[0]))
            {
                string[] f = line.Split(':');
                int id, len;
                if (f.Length < 4 || !int.TryParse(f[0], out id) || !int.TryParse(f[3], out len)) continue;
                Param p = new Param { Name = f[1], Type = f[2], Len = Math.Max(len, 1) };
                p.Data = new byte[Size(p)];
                store[id] = p;
            }
            if (values != null)
                Load(values);
            Preset(262, "HW_VERSION", hw);
            Preset(263, "SW_VERSION", sw);
            Preset(264, "SERIAL_NUMBER", serial);
            Preset(0x120, "AUTH_E", "");
            Preset(0x121, "AUTH_M", "");
            Log("dev", store.Count + " parameters from " + args[0] + "; serial " + serial + ", HW " + hw + ", SW " + sw);
            IPEndPoint usbEp = usb != null ? EndPoint(usb) : null, tcpEp = tcp != null ? EndPoint(tcp) : null;
            if (usbEp != null) Start(() => UsbLoop(usbEp));
            if (tcpEp != null) Start(() => TcpLoop(tcpEp));
            for (int n = 0; ; n++)
            {
                Thread.Sleep(10000);
                SendDebug(n);
            }
        }

        static void Start(ThreadStart body)
        {
            new Thread(body) { IsBackground = true }.Start();
        }

        static IPEndPoint EndPoint(string text)
        {
            string[] hp = text.Split(':');
            IPAddress address = IPAddress.Parse(hp[0]);
            if (!IPAddress.IsLoopback(address)) throw new ArgumentException("loopback addresses only: " + text);
            return new IPEndPoint(address, int.Parse(hp[1]));
        }

        /// <summary>
        /// Sets a text parameter, adding it as "s" of 16 bytes when var.txt lacks it.
        /// </summary>
        static void Preset(int id, string name, string text)
        {
            if (!store.ContainsKey(id)) store[id] = new Param { Name = name, Type = "s", Len = 16 };
            store[id].Data = Fit(store[id], Encoding.ASCII.GetBytes(text));
        }

        /// <summary>
        /// Starting values from a configuration file in the configurator's XML form (param Id,
        /// Value), each encoded by its var.txt type.
        /// </summary>
        static void Load(string file)
        {
            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
            doc.Load(file);
            foreach (System.Xml.XmlNode node in doc.GetElementsByTagName("param"))
            {
                Param p;
                string v = node.Attributes["Value"].Value;
                if (v == "" || !store.TryGetValue(int.Parse(node.Attributes["Id"].Value), out p)) continue;
                byte[] data;
                if (p.Type == "w" || p.Type == "l") data = BitConverter.GetBytes(long.Parse(v));
                else if (p.Type == "f") data = BitConverter.GetBytes(float.Parse(v.Replace(',', '.'), CultureInfo.InvariantCulture));
                else if (p.Type == "b" && p.Len == 1) data = new[] { byte.Parse(v) };
                else data = v.Select(c => (byte)c).ToArray();
                p.Data = Fit(p, data);
            }
        }

        static void Log(string link, string text)
        {
            Console.WriteLine(DateTime.Now.ToString("HH:mm:ss.fff") + " " + link + " " + text);
        }

        /// <summary>
        /// The "USB" link: each accepted connection gets the hello line, then frames. After a reset
        /// the port is closed for 3 s, as the device leaves the bus while it restarts.
        /// </summary>
        static void UsbLoop(IPEndPoint ep)
        {
            while (true)
            {
                TcpListener listener = new TcpListener(ep);
                listener.Start();
                Log("USB", "listening on " + ep);
                while (DateTime.Now >= usbDownUntil)
                {
                    if (!listener.Pending())
                    {
                        Thread.Sleep(50);
                        continue;
                    }
                    Link link = new Link { Socket = listener.AcceptSocket(), Name = "USB#" + Interlocked.Increment(ref linkCount) };
                    Start(() =>
                    {
                        link.Send(Encoding.ASCII.GetBytes("0483:F111:FORT!" + serial + "\n"));
                        Serve(link, new byte[0]);
                    });
                }
                listener.Stop();
                Log("USB", "restarting, port closed");
                while (DateTime.Now < usbDownUntil) Thread.Sleep(100);
            }
        }

        /// <summary>
        /// The TCP link: dials the configurator, sends "#serial", waits for "CONNECT" and then speaks
        /// frames; dials again 3 s after a drop.
        /// </summary>
        static void TcpLoop(IPEndPoint ep)
        {
            while (true)
            {
                try
                {
                    using (Socket socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp))
                    {
                        socket.Connect(ep);
                        Link link = new Link { Socket = socket, Name = "TCP#" + Interlocked.Increment(ref linkCount) };
                        socket.Send(Encoding.ASCII.GetBytes("#" + serial));
                        Log(link.Name, "dialled " + ep + ", sent #" + serial + ", waiting for CONNECT");
                        // Latin-1 keeps one char per byte, so the bytes after CONNECT can be taken back.
                        Encoding latin = Encoding.GetEncoding(28591);
                        string text = "";
                        byte[] buf = new byte[1024];
                        int n;
                        while (!text.Contains("CONNECT") && (n = socket.Receive(buf)) > 0) text += latin.GetString(buf, 0, n);
                        if (text.Contains("CONNECT"))
                        {
                            Log(link.Name, "<- CONNECT");
                            Serve(link, latin.GetBytes(text.Substring(text.IndexOf("CONNECT") + 7)));
                        }
                    }
                }
                catch (Exception e) when (e is SocketException || e is ObjectDisposedException)
                {
                    Log("TCP", "no link: " + e.Message);
                }
                Thread.Sleep(3000);
            }
        }

        static void Serve(Link link, byte[] first)
        {
            lock (sync) links.Add(link);
            Log(link.Name, "open");
            try
            {
                foreach (byte b in first) Receive(link, b);
                byte[] buf = new byte[4096];
                int n;
                while ((n = link.Socket.Receive(buf)) > 0)
                    for (int i = 0; i < n; i++) Receive(link, buf[i]);
            }
            catch (Exception e) when (e is SocketException || e is ObjectDisposedException)
            {
            }
            lock (sync) links.Remove(link);
            link.Socket.Close();
            Log(link.Name, "closed");
        }

        static byte Crc8(IEnumerable<byte> data)
        {
            byte crc = 0;
            foreach (byte b in data)
            {
                crc ^= b;
                for (int j = 0; j < 8; j++) crc = (crc & 1) != 0 ? (byte)((crc >> 1) ^ 0x8C) : (byte)(crc >> 1);
            }
            return crc;
        }

        /// <summary>
        /// 0x7E, the type bytes (type, or type and debug id), length = payload + 2, payload, crc.
        /// </summary>
        static byte[] Frame(byte[] start, List<byte> payload)
        {
            List<byte> f = new List<byte> { 0x7E };
            f.AddRange(start);
            f.Add((byte)((payload.Count + 2) / 256));
            f.Add((byte)((payload.Count + 2) % 256));
            f.AddRange(payload);
            f.Add(Crc8(f));
            return f.ToArray();
        }

        /// <summary>
        /// Assembles type-1 request frames byte by byte; a good one is handled at once.
        /// </summary>
        static void Receive(Link link, byte b)
        {
            List<byte> f = link.Rx;
            if (f.Count == 0 && b != 0x7E) return;
            f.Add(b);
            if (f.Count == 2 && b != 1) f.Clear();
            if (f.Count < 4) return;
            int total = f[2] * 256 + f[3] + 3;
            if (total < 6 || total > 4096)
            {
                f.Clear();
                return;
            }
            if (f.Count < total) return;
            byte[] frame = f.ToArray();
            f.Clear();
            if (Crc8(frame) != 0)
            {
                Log(link.Name, "<- frame with a bad crc, dropped");
                return;
            }
            link.Active = true;
            try
            {
                lock (sync) Handle(link, frame.Skip(4).Take(frame.Length - 5).ToArray());
            }
            catch (ArgumentException e)
            {
                Log(link.Name, "<- request too short: " + e.Message);
            }
        }

        static List<byte> Header(int id, bool write)
        {
            byte flag = (byte)(write ? 0x80 : 0);
            if (id < 64) return new List<byte> { (byte)(id | flag) };
            return new List<byte> { (byte)((id / 256) | 0x40 | flag), (byte)(id % 256) };
        }

        static string Describe(int id)
        {
            return id + " (0x" + id.ToString("X") + ")" + (store.ContainsKey(id) ? " " + store[id].Name : "");
        }

        static void Reply(Link link, byte type, List<byte> payload, string shown)
        {
            Log(link.Name, "-> " + shown);
            link.Send(Frame(new[] { type }, payload));
        }

        static void Handle(Link link, byte[] p)
        {
            int at = (p[0] & 0x40) != 0 ? 2 : 1;
            if (p.Length < at) return;
            int id = at == 2 ? (p[0] & 0x3F) * 256 + p[1] : p[0] & 0x3F;
            byte[] data = p.Skip(at).ToArray();
            if ((p[0] & 0x80) != 0) Write(link, id, data);
            else Read(link, id);
        }

        static void Read(Link link, int id)
        {
            Log(link.Name, "<- read " + Describe(id));
            List<byte> r = Header(id, false);
            Param p;
            if (id == 0x10B)
            {
                string line = StateLine();
                r.AddRange(Encoding.ASCII.GetBytes(line + "\n"));
                Reply(link, 1, r, Describe(id) + " = " + line);
            }
            else if (id == 0x100)
            {
                // Status 0 and the oldest record written by 0x81; status 1 when none is left.
                byte[] rec = records.Count > 0 ? records.Dequeue() : null;
                r.Add((byte)(rec == null ? 1 : 0));
                if (rec != null) r.AddRange(rec);
                Reply(link, 1, r, Describe(id) + (rec == null ? " no record, status 1" : " record " + Hex(rec)));
            }
            else if ((id == 0x120 || id == 0x121) && !unlocked.Contains(id))
            {
                r.AddRange(Fit(store[id], Encoding.ASCII.GetBytes("FAIL")));
                Reply(link, 1, r, Describe(id) + " = \"FAIL\" (locked)");
            }
            else if (store.TryGetValue(id, out p))
            {
                r.AddRange(p.Data);
                Reply(link, 1, r, Describe(id) + " = " + Show(p, p.Data));
            }
            else Error(link, Header(id, false));
        }

        static void Write(Link link, int id, byte[] data)
        {
            if (id == 0x115)
            {
                Block(link, data);
                return;
            }
            if (id == ResetId)
            {
                Log(link.Name, "<- write " + Describe(id) + ": reset");
                Reset(link);
                return;
            }
            Param p;
            int ackId = id;
            byte status = (byte)(failOnce.Remove(id) ? 2 : 0);
            List<byte> fields = new List<byte>();
            string what;
            switch (id)
            {
                case 0x116:
                    fware.Clear();
                    fwNext = fwLast = -1;
                    what = "format before firmware";
                    break;
                case 0x103:
                    records.Clear();
                    fields.AddRange(data.Take(4));
                    what = "format flash";
                    break;
                case 0x117:
                    voice.Clear();
                    vmLast = -1;
                    fields.AddRange(data.Take(4));
                    what = "format voice area";
                    break;
                case 0x81 when !store.ContainsKey(0x81) || data.Length != store[0x81].Len:
                    // A black-box record (id 129 is also the 2-byte setting CCFT, told apart by
                    // its length); the configurator sends the next one on the 0x100 ack.
                    records.Enqueue(data);
                    ackId = 0x100;
                    what = "black-box record " + Hex(data) + ", " + records.Count + " kept";
                    break;
                case 0x100:
                    // A new black-box test: the records of an earlier one are dropped.
                    records.Clear();
                    what = "black-box test start";
                    break;
                case 0x101:
                    what = "black-box read request";
                    break;
                default:
                    if (!store.TryGetValue(id, out p))
                    {
                        Log(link.Name, "<- write " + Describe(id) + " " + Hex(data));
                        Error(link, Header(id, true));
                        return;
                    }
                    byte[] value = Fit(p, data);
                    what = Show(p, value);
                    if (id == 0x120 || id == 0x121)
                    {
                        if (Text(value) == password) unlocked.Add(id);
                        else status = 1;
                    }
                    if (status == 0) p.Data = value;
                    break;
            }
            Log(link.Name, "<- write " + Describe(id) + " " + what);
            List<byte> r = Header(ackId, true);
            r.AddRange(fields);
            r.Add(status);
            Reply(link, 1, r, "ack " + Describe(ackId) + (fields.Count > 0 ? " " + Hex(fields) : "") + " status " + status);
        }

        /// <summary>
        /// A 0x115 block: 4-byte address, then data XOR 0x55. Firmware starts at address 0 with the
        /// CRC32 and size; each block must follow the one before (a repeat is acked again). Voice
        /// blocks sit at 0x40000000 and up.
        /// </summary>
        static void Block(Link link, byte[] data)
        {
            uint addr = BitConverter.ToUInt32(data, 0);
            byte[] body = data.Skip(4).Select(b => (byte)(b ^ 0x55)).ToArray();
            byte status = 0;
            string note;
            if (addr >= 0x40000000)
            {
                long offset = addr - 0x40000000L;
                if (offset == 0)
                {
                    voice.Clear();
                    vmLast = -1;
                }
                if (offset == vmLast) note = "repeat";
                else if (offset == voice.Count)
                {
                    voice.AddRange(body);
                    vmLast = offset;
                    note = "voice, " + voice.Count + " bytes so far";
                }
                else
                {
                    status = 1;
                    note = "voice out of sequence, expected 0x" + (0x40000000L + voice.Count).ToString("X8");
                }
            }
            else if (addr == 0)
            {
                fwCrc = BitConverter.ToUInt32(body, 0);
                fwSize = BitConverter.ToUInt32(body, 4);
                fware = body.Skip(8).ToList();
                fwLast = 0;
                fwNext = body.Length;
                fwChecked = false;
                note = "firmware start, size " + fwSize + ", crc32 " + fwCrc.ToString("X8");
            }
            else if (addr == fwLast) note = "repeat";
            else if (addr == fwNext)
            {
                fware.AddRange(body);
                fwLast = addr;
                fwNext += body.Length;
                note = "firmware, " + Math.Min(fware.Count, fwSize) + " of " + fwSize + " bytes";
            }
            else
            {
                status = 1;
                note = "out of sequence, expected 0x" + fwNext.ToString("X8");
            }
            Log(link.Name, "<- block 0x" + addr.ToString("X8") + " (" + body.Length + " bytes) " + note);
            if (addr < 0x40000000 && status == 0 && !fwChecked && fwNext > 0 && fware.Count >= fwSize)
            {
                fwChecked = true;
                uint crc = Crc32(fware.Take((int)fwSize));
                Log(link.Name, "firmware received: " + fwSize + " bytes, crc32 " + crc.ToString("X8")
                    + (crc == fwCrc ? " OK" : " BAD, announced " + fwCrc.ToString("X8")));
            }
            List<byte> r = Header(0x115, true);
            r.AddRange(BitConverter.GetBytes(addr));
            r.Add(status);
            Reply(link, 1, r, "ack 277 (0x115) 0x" + addr.ToString("X8") + " status " + status);
        }

        /// <summary>
        /// No answer: the device restarts, drops the link and locks the passwords again.
        /// </summary>
        static void Reset(Link link)
        {
            unlocked.Clear();
            Log(link.Name, "-> (none) restarting");
            if (link.Name.StartsWith("USB"))
            {
                usbDownUntil = DateTime.Now.AddSeconds(3);
                foreach (Link l in links.Where(l => l.Name.StartsWith("USB")).ToList()) l.Socket.Close();
            }
            else link.Socket.Close();
        }

        /// <summary>
        /// Type-4 frame for a request the device cannot serve: the request's header and error code 1.
        /// </summary>
        static void Error(Link link, List<byte> header)
        {
            header.Add(1);
            Reply(link, 4, header, "error frame (type 4), unknown id");
        }

        static uint Crc32(IEnumerable<byte> data)
        {
            uint crc = 0xFFFFFFFF;
            foreach (byte b in data)
            {
                crc ^= b;
                for (int j = 0; j < 8; j++) crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xEDB88320 : crc >> 1;
            }
            return ~crc;
        }

        static int Size(Param p)
        {
            return p.Type == "w" ? 2 : p.Type == "l" || p.Type == "f" ? 4 : p.Len;
        }

        /// <summary>
        /// The written bytes as kept: cut or zero-padded to the field size.
        /// </summary>
        static byte[] Fit(Param p, byte[] data)
        {
            byte[] value = new byte[Size(p)];
            Array.Copy(data, value, Math.Min(data.Length, value.Length));
            return value;
        }

        /// <summary>
        /// The value as the configurator decodes it, for the log.
        /// </summary>
        static string Show(Param p, byte[] v)
        {
            switch (p.Type)
            {
                case "s": return "\"" + Text(v) + "\"";
                case "w": return BitConverter.ToUInt16(v, 0).ToString();
                case "l": return BitConverter.ToUInt32(v, 0).ToString();
                case "f": return BitConverter.ToSingle(v, 0).ToString(CultureInfo.InvariantCulture);
                default: return p.Len == 1 ? v[0].ToString() : Hex(v);
            }
        }

        /// <summary>
        /// Text up to the first 0x00 or 0xFF, one char per byte.
        /// </summary>
        static string Text(byte[] v)
        {
            return new string(v.TakeWhile(b => b != 0 && b != 0xFF).Select(b => (char)b).ToArray());
        }

        static string Hex(IEnumerable<byte> data)
        {
            return string.Concat(data.Select(b => b.ToString("x2")));
        }

        /// <summary>
        /// The state record (0x10B): one MTInfo.GetStr line of the device's moving state.
        /// </summary>
        static string StateLine()
        {
            tick++;
            double speed = Math.Round(30 + 25 * Math.Sin(tick / 4.0), 1);
            angle = (angle + 10) % 360;
            dist += speed / 3600;
            lat += speed * Math.Cos(angle * Math.PI / 180) / 400000;
            lon += speed * Math.Sin(angle * Math.PI / 180) / 250000;
            MTInfo mt = new MTInfo { MTid = ulong.Parse(imei), MTDate = DateTime.UtcNow, SRVDate = DateTime.UtcNow };
            var sensors = new Dictionary<string, double>
            {
                { "lat", Math.Round(lat, 6) }, { "lon", Math.Round(lon, 6) }, { "sat", 7 + tick % 4 }, { "vissat", 14 },
                { "speed", speed }, { "angle", angle }, { "alt", 150 + tick % 7 }, { "gps_state", 3 },
                { "extpwr", Math.Round(12.4 + 0.1 * (tick % 5), 2) }, { "intpwr", 4.1 }, { "ai1", Math.Round(5 + Math.Sin(tick), 2) },
                { "ai2", 0.3 }, { "gsm", 18 + tick % 10 }, { "therm1", 21.5 }, { "therm2", -3.25 }, { "therm100", 34 },
                { "cnt1", tick * 3 }, { "cnt2", tick }, { "cnt3", 0 }, { "cnt4", 7 }, { "lls1", 512 + tick % 20 }, { "lls2", 1021 },
                { "therm16", 19 }, { "can_speed", Math.Round(speed) }, { "can_rpm", 800 + 40 * (tick % 30) },
                { "can_dist", Math.Round(10230 + dist, 2) }, { "can_tank1", 64 }, { "can_eng_temp", 88 }
            };
            for (int i = 1; i <= 9; i++) sensors["di" + i] = (tick + i) % 3 == 0 ? 1 : 0;
            for (int i = 1; i <= 4; i++) sensors["do" + i] = i == 1 || (tick % 2 == 0 && i == 3) ? 1 : 0;
            foreach (var s in sensors) mt.addSensor(s.Key, s.Value);
            mt.addSensor("cellid1", "250,1,7701," + (12345 + tick % 3));
            mt.addSensor("cellid2", "250,1,7701,12360");
            mt.addSensor("cellid3", "250,2,7702,40211");
            return mt.GetStr();
        }

        /// <summary>
        /// Every 10 s a frame to the links in use, in turn: type 2 id 17 (a source, a text and a
        /// line of detail: the GPS fix, later "#IMEI" or "<GPS action", lines the user log knows),
        /// type 2 id 22 (message id 1 and a 4-byte value, here the uptime in seconds) and type 3,
        /// the debug state (no length: version, interface 1 = USB and task/level pairs, 18 bytes
        /// after the type, then the crc).
        /// </summary>
        static void SendDebug(int n)
        {
            List<byte> payload;
            string shown;
            byte[] frame;
            if (n % 2 == 0)
            {
                string text = n % 4 == 0 ? "GPS" : n % 8 == 2 ? "#IMEI" : "<GPS action";
                string info = n % 4 == 0 ? "fix 3D, sat " + (7 + tick % 4) : n % 8 == 2 ? imei : "0";
                payload = new List<byte> { (byte)(text == "#IMEI" ? 2 : 3), (byte)text.Length };
                payload.AddRange(Encoding.ASCII.GetBytes(text + info));
                frame = Frame(new byte[] { 2, 17 }, payload);
                shown = "debug 17 " + text + ": " + info;
            }
            else if (n % 4 == 1)
            {
                payload = new List<byte> { 1, 0, 1 };
                payload.AddRange(BitConverter.GetBytes((uint)((n + 1) * 10)));
                frame = Frame(new byte[] { 2, 22 }, payload);
                shown = "debug 22 message 1 = " + (n + 1) * 10;
            }
            else
            {
                List<byte> state = new List<byte> { 0x7E, 3, 2, 1, 1, 3, 2, 2, 3, 3, 4, 1, 5, 0, 0, 0, 0, 0, 0, 0 };
                state.Add(Crc8(state));
                frame = state.ToArray();
                shown = "debug state (type 3): version 2, interface USB, tasks 1-4 at levels 3, 2, 3, 1";
            }
            List<Link> active;
            lock (sync) active = links.Where(l => l.Active).ToList();
            foreach (Link l in active)
            {
                Log(l.Name, "-> " + shown);
                l.Send(frame);
            }
        }
    }
}
