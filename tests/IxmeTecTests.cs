/*
 * Exercises the IxmeTec library end to end through xUnit. A SupportedProtocols instance loads the
 * Fort plug-in from the Protocols folder next to the test assembly, hands out Tworker instances
 * and recognises records. A Tworker parses byte buffers into MTInfo records and reports database
 * rows and photo chunks through delegate fields, which each test sets before it feeds data in.
 * Watcher collects timings and packet counts, and SaveToCsv writes them out. Tests that change
 * files in the assembly folder or the thread culture undo those changes in finally blocks.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using IxmeTec;
using Xunit;

/// <summary>
/// Jobs I1-I5 of the IxmeTec library, with the FortProtocol plug-in in the Protocols folder.
/// </summary>
public class IxmeTecTests
{
    /// <summary>
    /// Sample record: an IMEI, two timestamps, then key=value sensors. The tests read sat=u9 back
    /// as the unsigned 9 and name==a|b back as the string "a,b".
    /// </summary>
    const string Rec = "356307042441013,2024-05-01 10:00:00,2024-05-01 10:00:01,lat=55.75,sat=u9,name==a|b";
    /// <summary>
    /// Timestamps with no IMEI and no sensors. Tests put an IMEI in front to build the smallest
    /// record the parser accepts.
    /// </summary>
    const string Head = ",2024-05-01 10:00:00,2024-05-01 10:00:00";
    /// <summary>
    /// Folder holding the IxmeTec assembly. Its Protocols subfolder is the plug-in folder, and
    /// ProcessData writes razbor_err.txt here.
    /// </summary>
    static readonly string Dir = Path.GetDirectoryName(typeof(Tworker).Assembly.Location);

    static byte[] Bytes(string s) { return Encoding.UTF8.GetBytes(s); }
    /// <summary>
    /// Runs InitializeProtocols first, so getProtocol and checkProtocol can find Fort.
    /// </summary>
    static SupportedProtocols Loaded()
    {
        var sp = new SupportedProtocols();
        sp.InitializeProtocols();
        return sp;
    }
    /// <summary>
    /// Bare Tworker with ObjectUid 5 whose photo delegates log each event as one line in ev.
    /// GetFileStringPhotoevent returns the name unchanged, so the logged real name matches the one
    /// passed in.
    /// </summary>
    static Tworker Photo(List<string> ev)
    {
        return new Tworker
        {
            ObjectUid = 5,
            ToNewPhotoevent = (id, dt, name, size) => ev.Add($"new {id} {name} {size}"),
            ToAppendPhotoevent = (id, name, offs, data, start, len) => ev.Add($"add {id} {name} {offs} {data.Length} {start} {len}"),
            GetFileStringPhotoevent = (id, name) => name,
            ToReNamePhotoevent = (id, old, real, dt, exif) => ev.Add($"end {id} {old} {real} {dt:yyMMdd HHmmss} {exif}"),
        };
    }
    /// <summary>
    /// Reads the CSV back with commas turned into dots, so decimal averages compare the same under
    /// any culture. Fields are separated by semicolons, so only decimals contain commas.
    /// </summary>
    static string[] Csv(Watcher check, Watcher process)
    {
        string file = Path.GetTempFileName();
        Watcher.SaveToCsv(file, check, process);
        string[] lines = File.ReadAllLines(file).Select(l => l.Replace(',', '.')).ToArray();
        File.Delete(file);
        return lines;
    }

    [Fact]
    public void I1_LoadsPluginFromProtocolsFolder_AndHandsOutFreshInstances()
    {
        var sp = new SupportedProtocols();
        // The returned text counts and names the loaded plug-ins. Passing a name loads just that
        // one and uses the singular wording.
        Assert.Equal("1 Protocols: Fort", sp.InitializeProtocols());
        Tworker a = sp.getProtocol("Fort");
        Assert.Equal("Protocols.Protocol", a.GetType().FullName);
        // Every getProtocol call must build a new instance, so no two callers share a worker.
        Assert.NotSame(a, sp.getProtocol("Fort"));
        Assert.Null(sp.getProtocol("Other"));
        Assert.Equal("1 Protocol: Fort", new SupportedProtocols().InitializeProtocols("Fort"));
    }

    [Fact]
    public void I2_RecognisesRecordAndItsImei()
    {
        SupportedProtocols sp = Loaded();
        byte[] d = Bytes(Rec + "\n");
        Assert.Equal("356307042441013", sp.checkProtocol(d, d.Length, out Tworker tw));
        Assert.Equal("Fort", tw.Name);
        FindedProtos f = Assert.Single(sp.checkProtocols(d, d.Length));
        Assert.Equal("Fort 356307042441013", f.Proto + " " + f.IMEI);
        d = Bytes("GET / HTTP/1.1\n");
        // When nothing matches, checkProtocol returns an empty string and a worker named unknown.
        Assert.Equal("", sp.checkProtocol(d, d.Length, out tw));
        Assert.Equal("unknown", tw.Name);
        Assert.Empty(sp.checkProtocols(d, d.Length));
    }

    [Fact]
    public void I3_ProcessDataHandsEachRecordToDBevent()
    {
        Tworker tw = Loaded().getProtocol("Fort");
        tw.proto_pref = "P";
        var got = new List<MTInfo>();
        tw.ToDBevent = (m, pref) => { if (pref == "P") got.Add(m); };
        // Two complete records, then a trailing Z with no newline. Only the two records count. The
        // buffer is expected to be empty afterwards, so the unterminated tail is not held for a
        // later call.
        byte[] d = Bytes(Rec + "\n356307042441013" + Head + ",fuel=1.5\nZ");
        Assert.Equal(2, tw.ProcessData(d, d.Length));
        Assert.Equal(2, got.Count);
        Assert.Equal("356307042441013", got[0].IMEI);
        Assert.Equal(55.75, got[0].getSensorValue("lat"));
        Assert.Equal(9UL, got[0].getSensorUInt64Value("sat"));
        Assert.Equal("a,b", got[0].StringSensors["name"]);
        Assert.Equal(1.5, got[1].getSensorValue("fuel"));
        Assert.False(tw.Buff.BuffHaveData());
    }

    [Fact]
    public void I4_PhotoEventsCarryNamesAndOffsets()
    {
        var ev = new List<string>();
        Tworker tw = Photo(ev);
        // The expected names put the photo time in front as yyMMdd_HHmmss. Offsets run on from the
        // appended lengths: the first chunk starts at 0 with 8 bytes, so the second starts at 8.
        tw.ToNewPhoto(new DateTime(2024, 5, 1, 10, 0, 0), "cam.jpg", 30);
        tw.ToAppendPhoto(new byte[10], 2, 8);
        tw.ToAppendPhoto(new byte[4], 0, 4);
        tw.ToEndPhoto(true);
        Assert.Equal(new[] { "new 5 240501_100000_cam.jpg 30", "add 5 240501_100000_cam.jpg 0 10 2 8",
            "add 5 240501_100000_cam.jpg 8 4 0 4", "end 5 240501_100000_cam.jpg cam.jpg 240501 100000 True" }, ev);
    }

    [Fact]
    public void I5_SaveToCsvWritesPerProtocolFigures()
    {
        SupportedProtocols sp = Loaded();
        // The check watcher only counts while working, so it is switched on before the two checks
        // that make CheckCount 2.
        sp.watcher.SetWorking(true);
        byte[] d = Bytes(Rec + "\n");
        sp.checkProtocols(d, d.Length);
        sp.checkProtocols(d, d.Length);
        var process = new Watcher(true);
        process.VoidSpendTime("Fort", new Stopwatch());
        process.PacketReceived("Fort", 4);
        string[] l = Csv(sp.watcher, process);
        Assert.Equal(2, l.Length);
        Assert.Equal("Protocols;CheckTime;CheckCount;CheckAvg;ProcessTime;ProcessCount;ProcessTimeAvg;Packets;PacketsTimeAvg", l[0]);
        // A Stopwatch that never ran adds 0 time and one count, which gives ProcessTime 0,
        // ProcessCount 1 and an average of 0.0, along with 4 packets.
        Assert.Matches(@"^Fort;\d+;2;\d+\.\d;0;1;0\.0;4;0\.0$", l[1]);

        // Threads that see the same new protocols at once share one entry each.
        var shared = new Watcher(true);
        var errors = new List<Exception>();
        var start = new ManualResetEvent(false);
        // Four threads wait on one event, so all of them call PacketReceived for the same 20000
        // new keys at once. Each key should end with 4 packets, one per thread. Exceptions are
        // collected so the test fails outside the threads.
        Thread[] threads = Enumerable.Range(0, 4).Select(t => new Thread(() =>
        {
            try
            {
                start.WaitOne();
                for (int i = 0; i < 20000; i++)
                    shared.PacketReceived("P" + i, 1);
            }
            catch (Exception e)
            {
                lock (errors) errors.Add(e);
            }
        })).ToArray();
        foreach (Thread t in threads) t.Start();
        start.Set();
        foreach (Thread t in threads) t.Join();
        Assert.Empty(errors);
        l = Csv(shared, shared);
        // A header plus one row per key: 20000 keys give 20001 lines, which shows no key was added
        // twice.
        Assert.Equal(20001, l.Length);
        Assert.All(l.Skip(1), line => Assert.EndsWith(";0;0;0.0;0;0;0.0;4;0.0", line));
    }

    [Fact]
    public void InitializeProtocols_SkipsNonPlugins_DeletesIxmeTecCopy_KeepsNamesUnique()
    {
        string prot = Path.Combine(Dir, "Protocols"), bad = Path.Combine(prot, "bad.dll");
        // Puts a copy of IxmeTec.dll and a file that is not an assembly into Protocols. Loading
        // must skip bad.dll and delete the copy, and a second InitializeProtocols must still list
        // Fort only once.
        File.Copy(Path.Combine(Dir, "IxmeTec.dll"), Path.Combine(prot, "IxmeTec.dll"), true);
        File.WriteAllText(bad, "no assembly");
        try
        {
            var sp = new SupportedProtocols();
            sp.InitializeProtocols();
            Assert.Equal("1 Protocols: Fort", sp.InitializeProtocols());
            Assert.False(File.Exists(Path.Combine(prot, "IxmeTec.dll")));
        }
        finally
        {
            // Only bad.dll is deleted here, because the library is expected to remove the IxmeTec
            // copy itself.
            File.Delete(bad);
        }
    }

    [Theory]
    [InlineData("", false)]
    [InlineData("a b", false)]
    [InlineData("!", true)]
    [InlineData("123456789012345678901234567890", true)]
    [InlineData("1234567890123456789012345678901", false)]
    public void CheckProtocols_KeepsOnlyAcceptableImei(string imei, bool kept)
    {
        // Empty and spaced IMEIs are dropped. A single symbol and 30 characters are kept, but 31
        // characters are dropped.
        byte[] d = Bytes(imei + Head + "\n");
        Assert.Equal(kept, Loaded().checkProtocols(d, d.Length).Any(f => f.IMEI == imei));
    }

    [Fact]
    public void ToDB_SetsObjectUid_AndSendsAsRetranslatorForGoodOnceImeiChanges()
    {
        Tworker tw = Loaded().getProtocol("Fort");
        tw.ObjectUid = 77;
        var got = new List<string>();
        tw.ToDBevent = (m, pref) => got.Add($"{m.MTid} {m.IMEI} {pref}");
        // IMEI 1, then IMEI 2 twice. The first record after the IMEI changes gets the Retranslator
        // prefix, and the repeat keeps it.
        byte[] d = Bytes("1" + Head + "\n2" + Head + "\n2" + Head + "\n");
        tw.ProcessData(d, d.Length);
        Assert.Equal(new[] { "77 1 ", "77 2 Retranslator", "77 2 Retranslator" }, got);
    }

    [Fact]
    public void ToDB_FillsMissingImeiFromLastThenSession_AndLogsNull()
    {
        var tw = new Tworker { IMEI = "S" };
        var got = new List<string>();
        string log = null;
        tw.ToDBevent = (m, pref) => got.Add(m.IMEI);
        tw.LogTW = (text, piid, ex) => log = text;
        // A missing IMEI is filled from the session IMEI S until one has been sent, then from the
        // last sent IMEI A. A null record is logged, not forwarded.
        tw.ToDB(new MTInfo());
        tw.ToDB(new MTInfo { IMEI = "A" });
        tw.ToDB(new MTInfo());
        tw.ToDB(null);
        Assert.Equal(new[] { "S", "A", "A" }, got);
        Assert.Equal("Ошибка разбора, MTInfo=null", log);
    }

    [Fact]
    public void ProcessData_LogsBadLineWithBufferDump_AndGoesOn()
    {
        Tworker tw = Loaded().getProtocol("Fort");
        tw.IMEI = "9";
        string log = null;
        tw.LogTW = (text, piid, ex) => log = piid;
        string file = Path.Combine(Dir, "razbor_err.txt");
        File.Delete(file);
        // The first line is expected to fail and be logged with the protocol, the session IMEI and
        // the ID. The second line still parses, so the count is 1. The error file holds the whole
        // input as uppercase hex pairs.
        byte[] d = Bytes("x" + Head + "\n" + Rec + "\n");
        Assert.Equal(1, tw.ProcessData(d, d.Length));
        Assert.Equal("Fort, IMEI:9, ID:0", log);
        string hex = string.Concat(d.Select(b => b.ToString("X2")));
        Assert.Contains("HEX: " + hex + ", DESCR: ", File.ReadAllText(file));
    }

    [Fact]
    public void GetStrGetMTI_RoundTrip_WritesDotUnderCommaCulture()
    {
        CultureInfo old = Thread.CurrentThread.CurrentCulture;
        // ru-RU uses a comma as its decimal separator, so the round trip shows that lat=55.75 is
        // read and written with a dot regardless of culture.
        Thread.CurrentThread.CurrentCulture = new CultureInfo("ru-RU");
        try
        {
            Assert.Equal(Rec, MTInfo.GetMTI(Rec).GetStr());
        }
        finally
        {
            Thread.CurrentThread.CurrentCulture = old;
        }
    }

    [Fact]
    public void GetMTI_SkipsBadSensorFields_ButThrowsOnBadHead()
    {
        // The fields k==, x=abc and n=ux are skipped, which leaves only ok=1. A head whose first
        // time field has a date but no time throws FormatException.
        Assert.Equal(1, MTInfo.GetMTI("1" + Head + ",k==,x=abc,n=ux,ok=1").getSensorsCount());
        Assert.Throws<FormatException>(() => MTInfo.GetMTI("1,2024-05-01,2024-05-01 10:00:00"));
    }

    [Theory]
    [InlineData("fuel1", "fuel", true)]
    [InlineData("fuel", "fuel1", true)]
    [InlineData("ain2", "ain21", false)]
    [InlineData("ain21", "ain2", false)]
    public void SensorLookup_FallsBackBetweenKeyAndItsOneForm(string stored, string asked, bool found)
    {
        // fuel1 and fuel find each other in either direction, while ain2 and ain21 do not. A miss
        // gives NaN, 0 or an empty string depending on the getter.
        var d = new MTInfo();
        d.addSensor(stored, 7.5);
        var u = new MTInfo();
        u.addSensorUInt64(stored, 7);
        Assert.Equal(found ? 7.5 : double.NaN, d.getSensorValue(asked));
        Assert.Equal(found, d.GetSensorStringValue(asked) != "");
        Assert.Equal(found ? 7.0 : double.NaN, u.getSensorValue(asked));
        Assert.Equal(found ? 7UL : 0UL, u.getSensorUInt64Value(asked));
    }

    [Fact]
    public void AddSensor_KeepsKeyInOneNumericTable()
    {
        var m = new MTInfo();
        // Adding a key to one numeric table replaces its entry in the other. After the double 1.5,
        // the UInt64 getter reads 2. After UInt64 5, the double getter reads 5.0.
        m.addSensorUInt64("k", 5);
        m.addSensor("k", 1.5);
        Assert.Equal(2UL, m.getSensorUInt64Value("k"));
        m.addSensorUInt64("k", 5);
        Assert.Equal(5.0, m.getSensorValue("k"));
    }

    [Fact]
    public void GetStrFm4_LeavesOutPositionKeysHeadAndUMarker()
    {
        // lat and speed are left out and the u marker on odo is dropped. String sensors keep their
        // = prefix and | separator. With no sensors the result is empty.
        Assert.Equal("fuel=1.5,odo=100,name==a|b", MTInfo.GetMTI("1" + Head + ",lat=1,speed=2,fuel=1.5,sat=u9,odo=u100,name==a|b").GetStrFm4());
        Assert.Equal("", new MTInfo().GetStrFm4());
    }

    [Fact]
    public void Photo_ExplicitOffsetKeepsRunningOffset_AndEndStartsAfresh()
    {
        var ev = new List<string>();
        Tworker tw = Photo(ev);
        // An empty name gives a numeric .jpg name. The explicit offset 100 applies to that chunk
        // only, so the next chunk still starts at the running offset 0. With
        // GetFileStringPhotoevent cleared, ToEndPhoto logs no event. The later append then gets a
        // new numeric name at offset 0.
        tw.ToNewPhoto("", 0);
        tw.ToAppendPhoto(new byte[4], 0, 4, 100);
        tw.ToAppendPhoto(new byte[4], 0, 4);
        tw.GetFileStringPhotoevent = null;
        tw.ToEndPhoto(false);
        tw.ToAppendPhoto(new byte[4], 0, 4);
        string name = ev[0].Split(' ')[2];
        Assert.Matches(@"^\d+\.jpg$", name);
        Assert.Equal(new[] { $"new 5 {name} 0", $"add 5 {name} 100 4 0 4", $"add 5 {name} 0 4 0 4" }, ev.Take(3));
        Assert.Matches(@"^add 5 \d+ 0 4 0 4$", ev[3]);
        Assert.Equal(4, ev.Count);
    }

    [Fact]
    public void Photo_NoEventsWithoutObjectUid()
    {
        var ev = new List<string>();
        Tworker tw = Photo(ev);
        // With ObjectUid 0, none of the photo delegates is called.
        tw.ObjectUid = 0;
        tw.ToNewPhoto(new DateTime(2024, 5, 1), "cam.jpg", 30);
        tw.ToAppendPhoto(new byte[4], 0, 4);
        tw.ToEndPhoto(true);
        Assert.Empty(ev);
    }

    [Fact]
    public void SaveToCsv_RowsOnlyForCheckedProtocols_ZerosWhenNotProcessed_NothingWhileOff()
    {
        // process starts switched off, so its first timing for A is not counted. B is counted but
        // gets no row, because rows come only from keys in check. A's process columns therefore
        // stay at zero.
        var check = new Watcher(true);
        var process = new Watcher(false);
        check.VoidSpendTime("A", new Stopwatch());
        process.VoidSpendTime("A", new Stopwatch());
        process.SetWorking(true);
        process.VoidSpendTime("B", new Stopwatch());
        Assert.Equal(new[] { "A;0;1;0.0;0;0;0.0;0;0.0" }, Csv(check, process).Skip(1));
    }
}
