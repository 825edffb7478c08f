/*
 * Holds one decoded telemetry record: a unit id, an IMEI, a device timestamp, a server timestamp
 * and three keyed sensor tables for doubles, ulongs and strings. The two numeric setters keep each
 * key in only one numeric table, and string values are stored separately. The getters fall back
 * between a name and the same name with a trailing "1", and then across the numeric tables. They
 * return NaN or 0 instead of throwing. GetStr writes a comma-separated line that GetMTI parses
 * back, with "=", "=u" or "==" marking the value type. GetStrFm4 writes only the sensors and
 * leaves out the position keys.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;

namespace IxmeTec
{
    public class MTInfo
    {
        /// <summary>
        /// Keys that GetStrFm4 skips. They are compared by exact, case-sensitive name.
        /// </summary>
        static List<string> excludeFM4Sensors = new List<string>() { "lat", "lon", "sat", "speed" };
        
        public ulong MTid = 0;
        public string IMEI;
        public DateTime MTDate;
        public DateTime SRVDate;
        public Hashtable Sensors = new Hashtable();
        public Hashtable SensorsUInt64 = new Hashtable();
        public Hashtable StringSensors = new Hashtable();

        /// <summary>
        /// Removing the ulong entry first keeps the key in only one numeric table. GetStr then
        /// writes it once, and getSensorUInt64Value, which checks the ulong table first, sees the
        /// new double.
        /// </summary>
        public void addSensor(string key, double val)
        {
            SensorsUInt64.Remove(key);
            Sensors[key] = val;
        }
        /// <summary>
        /// This does not clear numeric entries of the same key, so one key can appear both as a
        /// number and as a string in GetStr and getSensorsCount.
        /// </summary>
        public void addSensor(string key, string val)
        {
            StringSensors[key] = val;
        }
        /// <summary>
        /// This mirrors the double setter: the double entry is dropped so the ulong value is the
        /// only numeric one for this key.
        /// </summary>
        public void addSensorUInt64(string key, ulong val)
        {
            Sensors.Remove(key);
            SensorsUInt64[key] = val;
        }
        /// <summary>
        /// The search order is: the exact key, then key+"1" if the key does not end in a digit,
        /// then the key minus a trailing "1" when the character before it is not a digit. Sensors
        /// is searched first, then SensorsUInt64. For example, "fuel" finds "fuel1" and "fuel1"
        /// finds "fuel", but "ain11" is never stripped. Any exception, such as the one a null key
        /// raises in Hashtable.ContainsKey, yields NaN.
        /// </summary>
        public double getSensorValue(string key)
        {
            try
            {
                if (Sensors.ContainsKey(key))
                    return (double)Sensors[key];
                if ((key.Length > 0) && !char.IsNumber(key[key.Length - 1]) && Sensors.ContainsKey(key + "1"))
                    return (double)Sensors[key + "1"];
                if ((key.Length > 1) && (key[key.Length - 1] == '1') && !char.IsNumber(key[key.Length - 2]) && Sensors.ContainsKey(key.Substring(0, key.Length - 1)))
                    return (double)Sensors[key.Substring(0, key.Length - 1)];

                if (SensorsUInt64.ContainsKey(key))
                    return Convert.ToDouble(SensorsUInt64[key]);
                if ((key.Length > 0) && !char.IsNumber(key[key.Length - 1]) && SensorsUInt64.ContainsKey(key + "1"))
                    return Convert.ToDouble(SensorsUInt64[key + "1"]);
                if ((key.Length > 1) && (key[key.Length - 1] == '1') && !char.IsNumber(key[key.Length - 2]) && SensorsUInt64.ContainsKey(key.Substring(0, key.Length - 1)))
                    return Convert.ToDouble(SensorsUInt64[key.Substring(0, key.Length - 1)]);
            }
            catch
            {
            }
            return double.NaN;
        }
        /// <summary>
        /// This uses the same three-step name fallback as getSensorValue, but searches the ulong
        /// table first. A double found only in Sensors goes through Convert.ToUInt64, which rounds.
        /// Negative, NaN or too-large values throw and yield 0, so 0 cannot tell "missing" from a
        /// real zero.
        /// </summary>
        public ulong getSensorUInt64Value(string key)
        {
            try
            {
                if (SensorsUInt64.ContainsKey(key))
                    return (ulong)SensorsUInt64[key];
                if ((key.Length > 0) && !char.IsNumber(key[key.Length - 1]) && SensorsUInt64.ContainsKey(key + "1"))
                    return (ulong)SensorsUInt64[key + "1"];
                if ((key.Length > 1) && (key[key.Length - 1] == '1') && !char.IsNumber(key[key.Length - 2]) && SensorsUInt64.ContainsKey(key.Substring(0, key.Length - 1)))
                    return (ulong)SensorsUInt64[key.Substring(0, key.Length - 1)];

                // A key found only in Sensors is converted from its double, as getSensorValue
                // converts the ulong table.
                if (Sensors.ContainsKey(key))
                    return Convert.ToUInt64(Sensors[key]);
                if ((key.Length > 0) && !char.IsNumber(key[key.Length - 1]) && Sensors.ContainsKey(key + "1"))
                    return Convert.ToUInt64(Sensors[key + "1"]);
                if ((key.Length > 1) && (key[key.Length - 1] == '1') && !char.IsNumber(key[key.Length - 2]) && Sensors.ContainsKey(key.Substring(0, key.Length - 1)))
                    return Convert.ToUInt64(Sensors[key.Substring(0, key.Length - 1)]);
            }
            catch
            {
            }
            return 0;
        }
        /// <summary>
        /// Only the numeric tables are read, never StringSensors. ToString uses the current
        /// culture, so the decimal separator may be a comma.
        /// </summary>
        public string GetSensorStringValue(string key)
        {
            double s = getSensorValue(key);
            if (double.IsNaN(s))
                return string.Empty;
            return s.ToString();
        }
        /// <summary>
        /// This matches the exact key only, without the "1" fallback. ContainsSensor("fuel") can be
        /// false while getSensorValue("fuel") returns the value stored under "fuel1".
        /// </summary>
        public bool ContainsSensor(string key)
        {
            if (Sensors.ContainsKey(key))
                return true;
            if (SensorsUInt64.ContainsKey(key))
                return true;
            if (StringSensors.ContainsKey(key))
                return true;
            return false;
        }
        /// <summary>
        /// The key is removed from all three tables, so a key stored as both a number and a string
        /// disappears completely.
        /// </summary>
        public void delSensVal(string key)
        {
            if (Sensors.ContainsKey(key))
                Sensors.Remove(key);
            if (SensorsUInt64.ContainsKey(key))
                SensorsUInt64.Remove(key);
            if (StringSensors.ContainsKey(key))
                StringSensors.Remove(key);
        }
        /// <summary>
        /// A key held in both StringSensors and a numeric table is counted twice.
        /// </summary>
        public int getSensorsCount()
        {
            return Sensors.Count + SensorsUInt64.Count + StringSensors.Count;
        }
        /// <summary>
        /// The output is id, MTDate and SRVDate, then one "key=value" field per sensor: doubles use
        /// "=", ulongs use "=u", strings use "==". Entry order follows Hashtable enumeration, which
        /// is unspecified.
        /// </summary>
        public string GetStr()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(MTid);
            sb.Append(",");
            sb.Append(MTDate.ToString("yyyy-MM-dd HH:mm:ss"));
            sb.Append(",");
            sb.Append(SRVDate.ToString("yyyy-MM-dd HH:mm:ss"));
            foreach (DictionaryEntry i in Sensors)
            {
                sb.Append(",");
                sb.Append(i.Key.ToString());
                sb.Append("=");
                // A culture comma decimal such as "12,5" becomes "12.5". Otherwise it would split
                // the field at GetMTI's comma split, and GetMTI parses numbers with a "."
                // separator.
                sb.Append(i.Value.ToString().Replace(',', '.'));
            }
            foreach (DictionaryEntry i in SensorsUInt64)
            {
                sb.Append(",");
                sb.Append(i.Key.ToString());
                sb.Append("=u");
                sb.Append(i.Value.ToString());
            }
            foreach (DictionaryEntry i in StringSensors)
            {
                sb.Append(",");
                sb.Append(i.Key.ToString());
                sb.Append("==");
                // Commas in string values become '|' and GetMTI turns every '|' back into ','. A
                // '|' already in the text therefore comes back as a comma.
                sb.Append(i.Value.ToString().Replace(',', '|'));
            }
            return sb.ToString();
        }
        /// <summary>
        /// Unlike GetStr, this has no id or dates, skips the excluded keys and writes ulongs with a
        /// plain "=". It returns an empty string when no sensor remains.
        /// </summary>
        public string GetStrFm4()
        {
            StringBuilder sb = new StringBuilder();
            foreach (DictionaryEntry i in Sensors)
            {
                if (excludeFM4Sensors.Contains(i.Key.ToString()))
                    continue;
                sb.Append(",");
                sb.Append(i.Key.ToString());
                sb.Append("=");
                sb.Append(i.Value.ToString().Replace(',', '.'));
            }
            foreach (DictionaryEntry i in SensorsUInt64)
            {
                if (excludeFM4Sensors.Contains(i.Key.ToString()))
                    continue;
                sb.Append(",");
                sb.Append(i.Key.ToString());
                sb.Append("=");
                sb.Append(i.Value.ToString());
            }
            foreach (DictionaryEntry i in StringSensors)
            {
                if (excludeFM4Sensors.Contains(i.Key.ToString()))
                    continue;
                sb.Append(",");
                sb.Append(i.Key.ToString());
                sb.Append("==");
                sb.Append(i.Value.ToString().Replace(',', '|'));
            }
            if (sb.Length == 0)
                return string.Empty;
            // This drops the leading comma that the first appended field brought.
            return sb.ToString().Substring(1);
        }
        /// <summary>
        /// The first three fields (id, device date, server date) are required, and a missing or
        /// malformed one throws out of this method. Each later field is parsed on its own, and a
        /// bad field is silently skipped.
        /// </summary>
        public static MTInfo GetMTI(string line)
        {
            MTInfo mti = new MTInfo();
            // ru-RU with its decimal separator replaced by "." so that the dot decimals written by
            // GetStr parse.
            System.Globalization.CultureInfo ci = new System.Globalization.CultureInfo("ru-RU");
            ci.NumberFormat.NumberDecimalSeparator = ".";
            System.Globalization.CultureInfo ci2 = System.Globalization.CultureInfo.InvariantCulture;
            String dataFormat = "yyyy-MM-dd HH:mm:ss";
            string[] fields = line.Split(',');
            mti.MTDate = DateTime.ParseExact(fields[1], dataFormat, ci2);
            mti.SRVDate = DateTime.ParseExact(fields[2], dataFormat, ci2);
            mti.MTid = ulong.Parse(fields[0]);
            for (int i = 3; i < fields.Length; i++)
            {
                try
                {
                    // "==" is tested first because such fields also contain "=", and "=u" is
                    // tested before the plain "=" fallback.
                    if (fields[i].Contains("=="))
                    {
                        // With RemoveEmptyEntries an empty string value leaves one part, so
                        // parts.Length is not 2 and the field is dropped. A value containing "=="
                        // is dropped the same way.
                        string[] parts = fields[i].Split(new string[] { "==" }, StringSplitOptions.RemoveEmptyEntries);
                        if (parts.Length == 2)
                            mti.addSensor(parts[0], parts[1].Replace('|', ','));
                    }
                    else
                        if (fields[i].Contains("=u"))
                        {
                            string[] parts = fields[i].Split(new string[] { "=u" }, StringSplitOptions.RemoveEmptyEntries);
                            mti.addSensorUInt64(parts[0], ulong.Parse(parts[1]));
                        }
                        else
                        {
                            // Only parts[1] is used, so anything after a second '=' is ignored.
                            string[] parts = fields[i].Split('=');
                            mti.addSensor(parts[0], double.Parse(parts[1], ci.NumberFormat));
                        }
                }
                catch
                {
                }
            }
            return mti;
        }
    }
}
