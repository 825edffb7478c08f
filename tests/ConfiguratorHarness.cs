using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using Xunit;

/// <summary>
/// The configurator tests share one UI thread and start device stand-ins, so they run one at a time.
/// </summary>
[CollectionDefinition("Configurator", DisableParallelization = true)]
public class ConfiguratorCollection : ICollectionFixture<Scratch>
{
}

/// <summary>
/// One folder for the files the tests write (settings, images, configurations), removed after the
/// last configurator test.
/// </summary>
public sealed class Scratch : IDisposable
{
    static readonly string Root = Path.Combine(Path.GetTempPath(), "zendeza-tests-" + Process.GetCurrentProcess().Id);

    /// <summary>A new path in the folder, ending with suffix.</summary>
    public static string New(string suffix)
    {
        Directory.CreateDirectory(Root);
        return Path.Combine(Root, Guid.NewGuid().ToString("N") + suffix);
    }

    public void Dispose()
    {
        if (Directory.Exists(Root))
            Directory.Delete(Root, true);
    }
}

/// <summary>
/// Test rig: the configurator's main form (new ZENDEZA.Main()) shown on one STA thread with a
/// message loop, the device stand-in (FortDevice.exe) as a process on a free loopback port, and a
/// sweeper that records every other window the code opens and answers it (message boxes: No to a
/// Yes/No question, else OK), so no modal dialog hangs a test. Private members are reached through
/// reflection.
/// </summary>
public sealed class Rig : IDisposable
{
    public static readonly string Dir = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/') + "/";
    static Control ui;
    static Rig current;
    const BindingFlags All = BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public;

    [DllImport("__Internal")]
    static extern int mono_runtime_set_main_args(int argc, string[] argv);

    /// <summary>
    /// Once per run. Under dotnet test argv[0] is the SDK's testhost, so Application.StartupPath
    /// (where the program reads var.txt and mode.frt and writes log.txt) would be the SDK folder,
    /// and the test domain's base folder lacks the trailing '/' the program appends file names to:
    /// both are pointed at ZENDEZA.exe's folder, as when the program runs on its own.
    /// </summary>
    static void StartUi()
    {
        if (ui != null)
            return;
        mono_runtime_set_main_args(1, new[] { Dir + "ZENDEZA.exe" });
        AppDomainSetup setup = (AppDomainSetup)typeof(AppDomain).GetMethod("get_SetupInformationNoCopy", All).Invoke(AppDomain.CurrentDomain, null);
        setup.ApplicationBase = Dir;
        ManualResetEvent ready = new ManualResetEvent(false);
        Thread thread = new Thread(() =>
        {
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
            Application.ThreadException += (s, e) => current?.Seen.Add("exception: " + e.Exception);
            Control c = new Control();
            c.CreateControl();
            System.Windows.Forms.Timer sweep = new System.Windows.Forms.Timer { Interval = 50 };
            sweep.Tick += (s, e) => current?.Sweep();
            sweep.Start();
            ui = c;
            ready.Set();
            Application.Run();
        });
        thread.IsBackground = true;
        thread.SetApartmentState(ApartmentState.STA);
        thread.Start();
        ready.WaitOne();
    }

    public ZENDEZA.Main Form;
    /// <summary>Every window seen: "caption | text" of a MessageBox, "type | caption" of a form.</summary>
    readonly List<string> Seen = new List<string>();

    /// <summary>The windows seen so far (taken on the UI thread, which records them).</summary>
    public string[] Windows
    {
        get { return Ui(() => Seen.ToArray()); }
    }
    /// <summary>Answers any other form; when unset the form is cancelled. frmProgress is left open.</summary>
    public Action<Form> OnDialog;
    readonly List<string> DeviceLog = new List<string>();
    public readonly string Settings;
    public int Port = FreePort();
    Process device;

