/*
 * Runs one command-line record line through the IxmeTec plug-ins. The line is turned into UTF-8
 * bytes, and checkProtocols picks the protocols that match it. Each match's handler gets that
 * match's IMEI and console callbacks, then ProcessData parses the bytes. Two Watchers, the
 * protocols' own and a local one holding the timings and counts, are saved together to the CSV,
 * which is then printed.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using IxmeTec;

namespace IxmeTecExample
{
    /// <summary>
    /// The host's part: loads the plug-ins, recognises the record line given on the command line,
    /// parses it with the matching handler and saves the timing figures to IxmeTecWatcher.csv.
    /// </summary>
    class Program
    {
        static void Main(string[] args)
        {
            if (args.Length != 1)
            {
                Console.WriteLine("usage: IxmeTecExample.exe \"<record line>\"");
                return;
            }
            SupportedProtocols protocols = new SupportedProtocols();
            protocols.InitializeProtocols();
            Console.WriteLine("Protocols: " + protocols.GetListProtoNames());
            protocols.watcher.SetWorking(true);
            Watcher process = new Watcher(true);
            byte[] data = Encoding.UTF8.GetBytes(args[0] + "\n");
            foreach (FindedProtos fp in protocols.checkProtocols(data, data.Length))
            {
                Console.WriteLine("{0}, IMEI {1}", fp.Proto, fp.IMEI);
                Tworker tw = protocols.getProtocol(fp.Proto);
                tw.IMEI = fp.IMEI;
                tw.ToDBevent = (mti, pref) => Console.WriteLine("MTInfo: " + mti.GetStr());
                tw.LogTW = (text, piid, ex) => Console.WriteLine("{0}: {1} {2}", piid, text, ex);
                // The stopwatch starts right before ProcessData, so VoidSpendTime is given only
                // the parse time.
                Stopwatch sw = Stopwatch.StartNew();
                int count = tw.ProcessData(data, data.Length);
                process.VoidSpendTime(fp.Proto, sw);
                process.PacketReceived(fp.Proto, (uint)count);
            }
            Watcher.SaveToCsv("IxmeTecWatcher.csv", protocols.watcher, process);
            Console.Write(File.ReadAllText("IxmeTecWatcher.csv"));
        }
    }
}
