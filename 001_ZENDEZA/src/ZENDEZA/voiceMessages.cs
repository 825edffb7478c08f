/*
 * Reads an XML list of geo-tagged voice messages and builds one flat byte image from it. The image
 * holds a table of 20-byte records followed by the 16-bit PCM audio of each WAV file. Prefix
 * sounds are turned into records of their own and placed first, so a message's prefix_id is the
 * table index of its prefix. Each WAV file is stored only once, and a terminator record closes the
 * table. loadXML returns "" on success, or an error text that stops the load at the first problem.
 */
using System;
using System.IO;
using System.Xml;
using NAudio.Wave;
using System.Collections.Generic;


namespace ZENDEZA
{
    /// <summary>
    /// One table record: coordinates in radians, trigger radius, direction, route mask, and the
    /// audio's offset and length within the image.
    /// </summary>
    public class TVoiceMsg
    {
        public float lat;
        public float lon;
        public byte radius;
        public byte dir;
        public string voice_file;
        public uint addr;
        public uint len;
        public byte prefix_id;
        public string prefix_file;
        public byte route_mask;
    }
    public class voiceMessages
    {
        /// <summary>
        /// After loadXML this holds prefix records, then message records, then the terminator;
        /// bytes holds the finished image.
        /// </summary>
        public List<TVoiceMsg> voiceMsgs = new List<TVoiceMsg>();
        public List<TVoiceMsg> prefixes = new List<TVoiceMsg>();
        public List<byte> bytes = new List<byte>();

