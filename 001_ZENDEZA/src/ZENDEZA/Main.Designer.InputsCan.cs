/*
 * Lays out settings-form controls from resources and wires their event handlers, including a
 * six-row input table and CAN filter rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using XPTable.Models;
using System.Drawing.Imaging;
using System.IO.Compression;

namespace ZENDEZA {
    public partial class Main : Form {
        private void InitializeComponentPart3() {

            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
            XPTable.Models.Row tableModelRow1 = new XPTable.Models.Row();
            XPTable.Models.Cell tableModelCell1 = new XPTable.Models.Cell();
            XPTable.Models.Cell tableModelCell3 = new XPTable.Models.Cell();
            XPTable.Models.Cell tableModelCell5 = new XPTable.Models.Cell();
            XPTable.Models.Cell tableModelCell7 = new XPTable.Models.Cell();
            XPTable.Models.Cell tableModelCell9 = new XPTable.Models.Cell();
            XPTable.Models.Cell tableModelCell11 = new XPTable.Models.Cell();
            XPTable.Models.Cell tableModelCell13 = new XPTable.Models.Cell();
            XPTable.Models.Cell tableModelCell15 = new XPTable.Models.Cell();
            XPTable.Models.Cell tableModelCell17 = new XPTable.Models.Cell();
            XPTable.Models.Cell tableModelCell19 = new XPTable.Models.Cell();
            XPTable.Models.Row tableModelRow2 = new XPTable.Models.Row();
            XPTable.Models.Cell tableModelCell21 = new XPTable.Models.Cell();
            XPTable.Models.Cell tableModelCell23 = new XPTable.Models.Cell();
            XPTable.Models.Cell tableModelCell25 = new XPTable.Models.Cell();
            XPTable.Models.Cell tableModelCell27 = new XPTable.Models.Cell();
            XPTable.Models.Cell tableModelCell29 = new XPTable.Models.Cell();
            XPTable.Models.Cell tableModelCell31 = new XPTable.Models.Cell();
            XPTable.Models.Cell tableModelCell33 = new XPTable.Models.Cell();
            XPTable.Models.Cell tableModelCell35 = new XPTable.Models.Cell();
            XPTable.Models.Cell tableModelCell37 = new XPTable.Models.Cell();
            XPTable.Models.Cell tableModelCell39 = new XPTable.Models.Cell();
            XPTable.Models.Row tableModelRow3 = new XPTable.Models.Row();
            XPTable.Models.Cell tableModelCell41 = new XPTable.Models.Cell();
            XPTable.Models.Cell tableModelCell43 = new XPTable.Models.Cell();
            XPTable.Models.Cell tableModelCell45 = new XPTable.Models.Cell();
            XPTable.Models.Cell tableModelCell47 = new XPTable.Models.Cell();
            XPTable.Models.Cell tableModelCell49 = new XPTable.Models.Cell();
            XPTable.Models.Cell tableModelCell51 = new XPTable.Models.Cell();
            XPTable.Models.Cell tableModelCell53 = new XPTable.Models.Cell();
            XPTable.Models.Cell tableModelCell55 = new XPTable.Models.Cell();
            XPTable.Models.Cell tableModelCell57 = new XPTable.Models.Cell();
            XPTable.Models.Cell tableModelCell59 = new XPTable.Models.Cell();
            XPTable.Models.Row tableModelRow4 = new XPTable.Models.Row();
            XPTable.Models.Cell tableModelCell61 = new XPTable.Models.Cell();
            XPTable.Models.Cell tableModelCell63 = new XPTable.Models.Cell();
            XPTable.Models.Cell tableModelCell65 = new XPTable.Models.Cell();
            XPTable.Models.Cell tableModelCell67 = new XPTable.Models.Cell();
            XPTable.Models.Cell tableModelCell69 = new XPTable.Models.Cell();
            XPTable.Models.Cell tableModelCell71 = new XPTable.Models.Cell();
            XPTable.Models.Cell tableModelCell73 = new XPTable.Models.Cell();
            XPTable.Models.Cell tableModelCell75 = new XPTable.Models.Cell();
            XPTable.Models.Cell tableModelCell77 = new XPTable.Models.Cell();
            XPTable.Models.Cell tableModelCell79 = new XPTable.Models.Cell();
            XPTable.Models.Row tableModelRow5 = new XPTable.Models.Row();
            XPTable.Models.Cell tableModelCell81 = new XPTable.Models.Cell();
            XPTable.Models.Cell tableModelCell83 = new XPTable.Models.Cell();
            XPTable.Models.Cell tableModelCell85 = new XPTable.Models.Cell();
            XPTable.Models.Cell tableModelCell87 = new XPTable.Models.Cell();
            XPTable.Models.Cell tableModelCell89 = new XPTable.Models.Cell();
            XPTable.Models.Cell tableModelCell91 = new XPTable.Models.Cell();
            XPTable.Models.Cell tableModelCell93 = new XPTable.Models.Cell();
            XPTable.Models.Cell tableModelCell95 = new XPTable.Models.Cell();
            XPTable.Models.Cell tableModelCell97 = new XPTable.Models.Cell();
            XPTable.Models.Cell tableModelCell99 = new XPTable.Models.Cell();
            XPTable.Models.Row tableModelRow6 = new XPTable.Models.Row();
            XPTable.Models.Cell tableModelCell101 = new XPTable.Models.Cell();
            XPTable.Models.Cell tableModelCell103 = new XPTable.Models.Cell();
            XPTable.Models.Cell tableModelCell105 = new XPTable.Models.Cell();
            XPTable.Models.Cell tableModelCell107 = new XPTable.Models.Cell();
            XPTable.Models.Cell tableModelCell109 = new XPTable.Models.Cell();
            XPTable.Models.Cell tableModelCell111 = new XPTable.Models.Cell();
            XPTable.Models.Cell tableModelCell113 = new XPTable.Models.Cell();
            XPTable.Models.Cell tableModelCell115 = new XPTable.Models.Cell();
            XPTable.Models.Cell tableModelCell117 = new XPTable.Models.Cell();
            XPTable.Models.Cell tableModelCell119 = new XPTable.Models.Cell();



            //
            // tabPage23
            // 
            tabPage23.Controls.Add(this.button7);
            tabPage23.Controls.Add(this.button8);
            tabPage23.Controls.Add(this.dataGridView1);
            tabPage23.Controls.Add(this.cbWIRELESS_ON5);
            resources.ApplyResources(this.tabPage23, "tabPage23");
            this.tabPage23.Name = "tabPage23";
            this.tabPage23.UseVisualStyleBackColor = true;
            // 
            // button7
            // 
            resources.ApplyResources(this.button7, "button7");
            this.button7.Name = "button7";
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new System.EventHandler(this.button7_Click_2);
            // 
            // button8
            // 
            resources.ApplyResources(this.button8, "button8");
            this.button8.Name = "button8";
            this.button8.UseVisualStyleBackColor = true;
            this.button8.Click += new System.EventHandler(this.button8_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowDrop = true;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.MCC,
            this.Column2,
            this.Column3,
            this.Column4});
            resources.ApplyResources(this.dataGridView1, "dataGridView1");
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.UserAddedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.dataGridView1_UserAddedRow);
            // 
            // MCC
            // 
            this.MCC.DataPropertyName = "MCC";
            resources.ApplyResources(this.MCC, "MCC");
            this.MCC.Name = "MCC";
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = "MNC";
            resources.ApplyResources(this.Column2, "Column2");
            this.Column2.Name = "Column2";
            // 
            // Column3
            // 
            this.Column3.DataPropertyName = "sim1";
            resources.ApplyResources(this.Column3, "Column3");
            this.Column3.Name = "Column3";
            // 
            // Column4
            // 
            this.Column4.DataPropertyName = "sim2";
            resources.ApplyResources(this.Column4, "Column4");
            this.Column4.Name = "Column4";
            // 
            // cbWIRELESS_ON5
            // 
            resources.ApplyResources(this.cbWIRELESS_ON5, "cbWIRELESS_ON5");
            this.cbWIRELESS_ON5.Checked = true;
            this.cbWIRELESS_ON5.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbWIRELESS_ON5.Name = "cbWIRELESS_ON5";
            this.cbWIRELESS_ON5.UseVisualStyleBackColor = true;
            // 
            // cbBs_Info_On
            // 
            resources.ApplyResources(this.cbBs_Info_On, "cbBs_Info_On");
            this.cbBs_Info_On.Name = "cbBs_Info_On";
            this.toolTip1.SetToolTip(this.cbBs_Info_On, resources.GetString("cbBs_Info_On.ToolTip"));
            this.cbBs_Info_On.UseVisualStyleBackColor = true;
            // 
            // cbGSMon
            // 
            resources.ApplyResources(this.cbGSMon, "cbGSMon");
            this.cbGSMon.Checked = true;
            this.cbGSMon.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbGSMon.Name = "cbGSMon";
            this.cbGSMon.UseVisualStyleBackColor = true;
            // 
            // label206
            // 
            resources.ApplyResources(this.label206, "label206");
            this.label206.Name = "label206";
            // 
            // nudMaxDayCallsCount
            // 
            resources.ApplyResources(this.nudMaxDayCallsCount, "nudMaxDayCallsCount");
            this.nudMaxDayCallsCount.Name = "nudMaxDayCallsCount";
            this.nudMaxDayCallsCount.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            // 
            // label205
            // 
            resources.ApplyResources(this.label205, "label205");
            this.label205.Name = "label205";
            // 
            // nudMaxDaySmsCount
            // 
            resources.ApplyResources(this.nudMaxDaySmsCount, "nudMaxDaySmsCount");
            this.nudMaxDaySmsCount.Name = "nudMaxDaySmsCount";
            this.nudMaxDaySmsCount.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            // 
            // icbOperator
            // 
            this.icbOperator.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            resources.ApplyResources(this.icbOperator, "icbOperator");
            this.icbOperator.ImageList = this.imageList1;
            this.icbOperator.Indent = 5;
            this.icbOperator.Items.AddRange(new ImageComboBox.ImageComboBoxItem[] {
            ((ImageComboBox.ImageComboBoxItem)(resources.GetObject("icbOperator.Items"))),
            ((ImageComboBox.ImageComboBoxItem)(resources.GetObject("icbOperator.Items1"))),
            ((ImageComboBox.ImageComboBoxItem)(resources.GetObject("icbOperator.Items2"))),
            ((ImageComboBox.ImageComboBoxItem)(resources.GetObject("icbOperator.Items3"))),
            ((ImageComboBox.ImageComboBoxItem)(resources.GetObject("icbOperator.Items4")))});
            this.icbOperator.Name = "icbOperator";
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "beeline2.ico");
            this.imageList1.Images.SetKeyName(1, "megafon2.ico");
            this.imageList1.Images.SetKeyName(2, "mts2.ico");
            this.imageList1.Images.SetKeyName(3, "u-tel2.ico");
            this.imageList1.Images.SetKeyName(4, "under.ico");
            // 
            // label30
            // 
            resources.ApplyResources(this.label30, "label30");
            this.label30.Name = "label30";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.cbVisiblePassword);
            this.groupBox3.Controls.Add(this.nudUID);
            this.groupBox3.Controls.Add(this.label119);
            this.groupBox3.Controls.Add(this.label118);
            this.groupBox3.Controls.Add(this.tbSerialNumber);
            this.groupBox3.Controls.Add(this.label117);
            this.groupBox3.Controls.Add(this.tbSwVersion);
            this.groupBox3.Controls.Add(this.label116);
            this.groupBox3.Controls.Add(this.tbHwVersion);
            this.groupBox3.Controls.Add(this.label115);
            this.groupBox3.Controls.Add(this.tbTerminalPass);
            this.groupBox3.Controls.Add(this.tbTerminalName);
            this.groupBox3.Controls.Add(this.label28);
            this.groupBox3.Controls.Add(this.label27);
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            this.groupBox3.Enter += new System.EventHandler(this.groupBox3_Enter);
            // 
            // cbVisiblePassword
            // 
            resources.ApplyResources(this.cbVisiblePassword, "cbVisiblePassword");
            this.cbVisiblePassword.Name = "cbVisiblePassword";
            this.cbVisiblePassword.UseVisualStyleBackColor = true;
            this.cbVisiblePassword.CheckedChanged += new System.EventHandler(this.cbVisiblePassword_CheckedChanged);
            // 
            // nudUID
            // 
            resources.ApplyResources(this.nudUID, "nudUID");
            this.nudUID.Maximum = new decimal(new int[] {
            -1,
            0,
            0,
            0});
            this.nudUID.Name = "nudUID";
            // 
            // label119
            // 
            resources.ApplyResources(this.label119, "label119");
            this.label119.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.label119.Name = "label119";
            // 
            // label118
            // 
            resources.ApplyResources(this.label118, "label118");
            this.label118.Name = "label118";
            // 
            // tbSerialNumber
            // 
            resources.ApplyResources(this.tbSerialNumber, "tbSerialNumber");
            this.tbSerialNumber.Name = "tbSerialNumber";
            this.tbSerialNumber.ReadOnly = true;
            // 
            // label117
            // 
            resources.ApplyResources(this.label117, "label117");
            this.label117.Name = "label117";
            // 
            // tbSwVersion
            // 
            resources.ApplyResources(this.tbSwVersion, "tbSwVersion");
            this.tbSwVersion.Name = "tbSwVersion";
            this.tbSwVersion.ReadOnly = true;
            // 
            // label116
            // 
            resources.ApplyResources(this.label116, "label116");
            this.label116.Name = "label116";
            this.label116.Click += new System.EventHandler(this.label116_Click);
            // 
            // tbHwVersion
            // 
            resources.ApplyResources(this.tbHwVersion, "tbHwVersion");
            this.tbHwVersion.Name = "tbHwVersion";
            this.tbHwVersion.ReadOnly = true;
            // 
            // label115
            // 
            resources.ApplyResources(this.label115, "label115");
            this.label115.Name = "label115";
            // 
            // tbTerminalPass
            // 
            resources.ApplyResources(this.tbTerminalPass, "tbTerminalPass");
            this.tbTerminalPass.Name = "tbTerminalPass";
            this.tbTerminalPass.UseSystemPasswordChar = true;
            // 
            // tbTerminalName
            // 
            resources.ApplyResources(this.tbTerminalName, "tbTerminalName");
            this.tbTerminalName.Name = "tbTerminalName";
            // 
            // label28
            // 
            resources.ApplyResources(this.label28, "label28");
            this.label28.Name = "label28";
            // 
            // label27
            // 
            resources.ApplyResources(this.label27, "label27");
            this.label27.Name = "label27";
            // 
            // tabPage9
            // 
            this.tabPage9.Controls.Add(this.tabRS);
            resources.ApplyResources(this.tabPage9, "tabPage9");
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.UseVisualStyleBackColor = true;
            // 
            // tabRS
            // 
            this.tabRS.Controls.Add(this.tabPage18);
            this.tabRS.Controls.Add(this.tabPage19);
            this.tabRS.Controls.Add(this.tabPage28);
            this.tabRS.Controls.Add(this.BLETabPage);
            resources.ApplyResources(this.tabRS, "tabRS");
            this.tabRS.Name = "tabRS";
            this.tabRS.SelectedIndex = 0;
            // 
            // tabPage18
            // 
            this.tabPage18.Controls.Add(this.groupBox101);
            this.tabPage18.Controls.Add(this.groupBox14);
            this.tabPage18.Controls.Add(this.table1);
            this.tabPage18.Controls.Add(this.groupBox15);
            resources.ApplyResources(this.tabPage18, "tabPage18");
            this.tabPage18.Name = "tabPage18";
            this.tabPage18.UseVisualStyleBackColor = true;
            // 
            // groupBox101
            // 
            this.groupBox101.Controls.Add(this.cbALARM_BUTTON_PIN);
            this.groupBox101.Controls.Add(this.label389);
            resources.ApplyResources(this.groupBox101, "groupBox101");
            this.groupBox101.Name = "groupBox101";
            this.groupBox101.TabStop = false;
            // 
            // cbALARM_BUTTON_PIN
            // 
            this.cbALARM_BUTTON_PIN.DisplayMember = "0";
            this.cbALARM_BUTTON_PIN.FormattingEnabled = true;
            this.cbALARM_BUTTON_PIN.Items.AddRange(new object[] {
            resources.GetString("cbALARM_BUTTON_PIN.Items"),
            resources.GetString("cbALARM_BUTTON_PIN.Items1"),
            resources.GetString("cbALARM_BUTTON_PIN.Items2"),
            resources.GetString("cbALARM_BUTTON_PIN.Items3"),
            resources.GetString("cbALARM_BUTTON_PIN.Items4"),
            resources.GetString("cbALARM_BUTTON_PIN.Items5")});
            resources.ApplyResources(this.cbALARM_BUTTON_PIN, "cbALARM_BUTTON_PIN");
            this.cbALARM_BUTTON_PIN.Name = "cbALARM_BUTTON_PIN";
            // 
            // label389
            // 
            resources.ApplyResources(this.label389, "label389");
            this.label389.Name = "label389";
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.label203);
            this.groupBox14.Controls.Add(this.nudSmoothPeriod);
            this.groupBox14.Controls.Add(this.label71);
            this.groupBox14.Controls.Add(this.groupBox18);
            this.groupBox14.Controls.Add(this.groupBox17);
            resources.ApplyResources(this.groupBox14, "groupBox14");
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.TabStop = false;
            // 
            // label203
            // 
            resources.ApplyResources(this.label203, "label203");
            this.label203.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.label203.Name = "label203";
            // 
            // nudSmoothPeriod
            // 
            resources.ApplyResources(this.nudSmoothPeriod, "nudSmoothPeriod");
            this.nudSmoothPeriod.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.nudSmoothPeriod.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudSmoothPeriod.Name = "nudSmoothPeriod";
            this.nudSmoothPeriod.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // label71
            // 
            resources.ApplyResources(this.label71, "label71");
            this.label71.Name = "label71";
            // 
            // groupBox18
            // 
            this.groupBox18.Controls.Add(this.cbSmoothBaseSensor2);
            this.groupBox18.Controls.Add(this.label202);
            this.groupBox18.Controls.Add(this.label201);
            this.groupBox18.Controls.Add(this.label200);
            this.groupBox18.Controls.Add(this.nudSmoothNominal2);
            this.groupBox18.Controls.Add(this.label61);
            this.groupBox18.Controls.Add(this.label62);
            this.groupBox18.Controls.Add(this.nudSmoothDeep2);
            this.groupBox18.Controls.Add(this.label63);
            this.groupBox18.Controls.Add(this.nudPorogLow2);
            this.groupBox18.Controls.Add(this.nudPorogHi2);
            this.groupBox18.Controls.Add(this.label64);
            this.groupBox18.Controls.Add(this.label70);
            resources.ApplyResources(this.groupBox18, "groupBox18");
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.TabStop = false;
            // 
            // cbSmoothBaseSensor2
            // 
            this.cbSmoothBaseSensor2.FormattingEnabled = true;
            this.cbSmoothBaseSensor2.Items.AddRange(new object[] {
            resources.GetString("cbSmoothBaseSensor2.Items"),
            resources.GetString("cbSmoothBaseSensor2.Items1"),
            resources.GetString("cbSmoothBaseSensor2.Items2"),
            resources.GetString("cbSmoothBaseSensor2.Items3"),
            resources.GetString("cbSmoothBaseSensor2.Items4"),
            resources.GetString("cbSmoothBaseSensor2.Items5"),
            resources.GetString("cbSmoothBaseSensor2.Items6"),
            resources.GetString("cbSmoothBaseSensor2.Items7")});
            resources.ApplyResources(this.cbSmoothBaseSensor2, "cbSmoothBaseSensor2");
            this.cbSmoothBaseSensor2.Name = "cbSmoothBaseSensor2";
            // 
            // label202
            // 
            resources.ApplyResources(this.label202, "label202");
            this.label202.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.label202.Name = "label202";
            // 
            // label201
            // 
            resources.ApplyResources(this.label201, "label201");
            this.label201.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.label201.Name = "label201";
            // 
            // label200
            // 
            resources.ApplyResources(this.label200, "label200");
            this.label200.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.label200.Name = "label200";
            // 
            // nudSmoothNominal2
            // 
            resources.ApplyResources(this.nudSmoothNominal2, "nudSmoothNominal2");
            this.nudSmoothNominal2.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.nudSmoothNominal2.Name = "nudSmoothNominal2";
            this.nudSmoothNominal2.Value = new decimal(new int[] {
            12,
            0,
            0,
            0});
            // 
            // label61
            // 
            resources.ApplyResources(this.label61, "label61");
            this.label61.Name = "label61";
            // 
            // label62
            // 
            resources.ApplyResources(this.label62, "label62");
            this.label62.Name = "label62";
            // 
            // nudSmoothDeep2
            // 
            resources.ApplyResources(this.nudSmoothDeep2, "nudSmoothDeep2");
            this.nudSmoothDeep2.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nudSmoothDeep2.Name = "nudSmoothDeep2";
            this.nudSmoothDeep2.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            // 
            // label63
            // 
            resources.ApplyResources(this.label63, "label63");
            this.label63.Name = "label63";
            // 
            // nudPorogLow2
            // 
            this.nudPorogLow2.DecimalPlaces = 2;
            this.nudPorogLow2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            resources.ApplyResources(this.nudPorogLow2, "nudPorogLow2");
            this.nudPorogLow2.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.nudPorogLow2.Name = "nudPorogLow2";
            this.nudPorogLow2.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.nudPorogLow2.ValueChanged += new System.EventHandler(this.nudPorogLow2_ValueChanged);
            // 
            // nudPorogHi2
            // 
            this.nudPorogHi2.DecimalPlaces = 2;
            this.nudPorogHi2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            resources.ApplyResources(this.nudPorogHi2, "nudPorogHi2");
            this.nudPorogHi2.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.nudPorogHi2.Name = "nudPorogHi2";
            this.nudPorogHi2.Value = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.nudPorogHi2.ValueChanged += new System.EventHandler(this.nudPorogHi2_ValueChanged);
            // 
            // label64
            // 
            resources.ApplyResources(this.label64, "label64");
            this.label64.Name = "label64";
            // 
            // label70
            // 
            resources.ApplyResources(this.label70, "label70");
            this.label70.Name = "label70";
            // 
            // groupBox17
            // 
            this.groupBox17.Controls.Add(this.label199);
            this.groupBox17.Controls.Add(this.cbSmoothBaseSensor1);
            this.groupBox17.Controls.Add(this.label198);
            this.groupBox17.Controls.Add(this.label197);
            this.groupBox17.Controls.Add(this.nudSmoothNominal1);
            this.groupBox17.Controls.Add(this.label60);
            this.groupBox17.Controls.Add(this.label59);
            this.groupBox17.Controls.Add(this.nudSmoothDeep1);
            this.groupBox17.Controls.Add(this.label57);
            this.groupBox17.Controls.Add(this.nudPorogLow1);
            this.groupBox17.Controls.Add(this.nudPorogHi1);
            this.groupBox17.Controls.Add(this.label56);
            this.groupBox17.Controls.Add(this.label58);
            resources.ApplyResources(this.groupBox17, "groupBox17");
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.TabStop = false;
            // 
            // label199
            // 
            resources.ApplyResources(this.label199, "label199");
            this.label199.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.label199.Name = "label199";
            // 
            // cbSmoothBaseSensor1
            // 
            this.cbSmoothBaseSensor1.FormattingEnabled = true;
            this.cbSmoothBaseSensor1.Items.AddRange(new object[] {
            resources.GetString("cbSmoothBaseSensor1.Items"),
            resources.GetString("cbSmoothBaseSensor1.Items1"),
            resources.GetString("cbSmoothBaseSensor1.Items2"),
            resources.GetString("cbSmoothBaseSensor1.Items3"),
            resources.GetString("cbSmoothBaseSensor1.Items4"),
            resources.GetString("cbSmoothBaseSensor1.Items5"),
            resources.GetString("cbSmoothBaseSensor1.Items6"),
            resources.GetString("cbSmoothBaseSensor1.Items7")});
            resources.ApplyResources(this.cbSmoothBaseSensor1, "cbSmoothBaseSensor1");
            this.cbSmoothBaseSensor1.Name = "cbSmoothBaseSensor1";
            // 
            // label198
            // 
            resources.ApplyResources(this.label198, "label198");
            this.label198.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.label198.Name = "label198";
            // 
            // label197
            // 
            resources.ApplyResources(this.label197, "label197");
            this.label197.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.label197.Name = "label197";
            // 
            // nudSmoothNominal1
            // 
            resources.ApplyResources(this.nudSmoothNominal1, "nudSmoothNominal1");
            this.nudSmoothNominal1.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.nudSmoothNominal1.Name = "nudSmoothNominal1";
            this.nudSmoothNominal1.Value = new decimal(new int[] {
            12,
            0,
            0,
            0});
            // 
            // label60
            // 
            resources.ApplyResources(this.label60, "label60");
            this.label60.Name = "label60";
            // 
            // label59
            // 
            resources.ApplyResources(this.label59, "label59");
            this.label59.Name = "label59";
            // 
            // nudSmoothDeep1
            // 
            resources.ApplyResources(this.nudSmoothDeep1, "nudSmoothDeep1");
            this.nudSmoothDeep1.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nudSmoothDeep1.Name = "nudSmoothDeep1";
            this.nudSmoothDeep1.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            // 
            // label57
            // 
            resources.ApplyResources(this.label57, "label57");
            this.label57.Name = "label57";
            // 
            // nudPorogLow1
            // 
            this.nudPorogLow1.DecimalPlaces = 2;
            this.nudPorogLow1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            resources.ApplyResources(this.nudPorogLow1, "nudPorogLow1");
            this.nudPorogLow1.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.nudPorogLow1.Name = "nudPorogLow1";
            this.nudPorogLow1.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.nudPorogLow1.ValueChanged += new System.EventHandler(this.nudPorogLow1_ValueChanged);
            // 
            // nudPorogHi1
            // 
            this.nudPorogHi1.DecimalPlaces = 2;
            this.nudPorogHi1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            resources.ApplyResources(this.nudPorogHi1, "nudPorogHi1");
            this.nudPorogHi1.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.nudPorogHi1.Name = "nudPorogHi1";
            this.nudPorogHi1.Value = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.nudPorogHi1.ValueChanged += new System.EventHandler(this.nudPorogHi1_ValueChanged);
            // 
            // label56
            // 
            resources.ApplyResources(this.label56, "label56");
            this.label56.Name = "label56";
            // 
            // label58
            // 
            resources.ApplyResources(this.label58, "label58");
            this.label58.Name = "label58";
            // 
            // table1
            // 
            this.table1.ColumnModel = this.columnModel1;
            this.table1.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            resources.ApplyResources(this.table1, "table1");
            this.table1.Name = "table1";
            this.table1.TableModel = this.tableModel1;
            this.table1.BeginEditing += new XPTable.Events.CellEditEventHandler(this.table1_BeginEditing);
            // 
            // columnModel1
            // 
            this.columnModel1.Columns.AddRange(new XPTable.Models.Column[] {
            this.tcInPort,
            this.tcPortName,
            this.cbcMode,
            this.cbcSMS,
            this.cbcPhone1,
            this.cbcPhone2,
            this.cbcPhone3,
            this.cbcPhone4,
            this.cbcPhone5,
            this.cbcSnapshot});
            // 
            // tcInPort
            // 
            this.tcInPort.Text = "Порт";
            // 
            // tcPortName
            // 
            this.tcPortName.Text = "Наименование";
            // 
            // cbcMode
            // 
            this.cbcMode.Text = "Режим";
            this.cbcMode.Width = 125;
            // 
            // cbcSMS
            // 
            this.cbcSMS.Alignment = XPTable.Models.ColumnAlignment.Center;
            this.cbcSMS.Text = "Вне очереди";
            // 
            // cbcPhone1
            // 
            this.cbcPhone1.Text = "Phone1";
            // 
            // cbcPhone2
            // 
            this.cbcPhone2.Text = "Phone2";
            // 
            // cbcPhone3
            // 
            this.cbcPhone3.Text = "Phone3";
            // 
            // cbcPhone4
            // 
            this.cbcPhone4.Text = "Phone4";
            // 
            // cbcPhone5
            // 
            this.cbcPhone5.Text = "Phone5";
            // 
            // cbcSnapshot
            // 
            this.cbcSnapshot.Alignment = XPTable.Models.ColumnAlignment.Center;
            this.cbcSnapshot.Text = "Сделать снимок";
            this.cbcSnapshot.Width = 150;
            // 
            // tableModelCell1
            // 
            tableModelCell1.Text = "A1";
            // 
            // tableModelCell5
            // 
            tableModelCell5.Text = "Не используется";
            // 
            // tableModelRow1
            // 
            tableModelRow1.Cells.AddRange(new XPTable.Models.Cell[] {
            tableModelCell1,
            tableModelCell3,
            tableModelCell5,
            tableModelCell7,
            tableModelCell9,
            tableModelCell11,
            tableModelCell13,
            tableModelCell15,
            tableModelCell17,
            tableModelCell19});
            // 
            // tableModelCell21
            // 
            tableModelCell21.Text = "A2";
            // 
            // tableModelCell25
            // 
            tableModelCell25.Text = "Не используется";
            // 
            // tableModelRow2
            // 
            tableModelRow2.Cells.AddRange(new XPTable.Models.Cell[] {
            tableModelCell21,
            tableModelCell23,
            tableModelCell25,
            tableModelCell27,
            tableModelCell29,
            tableModelCell31,
            tableModelCell33,
            tableModelCell35,
            tableModelCell37,
            tableModelCell39});
            // 
            // tableModelCell41
            // 
            tableModelCell41.Text = "D3";
            // 
            // tableModelCell45
            // 
            tableModelCell45.Text = "Не используется";
            // 
            // tableModelRow3
            // 
            tableModelRow3.Cells.AddRange(new XPTable.Models.Cell[] {
            tableModelCell41,
            tableModelCell43,
            tableModelCell45,
            tableModelCell47,
            tableModelCell49,
            tableModelCell51,
            tableModelCell53,
            tableModelCell55,
            tableModelCell57,
            tableModelCell59});
            // 
            // tableModelCell61
            // 
            tableModelCell61.Text = "D4";
            // 
            // tableModelCell65
            // 
            tableModelCell65.Text = "Не используется";
            // 
            // tableModelRow4
            // 
            tableModelRow4.Cells.AddRange(new XPTable.Models.Cell[] {
            tableModelCell61,
            tableModelCell63,
            tableModelCell65,
            tableModelCell67,
            tableModelCell69,
            tableModelCell71,
            tableModelCell73,
            tableModelCell75,
            tableModelCell77,
            tableModelCell79});
            // 
            // tableModelCell81
            // 
            tableModelCell81.Text = "D5";
            // 
            // tableModelCell85
            // 
            tableModelCell85.Text = "Не используется";
            // 
            // tableModelRow5
            // 
            tableModelRow5.Cells.AddRange(new XPTable.Models.Cell[] {
            tableModelCell81,
            tableModelCell83,
            tableModelCell85,
            tableModelCell87,
            tableModelCell89,
            tableModelCell91,
            tableModelCell93,
            tableModelCell95,
            tableModelCell97,
            tableModelCell99});
            // 
            // tableModelCell101
            // 
            tableModelCell101.Text = "D6";
            // 
            // tableModelCell105
            // 
            tableModelCell105.Text = "Не используется";
            // 
            // tableModelRow6
            // 
            tableModelRow6.Cells.AddRange(new XPTable.Models.Cell[] {
            tableModelCell101,
            tableModelCell103,
            tableModelCell105,
            tableModelCell107,
            tableModelCell109,
            tableModelCell111,
            tableModelCell113,
            tableModelCell115,
            tableModelCell117,
            tableModelCell119});
            // 
            // tableModel1
            // 
            this.tableModel1.Rows.AddRange(new XPTable.Models.Row[] {
            tableModelRow1,
            tableModelRow2,
            tableModelRow3,
            tableModelRow4,
            tableModelRow5,
            tableModelRow6});
            // 
            // groupBox15
            // 
            this.groupBox15.Controls.Add(this.cbOutPort4);
            this.groupBox15.Controls.Add(this.cbOutPort3);
            this.groupBox15.Controls.Add(this.cbOutPort2);
            this.groupBox15.Controls.Add(this.label472);
            this.groupBox15.Controls.Add(this.cbOutPort1);
            this.groupBox15.Controls.Add(this.label65);
            this.groupBox15.Controls.Add(this.label66);
            this.groupBox15.Controls.Add(this.label67);
            resources.ApplyResources(this.groupBox15, "groupBox15");
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.TabStop = false;
            // 
            // cbOutPort4
            // 
            this.cbOutPort4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOutPort4.FormattingEnabled = true;
            this.cbOutPort4.Items.AddRange(new object[] {
            resources.GetString("cbOutPort4.Items"),
            resources.GetString("cbOutPort4.Items1")});
            resources.ApplyResources(this.cbOutPort4, "cbOutPort4");
            this.cbOutPort4.Name = "cbOutPort4";
            // 
            // cbOutPort3
            // 
            this.cbOutPort3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOutPort3.FormattingEnabled = true;
            this.cbOutPort3.Items.AddRange(new object[] {
            resources.GetString("cbOutPort3.Items"),
            resources.GetString("cbOutPort3.Items1")});
            resources.ApplyResources(this.cbOutPort3, "cbOutPort3");
            this.cbOutPort3.Name = "cbOutPort3";
            // 
            // cbOutPort2
            // 
            this.cbOutPort2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOutPort2.FormattingEnabled = true;
            this.cbOutPort2.Items.AddRange(new object[] {
            resources.GetString("cbOutPort2.Items"),
            resources.GetString("cbOutPort2.Items1"),
            resources.GetString("cbOutPort2.Items2"),
            resources.GetString("cbOutPort2.Items3"),
            resources.GetString("cbOutPort2.Items4"),
            resources.GetString("cbOutPort2.Items5"),
            resources.GetString("cbOutPort2.Items6")});
            resources.ApplyResources(this.cbOutPort2, "cbOutPort2");
            this.cbOutPort2.Name = "cbOutPort2";
            // 
            // label472
            // 
            resources.ApplyResources(this.label472, "label472");
            this.label472.Name = "label472";
            // 
            // cbOutPort1
            // 
            this.cbOutPort1.DisplayMember = "0";
            this.cbOutPort1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOutPort1.FormattingEnabled = true;
            this.cbOutPort1.Items.AddRange(new object[] {
            resources.GetString("cbOutPort1.Items"),
            resources.GetString("cbOutPort1.Items1"),
            resources.GetString("cbOutPort1.Items2"),
            resources.GetString("cbOutPort1.Items3"),
            resources.GetString("cbOutPort1.Items4"),
            resources.GetString("cbOutPort1.Items5"),
            resources.GetString("cbOutPort1.Items6")});
            resources.ApplyResources(this.cbOutPort1, "cbOutPort1");
            this.cbOutPort1.Name = "cbOutPort1";
            // 
            // label65
            // 
            resources.ApplyResources(this.label65, "label65");
            this.label65.Name = "label65";
            // 
            // label66
            // 
            resources.ApplyResources(this.label66, "label66");
            this.label66.Name = "label66";
            // 
            // label67
            // 
            resources.ApplyResources(this.label67, "label67");
            this.label67.Name = "label67";
            // 
            // tabPage19
            // 
            this.tabPage19.Controls.Add(this.gbCANJ1939MASK);
            this.tabPage19.Controls.Add(this.cbCAN_SPEED);
            this.tabPage19.Controls.Add(this.label400);
            this.tabPage19.Controls.Add(this.cbCAN_MOD);
            this.tabPage19.Controls.Add(this.label399);
            this.tabPage19.Controls.Add(this.gbCANJ1939);
            resources.ApplyResources(this.tabPage19, "tabPage19");
            this.tabPage19.Name = "tabPage19";
            this.tabPage19.UseVisualStyleBackColor = true;
            // 
            // gbCANJ1939MASK
            // 
            this.gbCANJ1939MASK.Controls.Add(this.cbActiveFilter10);
            this.gbCANJ1939MASK.Controls.Add(this.cbActiveFilter9);
            this.gbCANJ1939MASK.Controls.Add(this.cbActiveFilter8);
            this.gbCANJ1939MASK.Controls.Add(this.cbActiveFilter7);
            this.gbCANJ1939MASK.Controls.Add(this.cbActiveFilter6);
            this.gbCANJ1939MASK.Controls.Add(this.cbActiveFilter5);
            this.gbCANJ1939MASK.Controls.Add(this.cbActiveFilter4);
            this.gbCANJ1939MASK.Controls.Add(this.cbActiveFilter3);
            this.gbCANJ1939MASK.Controls.Add(this.cbActiveFilter2);
            this.gbCANJ1939MASK.Controls.Add(this.cbActiveFilter1);
            this.gbCANJ1939MASK.Controls.Add(this.label422);
            this.gbCANJ1939MASK.Controls.Add(this.label421);
            this.gbCANJ1939MASK.Controls.Add(this.tbCAN_MASK1);
            this.gbCANJ1939MASK.Controls.Add(this.tbCAN_MASK10);
            this.gbCANJ1939MASK.Controls.Add(this.tbCAN_MASK9);
            this.gbCANJ1939MASK.Controls.Add(this.tbCAN_MASK8);
            this.gbCANJ1939MASK.Controls.Add(this.tbCAN_MASK7);
            this.gbCANJ1939MASK.Controls.Add(this.tbCAN_MASK6);
            this.gbCANJ1939MASK.Controls.Add(this.tbCAN_MASK5);
            this.gbCANJ1939MASK.Controls.Add(this.tbCAN_MASK4);
            this.gbCANJ1939MASK.Controls.Add(this.tbCAN_MASK3);
            this.gbCANJ1939MASK.Controls.Add(this.tbCAN_MASK2);
            this.gbCANJ1939MASK.Controls.Add(this.cbCAN_SETTINGbig10);
            this.gbCANJ1939MASK.Controls.Add(this.nudCAN_SETTINGid10);
            this.gbCANJ1939MASK.Controls.Add(this.nudCAN_SETTINGsize10);
            this.gbCANJ1939MASK.Controls.Add(this.nudCAN_SETTINGdif10);
            this.gbCANJ1939MASK.Controls.Add(this.tbCAN_HEADER10);
            this.gbCANJ1939MASK.Controls.Add(this.cbCAN_SETTINGbig9);
            this.gbCANJ1939MASK.Controls.Add(this.nudCAN_SETTINGid9);
            this.gbCANJ1939MASK.Controls.Add(this.nudCAN_SETTINGsize9);
            this.gbCANJ1939MASK.Controls.Add(this.nudCAN_SETTINGdif9);
            this.gbCANJ1939MASK.Controls.Add(this.tbCAN_HEADER9);
            this.gbCANJ1939MASK.Controls.Add(this.cbCAN_SETTINGbig8);
            this.gbCANJ1939MASK.Controls.Add(this.nudCAN_SETTINGid8);
            this.gbCANJ1939MASK.Controls.Add(this.nudCAN_SETTINGsize8);
            this.gbCANJ1939MASK.Controls.Add(this.nudCAN_SETTINGdif8);
            this.gbCANJ1939MASK.Controls.Add(this.tbCAN_HEADER8);
            this.gbCANJ1939MASK.Controls.Add(this.cbCAN_SETTINGbig7);
            this.gbCANJ1939MASK.Controls.Add(this.nudCAN_SETTINGid7);
            this.gbCANJ1939MASK.Controls.Add(this.nudCAN_SETTINGsize7);
            this.gbCANJ1939MASK.Controls.Add(this.nudCAN_SETTINGdif7);
            this.gbCANJ1939MASK.Controls.Add(this.tbCAN_HEADER7);
            this.gbCANJ1939MASK.Controls.Add(this.cbCAN_SETTINGbig6);
            this.gbCANJ1939MASK.Controls.Add(this.nudCAN_SETTINGid6);
            this.gbCANJ1939MASK.Controls.Add(this.nudCAN_SETTINGsize6);
            this.gbCANJ1939MASK.Controls.Add(this.nudCAN_SETTINGdif6);
            this.gbCANJ1939MASK.Controls.Add(this.tbCAN_HEADER6);
            this.gbCANJ1939MASK.Controls.Add(this.cbCAN_SETTINGbig5);
            this.gbCANJ1939MASK.Controls.Add(this.nudCAN_SETTINGid5);
            this.gbCANJ1939MASK.Controls.Add(this.nudCAN_SETTINGsize5);
            this.gbCANJ1939MASK.Controls.Add(this.nudCAN_SETTINGdif5);
            this.gbCANJ1939MASK.Controls.Add(this.tbCAN_HEADER5);
            this.gbCANJ1939MASK.Controls.Add(this.cbCAN_SETTINGbig4);
            this.gbCANJ1939MASK.Controls.Add(this.nudCAN_SETTINGid4);
            this.gbCANJ1939MASK.Controls.Add(this.nudCAN_SETTINGsize4);
            this.gbCANJ1939MASK.Controls.Add(this.nudCAN_SETTINGdif4);
            this.gbCANJ1939MASK.Controls.Add(this.tbCAN_HEADER4);
            this.gbCANJ1939MASK.Controls.Add(this.cbCAN_SETTINGbig3);
            this.gbCANJ1939MASK.Controls.Add(this.nudCAN_SETTINGid3);
            this.gbCANJ1939MASK.Controls.Add(this.nudCAN_SETTINGsize3);
            this.gbCANJ1939MASK.Controls.Add(this.nudCAN_SETTINGdif3);
            this.gbCANJ1939MASK.Controls.Add(this.tbCAN_HEADER3);
            this.gbCANJ1939MASK.Controls.Add(this.cbCAN_SETTINGbig2);
            this.gbCANJ1939MASK.Controls.Add(this.nudCAN_SETTINGid2);
            this.gbCANJ1939MASK.Controls.Add(this.nudCAN_SETTINGsize2);
            this.gbCANJ1939MASK.Controls.Add(this.nudCAN_SETTINGdif2);
            this.gbCANJ1939MASK.Controls.Add(this.tbCAN_HEADER2);
            this.gbCANJ1939MASK.Controls.Add(this.cbCAN_SETTINGbig1);
            this.gbCANJ1939MASK.Controls.Add(this.nudCAN_SETTINGid1);
            this.gbCANJ1939MASK.Controls.Add(this.nudCAN_SETTINGsize1);
            this.gbCANJ1939MASK.Controls.Add(this.nudCAN_SETTINGdif1);
            this.gbCANJ1939MASK.Controls.Add(this.tbCAN_HEADER1);
            this.gbCANJ1939MASK.Controls.Add(this.label410);
            this.gbCANJ1939MASK.Controls.Add(this.label409);
            this.gbCANJ1939MASK.Controls.Add(this.label408);
            this.gbCANJ1939MASK.Controls.Add(this.label407);
            this.gbCANJ1939MASK.Controls.Add(this.label405);
            this.gbCANJ1939MASK.Controls.Add(this.label406);
            this.gbCANJ1939MASK.Controls.Add(this.label404);
            this.gbCANJ1939MASK.Controls.Add(this.label403);
            this.gbCANJ1939MASK.Controls.Add(this.label402);
            this.gbCANJ1939MASK.Controls.Add(this.label401);
            resources.ApplyResources(this.gbCANJ1939MASK, "gbCANJ1939MASK");
            this.gbCANJ1939MASK.Name = "gbCANJ1939MASK";
            this.gbCANJ1939MASK.TabStop = false;
            // 
            // cbActiveFilter10
            // 
            resources.ApplyResources(this.cbActiveFilter10, "cbActiveFilter10");
            this.cbActiveFilter10.Name = "cbActiveFilter10";
            this.cbActiveFilter10.UseVisualStyleBackColor = true;
            this.cbActiveFilter10.CheckedChanged += new System.EventHandler(this.cbActiveFilter10_CheckedChanged);
            // 
            // cbActiveFilter9
            // 
            resources.ApplyResources(this.cbActiveFilter9, "cbActiveFilter9");
            this.cbActiveFilter9.Name = "cbActiveFilter9";
            this.cbActiveFilter9.UseVisualStyleBackColor = true;
            this.cbActiveFilter9.CheckedChanged += new System.EventHandler(this.cbActiveFilter9_CheckedChanged);
            // 
            // cbActiveFilter8
            // 
            resources.ApplyResources(this.cbActiveFilter8, "cbActiveFilter8");
            this.cbActiveFilter8.Name = "cbActiveFilter8";
            this.cbActiveFilter8.UseVisualStyleBackColor = true;
            this.cbActiveFilter8.CheckedChanged += new System.EventHandler(this.cbActiveFilter8_CheckedChanged);
            // 
            // cbActiveFilter7
            // 
            resources.ApplyResources(this.cbActiveFilter7, "cbActiveFilter7");
            this.cbActiveFilter7.Name = "cbActiveFilter7";
            this.cbActiveFilter7.UseVisualStyleBackColor = true;
            this.cbActiveFilter7.CheckedChanged += new System.EventHandler(this.cbActiveFilter7_CheckedChanged);
            // 
            // cbActiveFilter6
            // 
            resources.ApplyResources(this.cbActiveFilter6, "cbActiveFilter6");
            this.cbActiveFilter6.Name = "cbActiveFilter6";
            this.cbActiveFilter6.UseVisualStyleBackColor = true;
            this.cbActiveFilter6.CheckedChanged += new System.EventHandler(this.cbActiveFilter6_CheckedChanged);
            // 
            // cbActiveFilter5
            // 
            resources.ApplyResources(this.cbActiveFilter5, "cbActiveFilter5");
            this.cbActiveFilter5.Name = "cbActiveFilter5";
            this.cbActiveFilter5.UseVisualStyleBackColor = true;
            this.cbActiveFilter5.CheckedChanged += new System.EventHandler(this.cbActiveFilter5_CheckedChanged);
            // 
            // cbActiveFilter4
            // 
            resources.ApplyResources(this.cbActiveFilter4, "cbActiveFilter4");
            this.cbActiveFilter4.Name = "cbActiveFilter4";
            this.cbActiveFilter4.UseVisualStyleBackColor = true;
            this.cbActiveFilter4.CheckedChanged += new System.EventHandler(this.cbActiveFilter4_CheckedChanged);
            // 
            // cbActiveFilter3
            // 
            resources.ApplyResources(this.cbActiveFilter3, "cbActiveFilter3");
            this.cbActiveFilter3.Name = "cbActiveFilter3";
            this.cbActiveFilter3.UseVisualStyleBackColor = true;
            this.cbActiveFilter3.CheckedChanged += new System.EventHandler(this.cbActiveFilter3_CheckedChanged);
            // 
            // cbActiveFilter2
            // 
            resources.ApplyResources(this.cbActiveFilter2, "cbActiveFilter2");
            this.cbActiveFilter2.Name = "cbActiveFilter2";
            this.cbActiveFilter2.UseVisualStyleBackColor = true;
            this.cbActiveFilter2.CheckedChanged += new System.EventHandler(this.cbActiveFilter2_CheckedChanged);
            // 
            // cbActiveFilter1
            // 
            resources.ApplyResources(this.cbActiveFilter1, "cbActiveFilter1");
            this.cbActiveFilter1.Name = "cbActiveFilter1";
            this.cbActiveFilter1.UseVisualStyleBackColor = true;
            this.cbActiveFilter1.CheckedChanged += new System.EventHandler(this.cbActiveFilter1_CheckedChanged);
            // 
            // label422
            // 
            resources.ApplyResources(this.label422, "label422");
            this.label422.Name = "label422";
            // 
            // label421
            // 
            resources.ApplyResources(this.label421, "label421");
            this.label421.Name = "label421";
            // 
            // tbCAN_MASK1
            // 
            this.tbCAN_MASK1.BackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.tbCAN_MASK1, "tbCAN_MASK1");
            this.tbCAN_MASK1.Name = "tbCAN_MASK1";
            this.tbCAN_MASK1.TextChanged += new System.EventHandler(this.tbCAN_MASK1_TextChanged);
            this.tbCAN_MASK1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbCAN_MASK1_KeyDown);
            this.tbCAN_MASK1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox7_KeyPress);
            this.tbCAN_MASK1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tbCAN_MASK1_KeyUp);
            this.tbCAN_MASK1.Leave += new System.EventHandler(this.tbCAN_MASK1_Leave);
            // 
            // tbCAN_MASK10
            // 
            this.tbCAN_MASK10.BackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.tbCAN_MASK10, "tbCAN_MASK10");
            this.tbCAN_MASK10.Name = "tbCAN_MASK10";
            this.tbCAN_MASK10.TextChanged += new System.EventHandler(this.tbCAN_MASK10_TextChanged);
            this.tbCAN_MASK10.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbCAN_MASK1_KeyDown);
            this.tbCAN_MASK10.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox7_KeyPress);
            this.tbCAN_MASK10.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tbCAN_MASK1_KeyUp);
            this.tbCAN_MASK10.Leave += new System.EventHandler(this.tbCAN_MASK1_Leave);
            // 
            // tbCAN_MASK9
            // 
            this.tbCAN_MASK9.BackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.tbCAN_MASK9, "tbCAN_MASK9");
            this.tbCAN_MASK9.Name = "tbCAN_MASK9";
            this.tbCAN_MASK9.TextChanged += new System.EventHandler(this.tbCAN_MASK9_TextChanged);
            this.tbCAN_MASK9.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbCAN_MASK1_KeyDown);
            this.tbCAN_MASK9.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox7_KeyPress);
            this.tbCAN_MASK9.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tbCAN_MASK1_KeyUp);
            this.tbCAN_MASK9.Leave += new System.EventHandler(this.tbCAN_MASK1_Leave);
            // 
            // tbCAN_MASK8
            // 
            this.tbCAN_MASK8.BackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.tbCAN_MASK8, "tbCAN_MASK8");
            this.tbCAN_MASK8.Name = "tbCAN_MASK8";
            this.tbCAN_MASK8.TextChanged += new System.EventHandler(this.tbCAN_MASK8_TextChanged);
            this.tbCAN_MASK8.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbCAN_MASK1_KeyDown);
            this.tbCAN_MASK8.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox7_KeyPress);
            this.tbCAN_MASK8.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tbCAN_MASK1_KeyUp);
            this.tbCAN_MASK8.Leave += new System.EventHandler(this.tbCAN_MASK1_Leave);
            // 
            // tbCAN_MASK7
            // 
            this.tbCAN_MASK7.BackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.tbCAN_MASK7, "tbCAN_MASK7");
            this.tbCAN_MASK7.Name = "tbCAN_MASK7";
            this.tbCAN_MASK7.TextChanged += new System.EventHandler(this.tbCAN_MASK7_TextChanged);
            this.tbCAN_MASK7.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbCAN_MASK1_KeyDown);
            this.tbCAN_MASK7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox7_KeyPress);
            this.tbCAN_MASK7.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tbCAN_MASK1_KeyUp);
            this.tbCAN_MASK7.Leave += new System.EventHandler(this.tbCAN_MASK1_Leave);
            // 
            // tbCAN_MASK6
            // 
            this.tbCAN_MASK6.BackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.tbCAN_MASK6, "tbCAN_MASK6");
            this.tbCAN_MASK6.Name = "tbCAN_MASK6";
            this.tbCAN_MASK6.TextChanged += new System.EventHandler(this.tbCAN_MASK6_TextChanged);
            this.tbCAN_MASK6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbCAN_MASK1_KeyDown);
            this.tbCAN_MASK6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox7_KeyPress);
            this.tbCAN_MASK6.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tbCAN_MASK1_KeyUp);
            this.tbCAN_MASK6.Leave += new System.EventHandler(this.tbCAN_MASK1_Leave);
            // 
            // tbCAN_MASK5
            // 
            this.tbCAN_MASK5.BackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.tbCAN_MASK5, "tbCAN_MASK5");
            this.tbCAN_MASK5.Name = "tbCAN_MASK5";
            this.tbCAN_MASK5.TextChanged += new System.EventHandler(this.tbCAN_MASK5_TextChanged);
            this.tbCAN_MASK5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbCAN_MASK1_KeyDown);
            this.tbCAN_MASK5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox7_KeyPress);
            this.tbCAN_MASK5.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tbCAN_MASK1_KeyUp);
            this.tbCAN_MASK5.Leave += new System.EventHandler(this.tbCAN_MASK1_Leave);
            // 
            // tbCAN_MASK4
            // 
            this.tbCAN_MASK4.BackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.tbCAN_MASK4, "tbCAN_MASK4");
            this.tbCAN_MASK4.Name = "tbCAN_MASK4";
            this.tbCAN_MASK4.TextChanged += new System.EventHandler(this.tbCAN_MASK4_TextChanged);
            this.tbCAN_MASK4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbCAN_MASK1_KeyDown);
            this.tbCAN_MASK4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox7_KeyPress);
            this.tbCAN_MASK4.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tbCAN_MASK1_KeyUp);
            this.tbCAN_MASK4.Leave += new System.EventHandler(this.tbCAN_MASK1_Leave);
            // 
            // tbCAN_MASK3
            // 
            this.tbCAN_MASK3.BackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.tbCAN_MASK3, "tbCAN_MASK3");
            this.tbCAN_MASK3.Name = "tbCAN_MASK3";
            this.tbCAN_MASK3.TextChanged += new System.EventHandler(this.tbCAN_MASK3_TextChanged);
            this.tbCAN_MASK3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbCAN_MASK1_KeyDown);
            this.tbCAN_MASK3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox7_KeyPress);
            this.tbCAN_MASK3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tbCAN_MASK1_KeyUp);
            this.tbCAN_MASK3.Leave += new System.EventHandler(this.tbCAN_MASK1_Leave);
            // 
            // tbCAN_MASK2
            // 
            this.tbCAN_MASK2.BackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.tbCAN_MASK2, "tbCAN_MASK2");
            this.tbCAN_MASK2.Name = "tbCAN_MASK2";
            this.tbCAN_MASK2.TextChanged += new System.EventHandler(this.tbCAN_MASK2_TextChanged);
            this.tbCAN_MASK2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbCAN_MASK1_KeyDown);
            this.tbCAN_MASK2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox7_KeyPress);
            this.tbCAN_MASK2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tbCAN_MASK1_KeyUp);
            this.tbCAN_MASK2.Leave += new System.EventHandler(this.tbCAN_MASK1_Leave);
            // 
            // cbCAN_SETTINGbig10
            // 
            resources.ApplyResources(this.cbCAN_SETTINGbig10, "cbCAN_SETTINGbig10");
            this.cbCAN_SETTINGbig10.Name = "cbCAN_SETTINGbig10";
            this.cbCAN_SETTINGbig10.UseVisualStyleBackColor = true;
            // 
            // nudCAN_SETTINGid10
            // 
            resources.ApplyResources(this.nudCAN_SETTINGid10, "nudCAN_SETTINGid10");
            this.nudCAN_SETTINGid10.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudCAN_SETTINGid10.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudCAN_SETTINGid10.Name = "nudCAN_SETTINGid10";
            this.nudCAN_SETTINGid10.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // nudCAN_SETTINGsize10
            // 
            resources.ApplyResources(this.nudCAN_SETTINGsize10, "nudCAN_SETTINGsize10");
            this.nudCAN_SETTINGsize10.Maximum = new decimal(new int[] {
            32,
            0,
            0,
            0});
            this.nudCAN_SETTINGsize10.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudCAN_SETTINGsize10.Name = "nudCAN_SETTINGsize10";
            this.nudCAN_SETTINGsize10.Value = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.nudCAN_SETTINGsize10.ValueChanged += new System.EventHandler(this.nudCAN_SETTINGsize1_ValueChanged);
            // 
            // nudCAN_SETTINGdif10
            // 
            resources.ApplyResources(this.nudCAN_SETTINGdif10, "nudCAN_SETTINGdif10");
            this.nudCAN_SETTINGdif10.Maximum = new decimal(new int[] {
            63,
            0,
            0,
            0});
            this.nudCAN_SETTINGdif10.Name = "nudCAN_SETTINGdif10";
            this.nudCAN_SETTINGdif10.ValueChanged += new System.EventHandler(this.nudCAN_SETTINGdif1_ValueChanged);
            // 
            // tbCAN_HEADER10
            // 
            this.tbCAN_HEADER10.BackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.tbCAN_HEADER10, "tbCAN_HEADER10");
            this.tbCAN_HEADER10.Name = "tbCAN_HEADER10";
            this.tbCAN_HEADER10.TextChanged += new System.EventHandler(this.tbCAN_HEADER10_TextChanged);
            this.tbCAN_HEADER10.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbCAN_MASK1_KeyDown);
            this.tbCAN_HEADER10.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox7_KeyPress);
            this.tbCAN_HEADER10.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tbCAN_MASK1_KeyUp);
            this.tbCAN_HEADER10.Leave += new System.EventHandler(this.tbCAN_MASK1_Leave);
            // 
            // cbCAN_SETTINGbig9
            // 
            resources.ApplyResources(this.cbCAN_SETTINGbig9, "cbCAN_SETTINGbig9");
            this.cbCAN_SETTINGbig9.Name = "cbCAN_SETTINGbig9";
            this.cbCAN_SETTINGbig9.UseVisualStyleBackColor = true;
            // 
            // nudCAN_SETTINGid9
            // 
            resources.ApplyResources(this.nudCAN_SETTINGid9, "nudCAN_SETTINGid9");
            this.nudCAN_SETTINGid9.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudCAN_SETTINGid9.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudCAN_SETTINGid9.Name = "nudCAN_SETTINGid9";
            this.nudCAN_SETTINGid9.Value = new decimal(new int[] {
            9,
            0,
            0,
            0});
            // 
            // nudCAN_SETTINGsize9
            // 
            resources.ApplyResources(this.nudCAN_SETTINGsize9, "nudCAN_SETTINGsize9");
            this.nudCAN_SETTINGsize9.Maximum = new decimal(new int[] {
            32,
            0,
            0,
            0});
            this.nudCAN_SETTINGsize9.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudCAN_SETTINGsize9.Name = "nudCAN_SETTINGsize9";
            this.nudCAN_SETTINGsize9.Value = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.nudCAN_SETTINGsize9.ValueChanged += new System.EventHandler(this.nudCAN_SETTINGsize1_ValueChanged);
            // 
            // nudCAN_SETTINGdif9
            // 
            resources.ApplyResources(this.nudCAN_SETTINGdif9, "nudCAN_SETTINGdif9");
            this.nudCAN_SETTINGdif9.Maximum = new decimal(new int[] {
            63,
            0,
            0,
            0});
            this.nudCAN_SETTINGdif9.Name = "nudCAN_SETTINGdif9";
            this.nudCAN_SETTINGdif9.ValueChanged += new System.EventHandler(this.nudCAN_SETTINGdif1_ValueChanged);
            // 
            // tbCAN_HEADER9
            // 
            this.tbCAN_HEADER9.BackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.tbCAN_HEADER9, "tbCAN_HEADER9");
            this.tbCAN_HEADER9.Name = "tbCAN_HEADER9";
            this.tbCAN_HEADER9.TextChanged += new System.EventHandler(this.tbCAN_HEADER9_TextChanged);
            this.tbCAN_HEADER9.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbCAN_MASK1_KeyDown);
            this.tbCAN_HEADER9.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox7_KeyPress);
            this.tbCAN_HEADER9.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tbCAN_MASK1_KeyUp);
            this.tbCAN_HEADER9.Leave += new System.EventHandler(this.tbCAN_MASK1_Leave);
            // 
            // cbCAN_SETTINGbig8
            // 
            resources.ApplyResources(this.cbCAN_SETTINGbig8, "cbCAN_SETTINGbig8");
            this.cbCAN_SETTINGbig8.Name = "cbCAN_SETTINGbig8";
            this.cbCAN_SETTINGbig8.UseVisualStyleBackColor = true;
            // 
            // nudCAN_SETTINGid8
            // 
            resources.ApplyResources(this.nudCAN_SETTINGid8, "nudCAN_SETTINGid8");
            this.nudCAN_SETTINGid8.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudCAN_SETTINGid8.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudCAN_SETTINGid8.Name = "nudCAN_SETTINGid8";
            this.nudCAN_SETTINGid8.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});
            // 
            // nudCAN_SETTINGsize8
            // 
            resources.ApplyResources(this.nudCAN_SETTINGsize8, "nudCAN_SETTINGsize8");
            this.nudCAN_SETTINGsize8.Maximum = new decimal(new int[] {
            32,
            0,
            0,
            0});
            this.nudCAN_SETTINGsize8.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudCAN_SETTINGsize8.Name = "nudCAN_SETTINGsize8";
            this.nudCAN_SETTINGsize8.Value = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.nudCAN_SETTINGsize8.ValueChanged += new System.EventHandler(this.nudCAN_SETTINGsize1_ValueChanged);
            // 
            // nudCAN_SETTINGdif8
            // 
            resources.ApplyResources(this.nudCAN_SETTINGdif8, "nudCAN_SETTINGdif8");
            this.nudCAN_SETTINGdif8.Maximum = new decimal(new int[] {
            63,
            0,
            0,
            0});
            this.nudCAN_SETTINGdif8.Name = "nudCAN_SETTINGdif8";
            this.nudCAN_SETTINGdif8.ValueChanged += new System.EventHandler(this.nudCAN_SETTINGdif1_ValueChanged);
            // 
            // tbCAN_HEADER8
            // 
            this.tbCAN_HEADER8.BackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.tbCAN_HEADER8, "tbCAN_HEADER8");
            this.tbCAN_HEADER8.Name = "tbCAN_HEADER8";
            this.tbCAN_HEADER8.TextChanged += new System.EventHandler(this.tbCAN_HEADER8_TextChanged);
            this.tbCAN_HEADER8.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbCAN_MASK1_KeyDown);
            this.tbCAN_HEADER8.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox7_KeyPress);
            this.tbCAN_HEADER8.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tbCAN_MASK1_KeyUp);
            this.tbCAN_HEADER8.Leave += new System.EventHandler(this.tbCAN_MASK1_Leave);
            // 
            // cbCAN_SETTINGbig7
            // 
            resources.ApplyResources(this.cbCAN_SETTINGbig7, "cbCAN_SETTINGbig7");
            this.cbCAN_SETTINGbig7.Name = "cbCAN_SETTINGbig7";
            this.cbCAN_SETTINGbig7.UseVisualStyleBackColor = true;
            // 
            // nudCAN_SETTINGid7
            // 
            resources.ApplyResources(this.nudCAN_SETTINGid7, "nudCAN_SETTINGid7");
            this.nudCAN_SETTINGid7.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudCAN_SETTINGid7.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudCAN_SETTINGid7.Name = "nudCAN_SETTINGid7";
            this.nudCAN_SETTINGid7.Value = new decimal(new int[] {
            7,
            0,
            0,
            0});
            // 
            // nudCAN_SETTINGsize7
            // 
            resources.ApplyResources(this.nudCAN_SETTINGsize7, "nudCAN_SETTINGsize7");
            this.nudCAN_SETTINGsize7.Maximum = new decimal(new int[] {
            32,
            0,
            0,
            0});
            this.nudCAN_SETTINGsize7.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudCAN_SETTINGsize7.Name = "nudCAN_SETTINGsize7";
            this.nudCAN_SETTINGsize7.Value = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.nudCAN_SETTINGsize7.ValueChanged += new System.EventHandler(this.nudCAN_SETTINGsize1_ValueChanged);
            // 
            // nudCAN_SETTINGdif7
            // 
            resources.ApplyResources(this.nudCAN_SETTINGdif7, "nudCAN_SETTINGdif7");
            this.nudCAN_SETTINGdif7.Maximum = new decimal(new int[] {
            63,
            0,
            0,
            0});
            this.nudCAN_SETTINGdif7.Name = "nudCAN_SETTINGdif7";
            this.nudCAN_SETTINGdif7.ValueChanged += new System.EventHandler(this.nudCAN_SETTINGdif1_ValueChanged);
            // 
            // tbCAN_HEADER7
            // 
            this.tbCAN_HEADER7.BackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.tbCAN_HEADER7, "tbCAN_HEADER7");
            this.tbCAN_HEADER7.Name = "tbCAN_HEADER7";
            this.tbCAN_HEADER7.TextChanged += new System.EventHandler(this.tbCAN_HEADER7_TextChanged);
            this.tbCAN_HEADER7.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbCAN_MASK1_KeyDown);
            this.tbCAN_HEADER7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox7_KeyPress);
            this.tbCAN_HEADER7.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tbCAN_MASK1_KeyUp);
            this.tbCAN_HEADER7.Leave += new System.EventHandler(this.tbCAN_MASK1_Leave);
            // 
            // cbCAN_SETTINGbig6
            // 
            resources.ApplyResources(this.cbCAN_SETTINGbig6, "cbCAN_SETTINGbig6");
            this.cbCAN_SETTINGbig6.Name = "cbCAN_SETTINGbig6";
            this.cbCAN_SETTINGbig6.UseVisualStyleBackColor = true;
            // 
            // nudCAN_SETTINGid6
            // 
            resources.ApplyResources(this.nudCAN_SETTINGid6, "nudCAN_SETTINGid6");
            this.nudCAN_SETTINGid6.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudCAN_SETTINGid6.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudCAN_SETTINGid6.Name = "nudCAN_SETTINGid6";
            this.nudCAN_SETTINGid6.Value = new decimal(new int[] {
            6,
            0,
            0,
            0});
            // 
            // nudCAN_SETTINGsize6
            // 
            resources.ApplyResources(this.nudCAN_SETTINGsize6, "nudCAN_SETTINGsize6");
            this.nudCAN_SETTINGsize6.Maximum = new decimal(new int[] {
            32,
            0,
            0,
            0});
            this.nudCAN_SETTINGsize6.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudCAN_SETTINGsize6.Name = "nudCAN_SETTINGsize6";
            this.nudCAN_SETTINGsize6.Value = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.nudCAN_SETTINGsize6.ValueChanged += new System.EventHandler(this.nudCAN_SETTINGsize1_ValueChanged);
            // 
            // nudCAN_SETTINGdif6
            // 
            resources.ApplyResources(this.nudCAN_SETTINGdif6, "nudCAN_SETTINGdif6");
            this.nudCAN_SETTINGdif6.Maximum = new decimal(new int[] {
            63,
            0,
            0,
            0});
            this.nudCAN_SETTINGdif6.Name = "nudCAN_SETTINGdif6";
            this.nudCAN_SETTINGdif6.ValueChanged += new System.EventHandler(this.nudCAN_SETTINGdif1_ValueChanged);
            // 
            // tbCAN_HEADER6
            // 
            this.tbCAN_HEADER6.BackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.tbCAN_HEADER6, "tbCAN_HEADER6");
            this.tbCAN_HEADER6.Name = "tbCAN_HEADER6";
            this.tbCAN_HEADER6.TextChanged += new System.EventHandler(this.tbCAN_HEADER6_TextChanged);
            this.tbCAN_HEADER6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbCAN_MASK1_KeyDown);
            this.tbCAN_HEADER6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox7_KeyPress);
            this.tbCAN_HEADER6.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tbCAN_MASK1_KeyUp);
            this.tbCAN_HEADER6.Leave += new System.EventHandler(this.tbCAN_MASK1_Leave);
            // 
            // cbCAN_SETTINGbig5
            // 
            resources.ApplyResources(this.cbCAN_SETTINGbig5, "cbCAN_SETTINGbig5");
            this.cbCAN_SETTINGbig5.Name = "cbCAN_SETTINGbig5";
            this.cbCAN_SETTINGbig5.UseVisualStyleBackColor = true;
            // 
            // nudCAN_SETTINGid5
            // 
            resources.ApplyResources(this.nudCAN_SETTINGid5, "nudCAN_SETTINGid5");
            this.nudCAN_SETTINGid5.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudCAN_SETTINGid5.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudCAN_SETTINGid5.Name = "nudCAN_SETTINGid5";
            this.nudCAN_SETTINGid5.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // nudCAN_SETTINGsize5
            // 
            resources.ApplyResources(this.nudCAN_SETTINGsize5, "nudCAN_SETTINGsize5");
            this.nudCAN_SETTINGsize5.Maximum = new decimal(new int[] {
            32,
            0,
            0,
            0});
            this.nudCAN_SETTINGsize5.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudCAN_SETTINGsize5.Name = "nudCAN_SETTINGsize5";
            this.nudCAN_SETTINGsize5.Value = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.nudCAN_SETTINGsize5.ValueChanged += new System.EventHandler(this.nudCAN_SETTINGsize1_ValueChanged);
            // 
            // nudCAN_SETTINGdif5
            // 
            resources.ApplyResources(this.nudCAN_SETTINGdif5, "nudCAN_SETTINGdif5");
            this.nudCAN_SETTINGdif5.Maximum = new decimal(new int[] {
            63,
            0,
            0,
            0});
            this.nudCAN_SETTINGdif5.Name = "nudCAN_SETTINGdif5";
            this.nudCAN_SETTINGdif5.ValueChanged += new System.EventHandler(this.nudCAN_SETTINGdif1_ValueChanged);
            // 
            // tbCAN_HEADER5
            // 
            this.tbCAN_HEADER5.BackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.tbCAN_HEADER5, "tbCAN_HEADER5");
            this.tbCAN_HEADER5.Name = "tbCAN_HEADER5";
            this.tbCAN_HEADER5.TextChanged += new System.EventHandler(this.tbCAN_HEADER5_TextChanged);
            this.tbCAN_HEADER5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbCAN_MASK1_KeyDown);
            this.tbCAN_HEADER5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox7_KeyPress);
            this.tbCAN_HEADER5.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tbCAN_MASK1_KeyUp);
            this.tbCAN_HEADER5.Leave += new System.EventHandler(this.tbCAN_MASK1_Leave);
            // 
            // cbCAN_SETTINGbig4
            // 
            resources.ApplyResources(this.cbCAN_SETTINGbig4, "cbCAN_SETTINGbig4");
            this.cbCAN_SETTINGbig4.Name = "cbCAN_SETTINGbig4";
            this.cbCAN_SETTINGbig4.UseVisualStyleBackColor = true;
            // 
            // nudCAN_SETTINGid4
            // 
            resources.ApplyResources(this.nudCAN_SETTINGid4, "nudCAN_SETTINGid4");
            this.nudCAN_SETTINGid4.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudCAN_SETTINGid4.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudCAN_SETTINGid4.Name = "nudCAN_SETTINGid4";
            this.nudCAN_SETTINGid4.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
            // 
            // nudCAN_SETTINGsize4
            // 
            resources.ApplyResources(this.nudCAN_SETTINGsize4, "nudCAN_SETTINGsize4");
            this.nudCAN_SETTINGsize4.Maximum = new decimal(new int[] {
            32,
            0,
            0,
            0});
            this.nudCAN_SETTINGsize4.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudCAN_SETTINGsize4.Name = "nudCAN_SETTINGsize4";
            this.nudCAN_SETTINGsize4.Value = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.nudCAN_SETTINGsize4.ValueChanged += new System.EventHandler(this.nudCAN_SETTINGsize1_ValueChanged);
            // 
            // nudCAN_SETTINGdif4
            // 
            resources.ApplyResources(this.nudCAN_SETTINGdif4, "nudCAN_SETTINGdif4");
            this.nudCAN_SETTINGdif4.Maximum = new decimal(new int[] {
            63,
            0,
            0,
            0});
            this.nudCAN_SETTINGdif4.Name = "nudCAN_SETTINGdif4";
            this.nudCAN_SETTINGdif4.ValueChanged += new System.EventHandler(this.nudCAN_SETTINGdif1_ValueChanged);
            // 
            // tbCAN_HEADER4
            // 
            this.tbCAN_HEADER4.BackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.tbCAN_HEADER4, "tbCAN_HEADER4");
            this.tbCAN_HEADER4.Name = "tbCAN_HEADER4";
            this.tbCAN_HEADER4.TextChanged += new System.EventHandler(this.tbCAN_HEADER4_TextChanged);
            this.tbCAN_HEADER4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbCAN_MASK1_KeyDown);
            this.tbCAN_HEADER4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox7_KeyPress);
            this.tbCAN_HEADER4.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tbCAN_MASK1_KeyUp);
            this.tbCAN_HEADER4.Leave += new System.EventHandler(this.tbCAN_MASK1_Leave);
            // 
            // cbCAN_SETTINGbig3
            // 
            resources.ApplyResources(this.cbCAN_SETTINGbig3, "cbCAN_SETTINGbig3");
            this.cbCAN_SETTINGbig3.Name = "cbCAN_SETTINGbig3";
            this.cbCAN_SETTINGbig3.UseVisualStyleBackColor = true;
            // 
            // nudCAN_SETTINGid3
            // 
            resources.ApplyResources(this.nudCAN_SETTINGid3, "nudCAN_SETTINGid3");
            this.nudCAN_SETTINGid3.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudCAN_SETTINGid3.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudCAN_SETTINGid3.Name = "nudCAN_SETTINGid3";
            this.nudCAN_SETTINGid3.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            // 
            // nudCAN_SETTINGsize3
            // 
            resources.ApplyResources(this.nudCAN_SETTINGsize3, "nudCAN_SETTINGsize3");
            this.nudCAN_SETTINGsize3.Maximum = new decimal(new int[] {
            32,
            0,
            0,
            0});
            this.nudCAN_SETTINGsize3.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudCAN_SETTINGsize3.Name = "nudCAN_SETTINGsize3";
            this.nudCAN_SETTINGsize3.Value = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.nudCAN_SETTINGsize3.ValueChanged += new System.EventHandler(this.nudCAN_SETTINGsize1_ValueChanged);
            // 
            // nudCAN_SETTINGdif3
            // 
            resources.ApplyResources(this.nudCAN_SETTINGdif3, "nudCAN_SETTINGdif3");
            this.nudCAN_SETTINGdif3.Maximum = new decimal(new int[] {
            63,
            0,
            0,
            0});
            this.nudCAN_SETTINGdif3.Name = "nudCAN_SETTINGdif3";
            this.nudCAN_SETTINGdif3.ValueChanged += new System.EventHandler(this.nudCAN_SETTINGdif1_ValueChanged);
            // 
            // tbCAN_HEADER3
            // 
            this.tbCAN_HEADER3.BackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.tbCAN_HEADER3, "tbCAN_HEADER3");
            this.tbCAN_HEADER3.Name = "tbCAN_HEADER3";
            this.tbCAN_HEADER3.TextChanged += new System.EventHandler(this.tbCAN_HEADER3_TextChanged);
            this.tbCAN_HEADER3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbCAN_MASK1_KeyDown);
            this.tbCAN_HEADER3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox7_KeyPress);
            this.tbCAN_HEADER3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tbCAN_MASK1_KeyUp);
            this.tbCAN_HEADER3.Leave += new System.EventHandler(this.tbCAN_MASK1_Leave);
        }
    }
}