    /// <summary>
    /// device: extra stand-in options, null for no device; values: the stand-in's starting values
    /// over Default.frt; settings: the folder of the program's settings (a new one when null).
    /// </summary>
    public Rig(string device = "", Dictionary<int, string> values = null, string settings = null, bool usb = true)
    {
        Settings = settings ?? Scratch.New("settings");
        Environment.SetEnvironmentVariable("XDG_DATA_HOME", Settings);
        Environment.SetEnvironmentVariable("USB_STANDIN_DEVICES", device != null && usb ? "127.0.0.1:" + Port : "");
        if (device != null && usb)
            StartDevice("--usb 127.0.0.1:" + Port + " " + device, values);
        StartUi();
        current = this;
        Ui(() =>
        {
            Form = new ZENDEZA.Main();
            Form.Show();
            // The read and write steps follow one tick of these timers each (100 and 150 ms): faster.
            Get<System.Windows.Forms.Timer>("timerGetSerialPorts").Interval = 5;
            Get<System.Windows.Forms.Timer>("timerSetParam").Interval = 5;
        });
    }

    public static int FreePort()
    {
        TcpListener l = new TcpListener(IPAddress.Loopback, 0);
        l.Start();
        int port = ((IPEndPoint)l.LocalEndpoint).Port;
        l.Stop();
        return port;
    }

