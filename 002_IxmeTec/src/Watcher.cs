/*
 * Gathers timing and packet statistics per protocol name and exports them to CSV. WatcherProtocol
 * keeps a total elapsed time, a count of timed executions and a packet count, and updates them
 * under its own lock. Watcher creates these entries on first use in a dictionary keyed by
 * protocol, and ignores every recording call while it is not working. SaveToCsv joins two
 * Watchers, one for checks and one for processing, into one semicolon-separated row per protocol.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace IxmeTec
{
    internal class WatcherProtocol
    {
        /// <summary>
        /// Stops the stopwatch before reading Elapsed, so the recorded time ends at this call. A
        /// null stopwatch records nothing.
        /// </summary>
        internal void VoidSpendTime(Stopwatch sw)
        {
            if (sw == null) return;
            sw.Stop();
            lock (this)
            {
                executesCounter++;
                timeSpan = timeSpan.Add(sw.Elapsed);
            }
        }
        internal void PacketReceived(uint count)
        {
            lock (this)
            {
                packetsCounter += count;
            }
        }
        internal string GetStatString()
        {
            double tpc = 0;
            // Zero executions leave the average at 0, which avoids dividing by zero. For example,
            // 1500 ms over 4 executions gives "1500;4;375.0".
            if (executesCounter != 0) tpc = timeSpan.TotalMilliseconds / executesCounter;
            return string.Format("{0};{1};{2}", timeSpan.TotalMilliseconds.ToString("0"), executesCounter, tpc.ToString("0.0"));
        }
        internal string GetStatPacketString()
        {
            double tpp = 0;
            // The total execution time is divided by the packet count, so 1500 ms and 300 packets
            // gives "300;5.0".
            if (packetsCounter != 0) tpp = timeSpan.TotalMilliseconds / packetsCounter;
            return string.Format("{0};{1}", packetsCounter, tpp.ToString("0.0"));
        }
        TimeSpan timeSpan = new TimeSpan();
        ulong executesCounter = 0;
        ulong packetsCounter = 0;
    }

    public class Watcher
    {
        public bool Working { get { return working; } }
        bool working = false;
        /// <summary>
        /// Entries stay here until Clear is called.
        /// </summary>
        Dictionary<string, WatcherProtocol> Protocols { get; } = new Dictionary<string, WatcherProtocol>();
        TimeSpan checkImeiTimeSpan = new TimeSpan();
        ulong imeiCounter = 0;
        public Watcher(bool work)
        {
            SetWorking(work);
        }
        public void SetWorking(bool work)
        {
            lock (this)
            {
                working = work;
            }
        }
        /// <summary>
        /// The lookup and the Add share one lock, so two threads asking for a new protocol at once
        /// get the same entry.
        /// </summary>
        WatcherProtocol GetWatcherProtocol(string proto)
        {
            lock (Protocols)
            {
                if (Protocols.ContainsKey(proto)) return Protocols[proto];
                WatcherProtocol wp = new WatcherProtocol();
                Protocols.Add(proto, wp);
                return wp;
            }
        }
        public void VoidSpendTime(string proto, Stopwatch sw)
        {
            // While not working, nothing is recorded and no protocol entry is created.
            if (!working) return;
            if (sw == null) return;
            WatcherProtocol wp = GetWatcherProtocol(proto);
            wp.VoidSpendTime(sw);
        }
        /// <summary>
        /// IMEI check time is kept apart from the per-protocol entries, and SaveToCsv does not
        /// write it.
        /// </summary>
        public void CheckImeiSpendTime(Stopwatch sw)
        {
            if (!working) return;
            if (sw == null) return;
            sw.Stop();
            lock (this)
            {
                imeiCounter++;
                checkImeiTimeSpan = checkImeiTimeSpan.Add(sw.Elapsed);
            }
        }
        public void PacketReceived(string proto, uint count)
        {
            if (!working) return;
            WatcherProtocol wp = GetWatcherProtocol(proto);
            wp.PacketReceived(count);
        }
        /// <summary>
        /// Rows come only from protocols that checkProtos has seen. The nine header columns are the
        /// protocol name, three check columns, three process columns and two packet columns.
        /// </summary>
        public static void SaveToCsv(string file, Watcher checkProtos, Watcher processData)
        {
            //разборка по протоколам
            var lines = new List<string>();
            lines.Add("Protocols;CheckTime;CheckCount;CheckAvg;ProcessTime;ProcessCount;ProcessTimeAvg;Packets;PacketsTimeAvg");
            foreach (KeyValuePair<string, WatcherProtocol> item in checkProtos.Protocols)
            {
                // If processData lacks the protocol, an empty entry fills the row with "0;0;0.0"
                // and "0;0.0".
                WatcherProtocol wp = processData.Protocols.ContainsKey(item.Key) ? processData.Protocols[item.Key] : new WatcherProtocol();
                lines.Add(string.Format("{0};{1};{2};{3}", item.Key, item.Value.GetStatString(), wp.GetStatString(), wp.GetStatPacketString()));
            }
            System.IO.File.WriteAllLines(file, lines);
        }
        /// <summary>
        /// Resets the protocol entries and the IMEI totals, but leaves the working flag unchanged.
        /// </summary>
        public void Clear()
        {
            Protocols.Clear();
            checkImeiTimeSpan = new TimeSpan();
            imeiCounter = 0;
        }
    }
}
