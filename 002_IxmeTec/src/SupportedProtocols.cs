/*
 * Keeps a registry of protocol decoders, one Tworker sample per Name, loaded from DLLs in a
 * "Protocols" folder beside the executing assembly. Each DLL must expose a "Protocols.Protocol"
 * type castable to Tworker. InitializeProtocols loads the whole folder, while getProtocol loads a
 * named one on demand and hands out fresh instances through getNew. checkProtocol and
 * checkProtocols run incoming bytes through the stored samples to find which protocol matches and
 * which IMEI it reports. While the watcher is working, time spent per protocol and on IMEI checks
 * is recorded.
 */
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System;
using System.Diagnostics;

namespace IxmeTec
{
    public class SupportedProtocols
    {
        /// <summary>
        /// These are the registered samples, at most one per Name, in load order. That order
        /// decides which protocol checkProtocol picks first.
        /// </summary>
        private List<Tworker> Protocols = new List<Tworker>();
        /// <summary>
        /// Resolved once, when the type is initialised.
        /// </summary>
        private static string ProtoDir = Path.Combine(
            Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "Protocols"
            );

        /// <summary>
        /// Timing collector. checkProtocols and CheckImei start a stopwatch only while Working is
        /// true and otherwise pass null.
        /// </summary>
        public Watcher watcher { get; } = new Watcher(false);