    /// <summary>
    /// Starts FortDevice.exe with var.txt and Default.frt, values overriding some of Default.frt's.
    /// </summary>
    public void StartDevice(string args, Dictionary<int, string> values = null)
    {
        string file = "Default.frt";
        if (values != null)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(Dir + file);
            foreach (XmlElement p in doc.GetElementsByTagName("param"))
                if (values.ContainsKey(int.Parse(p.GetAttribute("Id"))))
                    p.SetAttribute("Value", values[int.Parse(p.GetAttribute("Id"))]);
            file = Scratch.New(".frt");
            doc.Save(file);
        }
        device = new Process
        {
            StartInfo = new ProcessStartInfo("mono", "FortDevice.exe var.txt --values " + file + " " + args)
            {
                WorkingDirectory = Dir,
                UseShellExecute = false,
                RedirectStandardOutput = true,
            }
        };
        device.OutputDataReceived += (s, e) => { if (e.Data != null) lock (DeviceLog) DeviceLog.Add(e.Data); };
        device.Start();
        device.BeginOutputReadLine();
        Until(() => Log("listening on") || Log("TCP"), 10000, "device stand-in start");
    }

    /// <summary>Stops (SIGSTOP) or resumes the device stand-in: it keeps its link but answers nothing.</summary>
    public void Freeze(bool stop)
    {
        Process.Start("kill", (stop ? "-STOP " : "-CONT ") + device.Id).WaitForExit();
    }

    /// <summary>Whether the stand-in logged a line containing part (what the device received or sent).</summary>
    public bool Log(string part)
    {
        return Logged(part) > 0;
    }

    public int Logged(string part)
    {
        lock (DeviceLog) return DeviceLog.Count(l => l.Contains(part));
    }

    /// <summary>
    /// Runs f on the UI thread and waits for it. The test thread's context does not flow into the
    /// call, so what f sets on the UI thread (the UI culture Main's constructor sets) stays, as in
    /// the program.
    /// </summary>
    public static T Ui<T>(Func<T> f)
    {
        T result = default(T);
        Exception error = null;
        using (ExecutionContext.SuppressFlow())
            ui.Invoke((MethodInvoker)(() =>
            {
                try { result = f(); } catch (Exception e) { error = e; }
            }));
        if (error != null)
            throw new Exception("on the UI thread: " + error.Message, error);
        return result;
    }

    public static void Ui(Action a)
    {
        Ui(() => { a(); return 0; });
    }

    static object[] Args(MethodInfo m, object[] args)
    {
        return args.Length == 0 && m.GetParameters().Length == 2 ? new object[] { null, EventArgs.Empty } : args;
    }

    static MethodInfo Method(string name, int count)
    {
        return typeof(ZENDEZA.Main).GetMethods(All).First(x => x.Name == name && (x.GetParameters().Length == count || count == 0 && x.GetParameters().Length == 2));
    }

    /// <summary>Calls a member of Main on the calling thread; a handler without arguments gets (null, EventArgs.Empty).</summary>
    public object Call(string name, params object[] args)
    {
        MethodInfo m = Method(name, args.Length);
        try
        {
            return m.Invoke(Form, Args(m, args));
        }
        catch (TargetInvocationException e)
        {
            System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
            throw;
        }
    }

    /// <summary>Calls a member of Main on the UI thread and waits for it.</summary>
    public object Run(string name, params object[] args)
    {
        return Ui(() => Call(name, args));
    }

    /// <summary>Posts a handler that may open a modal dialog; the test goes on while it runs.</summary>
    public void Post(string name, params object[] args)
    {
        ui.BeginInvoke((MethodInvoker)(() =>
        {
            try { Call(name, args); } catch (Exception e) { Seen.Add("exception: " + e); }
        }));
    }

    /// <summary>A field of Main (read on the calling thread: call it inside Ui for controls).</summary>
    public T Get<T>(string field)
    {
        return (T)typeof(ZENDEZA.Main).GetField(field, All).GetValue(Form);
    }

    public void Set(string field, object value)
    {
        Ui(() => typeof(ZENDEZA.Main).GetField(field, All).SetValue(Form, value));
    }

    /// <summary>The Text of a control field of Main, read on the UI thread.</summary>
    public string Text(string field)
    {
        return Ui(() => Get<Control>(field).Text);
    }

    /// <summary>
    /// Answers the next file dialog of Main's field dialog with path, as typed and confirmed by the
    /// user. The dialog opens in path's folder, not in the one Mono kept from its last use (under
    /// $HOME/.mono), which may be gone.
    /// </summary>
    public void FileDialog(string dialog, string path)
    {
        Ui(() => Get<FileDialog>(dialog).InitialDirectory = Path.GetDirectoryName(path));
        OnDialog = f =>
        {
            FileDialog d = Get<FileDialog>(dialog);
            Member<ComboBox>(d, "fileNameComboBox").Text = path;
            Member<Button>(d, "openSaveButton").PerformClick();
        };
    }

    /// <summary>A field of any object, private ones of its base classes included.</summary>
    public static T Member<T>(object o, string name)
    {
        Type t = o.GetType();
        while (t.GetField(name, All) == null)
            t = t.BaseType;
        return (T)t.GetField(name, All).GetValue(o);
    }

    public ZENDEZA.Classes.Fort Fort { get { return Get<ZENDEZA.Classes.Fort>("fort"); } }

    public RalvaVik.Classes.ConfVar Param(int id)
    {
        return Get<RalvaVik.Classes.FortConfig>("fortConf").Find(id);
    }

    /// <summary>Waits until cond (run on the UI thread once the form exists) holds.</summary>
    public void Until(Func<bool> cond, int ms, string what)
    {
        Stopwatch sw = Stopwatch.StartNew();
        while (!(Form == null ? cond() : Ui(cond)))
        {
            if (sw.ElapsedMilliseconds > ms)
            {
                string[] log;
                lock (DeviceLog) log = DeviceLog.Skip(Math.Max(0, DeviceLog.Count - 60)).ToArray();
                throw new TimeoutException(what + "; windows: " + string.Join(" / ", Seen) + "; device: " + string.Join(" / ", log));
            }
            Thread.Sleep(20);
        }
    }

    /// <summary>Waits for a window whose recorded text contains part.</summary>
    public void Dialog(string part, int ms = 15000)
    {
        Until(() => Seen.Any(s => s.Contains(part)), ms, "window with \"" + part + "\"");
    }

    /// <summary>Connects to the selected device (the toolbar's connect button) and waits for the unlock.</summary>
    public void Connect()
    {
        Run("toolStripButton1_Click");
        Until(() => Get<ToolStripButton>("toolStripButton4").Enabled, 15000, "read button unlocked after connect");
    }

    /// <summary>Hands bytes to the configurator as the USB reader's DataReceived does (from a non-UI thread).</summary>
    public void Feed(params byte[] data)
    {
        object args = Activator.CreateInstance(typeof(LibUsbDotNet.Main.EndpointDataEventArgs), All, null, new object[] { data, data.Length }, null);
        Call("OnRxEndPointData", null, args);
    }

    /// <summary>A frame as the device sends it: 0x7E, type, length (payload + 2), payload, CRC-8 (reflected 0x8C).</summary>
    public static byte[] Frame(byte type, params byte[] payload)
    {
        return Frame(new[] { type }, payload);
    }

    /// <summary>A debug frame (type 2): the debug id comes before the length.</summary>
    public static byte[] Debug(byte id, params byte[] payload)
    {
        return Frame(new byte[] { 2, id }, payload);
    }

    static byte[] Frame(byte[] start, byte[] payload)
    {
        List<byte> f = new List<byte> { 0x7E };
        f.AddRange(start);
        f.Add((byte)((payload.Length + 2) >> 8));
        f.Add((byte)(payload.Length + 2));
        f.AddRange(payload);
        f.Add(Crc8(f));
        return f.ToArray();
    }

    public static byte Crc8(IEnumerable<byte> data)
    {
        byte crc = 0;
        foreach (byte b in data)
        {
            crc ^= b;
            for (int j = 0; j < 8; j++)
                crc = (crc & 1) != 0 ? (byte)((crc >> 1) ^ 0x8C) : (byte)(crc >> 1);
        }
        return crc;
    }

    /// <summary>Parameter header: one byte below 64, else (id / 256) | 0x40 and id % 256; 0x80 marks a write.</summary>
    public static byte[] Head(int id, bool write = false)
    {
        byte w = (byte)(write ? 0x80 : 0);
        return id < 64 ? new[] { (byte)(id | w) } : new[] { (byte)((id >> 8) | 0x40 | w), (byte)id };
    }

    /// <summary>Takes over Fort's output (as a TCP link) and records each frame it sends.</summary>
    public List<byte[]> Tap()
    {
        Tapped tap = new Tapped();
        Fort.isTCP = true;
        Fort.CurrentTCPConnection = tap;
        return tap.Sent;
    }

    class Tapped : XF.IConnection
    {
        public readonly List<byte[]> Sent = new List<byte[]>();
        public event XF.ConnectionCloseDelegate OnClose;
        public void ReadAsync(byte[] buffer, XF.OperationCompleteDelegate complete, XF.OperationFailureDelegate failure, object state) { }
        public void WriteAsync(byte[] data) { lock (Sent) Sent.Add(data); }
        public void CloseAsync() { OnClose?.Invoke(this); }
    }

    void Sweep()
    {
        foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
        {
            if (f == Form || !f.Visible || f.Tag as string == "seen")
                continue;
            f.Tag = "seen";
            FieldInfo text = f.GetType().GetField("msgbox_text", All);
            if (text != null)
            {
                Seen.Add(f.Text + " | " + text.GetValue(f));
                MessageBoxButtons kind = Member<MessageBoxButtons>(f, "msgbox_buttons");
                f.DialogResult = kind == MessageBoxButtons.YesNo ? DialogResult.No : DialogResult.OK;
                continue;
            }
            Seen.Add(f.GetType().Name + " | " + f.Text);
            if (f is ZENDEZA.frmProgress)
                continue;
            if (OnDialog != null)
                OnDialog(f);
            else
                f.DialogResult = DialogResult.Cancel;
        }
    }

    /// <summary>Closes every window and stops the stand-in.</summary>
    public void Dispose()
    {
        try
        {
            for (int i = 0; i < 20 && Ui(() => Application.OpenForms.Cast<Form>().Any(f => f != Form && f.Modal)); i++)
            {
                Ui(() =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != Form && f.Modal).ToList())
                        f.DialogResult = DialogResult.Cancel;
                });
                Thread.Sleep(50);
            }
            Ui(() =>
            {
                Form.Close();
                Form.Dispose();
            });
        }
        finally
        {
            current = null;
            if (device != null && !device.HasExited)
            {
                Freeze(false);
                device.Kill();
            }
        }
    }
}
