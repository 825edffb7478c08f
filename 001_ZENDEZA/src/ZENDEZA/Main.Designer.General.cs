namespace ZENDEZA
{
    public partial class Main : global::System.Windows.Forms.Form
    {
        private void InitializeComponentPart2()
        {
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(Main));
            this.label239 = new global::System.Windows.Forms.Label();
            this.tbLLStemp3 = new global::System.Windows.Forms.TextBox();
            this.label240 = new global::System.Windows.Forms.Label();
            this.tbLLS5 = new global::System.Windows.Forms.TextBox();
            this.tbLLStemp2 = new global::System.Windows.Forms.TextBox();
            this.label241 = new global::System.Windows.Forms.Label();
            this.label242 = new global::System.Windows.Forms.Label();
            this.tbLLS4 = new global::System.Windows.Forms.TextBox();
            this.label243 = new global::System.Windows.Forms.Label();
            this.label244 = new global::System.Windows.Forms.Label();
            this.label245 = new global::System.Windows.Forms.Label();
            this.tbLLS3 = new global::System.Windows.Forms.TextBox();
            this.tbLLS2 = new global::System.Windows.Forms.TextBox();
            this.groupBox79 = new global::System.Windows.Forms.GroupBox();
            this.tableLayoutPanel2 = new global::System.Windows.Forms.TableLayoutPanel();
            this.label462 = new global::System.Windows.Forms.Label();
            this.label461 = new global::System.Windows.Forms.Label();
            this.label460 = new global::System.Windows.Forms.Label();
            this.label459 = new global::System.Windows.Forms.Label();
            this.label458 = new global::System.Windows.Forms.Label();
            this.label457 = new global::System.Windows.Forms.Label();
            this.label456 = new global::System.Windows.Forms.Label();
            this.label455 = new global::System.Windows.Forms.Label();
            this.label454 = new global::System.Windows.Forms.Label();
            this.label453 = new global::System.Windows.Forms.Label();
            this.label452 = new global::System.Windows.Forms.Label();
            this.label451 = new global::System.Windows.Forms.Label();
            this.label450 = new global::System.Windows.Forms.Label();
            this.label449 = new global::System.Windows.Forms.Label();
            this.label448 = new global::System.Windows.Forms.Label();
            this.label447 = new global::System.Windows.Forms.Label();
            this.label446 = new global::System.Windows.Forms.Label();
            this.label445 = new global::System.Windows.Forms.Label();
            this.label444 = new global::System.Windows.Forms.Label();
            this.label443 = new global::System.Windows.Forms.Label();
            this.label442 = new global::System.Windows.Forms.Label();
            this.label441 = new global::System.Windows.Forms.Label();
            this.pbddi23 = new global::System.Windows.Forms.PictureBox();
            this.pbddi2 = new global::System.Windows.Forms.PictureBox();
            this.pbddi1 = new global::System.Windows.Forms.PictureBox();
            this.label440 = new global::System.Windows.Forms.Label();
            this.pbddi3 = new global::System.Windows.Forms.PictureBox();
            this.pbddi4 = new global::System.Windows.Forms.PictureBox();
            this.pbddi5 = new global::System.Windows.Forms.PictureBox();
            this.pbddi6 = new global::System.Windows.Forms.PictureBox();
            this.pbddi7 = new global::System.Windows.Forms.PictureBox();
            this.pbddi8 = new global::System.Windows.Forms.PictureBox();
            this.pbddi9 = new global::System.Windows.Forms.PictureBox();
            this.pbddi10 = new global::System.Windows.Forms.PictureBox();
            this.pbddi11 = new global::System.Windows.Forms.PictureBox();
            this.pbddi12 = new global::System.Windows.Forms.PictureBox();
            this.pbddi17 = new global::System.Windows.Forms.PictureBox();
            this.pbddi18 = new global::System.Windows.Forms.PictureBox();
            this.pbddi19 = new global::System.Windows.Forms.PictureBox();
            this.pbddi20 = new global::System.Windows.Forms.PictureBox();
            this.pbddi21 = new global::System.Windows.Forms.PictureBox();
            this.pbddi22 = new global::System.Windows.Forms.PictureBox();
            this.pbddi24 = new global::System.Windows.Forms.PictureBox();
            this.pbddi25 = new global::System.Windows.Forms.PictureBox();
            this.pbddi26 = new global::System.Windows.Forms.PictureBox();
            this.pbddi27 = new global::System.Windows.Forms.PictureBox();
            this.groupBox68 = new global::System.Windows.Forms.GroupBox();
            this.tableLayoutPanel3 = new global::System.Windows.Forms.TableLayoutPanel();
            this.tbCAN10 = new global::System.Windows.Forms.TextBox();
            this.label434 = new global::System.Windows.Forms.Label();
            this.tbCAN9 = new global::System.Windows.Forms.TextBox();
            this.tbCAN1 = new global::System.Windows.Forms.TextBox();
            this.tbCAN8 = new global::System.Windows.Forms.TextBox();
            this.tbCAN3 = new global::System.Windows.Forms.TextBox();
            this.tbCAN7 = new global::System.Windows.Forms.TextBox();
            this.tbCAN4 = new global::System.Windows.Forms.TextBox();
            this.tbCAN6 = new global::System.Windows.Forms.TextBox();
            this.tbCAN5 = new global::System.Windows.Forms.TextBox();
            this.tbCAN2 = new global::System.Windows.Forms.TextBox();
            this.label436 = new global::System.Windows.Forms.Label();
            this.label438 = new global::System.Windows.Forms.Label();
            this.label435 = new global::System.Windows.Forms.Label();
            this.label433 = new global::System.Windows.Forms.Label();
            this.label432 = new global::System.Windows.Forms.Label();
            this.label439 = new global::System.Windows.Forms.Label();
            this.label431 = new global::System.Windows.Forms.Label();
            this.label430 = new global::System.Windows.Forms.Label();
            this.label437 = new global::System.Windows.Forms.Label();
            this.label266 = new global::System.Windows.Forms.Label();
            this.StatusPollPeriod = new global::System.Windows.Forms.NumericUpDown();
            this.cbUsePoll = new global::System.Windows.Forms.CheckBox();
            this.btnRequestState = new global::System.Windows.Forms.Button();
            this.groupBox76 = new global::System.Windows.Forms.GroupBox();
            this.label265 = new global::System.Windows.Forms.Label();
            this.MUTE_pictureBox = new global::System.Windows.Forms.PictureBox();
            this.groupBox77 = new global::System.Windows.Forms.GroupBox();
            this.label276 = new global::System.Windows.Forms.Label();
            this.label277 = new global::System.Windows.Forms.Label();
            this.label278 = new global::System.Windows.Forms.Label();
            this.pictureBox17 = new global::System.Windows.Forms.PictureBox();
            this.pictureBox18 = new global::System.Windows.Forms.PictureBox();
            this.pictureBox19 = new global::System.Windows.Forms.PictureBox();
            this.label280 = new global::System.Windows.Forms.Label();
            this.label281 = new global::System.Windows.Forms.Label();
            this.label282 = new global::System.Windows.Forms.Label();
            this.pbO2 = new global::System.Windows.Forms.PictureBox();
            this.pbO1 = new global::System.Windows.Forms.PictureBox();
            this.pbO3 = new global::System.Windows.Forms.PictureBox();
            this.groupBox74 = new global::System.Windows.Forms.GroupBox();
            this.label264 = new global::System.Windows.Forms.Label();
            this.pbAF = new global::System.Windows.Forms.PictureBox();
            this.label263 = new global::System.Windows.Forms.Label();
            this.pbERA = new global::System.Windows.Forms.PictureBox();
            this.label262 = new global::System.Windows.Forms.Label();
            this.pbIGN = new global::System.Windows.Forms.PictureBox();
            this.label260 = new global::System.Windows.Forms.Label();
            this.tbD6 = new global::System.Windows.Forms.TextBox();
            this.label261 = new global::System.Windows.Forms.Label();
            this.pbD6 = new global::System.Windows.Forms.PictureBox();
            this.label258 = new global::System.Windows.Forms.Label();
            this.tbD5 = new global::System.Windows.Forms.TextBox();
            this.label259 = new global::System.Windows.Forms.Label();
            this.pbD5 = new global::System.Windows.Forms.PictureBox();
            this.label256 = new global::System.Windows.Forms.Label();
            this.tbD4 = new global::System.Windows.Forms.TextBox();
            this.label257 = new global::System.Windows.Forms.Label();
            this.pbD4 = new global::System.Windows.Forms.PictureBox();
            this.label255 = new global::System.Windows.Forms.Label();
            this.tbD3 = new global::System.Windows.Forms.TextBox();
            this.label254 = new global::System.Windows.Forms.Label();
            this.tbA2 = new global::System.Windows.Forms.TextBox();
            this.groupBox75 = new global::System.Windows.Forms.GroupBox();
            this.label250 = new global::System.Windows.Forms.Label();
            this.label251 = new global::System.Windows.Forms.Label();
            this.label252 = new global::System.Windows.Forms.Label();
            this.pictureBox2 = new global::System.Windows.Forms.PictureBox();
            this.pictureBox3 = new global::System.Windows.Forms.PictureBox();
            this.pictureBox4 = new global::System.Windows.Forms.PictureBox();
            this.label253 = new global::System.Windows.Forms.Label();
            this.tbA1 = new global::System.Windows.Forms.TextBox();
            this.label249 = new global::System.Windows.Forms.Label();
            this.label248 = new global::System.Windows.Forms.Label();
            this.label247 = new global::System.Windows.Forms.Label();
            this.A2_pictureBox = new global::System.Windows.Forms.PictureBox();
            this.A1_pictureBox = new global::System.Windows.Forms.PictureBox();
            this.pbD3 = new global::System.Windows.Forms.PictureBox();
            this.groupBox69 = new global::System.Windows.Forms.GroupBox();
            this.label236 = new global::System.Windows.Forms.Label();
            this.tbGPSJamming = new global::System.Windows.Forms.TextBox();
            this.label418 = new global::System.Windows.Forms.Label();
            this.groupBox70 = new global::System.Windows.Forms.GroupBox();
            this.tbSatCaptured = new global::System.Windows.Forms.TextBox();
            this.tbSatView = new global::System.Windows.Forms.TextBox();
            this.label223 = new global::System.Windows.Forms.Label();
            this.label224 = new global::System.Windows.Forms.Label();
            this.label220 = new global::System.Windows.Forms.Label();
            this.label219 = new global::System.Windows.Forms.Label();
            this.label218 = new global::System.Windows.Forms.Label();
            this.tbAlt = new global::System.Windows.Forms.TextBox();
            this.label217 = new global::System.Windows.Forms.Label();
            this.tbCourse = new global::System.Windows.Forms.TextBox();
            this.label216 = new global::System.Windows.Forms.Label();
            this.tbSpeed = new global::System.Windows.Forms.TextBox();
            this.label215 = new global::System.Windows.Forms.Label();
            this.tbLon = new global::System.Windows.Forms.TextBox();
            this.label208 = new global::System.Windows.Forms.Label();
            this.tbLat = new global::System.Windows.Forms.TextBox();
            this.label207 = new global::System.Windows.Forms.Label();
            this.GPSState_Lael = new global::System.Windows.Forms.Label();
            this.pictureBox1 = new global::System.Windows.Forms.PictureBox();
            this.groupBox67 = new global::System.Windows.Forms.GroupBox();
            this.label471 = new global::System.Windows.Forms.Label();
            this.label470 = new global::System.Windows.Forms.Label();
            this.label469 = new global::System.Windows.Forms.Label();
            this.tbCntAccY = new global::System.Windows.Forms.TextBox();
            this.label427 = new global::System.Windows.Forms.Label();
            this.tbASI15 = new global::System.Windows.Forms.TextBox();
            this.labelASI15 = new global::System.Windows.Forms.Label();
            this.tbCntBrake = new global::System.Windows.Forms.TextBox();
            this.label425 = new global::System.Windows.Forms.Label();
            this.tbCntAcc = new global::System.Windows.Forms.TextBox();
            this.label426 = new global::System.Windows.Forms.Label();
            this.label214 = new global::System.Windows.Forms.Label();
            this.tbPCBtemp = new global::System.Windows.Forms.TextBox();
            this.tbIntBat = new global::System.Windows.Forms.TextBox();
            this.label209 = new global::System.Windows.Forms.Label();
            this.label213 = new global::System.Windows.Forms.Label();
            this.label413 = new global::System.Windows.Forms.Label();
            this.label412 = new global::System.Windows.Forms.Label();
            this.tbExtBat = new global::System.Windows.Forms.TextBox();
            this.label212 = new global::System.Windows.Forms.Label();
            this.pbCaseOpen = new global::System.Windows.Forms.PictureBox();
            this.tbWifi = new global::System.Windows.Forms.TextBox();
            this.label299 = new global::System.Windows.Forms.Label();
            this.tbGSMLevel = new global::System.Windows.Forms.TextBox();
            this.label210 = new global::System.Windows.Forms.Label();
            this.tbFortDT = new global::System.Windows.Forms.TextBox();
            this.label211 = new global::System.Windows.Forms.Label();
            this.groupBox91 = new global::System.Windows.Forms.GroupBox();
            this.table2 = new global::XPTable.Models.Table();
            this.cbBs = new global::XPTable.Models.ColumnModel();
            this.tcMCC = new global::XPTable.Models.TextColumn();
            this.tcMNC = new global::XPTable.Models.TextColumn();
            this.tcLAC = new global::XPTable.Models.TextColumn();
            this.tcCellID = new global::XPTable.Models.TextColumn();
            this.tableModel2 = new global::XPTable.Models.TableModel();
            this.tabPage20 = new global::System.Windows.Forms.TabPage();
            this.groupBox88 = new global::System.Windows.Forms.GroupBox();
            this.nudCurrentRoute = new global::System.Windows.Forms.NumericUpDown();
            this.button5 = new global::System.Windows.Forms.Button();
            this.btVMLoad = new global::System.Windows.Forms.Button();
            this.labelOpenVMres = new global::System.Windows.Forms.Label();
            this.btOpenVoiceMags = new global::System.Windows.Forms.Button();
            this.btFormatVoiceMsgs = new global::System.Windows.Forms.Button();
            this.label124 = new global::System.Windows.Forms.Label();
            this.cbCurrentRoute = new global::System.Windows.Forms.ComboBox();
            this.groupBox86 = new global::System.Windows.Forms.GroupBox();
            this.btFormatFlash = new global::System.Windows.Forms.Button();
            this.tabPage13 = new global::System.Windows.Forms.TabPage();
            this.groupBox93 = new global::System.Windows.Forms.GroupBox();
            this.label300 = new global::System.Windows.Forms.Label();
            this.tbFirmware_http_url = new global::System.Windows.Forms.TextBox();
            this.groupBox80 = new global::System.Windows.Forms.GroupBox();
            this.button4 = new global::System.Windows.Forms.Button();
            this.btnFormat = new global::System.Windows.Forms.Button();
            this.tbFile = new global::System.Windows.Forms.TextBox();
            this.btnWriteFWarre = new global::System.Windows.Forms.Button();
            this.tabPage30 = new global::System.Windows.Forms.TabPage();
            this.LogBox = new global::System.Windows.Forms.RichTextBox();
            this.cbTerm = new global::XPTable.Models.ColumnModel();
            this.tcTid = new global::XPTable.Models.TextColumn();
            this.tcTermValue = new global::XPTable.Models.TextColumn();
            this.ComPortReadTimer = new global::System.Windows.Forms.Timer(this.components);
            this.timerReadStatus = new global::System.Windows.Forms.Timer(this.components);
            this.timerWriteStatus = new global::System.Windows.Forms.Timer(this.components);
            this.timerGetSerialPorts = new global::System.Windows.Forms.Timer(this.components);
            this.timerSetParam = new global::System.Windows.Forms.Timer(this.components);
            this.toolStrip1 = new global::System.Windows.Forms.ToolStrip();
            this.tsbConnect = new global::System.Windows.Forms.ToolStripButton();
            this.toolStripButton8 = new global::System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new global::System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton4 = new global::System.Windows.Forms.ToolStripButton();
            this.btnSaveToDevice = new global::System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new global::System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator3 = new global::System.Windows.Forms.ToolStripSeparator();
            this.tsbLoad = new global::System.Windows.Forms.ToolStripButton();
            this.tsbSaveFile = new global::System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new global::System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton1 = new global::System.Windows.Forms.ToolStripButton();
            this.toolStripButton6 = new global::System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new global::System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel1 = new global::System.Windows.Forms.ToolStripLabel();
            this.toolStripcbDivice = new global::System.Windows.Forms.ToolStripComboBox();
            this.toolStripButton7 = new global::System.Windows.Forms.ToolStripButton();
            this.tsbStartTCP = new global::System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new global::System.Windows.Forms.ToolStripSeparator();
            this.tsLabelTcpPort = new global::System.Windows.Forms.ToolStripLabel();
            this.TCPPort = new global::System.Windows.Forms.ToolStripTextBox();
            this.tssbLanguage = new global::System.Windows.Forms.ToolStripSplitButton();
            this.toolStripMenuItem1 = new global::System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new global::System.Windows.Forms.ToolStripMenuItem();
            this.toolStripButtonPassword = new global::System.Windows.Forms.ToolStripButton();
            this.splitter1 = new global::System.Windows.Forms.Splitter();
            this.openFileDialog = new global::System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog = new global::System.Windows.Forms.SaveFileDialog();
            this.ilOperator = new global::System.Windows.Forms.ImageList(this.components);
            this.StatusPoll_timer = new global::System.Windows.Forms.Timer(this.components);
            this.FWareOpenFileDialog = new global::System.Windows.Forms.OpenFileDialog();
            this.timerSendFile = new global::System.Windows.Forms.Timer(this.components);
            this.ClosePortTimer = new global::System.Windows.Forms.Timer(this.components);
            this.openVMFileDialog = new global::System.Windows.Forms.OpenFileDialog();
            this.toolTip1 = new global::System.Windows.Forms.ToolTip(this.components);
            this.textBox2 = new global::System.Windows.Forms.TextBox();
            this.label21 = new global::System.Windows.Forms.Label();
            this.textBox3 = new global::System.Windows.Forms.TextBox();
            this.label348 = new global::System.Windows.Forms.Label();
            this.textBox4 = new global::System.Windows.Forms.TextBox();
            this.label350 = new global::System.Windows.Forms.Label();
            this.textBox5 = new global::System.Windows.Forms.TextBox();
            this.label351 = new global::System.Windows.Forms.Label();
            this.textBox6 = new global::System.Windows.Forms.TextBox();
            this.label352 = new global::System.Windows.Forms.Label();
            this.timerSendCommmandAmplification = new global::System.Windows.Forms.Timer(this.components);
            this.timerGetAmplification = new global::System.Windows.Forms.Timer(this.components);
            this.timerHackStream = new global::System.Windows.Forms.Timer(this.components);
            this.imageList2 = new global::System.Windows.Forms.ImageList(this.components);
            this.imageList3 = new global::System.Windows.Forms.ImageList(this.components);
            this.timerTestCalibrate = new global::System.Windows.Forms.Timer(this.components);
            this.timerKostil = new global::System.Windows.Forms.Timer(this.components);
            this.timerPassword = new global::System.Windows.Forms.Timer(this.components);
            this.tabControlMain.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.panel14.SuspendLayout();
            this.groupBox87.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudWIFIPort)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.tabControl3.SuspendLayout();
            this.tabPage21.SuspendLayout();
            this.tabControl4.SuspendLayout();
            this.tabPage24.SuspendLayout();
            this.tabPage26.SuspendLayout();
            this.tabPage22.SuspendLayout();
            this.tabControl5.SuspendLayout();
            this.tabPage27.SuspendLayout();
            this.tpProfile2.SuspendLayout();
            this.gbProfile2.SuspendLayout();
            this.tabPage23.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudMaxDayCallsCount)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudMaxDaySmsCount)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudUID)).BeginInit();
            this.tabPage9.SuspendLayout();
            this.tabRS.SuspendLayout();
            this.tabPage18.SuspendLayout();
            this.groupBox101.SuspendLayout();
            this.groupBox14.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudSmoothPeriod)).BeginInit();
            this.groupBox18.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudSmoothNominal2)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudSmoothDeep2)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudPorogLow2)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudPorogHi2)).BeginInit();
            this.groupBox17.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudSmoothNominal1)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudSmoothDeep1)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudPorogLow1)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudPorogHi1)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.table1)).BeginInit();
            this.groupBox15.SuspendLayout();
            this.tabPage19.SuspendLayout();
            this.gbCANJ1939MASK.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudCAN_SETTINGid10)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudCAN_SETTINGsize10)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudCAN_SETTINGdif10)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudCAN_SETTINGid9)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudCAN_SETTINGsize9)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudCAN_SETTINGdif9)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudCAN_SETTINGid8)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudCAN_SETTINGsize8)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudCAN_SETTINGdif8)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudCAN_SETTINGid7)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudCAN_SETTINGsize7)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudCAN_SETTINGdif7)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudCAN_SETTINGid6)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudCAN_SETTINGsize6)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudCAN_SETTINGdif6)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudCAN_SETTINGid5)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudCAN_SETTINGsize5)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudCAN_SETTINGdif5)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudCAN_SETTINGid4)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudCAN_SETTINGsize4)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudCAN_SETTINGdif4)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudCAN_SETTINGid3)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudCAN_SETTINGsize3)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudCAN_SETTINGdif3)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudCAN_SETTINGid2)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudCAN_SETTINGsize2)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudCAN_SETTINGdif2)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudCAN_SETTINGid1)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudCAN_SETTINGsize1)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudCAN_SETTINGdif1)).BeginInit();
            this.gbCANJ1939.SuspendLayout();
            this.tabPage28.SuspendLayout();
            this.gbTempSensor.SuspendLayout();
            this.groupBox94.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudCam_Period)).BeginInit();
            this.grRS232.SuspendLayout();
            this.groupBox82.SuspendLayout();
            this.groupBox78.SuspendLayout();
            this.BLETabPage.SuspendLayout();
            this.groupBox104.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.panel4.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabPage10.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox95.SuspendLayout();
            this.groupBox64.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudDeregistrationTime)).BeginInit();
            this.groupBox48.SuspendLayout();
            this.groupBox24.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudDurationPush)).BeginInit();
            this.groupBox23.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.nutCCFT)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudDurarationECall)).BeginInit();
            this.groupBox22.SuspendLayout();
            this.groupBox21.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudAutoNumberTime)).BeginInit();
            this.groupBox20.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.EraRedialTryCountNumericUpDown)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudDialAttationManual)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudDialAttationAuto)).BeginInit();
            this.groupBox19.SuspendLayout();
            this.tabPage8.SuspendLayout();
            this.groupBox100.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudCALIBRATION_G_FORCE)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudCALIBRATION_YAW_ANGLE)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudCALIBRATION_PITCH_ANGLE)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudCALIBRATION_ROLL_ANGLE)).BeginInit();
            this.groupBox96.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudACC_ALFA)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudG_FORCE_TOLERANCE)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudROLL_CRITICAL_ANGLE)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudROLL_CRITICAL_ANGLE_TIME)).BeginInit();
            this.groupBox98.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudASI15_TRESHOLD)).BeginInit();
            this.groupBox29.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudCrashPreRecordTime)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudCrashPreRecordResolution)).BeginInit();
            this.groupBox30.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudCrashRecordTime)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudCrashRecordResolution)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.groupBox102.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox99.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBox26.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudMaxTransmissionTime)).BeginInit();
            this.groupBox25.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudDurationMsg)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudInvintationDuration)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudPeriodAlAck)).BeginInit();
            this.tabPage12.SuspendLayout();
            this.groupBox59.SuspendLayout();
            this.groupBox46.SuspendLayout();
            this.groupBox11.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudTimeWaitMessageAT)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudReconnect)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudRepeat)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudTimeWaitingEgts)).BeginInit();
            this.groupBox28.SuspendLayout();
            this.groupBox27.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudTransmitAttempts)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudTransmitInterval)).BeginInit();
            this.tabPage17.SuspendLayout();
            this.groupBox63.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudEraPeriod)).BeginInit();
            this.groupBox43.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudGarageModeEndDistance)).BeginInit();
            this.groupBox44.SuspendLayout();
            this.groupBox65.SuspendLayout();
            this.groupBox54.SuspendLayout();
            this.groupBox50.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudRegistrationTimeout)).BeginInit();
            this.groupBox45.SuspendLayout();
            this.groupBox53.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudSelftestInterval)).BeginInit();
            this.groupBox51.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudModeEndDistance)).BeginInit();
            this.groupBox52.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudRegistrationTime)).BeginInit();
            this.groupBox49.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudRegistrationPeriod)).BeginInit();
            this.tabPage14.SuspendLayout();
            this.groupBox97.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudIGNITION_OFF_TIME1)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudIGNITION_OFF_TIME2)).BeginInit();
            this.groupBox32.SuspendLayout();
            this.groupBox58.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudRadioUnmuteDelay)).BeginInit();
            this.groupBox57.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudRadioMuteDelay)).BeginInit();
            this.groupBox31.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudGnssMinElevation)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudGnssPowerOffTime)).BeginInit();
            this.tabPage25.SuspendLayout();
            this.groupBox13.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudNoIgnitionTime)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudNoIgnitionZ)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudNoIgnitionY)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudNoIgnitionX)).BeginInit();
            this.groupBox12.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudIgnitionTime)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudIgnitionZ)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudIgnitionY)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudIgnitionX)).BeginInit();
            this.tabPage6.SuspendLayout();
            this.panel15.SuspendLayout();
            this.groupBox90.SuspendLayout();
            this.groupBox89.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudAcc_Move_End_Time)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudAcc_Move_Start_Time_Value)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudAcc_Move_Start_Xyz_Value)).BeginInit();
            this.groupBox83.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox84.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudRoamingParking)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudRoamingDistance)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudRoamingAngle)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudRoamingPeriod)).BeginInit();
            this.groupBox7.SuspendLayout();
            this.groupBox85.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudHomeParking)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudHomeDistance)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudHomeAngle)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudHomePeriod)).BeginInit();
            this.groupBox6.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudSecondPort)).BeginInit();
            this.groupBox5.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudMainPort)).BeginInit();
            this.tabPage7.SuspendLayout();
            this.gbAdvansedAudio.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudMISC2_SETTINGS)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudSPK_PARAM2)).BeginInit();
            this.gbValueSound.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudCMD_SET_SPK)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudCMD_SET_MIC)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.trbCMD_SET_SPK)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.trbCMD_SET_MIC)).BeginInit();
            this.groupBox16.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.tabPage15.SuspendLayout();
            this.groupBox33.SuspendLayout();
            this.groupBox47.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudMoveThresholdTime)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudMoveThresholdZ)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudMoveThresholdY)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudMoveThresholdX)).BeginInit();
            this.groupBox35.SuspendLayout();
            this.groupBox62.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudHuntingOffTime)).BeginInit();
            this.groupBox61.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudHuntingSmsSendPeriod)).BeginInit();
            this.groupBox60.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudHuntingGprsSendPeriod)).BeginInit();
            this.groupBox34.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudAlarmSystemPin)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudAlarmButtonPin)).BeginInit();
            this.tabPage29.SuspendLayout();
            this.groupBox66.SuspendLayout();
            this.groupBox56.SuspendLayout();
            this.groupBox55.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.pbOrientation)).BeginInit();
            this.tabPage16.SuspendLayout();
            this.groupBox36.SuspendLayout();
            this.groupBox40.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudPowerNormal)).BeginInit();
            this.groupBox37.SuspendLayout();
            this.groupBox38.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudPowerCritical)).BeginInit();
            this.groupBox39.SuspendLayout();
            this.groupBox41.SuspendLayout();
            this.groupBox42.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudBatCritical)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudBatNormal)).BeginInit();
            this.tabPage3.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel13.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.tParamGrid)).BeginInit();
            this.panel11.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudPeriod)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudIteration)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.RecCount)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.RecSize)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.UDPPort)).BeginInit();
            this.panel2.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.DebugMsgTable)).BeginInit();
            this.tabPage11.SuspendLayout();
            this.groupBox103.SuspendLayout();
            this.groupBox81.SuspendLayout();
            this.groupBox92.SuspendLayout();
            this.tableLayoutPanel7.SuspendLayout();
            this.groupBox71.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            this.groupBox72.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.groupBox73.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.groupBox79.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.pbddi23)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.pbddi2)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.pbddi1)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.pbddi3)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.pbddi4)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.pbddi5)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.pbddi6)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.pbddi7)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.pbddi8)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.pbddi9)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.pbddi10)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.pbddi11)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.pbddi12)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.pbddi17)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.pbddi18)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.pbddi19)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.pbddi20)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.pbddi21)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.pbddi22)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.pbddi24)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.pbddi25)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.pbddi26)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.pbddi27)).BeginInit();
            this.groupBox68.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.StatusPollPeriod)).BeginInit();
            this.groupBox76.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.MUTE_pictureBox)).BeginInit();
            this.groupBox77.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.pictureBox17)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.pictureBox18)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.pictureBox19)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.pbO2)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.pbO1)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.pbO3)).BeginInit();
            this.groupBox74.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.pbAF)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.pbERA)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.pbIGN)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.pbD6)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.pbD5)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.pbD4)).BeginInit();
            this.groupBox75.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.A2_pictureBox)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.A1_pictureBox)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.pbD3)).BeginInit();
            this.groupBox69.SuspendLayout();
            this.groupBox70.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBox67.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.pbCaseOpen)).BeginInit();
            this.groupBox91.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.table2)).BeginInit();
            this.tabPage20.SuspendLayout();
            this.groupBox88.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.nudCurrentRoute)).BeginInit();
            this.groupBox86.SuspendLayout();
            this.tabPage13.SuspendLayout();
            this.groupBox93.SuspendLayout();
            this.groupBox80.SuspendLayout();
            this.tabPage30.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ImageList
            // 
            this.ImageList.ImageStream = ((global::System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImageList.ImageStream")));
            this.ImageList.TransparentColor = global::System.Drawing.Color.Transparent;
            this.ImageList.Images.SetKeyName(0, "view-refresh.png");
            this.ImageList.Images.SetKeyName(1, "connect.png");
            this.ImageList.Images.SetKeyName(2, "disconnect.png");
            this.ImageList.Images.SetKeyName(3, "accept.png");
            this.ImageList.Images.SetKeyName(4, "process-stop.png");
            this.ImageList.Images.SetKeyName(5, "1279627100_eraser.png");
            this.ImageList.Images.SetKeyName(6, "preferences-system.png");
            this.ImageList.Images.SetKeyName(7, "arrow_switch.png");
            this.ImageList.Images.SetKeyName(8, "arrow_refresh.png");
            this.ImageList.Images.SetKeyName(9, "connect-no (1).png");
            this.ImageList.Images.SetKeyName(10, "connection-established (1).png");
            // 
            // tabControlMain
            // 
            this.tabControlMain.Controls.Add(this.tabPage5);
            this.tabControlMain.Controls.Add(this.tabPage9);
            this.tabControlMain.Controls.Add(this.tabPage1);
            this.tabControlMain.Controls.Add(this.tabPage25);
            this.tabControlMain.Controls.Add(this.tabPage6);
            this.tabControlMain.Controls.Add(this.tabPage7);
            this.tabControlMain.Controls.Add(this.tabPage15);
            this.tabControlMain.Controls.Add(this.tabPage29);
            this.tabControlMain.Controls.Add(this.tabPage16);
            this.tabControlMain.Controls.Add(this.tabPage3);
            this.tabControlMain.Controls.Add(this.tabPage4);
            this.tabControlMain.Controls.Add(this.tabPage11);
            this.tabControlMain.Controls.Add(this.tabPage20);
            this.tabControlMain.Controls.Add(this.tabPage13);
            this.tabControlMain.Controls.Add(this.tabPage30);
            resources.ApplyResources(this.tabControlMain, "tabControlMain");
            this.tabControlMain.Name = "tabControlMain";
            this.tabControlMain.SelectedIndex = 0;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.panel14);
            resources.ApplyResources(this.tabPage5, "tabPage5");
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // panel14
            // 
            this.panel14.Controls.Add(this.progressBar1);
            this.panel14.Controls.Add(this.groupBox87);
            this.panel14.Controls.Add(this.groupBox4);
            this.panel14.Controls.Add(this.groupBox3);
            resources.ApplyResources(this.panel14, "panel14");
            this.panel14.Name = "panel14";
            // 
            // progressBar1
            // 
            resources.ApplyResources(this.progressBar1, "progressBar1");
            this.progressBar1.MarqueeAnimationSpeed = 20;
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Style = global::System.Windows.Forms.ProgressBarStyle.Continuous;
            this.progressBar1.Value = 79;
            // 
            // groupBox87
            // 
            this.groupBox87.Controls.Add(this.cb8021authType);
            this.groupBox87.Controls.Add(this.label292);
            this.groupBox87.Controls.Add(this.nudWIFIPort);
            this.groupBox87.Controls.Add(this.label294);
            this.groupBox87.Controls.Add(this.label287);
            this.groupBox87.Controls.Add(this.label291);
            this.groupBox87.Controls.Add(this.label288);
            this.groupBox87.Controls.Add(this.tb8021pass);
            this.groupBox87.Controls.Add(this.tb8021user);
            this.groupBox87.Controls.Add(this.label286);
            this.groupBox87.Controls.Add(this.label144);
            this.groupBox87.Controls.Add(this.label290);
            this.groupBox87.Controls.Add(this.label289);
            this.groupBox87.Controls.Add(this.label126);
            this.groupBox87.Controls.Add(this.tbWIFI_Gateway);
            this.groupBox87.Controls.Add(this.tbWIFI_mask);
            this.groupBox87.Controls.Add(this.tbWPA2Pass);
            this.groupBox87.Controls.Add(this.tbSSID);
            this.groupBox87.Controls.Add(this.tbWIFI_server);
            this.groupBox87.Controls.Add(this.tbWIFI_IP);
            this.groupBox87.Controls.Add(this.cbWIFIUseOtherServer);
            this.groupBox87.Controls.Add(this.cbWiFi8021use);
            this.groupBox87.Controls.Add(this.cbDHCPWiFion);
            this.groupBox87.Controls.Add(this.cbWiFion);
            resources.ApplyResources(this.groupBox87, "groupBox87");
            this.groupBox87.Name = "groupBox87";
            this.groupBox87.TabStop = false;
            // 
            // cb8021authType
            // 
            resources.ApplyResources(this.cb8021authType, "cb8021authType");
            this.cb8021authType.FormattingEnabled = true;
            this.cb8021authType.Items.AddRange(new object[] {
            resources.GetString("cb8021authType.Items"),
            resources.GetString("cb8021authType.Items1")});
            this.cb8021authType.Name = "cb8021authType";
            // 
            // label292
            // 
            resources.ApplyResources(this.label292, "label292");
            this.label292.Name = "label292";
            // 
            // nudWIFIPort
            // 
            resources.ApplyResources(this.nudWIFIPort, "nudWIFIPort");
            this.nudWIFIPort.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nudWIFIPort.Name = "nudWIFIPort";
            this.nudWIFIPort.Value = new decimal(new int[] {
            65511,
            0,
            0,
            0});
            // 
            // label294
            // 
            resources.ApplyResources(this.label294, "label294");
            this.label294.Name = "label294";
            // 
            // label287
            // 
            resources.ApplyResources(this.label287, "label287");
            this.label287.Name = "label287";
            // 
            // label291
            // 
            resources.ApplyResources(this.label291, "label291");
            this.label291.Name = "label291";
            // 
            // label288
            // 
            resources.ApplyResources(this.label288, "label288");
            this.label288.Name = "label288";
            // 
            // tb8021pass
            // 
            resources.ApplyResources(this.tb8021pass, "tb8021pass");
            this.tb8021pass.Name = "tb8021pass";
            this.tb8021pass.UseSystemPasswordChar = true;
            // 
            // tb8021user
            // 
            resources.ApplyResources(this.tb8021user, "tb8021user");
            this.tb8021user.Name = "tb8021user";
            // 
            // label286
            // 
            resources.ApplyResources(this.label286, "label286");
            this.label286.Name = "label286";
            // 
            // label144
            // 
            resources.ApplyResources(this.label144, "label144");
            this.label144.Name = "label144";
            // 
            // label290
            // 
            resources.ApplyResources(this.label290, "label290");
            this.label290.Name = "label290";
            // 
            // label289
            // 
            resources.ApplyResources(this.label289, "label289");
            this.label289.Name = "label289";
            // 
            // label126
            // 
            resources.ApplyResources(this.label126, "label126");
            this.label126.Name = "label126";
            // 
            // tbWIFI_Gateway
            // 
            resources.ApplyResources(this.tbWIFI_Gateway, "tbWIFI_Gateway");
            this.tbWIFI_Gateway.Name = "tbWIFI_Gateway";
            // 
            // tbWIFI_mask
            // 
            resources.ApplyResources(this.tbWIFI_mask, "tbWIFI_mask");
            this.tbWIFI_mask.Name = "tbWIFI_mask";
            // 
            // tbWPA2Pass
            // 
            resources.ApplyResources(this.tbWPA2Pass, "tbWPA2Pass");
            this.tbWPA2Pass.Name = "tbWPA2Pass";
            // 
            // tbSSID
            // 
            resources.ApplyResources(this.tbSSID, "tbSSID");
            this.tbSSID.Name = "tbSSID";
            // 
            // tbWIFI_server
            // 
            resources.ApplyResources(this.tbWIFI_server, "tbWIFI_server");
            this.tbWIFI_server.Name = "tbWIFI_server";
            // 
            // tbWIFI_IP
            // 
            resources.ApplyResources(this.tbWIFI_IP, "tbWIFI_IP");
            this.tbWIFI_IP.Name = "tbWIFI_IP";
            // 
            // cbWIFIUseOtherServer
            // 
            resources.ApplyResources(this.cbWIFIUseOtherServer, "cbWIFIUseOtherServer");
            this.cbWIFIUseOtherServer.Name = "cbWIFIUseOtherServer";
            this.cbWIFIUseOtherServer.UseVisualStyleBackColor = true;
            this.cbWIFIUseOtherServer.CheckedChanged += new global::System.EventHandler(this.cbWIFIUseOtherServer_CheckedChanged);
            // 
            // cbWiFi8021use
            // 
            resources.ApplyResources(this.cbWiFi8021use, "cbWiFi8021use");
            this.cbWiFi8021use.Name = "cbWiFi8021use";
            this.cbWiFi8021use.UseVisualStyleBackColor = true;
            this.cbWiFi8021use.CheckedChanged += new global::System.EventHandler(this.cbWiFi8021use_CheckedChanged);
            // 
            // cbDHCPWiFion
            // 
            resources.ApplyResources(this.cbDHCPWiFion, "cbDHCPWiFion");
            this.cbDHCPWiFion.Checked = true;
            this.cbDHCPWiFion.CheckState = global::System.Windows.Forms.CheckState.Checked;
            this.cbDHCPWiFion.Name = "cbDHCPWiFion";
            this.cbDHCPWiFion.UseVisualStyleBackColor = true;
            this.cbDHCPWiFion.CheckedChanged += new global::System.EventHandler(this.cbDHCPWiFion_CheckedChanged);
            // 
            // cbWiFion
            // 
            resources.ApplyResources(this.cbWiFion, "cbWiFion");
            this.cbWiFion.Checked = true;
            this.cbWiFion.CheckState = global::System.Windows.Forms.CheckState.Checked;
            this.cbWiFion.Name = "cbWiFion";
            this.cbWiFion.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.NTPServerTextBox);
            this.groupBox4.Controls.Add(this.label495);
            this.groupBox4.Controls.Add(this.tabControl3);
            this.groupBox4.Controls.Add(this.cbBs_Info_On);
            this.groupBox4.Controls.Add(this.cbGSMon);
            this.groupBox4.Controls.Add(this.label206);
            this.groupBox4.Controls.Add(this.nudMaxDayCallsCount);
            this.groupBox4.Controls.Add(this.label205);
            this.groupBox4.Controls.Add(this.nudMaxDaySmsCount);
            this.groupBox4.Controls.Add(this.icbOperator);
            this.groupBox4.Controls.Add(this.label30);
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            // 
            // NTPServerTextBox
            // 
            resources.ApplyResources(this.NTPServerTextBox, "NTPServerTextBox");
            this.NTPServerTextBox.Name = "NTPServerTextBox";
            // 
            // label495
            // 
            resources.ApplyResources(this.label495, "label495");
            this.label495.Name = "label495";
            // 
            // tabControl3
            // 
            this.tabControl3.Controls.Add(this.tabPage21);
            this.tabControl3.Controls.Add(this.tabPage22);
            this.tabControl3.Controls.Add(this.tabPage23);
            resources.ApplyResources(this.tabControl3, "tabControl3");
            this.tabControl3.Name = "tabControl3";
            this.tabControl3.SelectedIndex = 0;
            // 
            // tabPage21
            // 
            this.tabPage21.Controls.Add(this.tabControl4);
            resources.ApplyResources(this.tabPage21, "tabPage21");
            this.tabPage21.Name = "tabPage21";
            this.tabPage21.UseVisualStyleBackColor = true;
            // 
            // tabControl4
            // 
            this.tabControl4.Controls.Add(this.tabPage24);
            this.tabControl4.Controls.Add(this.tabPage26);
            resources.ApplyResources(this.tabControl4, "tabControl4");
            this.tabControl4.Name = "tabControl4";
            this.tabControl4.SelectedIndex = 0;
            // 
            // tabPage24
            // 
            this.tabPage24.Controls.Add(this.tbSMS_CENTER_SIM1);
            this.tabPage24.Controls.Add(this.label365);
            this.tabPage24.Controls.Add(this.cbProfile1);
            this.tabPage24.Controls.Add(this.tbPhoneNum1);
            this.tabPage24.Controls.Add(this.label361);
            this.tabPage24.Controls.Add(this.tbAPNPassword);
            this.tabPage24.Controls.Add(this.label121);
            this.tabPage24.Controls.Add(this.tbAPNLogin);
            this.tabPage24.Controls.Add(this.label120);
            this.tabPage24.Controls.Add(this.tbAPN);
            this.tabPage24.Controls.Add(this.label32);
            this.tabPage24.Controls.Add(this.tbUSSD);
            this.tabPage24.Controls.Add(this.label31);
            this.tabPage24.Controls.Add(this.tbPIN);
            this.tabPage24.Controls.Add(this.label29);
            resources.ApplyResources(this.tabPage24, "tabPage24");
            this.tabPage24.Name = "tabPage24";
            this.tabPage24.UseVisualStyleBackColor = true;
            // 
            // tbSMS_CENTER_SIM1
            // 
            resources.ApplyResources(this.tbSMS_CENTER_SIM1, "tbSMS_CENTER_SIM1");
            this.tbSMS_CENTER_SIM1.Name = "tbSMS_CENTER_SIM1";
            // 
            // label365
            // 
            resources.ApplyResources(this.label365, "label365");
            this.label365.Name = "label365";
            // 
            // cbProfile1
            // 
            resources.ApplyResources(this.cbProfile1, "cbProfile1");
            this.cbProfile1.Name = "cbProfile1";
            this.cbProfile1.UseVisualStyleBackColor = true;
            this.cbProfile1.CheckedChanged += new global::System.EventHandler(this.cbProfile2_CheckedChanged);
            // 
            // tbPhoneNum1
            // 
            resources.ApplyResources(this.tbPhoneNum1, "tbPhoneNum1");
            this.tbPhoneNum1.Name = "tbPhoneNum1";
            // 
            // label361
            // 
            resources.ApplyResources(this.label361, "label361");
            this.label361.Name = "label361";
            // 
            // tbAPNPassword
            // 
            resources.ApplyResources(this.tbAPNPassword, "tbAPNPassword");
            this.tbAPNPassword.Name = "tbAPNPassword";
            // 
            // label121
            // 
            resources.ApplyResources(this.label121, "label121");
            this.label121.Name = "label121";
            // 
            // tbAPNLogin
            // 
            resources.ApplyResources(this.tbAPNLogin, "tbAPNLogin");
            this.tbAPNLogin.Name = "tbAPNLogin";
            // 
            // label120
            // 
            resources.ApplyResources(this.label120, "label120");
            this.label120.Name = "label120";
            // 
            // tbAPN
            // 
            resources.ApplyResources(this.tbAPN, "tbAPN");
            this.tbAPN.Name = "tbAPN";
            // 
            // label32
            // 
            resources.ApplyResources(this.label32, "label32");
            this.label32.Name = "label32";
            // 
            // tbUSSD
            // 
            resources.ApplyResources(this.tbUSSD, "tbUSSD");
            this.tbUSSD.Name = "tbUSSD";
            // 
            // label31
            // 
            resources.ApplyResources(this.label31, "label31");
            this.label31.Name = "label31";
            // 
            // tbPIN
            // 
            resources.ApplyResources(this.tbPIN, "tbPIN");
            this.tbPIN.Name = "tbPIN";
            // 
            // label29
            // 
            resources.ApplyResources(this.label29, "label29");
            this.label29.Name = "label29";
            // 
            // tabPage26
            // 
            this.tabPage26.Controls.Add(this.tbSMS_CENTER_SIM3);
            this.tabPage26.Controls.Add(this.label367);
            this.tabPage26.Controls.Add(this.cbProfile3);
            this.tabPage26.Controls.Add(this.tbAPNPassword3);
            this.tabPage26.Controls.Add(this.label353);
            this.tabPage26.Controls.Add(this.tbAPNLogin3);
            this.tabPage26.Controls.Add(this.label354);
            this.tabPage26.Controls.Add(this.tbAPN3);
            this.tabPage26.Controls.Add(this.label355);
            this.tabPage26.Controls.Add(this.tbPhoneNum3);
            this.tabPage26.Controls.Add(this.label356);
            this.tabPage26.Controls.Add(this.tbPIN3);
            this.tabPage26.Controls.Add(this.label357);
            resources.ApplyResources(this.tabPage26, "tabPage26");
            this.tabPage26.Name = "tabPage26";
            this.tabPage26.UseVisualStyleBackColor = true;
            // 
            // tbSMS_CENTER_SIM3
            // 
            resources.ApplyResources(this.tbSMS_CENTER_SIM3, "tbSMS_CENTER_SIM3");
            this.tbSMS_CENTER_SIM3.Name = "tbSMS_CENTER_SIM3";
            // 
            // label367
            // 
            resources.ApplyResources(this.label367, "label367");
            this.label367.Name = "label367";
            // 
            // cbProfile3
            // 
            resources.ApplyResources(this.cbProfile3, "cbProfile3");
            this.cbProfile3.Name = "cbProfile3";
            this.cbProfile3.UseVisualStyleBackColor = true;
            this.cbProfile3.CheckedChanged += new global::System.EventHandler(this.cbProfile2_CheckedChanged);
            // 
            // tbAPNPassword3
            // 
            resources.ApplyResources(this.tbAPNPassword3, "tbAPNPassword3");
            this.tbAPNPassword3.Name = "tbAPNPassword3";
            // 
            // label353
            // 
            resources.ApplyResources(this.label353, "label353");
            this.label353.Name = "label353";
            // 
            // tbAPNLogin3
            // 
            resources.ApplyResources(this.tbAPNLogin3, "tbAPNLogin3");
            this.tbAPNLogin3.Name = "tbAPNLogin3";
            // 
            // label354
            // 
            resources.ApplyResources(this.label354, "label354");
            this.label354.Name = "label354";
            // 
            // tbAPN3
            // 
            resources.ApplyResources(this.tbAPN3, "tbAPN3");
            this.tbAPN3.Name = "tbAPN3";
            // 
            // label355
            // 
            resources.ApplyResources(this.label355, "label355");
            this.label355.Name = "label355";
            // 
            // tbPhoneNum3
            // 
            resources.ApplyResources(this.tbPhoneNum3, "tbPhoneNum3");
            this.tbPhoneNum3.Name = "tbPhoneNum3";
            // 
            // label356
            // 
            resources.ApplyResources(this.label356, "label356");
            this.label356.Name = "label356";
            // 
            // tbPIN3
            // 
            resources.ApplyResources(this.tbPIN3, "tbPIN3");
            this.tbPIN3.Name = "tbPIN3";
            // 
            // label357
            // 
            resources.ApplyResources(this.label357, "label357");
            this.label357.Name = "label357";
            // 
            // tabPage22
            // 
            this.tabPage22.Controls.Add(this.tabControl5);
            this.tabPage22.Controls.Add(this.cbWIRELESS_ON4);
            resources.ApplyResources(this.tabPage22, "tabPage22");
            this.tabPage22.Name = "tabPage22";
            this.tabPage22.UseVisualStyleBackColor = true;
            // 
            // tabControl5
            // 
            this.tabControl5.Controls.Add(this.tabPage27);
            this.tabControl5.Controls.Add(this.tpProfile2);
            resources.ApplyResources(this.tabControl5, "tabControl5");
            this.tabControl5.Name = "tabControl5";
            this.tabControl5.SelectedIndex = 0;
            // 
            // tabPage27
            // 
            this.tabPage27.Controls.Add(this.tbSMS_CENTER_SIM2);
            this.tabPage27.Controls.Add(this.label366);
            this.tabPage27.Controls.Add(this.cbProfile2);
            this.tabPage27.Controls.Add(this.tbPhoneNum2);
            this.tabPage27.Controls.Add(this.label363);
            this.tabPage27.Controls.Add(this.tbAPNPassword2);
            this.tabPage27.Controls.Add(this.label318);
            this.tabPage27.Controls.Add(this.tbAPNLogin2);
            this.tabPage27.Controls.Add(this.label319);
            this.tabPage27.Controls.Add(this.tbAPN2);
            this.tabPage27.Controls.Add(this.label320);
            this.tabPage27.Controls.Add(this.tbUSSD2);
            this.tabPage27.Controls.Add(this.label321);
            this.tabPage27.Controls.Add(this.tbPIN2);
            this.tabPage27.Controls.Add(this.label322);
            resources.ApplyResources(this.tabPage27, "tabPage27");
            this.tabPage27.Name = "tabPage27";
            this.tabPage27.UseVisualStyleBackColor = true;
            // 
            // tbSMS_CENTER_SIM2
            // 
            resources.ApplyResources(this.tbSMS_CENTER_SIM2, "tbSMS_CENTER_SIM2");
            this.tbSMS_CENTER_SIM2.Name = "tbSMS_CENTER_SIM2";
            // 
            // label366
            // 
            resources.ApplyResources(this.label366, "label366");
            this.label366.Name = "label366";
            // 
            // cbProfile2
            // 
            resources.ApplyResources(this.cbProfile2, "cbProfile2");
            this.cbProfile2.Name = "cbProfile2";
            this.cbProfile2.UseVisualStyleBackColor = true;
            this.cbProfile2.CheckedChanged += new global::System.EventHandler(this.cbProfile2_CheckedChanged);
            // 
            // tbPhoneNum2
            // 
            resources.ApplyResources(this.tbPhoneNum2, "tbPhoneNum2");
            this.tbPhoneNum2.Name = "tbPhoneNum2";
            // 
            // label363
            // 
            resources.ApplyResources(this.label363, "label363");
            this.label363.Name = "label363";
            // 
            // tbAPNPassword2
            // 
            resources.ApplyResources(this.tbAPNPassword2, "tbAPNPassword2");
            this.tbAPNPassword2.Name = "tbAPNPassword2";
            // 
            // label318
            // 
            resources.ApplyResources(this.label318, "label318");
            this.label318.Name = "label318";
            // 
            // tbAPNLogin2
            // 
            resources.ApplyResources(this.tbAPNLogin2, "tbAPNLogin2");
            this.tbAPNLogin2.Name = "tbAPNLogin2";
            // 
            // label319
            // 
            resources.ApplyResources(this.label319, "label319");
            this.label319.Name = "label319";
            // 
            // tbAPN2
            // 
            resources.ApplyResources(this.tbAPN2, "tbAPN2");
            this.tbAPN2.Name = "tbAPN2";
            // 
            // label320
            // 
            resources.ApplyResources(this.label320, "label320");
            this.label320.Name = "label320";
            // 
            // tbUSSD2
            // 
            resources.ApplyResources(this.tbUSSD2, "tbUSSD2");
            this.tbUSSD2.Name = "tbUSSD2";
            // 
            // label321
            // 
            resources.ApplyResources(this.label321, "label321");
            this.label321.Name = "label321";
            // 
            // tbPIN2
            // 
            resources.ApplyResources(this.tbPIN2, "tbPIN2");
            this.tbPIN2.Name = "tbPIN2";
            // 
            // label322
            // 
            resources.ApplyResources(this.label322, "label322");
            this.label322.Name = "label322";
            // 
            // tpProfile2
            // 
            this.tpProfile2.Controls.Add(this.gbProfile2);
            resources.ApplyResources(this.tpProfile2, "tpProfile2");
            this.tpProfile2.Name = "tpProfile2";
            this.tpProfile2.UseVisualStyleBackColor = true;
            this.tpProfile2.Click += new global::System.EventHandler(this.tpProfile2_Click);
            // 
            // gbProfile2
            // 
            this.gbProfile2.Controls.Add(this.tbSMS_CENTER_SIM4);
            this.gbProfile2.Controls.Add(this.label368);
            this.gbProfile2.Controls.Add(this.cbProfile4);
            this.gbProfile2.Controls.Add(this.tbPhoneNum4);
            this.gbProfile2.Controls.Add(this.label364);
            this.gbProfile2.Controls.Add(this.tbAPNPassword4);
            this.gbProfile2.Controls.Add(this.label358);
            this.gbProfile2.Controls.Add(this.tbAPNLogin4);
            this.gbProfile2.Controls.Add(this.label359);
            this.gbProfile2.Controls.Add(this.tbAPN4);
            this.gbProfile2.Controls.Add(this.label360);
            this.gbProfile2.Controls.Add(this.tbPIN4);
            this.gbProfile2.Controls.Add(this.label362);
            resources.ApplyResources(this.gbProfile2, "gbProfile2");
            this.gbProfile2.Name = "gbProfile2";
            this.gbProfile2.TabStop = false;
            // 
            // tbSMS_CENTER_SIM4
            // 
            resources.ApplyResources(this.tbSMS_CENTER_SIM4, "tbSMS_CENTER_SIM4");
            this.tbSMS_CENTER_SIM4.Name = "tbSMS_CENTER_SIM4";
            // 
            // label368
            // 
            resources.ApplyResources(this.label368, "label368");
            this.label368.Name = "label368";
            // 
            // cbProfile4
            // 
            resources.ApplyResources(this.cbProfile4, "cbProfile4");
            this.cbProfile4.Name = "cbProfile4";
            this.cbProfile4.UseVisualStyleBackColor = true;
            this.cbProfile4.CheckedChanged += new global::System.EventHandler(this.cbProfile2_CheckedChanged);
            // 
            // tbPhoneNum4
            // 
            resources.ApplyResources(this.tbPhoneNum4, "tbPhoneNum4");
            this.tbPhoneNum4.Name = "tbPhoneNum4";
            // 
            // label364
            // 
            resources.ApplyResources(this.label364, "label364");
            this.label364.Name = "label364";
            // 
            // tbAPNPassword4
            // 
            resources.ApplyResources(this.tbAPNPassword4, "tbAPNPassword4");
            this.tbAPNPassword4.Name = "tbAPNPassword4";
            // 
            // label358
            // 
            resources.ApplyResources(this.label358, "label358");
            this.label358.Name = "label358";
            // 
            // tbAPNLogin4
            // 
            resources.ApplyResources(this.tbAPNLogin4, "tbAPNLogin4");
            this.tbAPNLogin4.Name = "tbAPNLogin4";
            // 
            // label359
            // 
            resources.ApplyResources(this.label359, "label359");
            this.label359.Name = "label359";
            // 
            // tbAPN4
            // 
            resources.ApplyResources(this.tbAPN4, "tbAPN4");
            this.tbAPN4.Name = "tbAPN4";
            // 
            // label360
            // 
            resources.ApplyResources(this.label360, "label360");
            this.label360.Name = "label360";
            // 
            // tbPIN4
            // 
            resources.ApplyResources(this.tbPIN4, "tbPIN4");
            this.tbPIN4.Name = "tbPIN4";
            // 
            // label362
            // 
            resources.ApplyResources(this.label362, "label362");
            this.label362.Name = "label362";
            // 
            // cbWIRELESS_ON4
            // 
            resources.ApplyResources(this.cbWIRELESS_ON4, "cbWIRELESS_ON4");
            this.cbWIRELESS_ON4.Name = "cbWIRELESS_ON4";
            this.cbWIRELESS_ON4.UseVisualStyleBackColor = true;
        }
    }
}
