using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using RalvaVik.Classes;
using ZENDEZA.Classes;
using XPTable.Models;

namespace ZENDEZA
{
    public partial class Main : Form
    {
        private Config conf;
        private FortConfig fortConf;
        private frmProgress frProgress;
        private LoadParam loadParam;
        private SaveParam saveParam;
        private EndLoadParamsObserver endLoadParamsObserver;
        private TestWrite testWrite;
        /// <summary>
        /// Parameters of the running read (in reading order) and of the running write.
        /// </summary>
        private List<ConfVar> loadparam = new List<ConfVar>();
        private List<ConfVar> toSaveConf = new List<ConfVar>();
        private int paramIndex;
        private int countReapeatRead;
        private int countReapeatWrite;
        private bool IsLoaded;
        /// <summary>
        /// Set while the connect probe waits for the hardware version (0x106).
        /// </summary>
        private bool CheckConnectedDevice;
        /// <summary>
        /// Write access in the EG monitoring mode without a read first; Alt+Y turns it on.
        /// </summary>
        private bool IsEnableEGControl;
        /// <summary>
        /// Receive state of the frame being assembled (OnRxEndPointData, ProcessNextByte).
        /// </summary>
        private List<byte> packet = new List<byte>();
        private int packet_id;
        private int rcv_state;
        private int length;
        private int lengthHigh;
        private int debug_id;
        /// <summary>
        /// Number of the last black-box record read back, and the records still to write.
        /// </summary>
        private int lastNum;
        private int bbToSend;
        private string lastLogMsg;
        /// <summary>
        /// Names of the debug message and signal ids (1-based); an id without a name is shown as
        /// its number.
        /// </summary>
        private List<string> msgid_list = new List<string>();
        private List<string> sigid_list = new List<string>();
        private int AllPacketsCount;
        private int CRCErrorCount;
        private int BadLengthErrorCount;
        private int OverflowErrorCount;
        /// <summary>
        /// Upload state, shared by the firmware and the voice messages.
        /// </summary>
        private string FWare_FileName;
        private byte[] FWare_file;
        private int FWare_pointer;
        private voiceMessages VM = new voiceMessages();
        private bool is_VM_Load;
        private int period;
        /// <summary>
        /// State records the protocol plug-in decoded from the last 0x10B reply.
        /// </summary>
        private List<IxmeTec.MTInfo> packets = new List<IxmeTec.MTInfo>();
        private IxmeTec.Tworker Parser;
        /// <summary>
        /// Trackers connected in the TCP mode and the "#serial" text each one sent, index-aligned.
        /// </summary>
        private List<XF.IConnection> ConnList = new List<XF.IConnection>();
        private List<string> RemouteAddrList = new List<string>();
        private XF.IConnection CurrentTCPConnection;
        /// <summary>
        /// Id of the Alt+Y hot key (Program registers it).
        /// </summary>
        public int HotKeyId;
        private static readonly object logLock = new object();
        private string phoneOnEnter;

        public Main()
        {
            // The settings and the parameter list come first: InitializeComponent already raises
            // handlers that use them (TCPPort_TextChanged saves the designer's port, so the saved
            // one is taken before).
            conf = new Config();
            int tcpPort = conf.TCPport;
            clt = new CultureInfo(conf.Language);
            // The window's texts (Main's resources) and RalvaVik.Strings follow the UI culture.
            System.Threading.Thread.CurrentThread.CurrentUICulture = clt;
            fortConf = new FortConfig();
            fortConf.Load(0);
            fortConf.Mon = fortConf.GetMode().EndsWith("-Mon");
            loadParam = new LoadParam();
            saveParam = new SaveParam();
            endLoadParamsObserver = new EndLoadParamsObserver();
            endLoadParamsObserver.Event += VersionInterface;
            testWrite = TestWriteAmplification;
            fort = new Fort(fortConf, loadParam);

            InitializeComponent();
            // The designer parts set up the operator presets but do not hook their handler.
            icbOperator.SelectedIndexChanged += icbOperator_SelectedIndexChanged;

            frSetting = new Setting();
            frSetting.nudPeriod.Value = conf.RepeatInterval;
            frSetting.nudIteration.Value = conf.RepeatIteration;
            frSetting.nudPeriodTcp.Value = conf.RepeatIntervalTCP;
            frSetting.nudIterationTcp.Value = conf.RepeatIterationTCP;
            period = conf.RepeatInterval;
            frProgress = new frmProgress();

            DebugTableColumnModel.Columns.AddRange(new Column[]
            {
                new TextColumn { Text = "Время", Width = 110 }, new TextColumn { Text = "Источник", Width = 60 },
                new TextColumn { Text = "Сообщение", Width = 200 }, new TextColumn { Text = "Значение", Width = 400 }
            });
            SetParamGrid(0);

            Parser = new IxmeTec.SupportedProtocols().getProtocol("Fort");
            Parser.ToDBevent += (mt, pref) => packets.Add(mt);

            TCPPort.Text = tcpPort.ToString();
            GetDeviceList();
        }