        /// <summary>
        /// A null proto is ignored. If a sample with the same Name is already registered, the new
        /// one is discarded.
        /// </summary>
        internal void AddProtocol(Tworker proto)
        {
            if (proto == null)
                return;
            Tworker f = null;
            foreach (Tworker p in Protocols)
            {
                if (p.Name == proto.Name)
                    f = p;
            }
            if (f == null)
            {
                lock (Protocols)
                {
                    Protocols.Add(proto);
                }
            }
        }
        /// <summary>
        /// Registered samples are searched first. Otherwise every file in the folder is loaded in
        /// turn until one has the requested Name, which is then registered. Non-matching DLLs
        /// loaded during the scan are not registered. The method returns null if nothing matches or
        /// the folder cannot be read.
        /// </summary>
        public Tworker getProtocol(string name)
        {
            foreach (Tworker p in Protocols)
            {
                if (p.Name == name)
                {
                    return GetNewProtocolInstance(p);
                }
            }
            try
            {
                DirectoryInfo dir = new DirectoryInfo(ProtoDir);
                foreach (FileInfo f in dir.GetFiles())
                {
                    try
                    {
                        Tworker proto = LoadTworkerAssembly(f.FullName);
                        if (proto?.Name == name)
                        {
                            AddProtocol(proto);
                            return GetNewProtocolInstance(proto);
                        }
                    }
                    catch
                    {
                    }
                }
            }
            catch
            {
            }
            return null;
        }
        /// <summary>
        /// The base getNew returns a plain Tworker, so a loaded protocol must override it to return
        /// its own type.
        /// </summary>
        private Tworker GetNewProtocolInstance(Tworker sample)
        {
            return sample.getNew();
        }
        /// <summary>
        /// Files whose name does not end in ".dll" (case-insensitive) are skipped. Load, creation
        /// and cast failures are all caught and give null.
        /// </summary>
        private Tworker LoadTworkerAssembly(string file)
        {
            if (!file.ToLower().EndsWith(".dll"))
                return null;
            try
            {
                System.Reflection.Assembly assembly = System.Reflection.Assembly.LoadFrom(file);
                object obj = assembly.CreateInstance("Protocols.Protocol");
                if (obj == null)
                    return null;
                return (Tworker)obj;
            }
            catch
            {
            }
            return null;
        }
        /// <summary>
        /// The first sample in registration order whose check returns true wins. Note that tw is
        /// the shared registered sample, not a new instance, and its IMEI field is cleared. If
        /// nothing matches, tw is a new base Tworker and the returned IMEI may be whatever the last
        /// check tried left in the out value.
        /// </summary>
        public string checkProtocol(byte[] data, int len, out Tworker tw)
        {
            string _IMEI = "";
            try
            {
                for (int i = 0; i < Protocols.Count; i++)
                {
                    Protocols[i].IMEI = "";
                    try
                    {
                        if (Protocols[i].checkProtocol(data, len, out _IMEI))
                        {
                            tw = Protocols[i];
                            tw.IMEI = "";
                            return _IMEI;
                        }
                    }
                    catch
                    {
                    }
                }
            }
            catch
            {
            }
            tw = new Tworker();
            return _IMEI;
        }
        /// <summary>
        /// Unlike checkProtocol, this collects every protocol that matches and reports a plausible
        /// IMEI. Time is recorded only for checks that neither throw nor get skipped by the IMEI
        /// filter.
        /// </summary>
        public List<FindedProtos> checkProtocols(byte[] data, int len)
        {
            List<FindedProtos> finded_protos = new List<FindedProtos>();
            try
            {
                string _IMEI = string.Empty;
                for (int i = 0; i < Protocols.Count; i++)
                {
                    Protocols[i].IMEI = string.Empty;
                    var sw = watcher.Working ? Stopwatch.StartNew() : null;
                    try
                    {
                        if (Protocols[i].checkProtocol(data, len, out _IMEI))
                        {
                            if (!CheckImei(_IMEI))
                                continue;
                            FindedProtos fp = new FindedProtos
                            {
                                Proto = Protocols[i].Name,
                                IMEI = _IMEI,
                            };
                            finded_protos.Add(fp);
                        }
                        watcher.VoidSpendTime(Protocols[i].Name, sw);
                    }
                    catch
                    {
                    }
                }
            }
            catch
            {
            }
            return finded_protos;
        }
        /// <summary>
        /// Rejects an IMEI that is empty, longer than 30 characters, or contains a character whose
        /// low byte is below 33, which covers spaces and control characters. The finally block
        /// records the time on every return path.
        /// </summary>
        private bool CheckImei(string imei)
        {
            var sw = watcher.Working ? Stopwatch.StartNew() : null;
            try
            {
                if (string.IsNullOrEmpty(imei)) return false;
                if (imei.Length > 30) return false;
                foreach (var i in imei)
                    if ((byte)i < 33) return false;

                return true;
            }
            finally
            {
                watcher.CheckImeiSpendTime(sw);
            }
        }
        internal void clear()
        {
            lock (Protocols)
            {
                Protocols.Clear();
            }
        }
        internal int CountProto()
        {
            return Protocols.Count;
        }
        /// <summary>
        /// string.Join calls ToString on each sample, and Tworker returns its Name there.
        /// </summary>
        public string GetListProtoNames()
        {
            return string.Join(", ", Protocols);
        }
        /// <summary>
        /// Two fixed files are deleted first. Then every file in the folder is tried, and non-DLL
        /// files end up as null, which AddProtocol ignores. The result ends with a line like "3
        /// Protocols: a, b, c", or an error text if the folder cannot be read.
        /// </summary>
        public string InitializeProtocols()
        {
            string ret_s = string.Empty;
            try
            {
                DeleteWrongDlls();
                DirectoryInfo dir = new DirectoryInfo(ProtoDir);
                foreach (FileInfo f in dir.GetFiles())
                {
                    try
                    {
                        Tworker proto = LoadTworkerAssembly(f.FullName);
                        AddProtocol(proto);
                    }
                    catch
                    {
                        ret_s += "ProtoLoad Error: " + f.Name;
                    }
                }
                ret_s += string.Format("{0} Protocols: {1}", CountProto(), GetListProtoNames());
            }
            catch (Exception ex)
            {
                ret_s += "Error! " + ex.ToString();
            }
            return ret_s;
        }

        /// <summary>
        /// Removes two fixed file names from the protocol folder so they are never loaded as
        /// protocols.
        /// </summary>
        private static void DeleteWrongDlls()
        {
            if (File.Exists(Path.Combine(ProtoDir, "IxmeTec.dll")))
                File.Delete(Path.Combine(ProtoDir, "IxmeTec.dll"));
            if (File.Exists(Path.Combine(ProtoDir, "Neotech-TR10.dll")))
                File.Delete(Path.Combine(ProtoDir, "Neotech-TR10.dll"));
        }

        /// <summary>
        /// An empty name loads the whole folder. Otherwise only the named protocol is looked up or
        /// loaded, but the count and list in the result cover every registered protocol.
        /// </summary>
        public string InitializeProtocols(string proto)
        {
            if (string.IsNullOrEmpty(proto))
                return InitializeProtocols();
            string ret_s = string.Empty;
            try
            {
                getProtocol(proto);
                ret_s += string.Format("{0} Protocol: {1}", CountProto(), GetListProtoNames());
            }
            catch (Exception ex)
            {
                ret_s += "Error! " + ex.ToString();
            }
            return ret_s;
        }
    }
}
