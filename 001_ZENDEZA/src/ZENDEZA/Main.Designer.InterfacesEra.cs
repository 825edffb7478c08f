/*
 * Sets up controls on several settings tabs: localized resources, numeric ranges and defaults,
 * nesting into group boxes, and shared event handlers.
 */
namespace ZENDEZA
{
    public partial class Main
    {
        /// <summary>
        /// Each Minimum and Maximum is set before its Value, because NumericUpDown rejects a Value
        /// outside that range. In the decimal int arrays, 65536 in the last element sets scale 1,
        /// so {18,0,0,65536} gives 1.8 and {1,0,0,65536} gives a 0.1 step.
        /// </summary>
        void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
            resources.ApplyResources(this.cbCAN_SETTINGbig2, "cbCAN_SETTINGbig2");
            this.cbCAN_SETTINGbig2.Name = "cbCAN_SETTINGbig2";
            this.cbCAN_SETTINGbig2.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.nudCAN_SETTINGid2, "nudCAN_SETTINGid2");
            this.nudCAN_SETTINGid2.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudCAN_SETTINGid2.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudCAN_SETTINGid2.Name = "nudCAN_SETTINGid2";
            this.nudCAN_SETTINGid2.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            resources.ApplyResources(this.nudCAN_SETTINGsize2, "nudCAN_SETTINGsize2");
            this.nudCAN_SETTINGsize2.Maximum = new decimal(new int[] {
            32,
            0,
            0,
            0});
            this.nudCAN_SETTINGsize2.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudCAN_SETTINGsize2.Name = "nudCAN_SETTINGsize2";
            this.nudCAN_SETTINGsize2.Value = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.nudCAN_SETTINGsize2.ValueChanged += new System.EventHandler(this.nudCAN_SETTINGsize1_ValueChanged);
            resources.ApplyResources(this.nudCAN_SETTINGdif2, "nudCAN_SETTINGdif2");
            this.nudCAN_SETTINGdif2.Maximum = new decimal(new int[] {
            63,
            0,
            0,
            0});
            this.nudCAN_SETTINGdif2.Name = "nudCAN_SETTINGdif2";
            this.nudCAN_SETTINGdif2.ValueChanged += new System.EventHandler(this.nudCAN_SETTINGdif1_ValueChanged);
            this.tbCAN_HEADER2.BackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.tbCAN_HEADER2, "tbCAN_HEADER2");
            this.tbCAN_HEADER2.Name = "tbCAN_HEADER2";
            this.tbCAN_HEADER2.TextChanged += new System.EventHandler(this.tbCAN_HEADER2_TextChanged);
            this.tbCAN_HEADER2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbCAN_MASK1_KeyDown);
            this.tbCAN_HEADER2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox7_KeyPress);
            this.tbCAN_HEADER2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tbCAN_MASK1_KeyUp);
            this.tbCAN_HEADER2.Leave += new System.EventHandler(this.tbCAN_MASK1_Leave);
            resources.ApplyResources(this.cbCAN_SETTINGbig1, "cbCAN_SETTINGbig1");
            this.cbCAN_SETTINGbig1.Name = "cbCAN_SETTINGbig1";
            this.cbCAN_SETTINGbig1.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.nudCAN_SETTINGid1, "nudCAN_SETTINGid1");
            this.nudCAN_SETTINGid1.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudCAN_SETTINGid1.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudCAN_SETTINGid1.Name = "nudCAN_SETTINGid1";
            this.nudCAN_SETTINGid1.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            resources.ApplyResources(this.nudCAN_SETTINGsize1, "nudCAN_SETTINGsize1");
            this.nudCAN_SETTINGsize1.Maximum = new decimal(new int[] {
            32,
            0,
            0,
            0});
            this.nudCAN_SETTINGsize1.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudCAN_SETTINGsize1.Name = "nudCAN_SETTINGsize1";
            this.nudCAN_SETTINGsize1.Value = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.nudCAN_SETTINGsize1.ValueChanged += new System.EventHandler(this.nudCAN_SETTINGsize1_ValueChanged);
            resources.ApplyResources(this.nudCAN_SETTINGdif1, "nudCAN_SETTINGdif1");
            this.nudCAN_SETTINGdif1.Maximum = new decimal(new int[] {
            63,
            0,
            0,
            0});
            this.nudCAN_SETTINGdif1.Name = "nudCAN_SETTINGdif1";
            this.nudCAN_SETTINGdif1.ValueChanged += new System.EventHandler(this.nudCAN_SETTINGdif1_ValueChanged);
            this.tbCAN_HEADER1.BackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.tbCAN_HEADER1, "tbCAN_HEADER1");
            this.tbCAN_HEADER1.Name = "tbCAN_HEADER1";
            this.tbCAN_HEADER1.TextChanged += new System.EventHandler(this.tbCAN_HEADER1_TextChanged);
            this.tbCAN_HEADER1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbCAN_MASK1_KeyDown);
            this.tbCAN_HEADER1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox7_KeyPress);
            this.tbCAN_HEADER1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tbCAN_MASK1_KeyUp);
            this.tbCAN_HEADER1.Leave += new System.EventHandler(this.tbCAN_MASK1_Leave);
            resources.ApplyResources(this.label410, "label410");
            this.label410.Name = "label410";
            resources.ApplyResources(this.label409, "label409");
            this.label409.Name = "label409";
            resources.ApplyResources(this.label408, "label408");
            this.label408.Name = "label408";
            resources.ApplyResources(this.label407, "label407");
            this.label407.Name = "label407";
            resources.ApplyResources(this.label405, "label405");
            this.label405.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.label405.Name = "label405";
            resources.ApplyResources(this.label406, "label406");
            this.label406.Name = "label406";
            resources.ApplyResources(this.label404, "label404");
            this.label404.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.label404.Name = "label404";
            resources.ApplyResources(this.label403, "label403");
            this.label403.Name = "label403";
            resources.ApplyResources(this.label402, "label402");
            this.label402.Name = "label402";
            resources.ApplyResources(this.label401, "label401");
            this.label401.Name = "label401";
            this.cbCAN_SPEED.FormattingEnabled = true;
            this.cbCAN_SPEED.Items.AddRange(new object[] {
            resources.GetString("cbCAN_SPEED.Items"),
            resources.GetString("cbCAN_SPEED.Items1")});
            resources.ApplyResources(this.cbCAN_SPEED, "cbCAN_SPEED");
            this.cbCAN_SPEED.Name = "cbCAN_SPEED";
            this.cbCAN_SPEED.SelectedIndexChanged += new System.EventHandler(this.cbCAN_SPEED_SelectedIndexChanged);
            resources.ApplyResources(this.label400, "label400");
            this.label400.Name = "label400";
            this.cbCAN_MOD.FormattingEnabled = true;
            this.cbCAN_MOD.Items.AddRange(new object[] {
            resources.GetString("cbCAN_MOD.Items"),
            resources.GetString("cbCAN_MOD.Items1"),
            resources.GetString("cbCAN_MOD.Items2"),
            resources.GetString("cbCAN_MOD.Items3")});
            resources.ApplyResources(this.cbCAN_MOD, "cbCAN_MOD");
            this.cbCAN_MOD.Name = "cbCAN_MOD";
            this.cbCAN_MOD.SelectedIndexChanged += new System.EventHandler(this.cbCAN_MOD_SelectedIndexChanged);
            resources.ApplyResources(this.label399, "label399");
            this.label399.Name = "label399";
            this.gbCANJ1939.Controls.Add(this.label122);
            this.gbCANJ1939.Controls.Add(this.cbCANWeight);
            this.gbCANJ1939.Controls.Add(this.cbCANDistance);
            this.gbCANJ1939.Controls.Add(this.cbCANMotoHours);
            this.gbCANJ1939.Controls.Add(this.cbCANFuelLevel);
            this.gbCANJ1939.Controls.Add(this.cbCANFuelConsumpt);
            this.gbCANJ1939.Controls.Add(this.cbCANRpmAndSpeed);
            resources.ApplyResources(this.gbCANJ1939, "gbCANJ1939");
            this.gbCANJ1939.Name = "gbCANJ1939";
            this.gbCANJ1939.TabStop = false;
            resources.ApplyResources(this.label122, "label122");
            this.label122.Name = "label122";
            resources.ApplyResources(this.cbCANWeight, "cbCANWeight");
            this.cbCANWeight.Name = "cbCANWeight";
            this.cbCANWeight.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.cbCANDistance, "cbCANDistance");
            this.cbCANDistance.Name = "cbCANDistance";
            this.cbCANDistance.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.cbCANMotoHours, "cbCANMotoHours");
            this.cbCANMotoHours.Name = "cbCANMotoHours";
            this.cbCANMotoHours.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.cbCANFuelLevel, "cbCANFuelLevel");
            this.cbCANFuelLevel.Name = "cbCANFuelLevel";
            this.cbCANFuelLevel.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.cbCANFuelConsumpt, "cbCANFuelConsumpt");
            this.cbCANFuelConsumpt.Name = "cbCANFuelConsumpt";
            this.cbCANFuelConsumpt.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.cbCANRpmAndSpeed, "cbCANRpmAndSpeed");
            this.cbCANRpmAndSpeed.Name = "cbCANRpmAndSpeed";
            this.cbCANRpmAndSpeed.UseVisualStyleBackColor = true;
            this.tabPage28.Controls.Add(this.gbTempSensor);
            this.tabPage28.Controls.Add(this.groupBox94);
            this.tabPage28.Controls.Add(this.grRS232);
            this.tabPage28.Controls.Add(this.groupBox82);
            this.tabPage28.Controls.Add(this.groupBox78);
            resources.ApplyResources(this.tabPage28, "tabPage28");
            this.tabPage28.Name = "tabPage28";
            this.tabPage28.UseVisualStyleBackColor = true;
            this.gbTempSensor.Controls.Add(this.label398);
            this.gbTempSensor.Controls.Add(this.tbFilter8);
            this.gbTempSensor.Controls.Add(this.label397);
            this.gbTempSensor.Controls.Add(this.tbFilter7);
            this.gbTempSensor.Controls.Add(this.label396);
            this.gbTempSensor.Controls.Add(this.tbFilter6);
            this.gbTempSensor.Controls.Add(this.label395);
            this.gbTempSensor.Controls.Add(this.tbFilter5);
            this.gbTempSensor.Controls.Add(this.label392);
            this.gbTempSensor.Controls.Add(this.tbFilter4);
            this.gbTempSensor.Controls.Add(this.label391);
            this.gbTempSensor.Controls.Add(this.tbFilter3);
            this.gbTempSensor.Controls.Add(this.label390);
            this.gbTempSensor.Controls.Add(this.tbFilter2);
            this.gbTempSensor.Controls.Add(this.label387);
            this.gbTempSensor.Controls.Add(this.tbFilter1);
            resources.ApplyResources(this.gbTempSensor, "gbTempSensor");
            this.gbTempSensor.Name = "gbTempSensor";
            this.gbTempSensor.TabStop = false;
            resources.ApplyResources(this.label398, "label398");
            this.label398.Name = "label398";
            this.tbFilter8.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            resources.ApplyResources(this.tbFilter8, "tbFilter8");
            this.tbFilter8.Name = "tbFilter8";
            this.tbFilter8.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.thermFilter_KeyPress);
            this.tbFilter8.Leave += new System.EventHandler(this.thermFilter_Leave);
            resources.ApplyResources(this.label397, "label397");
            this.label397.Name = "label397";
            this.tbFilter7.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            resources.ApplyResources(this.tbFilter7, "tbFilter7");
            this.tbFilter7.Name = "tbFilter7";
            this.tbFilter7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.thermFilter_KeyPress);
            this.tbFilter7.Leave += new System.EventHandler(this.thermFilter_Leave);
            resources.ApplyResources(this.label396, "label396");
            this.label396.Name = "label396";
            this.tbFilter6.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            resources.ApplyResources(this.tbFilter6, "tbFilter6");
            this.tbFilter6.Name = "tbFilter6";
            this.tbFilter6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.thermFilter_KeyPress);
            this.tbFilter6.Leave += new System.EventHandler(this.thermFilter_Leave);
            resources.ApplyResources(this.label395, "label395");
            this.label395.Name = "label395";
            this.tbFilter5.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            resources.ApplyResources(this.tbFilter5, "tbFilter5");
            this.tbFilter5.Name = "tbFilter5";
            this.tbFilter5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.thermFilter_KeyPress);
            this.tbFilter5.Leave += new System.EventHandler(this.thermFilter_Leave);
            resources.ApplyResources(this.label392, "label392");
            this.label392.Name = "label392";
            this.tbFilter4.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            resources.ApplyResources(this.tbFilter4, "tbFilter4");
            this.tbFilter4.Name = "tbFilter4";
            this.tbFilter4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.thermFilter_KeyPress);
            this.tbFilter4.Leave += new System.EventHandler(this.thermFilter_Leave);
            resources.ApplyResources(this.label391, "label391");
            this.label391.Name = "label391";
            this.tbFilter3.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            resources.ApplyResources(this.tbFilter3, "tbFilter3");
            this.tbFilter3.Name = "tbFilter3";
            this.tbFilter3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.thermFilter_KeyPress);
            this.tbFilter3.Leave += new System.EventHandler(this.thermFilter_Leave);
            resources.ApplyResources(this.label390, "label390");
            this.label390.Name = "label390";
            this.tbFilter2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            resources.ApplyResources(this.tbFilter2, "tbFilter2");
            this.tbFilter2.Name = "tbFilter2";
            this.tbFilter2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.thermFilter_KeyPress);
            this.tbFilter2.Leave += new System.EventHandler(this.thermFilter_Leave);
            resources.ApplyResources(this.label387, "label387");
            this.label387.Name = "label387";
            this.tbFilter1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            resources.ApplyResources(this.tbFilter1, "tbFilter1");
            this.tbFilter1.Name = "tbFilter1";
            this.tbFilter1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.thermFilter_KeyPress);
            this.tbFilter1.Leave += new System.EventHandler(this.thermFilter_Leave);
            this.groupBox94.Controls.Add(this.cbCamMode3);
            this.groupBox94.Controls.Add(this.cbCamMode2);
            this.groupBox94.Controls.Add(this.cbCamMode1);
            this.groupBox94.Controls.Add(this.label308);
            this.groupBox94.Controls.Add(this.label307);
            this.groupBox94.Controls.Add(this.label305);
            this.groupBox94.Controls.Add(this.label306);
            this.groupBox94.Controls.Add(this.nudCam_Period);
            resources.ApplyResources(this.groupBox94, "groupBox94");
            this.groupBox94.Name = "groupBox94";
            this.groupBox94.TabStop = false;
            resources.ApplyResources(this.cbCamMode3, "cbCamMode3");
            this.cbCamMode3.Name = "cbCamMode3";
            this.cbCamMode3.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.cbCamMode2, "cbCamMode2");
            this.cbCamMode2.Name = "cbCamMode2";
            this.cbCamMode2.UseVisualStyleBackColor = true;
            this.cbCamMode1.DisplayMember = "0";
            this.cbCamMode1.FormattingEnabled = true;
            this.cbCamMode1.Items.AddRange(new object[] {
            resources.GetString("cbCamMode1.Items"),
            resources.GetString("cbCamMode1.Items1"),
            resources.GetString("cbCamMode1.Items2")});
            resources.ApplyResources(this.cbCamMode1, "cbCamMode1");
            this.cbCamMode1.Name = "cbCamMode1";
            resources.ApplyResources(this.label308, "label308");
            this.label308.Name = "label308";
            resources.ApplyResources(this.label307, "label307");
            this.label307.Name = "label307";
            resources.ApplyResources(this.label305, "label305");
            this.label305.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.label305.Name = "label305";
            resources.ApplyResources(this.label306, "label306");
            this.label306.Name = "label306";
            resources.ApplyResources(this.nudCam_Period, "nudCam_Period");
            this.nudCam_Period.Maximum = new decimal(new int[] {
            1440,
            0,
            0,
            0});
            this.nudCam_Period.Name = "nudCam_Period";
            toolTip1.SetToolTip(this.nudCam_Period, resources.GetString("nudCam_Period.ToolTip"));
            this.grRS232.Controls.Add(this.cbMode232);
            this.grRS232.Controls.Add(this.label304);
            resources.ApplyResources(this.grRS232, "grRS232");
            this.grRS232.Name = "grRS232";
            this.grRS232.TabStop = false;
            this.cbMode232.DisplayMember = "0";
            this.cbMode232.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMode232.FormattingEnabled = true;
            this.cbMode232.Items.AddRange(new object[] {
            resources.GetString("cbMode232.Items"),
            resources.GetString("cbMode232.Items1"),
            resources.GetString("cbMode232.Items2"),
            resources.GetString("cbMode232.Items3"),
            resources.GetString("cbMode232.Items4"),
            resources.GetString("cbMode232.Items5")});
            resources.ApplyResources(this.cbMode232, "cbMode232");
            this.cbMode232.Name = "cbMode232";
            resources.ApplyResources(this.label304, "label304");
            this.label304.Name = "label304";
            this.groupBox82.Controls.Add(this.label293);
            this.groupBox82.Controls.Add(this.cbOnewire_Mask);
            resources.ApplyResources(this.groupBox82, "groupBox82");
            this.groupBox82.Name = "groupBox82";
            this.groupBox82.TabStop = false;
            resources.ApplyResources(this.label293, "label293");
            this.label293.Name = "label293";
            this.cbOnewire_Mask.DisplayMember = "0";
            this.cbOnewire_Mask.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOnewire_Mask.FormattingEnabled = true;
            this.cbOnewire_Mask.Items.AddRange(new object[] {
            resources.GetString("cbOnewire_Mask.Items"),
            resources.GetString("cbOnewire_Mask.Items1"),
            resources.GetString("cbOnewire_Mask.Items2"),
            resources.GetString("cbOnewire_Mask.Items3")});
            resources.ApplyResources(this.cbOnewire_Mask, "cbOnewire_Mask");
            this.cbOnewire_Mask.Name = "cbOnewire_Mask";
            this.cbOnewire_Mask.SelectedIndexChanged += new System.EventHandler(this.cbOnewire_Mask_SelectedIndexChanged);
            this.groupBox78.Controls.Add(this.RS485SendTempCheckBox);
            this.groupBox78.Controls.Add(this.cbRS485Mode);
            this.groupBox78.Controls.Add(this.label68);
            this.groupBox78.Controls.Add(this.label279);
            this.groupBox78.Controls.Add(this.cbRS2);
            this.groupBox78.Controls.Add(this.label275);
            this.groupBox78.Controls.Add(this.cbRS3);
            this.groupBox78.Controls.Add(this.label274);
            this.groupBox78.Controls.Add(this.cbRS4);
            this.groupBox78.Controls.Add(this.label273);
            this.groupBox78.Controls.Add(this.cbRS5);
            this.groupBox78.Controls.Add(this.label272);
            this.groupBox78.Controls.Add(this.cbRS6);
            this.groupBox78.Controls.Add(this.label271);
            this.groupBox78.Controls.Add(this.cbRS8);
            this.groupBox78.Controls.Add(this.label270);
            this.groupBox78.Controls.Add(this.cbRS7);
            this.groupBox78.Controls.Add(this.label269);
            this.groupBox78.Controls.Add(this.cbRS1);
            this.groupBox78.Controls.Add(this.label268);
            resources.ApplyResources(this.groupBox78, "groupBox78");
            this.groupBox78.Name = "groupBox78";
            this.groupBox78.TabStop = false;
            resources.ApplyResources(this.RS485SendTempCheckBox, "RS485SendTempCheckBox");
            this.RS485SendTempCheckBox.Name = "RS485SendTempCheckBox";
            this.RS485SendTempCheckBox.UseVisualStyleBackColor = true;
            this.cbRS485Mode.DisplayMember = "0";
            this.cbRS485Mode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRS485Mode.FormattingEnabled = true;
            this.cbRS485Mode.Items.AddRange(new object[] {
            resources.GetString("cbRS485Mode.Items"),
            resources.GetString("cbRS485Mode.Items1"),
            resources.GetString("cbRS485Mode.Items2"),
            resources.GetString("cbRS485Mode.Items3"),
            resources.GetString("cbRS485Mode.Items4"),
            resources.GetString("cbRS485Mode.Items5")});
            resources.ApplyResources(this.cbRS485Mode, "cbRS485Mode");
            this.cbRS485Mode.Name = "cbRS485Mode";
            resources.ApplyResources(this.label68, "label68");
            this.label68.Name = "label68";
            resources.ApplyResources(this.label279, "label279");
            this.label279.Name = "label279";
            resources.ApplyResources(this.cbRS2, "cbRS2");
            this.cbRS2.Name = "cbRS2";
            this.cbRS2.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.label275, "label275");
            this.label275.Name = "label275";
            resources.ApplyResources(this.cbRS3, "cbRS3");
            this.cbRS3.Name = "cbRS3";
            this.cbRS3.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.label274, "label274");
            this.label274.Name = "label274";
            resources.ApplyResources(this.cbRS4, "cbRS4");
            this.cbRS4.Name = "cbRS4";
            this.cbRS4.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.label273, "label273");
            this.label273.Name = "label273";
            resources.ApplyResources(this.cbRS5, "cbRS5");
            this.cbRS5.Name = "cbRS5";
            this.cbRS5.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.label272, "label272");
            this.label272.Name = "label272";
            resources.ApplyResources(this.cbRS6, "cbRS6");
            this.cbRS6.Name = "cbRS6";
            this.cbRS6.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.label271, "label271");
            this.label271.Name = "label271";
            resources.ApplyResources(this.cbRS8, "cbRS8");
            this.cbRS8.Name = "cbRS8";
            this.cbRS8.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.label270, "label270");
            this.label270.Name = "label270";
            resources.ApplyResources(this.cbRS7, "cbRS7");
            this.cbRS7.Name = "cbRS7";
            this.cbRS7.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.label269, "label269");
            this.label269.Name = "label269";
            resources.ApplyResources(this.cbRS1, "cbRS1");
            this.cbRS1.Name = "cbRS1";
            this.cbRS1.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.label268, "label268");
            this.label268.Name = "label268";
            this.BLETabPage.Controls.Add(this.cbBleTransmitRFID);
            this.BLETabPage.Controls.Add(this.cbBleEnabled);
            this.BLETabPage.Controls.Add(this.groupBox104);
            resources.ApplyResources(this.BLETabPage, "BLETabPage");
            this.BLETabPage.Name = "BLETabPage";
            this.BLETabPage.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.cbBleTransmitRFID, "cbBleTransmitRFID");
            this.cbBleTransmitRFID.Name = "cbBleTransmitRFID";
            this.cbBleTransmitRFID.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.cbBleEnabled, "cbBleEnabled");
            this.cbBleEnabled.Name = "cbBleEnabled";
            this.cbBleEnabled.UseVisualStyleBackColor = true;
            this.groupBox104.Controls.Add(this.label473);
            this.groupBox104.Controls.Add(this.label474);
            this.groupBox104.Controls.Add(this.label475);
            this.groupBox104.Controls.Add(this.label476);
            this.groupBox104.Controls.Add(this.label477);
            this.groupBox104.Controls.Add(this.label478);
            this.groupBox104.Controls.Add(this.label479);
            this.groupBox104.Controls.Add(this.label480);
            this.groupBox104.Controls.Add(this.bleMac8TextBox);
            this.groupBox104.Controls.Add(this.bleMac7TextBox);
            this.groupBox104.Controls.Add(this.bleMac6TextBox);
            this.groupBox104.Controls.Add(this.bleMac5TextBox);
            this.groupBox104.Controls.Add(this.bleMac4TextBox);
            this.groupBox104.Controls.Add(this.bleMac3TextBox);
            this.groupBox104.Controls.Add(this.bleMac2TextBox);
            this.groupBox104.Controls.Add(this.bleMac1TextBox);
            this.groupBox104.Controls.Add(this.label494);
            this.groupBox104.Controls.Add(this.label492);
            this.groupBox104.Controls.Add(this.label490);
            this.groupBox104.Controls.Add(this.label488);
            this.groupBox104.Controls.Add(this.label486);
            this.groupBox104.Controls.Add(this.label484);
            this.groupBox104.Controls.Add(this.label482);
            this.groupBox104.Controls.Add(this.label424);
            this.groupBox104.Controls.Add(this.label493);
            this.groupBox104.Controls.Add(this.label491);
            this.groupBox104.Controls.Add(this.label489);
            this.groupBox104.Controls.Add(this.label487);
            this.groupBox104.Controls.Add(this.label485);
            this.groupBox104.Controls.Add(this.label483);
            this.groupBox104.Controls.Add(this.label481);
            this.groupBox104.Controls.Add(this.label411);
            this.groupBox104.Controls.Add(this.bleType8ComboBox);
            this.groupBox104.Controls.Add(this.bleType7ComboBox);
            this.groupBox104.Controls.Add(this.bleType6ComboBox);
            this.groupBox104.Controls.Add(this.bleType5ComboBox);
            this.groupBox104.Controls.Add(this.bleType4ComboBox);
            this.groupBox104.Controls.Add(this.bleType3ComboBox);
            this.groupBox104.Controls.Add(this.bleType2ComboBox);
            this.groupBox104.Controls.Add(this.bleType1ComboBox);
            resources.ApplyResources(this.groupBox104, "groupBox104");
            this.groupBox104.Name = "groupBox104";
            this.groupBox104.TabStop = false;
            resources.ApplyResources(this.label473, "label473");
            this.label473.Name = "label473";
            resources.ApplyResources(this.label474, "label474");
            this.label474.Name = "label474";
            resources.ApplyResources(this.label475, "label475");
            this.label475.Name = "label475";
            resources.ApplyResources(this.label476, "label476");
            this.label476.Name = "label476";
            resources.ApplyResources(this.label477, "label477");
            this.label477.Name = "label477";
            resources.ApplyResources(this.label478, "label478");
            this.label478.Name = "label478";
            resources.ApplyResources(this.label479, "label479");
            this.label479.Name = "label479";
            resources.ApplyResources(this.label480, "label480");
            this.label480.Name = "label480";
            this.bleMac8TextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            resources.ApplyResources(this.bleMac8TextBox, "bleMac8TextBox");
            this.bleMac8TextBox.Name = "bleMac8TextBox";
            this.bleMac8TextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.bleMac1TextBox_KeyPress);
            this.bleMac8TextBox.Leave += new System.EventHandler(this.bleMac1TextBox_Leave);
            this.bleMac7TextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            resources.ApplyResources(this.bleMac7TextBox, "bleMac7TextBox");
            this.bleMac7TextBox.Name = "bleMac7TextBox";
            this.bleMac7TextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.bleMac1TextBox_KeyPress);
            this.bleMac7TextBox.Leave += new System.EventHandler(this.bleMac1TextBox_Leave);
            this.bleMac6TextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            resources.ApplyResources(this.bleMac6TextBox, "bleMac6TextBox");
            this.bleMac6TextBox.Name = "bleMac6TextBox";
            this.bleMac6TextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.bleMac1TextBox_KeyPress);
            this.bleMac6TextBox.Leave += new System.EventHandler(this.bleMac1TextBox_Leave);
            this.bleMac5TextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            resources.ApplyResources(this.bleMac5TextBox, "bleMac5TextBox");
            this.bleMac5TextBox.Name = "bleMac5TextBox";
            this.bleMac5TextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.bleMac1TextBox_KeyPress);
            this.bleMac5TextBox.Leave += new System.EventHandler(this.bleMac1TextBox_Leave);
            this.bleMac4TextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            resources.ApplyResources(this.bleMac4TextBox, "bleMac4TextBox");
            this.bleMac4TextBox.Name = "bleMac4TextBox";
            this.bleMac4TextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.bleMac1TextBox_KeyPress);
            this.bleMac4TextBox.Leave += new System.EventHandler(this.bleMac1TextBox_Leave);
            this.bleMac3TextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            resources.ApplyResources(this.bleMac3TextBox, "bleMac3TextBox");
            this.bleMac3TextBox.Name = "bleMac3TextBox";
            this.bleMac3TextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.bleMac1TextBox_KeyPress);
            this.bleMac3TextBox.Leave += new System.EventHandler(this.bleMac1TextBox_Leave);
            this.bleMac2TextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            resources.ApplyResources(this.bleMac2TextBox, "bleMac2TextBox");
            this.bleMac2TextBox.Name = "bleMac2TextBox";
            this.bleMac2TextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.bleMac1TextBox_KeyPress);
            this.bleMac2TextBox.Leave += new System.EventHandler(this.bleMac1TextBox_Leave);
            this.bleMac1TextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            resources.ApplyResources(this.bleMac1TextBox, "bleMac1TextBox");
            this.bleMac1TextBox.Name = "bleMac1TextBox";
            this.bleMac1TextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.bleMac1TextBox_KeyPress);
            this.bleMac1TextBox.Leave += new System.EventHandler(this.bleMac1TextBox_Leave);
            resources.ApplyResources(this.label494, "label494");
            this.label494.Name = "label494";
            resources.ApplyResources(this.label492, "label492");
            this.label492.Name = "label492";
            resources.ApplyResources(this.label490, "label490");
            this.label490.Name = "label490";
            resources.ApplyResources(this.label488, "label488");
            this.label488.Name = "label488";
            resources.ApplyResources(this.label486, "label486");
            this.label486.Name = "label486";
            resources.ApplyResources(this.label484, "label484");
            this.label484.Name = "label484";
            resources.ApplyResources(this.label482, "label482");
            this.label482.Name = "label482";
            resources.ApplyResources(this.label424, "label424");
            this.label424.Name = "label424";
            resources.ApplyResources(this.label493, "label493");
            this.label493.Name = "label493";
            resources.ApplyResources(this.label491, "label491");
            this.label491.Name = "label491";
            resources.ApplyResources(this.label489, "label489");
            this.label489.Name = "label489";
            resources.ApplyResources(this.label487, "label487");
            this.label487.Name = "label487";
            resources.ApplyResources(this.label485, "label485");
            this.label485.Name = "label485";
            resources.ApplyResources(this.label483, "label483");
            this.label483.Name = "label483";
            resources.ApplyResources(this.label481, "label481");
            this.label481.Name = "label481";
            resources.ApplyResources(this.label411, "label411");
            this.label411.Name = "label411";
            this.bleType8ComboBox.DisplayMember = "0";
            this.bleType8ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.bleType8ComboBox, "bleType8ComboBox");
            this.bleType8ComboBox.FormattingEnabled = true;
            this.bleType8ComboBox.Items.AddRange(new object[] {
            resources.GetString("bleType8ComboBox.Items"),
            resources.GetString("bleType8ComboBox.Items1"),
            resources.GetString("bleType8ComboBox.Items2"),
            resources.GetString("bleType8ComboBox.Items3"),
            resources.GetString("bleType8ComboBox.Items4"),
            resources.GetString("bleType8ComboBox.Items5"),
            resources.GetString("bleType8ComboBox.Items6")});
            this.bleType8ComboBox.Name = "bleType8ComboBox";
            this.bleType7ComboBox.DisplayMember = "0";
            this.bleType7ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.bleType7ComboBox, "bleType7ComboBox");
            this.bleType7ComboBox.FormattingEnabled = true;
            this.bleType7ComboBox.Items.AddRange(new object[] {
            resources.GetString("bleType7ComboBox.Items"),
            resources.GetString("bleType7ComboBox.Items1"),
            resources.GetString("bleType7ComboBox.Items2"),
            resources.GetString("bleType7ComboBox.Items3"),
            resources.GetString("bleType7ComboBox.Items4"),
            resources.GetString("bleType7ComboBox.Items5"),
            resources.GetString("bleType7ComboBox.Items6")});
            this.bleType7ComboBox.Name = "bleType7ComboBox";
            this.bleType6ComboBox.DisplayMember = "0";
            this.bleType6ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.bleType6ComboBox, "bleType6ComboBox");
            this.bleType6ComboBox.FormattingEnabled = true;
            this.bleType6ComboBox.Items.AddRange(new object[] {
            resources.GetString("bleType6ComboBox.Items"),
            resources.GetString("bleType6ComboBox.Items1"),
            resources.GetString("bleType6ComboBox.Items2"),
            resources.GetString("bleType6ComboBox.Items3"),
            resources.GetString("bleType6ComboBox.Items4"),
            resources.GetString("bleType6ComboBox.Items5"),
            resources.GetString("bleType6ComboBox.Items6")});
            this.bleType6ComboBox.Name = "bleType6ComboBox";
            this.bleType5ComboBox.DisplayMember = "0";
            this.bleType5ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.bleType5ComboBox, "bleType5ComboBox");
            this.bleType5ComboBox.FormattingEnabled = true;
            this.bleType5ComboBox.Items.AddRange(new object[] {
            resources.GetString("bleType5ComboBox.Items"),
            resources.GetString("bleType5ComboBox.Items1"),
            resources.GetString("bleType5ComboBox.Items2"),
            resources.GetString("bleType5ComboBox.Items3"),
            resources.GetString("bleType5ComboBox.Items4"),
            resources.GetString("bleType5ComboBox.Items5"),
            resources.GetString("bleType5ComboBox.Items6")});
            this.bleType5ComboBox.Name = "bleType5ComboBox";
            this.bleType4ComboBox.DisplayMember = "0";
            this.bleType4ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.bleType4ComboBox, "bleType4ComboBox");
            this.bleType4ComboBox.FormattingEnabled = true;
            this.bleType4ComboBox.Items.AddRange(new object[] {
            resources.GetString("bleType4ComboBox.Items"),
            resources.GetString("bleType4ComboBox.Items1"),
            resources.GetString("bleType4ComboBox.Items2"),
            resources.GetString("bleType4ComboBox.Items3"),
            resources.GetString("bleType4ComboBox.Items4"),
            resources.GetString("bleType4ComboBox.Items5"),
            resources.GetString("bleType4ComboBox.Items6")});
            this.bleType4ComboBox.Name = "bleType4ComboBox";
            this.bleType3ComboBox.DisplayMember = "0";
            this.bleType3ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.bleType3ComboBox, "bleType3ComboBox");
            this.bleType3ComboBox.FormattingEnabled = true;
            this.bleType3ComboBox.Items.AddRange(new object[] {
            resources.GetString("bleType3ComboBox.Items"),
            resources.GetString("bleType3ComboBox.Items1"),
            resources.GetString("bleType3ComboBox.Items2"),
            resources.GetString("bleType3ComboBox.Items3"),
            resources.GetString("bleType3ComboBox.Items4"),
            resources.GetString("bleType3ComboBox.Items5"),
            resources.GetString("bleType3ComboBox.Items6")});
            this.bleType3ComboBox.Name = "bleType3ComboBox";
            this.bleType2ComboBox.DisplayMember = "0";
            this.bleType2ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.bleType2ComboBox, "bleType2ComboBox");
            this.bleType2ComboBox.FormattingEnabled = true;
            this.bleType2ComboBox.Items.AddRange(new object[] {
            resources.GetString("bleType2ComboBox.Items"),
            resources.GetString("bleType2ComboBox.Items1"),
            resources.GetString("bleType2ComboBox.Items2"),
            resources.GetString("bleType2ComboBox.Items3"),
            resources.GetString("bleType2ComboBox.Items4"),
            resources.GetString("bleType2ComboBox.Items5"),
            resources.GetString("bleType2ComboBox.Items6")});
            this.bleType2ComboBox.Name = "bleType2ComboBox";
            this.bleType1ComboBox.DisplayMember = "0";
            this.bleType1ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.bleType1ComboBox, "bleType1ComboBox");
            this.bleType1ComboBox.FormattingEnabled = true;
            this.bleType1ComboBox.Items.AddRange(new object[] {
            resources.GetString("bleType1ComboBox.Items"),
            resources.GetString("bleType1ComboBox.Items1"),
            resources.GetString("bleType1ComboBox.Items2"),
            resources.GetString("bleType1ComboBox.Items3"),
            resources.GetString("bleType1ComboBox.Items4"),
            resources.GetString("bleType1ComboBox.Items5"),
            resources.GetString("bleType1ComboBox.Items6")});
            this.bleType1ComboBox.Name = "bleType1ComboBox";
            this.tabPage1.Controls.Add(this.panel4);
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            this.panel4.Controls.Add(this.tabControl2);
            this.panel4.Controls.Add(this.panel5);
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Name = "panel4";
            this.tabControl2.Controls.Add(this.tabPage10);
            this.tabControl2.Controls.Add(this.tabPage8);
            this.tabControl2.Controls.Add(this.tabPage2);
            this.tabControl2.Controls.Add(this.tabPage12);
            this.tabControl2.Controls.Add(this.tabPage17);
            this.tabControl2.Controls.Add(this.tabPage14);
            resources.ApplyResources(this.tabControl2, "tabControl2");
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabPage10.Controls.Add(this.groupBox2);
            resources.ApplyResources(this.tabPage10, "tabPage10");
            this.tabPage10.Name = "tabPage10";
            this.tabPage10.UseVisualStyleBackColor = true;
            this.groupBox2.Controls.Add(this.groupBox95);
            this.groupBox2.Controls.Add(this.groupBox64);
            this.groupBox2.Controls.Add(this.groupBox48);
            this.groupBox2.Controls.Add(this.groupBox24);
            this.groupBox2.Controls.Add(this.groupBox23);
            this.groupBox2.Controls.Add(this.groupBox22);
            this.groupBox2.Controls.Add(this.groupBox21);
            this.groupBox2.Controls.Add(this.groupBox20);
            this.groupBox2.Controls.Add(this.groupBox19);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            this.groupBox95.Controls.Add(this.EraWorkWithoutAddFunctionCheckBox);
            this.groupBox95.Controls.Add(this.cbSWITCH_OUTPUT_PIN);
            this.groupBox95.Controls.Add(this.label312);
            this.groupBox95.Controls.Add(this.cbMUTE_OUTPUT_PIN);
            this.groupBox95.Controls.Add(this.label311);
            this.groupBox95.Controls.Add(this.cbADD_BUTTON_PIN);
            this.groupBox95.Controls.Add(this.cbERA_BUTTON_PIN);
            this.groupBox95.Controls.Add(this.label309);
            this.groupBox95.Controls.Add(this.label310);
            resources.ApplyResources(this.groupBox95, "groupBox95");
            this.groupBox95.Name = "groupBox95";
            this.groupBox95.TabStop = false;
            resources.ApplyResources(this.EraWorkWithoutAddFunctionCheckBox, "EraWorkWithoutAddFunctionCheckBox");
            this.EraWorkWithoutAddFunctionCheckBox.Name = "EraWorkWithoutAddFunctionCheckBox";
            this.EraWorkWithoutAddFunctionCheckBox.UseVisualStyleBackColor = true;
            this.cbSWITCH_OUTPUT_PIN.FormattingEnabled = true;
            this.cbSWITCH_OUTPUT_PIN.Items.AddRange(new object[] {
            resources.GetString("cbSWITCH_OUTPUT_PIN.Items"),
            resources.GetString("cbSWITCH_OUTPUT_PIN.Items1"),
            resources.GetString("cbSWITCH_OUTPUT_PIN.Items2"),
            resources.GetString("cbSWITCH_OUTPUT_PIN.Items3")});
            resources.ApplyResources(this.cbSWITCH_OUTPUT_PIN, "cbSWITCH_OUTPUT_PIN");
            this.cbSWITCH_OUTPUT_PIN.Name = "cbSWITCH_OUTPUT_PIN";
            resources.ApplyResources(this.label312, "label312");
            this.label312.Name = "label312";
            this.cbMUTE_OUTPUT_PIN.FormattingEnabled = true;
            this.cbMUTE_OUTPUT_PIN.Items.AddRange(new object[] {
            resources.GetString("cbMUTE_OUTPUT_PIN.Items"),
            resources.GetString("cbMUTE_OUTPUT_PIN.Items1"),
            resources.GetString("cbMUTE_OUTPUT_PIN.Items2"),
            resources.GetString("cbMUTE_OUTPUT_PIN.Items3")});
            resources.ApplyResources(this.cbMUTE_OUTPUT_PIN, "cbMUTE_OUTPUT_PIN");
            this.cbMUTE_OUTPUT_PIN.Name = "cbMUTE_OUTPUT_PIN";
            resources.ApplyResources(this.label311, "label311");
            this.label311.Name = "label311";
            this.cbADD_BUTTON_PIN.FormattingEnabled = true;
            this.cbADD_BUTTON_PIN.Items.AddRange(new object[] {
            resources.GetString("cbADD_BUTTON_PIN.Items"),
            resources.GetString("cbADD_BUTTON_PIN.Items1"),
            resources.GetString("cbADD_BUTTON_PIN.Items2"),
            resources.GetString("cbADD_BUTTON_PIN.Items3"),
            resources.GetString("cbADD_BUTTON_PIN.Items4"),
            resources.GetString("cbADD_BUTTON_PIN.Items5"),
            resources.GetString("cbADD_BUTTON_PIN.Items6"),
            resources.GetString("cbADD_BUTTON_PIN.Items7")});
            resources.ApplyResources(this.cbADD_BUTTON_PIN, "cbADD_BUTTON_PIN");
            this.cbADD_BUTTON_PIN.Name = "cbADD_BUTTON_PIN";
            this.cbERA_BUTTON_PIN.FormattingEnabled = true;
            this.cbERA_BUTTON_PIN.Items.AddRange(new object[] {
            resources.GetString("cbERA_BUTTON_PIN.Items"),
            resources.GetString("cbERA_BUTTON_PIN.Items1"),
            resources.GetString("cbERA_BUTTON_PIN.Items2"),
            resources.GetString("cbERA_BUTTON_PIN.Items3"),
            resources.GetString("cbERA_BUTTON_PIN.Items4"),
            resources.GetString("cbERA_BUTTON_PIN.Items5"),
            resources.GetString("cbERA_BUTTON_PIN.Items6"),
            resources.GetString("cbERA_BUTTON_PIN.Items7")});
            resources.ApplyResources(this.cbERA_BUTTON_PIN, "cbERA_BUTTON_PIN");
            this.cbERA_BUTTON_PIN.Name = "cbERA_BUTTON_PIN";
            resources.ApplyResources(this.label309, "label309");
            this.label309.Name = "label309";
            resources.ApplyResources(this.label310, "label310");
            this.label310.Name = "label310";
            this.groupBox64.Controls.Add(this.label204);
            this.groupBox64.Controls.Add(this.label133);
            this.groupBox64.Controls.Add(this.label82);
            this.groupBox64.Controls.Add(this.nudDeregistrationTime);
            resources.ApplyResources(this.groupBox64, "groupBox64");
            this.groupBox64.Name = "groupBox64";
            this.groupBox64.TabStop = false;
            resources.ApplyResources(this.label204, "label204");
            this.label204.Name = "label204";
            resources.ApplyResources(this.label133, "label133");
            this.label133.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.label133.Name = "label133";
            resources.ApplyResources(this.label82, "label82");
            this.label82.Name = "label82";
            resources.ApplyResources(this.nudDeregistrationTime, "nudDeregistrationTime");
            this.nudDeregistrationTime.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nudDeregistrationTime.Name = "nudDeregistrationTime";
            this.nudDeregistrationTime.Value = new decimal(new int[] {
            720,
            0,
            0,
            0});
            this.groupBox48.Controls.Add(this.lbBlackList);
            this.groupBox48.Controls.Add(this.btAdd);
            this.groupBox48.Controls.Add(this.btDel);
            resources.ApplyResources(this.groupBox48, "groupBox48");
            this.groupBox48.Name = "groupBox48";
            this.groupBox48.TabStop = false;
            this.lbBlackList.FormattingEnabled = true;
            resources.ApplyResources(this.lbBlackList, "lbBlackList");
            this.lbBlackList.Name = "lbBlackList";
            resources.ApplyResources(this.btAdd, "btAdd");
            this.btAdd.Name = "btAdd";
            this.btAdd.UseVisualStyleBackColor = true;
            this.btAdd.Click += new System.EventHandler(this.btAdd_Click);
            resources.ApplyResources(this.btDel, "btDel");
            this.btDel.Name = "btDel";
            this.btDel.UseVisualStyleBackColor = true;
            this.btDel.Click += new System.EventHandler(this.btDel_Click);
            this.groupBox24.Controls.Add(this.cbTEST_BIT_ON);
            this.groupBox24.Controls.Add(this.cbEcallBitsOn);
            this.groupBox24.Controls.Add(this.label106);
            this.groupBox24.Controls.Add(this.cboxPortECall);
            this.groupBox24.Controls.Add(this.label76);
            this.groupBox24.Controls.Add(this.nudDurationPush);
            this.groupBox24.Controls.Add(this.label18);
            resources.ApplyResources(this.groupBox24, "groupBox24");
            this.groupBox24.Name = "groupBox24";
            this.groupBox24.TabStop = false;
            resources.ApplyResources(this.cbTEST_BIT_ON, "cbTEST_BIT_ON");
            this.cbTEST_BIT_ON.Name = "cbTEST_BIT_ON";
            this.cbTEST_BIT_ON.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.cbEcallBitsOn, "cbEcallBitsOn");
            this.cbEcallBitsOn.Name = "cbEcallBitsOn";
            this.cbEcallBitsOn.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.label106, "label106");
            this.label106.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.label106.Name = "label106";
            this.cboxPortECall.FormattingEnabled = true;
            this.cboxPortECall.Items.AddRange(new object[] {
            resources.GetString("cboxPortECall.Items"),
            resources.GetString("cboxPortECall.Items1"),
            resources.GetString("cboxPortECall.Items2"),
            resources.GetString("cboxPortECall.Items3")});
            resources.ApplyResources(this.cboxPortECall, "cboxPortECall");
            this.cboxPortECall.Name = "cboxPortECall";
            resources.ApplyResources(this.label76, "label76");
            this.label76.Name = "label76";
            resources.ApplyResources(this.nudDurationPush, "nudDurationPush");
            this.nudDurationPush.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nudDurationPush.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudDurationPush.Name = "nudDurationPush";
            this.nudDurationPush.Value = new decimal(new int[] {
            200,
            0,
            0,
            0});
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            this.groupBox23.Controls.Add(this.label134);
            this.groupBox23.Controls.Add(this.label129);
            this.groupBox23.Controls.Add(this.label77);
            this.groupBox23.Controls.Add(this.nutCCFT);
            this.groupBox23.Controls.Add(this.label185);
            this.groupBox23.Controls.Add(this.label72);
            this.groupBox23.Controls.Add(this.nudDurarationECall);
            resources.ApplyResources(this.groupBox23, "groupBox23");
            this.groupBox23.Name = "groupBox23";
            this.groupBox23.TabStop = false;
            resources.ApplyResources(this.label134, "label134");
            this.label134.Name = "label134";
            resources.ApplyResources(this.label129, "label129");
            this.label129.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.label129.Name = "label129";
            resources.ApplyResources(this.label77, "label77");
            this.label77.Name = "label77";
            resources.ApplyResources(this.nutCCFT, "nutCCFT");
            this.nutCCFT.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nutCCFT.Name = "nutCCFT";
            this.nutCCFT.Value = new decimal(new int[] {
            60,
            0,
            0,
            0});
            resources.ApplyResources(this.label185, "label185");
            this.label185.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.label185.Name = "label185";
            resources.ApplyResources(this.label72, "label72");
            this.label72.Name = "label72";
            resources.ApplyResources(this.nudDurarationECall, "nudDurarationECall");
            this.nudDurarationECall.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nudDurarationECall.Name = "nudDurarationECall";
            this.nudDurarationECall.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.groupBox22.Controls.Add(this.cbeCallGSM);
            this.groupBox22.Controls.Add(this.cbECallStop);
            this.groupBox22.Controls.Add(this.cbECall);
            resources.ApplyResources(this.groupBox22, "groupBox22");
            this.groupBox22.Name = "groupBox22";
            this.groupBox22.TabStop = false;
            resources.ApplyResources(this.cbeCallGSM, "cbeCallGSM");
            this.cbeCallGSM.Name = "cbeCallGSM";
            this.cbeCallGSM.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.cbECallStop, "cbECallStop");
            this.cbECallStop.Name = "cbECallStop";
            this.cbECallStop.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.cbECall, "cbECall");
            this.cbECall.Name = "cbECall";
            this.cbECall.UseVisualStyleBackColor = true;
            this.groupBox21.Controls.Add(this.label26);
            this.groupBox21.Controls.Add(this.nudAutoNumberTime);
            this.groupBox21.Controls.Add(this.label75);
            resources.ApplyResources(this.groupBox21, "groupBox21");
            this.groupBox21.Name = "groupBox21";
            this.groupBox21.TabStop = false;
            resources.ApplyResources(this.label26, "label26");
            this.label26.Name = "label26";
            resources.ApplyResources(this.nudAutoNumberTime, "nudAutoNumberTime");
            this.nudAutoNumberTime.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nudAutoNumberTime.Name = "nudAutoNumberTime";
            this.nudAutoNumberTime.Value = new decimal(new int[] {
            180,
            0,
            0,
            0});
            resources.ApplyResources(this.label75, "label75");
            this.label75.Name = "label75";
            this.groupBox20.Controls.Add(this.EraRedialTryCountlabel);
            this.groupBox20.Controls.Add(this.EraRedialTryCountNumericUpDown);
            this.groupBox20.Controls.Add(this.label74);
            this.groupBox20.Controls.Add(this.label73);
            this.groupBox20.Controls.Add(this.nudDialAttationManual);
            this.groupBox20.Controls.Add(this.nudDialAttationAuto);
            resources.ApplyResources(this.groupBox20, "groupBox20");
            this.groupBox20.Name = "groupBox20";
            this.groupBox20.TabStop = false;
            resources.ApplyResources(this.EraRedialTryCountlabel, "EraRedialTryCountlabel");
            this.EraRedialTryCountlabel.Name = "EraRedialTryCountlabel";
            resources.ApplyResources(this.EraRedialTryCountNumericUpDown, "EraRedialTryCountNumericUpDown");
            this.EraRedialTryCountNumericUpDown.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.EraRedialTryCountNumericUpDown.Name = "EraRedialTryCountNumericUpDown";
            resources.ApplyResources(this.label74, "label74");
            this.label74.Name = "label74";
            resources.ApplyResources(this.label73, "label73");
            this.label73.Name = "label73";
            resources.ApplyResources(this.nudDialAttationManual, "nudDialAttationManual");
            this.nudDialAttationManual.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nudDialAttationManual.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudDialAttationManual.Name = "nudDialAttationManual";
            this.nudDialAttationManual.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            resources.ApplyResources(this.nudDialAttationAuto, "nudDialAttationAuto");
            this.nudDialAttationAuto.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nudDialAttationAuto.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudDialAttationAuto.Name = "nudDialAttationAuto";
            this.nudDialAttationAuto.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.groupBox19.Controls.Add(this.cbROLLOVER_DETECTION_ON);
            this.groupBox19.Controls.Add(this.cbExp);
            this.groupBox19.Controls.Add(this.cbAccident);
            resources.ApplyResources(this.groupBox19, "groupBox19");
            this.groupBox19.Name = "groupBox19";
            this.groupBox19.TabStop = false;
            resources.ApplyResources(this.cbROLLOVER_DETECTION_ON, "cbROLLOVER_DETECTION_ON");
            this.cbROLLOVER_DETECTION_ON.Name = "cbROLLOVER_DETECTION_ON";
            this.cbROLLOVER_DETECTION_ON.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.cbExp, "cbExp");
            this.cbExp.Name = "cbExp";
            this.cbExp.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.cbAccident, "cbAccident");
            this.cbAccident.Name = "cbAccident";
            this.cbAccident.UseVisualStyleBackColor = true;
            this.tabPage8.Controls.Add(this.groupBox100);
            this.tabPage8.Controls.Add(this.groupBox96);
            this.tabPage8.Controls.Add(this.groupBox98);
            this.tabPage8.Controls.Add(this.groupBox29);
            this.tabPage8.Controls.Add(this.groupBox30);
            resources.ApplyResources(this.tabPage8, "tabPage8");
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.UseVisualStyleBackColor = true;
            this.groupBox100.Controls.Add(this.nudCALIBRATION_G_FORCE);
            this.groupBox100.Controls.Add(this.nudCALIBRATION_YAW_ANGLE);
            this.groupBox100.Controls.Add(this.nudCALIBRATION_PITCH_ANGLE);
            this.groupBox100.Controls.Add(this.label381);
            this.groupBox100.Controls.Add(this.label385);
            this.groupBox100.Controls.Add(this.label386);
            this.groupBox100.Controls.Add(this.label379);
            this.groupBox100.Controls.Add(this.label380);
            this.groupBox100.Controls.Add(this.button13);
            this.groupBox100.Controls.Add(this.label382);
            this.groupBox100.Controls.Add(this.label383);
            this.groupBox100.Controls.Add(this.nudCALIBRATION_ROLL_ANGLE);
            this.groupBox100.Controls.Add(this.label384);
            resources.ApplyResources(this.groupBox100, "groupBox100");
            this.groupBox100.Name = "groupBox100";
            this.groupBox100.TabStop = false;
            resources.ApplyResources(this.nudCALIBRATION_G_FORCE, "nudCALIBRATION_G_FORCE");
            this.nudCALIBRATION_G_FORCE.Maximum = new decimal(new int[] {
            65000,
            0,
            0,
            0});
            this.nudCALIBRATION_G_FORCE.Name = "nudCALIBRATION_G_FORCE";
            resources.ApplyResources(this.nudCALIBRATION_YAW_ANGLE, "nudCALIBRATION_YAW_ANGLE");
            this.nudCALIBRATION_YAW_ANGLE.Maximum = new decimal(new int[] {
            65555,
            0,
            0,
            0});
            this.nudCALIBRATION_YAW_ANGLE.Name = "nudCALIBRATION_YAW_ANGLE";
            this.nudCALIBRATION_YAW_ANGLE.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.nudCALIBRATION_ROLL_ANGLE_KeyPress);
            this.nudCALIBRATION_YAW_ANGLE.Leave += new System.EventHandler(this.nudCALIBRATION_ROLL_ANGLE_Leave);
            resources.ApplyResources(this.nudCALIBRATION_PITCH_ANGLE, "nudCALIBRATION_PITCH_ANGLE");
            this.nudCALIBRATION_PITCH_ANGLE.Maximum = new decimal(new int[] {
            900,
            0,
            0,
            0});
            this.nudCALIBRATION_PITCH_ANGLE.Name = "nudCALIBRATION_PITCH_ANGLE";
            this.nudCALIBRATION_PITCH_ANGLE.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.nudCALIBRATION_ROLL_ANGLE_KeyPress);
            this.nudCALIBRATION_PITCH_ANGLE.Leave += new System.EventHandler(this.nudCALIBRATION_ROLL_ANGLE_Leave);
            resources.ApplyResources(this.label381, "label381");
            this.label381.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.label381.Name = "label381";
            resources.ApplyResources(this.label385, "label385");
            this.label385.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.label385.Name = "label385";
            resources.ApplyResources(this.label386, "label386");
            this.label386.Name = "label386";
            resources.ApplyResources(this.label379, "label379");
            this.label379.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.label379.Name = "label379";
            resources.ApplyResources(this.label380, "label380");
            this.label380.Name = "label380";
            resources.ApplyResources(this.button13, "button13");
            this.button13.Name = "button13";
            this.button13.UseVisualStyleBackColor = true;
            this.button13.Click += new System.EventHandler(this.button12_Click_1);
            resources.ApplyResources(this.label382, "label382");
            this.label382.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.label382.Name = "label382";
            resources.ApplyResources(this.label383, "label383");
            this.label383.Name = "label383";
            resources.ApplyResources(this.nudCALIBRATION_ROLL_ANGLE, "nudCALIBRATION_ROLL_ANGLE");
            this.nudCALIBRATION_ROLL_ANGLE.InterceptArrowKeys = false;
            this.nudCALIBRATION_ROLL_ANGLE.Maximum = new decimal(new int[] {
            900,
            0,
            0,
            0});
            this.nudCALIBRATION_ROLL_ANGLE.Name = "nudCALIBRATION_ROLL_ANGLE";
            this.nudCALIBRATION_ROLL_ANGLE.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.nudCALIBRATION_ROLL_ANGLE_KeyPress);
            this.nudCALIBRATION_ROLL_ANGLE.Leave += new System.EventHandler(this.nudCALIBRATION_ROLL_ANGLE_Leave);
            resources.ApplyResources(this.label384, "label384");
            this.label384.Name = "label384";
            this.groupBox96.Controls.Add(this.button12);
            this.groupBox96.Controls.Add(this.nudACC_ALFA);
            this.groupBox96.Controls.Add(this.label376);
            this.groupBox96.Controls.Add(this.nudG_FORCE_TOLERANCE);
            this.groupBox96.Controls.Add(this.label377);
            this.groupBox96.Controls.Add(this.label372);
            this.groupBox96.Controls.Add(this.label373);
            this.groupBox96.Controls.Add(this.label374);
            this.groupBox96.Controls.Add(this.nudROLL_CRITICAL_ANGLE);
            this.groupBox96.Controls.Add(this.nudROLL_CRITICAL_ANGLE_TIME);
            this.groupBox96.Controls.Add(this.label375);
            resources.ApplyResources(this.groupBox96, "groupBox96");
            this.groupBox96.Name = "groupBox96";
            this.groupBox96.TabStop = false;
            resources.ApplyResources(this.button12, "button12");
            this.button12.Name = "button12";
            this.button12.UseVisualStyleBackColor = true;
            this.button12.Click += new System.EventHandler(this.button12_Click_1);
            resources.ApplyResources(this.nudACC_ALFA, "nudACC_ALFA");
            this.nudACC_ALFA.Maximum = new decimal(new int[] {
            60000,
            0,
            0,
            0});
            this.nudACC_ALFA.Name = "nudACC_ALFA";
            this.nudACC_ALFA.Value = new decimal(new int[] {
            927,
            0,
            0,
            0});
            resources.ApplyResources(this.label376, "label376");
            this.label376.Name = "label376";
            resources.ApplyResources(this.nudG_FORCE_TOLERANCE, "nudG_FORCE_TOLERANCE");
            this.nudG_FORCE_TOLERANCE.Maximum = new decimal(new int[] {
            60000,
            0,
            0,
            0});
            this.nudG_FORCE_TOLERANCE.Name = "nudG_FORCE_TOLERANCE";
            this.nudG_FORCE_TOLERANCE.Value = new decimal(new int[] {
            200,
            0,
            0,
            0});
            resources.ApplyResources(this.label377, "label377");
            this.label377.Name = "label377";
            resources.ApplyResources(this.label372, "label372");
            this.label372.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.label372.Name = "label372";
            resources.ApplyResources(this.label373, "label373");
            this.label373.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.label373.Name = "label373";
            resources.ApplyResources(this.label374, "label374");
            this.label374.Name = "label374";
            resources.ApplyResources(this.nudROLL_CRITICAL_ANGLE, "nudROLL_CRITICAL_ANGLE");
            this.nudROLL_CRITICAL_ANGLE.Maximum = new decimal(new int[] {
            90,
            0,
            0,
            0});
            this.nudROLL_CRITICAL_ANGLE.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.nudROLL_CRITICAL_ANGLE.Name = "nudROLL_CRITICAL_ANGLE";
            this.nudROLL_CRITICAL_ANGLE.Value = new decimal(new int[] {
            60,
            0,
            0,
            0});
            resources.ApplyResources(this.nudROLL_CRITICAL_ANGLE_TIME, "nudROLL_CRITICAL_ANGLE_TIME");
            this.nudROLL_CRITICAL_ANGLE_TIME.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nudROLL_CRITICAL_ANGLE_TIME.Minimum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.nudROLL_CRITICAL_ANGLE_TIME.Name = "nudROLL_CRITICAL_ANGLE_TIME";
            this.nudROLL_CRITICAL_ANGLE_TIME.Value = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            resources.ApplyResources(this.label375, "label375");
            this.label375.Name = "label375";
            this.groupBox98.Controls.Add(this.label347);
            this.groupBox98.Controls.Add(this.nudASI15_TRESHOLD);
            this.groupBox98.Controls.Add(this.label349);
            resources.ApplyResources(this.groupBox98, "groupBox98");
            this.groupBox98.Name = "groupBox98";
            this.groupBox98.TabStop = false;
            resources.ApplyResources(this.label347, "label347");
            this.label347.Name = "label347";
            this.nudASI15_TRESHOLD.DecimalPlaces = 1;
            this.nudASI15_TRESHOLD.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            resources.ApplyResources(this.nudASI15_TRESHOLD, "nudASI15_TRESHOLD");
            this.nudASI15_TRESHOLD.Maximum = new decimal(new int[] {
            20000,
            0,
            0,
            0});
            this.nudASI15_TRESHOLD.Name = "nudASI15_TRESHOLD";
            this.nudASI15_TRESHOLD.Value = new decimal(new int[] {
            18,
            0,
            0,
            65536});
            resources.ApplyResources(this.label349, "label349");
            this.label349.Name = "label349";
        }
    }
}