        /// <summary>
        /// Read, write and reset stay locked until a device has answered the connect probe. The
        /// controls start from Default.frt, so saving a file before any read finds a value in each
        /// (SaveParamGeneral converts the CAN masks from their hex text).
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            OnDisconnect();
            ClearControls();
        }

        /// <summary>
        /// Alt+Y (WM_HOTKEY with our id) unlocks writing in the EG monitoring mode without reading
        /// the device first.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            if (m.Msg == WM_HOTKEY && m.WParam.ToInt32() == HotKeyId)
            {
                IsEnableEGControl = true;
                SetLoaded(IsLoaded);
            }
            base.WndProc(ref m);
        }

        /// <summary>
        /// Set when the language was changed: Program then starts the configurator again in it.
        /// </summary>
        public bool Restart;

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            SetLanguage("ru");
        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            SetLanguage("en");
        }

        /// <summary>
        /// Saves the language and closes the window; Program then starts the configurator again, and
        /// the new window takes its texts, combo lists and port-mode cells in that language.
        /// </summary>
        private void SetLanguage(string language)
        {
            clt = new CultureInfo(language);
            conf.Language = language;
            conf.Save();
            Restart = true;
            Close();
        }

        private bool IsOpen()
        {
            if (tsbStartTCP.Checked)
                return isConnect && CurrentTCPConnection != null;
            return isConnect && MyUsbDevice != null && MyUsbDevice.IsOpen;
        }

        private void OnConnect()
        {
            AddToLog("Connected " + toolStripcbDivice.Text);
        }

        /// <summary>
        /// Locks the device buttons again and stops the polling; may come from a link thread.
        /// </summary>
        private void OnDisconnect()
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(OnDisconnect));
                return;
            }
            toolStripButton4.Enabled = false;
            btnSaveToDevice.Enabled = false;
            toolStripButton8.Enabled = false;
            StatusPoll_timer.Stop();
            timerSendCommmandAmplification.Stop();
            btnRequestState.Text = new ComponentResourceManager(typeof(RalvaVik.Strings)).GetString("Request", clt);
        }

        private async Task CloseIfOpen()
        {
            if (IsOpen())
                await Disconnect();
        }

        /// <summary>
        /// Answer to the connect probe: the hardware version is kept for the firmware check and
        /// handed on to tsAfterConnect, which refuses the versions this program does not support.
        /// </summary>
        private void ShowHWError(string hwver)
        {
            fortConf.HwVersion = hwver;
            tsAfterConnect(hwver);
        }

        /// <summary>
        /// Device combo: the trackers that dialled in while the TCP mode is on, the USB devices
        /// otherwise. Called from the XF threads too.
        /// </summary>
        private void GetDeviceList()
        {
            if (InvokeRequired)
            {
                Invoke(new GetDeviceListCollback(GetDeviceList));
                return;
            }
            if (!tsbStartTCP.Checked)
            {
                UpdateUSBDeviceList();
                return;
            }
            string selected = toolStripcbDivice.Text;
            toolStripcbDivice.Items.Clear();
            toolStripcbDivice.Text = "";
            foreach (string addr in RemouteAddrList)
                toolStripcbDivice.Items.Add(addr);
            if (RemouteAddrList.Contains(selected))
                toolStripcbDivice.Text = selected;
            else if (toolStripcbDivice.Items.Count > 0)
                toolStripcbDivice.SelectedIndex = 0;
        }

        /// <summary>
        /// Program log: log.txt next to the program. Static because ParseBLERowString is.
        /// </summary>
        private static void AddToLog(string msg)
        {
            try
            {
                lock (logLock)
                    File.AppendAllText(Application.StartupPath + @"\log.txt", DateTime.Now.ToString(datePatt) + " " + msg + Environment.NewLine);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Keeps the user log lines in the History folder, one file per day and device, while
        /// saving to history is switched on in the debug tab.
        /// </summary>
        private void AddToDeviceLog(string msg)
        {
            if (!SaveToHistoryEnabled.Checked) return;
            try
            {
                File.AppendAllText(Application.StartupPath + @"\History\" + DateTime.Now.ToString("yyyy-MM-dd") + " " + lastDevice + ".log",
                    "[" + DateTime.Now.ToString("HH:mm:ss") + "] " + msg + Environment.NewLine);
            }
            catch (Exception e)
            {
                AddToLog("AddToDeviceLog " + e.Message);
            }
        }

        /// <summary>
        /// One line of the debug table (time, source, message, value), then the counters and the
        /// user log. Comes from the port thread, so it is posted to the UI thread; a full table is
        /// emptied rather than trimmed.
        /// </summary>
        private void DebugLineAdd(string src, string name, string prms, Color foreColor, Color backColor, DateTime time, string msgid, string sigid)
        {
            if (InvokeRequired)
            {
                MethodInvoker m = delegate { DebugLineAdd(src, name, prms, foreColor, backColor, time, msgid, sigid); };
                BeginInvoke(m);
                return;
            }
            if (DebugTableModel.Rows.Count >= max_row_count)
                DebugTableModel.Rows.Clear();
            Row row = new Row();
            row.Cells.Add(new Cell(time.ToString(datePatt, clt)));
            row.Cells.Add(new Cell(src));
            row.Cells.Add(new Cell(name));
            row.Cells.Add(new Cell(prms));
            row.ForeColor = foreColor;
            row.BackColor = backColor;
            DebugTableModel.Rows.Add(row);

            AllPacketsCountLabel.Text = AllPacketsCount.ToString();
            CRCErrCLabel.Text = CRCErrorCount.ToString();
            BadLengthErrLabel.Text = BadLengthErrorCount.ToString();
            OverflowErrLabel.Text = OverflowErrorCount.ToString();

            LogLineAdd(name, prms, msgid, sigid);
        }

        /// <summary>
        /// Error frame (type 4): logged, then handled by ProcessUserData, which ends the
        /// amplification resends.
        /// </summary>
        private void SystemDataProcess(List<byte> packet)
        {
            AddToLog("System packet " + BitConverter.ToString(packet.ToArray()));
            UserDataProcess(packet);
        }

        #region Voice messages

        /// <summary>
        /// Uploads the opened voice messages: the first block goes out here, the 0x115
        /// acknowledgements send the rest while timerSendFile repeats an unanswered block.
        /// </summary>
        private void button5_Click_2(object sender, EventArgs e)
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(RalvaVik.Strings));
            if (!IsOpen())
            {
                MessageBox.Show(resources.GetString("NotConnectedPortClosed", clt));
                return;
            }
            if (VM.bytes.Count == 0)
            {
                MessageBox.Show(resources.GetString("FileNotSelect", clt));
                return;
            }
            is_VM_Load = true;
            FWare_pointer = 0;
            frProgress.Text = resources.GetString("WriteToTerminal", clt);
            frProgress.lbErrorIO.Text = resources.GetString("RepeatsWrite", clt);
            frProgress.label1.Text = resources.GetString("WriteToTerminal", clt);
            frProgress.btCancel.Text = resources.GetString("Cancel", clt);
            frProgress.progressBar1.Minimum = 0;
            frProgress.progressBar1.Maximum = VM.bytes.Count;
            frProgress.progressBar1.Value = 0;
            timerSendFile.Interval = IntervalTimer();
            timerSendFile.Start();
            send_next_vm_block();
            if (frProgress.ShowDialog(this) == DialogResult.Cancel)
            {
                timerSendFile.Stop();
                is_VM_Load = false;
            }
        }

        /// <summary>
        /// Uploads the opened voice messages without formatting their area first.
        /// </summary>
        private void btVMLoad_Click(object sender, EventArgs e)
        {
            button5_Click_2(sender, e);
        }

        private void FWareOpenFileDialog_FileOk(object sender, CancelEventArgs e)
        {
        }

        #endregion

        #region Amplification

        /// <summary>
        /// Write acknowledgements pass here first: the speaker gain (195, sent after the microphone
        /// gain) ends the amplification resends, and both values are read back.
        /// </summary>
        private void TestWriteAmplification(int id)
        {
            if (id != 195 || !timerSendCommmandAmplification.Enabled) return;
            timerSendCommmandAmplification.Stop();
            timerGetAmplification.Start();
        }

        /// <summary>
        /// Sends the microphone and speaker gains; repeats every tick until the device acknowledges
        /// them or answers with an error frame.
        /// </summary>
        private void timerSendCommmandAmplification_Tick(object sender, EventArgs e)
        {
            fort.SetFortParam(194, Convert.ToUInt16(nudCMD_SET_MIC.Value).ToString());
            fort.SetFortParam(195, Convert.ToUInt16(nudCMD_SET_SPK.Value).ToString());
        }

        private void timerGetAmplification_Tick(object sender, EventArgs e)
        {
            timerGetAmplification.Stop();
            fort.GetFortParam(194);
            fort.GetFortParam(195);
        }

        /// <summary>
        /// The track bar sets the gain; it is sent once the bar has rested for a timer period.
        /// </summary>
        private void trbCMD_SET_MIC_ValueChanged(object sender, EventArgs e)
        {
            nudCMD_SET_MIC.Value = trbCMD_SET_MIC.Value;
            RestartAmplification();
        }

        private void trbCMD_SET_SPK_ValueChanged(object sender, EventArgs e)
        {
            nudCMD_SET_SPK.Value = trbCMD_SET_SPK.Value;
            RestartAmplification();
        }

        private void RestartAmplification()
        {
            if (!IsOpen()) return;
            timerSendCommmandAmplification.Stop();
            timerSendCommmandAmplification.Start();
        }

        private void button9_Click(object sender, EventArgs e)
        {
            if (!IsOpen())
            {
                ShowNotConnect();
                return;
            }
            timerSendCommmandAmplification_Tick(sender, e);
            timerSendCommmandAmplification.Start();
        }

        private void button9_Click_1(object sender, EventArgs e)
        {
            if (!IsOpen())
            {
                ShowNotConnect();
                return;
            }
            timerGetAmplification_Tick(sender, e);
        }

        #endregion

        #region Calibration

        /// <summary>
        /// Calibration test: reads 174, and the replies chain 172, 173 and 537 (SetControls);
        /// timerTestCalibrate ends a test that got no complete answer.
        /// </summary>
        private void button12_Click_1(object sender, EventArgs e)
        {
            if (!IsOpen())
            {
                ShowNotConnect();
                return;
            }
            fort.TestCalibrate = true;
            timerTestCalibrate.Start();
            fort.GetFortParam(174);
        }

        /// <summary>
        /// G-force of the calibration (174): 0 means the device was never calibrated, which ends
        /// the test; otherwise the angles are read.
        /// </summary>
        private void TestCalibrate(string value)
        {
            if (Convert.ToDecimal(value) != 0)
            {
                fort.GetFortParam(172);
                return;
            }
            timerTestCalibrate.Stop();
            fort.TestCalibrate = false;
            ShowCalibrationResult("ErrorCalibration");
        }

        /// <summary>
        /// All three angles at 0 are taken as a calibration that did not set them.
        /// </summary>
        private void TestCALIBRATION_ANGLE_AfterLoad()
        {
            if (nudCALIBRATION_ROLL_ANGLE.Value == 0 && nudCALIBRATION_PITCH_ANGLE.Value == 0 && nudCALIBRATION_YAW_ANGLE.Value == 0)
                ShowCalibrationResult("ErrorCalibrationValue");
            else
                ShowCalibrationResult("SuccessCalibration");
        }

        private void timerTestCalibrate_Tick(object sender, EventArgs e)
        {
            timerTestCalibrate.Stop();
            fort.TestCalibrate = false;
            ShowCalibrationResult("ErrorCalibration");
        }

        private void ShowCalibrationResult(string key)
        {
            ComponentResourceManager res = new ComponentResourceManager(typeof(RalvaVik.Strings));
            MessageBox.Show(this, res.GetString(key, clt), res.GetString("Warning", clt), MessageBoxButtons.OK);
        }

        #endregion

        #region Password

        /// <summary>
        /// The check waits for the device on the UI thread, so it runs from a timer tick after the
        /// click has been handled.
        /// </summary>
        private void toolStripButtonPassword_Click(object sender, EventArgs e)
        {
            if (!IsOpen())
            {
                ShowNotConnect();
                return;
            }
            timerPassword.Start();
        }

        /// <summary>
        /// Reads the ERA and monitoring passwords (0x120/0x121); the password dialog opens for the
        /// ones the device refuses.
        /// </summary>
        private void timerPassword_Tick(object sender, EventArgs e)
        {
            timerPassword.Stop();
            ComponentResourceManager res = new ComponentResourceManager(typeof(RalvaVik.Strings));
            pass = new FortPassword(loadParam, saveParam, fort, res);
            // Nothing waits for the passwords here, so the callback has nothing to do.
            if (!pass.TestPassword(delegate { }))
                MessageBox.Show(this, res.GetString("InvalidPassword", clt), res.GetString("Warning", clt), MessageBoxButtons.OK);
        }

        #endregion

        private void timerHackStream_Tick(object sender, EventArgs e)
        {
        }

        private void timerKostil_Tick(object sender, EventArgs e)
        {
        }

        private void Main_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void Main_KeyPress(object sender, KeyPressEventArgs e)
        {
        }
    }
}