        public List<string> prefix_files = new List<string>();
        /// <summary>
        /// The loaded lists are cleared first, so a failed load leaves them partly filled.
        /// </summary>
        public string loadXML(string filename)
        {
            voiceMsgs.Clear();
            bytes.Clear();

            // A new list: the last load made voiceMsgs this same list (voiceMsgs = prefixes).
            prefixes = new List<TVoiceMsg>();
            prefix_files.Clear();

            XmlDocument xmldoc = new XmlDocument();
            try
            {
                xmldoc.Load(filename);
            }
            catch (Exception ex)
            {
                return ex.ToString();
            }
            XmlNodeList xnl = xmldoc.GetElementsByTagName("voice");
            for(int i = 0; i < xnl.Count; i++)
            {
                TVoiceMsg item = new TVoiceMsg();
                foreach (XmlAttribute attrib in xnl[i].Attributes)
                {
                    try
                    {
                        if (attrib.Name == "lat")
                        {
                            item.lat = float.Parse(attrib.Value, System.Globalization.CultureInfo.InvariantCulture);
                            // The XML gives degrees; the table stores radians.
                            item.lat = item.lat * (float)(Math.PI / 180);
                        }
                        if (attrib.Name == "lon")
                        {
                            item.lon = float.Parse(attrib.Value, System.Globalization.CultureInfo.InvariantCulture);
                            item.lon = item.lon * (float)(Math.PI / 180);
                        }
                        if (attrib.Name == "radius") item.radius = Convert.ToByte(attrib.Value);
                        // This check runs after every attribute, so the final radius is 255
                        // whenever the attribute is missing or is "0".
                        if (item.radius == 0) item.radius = 255;

                        // dir and route_mask are read as hexadecimal.
                        if (attrib.Name == "dir") item.dir = Convert.ToByte(attrib.Value,16);
                        if (attrib.Name == "route_mask") item.route_mask = Convert.ToByte(attrib.Value, 16);
                        if (attrib.Name == "voice_file") item.voice_file = attrib.Value;
                        if (attrib.Name == "prefix") item.prefix_file = attrib.Value;
                    }
                    catch(Exception ex)
                    {
                        // i is the zero-based index of the voice element, not a line number of the
                        // file.
                        return "Ошибка разбора строки " + i.ToString() + " XML файла - " + ex.ToString();
                    }
                }
                voiceMsgs.Add(item);
            }

            foreach (TVoiceMsg mess in voiceMsgs)
            {
                // 255 marks a message with no prefix.
                if (string.IsNullOrEmpty(mess.prefix_file))
                {
                    mess.prefix_id = 255;
                    continue;
                }
                // Prefix files are numbered in order of first use. For prefixes a, b, a the
                // messages get ids 0, 1, 0, and only two prefix records are made.
                if (prefix_files.Contains(mess.prefix_file) == false)
                {
                    prefix_files.Add(mess.prefix_file);
                    mess.prefix_id = (byte)(prefix_files.Count - 1);
                    TVoiceMsg prefix = new TVoiceMsg();
                    prefix.lat = 0.0F;
                    prefix.lon = 0.0F;
                    prefix.radius = 255;
                    prefix.dir = 255;
                    prefix.voice_file = mess.prefix_file;
                    prefix.route_mask = 0xff;
                    prefix.prefix_id = 255;
                    prefixes.Add(prefix);
                }
                else
                {
                    mess.prefix_id = (byte)prefix_files.IndexOf(mess.prefix_file);
                }
            }
            

            // Prefix records go first, so index k in the table is the record for prefix_files[k].
            prefixes.AddRange(voiceMsgs);
            voiceMsgs = prefixes;


            uint addr = 0;

            // Reserves 20 bytes per record plus one record for the terminator; the loop leaves
            // addr at that size. With 3 records, 80 zero bytes are reserved and the first audio
            // starts at offset 80.
            for (addr = 0; addr < (voiceMsgs.Count + 1) * 20; addr++)
                bytes.Add(0x00);

            int j = 0;
            foreach (TVoiceMsg mess in voiceMsgs)
            {
                //обработка префиксов
                bool pre_flag = false;
                // An entry whose voice_file was already stored reuses that entry's addr and len,
                // and no audio is added for it.
                for(int k = 0; k < j; k++)
                {
                    if(voiceMsgs[k].voice_file == mess.voice_file)
                    {
                        mess.addr = voiceMsgs[k].addr;
                        mess.len = voiceMsgs[k].len;
                        pre_flag = true;
                    }
                }
                j++;
                if (pre_flag == true)
                    continue;


                mess.addr = addr;
                FileInfo path = new FileInfo(filename);
                string dir = path.Directory.FullName;
                WaveFileReader ReadWav;
                try
                {
                    // WAV paths are relative to the XML file's directory.
                    ReadWav = new WaveFileReader(dir + "\\" + mess.voice_file);
                }
                catch (Exception ex)
                {
                    return "Файл " + mess.voice_file + " не открыт - " + ex.Message;
                }
                using (ReadWav)
                {
                    if (ReadWav.WaveFormat.SampleRate != 8000) return "Файл " + mess.voice_file + " имеет неверный формат (д.б. 8кГц)";
                    if (ReadWav.WaveFormat.BitsPerSample != 16) return "Файл " + mess.voice_file + " имеет неверный формат (д.б. 16 бит)";
                    if (ReadWav.WaveFormat.Channels != 1) return "Файл " + mess.voice_file + " имеет неверный формат (д.б. mono)";

                    // Rounds the length up to whole 320-byte blocks (160 samples, 20 ms at 8 kHz)
                    // and always adds a block. 100 bytes become 320, and 640 become 960.
                    int len = (int)((ulong)ReadWav.Length/320+1)*320;
                    mess.len = (uint)len;

                    for (int i = 0; i < len/2; i++)
                    {
                        // A fresh zeroed buffer is used for each read, so the padding past the end
                        // of the audio is stored as zeros.
                        var smp = new byte[2];
                        int res = ReadWav.Read(smp,0,2);
                        if(res == -1)
                        {
                            bytes.Add(0);
                            bytes.Add(0);
                        }
                        else
                        {
                            bytes.Add(smp[0]);
                            bytes.Add(smp[1]);
                        }
                        addr +=2;
                    }
                }
            }
            // The terminator has NaN coordinates and length 0xFFFFFFFF. Its addr is the end of the
            // audio, and it fills the reserved last record slot.
            TVoiceMsg end_mess = new TVoiceMsg();
            end_mess.lat = float.NaN;
            end_mess.lon = float.NaN;
            end_mess.addr = addr;
            end_mess.len = 0xffffffff;
            end_mess.dir = 255;
            end_mess.route_mask = 0xff;
            end_mess.prefix_id = 255;
            end_mess.radius = 255;
            voiceMsgs.Add(end_mess);


            addr = 0;
            int m = 0;

            
            // Writes each record in order: lat, lon, addr and len as 4 bytes each in BitConverter
            // byte order, then radius, dir, prefix_id and route_mask as 1 byte each, 20 bytes in
            // total.
            foreach (TVoiceMsg mess in voiceMsgs)
            {
                byte[] b = BitConverter.GetBytes(mess.lat);
                bytes[m++] = b[0];
                bytes[m++] = b[1];
                bytes[m++] = b[2];
                bytes[m++] = b[3];

                b = BitConverter.GetBytes(mess.lon);
                bytes[m++] = b[0];
                bytes[m++] = b[1];
                bytes[m++] = b[2];
                bytes[m++] = b[3];

                b = BitConverter.GetBytes(mess.addr);
                bytes[m++] = b[0];
                bytes[m++] = b[1];
                bytes[m++] = b[2];
                bytes[m++] = b[3];

                b = BitConverter.GetBytes(mess.len);
                bytes[m++] = b[0];
                bytes[m++] = b[1];
                bytes[m++] = b[2];
                bytes[m++] = b[3];

                bytes[m++] = mess.radius;
                bytes[m++] = mess.dir;
                bytes[m++] = mess.prefix_id;
                bytes[m++] = mess.route_mask;
            }
            return "";
        }
    }
}
