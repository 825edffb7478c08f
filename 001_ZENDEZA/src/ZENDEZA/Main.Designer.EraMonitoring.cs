using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;
using LibUsbDotNet;
using LibUsbDotNet.Info;
using LibUsbDotNet.LibUsb;
using LibUsbDotNet.Main;
using Microsoft.Win32;
using ZENDEZA;
namespace ZENDEZA
{
	partial class Main : Form
	{
private void InitializeComponentPart5()
{
System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
// 
// groupBox29
// 
this.groupBox29.Controls.Add(this.label139);
this.groupBox29.Controls.Add(this.label138);
this.groupBox29.Controls.Add(this.nudCrashPreRecordTime);
this.groupBox29.Controls.Add(this.nudCrashPreRecordResolution);
this.groupBox29.Controls.Add(this.label88);
this.groupBox29.Controls.Add(this.label89);
resources.ApplyResources(this.groupBox29, "groupBox29");
this.groupBox29.Name = "groupBox29";
this.groupBox29.TabStop = false;
// 
// label139
// 
resources.ApplyResources(this.label139, "label139");
this.label139.ForeColor = System.Drawing.SystemColors.ButtonShadow;
this.label139.Name = "label139";
// 
// label138
// 
resources.ApplyResources(this.label138, "label138");
this.label138.ForeColor = System.Drawing.SystemColors.ButtonShadow;
this.label138.Name = "label138";
// 
// nudCrashPreRecordTime
// 
resources.ApplyResources(this.nudCrashPreRecordTime, "nudCrashPreRecordTime");
this.nudCrashPreRecordTime.Maximum = new decimal(new int[] {
65535,
0,
0,
0});
this.nudCrashPreRecordTime.Name = "nudCrashPreRecordTime";
this.nudCrashPreRecordTime.Value = new decimal(new int[] {
3500,
0,
0,
0});
// 
// nudCrashPreRecordResolution
// 
resources.ApplyResources(this.nudCrashPreRecordResolution, "nudCrashPreRecordResolution");
this.nudCrashPreRecordResolution.Maximum = new decimal(new int[] {
65555,
0,
0,
0});
this.nudCrashPreRecordResolution.Minimum = new decimal(new int[] {
5,
0,
0,
0});
this.nudCrashPreRecordResolution.Name = "nudCrashPreRecordResolution";
this.nudCrashPreRecordResolution.Value = new decimal(new int[] {
10,
0,
0,
0});
// 
// label88
// 
resources.ApplyResources(this.label88, "label88");
this.label88.Name = "label88";
// 
// label89
// 
resources.ApplyResources(this.label89, "label89");
this.label89.Name = "label89";
// 
// groupBox30
// 
this.groupBox30.Controls.Add(this.label137);
this.groupBox30.Controls.Add(this.label136);
this.groupBox30.Controls.Add(this.label86);
this.groupBox30.Controls.Add(this.nudCrashRecordTime);
this.groupBox30.Controls.Add(this.nudCrashRecordResolution);
this.groupBox30.Controls.Add(this.label87);
resources.ApplyResources(this.groupBox30, "groupBox30");
this.groupBox30.Name = "groupBox30";
this.groupBox30.TabStop = false;
// 
// label137
// 
resources.ApplyResources(this.label137, "label137");
this.label137.ForeColor = System.Drawing.SystemColors.ButtonShadow;
this.label137.Name = "label137";
// 
// label136
// 
resources.ApplyResources(this.label136, "label136");
this.label136.ForeColor = System.Drawing.SystemColors.ButtonShadow;
this.label136.Name = "label136";
// 
// label86
// 
resources.ApplyResources(this.label86, "label86");
this.label86.Name = "label86";
// 
// nudCrashRecordTime
// 
resources.ApplyResources(this.nudCrashRecordTime, "nudCrashRecordTime");
this.nudCrashRecordTime.Maximum = new decimal(new int[] {
65535,
0,
0,
0});
this.nudCrashRecordTime.Name = "nudCrashRecordTime";
this.nudCrashRecordTime.Value = new decimal(new int[] {
250,
0,
0,
0});
// 
// nudCrashRecordResolution
// 
resources.ApplyResources(this.nudCrashRecordResolution, "nudCrashRecordResolution");
this.nudCrashRecordResolution.Maximum = new decimal(new int[] {
65555,
0,
0,
0});
this.nudCrashRecordResolution.Minimum = new decimal(new int[] {
1,
0,
0,
0});
this.nudCrashRecordResolution.Name = "nudCrashRecordResolution";
this.nudCrashRecordResolution.Value = new decimal(new int[] {
1,
0,
0,
0});
// 
// label87
// 
resources.ApplyResources(this.label87, "label87");
this.label87.Name = "label87";
// 
// tabPage2
// 
this.tabPage2.Controls.Add(this.groupBox102);
this.tabPage2.Controls.Add(this.cbEcallPushModeOn);
this.tabPage2.Controls.Add(this.groupBox1);
this.tabPage2.Controls.Add(this.groupBox26);
this.tabPage2.Controls.Add(this.groupBox25);
resources.ApplyResources(this.tabPage2, "tabPage2");
this.tabPage2.Name = "tabPage2";
this.tabPage2.UseVisualStyleBackColor = true;
// 
// groupBox102
// 
this.groupBox102.Controls.Add(this.cbMSD_VERSION);
this.groupBox102.Controls.Add(this.label388);
resources.ApplyResources(this.groupBox102, "groupBox102");
this.groupBox102.Name = "groupBox102";
this.groupBox102.TabStop = false;
// 
// cbMSD_VERSION
// 
this.cbMSD_VERSION.FormattingEnabled = true;
this.cbMSD_VERSION.Items.AddRange(new object[] {
resources.GetString("cbMSD_VERSION.Items"),
resources.GetString("cbMSD_VERSION.Items1")});
resources.ApplyResources(this.cbMSD_VERSION, "cbMSD_VERSION");
this.cbMSD_VERSION.Name = "cbMSD_VERSION";
this.cbMSD_VERSION.SelectedIndexChanged += new System.EventHandler(this.cbMSD_VERSION_SelectedIndexChanged);
// 
// label388
// 
resources.ApplyResources(this.label388, "label388");
this.label388.Name = "label388";
// 
// cbEcallPushModeOn
// 
resources.ApplyResources(this.cbEcallPushModeOn, "cbEcallPushModeOn");
this.cbEcallPushModeOn.Name = "cbEcallPushModeOn";
this.cbEcallPushModeOn.UseVisualStyleBackColor = true;
// 
// groupBox1
// 
this.groupBox1.Controls.Add(this.cbCAN_DATA_MASK8);
this.groupBox1.Controls.Add(this.groupBox99);
this.groupBox1.Controls.Add(this.tableLayoutPanel1);
resources.ApplyResources(this.groupBox1, "groupBox1");
this.groupBox1.Name = "groupBox1";
this.groupBox1.TabStop = false;
// 
// cbCAN_DATA_MASK8
// 
resources.ApplyResources(this.cbCAN_DATA_MASK8, "cbCAN_DATA_MASK8");
this.cbCAN_DATA_MASK8.Name = "cbCAN_DATA_MASK8";
this.cbCAN_DATA_MASK8.UseVisualStyleBackColor = true;
// 
// groupBox99
// 
this.groupBox99.Controls.Add(this.cbVehiclePropusion64);
this.groupBox99.Controls.Add(this.cbVehiclePropusion32);
this.groupBox99.Controls.Add(this.cbVehiclePropusion16);
this.groupBox99.Controls.Add(this.cbVehiclePropusion8);
this.groupBox99.Controls.Add(this.cbVehiclePropusion4);
this.groupBox99.Controls.Add(this.cbVehiclePropusion2);
this.groupBox99.Controls.Add(this.cbVehiclePropusion1);
resources.ApplyResources(this.groupBox99, "groupBox99");
this.groupBox99.Name = "groupBox99";
this.groupBox99.TabStop = false;
// 
// cbVehiclePropusion64
// 
resources.ApplyResources(this.cbVehiclePropusion64, "cbVehiclePropusion64");
this.cbVehiclePropusion64.Name = "cbVehiclePropusion64";
this.cbVehiclePropusion64.UseVisualStyleBackColor = true;
// 
// cbVehiclePropusion32
// 
resources.ApplyResources(this.cbVehiclePropusion32, "cbVehiclePropusion32");
this.cbVehiclePropusion32.Name = "cbVehiclePropusion32";
this.cbVehiclePropusion32.UseVisualStyleBackColor = true;
// 
// cbVehiclePropusion16
// 
resources.ApplyResources(this.cbVehiclePropusion16, "cbVehiclePropusion16");
this.cbVehiclePropusion16.Name = "cbVehiclePropusion16";
this.cbVehiclePropusion16.UseVisualStyleBackColor = true;
// 
// cbVehiclePropusion8
// 
resources.ApplyResources(this.cbVehiclePropusion8, "cbVehiclePropusion8");
this.cbVehiclePropusion8.Name = "cbVehiclePropusion8";
this.cbVehiclePropusion8.UseVisualStyleBackColor = true;
// 
// cbVehiclePropusion4
// 
resources.ApplyResources(this.cbVehiclePropusion4, "cbVehiclePropusion4");
this.cbVehiclePropusion4.Name = "cbVehiclePropusion4";
this.cbVehiclePropusion4.UseVisualStyleBackColor = true;
// 
// cbVehiclePropusion2
// 
resources.ApplyResources(this.cbVehiclePropusion2, "cbVehiclePropusion2");
this.cbVehiclePropusion2.Name = "cbVehiclePropusion2";
this.cbVehiclePropusion2.UseVisualStyleBackColor = true;
// 
// cbVehiclePropusion1
// 
resources.ApplyResources(this.cbVehiclePropusion1, "cbVehiclePropusion1");
this.cbVehiclePropusion1.Name = "cbVehiclePropusion1";
this.cbVehiclePropusion1.UseVisualStyleBackColor = true;
// 
// tableLayoutPanel1
// 
resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
this.tableLayoutPanel1.Controls.Add(this.label23, 0, 1);
this.tableLayoutPanel1.Controls.Add(this.label25, 0, 0);
this.tableLayoutPanel1.Controls.Add(this.mtbVIN, 1, 0);
this.tableLayoutPanel1.Controls.Add(this.cboxVehicleType, 1, 1);
this.tableLayoutPanel1.Name = "tableLayoutPanel1";
// 
// label23
// 
resources.ApplyResources(this.label23, "label23");
this.label23.Name = "label23";
// 
// label25
// 
resources.ApplyResources(this.label25, "label25");
this.label25.Name = "label25";
// 
// mtbVIN
// 
resources.ApplyResources(this.mtbVIN, "mtbVIN");
this.mtbVIN.Name = "mtbVIN";
// 
// cboxVehicleType
// 
this.cboxVehicleType.FormattingEnabled = true;
this.cboxVehicleType.Items.AddRange(new object[] {
resources.GetString("cboxVehicleType.Items"),
resources.GetString("cboxVehicleType.Items1"),
resources.GetString("cboxVehicleType.Items2"),
resources.GetString("cboxVehicleType.Items3"),
resources.GetString("cboxVehicleType.Items4"),
resources.GetString("cboxVehicleType.Items5"),
resources.GetString("cboxVehicleType.Items6"),
resources.GetString("cboxVehicleType.Items7"),
resources.GetString("cboxVehicleType.Items8"),
resources.GetString("cboxVehicleType.Items9"),
resources.GetString("cboxVehicleType.Items10"),
resources.GetString("cboxVehicleType.Items11"),
resources.GetString("cboxVehicleType.Items12")});
resources.ApplyResources(this.cboxVehicleType, "cboxVehicleType");
this.cboxVehicleType.Name = "cboxVehicleType";
// 
// groupBox26
// 
this.groupBox26.Controls.Add(this.cbCONFIG_FLAGS_10);
this.groupBox26.Controls.Add(this.label132);
this.groupBox26.Controls.Add(this.nudMaxTransmissionTime);
this.groupBox26.Controls.Add(this.label81);
resources.ApplyResources(this.groupBox26, "groupBox26");
this.groupBox26.Name = "groupBox26";
this.groupBox26.TabStop = false;
// 
// cbCONFIG_FLAGS_10
// 
resources.ApplyResources(this.cbCONFIG_FLAGS_10, "cbCONFIG_FLAGS_10");
this.cbCONFIG_FLAGS_10.Name = "cbCONFIG_FLAGS_10";
this.cbCONFIG_FLAGS_10.UseVisualStyleBackColor = true;
// 
// label132
// 
resources.ApplyResources(this.label132, "label132");
this.label132.ForeColor = System.Drawing.SystemColors.ButtonShadow;
this.label132.Name = "label132";
// 
// nudMaxTransmissionTime
// 
resources.ApplyResources(this.nudMaxTransmissionTime, "nudMaxTransmissionTime");
this.nudMaxTransmissionTime.Maximum = new decimal(new int[] {
65535,
0,
0,
0});
this.nudMaxTransmissionTime.Name = "nudMaxTransmissionTime";
this.nudMaxTransmissionTime.Value = new decimal(new int[] {
20,
0,
0,
0});
// 
// label81
// 
resources.ApplyResources(this.label81, "label81");
this.label81.Name = "label81";
// 
// groupBox25
// 
this.groupBox25.Controls.Add(this.label131);
this.groupBox25.Controls.Add(this.label130);
this.groupBox25.Controls.Add(this.label128);
this.groupBox25.Controls.Add(this.nudDurationMsg);
this.groupBox25.Controls.Add(this.nudInvintationDuration);
this.groupBox25.Controls.Add(this.label78);
this.groupBox25.Controls.Add(this.nudPeriodAlAck);
this.groupBox25.Controls.Add(this.label79);
this.groupBox25.Controls.Add(this.label80);
resources.ApplyResources(this.groupBox25, "groupBox25");
this.groupBox25.Name = "groupBox25";
this.groupBox25.TabStop = false;
// 
// label131
// 
resources.ApplyResources(this.label131, "label131");
this.label131.ForeColor = System.Drawing.SystemColors.ButtonShadow;
this.label131.Name = "label131";
// 
// label130
// 
resources.ApplyResources(this.label130, "label130");
this.label130.ForeColor = System.Drawing.SystemColors.ButtonShadow;
this.label130.Name = "label130";
// 
// label128
// 
resources.ApplyResources(this.label128, "label128");
this.label128.ForeColor = System.Drawing.SystemColors.ButtonShadow;
this.label128.Name = "label128";
// 
// nudDurationMsg
// 
resources.ApplyResources(this.nudDurationMsg, "nudDurationMsg");
this.nudDurationMsg.Maximum = new decimal(new int[] {
65535,
0,
0,
0});
this.nudDurationMsg.Name = "nudDurationMsg";
this.nudDurationMsg.Value = new decimal(new int[] {
2000,
0,
0,
0});
// 
// nudInvintationDuration
// 
resources.ApplyResources(this.nudInvintationDuration, "nudInvintationDuration");
this.nudInvintationDuration.Maximum = new decimal(new int[] {
65535,
0,
0,
0});
this.nudInvintationDuration.Name = "nudInvintationDuration";
this.nudInvintationDuration.Value = new decimal(new int[] {
2000,
0,
0,
0});
// 
// label78
// 
resources.ApplyResources(this.label78, "label78");
this.label78.Name = "label78";
// 
// nudPeriodAlAck
// 
resources.ApplyResources(this.nudPeriodAlAck, "nudPeriodAlAck");
this.nudPeriodAlAck.Maximum = new decimal(new int[] {
65535,
0,
0,
0});
this.nudPeriodAlAck.Name = "nudPeriodAlAck";
this.nudPeriodAlAck.Value = new decimal(new int[] {
2000,
0,
0,
0});
// 
// label79
// 
resources.ApplyResources(this.label79, "label79");
this.label79.Name = "label79";
// 
// label80
// 
resources.ApplyResources(this.label80, "label80");
this.label80.Name = "label80";
// 
// tabPage12
// 
this.tabPage12.Controls.Add(this.groupBox59);
this.tabPage12.Controls.Add(this.groupBox11);
this.tabPage12.Controls.Add(this.groupBox28);
this.tabPage12.Controls.Add(this.groupBox27);
resources.ApplyResources(this.tabPage12, "tabPage12");
this.tabPage12.Name = "tabPage12";
this.tabPage12.UseVisualStyleBackColor = true;
// 
// groupBox59
// 
this.groupBox59.Controls.Add(this.groupBox46);
this.groupBox59.Controls.Add(this.cbWhiteList);
resources.ApplyResources(this.groupBox59, "groupBox59");
this.groupBox59.Name = "groupBox59";
this.groupBox59.TabStop = false;
// 
// groupBox46
// 
this.groupBox46.Controls.Add(this.button2);
this.groupBox46.Controls.Add(this.button3);
this.groupBox46.Controls.Add(this.lbWhiteList);
resources.ApplyResources(this.groupBox46, "groupBox46");
this.groupBox46.Name = "groupBox46";
this.groupBox46.TabStop = false;
// 
// button2
// 
resources.ApplyResources(this.button2, "button2");
this.button2.Name = "button2";
this.button2.UseVisualStyleBackColor = true;
this.button2.Click += new System.EventHandler(this.btDelWhiteList_Click);
// 
// button3
// 
resources.ApplyResources(this.button3, "button3");
this.button3.Name = "button3";
this.button3.UseVisualStyleBackColor = true;
this.button3.Click += new System.EventHandler(this.btAddWhiteList_Click);
// 
// lbWhiteList
// 
this.lbWhiteList.FormattingEnabled = true;
resources.ApplyResources(this.lbWhiteList, "lbWhiteList");
this.lbWhiteList.Name = "lbWhiteList";
// 
// cbWhiteList
// 
resources.ApplyResources(this.cbWhiteList, "cbWhiteList");
this.cbWhiteList.Name = "cbWhiteList";
this.cbWhiteList.UseVisualStyleBackColor = true;
// 
// groupBox11
// 
this.groupBox11.Controls.Add(this.nudTimeWaitMessageAT);
this.groupBox11.Controls.Add(this.label152);
this.groupBox11.Controls.Add(this.label150);
this.groupBox11.Controls.Add(this.nudReconnect);
this.groupBox11.Controls.Add(this.label148);
this.groupBox11.Controls.Add(this.nudRepeat);
this.groupBox11.Controls.Add(this.label149);
this.groupBox11.Controls.Add(this.nudTimeWaitingEgts);
this.groupBox11.Controls.Add(this.label146);
this.groupBox11.Controls.Add(this.label147);
this.groupBox11.Controls.Add(this.label145);
this.groupBox11.Controls.Add(this.tbEgtsServer);
resources.ApplyResources(this.groupBox11, "groupBox11");
this.groupBox11.Name = "groupBox11";
this.groupBox11.TabStop = false;
// 
// nudTimeWaitMessageAT
// 
resources.ApplyResources(this.nudTimeWaitMessageAT, "nudTimeWaitMessageAT");
this.nudTimeWaitMessageAT.Maximum = new decimal(new int[] {
65536,
0,
0,
0});
this.nudTimeWaitMessageAT.Name = "nudTimeWaitMessageAT";
this.nudTimeWaitMessageAT.Value = new decimal(new int[] {
6,
0,
0,
0});
// 
// label152
// 
resources.ApplyResources(this.label152, "label152");
this.label152.Name = "label152";
// 
// label150
// 
resources.ApplyResources(this.label150, "label150");
this.label150.ForeColor = System.Drawing.SystemColors.ButtonShadow;
this.label150.Name = "label150";
// 
// nudReconnect
// 
resources.ApplyResources(this.nudReconnect, "nudReconnect");
this.nudReconnect.Maximum = new decimal(new int[] {
65536,
0,
0,
0});
this.nudReconnect.Name = "nudReconnect";
this.nudReconnect.Value = new decimal(new int[] {
30,
0,
0,
0});
// 
// label148
// 
resources.ApplyResources(this.label148, "label148");
this.label148.Name = "label148";
// 
// nudRepeat
// 
resources.ApplyResources(this.nudRepeat, "nudRepeat");
this.nudRepeat.Maximum = new decimal(new int[] {
65536,
0,
0,
0});
this.nudRepeat.Name = "nudRepeat";
this.nudRepeat.Value = new decimal(new int[] {
3,
0,
0,
0});
// 
// label149
// 
resources.ApplyResources(this.label149, "label149");
this.label149.Name = "label149";
// 
// nudTimeWaitingEgts
// 
resources.ApplyResources(this.nudTimeWaitingEgts, "nudTimeWaitingEgts");
this.nudTimeWaitingEgts.Maximum = new decimal(new int[] {
65536,
0,
0,
0});
this.nudTimeWaitingEgts.Name = "nudTimeWaitingEgts";
this.nudTimeWaitingEgts.Value = new decimal(new int[] {
5,
0,
0,
0});
// 
// label146
// 
resources.ApplyResources(this.label146, "label146");
this.label146.ForeColor = System.Drawing.SystemColors.ButtonShadow;
this.label146.Name = "label146";
// 
// label147
// 
resources.ApplyResources(this.label147, "label147");
this.label147.Name = "label147";
// 
// label145
// 
resources.ApplyResources(this.label145, "label145");
this.label145.Name = "label145";
// 
// tbEgtsServer
// 
resources.ApplyResources(this.tbEgtsServer, "tbEgtsServer");
this.tbEgtsServer.Name = "tbEgtsServer";
// 
// groupBox28
// 
this.groupBox28.Controls.Add(this.label83);
this.groupBox28.Controls.Add(this.tbSmsMnd);
resources.ApplyResources(this.groupBox28, "groupBox28");
this.groupBox28.Name = "groupBox28";
this.groupBox28.TabStop = false;
// 
// label83
// 
resources.ApplyResources(this.label83, "label83");
this.label83.Name = "label83";
// 
// tbSmsMnd
// 
resources.ApplyResources(this.tbSmsMnd, "tbSmsMnd");
this.tbSmsMnd.Name = "tbSmsMnd";
// 
// groupBox27
// 
this.groupBox27.Controls.Add(this.label193);
this.groupBox27.Controls.Add(this.nudTransmitAttempts);
this.groupBox27.Controls.Add(this.label85);
this.groupBox27.Controls.Add(this.nudTransmitInterval);
this.groupBox27.Controls.Add(this.label84);
resources.ApplyResources(this.groupBox27, "groupBox27");
this.groupBox27.Name = "groupBox27";
this.groupBox27.TabStop = false;
// 
// label193
// 
resources.ApplyResources(this.label193, "label193");
this.label193.ForeColor = System.Drawing.SystemColors.ButtonShadow;
this.label193.Name = "label193";
// 
// nudTransmitAttempts
// 
resources.ApplyResources(this.nudTransmitAttempts, "nudTransmitAttempts");
this.nudTransmitAttempts.Maximum = new decimal(new int[] {
65535,
0,
0,
0});
this.nudTransmitAttempts.Name = "nudTransmitAttempts";
this.nudTransmitAttempts.Value = new decimal(new int[] {
5,
0,
0,
0});
// 
// label85
// 
resources.ApplyResources(this.label85, "label85");
this.label85.Name = "label85";
// 
// nudTransmitInterval
// 
resources.ApplyResources(this.nudTransmitInterval, "nudTransmitInterval");
this.nudTransmitInterval.Maximum = new decimal(new int[] {
65535,
0,
0,
0});
this.nudTransmitInterval.Name = "nudTransmitInterval";
this.nudTransmitInterval.Value = new decimal(new int[] {
1,
0,
0,
0});
// 
// label84
// 
resources.ApplyResources(this.label84, "label84");
this.label84.Name = "label84";
// 
// tabPage17
// 
this.tabPage17.Controls.Add(this.groupBox63);
this.tabPage17.Controls.Add(this.groupBox43);
this.tabPage17.Controls.Add(this.groupBox44);
resources.ApplyResources(this.tabPage17, "tabPage17");
this.tabPage17.Name = "tabPage17";
this.tabPage17.UseVisualStyleBackColor = true;
// 
// groupBox63
// 
this.groupBox63.Controls.Add(this.label111);
this.groupBox63.Controls.Add(this.label135);
this.groupBox63.Controls.Add(this.label14);
this.groupBox63.Controls.Add(this.nudEraPeriod);
resources.ApplyResources(this.groupBox63, "groupBox63");
this.groupBox63.Name = "groupBox63";
this.groupBox63.TabStop = false;
// 
// label111
// 
resources.ApplyResources(this.label111, "label111");
this.label111.ForeColor = System.Drawing.SystemColors.ButtonShadow;
this.label111.Name = "label111";
// 
// label135
// 
resources.ApplyResources(this.label135, "label135");
this.label135.ForeColor = System.Drawing.SystemColors.ButtonShadow;
this.label135.Name = "label135";
// 
// label14
// 
resources.ApplyResources(this.label14, "label14");
this.label14.Name = "label14";
// 
// nudEraPeriod
// 
resources.ApplyResources(this.nudEraPeriod, "nudEraPeriod");
this.nudEraPeriod.Maximum = new decimal(new int[] {
65535,
0,
0,
0});
this.nudEraPeriod.Name = "nudEraPeriod";
this.nudEraPeriod.Value = new decimal(new int[] {
180,
0,
0,
0});
// 
// groupBox43
// 
this.groupBox43.Controls.Add(this.label54);
this.groupBox43.Controls.Add(this.cboxMode);
this.groupBox43.Controls.Add(this.nudGarageModeEndDistance);
this.groupBox43.Controls.Add(this.label19);
this.groupBox43.Controls.Add(this.label33);
resources.ApplyResources(this.groupBox43, "groupBox43");
this.groupBox43.Name = "groupBox43";
this.groupBox43.TabStop = false;
// 
// label54
// 
resources.ApplyResources(this.label54, "label54");
this.label54.ForeColor = System.Drawing.SystemColors.ButtonShadow;
this.label54.Name = "label54";
// 
// cboxMode
// 
this.cboxMode.FormattingEnabled = true;
this.cboxMode.Items.AddRange(new object[] {
resources.GetString("cboxMode.Items"),
resources.GetString("cboxMode.Items1"),
resources.GetString("cboxMode.Items2"),
resources.GetString("cboxMode.Items3")});
resources.ApplyResources(this.cboxMode, "cboxMode");
this.cboxMode.Name = "cboxMode";
// 
// nudGarageModeEndDistance
// 
resources.ApplyResources(this.nudGarageModeEndDistance, "nudGarageModeEndDistance");
this.nudGarageModeEndDistance.Maximum = new decimal(new int[] {
65535,
0,
0,
0});
this.nudGarageModeEndDistance.Name = "nudGarageModeEndDistance";
this.nudGarageModeEndDistance.Value = new decimal(new int[] {
500,
0,
0,
0});
// 
// label19
// 
resources.ApplyResources(this.label19, "label19");
this.label19.Name = "label19";
// 
// label33
// 
resources.ApplyResources(this.label33, "label33");
this.label33.Name = "label33";
// 
// groupBox44
// 
this.groupBox44.Controls.Add(this.groupBox65);
this.groupBox44.Controls.Add(this.groupBox54);
this.groupBox44.Controls.Add(this.groupBox50);
this.groupBox44.Controls.Add(this.groupBox45);
this.groupBox44.Controls.Add(this.groupBox51);
this.groupBox44.Controls.Add(this.groupBox52);
this.groupBox44.Controls.Add(this.groupBox49);
resources.ApplyResources(this.groupBox44, "groupBox44");
this.groupBox44.Name = "groupBox44";
this.groupBox44.TabStop = false;
// 
// groupBox65
// 
this.groupBox65.Controls.Add(this.cbCONFIG_FLAGS_11);
this.groupBox65.Controls.Add(this.cbCONFIG_FLAGS_9);
this.groupBox65.Controls.Add(this.cbCONFIG_FLAGS_8);
this.groupBox65.Controls.Add(this.cbCONFIG_FLAGS_7);
this.groupBox65.Controls.Add(this.cbCONFIG_FLAGS_6);
resources.ApplyResources(this.groupBox65, "groupBox65");
this.groupBox65.Name = "groupBox65";
this.groupBox65.TabStop = false;
// 
// cbCONFIG_FLAGS_11
// 
resources.ApplyResources(this.cbCONFIG_FLAGS_11, "cbCONFIG_FLAGS_11");
this.cbCONFIG_FLAGS_11.Name = "cbCONFIG_FLAGS_11";
this.cbCONFIG_FLAGS_11.UseVisualStyleBackColor = true;
// 
// cbCONFIG_FLAGS_9
// 
resources.ApplyResources(this.cbCONFIG_FLAGS_9, "cbCONFIG_FLAGS_9");
this.cbCONFIG_FLAGS_9.Name = "cbCONFIG_FLAGS_9";
this.cbCONFIG_FLAGS_9.UseVisualStyleBackColor = true;
// 
// cbCONFIG_FLAGS_8
// 
resources.ApplyResources(this.cbCONFIG_FLAGS_8, "cbCONFIG_FLAGS_8");
this.cbCONFIG_FLAGS_8.Name = "cbCONFIG_FLAGS_8";
this.cbCONFIG_FLAGS_8.UseVisualStyleBackColor = true;
this.cbCONFIG_FLAGS_8.CheckedChanged += new System.EventHandler(this.cbCONFIG_FLAGS_8_CheckedChanged);
// 
// cbCONFIG_FLAGS_7
// 
resources.ApplyResources(this.cbCONFIG_FLAGS_7, "cbCONFIG_FLAGS_7");
this.cbCONFIG_FLAGS_7.Name = "cbCONFIG_FLAGS_7";
this.cbCONFIG_FLAGS_7.UseVisualStyleBackColor = true;
// 
// cbCONFIG_FLAGS_6
// 
resources.ApplyResources(this.cbCONFIG_FLAGS_6, "cbCONFIG_FLAGS_6");
this.cbCONFIG_FLAGS_6.Name = "cbCONFIG_FLAGS_6";
this.cbCONFIG_FLAGS_6.UseVisualStyleBackColor = true;
// 
// groupBox54
// 
this.groupBox54.Controls.Add(this.tbTestPhone);
this.groupBox54.Controls.Add(this.label16);
resources.ApplyResources(this.groupBox54, "groupBox54");
this.groupBox54.Name = "groupBox54";
this.groupBox54.TabStop = false;
// 
// tbTestPhone
// 
resources.ApplyResources(this.tbTestPhone, "tbTestPhone");
this.tbTestPhone.Name = "tbTestPhone";
// 
// label16
// 
resources.ApplyResources(this.label16, "label16");
this.label16.Name = "label16";
// 
// groupBox50
// 
this.groupBox50.Controls.Add(this.nudRegistrationTimeout);
this.groupBox50.Controls.Add(this.label46);
this.groupBox50.Controls.Add(this.label186);
this.groupBox50.Controls.Add(this.label51);
resources.ApplyResources(this.groupBox50, "groupBox50");
this.groupBox50.Name = "groupBox50";
this.groupBox50.TabStop = false;
// 
// nudRegistrationTimeout
// 
resources.ApplyResources(this.nudRegistrationTimeout, "nudRegistrationTimeout");
this.nudRegistrationTimeout.Maximum = new decimal(new int[] {
65535,
0,
0,
0});
this.nudRegistrationTimeout.Name = "nudRegistrationTimeout";
this.nudRegistrationTimeout.Value = new decimal(new int[] {
15,
0,
0,
0});
// 
// label46
// 
resources.ApplyResources(this.label46, "label46");
this.label46.Name = "label46";
// 
// label186
// 
resources.ApplyResources(this.label186, "label186");
this.label186.Name = "label186";
// 
// label51
// 
resources.ApplyResources(this.label51, "label51");
this.label51.ForeColor = System.Drawing.SystemColors.ButtonShadow;
this.label51.Name = "label51";
// 
// groupBox45
// 
this.groupBox45.Controls.Add(this.groupBox53);
resources.ApplyResources(this.groupBox45, "groupBox45");
this.groupBox45.Name = "groupBox45";
this.groupBox45.TabStop = false;
// 
// groupBox53
// 
this.groupBox53.Controls.Add(this.nudSelftestInterval);
this.groupBox53.Controls.Add(this.label48);
this.groupBox53.Controls.Add(this.label101);
resources.ApplyResources(this.groupBox53, "groupBox53");
this.groupBox53.Name = "groupBox53";
this.groupBox53.TabStop = false;
// 
// nudSelftestInterval
// 
resources.ApplyResources(this.nudSelftestInterval, "nudSelftestInterval");
this.nudSelftestInterval.Maximum = new decimal(new int[] {
65535,
0,
0,
0});
this.nudSelftestInterval.Name = "nudSelftestInterval";
this.nudSelftestInterval.Value = new decimal(new int[] {
48,
0,
0,
0});
// 
// label48
// 
resources.ApplyResources(this.label48, "label48");
this.label48.ForeColor = System.Drawing.SystemColors.ButtonShadow;
this.label48.Name = "label48";
// 
// label101
// 
resources.ApplyResources(this.label101, "label101");
this.label101.Name = "label101";
// 
// groupBox51
// 
this.groupBox51.BackColor = System.Drawing.Color.Transparent;
this.groupBox51.Controls.Add(this.label47);
this.groupBox51.Controls.Add(this.nudModeEndDistance);
this.groupBox51.Controls.Add(this.label50);
resources.ApplyResources(this.groupBox51, "groupBox51");
this.groupBox51.Name = "groupBox51";
this.groupBox51.TabStop = false;
// 
// label47
// 
resources.ApplyResources(this.label47, "label47");
this.label47.Name = "label47";
// 
// nudModeEndDistance
// 
resources.ApplyResources(this.nudModeEndDistance, "nudModeEndDistance");
this.nudModeEndDistance.Maximum = new decimal(new int[] {
65535,
0,
0,
0});
this.nudModeEndDistance.Name = "nudModeEndDistance";
this.nudModeEndDistance.Value = new decimal(new int[] {
500,
0,
0,
0});
// 
// label50
// 
resources.ApplyResources(this.label50, "label50");
this.label50.ForeColor = System.Drawing.SystemColors.ButtonShadow;
this.label50.Name = "label50";
// 
// groupBox52
// 
this.groupBox52.Controls.Add(this.label188);
this.groupBox52.Controls.Add(this.nudRegistrationTime);
this.groupBox52.Controls.Add(this.label49);
this.groupBox52.Controls.Add(this.label53);
resources.ApplyResources(this.groupBox52, "groupBox52");
this.groupBox52.Name = "groupBox52";
this.groupBox52.TabStop = false;
// 
// label188
// 
resources.ApplyResources(this.label188, "label188");
this.label188.Name = "label188";
// 
// nudRegistrationTime
// 
resources.ApplyResources(this.nudRegistrationTime, "nudRegistrationTime");
this.nudRegistrationTime.Maximum = new decimal(new int[] {
65535,
0,
0,
0});
this.nudRegistrationTime.Name = "nudRegistrationTime";
this.nudRegistrationTime.Value = new decimal(new int[] {
600,
0,
0,
0});
// 
// label49
// 
resources.ApplyResources(this.label49, "label49");
this.label49.ForeColor = System.Drawing.SystemColors.ButtonShadow;
this.label49.Name = "label49";
// 
// label53
// 
resources.ApplyResources(this.label53, "label53");
this.label53.Name = "label53";
// 
// groupBox49
// 
this.groupBox49.BackColor = System.Drawing.Color.Transparent;
this.groupBox49.Controls.Add(this.nudRegistrationPeriod);
this.groupBox49.Controls.Add(this.label187);
this.groupBox49.Controls.Add(this.label52);
this.groupBox49.Controls.Add(this.label40);
resources.ApplyResources(this.groupBox49, "groupBox49");
this.groupBox49.Name = "groupBox49";
this.groupBox49.TabStop = false;
// 
// nudRegistrationPeriod
// 
resources.ApplyResources(this.nudRegistrationPeriod, "nudRegistrationPeriod");
this.nudRegistrationPeriod.Maximum = new decimal(new int[] {
65535,
0,
0,
0});
this.nudRegistrationPeriod.Name = "nudRegistrationPeriod";
// 
// label187
// 
resources.ApplyResources(this.label187, "label187");
this.label187.Name = "label187";
// 
// label52
// 
resources.ApplyResources(this.label52, "label52");
this.label52.ForeColor = System.Drawing.SystemColors.ButtonShadow;
this.label52.Name = "label52";
// 
// label40
// 
resources.ApplyResources(this.label40, "label40");
this.label40.Name = "label40";
// 
// tabPage14
// 
this.tabPage14.Controls.Add(this.groupBox97);
this.tabPage14.Controls.Add(this.groupBox32);
this.tabPage14.Controls.Add(this.groupBox31);
resources.ApplyResources(this.tabPage14, "tabPage14");
this.tabPage14.Name = "tabPage14";
this.tabPage14.UseVisualStyleBackColor = true;
// 
// groupBox97
// 
this.groupBox97.Controls.Add(this.label341);
this.groupBox97.Controls.Add(this.label344);
this.groupBox97.Controls.Add(this.nudIGNITION_OFF_TIME1);
this.groupBox97.Controls.Add(this.label345);
this.groupBox97.Controls.Add(this.label346);
this.groupBox97.Controls.Add(this.nudIGNITION_OFF_TIME2);
this.groupBox97.Controls.Add(this.label342);
this.groupBox97.Controls.Add(this.label343);
resources.ApplyResources(this.groupBox97, "groupBox97");
this.groupBox97.Name = "groupBox97";
this.groupBox97.TabStop = false;
// 
// label341
// 
resources.ApplyResources(this.label341, "label341");
this.label341.Name = "label341";
// 
// label344
// 
resources.ApplyResources(this.label344, "label344");
this.label344.Name = "label344";
// 
// nudIGNITION_OFF_TIME1
// 
resources.ApplyResources(this.nudIGNITION_OFF_TIME1, "nudIGNITION_OFF_TIME1");
this.nudIGNITION_OFF_TIME1.Maximum = new decimal(new int[] {
65535,
0,
0,
0});
this.nudIGNITION_OFF_TIME1.Name = "nudIGNITION_OFF_TIME1";
this.nudIGNITION_OFF_TIME1.Value = new decimal(new int[] {
120,
0,
0,
0});
// 
// label345
// 
resources.ApplyResources(this.label345, "label345");
this.label345.ForeColor = System.Drawing.SystemColors.ButtonShadow;
this.label345.Name = "label345";
// 
// label346
// 
resources.ApplyResources(this.label346, "label346");
this.label346.Name = "label346";
// 
// nudIGNITION_OFF_TIME2
// 
resources.ApplyResources(this.nudIGNITION_OFF_TIME2, "nudIGNITION_OFF_TIME2");
this.nudIGNITION_OFF_TIME2.Maximum = new decimal(new int[] {
65535,
0,
0,
0});
this.nudIGNITION_OFF_TIME2.Name = "nudIGNITION_OFF_TIME2";
this.nudIGNITION_OFF_TIME2.Value = new decimal(new int[] {
240,
0,
0,
0});
// 
// label342
// 
resources.ApplyResources(this.label342, "label342");
this.label342.ForeColor = System.Drawing.SystemColors.ButtonShadow;
this.label342.Name = "label342";
// 
// label343
// 
resources.ApplyResources(this.label343, "label343");
this.label343.Name = "label343";
// 
// groupBox32
// 
this.groupBox32.Controls.Add(this.groupBox58);
this.groupBox32.Controls.Add(this.groupBox57);
resources.ApplyResources(this.groupBox32, "groupBox32");
this.groupBox32.Name = "groupBox32";
this.groupBox32.TabStop = false;
// 
// groupBox58
// 
this.groupBox58.Controls.Add(this.label192);
this.groupBox58.Controls.Add(this.nudRadioUnmuteDelay);
this.groupBox58.Controls.Add(this.label143);
this.groupBox58.Controls.Add(this.label94);
resources.ApplyResources(this.groupBox58, "groupBox58");
this.groupBox58.Name = "groupBox58";
this.groupBox58.TabStop = false;
// 
// label192
// 
resources.ApplyResources(this.label192, "label192");
this.label192.Name = "label192";
// 
// nudRadioUnmuteDelay
// 
resources.ApplyResources(this.nudRadioUnmuteDelay, "nudRadioUnmuteDelay");
this.nudRadioUnmuteDelay.Maximum = new decimal(new int[] {
65000,
0,
0,
0});
this.nudRadioUnmuteDelay.Name = "nudRadioUnmuteDelay";
// 
// label143
// 
resources.ApplyResources(this.label143, "label143");
this.label143.ForeColor = System.Drawing.SystemColors.ButtonShadow;
this.label143.Name = "label143";
// 
// label94
// 
resources.ApplyResources(this.label94, "label94");
this.label94.Name = "label94";
// 
// groupBox57
// 
this.groupBox57.Controls.Add(this.label191);
this.groupBox57.Controls.Add(this.nudRadioMuteDelay);
this.groupBox57.Controls.Add(this.label142);
this.groupBox57.Controls.Add(this.label93);
resources.ApplyResources(this.groupBox57, "groupBox57");
this.groupBox57.Name = "groupBox57";
this.groupBox57.TabStop = false;
// 
// label191
// 
resources.ApplyResources(this.label191, "label191");
this.label191.Name = "label191";
// 
// nudRadioMuteDelay
// 
resources.ApplyResources(this.nudRadioMuteDelay, "nudRadioMuteDelay");
this.nudRadioMuteDelay.Maximum = new decimal(new int[] {
65000,
0,
0,
0});
this.nudRadioMuteDelay.Name = "nudRadioMuteDelay";
// 
// label142
// 
resources.ApplyResources(this.label142, "label142");
this.label142.ForeColor = System.Drawing.SystemColors.ButtonShadow;
this.label142.Name = "label142";
// 
// label93
// 
resources.ApplyResources(this.label93, "label93");
this.label93.Name = "label93";
// 
// groupBox31
// 
this.groupBox31.Controls.Add(this.cbP90);
this.groupBox31.Controls.Add(this.cbGlonassOnly);
this.groupBox31.Controls.Add(this.cboxGnss);
this.groupBox31.Controls.Add(this.label141);
this.groupBox31.Controls.Add(this.nudGnssMinElevation);
this.groupBox31.Controls.Add(this.label91);
this.groupBox31.Controls.Add(this.label189);
this.groupBox31.Controls.Add(this.label190);
this.groupBox31.Controls.Add(this.label92);
this.groupBox31.Controls.Add(this.nudGnssPowerOffTime);
this.groupBox31.Controls.Add(this.label140);
this.groupBox31.Controls.Add(this.label90);
resources.ApplyResources(this.groupBox31, "groupBox31");
this.groupBox31.Name = "groupBox31";
this.groupBox31.TabStop = false;
// 
// cbP90
// 
resources.ApplyResources(this.cbP90, "cbP90");
this.cbP90.Name = "cbP90";
this.cbP90.UseVisualStyleBackColor = true;
// 
// cbGlonassOnly
// 
resources.ApplyResources(this.cbGlonassOnly, "cbGlonassOnly");
this.cbGlonassOnly.Name = "cbGlonassOnly";
this.cbGlonassOnly.UseVisualStyleBackColor = true;
// 
// cboxGnss
// 
this.cboxGnss.FormattingEnabled = true;
this.cboxGnss.Items.AddRange(new object[] {
resources.GetString("cboxGnss.Items"),
resources.GetString("cboxGnss.Items1"),
resources.GetString("cboxGnss.Items2"),
resources.GetString("cboxGnss.Items3")});
resources.ApplyResources(this.cboxGnss, "cboxGnss");
this.cboxGnss.Name = "cboxGnss";
// 
// label141
// 
resources.ApplyResources(this.label141, "label141");
this.label141.ForeColor = System.Drawing.SystemColors.ButtonShadow;
this.label141.Name = "label141";
// 
// nudGnssMinElevation
// 
resources.ApplyResources(this.nudGnssMinElevation, "nudGnssMinElevation");
this.nudGnssMinElevation.Maximum = new decimal(new int[] {
15,
0,
0,
0});
this.nudGnssMinElevation.Minimum = new decimal(new int[] {
5,
0,
0,
0});
this.nudGnssMinElevation.Name = "nudGnssMinElevation";
this.nudGnssMinElevation.Value = new decimal(new int[] {
5,
0,
0,
0});
// 
// label91
// 
resources.ApplyResources(this.label91, "label91");
this.label91.Name = "label91";
// 
// label189
// 
resources.ApplyResources(this.label189, "label189");
this.label189.ForeColor = System.Drawing.SystemColors.ButtonShadow;
this.label189.Name = "label189";
// 
// label190
// 
resources.ApplyResources(this.label190, "label190");
this.label190.Name = "label190";
// 
// label92
// 
resources.ApplyResources(this.label92, "label92");
this.label92.Name = "label92";
// 
// nudGnssPowerOffTime
// 
resources.ApplyResources(this.nudGnssPowerOffTime, "nudGnssPowerOffTime");
this.nudGnssPowerOffTime.Maximum = new decimal(new int[] {
60000000,
0,
0,
0});
this.nudGnssPowerOffTime.Name = "nudGnssPowerOffTime";
this.nudGnssPowerOffTime.Value = new decimal(new int[] {
500,
0,
0,
0});
// 
// label140
// 
resources.ApplyResources(this.label140, "label140");
this.label140.ForeColor = System.Drawing.SystemColors.ButtonShadow;
this.label140.Name = "label140";
// 
// label90
// 
resources.ApplyResources(this.label90, "label90");
this.label90.Name = "label90";
// 
// panel5
// 
resources.ApplyResources(this.panel5, "panel5");
this.panel5.Name = "panel5";
// 
// tabPage25
// 
this.tabPage25.Controls.Add(this.groupBox13);
this.tabPage25.Controls.Add(this.groupBox12);
resources.ApplyResources(this.tabPage25, "tabPage25");
this.tabPage25.Name = "tabPage25";
this.tabPage25.UseVisualStyleBackColor = true;
// 
// groupBox13
// 
this.groupBox13.Controls.Add(this.nudNoIgnitionTime);
this.groupBox13.Controls.Add(this.label161);
this.groupBox13.Controls.Add(this.label162);
this.groupBox13.Controls.Add(this.nudNoIgnitionZ);
this.groupBox13.Controls.Add(this.label163);
this.groupBox13.Controls.Add(this.label164);
this.groupBox13.Controls.Add(this.nudNoIgnitionY);
this.groupBox13.Controls.Add(this.label165);
this.groupBox13.Controls.Add(this.label166);
this.groupBox13.Controls.Add(this.nudNoIgnitionX);
this.groupBox13.Controls.Add(this.label167);
this.groupBox13.Controls.Add(this.label168);
resources.ApplyResources(this.groupBox13, "groupBox13");
this.groupBox13.Name = "groupBox13";
this.groupBox13.TabStop = false;
// 
// nudNoIgnitionTime
// 
resources.ApplyResources(this.nudNoIgnitionTime, "nudNoIgnitionTime");
this.nudNoIgnitionTime.Maximum = new decimal(new int[] {
65535,
0,
0,
0});
this.nudNoIgnitionTime.Name = "nudNoIgnitionTime";
// 
// label161
// 
resources.ApplyResources(this.label161, "label161");
this.label161.ForeColor = System.Drawing.SystemColors.ButtonShadow;
this.label161.Name = "label161";
// 
// label162
// 
resources.ApplyResources(this.label162, "label162");
this.label162.Name = "label162";
// 
// nudNoIgnitionZ
// 
this.nudNoIgnitionZ.DecimalPlaces = 1;
this.nudNoIgnitionZ.Increment = new decimal(new int[] {
1,
0,
0,
65536});
resources.ApplyResources(this.nudNoIgnitionZ, "nudNoIgnitionZ");
this.nudNoIgnitionZ.Maximum = new decimal(new int[] {
65535,
0,
0,
0});
this.nudNoIgnitionZ.Name = "nudNoIgnitionZ";
// 
// label163
// 
resources.ApplyResources(this.label163, "label163");
this.label163.ForeColor = System.Drawing.SystemColors.ButtonShadow;
this.label163.Name = "label163";
// 
// label164
// 
resources.ApplyResources(this.label164, "label164");
this.label164.Name = "label164";
// 
// nudNoIgnitionY
// 
this.nudNoIgnitionY.DecimalPlaces = 1;
this.nudNoIgnitionY.Increment = new decimal(new int[] {
1,
0,
0,
65536});
resources.ApplyResources(this.nudNoIgnitionY, "nudNoIgnitionY");
this.nudNoIgnitionY.Maximum = new decimal(new int[] {
65535,
0,
0,
0});
this.nudNoIgnitionY.Name = "nudNoIgnitionY";
// 
// label165
// 
resources.ApplyResources(this.label165, "label165");
this.label165.ForeColor = System.Drawing.SystemColors.ButtonShadow;
this.label165.Name = "label165";
// 
// label166
// 
resources.ApplyResources(this.label166, "label166");
this.label166.Name = "label166";
// 
// nudNoIgnitionX
// 
this.nudNoIgnitionX.DecimalPlaces = 1;
this.nudNoIgnitionX.Increment = new decimal(new int[] {
1,
0,
0,
65536});
resources.ApplyResources(this.nudNoIgnitionX, "nudNoIgnitionX");
this.nudNoIgnitionX.Maximum = new decimal(new int[] {
65535,
0,
0,
0});
this.nudNoIgnitionX.Name = "nudNoIgnitionX";
// 
// label167
// 
resources.ApplyResources(this.label167, "label167");
this.label167.ForeColor = System.Drawing.SystemColors.ButtonShadow;
this.label167.Name = "label167";
// 
// label168
// 
resources.ApplyResources(this.label168, "label168");
this.label168.Name = "label168";
// 
// groupBox12
// 
this.groupBox12.Controls.Add(this.button9);
this.groupBox12.Controls.Add(this.cbDriveStyleOn);
this.groupBox12.Controls.Add(this.nudIgnitionTime);
this.groupBox12.Controls.Add(this.label159);
this.groupBox12.Controls.Add(this.label160);
this.groupBox12.Controls.Add(this.nudIgnitionZ);
this.groupBox12.Controls.Add(this.label157);
this.groupBox12.Controls.Add(this.label158);
this.groupBox12.Controls.Add(this.nudIgnitionY);
this.groupBox12.Controls.Add(this.label155);
this.groupBox12.Controls.Add(this.label156);
this.groupBox12.Controls.Add(this.nudIgnitionX);
this.groupBox12.Controls.Add(this.label153);
this.groupBox12.Controls.Add(this.label154);
resources.ApplyResources(this.groupBox12, "groupBox12");
this.groupBox12.Name = "groupBox12";
this.groupBox12.TabStop = false;
// 
// button9
// 
resources.ApplyResources(this.button9, "button9");
this.button9.Name = "button9";
this.button9.UseVisualStyleBackColor = true;
this.button9.Click += new System.EventHandler(this.button9_Click_2);
// 
// cbDriveStyleOn
// 
resources.ApplyResources(this.cbDriveStyleOn, "cbDriveStyleOn");
this.cbDriveStyleOn.Name = "cbDriveStyleOn";
this.cbDriveStyleOn.UseVisualStyleBackColor = true;
// 
// nudIgnitionTime
// 
this.nudIgnitionTime.Increment = new decimal(new int[] {
250,
0,
0,
0});
resources.ApplyResources(this.nudIgnitionTime, "nudIgnitionTime");
this.nudIgnitionTime.Maximum = new decimal(new int[] {
65535,
0,
0,
0});
this.nudIgnitionTime.Name = "nudIgnitionTime";
this.nudIgnitionTime.Value = new decimal(new int[] {
100,
0,
0,
0});
// 
// label159
// 
resources.ApplyResources(this.label159, "label159");
this.label159.ForeColor = System.Drawing.SystemColors.ButtonShadow;
this.label159.Name = "label159";
// 
// label160
// 
resources.ApplyResources(this.label160, "label160");
this.label160.Name = "label160";
// 
// nudIgnitionZ
// 
this.nudIgnitionZ.DecimalPlaces = 1;
this.nudIgnitionZ.Increment = new decimal(new int[] {
1,
0,
0,
65536});
resources.ApplyResources(this.nudIgnitionZ, "nudIgnitionZ");
this.nudIgnitionZ.Maximum = new decimal(new int[] {
6552,
0,
0,
0});
this.nudIgnitionZ.Name = "nudIgnitionZ";
this.nudIgnitionZ.Value = new decimal(new int[] {
35,
0,
0,
65536});
// 
// label157
// 
resources.ApplyResources(this.label157, "label157");
this.label157.ForeColor = System.Drawing.SystemColors.ButtonShadow;
this.label157.Name = "label157";
// 
// label158
// 
resources.ApplyResources(this.label158, "label158");
this.label158.Name = "label158";
// 
// nudIgnitionY
// 
this.nudIgnitionY.DecimalPlaces = 1;
this.nudIgnitionY.Increment = new decimal(new int[] {
1,
0,
0,
65536});
resources.ApplyResources(this.nudIgnitionY, "nudIgnitionY");
this.nudIgnitionY.Maximum = new decimal(new int[] {
6554,
0,
0,
0});
this.nudIgnitionY.Name = "nudIgnitionY";
this.nudIgnitionY.Value = new decimal(new int[] {
33,
0,
0,
65536});
// 
// label155
// 
resources.ApplyResources(this.label155, "label155");
this.label155.ForeColor = System.Drawing.SystemColors.ButtonShadow;
this.label155.Name = "label155";
// 
// label156
// 
resources.ApplyResources(this.label156, "label156");
this.label156.Name = "label156";
// 
// nudIgnitionX
// 
this.nudIgnitionX.DecimalPlaces = 1;
this.nudIgnitionX.Increment = new decimal(new int[] {
1,
0,
0,
65536});
resources.ApplyResources(this.nudIgnitionX, "nudIgnitionX");
this.nudIgnitionX.Maximum = new decimal(new int[] {
6552,
0,
0,
0});
this.nudIgnitionX.Name = "nudIgnitionX";
this.nudIgnitionX.Value = new decimal(new int[] {
25,
0,
0,
65536});
// 
// label153
// 
resources.ApplyResources(this.label153, "label153");
this.label153.ForeColor = System.Drawing.SystemColors.ButtonShadow;
this.label153.Name = "label153";
// 
// label154
// 
resources.ApplyResources(this.label154, "label154");
this.label154.Name = "label154";
// 
// tabPage6
// 
this.tabPage6.Controls.Add(this.panel15);
resources.ApplyResources(this.tabPage6, "tabPage6");
this.tabPage6.Name = "tabPage6";
this.tabPage6.UseVisualStyleBackColor = true;
// 
// panel15
// 
this.panel15.Controls.Add(this.groupBox90);
this.panel15.Controls.Add(this.groupBox89);
this.panel15.Controls.Add(this.groupBox83);
this.panel15.Controls.Add(this.cbMonitoringOn);
this.panel15.Controls.Add(this.groupBox9);
this.panel15.Controls.Add(this.groupBox8);
this.panel15.Controls.Add(this.groupBox7);
this.panel15.Controls.Add(this.groupBox6);
this.panel15.Controls.Add(this.cbRoaming);
this.panel15.Controls.Add(this.groupBox5);
resources.ApplyResources(this.panel15, "panel15");
this.panel15.Name = "panel15";
// 
// groupBox90
// 
this.groupBox90.Controls.Add(this.cbConfig_Flags);
resources.ApplyResources(this.groupBox90, "groupBox90");
this.groupBox90.Name = "groupBox90";
this.groupBox90.TabStop = false;
// 
// cbConfig_Flags
// 
resources.ApplyResources(this.cbConfig_Flags, "cbConfig_Flags");
this.cbConfig_Flags.Name = "cbConfig_Flags";
this.cbConfig_Flags.UseVisualStyleBackColor = true;
// 
// groupBox89
// 
this.groupBox89.Controls.Add(this.nudAcc_Move_End_Time);
this.groupBox89.Controls.Add(this.label297);
this.groupBox89.Controls.Add(this.label298);
this.groupBox89.Controls.Add(this.nudAcc_Move_Start_Time_Value);
this.groupBox89.Controls.Add(this.label295);
this.groupBox89.Controls.Add(this.label296);
this.groupBox89.Controls.Add(this.nudAcc_Move_Start_Xyz_Value);
this.groupBox89.Controls.Add(this.label301);
this.groupBox89.Controls.Add(this.label302);
resources.ApplyResources(this.groupBox89, "groupBox89");
this.groupBox89.Name = "groupBox89";
this.groupBox89.TabStop = false;
// 
// nudAcc_Move_End_Time
// 
resources.ApplyResources(this.nudAcc_Move_End_Time, "nudAcc_Move_End_Time");
this.nudAcc_Move_End_Time.Maximum = new decimal(new int[] {
65535,
0,
0,
0});
this.nudAcc_Move_End_Time.Name = "nudAcc_Move_End_Time";
this.nudAcc_Move_End_Time.Value = new decimal(new int[] {
30000,
0,
0,
0});
// 
// label297
// 
resources.ApplyResources(this.label297, "label297");
this.label297.ForeColor = System.Drawing.SystemColors.ButtonShadow;
this.label297.Name = "label297";
// 
// label298
// 
resources.ApplyResources(this.label298, "label298");
this.label298.Name = "label298";
// 
// nudAcc_Move_Start_Time_Value
// 
resources.ApplyResources(this.nudAcc_Move_Start_Time_Value, "nudAcc_Move_Start_Time_Value");
this.nudAcc_Move_Start_Time_Value.Maximum = new decimal(new int[] {
65535,
0,
0,
0});
this.nudAcc_Move_Start_Time_Value.Name = "nudAcc_Move_Start_Time_Value";
this.nudAcc_Move_Start_Time_Value.Value = new decimal(new int[] {
100,
0,
0,
0});
// 
// label295
// 
resources.ApplyResources(this.label295, "label295");
this.label295.ForeColor = System.Drawing.SystemColors.ButtonShadow;
this.label295.Name = "label295";
// 
// label296
// 
resources.ApplyResources(this.label296, "label296");
this.label296.Name = "label296";
// 
// nudAcc_Move_Start_Xyz_Value
// 
this.nudAcc_Move_Start_Xyz_Value.DecimalPlaces = 1;
this.nudAcc_Move_Start_Xyz_Value.Increment = new decimal(new int[] {
1,
0,
0,
65536});
resources.ApplyResources(this.nudAcc_Move_Start_Xyz_Value, "nudAcc_Move_Start_Xyz_Value");
this.nudAcc_Move_Start_Xyz_Value.Maximum = new decimal(new int[] {
255,
0,
0,
0});
this.nudAcc_Move_Start_Xyz_Value.Name = "nudAcc_Move_Start_Xyz_Value";
this.nudAcc_Move_Start_Xyz_Value.Value = new decimal(new int[] {
9,
0,
0,
65536});
// 
// label301
// 
resources.ApplyResources(this.label301, "label301");
this.label301.ForeColor = System.Drawing.SystemColors.ButtonShadow;
this.label301.Name = "label301";
// 
// label302
// 
resources.ApplyResources(this.label302, "label302");
this.label302.Name = "label302";
// 
// groupBox83
// 
this.groupBox83.Controls.Add(this.label285);
this.groupBox83.Controls.Add(this.cbParkingDetectionMode);
resources.ApplyResources(this.groupBox83, "groupBox83");
this.groupBox83.Name = "groupBox83";
this.groupBox83.TabStop = false;
// 
// label285
// 
resources.ApplyResources(this.label285, "label285");
this.label285.Name = "label285";
// 
// cbParkingDetectionMode
// 
this.cbParkingDetectionMode.FormattingEnabled = true;
this.cbParkingDetectionMode.Items.AddRange(new object[] {
resources.GetString("cbParkingDetectionMode.Items"),
resources.GetString("cbParkingDetectionMode.Items1"),
resources.GetString("cbParkingDetectionMode.Items2")});
resources.ApplyResources(this.cbParkingDetectionMode, "cbParkingDetectionMode");
this.cbParkingDetectionMode.Name = "cbParkingDetectionMode";
this.cbParkingDetectionMode.SelectedIndexChanged += new System.EventHandler(this.cbParkingDetectionMode_SelectedIndexChanged);
// 
// cbMonitoringOn
// 
resources.ApplyResources(this.cbMonitoringOn, "cbMonitoringOn");
this.cbMonitoringOn.Name = "cbMonitoringOn";
this.cbMonitoringOn.UseVisualStyleBackColor = true;
// 
// groupBox9
// 
this.groupBox9.Controls.Add(this.cbTCP);
resources.ApplyResources(this.groupBox9, "groupBox9");
this.groupBox9.Name = "groupBox9";
this.groupBox9.TabStop = false;
// 
// cbTCP
// 
resources.ApplyResources(this.cbTCP, "cbTCP");
this.cbTCP.Name = "cbTCP";
this.cbTCP.UseVisualStyleBackColor = true;
// 
// groupBox8
// 
this.groupBox8.Controls.Add(this.groupBox84);
this.groupBox8.Controls.Add(this.label183);
this.groupBox8.Controls.Add(this.label182);
this.groupBox8.Controls.Add(this.label181);
this.groupBox8.Controls.Add(this.cbRoamingBB);
this.groupBox8.Controls.Add(this.nudRoamingDistance);
this.groupBox8.Controls.Add(this.nudRoamingAngle);
this.groupBox8.Controls.Add(this.nudRoamingPeriod);
this.groupBox8.Controls.Add(this.label20);
this.groupBox8.Controls.Add(this.label22);
this.groupBox8.Controls.Add(this.label24);
resources.ApplyResources(this.groupBox8, "groupBox8");
this.groupBox8.Name = "groupBox8";
this.groupBox8.TabStop = false;
// 
// groupBox84
// 
this.groupBox84.Controls.Add(this.cbRoamingParking);
this.groupBox84.Controls.Add(this.label184);
this.groupBox84.Controls.Add(this.label17);
this.groupBox84.Controls.Add(this.nudRoamingParking);
resources.ApplyResources(this.groupBox84, "groupBox84");
this.groupBox84.Name = "groupBox84";
this.groupBox84.TabStop = false;
// 
// cbRoamingParking
// 
resources.ApplyResources(this.cbRoamingParking, "cbRoamingParking");
this.cbRoamingParking.Checked = true;
this.cbRoamingParking.CheckState = System.Windows.Forms.CheckState.Checked;
this.cbRoamingParking.Name = "cbRoamingParking";
this.cbRoamingParking.UseVisualStyleBackColor = true;
this.cbRoamingParking.CheckedChanged += new System.EventHandler(this.cbRoamingParking_CheckedChanged);
// 
// label184
// 
resources.ApplyResources(this.label184, "label184");
this.label184.ForeColor = System.Drawing.SystemColors.ButtonShadow;
this.label184.Name = "label184";
// 
// label17
// 
resources.ApplyResources(this.label17, "label17");
this.label17.Name = "label17";
// 
// nudRoamingParking
// 
resources.ApplyResources(this.nudRoamingParking, "nudRoamingParking");
this.nudRoamingParking.Maximum = new decimal(new int[] {
86400,
0,
0,
0});
this.nudRoamingParking.Minimum = new decimal(new int[] {
1,
0,
0,
0});
this.nudRoamingParking.Name = "nudRoamingParking";
this.nudRoamingParking.Value = new decimal(new int[] {
300,
0,
0,
0});
// 
// label183
// 
resources.ApplyResources(this.label183, "label183");
this.label183.ForeColor = System.Drawing.SystemColors.ButtonShadow;
this.label183.Name = "label183";
// 
// label182
// 
resources.ApplyResources(this.label182, "label182");
this.label182.ForeColor = System.Drawing.SystemColors.ButtonShadow;
this.label182.Name = "label182";
// 
// label181
// 
resources.ApplyResources(this.label181, "label181");
this.label181.ForeColor = System.Drawing.SystemColors.ButtonShadow;
this.label181.Name = "label181";
// 
// cbRoamingBB
// 
resources.ApplyResources(this.cbRoamingBB, "cbRoamingBB");
this.cbRoamingBB.Checked = true;
this.cbRoamingBB.CheckState = System.Windows.Forms.CheckState.Checked;
this.cbRoamingBB.Name = "cbRoamingBB";
this.cbRoamingBB.UseVisualStyleBackColor = true;
// 
// nudRoamingDistance
// 
resources.ApplyResources(this.nudRoamingDistance, "nudRoamingDistance");
this.nudRoamingDistance.Maximum = new decimal(new int[] {
1000,
0,
0,
0});
this.nudRoamingDistance.Minimum = new decimal(new int[] {
10,
0,
0,
0});
this.nudRoamingDistance.Name = "nudRoamingDistance";
this.nudRoamingDistance.Value = new decimal(new int[] {
200,
0,
0,
0});
// 
// nudRoamingAngle
// 
resources.ApplyResources(this.nudRoamingAngle, "nudRoamingAngle");
this.nudRoamingAngle.Maximum = new decimal(new int[] {
180,
0,
0,
0});
this.nudRoamingAngle.Minimum = new decimal(new int[] {
10,
0,
0,
0});
this.nudRoamingAngle.Name = "nudRoamingAngle";
this.nudRoamingAngle.Value = new decimal(new int[] {
15,
0,
0,
0});
// 
// nudRoamingPeriod
// 
resources.ApplyResources(this.nudRoamingPeriod, "nudRoamingPeriod");
this.nudRoamingPeriod.Maximum = new decimal(new int[] {
86400,
0,
0,
0});
this.nudRoamingPeriod.Minimum = new decimal(new int[] {
1,
0,
0,
0});
this.nudRoamingPeriod.Name = "nudRoamingPeriod";
this.nudRoamingPeriod.Value = new decimal(new int[] {
60,
0,
0,
0});
// 
// label20
// 
resources.ApplyResources(this.label20, "label20");
this.label20.Name = "label20";
// 
// label22
// 
resources.ApplyResources(this.label22, "label22");
this.label22.Name = "label22";
// 
// label24
// 
resources.ApplyResources(this.label24, "label24");
this.label24.Name = "label24";
// 
// groupBox7
// 
this.groupBox7.Controls.Add(this.groupBox85);
this.groupBox7.Controls.Add(this.checkBTrans);
this.groupBox7.Controls.Add(this.label179);
this.groupBox7.Controls.Add(this.label178);
this.groupBox7.Controls.Add(this.label177);
this.groupBox7.Controls.Add(this.nudHomeDistance);
this.groupBox7.Controls.Add(this.nudHomeAngle);
this.groupBox7.Controls.Add(this.nudHomePeriod);
this.groupBox7.Controls.Add(this.label13);
this.groupBox7.Controls.Add(this.label38);
this.groupBox7.Controls.Add(this.label39);
resources.ApplyResources(this.groupBox7, "groupBox7");
this.groupBox7.Name = "groupBox7";
this.groupBox7.TabStop = false;
// 
// groupBox85
// 
this.groupBox85.Controls.Add(this.cbHomeParking);
this.groupBox85.Controls.Add(this.label180);
this.groupBox85.Controls.Add(this.label15);
this.groupBox85.Controls.Add(this.nudHomeParking);
resources.ApplyResources(this.groupBox85, "groupBox85");
this.groupBox85.Name = "groupBox85";
this.groupBox85.TabStop = false;
// 
// cbHomeParking
// 
resources.ApplyResources(this.cbHomeParking, "cbHomeParking");
this.cbHomeParking.Checked = true;
this.cbHomeParking.CheckState = System.Windows.Forms.CheckState.Checked;
this.cbHomeParking.Name = "cbHomeParking";
this.cbHomeParking.UseVisualStyleBackColor = true;
this.cbHomeParking.CheckedChanged += new System.EventHandler(this.cbHomeParking_CheckedChanged);
// 
// label180
// 
resources.ApplyResources(this.label180, "label180");
this.label180.ForeColor = System.Drawing.SystemColors.ButtonShadow;
this.label180.Name = "label180";
// 
// label15
// 
resources.ApplyResources(this.label15, "label15");
this.label15.Name = "label15";
// 
// nudHomeParking
// 
resources.ApplyResources(this.nudHomeParking, "nudHomeParking");
this.nudHomeParking.Maximum = new decimal(new int[] {
86400,
0,
0,
0});
this.nudHomeParking.Minimum = new decimal(new int[] {
1,
0,
0,
0});
this.nudHomeParking.Name = "nudHomeParking";
this.nudHomeParking.Value = new decimal(new int[] {
300,
0,
0,
0});
// 
// checkBTrans
// 
resources.ApplyResources(this.checkBTrans, "checkBTrans");
this.checkBTrans.Name = "checkBTrans";
this.checkBTrans.UseVisualStyleBackColor = true;
this.checkBTrans.CheckedChanged += new System.EventHandler(this.checkBTrans_CheckedChanged);
// 
// label179
// 
resources.ApplyResources(this.label179, "label179");
this.label179.ForeColor = System.Drawing.SystemColors.ButtonShadow;
this.label179.Name = "label179";
// 
// label178
// 
resources.ApplyResources(this.label178, "label178");
this.label178.ForeColor = System.Drawing.SystemColors.ButtonShadow;
this.label178.Name = "label178";
// 
// label177
// 
resources.ApplyResources(this.label177, "label177");
this.label177.ForeColor = System.Drawing.SystemColors.ButtonShadow;
this.label177.Name = "label177";
// 
// nudHomeDistance
// 
resources.ApplyResources(this.nudHomeDistance, "nudHomeDistance");
this.nudHomeDistance.Maximum = new decimal(new int[] {
1000,
0,
0,
0});
this.nudHomeDistance.Minimum = new decimal(new int[] {
10,
0,
0,
0});
this.nudHomeDistance.Name = "nudHomeDistance";
this.nudHomeDistance.Value = new decimal(new int[] {
200,
0,
0,
0});
// 
// nudHomeAngle
// 
resources.ApplyResources(this.nudHomeAngle, "nudHomeAngle");
this.nudHomeAngle.Maximum = new decimal(new int[] {
180,
0,
0,
0});
this.nudHomeAngle.Minimum = new decimal(new int[] {
10,
0,
0,
0});
this.nudHomeAngle.Name = "nudHomeAngle";
this.nudHomeAngle.Value = new decimal(new int[] {
15,
0,
0,
0});
// 
// nudHomePeriod
// 
resources.ApplyResources(this.nudHomePeriod, "nudHomePeriod");
this.nudHomePeriod.Maximum = new decimal(new int[] {
86400,
0,
0,
0});
this.nudHomePeriod.Minimum = new decimal(new int[] {
1,
0,
0,
0});
this.nudHomePeriod.Name = "nudHomePeriod";
this.nudHomePeriod.Value = new decimal(new int[] {
60,
0,
0,
0});
// 
// label13
// 
resources.ApplyResources(this.label13, "label13");
this.label13.Name = "label13";
}
}
}
