/*
 * Lays out part of the form's settings and debug tabs from localized resources.
 */
#pragma warning disable 1591

namespace ZENDEZA
{
	public partial class Main : global::System.Windows.Forms.Form
	{
		/// <summary>
		/// Configures existing controls only, so they must already be constructed before this runs.
		/// </summary>
		private void InitializeComponentPart6()
		{
			global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(Main));
			resources.ApplyResources(this.label38, "label38");
			this.label38.Name = "label38";
			resources.ApplyResources(this.label39, "label39");
			this.label39.Name = "label39";
			this.groupBox6.Controls.Add(this.comboBox2);
			this.groupBox6.Controls.Add(this.label303);
			this.groupBox6.Controls.Add(this.nudSecondPort);
			this.groupBox6.Controls.Add(this.checkbSecServ);
			this.groupBox6.Controls.Add(this.tbSecondUrl);
			this.groupBox6.Controls.Add(this.label36);
			this.groupBox6.Controls.Add(this.label37);
			resources.ApplyResources(this.groupBox6, "groupBox6");
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.TabStop = false;
			this.comboBox2.FormattingEnabled = true;
			this.comboBox2.Items.AddRange(new object[] {
            resources.GetString("comboBox2.Items"),
            resources.GetString("comboBox2.Items1")});
			resources.ApplyResources(this.comboBox2, "comboBox2");
			this.comboBox2.Name = "comboBox2";
			resources.ApplyResources(this.label303, "label303");
			this.label303.Name = "label303";
			resources.ApplyResources(this.nudSecondPort, "nudSecondPort");
			this.nudSecondPort.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
			this.nudSecondPort.Name = "nudSecondPort";
			this.nudSecondPort.Value = new decimal(new int[] {
            65511,
            0,
            0,
            0});
			resources.ApplyResources(this.checkbSecServ, "checkbSecServ");
			this.checkbSecServ.Name = "checkbSecServ";
			this.checkbSecServ.UseVisualStyleBackColor = true;
			resources.ApplyResources(this.tbSecondUrl, "tbSecondUrl");
			this.tbSecondUrl.Name = "tbSecondUrl";
			resources.ApplyResources(this.label36, "label36");
			this.label36.Name = "label36";
			resources.ApplyResources(this.label37, "label37");
			this.label37.Name = "label37";
			resources.ApplyResources(this.cbRoaming, "cbRoaming");
			this.cbRoaming.Checked = true;
			this.cbRoaming.CheckState = global::System.Windows.Forms.CheckState.Checked;
			this.cbRoaming.Name = "cbRoaming";
			this.cbRoaming.UseVisualStyleBackColor = true;
			this.cbRoaming.CheckedChanged += new global::System.EventHandler(this.cbRoaming_CheckedChanged);
			this.groupBox5.Controls.Add(this.checkbMainServ);
			this.groupBox5.Controls.Add(this.nudMainPort);
			this.groupBox5.Controls.Add(this.tbMainUrl);
			this.groupBox5.Controls.Add(this.label34);
			this.groupBox5.Controls.Add(this.label35);
			resources.ApplyResources(this.groupBox5, "groupBox5");
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.TabStop = false;
			resources.ApplyResources(this.checkbMainServ, "checkbMainServ");
			this.checkbMainServ.Checked = true;
			this.checkbMainServ.CheckState = global::System.Windows.Forms.CheckState.Checked;
			this.checkbMainServ.Name = "checkbMainServ";
			this.checkbMainServ.UseVisualStyleBackColor = true;
			resources.ApplyResources(this.nudMainPort, "nudMainPort");
			this.nudMainPort.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
			this.nudMainPort.Name = "nudMainPort";
			this.nudMainPort.Value = new decimal(new int[] {
            65511,
            0,
            0,
            0});
			resources.ApplyResources(this.tbMainUrl, "tbMainUrl");
			this.tbMainUrl.Name = "tbMainUrl";
			resources.ApplyResources(this.label34, "label34");
			this.label34.Name = "label34";
			resources.ApplyResources(this.label35, "label35");
			this.label35.Name = "label35";
			this.tabPage7.Controls.Add(this.gbAdvansedAudio);
			this.tabPage7.Controls.Add(this.gbValueSound);
			this.tabPage7.Controls.Add(this.groupBox16);
			this.tabPage7.Controls.Add(this.groupBox10);
			resources.ApplyResources(this.tabPage7, "tabPage7");
			this.tabPage7.Name = "tabPage7";
			this.tabPage7.UseVisualStyleBackColor = true;
			this.gbAdvansedAudio.Controls.Add(this.nudMISC2_SETTINGS);
			this.gbAdvansedAudio.Controls.Add(this.tbAHSX_SNFI_EX);
			this.gbAdvansedAudio.Controls.Add(this.label369);
			this.gbAdvansedAudio.Controls.Add(this.nudSPK_PARAM2);
			this.gbAdvansedAudio.Controls.Add(this.label393);
			this.gbAdvansedAudio.Controls.Add(this.label394);
			resources.ApplyResources(this.gbAdvansedAudio, "gbAdvansedAudio");
			this.gbAdvansedAudio.Name = "gbAdvansedAudio";
			this.gbAdvansedAudio.TabStop = false;
			this.nudMISC2_SETTINGS.Cursor = global::System.Windows.Forms.Cursors.Default;
			resources.ApplyResources(this.nudMISC2_SETTINGS, "nudMISC2_SETTINGS");
			this.nudMISC2_SETTINGS.Maximum = new decimal(new int[] {
            6,
            0,
            0,
            0});
			this.nudMISC2_SETTINGS.Name = "nudMISC2_SETTINGS";
			this.nudMISC2_SETTINGS.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
			this.nudMISC2_SETTINGS.ValueChanged += new global::System.EventHandler(this.nudMISC2_SETTINGS_ValueChanged);
			resources.ApplyResources(this.tbAHSX_SNFI_EX, "tbAHSX_SNFI_EX");
			this.tbAHSX_SNFI_EX.Name = "tbAHSX_SNFI_EX";
			resources.ApplyResources(this.label369, "label369");
			this.label369.Name = "label369";
			this.nudSPK_PARAM2.Cursor = global::System.Windows.Forms.Cursors.Default;
			resources.ApplyResources(this.nudSPK_PARAM2, "nudSPK_PARAM2");
			this.nudSPK_PARAM2.Maximum = new decimal(new int[] {
            41,
            0,
            0,
            0});
			this.nudSPK_PARAM2.Name = "nudSPK_PARAM2";
			this.nudSPK_PARAM2.Value = new decimal(new int[] {
            25,
            0,
            0,
            0});
			this.nudSPK_PARAM2.ValueChanged += new global::System.EventHandler(this.nudSPK_PARAM2_ValueChanged);
			resources.ApplyResources(this.label393, "label393");
			this.label393.Name = "label393";
			resources.ApplyResources(this.label394, "label394");
			this.label394.Name = "label394";
			this.gbValueSound.Controls.Add(this.nudCMD_SET_SPK);
			this.gbValueSound.Controls.Add(this.nudCMD_SET_MIC);
			this.gbValueSound.Controls.Add(this.label315);
			this.gbValueSound.Controls.Add(this.label330);
			this.gbValueSound.Controls.Add(this.label331);
			this.gbValueSound.Controls.Add(this.label332);
			this.gbValueSound.Controls.Add(this.label333);
			this.gbValueSound.Controls.Add(this.label334);
			this.gbValueSound.Controls.Add(this.label335);
			this.gbValueSound.Controls.Add(this.label336);
			this.gbValueSound.Controls.Add(this.label337);
			this.gbValueSound.Controls.Add(this.label338);
			this.gbValueSound.Controls.Add(this.label339);
			this.gbValueSound.Controls.Add(this.btnReadSound);
			this.gbValueSound.Controls.Add(this.label340);
			this.gbValueSound.Controls.Add(this.label328);
			this.gbValueSound.Controls.Add(this.label329);
			this.gbValueSound.Controls.Add(this.label326);
			this.gbValueSound.Controls.Add(this.label327);
			this.gbValueSound.Controls.Add(this.label324);
			this.gbValueSound.Controls.Add(this.label325);
			this.gbValueSound.Controls.Add(this.label317);
			this.gbValueSound.Controls.Add(this.label323);
			this.gbValueSound.Controls.Add(this.label316);
			this.gbValueSound.Controls.Add(this.label314);
			this.gbValueSound.Controls.Add(this.label313);
			this.gbValueSound.Controls.Add(this.btnSendAmplification);
			this.gbValueSound.Controls.Add(this.label151);
			this.gbValueSound.Controls.Add(this.trbCMD_SET_SPK);
			this.gbValueSound.Controls.Add(this.trbCMD_SET_MIC);
			this.gbValueSound.Controls.Add(this.cbCMD_SET_MIC);
			resources.ApplyResources(this.gbValueSound, "gbValueSound");
			this.gbValueSound.Name = "gbValueSound";
			this.gbValueSound.TabStop = false;
			resources.ApplyResources(this.nudCMD_SET_SPK, "nudCMD_SET_SPK");
			this.nudCMD_SET_SPK.Maximum = new decimal(new int[] {
            63,
            0,
            0,
            0});
			this.nudCMD_SET_SPK.Name = "nudCMD_SET_SPK";
			resources.ApplyResources(this.nudCMD_SET_MIC, "nudCMD_SET_MIC");
			this.nudCMD_SET_MIC.Maximum = new decimal(new int[] {
            63,
            0,
            0,
            0});
			this.nudCMD_SET_MIC.Name = "nudCMD_SET_MIC";
			resources.ApplyResources(this.label315, "label315");
			this.label315.Name = "label315";
			resources.ApplyResources(this.label330, "label330");
			this.label330.Name = "label330";
			resources.ApplyResources(this.label331, "label331");
			this.label331.Name = "label331";
			resources.ApplyResources(this.label332, "label332");
			this.label332.Name = "label332";
			resources.ApplyResources(this.label333, "label333");
			this.label333.Name = "label333";
			resources.ApplyResources(this.label334, "label334");
			this.label334.Name = "label334";
			resources.ApplyResources(this.label335, "label335");
			this.label335.Name = "label335";
			resources.ApplyResources(this.label336, "label336");
			this.label336.Name = "label336";
			resources.ApplyResources(this.label337, "label337");
			this.label337.Name = "label337";
			resources.ApplyResources(this.label338, "label338");
			this.label338.Name = "label338";
			resources.ApplyResources(this.label339, "label339");
			this.label339.Name = "label339";
			resources.ApplyResources(this.btnReadSound, "btnReadSound");
			this.btnReadSound.Name = "btnReadSound";
			this.btnReadSound.UseVisualStyleBackColor = true;
			this.btnReadSound.Click += new global::System.EventHandler(this.button9_Click_1);
			resources.ApplyResources(this.label340, "label340");
			this.label340.Name = "label340";
			resources.ApplyResources(this.label328, "label328");
			this.label328.Name = "label328";
			resources.ApplyResources(this.label329, "label329");
			this.label329.Name = "label329";
			resources.ApplyResources(this.label326, "label326");
			this.label326.Name = "label326";
			resources.ApplyResources(this.label327, "label327");
			this.label327.Name = "label327";
			resources.ApplyResources(this.label324, "label324");
			this.label324.Name = "label324";
			resources.ApplyResources(this.label325, "label325");
			this.label325.Name = "label325";
			resources.ApplyResources(this.label317, "label317");
			this.label317.Name = "label317";
			resources.ApplyResources(this.label323, "label323");
			this.label323.Name = "label323";
			resources.ApplyResources(this.label316, "label316");
			this.label316.Name = "label316";
			resources.ApplyResources(this.label314, "label314");
			this.label314.Name = "label314";
			resources.ApplyResources(this.label313, "label313");
			this.label313.Name = "label313";
			resources.ApplyResources(this.btnSendAmplification, "btnSendAmplification");
			this.btnSendAmplification.Name = "btnSendAmplification";
			this.btnSendAmplification.UseVisualStyleBackColor = true;
			this.btnSendAmplification.Click += new global::System.EventHandler(this.button9_Click);
			resources.ApplyResources(this.label151, "label151");
			this.label151.Name = "label151";
			this.trbCMD_SET_SPK.BackColor = global::System.Drawing.SystemColors.Window;
			resources.ApplyResources(this.trbCMD_SET_SPK, "trbCMD_SET_SPK");
			this.trbCMD_SET_SPK.Name = "trbCMD_SET_SPK";
			this.trbCMD_SET_SPK.Value = 6;
			this.trbCMD_SET_SPK.ValueChanged += new global::System.EventHandler(this.trbCMD_SET_SPK_ValueChanged);
			this.trbCMD_SET_MIC.BackColor = global::System.Drawing.SystemColors.Window;
			resources.ApplyResources(this.trbCMD_SET_MIC, "trbCMD_SET_MIC");
			this.trbCMD_SET_MIC.Name = "trbCMD_SET_MIC";
			this.trbCMD_SET_MIC.Value = 5;
			this.trbCMD_SET_MIC.ValueChanged += new global::System.EventHandler(this.trbCMD_SET_MIC_ValueChanged);
			resources.ApplyResources(this.cbCMD_SET_MIC, "cbCMD_SET_MIC");
			this.cbCMD_SET_MIC.Checked = true;
			this.cbCMD_SET_MIC.CheckState = global::System.Windows.Forms.CheckState.Checked;
			this.cbCMD_SET_MIC.Name = "cbCMD_SET_MIC";
			this.cbCMD_SET_MIC.UseVisualStyleBackColor = true;
			this.groupBox16.Controls.Add(this.cbAuto_Receiving_Call);
			this.groupBox16.Controls.Add(this.cbDecVolumeButtonPin);
			this.groupBox16.Controls.Add(this.cbRoumingSmsEnableFlag);
			this.groupBox16.Controls.Add(this.cbIncVolumeButtonPin);
			this.groupBox16.Controls.Add(this.cbRoumingCallEnableFlag);
			this.groupBox16.Controls.Add(this.cbCallCompletionButtonPin);
			this.groupBox16.Controls.Add(this.cbVoice);
			this.groupBox16.Controls.Add(this.cbOutgoingCallButtonPin);
			this.groupBox16.Controls.Add(this.label127);
			this.groupBox16.Controls.Add(this.label125);
			this.groupBox16.Controls.Add(this.label123);
			this.groupBox16.Controls.Add(this.label69);
			resources.ApplyResources(this.groupBox16, "groupBox16");
			this.groupBox16.Name = "groupBox16";
			this.groupBox16.TabStop = false;
			resources.ApplyResources(this.cbAuto_Receiving_Call, "cbAuto_Receiving_Call");
			this.cbAuto_Receiving_Call.Name = "cbAuto_Receiving_Call";
			this.cbAuto_Receiving_Call.UseVisualStyleBackColor = true;
			this.cbDecVolumeButtonPin.FormattingEnabled = true;
			this.cbDecVolumeButtonPin.Items.AddRange(new object[] {
            resources.GetString("cbDecVolumeButtonPin.Items"),
            resources.GetString("cbDecVolumeButtonPin.Items1"),
            resources.GetString("cbDecVolumeButtonPin.Items2"),
            resources.GetString("cbDecVolumeButtonPin.Items3"),
            resources.GetString("cbDecVolumeButtonPin.Items4"),
            resources.GetString("cbDecVolumeButtonPin.Items5"),
            resources.GetString("cbDecVolumeButtonPin.Items6"),
            resources.GetString("cbDecVolumeButtonPin.Items7"),
            resources.GetString("cbDecVolumeButtonPin.Items8")});
			resources.ApplyResources(this.cbDecVolumeButtonPin, "cbDecVolumeButtonPin");
			this.cbDecVolumeButtonPin.Name = "cbDecVolumeButtonPin";
			resources.ApplyResources(this.cbRoumingSmsEnableFlag, "cbRoumingSmsEnableFlag");
			this.cbRoumingSmsEnableFlag.Name = "cbRoumingSmsEnableFlag";
			this.cbRoumingSmsEnableFlag.UseVisualStyleBackColor = true;
			this.cbIncVolumeButtonPin.FormattingEnabled = true;
			this.cbIncVolumeButtonPin.Items.AddRange(new object[] {
            resources.GetString("cbIncVolumeButtonPin.Items"),
            resources.GetString("cbIncVolumeButtonPin.Items1"),
            resources.GetString("cbIncVolumeButtonPin.Items2"),
            resources.GetString("cbIncVolumeButtonPin.Items3"),
            resources.GetString("cbIncVolumeButtonPin.Items4"),
            resources.GetString("cbIncVolumeButtonPin.Items5"),
            resources.GetString("cbIncVolumeButtonPin.Items6"),
            resources.GetString("cbIncVolumeButtonPin.Items7"),
            resources.GetString("cbIncVolumeButtonPin.Items8")});
			resources.ApplyResources(this.cbIncVolumeButtonPin, "cbIncVolumeButtonPin");
			this.cbIncVolumeButtonPin.Name = "cbIncVolumeButtonPin";
			resources.ApplyResources(this.cbRoumingCallEnableFlag, "cbRoumingCallEnableFlag");
			this.cbRoumingCallEnableFlag.Name = "cbRoumingCallEnableFlag";
			this.cbRoumingCallEnableFlag.UseVisualStyleBackColor = true;
			this.cbCallCompletionButtonPin.FormattingEnabled = true;
			this.cbCallCompletionButtonPin.Items.AddRange(new object[] {
            resources.GetString("cbCallCompletionButtonPin.Items"),
            resources.GetString("cbCallCompletionButtonPin.Items1"),
            resources.GetString("cbCallCompletionButtonPin.Items2"),
            resources.GetString("cbCallCompletionButtonPin.Items3"),
            resources.GetString("cbCallCompletionButtonPin.Items4"),
            resources.GetString("cbCallCompletionButtonPin.Items5"),
            resources.GetString("cbCallCompletionButtonPin.Items6"),
            resources.GetString("cbCallCompletionButtonPin.Items7"),
            resources.GetString("cbCallCompletionButtonPin.Items8")});
			resources.ApplyResources(this.cbCallCompletionButtonPin, "cbCallCompletionButtonPin");
			this.cbCallCompletionButtonPin.Name = "cbCallCompletionButtonPin";
			resources.ApplyResources(this.cbVoice, "cbVoice");
			this.cbVoice.Name = "cbVoice";
			this.cbVoice.UseVisualStyleBackColor = true;
			this.cbVoice.CheckedChanged += new global::System.EventHandler(this.cbVoice_CheckedChanged);
			this.cbOutgoingCallButtonPin.FormattingEnabled = true;
			this.cbOutgoingCallButtonPin.Items.AddRange(new object[] {
            resources.GetString("cbOutgoingCallButtonPin.Items"),
            resources.GetString("cbOutgoingCallButtonPin.Items1"),
            resources.GetString("cbOutgoingCallButtonPin.Items2"),
            resources.GetString("cbOutgoingCallButtonPin.Items3"),
            resources.GetString("cbOutgoingCallButtonPin.Items4"),
            resources.GetString("cbOutgoingCallButtonPin.Items5"),
            resources.GetString("cbOutgoingCallButtonPin.Items6"),
            resources.GetString("cbOutgoingCallButtonPin.Items7"),
            resources.GetString("cbOutgoingCallButtonPin.Items8")});
			resources.ApplyResources(this.cbOutgoingCallButtonPin, "cbOutgoingCallButtonPin");
			this.cbOutgoingCallButtonPin.Name = "cbOutgoingCallButtonPin";
			resources.ApplyResources(this.label127, "label127");
			this.label127.Name = "label127";
			resources.ApplyResources(this.label125, "label125");
			this.label125.Name = "label125";
			resources.ApplyResources(this.label123, "label123");
			this.label123.Name = "label123";
			resources.ApplyResources(this.label69, "label69");
			this.label69.Name = "label69";
			this.groupBox10.Controls.Add(this.tbPhone5);
			this.groupBox10.Controls.Add(this.label45);
			this.groupBox10.Controls.Add(this.tbPhone4);
			this.groupBox10.Controls.Add(this.label44);
			this.groupBox10.Controls.Add(this.tbPhone3);
			this.groupBox10.Controls.Add(this.label43);
			this.groupBox10.Controls.Add(this.tbPhone2);
			this.groupBox10.Controls.Add(this.label42);
			this.groupBox10.Controls.Add(this.tbPhone1);
			this.groupBox10.Controls.Add(this.label41);
			resources.ApplyResources(this.groupBox10, "groupBox10");
			this.groupBox10.Name = "groupBox10";
			this.groupBox10.TabStop = false;
			resources.ApplyResources(this.tbPhone5, "tbPhone5");
			this.tbPhone5.Name = "tbPhone5";
			this.tbPhone5.TextChanged += new global::System.EventHandler(this.tbPhone5_TextChanged);
			this.tbPhone5.Enter += new global::System.EventHandler(this.tbPhone5_Enter);
			this.tbPhone5.Leave += new global::System.EventHandler(this.tbPhone5_Leave);
			resources.ApplyResources(this.label45, "label45");
			this.label45.Name = "label45";
			resources.ApplyResources(this.tbPhone4, "tbPhone4");
			this.tbPhone4.Name = "tbPhone4";
			this.tbPhone4.TextChanged += new global::System.EventHandler(this.tbPhone4_TextChanged);
			this.tbPhone4.Enter += new global::System.EventHandler(this.tbPhone4_Enter);
			this.tbPhone4.Leave += new global::System.EventHandler(this.tbPhone4_Leave);
			resources.ApplyResources(this.label44, "label44");
			this.label44.Name = "label44";
			resources.ApplyResources(this.tbPhone3, "tbPhone3");
			this.tbPhone3.Name = "tbPhone3";
			this.tbPhone3.TextChanged += new global::System.EventHandler(this.tbPhone3_TextChanged);
			this.tbPhone3.Enter += new global::System.EventHandler(this.tbPhone3_Enter);
			this.tbPhone3.Leave += new global::System.EventHandler(this.tbPhone3_Leave);
			resources.ApplyResources(this.label43, "label43");
			this.label43.Name = "label43";
			resources.ApplyResources(this.tbPhone2, "tbPhone2");
			this.tbPhone2.Name = "tbPhone2";
			this.tbPhone2.TextChanged += new global::System.EventHandler(this.tbPhone2_TextChanged);
			this.tbPhone2.Enter += new global::System.EventHandler(this.tbPhone2_Enter);
			this.tbPhone2.Leave += new global::System.EventHandler(this.tbPhone2_Leave);
			resources.ApplyResources(this.label42, "label42");
			this.label42.Name = "label42";
			resources.ApplyResources(this.tbPhone1, "tbPhone1");
			this.tbPhone1.Name = "tbPhone1";
			this.tbPhone1.TextChanged += new global::System.EventHandler(this.tbPhone1_TextChanged);
			this.tbPhone1.Enter += new global::System.EventHandler(this.tbPhone1_Enter);
			this.tbPhone1.Leave += new global::System.EventHandler(this.tbPhone1_Leave);
			resources.ApplyResources(this.label41, "label41");
			this.label41.Name = "label41";
			this.tabPage15.Controls.Add(this.groupBox33);
			resources.ApplyResources(this.tabPage15, "tabPage15");
			this.tabPage15.Name = "tabPage15";
			this.tabPage15.UseVisualStyleBackColor = true;
			this.groupBox33.Controls.Add(this.groupBox47);
			this.groupBox33.Controls.Add(this.groupBox35);
			this.groupBox33.Controls.Add(this.groupBox34);
			resources.ApplyResources(this.groupBox33, "groupBox33");
			this.groupBox33.Name = "groupBox33";
			this.groupBox33.TabStop = false;
			this.groupBox47.Controls.Add(this.nudMoveThresholdTime);
			this.groupBox47.Controls.Add(this.label169);
			this.groupBox47.Controls.Add(this.label170);
			this.groupBox47.Controls.Add(this.nudMoveThresholdZ);
			this.groupBox47.Controls.Add(this.label171);
			this.groupBox47.Controls.Add(this.label172);
			this.groupBox47.Controls.Add(this.nudMoveThresholdY);
			this.groupBox47.Controls.Add(this.label173);
			this.groupBox47.Controls.Add(this.label174);
			this.groupBox47.Controls.Add(this.nudMoveThresholdX);
			this.groupBox47.Controls.Add(this.label175);
			this.groupBox47.Controls.Add(this.label176);
			resources.ApplyResources(this.groupBox47, "groupBox47");
			this.groupBox47.Name = "groupBox47";
			this.groupBox47.TabStop = false;
			resources.ApplyResources(this.nudMoveThresholdTime, "nudMoveThresholdTime");
			this.nudMoveThresholdTime.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
			this.nudMoveThresholdTime.Name = "nudMoveThresholdTime";
			this.nudMoveThresholdTime.Value = new decimal(new int[] {
            65535,
            0,
            0,
            0});
			resources.ApplyResources(this.label169, "label169");
			this.label169.ForeColor = global::System.Drawing.SystemColors.ButtonShadow;
			this.label169.Name = "label169";
			resources.ApplyResources(this.label170, "label170");
			this.label170.Name = "label170";
			this.nudMoveThresholdZ.DecimalPlaces = 1;
			this.nudMoveThresholdZ.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			resources.ApplyResources(this.nudMoveThresholdZ, "nudMoveThresholdZ");
			this.nudMoveThresholdZ.Maximum = new decimal(new int[] {
            235,
            0,
            0,
            0});
			this.nudMoveThresholdZ.Name = "nudMoveThresholdZ";
			this.nudMoveThresholdZ.Value = new decimal(new int[] {
            235,
            0,
            0,
            0});
			resources.ApplyResources(this.label171, "label171");
			this.label171.ForeColor = global::System.Drawing.SystemColors.ButtonShadow;
			this.label171.Name = "label171";
			resources.ApplyResources(this.label172, "label172");
			this.label172.Name = "label172";
			this.nudMoveThresholdY.DecimalPlaces = 1;
			this.nudMoveThresholdY.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			resources.ApplyResources(this.nudMoveThresholdY, "nudMoveThresholdY");
			this.nudMoveThresholdY.Maximum = new decimal(new int[] {
            235,
            0,
            0,
            0});
			this.nudMoveThresholdY.Name = "nudMoveThresholdY";
			this.nudMoveThresholdY.Value = new decimal(new int[] {
            235,
            0,
            0,
            0});
			resources.ApplyResources(this.label173, "label173");
			this.label173.ForeColor = global::System.Drawing.SystemColors.ButtonShadow;
			this.label173.Name = "label173";
			resources.ApplyResources(this.label174, "label174");
			this.label174.Name = "label174";
			this.nudMoveThresholdX.DecimalPlaces = 1;
			this.nudMoveThresholdX.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			resources.ApplyResources(this.nudMoveThresholdX, "nudMoveThresholdX");
			this.nudMoveThresholdX.Maximum = new decimal(new int[] {
            235,
            0,
            0,
            0});
			this.nudMoveThresholdX.Name = "nudMoveThresholdX";
			this.nudMoveThresholdX.Value = new decimal(new int[] {
            235,
            0,
            0,
            0});
			resources.ApplyResources(this.label175, "label175");
			this.label175.ForeColor = global::System.Drawing.SystemColors.ButtonShadow;
			this.label175.Name = "label175";
			resources.ApplyResources(this.label176, "label176");
			this.label176.Name = "label176";
			this.groupBox35.Controls.Add(this.groupBox62);
			this.groupBox35.Controls.Add(this.groupBox61);
			this.groupBox35.Controls.Add(this.groupBox60);
			resources.ApplyResources(this.groupBox35, "groupBox35");
			this.groupBox35.Name = "groupBox35";
			this.groupBox35.TabStop = false;
			this.groupBox62.Controls.Add(this.label196);
			this.groupBox62.Controls.Add(this.label100);
			this.groupBox62.Controls.Add(this.label105);
			this.groupBox62.Controls.Add(this.nudHuntingOffTime);
			resources.ApplyResources(this.groupBox62, "groupBox62");
			this.groupBox62.Name = "groupBox62";
			this.groupBox62.TabStop = false;
			resources.ApplyResources(this.label196, "label196");
			this.label196.Name = "label196";
			resources.ApplyResources(this.label100, "label100");
			this.label100.Name = "label100";
			resources.ApplyResources(this.label105, "label105");
			this.label105.ForeColor = global::System.Drawing.SystemColors.ButtonShadow;
			this.label105.Name = "label105";
			resources.ApplyResources(this.nudHuntingOffTime, "nudHuntingOffTime");
			this.nudHuntingOffTime.Maximum = new decimal(new int[] {
            4320,
            0,
            0,
            0});
			this.nudHuntingOffTime.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.nudHuntingOffTime.Name = "nudHuntingOffTime";
			this.nudHuntingOffTime.Value = new decimal(new int[] {
            720,
            0,
            0,
            0});
			this.groupBox61.Controls.Add(this.label195);
			this.groupBox61.Controls.Add(this.label98);
			this.groupBox61.Controls.Add(this.label104);
			this.groupBox61.Controls.Add(this.nudHuntingSmsSendPeriod);
			resources.ApplyResources(this.groupBox61, "groupBox61");
			this.groupBox61.Name = "groupBox61";
			this.groupBox61.TabStop = false;
			resources.ApplyResources(this.label195, "label195");
			this.label195.Name = "label195";
			resources.ApplyResources(this.label98, "label98");
			this.label98.Name = "label98";
			resources.ApplyResources(this.label104, "label104");
			this.label104.ForeColor = global::System.Drawing.SystemColors.ButtonShadow;
			this.label104.Name = "label104";
			resources.ApplyResources(this.nudHuntingSmsSendPeriod, "nudHuntingSmsSendPeriod");
			this.nudHuntingSmsSendPeriod.Maximum = new decimal(new int[] {
            3600,
            0,
            0,
            0});
			this.nudHuntingSmsSendPeriod.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.nudHuntingSmsSendPeriod.Name = "nudHuntingSmsSendPeriod";
			this.nudHuntingSmsSendPeriod.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
			this.groupBox60.Controls.Add(this.label194);
			this.groupBox60.Controls.Add(this.label99);
			this.groupBox60.Controls.Add(this.label97);
			this.groupBox60.Controls.Add(this.nudHuntingGprsSendPeriod);
			resources.ApplyResources(this.groupBox60, "groupBox60");
			this.groupBox60.Name = "groupBox60";
			this.groupBox60.TabStop = false;
			resources.ApplyResources(this.label194, "label194");
			this.label194.Name = "label194";
			resources.ApplyResources(this.label99, "label99");
			this.label99.Name = "label99";
			resources.ApplyResources(this.label97, "label97");
			this.label97.ForeColor = global::System.Drawing.SystemColors.ButtonShadow;
			this.label97.Name = "label97";
			resources.ApplyResources(this.nudHuntingGprsSendPeriod, "nudHuntingGprsSendPeriod");
			this.nudHuntingGprsSendPeriod.Maximum = new decimal(new int[] {
            3600,
            0,
            0,
            0});
			this.nudHuntingGprsSendPeriod.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.nudHuntingGprsSendPeriod.Name = "nudHuntingGprsSendPeriod";
			this.nudHuntingGprsSendPeriod.Value = new decimal(new int[] {
            600,
            0,
            0,
            0});
			this.groupBox34.Controls.Add(this.label103);
			this.groupBox34.Controls.Add(this.label96);
			this.groupBox34.Controls.Add(this.nudAlarmSystemPin);
			this.groupBox34.Controls.Add(this.label102);
			this.groupBox34.Controls.Add(this.nudAlarmButtonPin);
			this.groupBox34.Controls.Add(this.label95);
			resources.ApplyResources(this.groupBox34, "groupBox34");
			this.groupBox34.Name = "groupBox34";
			this.groupBox34.TabStop = false;
			resources.ApplyResources(this.label103, "label103");
			this.label103.ForeColor = global::System.Drawing.SystemColors.ButtonShadow;
			this.label103.Name = "label103";
			resources.ApplyResources(this.label96, "label96");
			this.label96.ForeColor = global::System.Drawing.SystemColors.ButtonShadow;
			this.label96.Name = "label96";
			resources.ApplyResources(this.nudAlarmSystemPin, "nudAlarmSystemPin");
			this.nudAlarmSystemPin.Name = "nudAlarmSystemPin";
			resources.ApplyResources(this.label102, "label102");
			this.label102.Name = "label102";
			resources.ApplyResources(this.nudAlarmButtonPin, "nudAlarmButtonPin");
			this.nudAlarmButtonPin.Name = "nudAlarmButtonPin";
			resources.ApplyResources(this.label95, "label95");
			this.label95.Name = "label95";
			this.tabPage29.Controls.Add(this.groupBox66);
			this.tabPage29.Controls.Add(this.groupBox56);
			resources.ApplyResources(this.tabPage29, "tabPage29");
			this.tabPage29.Name = "tabPage29";
			this.tabPage29.UseVisualStyleBackColor = true;
			this.groupBox66.Controls.Add(this.label378);
			this.groupBox66.Controls.Add(this.label371);
			this.groupBox66.Controls.Add(this.label370);
			resources.ApplyResources(this.groupBox66, "groupBox66");
			this.groupBox66.Name = "groupBox66";
			this.groupBox66.TabStop = false;
			resources.ApplyResources(this.label378, "label378");
			this.label378.Name = "label378";
			resources.ApplyResources(this.label371, "label371");
			this.label371.Name = "label371";
			resources.ApplyResources(this.label370, "label370");
			this.label370.Name = "label370";
			this.groupBox56.Controls.Add(this.groupBox55);
			this.groupBox56.Controls.Add(this.button11);
			this.groupBox56.Controls.Add(this.button10);
			resources.ApplyResources(this.groupBox56, "groupBox56");
			this.groupBox56.Name = "groupBox56";
			this.groupBox56.TabStop = false;
			this.groupBox55.Controls.Add(this.lOrient);
			this.groupBox55.Controls.Add(this.pbOrientation);
			resources.ApplyResources(this.groupBox55, "groupBox55");
			this.groupBox55.Name = "groupBox55";
			this.groupBox55.TabStop = false;
			resources.ApplyResources(this.lOrient, "lOrient");
			this.lOrient.BackColor = global::System.Drawing.Color.Gainsboro;
			this.lOrient.Name = "lOrient";
			this.pbOrientation.Image = global::RalvaVik.Properties.Resources._0;
			resources.ApplyResources(this.pbOrientation, "pbOrientation");
			this.pbOrientation.Name = "pbOrientation";
			this.pbOrientation.TabStop = false;
			this.button11.Image = global::RalvaVik.Properties.Resources.forward_1994;
			resources.ApplyResources(this.button11, "button11");
			this.button11.Name = "button11";
			this.button11.UseVisualStyleBackColor = true;
			this.button11.Click += new global::System.EventHandler(this.button11_Click);
			this.button10.Image = global::RalvaVik.Properties.Resources.back_5118;
			resources.ApplyResources(this.button10, "button10");
			this.button10.Name = "button10";
			this.button10.UseVisualStyleBackColor = true;
			this.button10.Click += new global::System.EventHandler(this.button10_Click_1);
			this.tabPage16.Controls.Add(this.cbPowerMode);
			this.tabPage16.Controls.Add(this.label267);
			this.tabPage16.Controls.Add(this.groupBox36);
			resources.ApplyResources(this.tabPage16, "tabPage16");
			this.tabPage16.Name = "tabPage16";
			this.tabPage16.UseVisualStyleBackColor = true;
			this.cbPowerMode.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbPowerMode.FormattingEnabled = true;
			this.cbPowerMode.Items.AddRange(new object[] {
            resources.GetString("cbPowerMode.Items"),
            resources.GetString("cbPowerMode.Items1")});
			resources.ApplyResources(this.cbPowerMode, "cbPowerMode");
			this.cbPowerMode.Name = "cbPowerMode";
			resources.ApplyResources(this.label267, "label267");
			this.label267.Name = "label267";
			this.groupBox36.Controls.Add(this.groupBox40);
			this.groupBox36.Controls.Add(this.groupBox39);
			resources.ApplyResources(this.groupBox36, "groupBox36");
			this.groupBox36.Name = "groupBox36";
			this.groupBox36.TabStop = false;
			this.groupBox36.Enter += new global::System.EventHandler(this.groupBox36_Enter);
			this.groupBox40.Controls.Add(this.label55);
			this.groupBox40.Controls.Add(this.label110);
			this.groupBox40.Controls.Add(this.nudPowerNormal);
			this.groupBox40.Controls.Add(this.groupBox37);
			this.groupBox40.Controls.Add(this.label109);
			this.groupBox40.Controls.Add(this.label108);
			this.groupBox40.Controls.Add(this.nudPowerCritical);
			resources.ApplyResources(this.groupBox40, "groupBox40");
			this.groupBox40.Name = "groupBox40";
			this.groupBox40.TabStop = false;
			resources.ApplyResources(this.label55, "label55");
			this.label55.ForeColor = global::System.Drawing.SystemColors.ButtonShadow;
			this.label55.Name = "label55";
			resources.ApplyResources(this.label110, "label110");
			this.label110.Name = "label110";
			this.nudPowerNormal.DecimalPlaces = 1;
			this.nudPowerNormal.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			resources.ApplyResources(this.nudPowerNormal, "nudPowerNormal");
			this.nudPowerNormal.Maximum = new decimal(new int[] {
            25,
            0,
            0,
            0});
			this.nudPowerNormal.Minimum = new decimal(new int[] {
            8,
            0,
            0,
            0});
			this.nudPowerNormal.Name = "nudPowerNormal";
			this.nudPowerNormal.Value = new decimal(new int[] {
            11,
            0,
            0,
            0});
			this.groupBox37.Controls.Add(this.groupBox38);
			this.groupBox37.Controls.Add(this.cbPowerSendMsg);
			resources.ApplyResources(this.groupBox37, "groupBox37");
			this.groupBox37.Name = "groupBox37";
			this.groupBox37.TabStop = false;
			this.groupBox38.Controls.Add(this.cbPowerPhone1);
			this.groupBox38.Controls.Add(this.cbPowerPhone5);
			this.groupBox38.Controls.Add(this.cbPowerPhone2);
			this.groupBox38.Controls.Add(this.cbPowerPhone4);
			this.groupBox38.Controls.Add(this.cbPowerPhone3);
			resources.ApplyResources(this.groupBox38, "groupBox38");
			this.groupBox38.Name = "groupBox38";
			this.groupBox38.TabStop = false;
			resources.ApplyResources(this.cbPowerPhone1, "cbPowerPhone1");
			this.cbPowerPhone1.Name = "cbPowerPhone1";
			this.cbPowerPhone1.UseVisualStyleBackColor = true;
			resources.ApplyResources(this.cbPowerPhone5, "cbPowerPhone5");
			this.cbPowerPhone5.Name = "cbPowerPhone5";
			this.cbPowerPhone5.UseVisualStyleBackColor = true;
			resources.ApplyResources(this.cbPowerPhone2, "cbPowerPhone2");
			this.cbPowerPhone2.Name = "cbPowerPhone2";
			this.cbPowerPhone2.UseVisualStyleBackColor = true;
			resources.ApplyResources(this.cbPowerPhone4, "cbPowerPhone4");
			this.cbPowerPhone4.Name = "cbPowerPhone4";
			this.cbPowerPhone4.UseVisualStyleBackColor = true;
			resources.ApplyResources(this.cbPowerPhone3, "cbPowerPhone3");
			this.cbPowerPhone3.Name = "cbPowerPhone3";
			this.cbPowerPhone3.UseVisualStyleBackColor = true;
			resources.ApplyResources(this.cbPowerSendMsg, "cbPowerSendMsg");
			this.cbPowerSendMsg.Name = "cbPowerSendMsg";
			this.cbPowerSendMsg.UseVisualStyleBackColor = true;
			resources.ApplyResources(this.label109, "label109");
			this.label109.Name = "label109";
			resources.ApplyResources(this.label108, "label108");
			this.label108.ForeColor = global::System.Drawing.SystemColors.ButtonShadow;
			this.label108.Name = "label108";
			this.nudPowerCritical.DecimalPlaces = 1;
			this.nudPowerCritical.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			resources.ApplyResources(this.nudPowerCritical, "nudPowerCritical");
			this.nudPowerCritical.Maximum = new decimal(new int[] {
            25,
            0,
            0,
            0});
			this.nudPowerCritical.Minimum = new decimal(new int[] {
            8,
            0,
            0,
            0});
			this.nudPowerCritical.Name = "nudPowerCritical";
			this.nudPowerCritical.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
			this.groupBox39.Controls.Add(this.cbCharge);
			this.groupBox39.Controls.Add(this.cbHeating);
			this.groupBox39.Controls.Add(this.groupBox41);
			this.groupBox39.Controls.Add(this.label113);
			this.groupBox39.Controls.Add(this.label114);
			this.groupBox39.Controls.Add(this.nudBatCritical);
			this.groupBox39.Controls.Add(this.label107);
			this.groupBox39.Controls.Add(this.label112);
			this.groupBox39.Controls.Add(this.nudBatNormal);
			resources.ApplyResources(this.groupBox39, "groupBox39");
			this.groupBox39.Name = "groupBox39";
			this.groupBox39.TabStop = false;
			resources.ApplyResources(this.cbCharge, "cbCharge");
			this.cbCharge.Checked = true;
			this.cbCharge.CheckState = global::System.Windows.Forms.CheckState.Checked;
			this.cbCharge.Name = "cbCharge";
			this.cbCharge.UseVisualStyleBackColor = true;
			resources.ApplyResources(this.cbHeating, "cbHeating");
			this.cbHeating.Checked = true;
			this.cbHeating.CheckState = global::System.Windows.Forms.CheckState.Checked;
			this.cbHeating.Name = "cbHeating";
			this.cbHeating.UseVisualStyleBackColor = true;
			this.groupBox41.Controls.Add(this.groupBox42);
			this.groupBox41.Controls.Add(this.cbBatSendMsg);
			resources.ApplyResources(this.groupBox41, "groupBox41");
			this.groupBox41.Name = "groupBox41";
			this.groupBox41.TabStop = false;
			this.groupBox42.Controls.Add(this.cbBatPhone1);
			this.groupBox42.Controls.Add(this.cbBatPhone5);
			this.groupBox42.Controls.Add(this.cbBatPhone2);
			this.groupBox42.Controls.Add(this.cbBatPhone4);
			this.groupBox42.Controls.Add(this.cbBatPhone3);
			resources.ApplyResources(this.groupBox42, "groupBox42");
			this.groupBox42.Name = "groupBox42";
			this.groupBox42.TabStop = false;
			resources.ApplyResources(this.cbBatPhone1, "cbBatPhone1");
			this.cbBatPhone1.Name = "cbBatPhone1";
			this.cbBatPhone1.UseVisualStyleBackColor = true;
			resources.ApplyResources(this.cbBatPhone5, "cbBatPhone5");
			this.cbBatPhone5.Name = "cbBatPhone5";
			this.cbBatPhone5.UseVisualStyleBackColor = true;
			resources.ApplyResources(this.cbBatPhone2, "cbBatPhone2");
			this.cbBatPhone2.Name = "cbBatPhone2";
			this.cbBatPhone2.UseVisualStyleBackColor = true;
			resources.ApplyResources(this.cbBatPhone4, "cbBatPhone4");
			this.cbBatPhone4.Name = "cbBatPhone4";
			this.cbBatPhone4.UseVisualStyleBackColor = true;
			resources.ApplyResources(this.cbBatPhone3, "cbBatPhone3");
			this.cbBatPhone3.Name = "cbBatPhone3";
			this.cbBatPhone3.UseVisualStyleBackColor = true;
			resources.ApplyResources(this.cbBatSendMsg, "cbBatSendMsg");
			this.cbBatSendMsg.Name = "cbBatSendMsg";
			this.cbBatSendMsg.UseVisualStyleBackColor = true;
			resources.ApplyResources(this.label113, "label113");
			this.label113.Name = "label113";
			resources.ApplyResources(this.label114, "label114");
			this.label114.ForeColor = global::System.Drawing.SystemColors.ButtonShadow;
			this.label114.Name = "label114";
			this.nudBatCritical.DecimalPlaces = 1;
			this.nudBatCritical.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			resources.ApplyResources(this.nudBatCritical, "nudBatCritical");
			this.nudBatCritical.Maximum = new decimal(new int[] {
            42,
            0,
            0,
            65536});
			this.nudBatCritical.Minimum = new decimal(new int[] {
            3,
            0,
            0,
            0});
			this.nudBatCritical.Name = "nudBatCritical";
			this.nudBatCritical.Value = new decimal(new int[] {
            33,
            0,
            0,
            65536});
			resources.ApplyResources(this.label107, "label107");
			this.label107.Name = "label107";
			resources.ApplyResources(this.label112, "label112");
			this.label112.ForeColor = global::System.Drawing.SystemColors.ButtonShadow;
			this.label112.Name = "label112";
			this.nudBatNormal.DecimalPlaces = 1;
			this.nudBatNormal.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			resources.ApplyResources(this.nudBatNormal, "nudBatNormal");
			this.nudBatNormal.Maximum = new decimal(new int[] {
            42,
            0,
            0,
            65536});
			this.nudBatNormal.Minimum = new decimal(new int[] {
            3,
            0,
            0,
            0});
			this.nudBatNormal.Name = "nudBatNormal";
			this.nudBatNormal.Value = new decimal(new int[] {
            37,
            0,
            0,
            65536});
			this.tabPage3.Controls.Add(this.panel10);
			resources.ApplyResources(this.tabPage3, "tabPage3");
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.UseVisualStyleBackColor = true;
			this.panel10.Controls.Add(this.panel13);
			this.panel10.Controls.Add(this.panel12);
			this.panel10.Controls.Add(this.panel11);
			resources.ApplyResources(this.panel10, "panel10");
			this.panel10.Name = "panel10";
			this.panel13.Controls.Add(this.tParamGrid);
			resources.ApplyResources(this.panel13, "panel13");
			this.panel13.Name = "panel13";
			this.tParamGrid.ColumnModel = this.cmParam;
			resources.ApplyResources(this.tParamGrid, "tParamGrid");
			this.tParamGrid.HeaderFont = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.tParamGrid.Name = "tParamGrid";
			this.tParamGrid.TableModel = this.tmParam;
			this.tParamGrid.CellPropertyChanged += new global::XPTable.Events.CellEventHandler(this.tParamGrid_CellPropertyChanged);
			this.cmParam.Columns.AddRange(new global::XPTable.Models.Column[] {
            this.textColumn4,
            this.textColumn2,
            this.textColumn3,
            this.textColumn1,
            this.textColumnId});
			this.textColumn4.Sortable = false;
			this.textColumn4.Text = "Index";
			this.textColumn4.Visible = false;
			this.textColumn2.Sortable = false;
			this.textColumn2.Text = "Название";
			this.textColumn2.Width = 250;
			this.textColumn3.Sortable = false;
			this.textColumn3.Text = "Значение";
			this.textColumn3.Width = 150;
			this.textColumn1.Sortable = false;
			this.textColumn1.Text = "Описание";
			this.textColumn1.Width = 300;
			this.textColumnId.Sortable = false;
			this.textColumnId.Text = "ID";
			this.textColumnId.Visible = false;
			resources.ApplyResources(this.panel12, "panel12");
			this.panel12.Name = "panel12";
			this.panel11.Controls.Add(this.btSaveParam);
			this.panel11.Controls.Add(this.btStop);
			this.panel11.Controls.Add(this.button6);
			this.panel11.Controls.Add(this.lClassParam);
			this.panel11.Controls.Add(this.comboBox1);
			resources.ApplyResources(this.panel11, "panel11");
			this.panel11.Name = "panel11";
			resources.ApplyResources(this.btSaveParam, "btSaveParam");
			this.btSaveParam.Name = "btSaveParam";
			this.btSaveParam.UseVisualStyleBackColor = true;
			this.btSaveParam.Click += new global::System.EventHandler(this.btSaveParam_Click);
			resources.ApplyResources(this.btStop, "btStop");
			this.btStop.Name = "btStop";
			this.btStop.UseVisualStyleBackColor = true;
			this.btStop.Click += new global::System.EventHandler(this.btStop_Click);
			resources.ApplyResources(this.button6, "button6");
			this.button6.Name = "button6";
			this.button6.UseVisualStyleBackColor = true;
			this.button6.Click += new global::System.EventHandler(this.button6_Click);
			resources.ApplyResources(this.lClassParam, "lClassParam");
			this.lClassParam.Name = "lClassParam";
			this.comboBox1.FormattingEnabled = true;
			this.comboBox1.Items.AddRange(new object[] {
            resources.GetString("comboBox1.Items"),
            resources.GetString("comboBox1.Items1"),
            resources.GetString("comboBox1.Items2"),
            resources.GetString("comboBox1.Items3"),
            resources.GetString("comboBox1.Items4"),
            resources.GetString("comboBox1.Items5")});
			resources.ApplyResources(this.comboBox1, "comboBox1");
			this.comboBox1.Name = "comboBox1";
			this.comboBox1.SelectedIndexChanged += new global::System.EventHandler(this.comboBox1_SelectedIndexChanged);
			this.tabPage4.Controls.Add(this.panel1);
			resources.ApplyResources(this.tabPage4, "tabPage4");
			this.tabPage4.Name = "tabPage4";
			this.tabPage4.UseVisualStyleBackColor = true;
			this.panel1.Controls.Add(this.DbgStateRefreshButton);
			this.panel1.Controls.Add(this.panel3);
			this.panel1.Controls.Add(this.ComPortSelector);
			this.panel1.Controls.Add(this.TaskList);
			this.panel1.Controls.Add(this.DebugLevelList);
			this.panel1.Controls.Add(this.DebugVerLabel);
			this.panel1.Controls.Add(this.SendCANButton);
			this.panel1.Controls.Add(this.SendLLSButton);
			this.panel1.Controls.Add(this.label7);
			this.panel1.Controls.Add(this.UDPPort);
			this.panel1.Controls.Add(this.ConfigButton);
			this.panel1.Controls.Add(this.label6);
			this.panel1.Controls.Add(this.button1);
			this.panel1.Controls.Add(this.label5);
			this.panel1.Controls.Add(this.SaveToHistoryEnabled);
			this.panel1.Controls.Add(this.label3);
			this.panel1.Controls.Add(this.DebugIfBox);
			this.panel1.Controls.Add(this.BadLengthErrLabel);
			this.panel1.Controls.Add(this.label2);
			this.panel1.Controls.Add(this.AddTaskButton);
			this.panel1.Controls.Add(this.OverflowErrLabel);
			this.panel1.Controls.Add(this.SetDebugIfButton);
			this.panel1.Controls.Add(this.label4);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Controls.Add(this.AllPacketsCountLabel);
			this.panel1.Controls.Add(this.CRCErrCLabel);
			this.panel1.Controls.Add(this.ASCII_Input_Button);
			this.panel1.Controls.Add(this.DebugTaskList);
			this.panel1.Controls.Add(this.TaskFiltr);
			this.panel1.Controls.Add(this.panel2);
			this.panel1.Controls.Add(this.UpdatePortList);
			resources.ApplyResources(this.panel1, "panel1");
			this.panel1.Name = "panel1";
			resources.ApplyResources(this.DbgStateRefreshButton, "DbgStateRefreshButton");
			this.DbgStateRefreshButton.ImageList = this.ImageList;
			this.DbgStateRefreshButton.Name = "DbgStateRefreshButton";
			this.DbgStateRefreshButton.UseVisualStyleBackColor = true;
			this.panel3.Controls.Add(this.nudPeriod);
			this.panel3.Controls.Add(this.label12);
			this.panel3.Controls.Add(this.label11);
			this.panel3.Controls.Add(this.nudIteration);
			this.panel3.Controls.Add(this.btSave);
			this.panel3.Controls.Add(this.BadLabel);
			this.panel3.Controls.Add(this.label10);
			this.panel3.Controls.Add(this.RecWritedLabel);
			this.panel3.Controls.Add(this.RecCount);
			this.panel3.Controls.Add(this.RecSize);
			this.panel3.Controls.Add(this.label8);
			this.panel3.Controls.Add(this.label9);
			this.panel3.Controls.Add(this.bt);
			this.panel3.Controls.Add(this.TERMINAL_NAME);
			this.panel3.Controls.Add(this.textBox1);
			resources.ApplyResources(this.panel3, "panel3");
			this.panel3.Name = "panel3";
			resources.ApplyResources(this.nudPeriod, "nudPeriod");
			this.nudPeriod.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
			this.nudPeriod.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.nudPeriod.Name = "nudPeriod";
			this.nudPeriod.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			resources.ApplyResources(this.label12, "label12");
			this.label12.Name = "label12";
			resources.ApplyResources(this.label11, "label11");
			this.label11.Name = "label11";
			resources.ApplyResources(this.nudIteration, "nudIteration");
			this.nudIteration.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
			this.nudIteration.Name = "nudIteration";
			this.nudIteration.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
			resources.ApplyResources(this.btSave, "btSave");
			this.btSave.Name = "btSave";
			this.btSave.UseVisualStyleBackColor = true;
			this.btSave.Click += new global::System.EventHandler(this.btSave_Click);
			resources.ApplyResources(this.BadLabel, "BadLabel");
			this.BadLabel.Name = "BadLabel";
			resources.ApplyResources(this.label10, "label10");
			this.label10.Name = "label10";
			resources.ApplyResources(this.RecWritedLabel, "RecWritedLabel");
			this.RecWritedLabel.Name = "RecWritedLabel";
			resources.ApplyResources(this.RecCount, "RecCount");
			this.RecCount.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
			this.RecCount.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.RecCount.Name = "RecCount";
			this.RecCount.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			resources.ApplyResources(this.RecSize, "RecSize");
			this.RecSize.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
			this.RecSize.Name = "RecSize";
			this.RecSize.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
			resources.ApplyResources(this.label8, "label8");
			this.label8.Name = "label8";
			resources.ApplyResources(this.label9, "label9");
			this.label9.Name = "label9";
			resources.ApplyResources(this.bt, "bt");
			this.bt.Name = "bt";
			this.bt.UseVisualStyleBackColor = true;
			this.bt.Click += new global::System.EventHandler(this.bt_Click);
			resources.ApplyResources(this.TERMINAL_NAME, "TERMINAL_NAME");
			this.TERMINAL_NAME.Name = "TERMINAL_NAME";
			resources.ApplyResources(this.textBox1, "textBox1");
			this.textBox1.Name = "textBox1";
			this.ComPortSelector.FormattingEnabled = true;
			resources.ApplyResources(this.ComPortSelector, "ComPortSelector");
			this.ComPortSelector.Name = "ComPortSelector";
			this.TaskList.FormattingEnabled = true;
			this.TaskList.Items.AddRange(new object[] {
            resources.GetString("TaskList.Items"),
            resources.GetString("TaskList.Items1"),
            resources.GetString("TaskList.Items2"),
            resources.GetString("TaskList.Items3"),
            resources.GetString("TaskList.Items4"),
            resources.GetString("TaskList.Items5"),
            resources.GetString("TaskList.Items6"),
            resources.GetString("TaskList.Items7"),
            resources.GetString("TaskList.Items8")});
			resources.ApplyResources(this.TaskList, "TaskList");
			this.TaskList.Name = "TaskList";
			this.DebugLevelList.FormattingEnabled = true;
			this.DebugLevelList.Items.AddRange(new object[] {
            resources.GetString("DebugLevelList.Items"),
            resources.GetString("DebugLevelList.Items1"),
            resources.GetString("DebugLevelList.Items2"),
            resources.GetString("DebugLevelList.Items3")});
			resources.ApplyResources(this.DebugLevelList, "DebugLevelList");
			this.DebugLevelList.Name = "DebugLevelList";
			resources.ApplyResources(this.DebugVerLabel, "DebugVerLabel");
			this.DebugVerLabel.Name = "DebugVerLabel";
			resources.ApplyResources(this.SendCANButton, "SendCANButton");
			this.SendCANButton.Name = "SendCANButton";
			this.SendCANButton.UseVisualStyleBackColor = true;
			resources.ApplyResources(this.SendLLSButton, "SendLLSButton");
			this.SendLLSButton.Name = "SendLLSButton";
			this.SendLLSButton.UseVisualStyleBackColor = true;
			resources.ApplyResources(this.label7, "label7");
			this.label7.Name = "label7";
			resources.ApplyResources(this.UDPPort, "UDPPort");
			this.UDPPort.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
			this.UDPPort.Name = "UDPPort";
			resources.ApplyResources(this.ConfigButton, "ConfigButton");
			this.ConfigButton.ImageList = this.ImageList;
			this.ConfigButton.Name = "ConfigButton";
			this.ConfigButton.UseVisualStyleBackColor = true;
			resources.ApplyResources(this.label6, "label6");
			this.label6.Name = "label6";
			resources.ApplyResources(this.button1, "button1");
			this.button1.ImageList = this.ImageList;
			this.button1.Name = "button1";
			this.button1.UseVisualStyleBackColor = true;
			resources.ApplyResources(this.label5, "label5");
			this.label5.Name = "label5";
			resources.ApplyResources(this.SaveToHistoryEnabled, "SaveToHistoryEnabled");
			this.SaveToHistoryEnabled.Name = "SaveToHistoryEnabled";
			this.SaveToHistoryEnabled.UseVisualStyleBackColor = true;
			resources.ApplyResources(this.label3, "label3");
			this.label3.Name = "label3";
			this.DebugIfBox.FormattingEnabled = true;
			this.DebugIfBox.Items.AddRange(new object[] {
            resources.GetString("DebugIfBox.Items"),
            resources.GetString("DebugIfBox.Items1"),
            resources.GetString("DebugIfBox.Items2"),
            resources.GetString("DebugIfBox.Items3"),
            resources.GetString("DebugIfBox.Items4"),
            resources.GetString("DebugIfBox.Items5"),
            resources.GetString("DebugIfBox.Items6")});
			resources.ApplyResources(this.DebugIfBox, "DebugIfBox");
			this.DebugIfBox.Name = "DebugIfBox";
			resources.ApplyResources(this.BadLengthErrLabel, "BadLengthErrLabel");
			this.BadLengthErrLabel.Name = "BadLengthErrLabel";
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			resources.ApplyResources(this.AddTaskButton, "AddTaskButton");
			this.AddTaskButton.ImageList = this.ImageList;
			this.AddTaskButton.Name = "AddTaskButton";
			this.AddTaskButton.UseVisualStyleBackColor = true;
			resources.ApplyResources(this.OverflowErrLabel, "OverflowErrLabel");
			this.OverflowErrLabel.Name = "OverflowErrLabel";
			resources.ApplyResources(this.SetDebugIfButton, "SetDebugIfButton");
			this.SetDebugIfButton.ImageList = this.ImageList;
			this.SetDebugIfButton.Name = "SetDebugIfButton";
			this.SetDebugIfButton.UseVisualStyleBackColor = true;
			resources.ApplyResources(this.label4, "label4");
			this.label4.Name = "label4";
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			resources.ApplyResources(this.AllPacketsCountLabel, "AllPacketsCountLabel");
			this.AllPacketsCountLabel.Name = "AllPacketsCountLabel";
			resources.ApplyResources(this.CRCErrCLabel, "CRCErrCLabel");
			this.CRCErrCLabel.Name = "CRCErrCLabel";
			resources.ApplyResources(this.ASCII_Input_Button, "ASCII_Input_Button");
			this.ASCII_Input_Button.ImageList = this.ImageList;
			this.ASCII_Input_Button.Name = "ASCII_Input_Button";
			this.ASCII_Input_Button.UseVisualStyleBackColor = true;
			this.DebugTaskList.FormattingEnabled = true;
			resources.ApplyResources(this.DebugTaskList, "DebugTaskList");
			this.DebugTaskList.Name = "DebugTaskList";
			this.TaskFiltr.FormattingEnabled = true;
			this.TaskFiltr.Items.AddRange(new object[] {
            resources.GetString("TaskFiltr.Items"),
            resources.GetString("TaskFiltr.Items1"),
            resources.GetString("TaskFiltr.Items2"),
            resources.GetString("TaskFiltr.Items3"),
            resources.GetString("TaskFiltr.Items4"),
            resources.GetString("TaskFiltr.Items5"),
            resources.GetString("TaskFiltr.Items6"),
            resources.GetString("TaskFiltr.Items7"),
            resources.GetString("TaskFiltr.Items8"),
            resources.GetString("TaskFiltr.Items9")});
			resources.ApplyResources(this.TaskFiltr, "TaskFiltr");
			this.TaskFiltr.Name = "TaskFiltr";
			this.panel2.Controls.Add(this.DebugMsgTable);
			resources.ApplyResources(this.panel2, "panel2");
			this.panel2.Name = "panel2";
			this.DebugMsgTable.ColumnModel = this.DebugTableColumnModel;
			resources.ApplyResources(this.DebugMsgTable, "DebugMsgTable");
			this.DebugMsgTable.HeaderFont = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.DebugMsgTable.Name = "DebugMsgTable";
			this.DebugMsgTable.TableModel = this.DebugTableModel;
			resources.ApplyResources(this.UpdatePortList, "UpdatePortList");
			this.UpdatePortList.Name = "UpdatePortList";
			this.UpdatePortList.UseVisualStyleBackColor = true;
			this.tabPage11.Controls.Add(this.groupBox103);
			this.tabPage11.Controls.Add(this.groupBox71);
			this.tabPage11.Controls.Add(this.groupBox73);
			this.tabPage11.Controls.Add(this.groupBox79);
			this.tabPage11.Controls.Add(this.groupBox68);
			this.tabPage11.Controls.Add(this.label266);
			this.tabPage11.Controls.Add(this.StatusPollPeriod);
			this.tabPage11.Controls.Add(this.cbUsePoll);
			this.tabPage11.Controls.Add(this.btnRequestState);
			this.tabPage11.Controls.Add(this.groupBox76);
			this.tabPage11.Controls.Add(this.groupBox74);
			this.tabPage11.Controls.Add(this.groupBox69);
			this.tabPage11.Controls.Add(this.groupBox67);
			this.tabPage11.Controls.Add(this.groupBox91);
			resources.ApplyResources(this.tabPage11, "tabPage11");
			this.tabPage11.Name = "tabPage11";
			this.tabPage11.UseVisualStyleBackColor = true;
			this.groupBox103.Controls.Add(this.groupBox81);
			this.groupBox103.Controls.Add(this.groupBox92);
			resources.ApplyResources(this.groupBox103, "groupBox103");
			this.groupBox103.Name = "groupBox103";
			this.groupBox103.TabStop = false;
			this.groupBox81.Controls.Add(this.label283);
			this.groupBox81.Controls.Add(this.label284);
			this.groupBox81.Controls.Add(this.onewirehex_textBox);
			this.groupBox81.Controls.Add(this.onewiredec_textBox);
			resources.ApplyResources(this.groupBox81, "groupBox81");
			this.groupBox81.Name = "groupBox81";
			this.groupBox81.TabStop = false;
			resources.ApplyResources(this.label283, "label283");
			this.label283.Name = "label283";
			resources.ApplyResources(this.label284, "label284");
			this.label284.Name = "label284";
			resources.ApplyResources(this.onewirehex_textBox, "onewirehex_textBox");
			this.onewirehex_textBox.Name = "onewirehex_textBox";
			this.onewirehex_textBox.ReadOnly = true;
			resources.ApplyResources(this.onewiredec_textBox, "onewiredec_textBox");
			this.onewiredec_textBox.Name = "onewiredec_textBox";
			this.onewiredec_textBox.ReadOnly = true;
		}
	}
}

#pragma warning restore 1591
