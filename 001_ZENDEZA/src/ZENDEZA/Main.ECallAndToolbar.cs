/*
 * Moves terminal configuration between the form's controls, the fortConf parameter list, XML files
 * and the device. The SaveParam* methods copy control values into ConfVar entries looked up by
 * numeric id and set update on each one. The toolbar handlers then either hand the list to
 * SaveParam for the device, after a connection check, confirmation, validation and, on newer
 * units, a password step, or serialise it to an XML file. Loading goes the other way: LoadFile
 * reads id/value pairs from XML into fortConf and pushes each one into its control through
 * SetControls, usually after ClearControls has reset the form to the bundled defaults. Small
 * helpers pack bitmasks, byte strings and operator lists into the string forms the parameters
 * hold.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Net.Mail;
using System.Resources;
using RalvaVik.Classes;
using System.Globalization;
using System.Text;
using System.IO.Ports;


namespace ZENDEZA
{
    public partial class Main : Form
    {

        /// <summary>
        /// Copies every control of the ECall, crash, GNSS, EGTS and related settings into its
        /// ConfVar by id and sets update on each, so all these ids are flagged whether or not their
        /// control changed. Decimal spinner values are formatted with the ru-RU culture, whose
        /// decimal separator is a comma, so 2.5 is stored as "2,5" while whole numbers print
        /// unchanged.
        /// </summary>
        private void SaveParamECall()
        {
            ConfVar var;
            int val;
            var = fortConf.Find(177);
            // Id 177 packs two check boxes as flags: GLONASS-only contributes 1 and P90 adds 8, so
            // both checked gives 9, only P90 gives 8 and neither gives 0.
            val = 0;
            if (cbGlonassOnly.Checked)
                val = 1;
            if (cbP90.Checked)
                val += 8;
            var.Value = Convert.ToUInt16(val).ToString();
            var.update = true;

            var = fortConf.Find(116);
            // Convert.ToByte(bool) yields 1 for true and 0 for false, so these flags are stored as
            // the strings "1" and "0".
            var.Value = Convert.ToByte(cbECall.Checked).ToString();
            var.update = true;

            var = fortConf.Find(122);
            var.Value = Convert.ToByte(cbECallStop.Checked).ToString();
            var.update = true;

            var = fortConf.Find(123);
            var.Value = Convert.ToByte(cbeCallGSM.Checked).ToString();
            var.update = true;

            var = fortConf.Find(118);
            var.Value = Convert.ToByte(cbAccident.Checked).ToString();
            var.update = true;

            var = fortConf.Find(119);
            var.Value = Convert.ToByte(cbExp.Checked).ToString();
            var.update = true;

            var = fortConf.Find(117);
            var.Value = nudDurarationECall.Value.ToString(new CultureInfo("ru-RU"));
            var.update = true;

            var = fortConf.Find(120);
            var.Value = nudDialAttationAuto.Value.ToString(new CultureInfo("ru-RU"));
            var.update = true;

            var = fortConf.Find(121);
            var.Value = nudDialAttationManual.Value.ToString(new CultureInfo("ru-RU"));
            var.update = true;

            var = fortConf.Find(124);
            var.Value = nudAutoNumberTime.Value.ToString(new CultureInfo("ru-RU"));
            var.update = true;

            var = fortConf.Find(125);
            var.Value = nudDurationPush.Value.ToString(new CultureInfo("ru-RU"));
            var.update = true;

            var = fortConf.Find(126);
            // Combo selections here are stored as their zero-based position in the list, not as
            // the displayed text, so reordering the items in the designer changes the stored
            // values.
            var.Value = cboxPortECall.SelectedIndex.ToString();
            var.update = true;

            var = fortConf.Find(127);
            var.Value = tbTestPhone.Text;
            var.update = true;

            var = fortConf.Find(128);
            var.Value = nudEraPeriod.Value.ToString(new CultureInfo("ru-RU"));
            var.update = true;

            var = fortConf.Find(175);
            // Both operator lists go through ItemsToString, which joins the entries without
            // separators and ends with a carriage return; an empty list is stored as a lone "\r".
            var.Value = ItemsToString(lbBlackList);
            var.update = true;

            var = fortConf.Find(176);
            var.Value = ItemsToString(lbWhiteList);
            var.update = true;

            var = fortConf.Find(197);
            var.Value = Convert.ToByte(cbEcallBitsOn.Checked).ToString();
            var.update = true;

            // The four pin ids 240 to 243 take the selected index of their combo boxes directly.
            var = fortConf.Find(240);//ERA_BUTTON_PIN
            var.Value = cbERA_BUTTON_PIN.SelectedIndex.ToString();
            var.update = true;

            var = fortConf.Find(241);//add
            var.Value = cbADD_BUTTON_PIN.SelectedIndex.ToString();
            var.update = true;

            var = fortConf.Find(242);//mute
            var.Value = cbMUTE_OUTPUT_PIN.SelectedIndex.ToString();
            var.update = true;

            var = fortConf.Find(243);
            var.Value = cbSWITCH_OUTPUT_PIN.SelectedIndex.ToString();
            var.update = true;

            var = fortConf.Find(171);
            // Rollover detection stores one fixed constant when checked and "0" otherwise; no
            // control supplies the non-zero value.
            var.Value = cbROLLOVER_DETECTION_ON.Checked ? "35409" : "0";
            var.update = true;


            // Ids 150 and 165 are written with fixed values on every save, overriding whatever was
            // loaded from the device or a file.
            var = fortConf.Find(150);
            var.Value = "200";
            var.update = true;

            var = fortConf.Find(165);
            var.Value = "927";
            var.update = true;

            var = fortConf.Find(130);
            var.Value = nudInvintationDuration.Value.ToString(new CultureInfo("ru-RU"));
            var.update = true;

            var = fortConf.Find(131);
            var.Value = nudDurationMsg.Value.ToString(new CultureInfo("ru-RU"));
            var.update = true;

            var = fortConf.Find(132);
            var.Value = nudPeriodAlAck.Value.ToString(new CultureInfo("ru-RU"));
            var.update = true;

            var = fortConf.Find(129);
            var.Value = nutCCFT.Value.ToString(new CultureInfo("ru-RU"));
            var.update = true;

            var = fortConf.Find(133);
            var.Value = nudMaxTransmissionTime.Value.ToString(new CultureInfo("ru-RU"));
            var.update = true;

            var = fortConf.Find(134);
            var.Value = nudDeregistrationTime.Value.ToString(new CultureInfo("ru-RU"));
            var.update = true;

            string alarmMessage;
            // The null guard means id 135 gets an empty string rather than null when there is no
            // text; the VIN below gets the same guard.
            alarmMessage = tbSmsMnd.Text;
            if (alarmMessage == null)
                alarmMessage = "";
            var = fortConf.Find(135);
            var.Value = alarmMessage;
            var.update = true;

            var = fortConf.Find(136);
            var.Value = Convert.ToUInt16(cbWhiteList.Checked).ToString();
            var.update = true;

            var = fortConf.Find(137);
            var.Value = nudTransmitInterval.Value.ToString(new CultureInfo("ru-RU"));
            var.update = true;

            var = fortConf.Find(138);
            var.Value = nudTransmitAttempts.Value.ToString(new CultureInfo("ru-RU"));
            var.update = true;

            var = fortConf.Find(170);
            var.Value = tbEgtsServer.Text;
            var.update = true;

            var = fortConf.Find(193);
            var.Value = nudRepeat.Value.ToString(new CultureInfo("ru-RU"));
            var.update = true;

            var = fortConf.Find(192);
            var.Value = nudTimeWaitingEgts.Value.ToString(new CultureInfo("ru-RU"));
            var.update = true;

            var = fortConf.Find(190);
            var.Value = nudReconnect.Value.ToString(new CultureInfo("ru-RU"));
            var.update = true;

            var = fortConf.Find(191);
            var.Value = nudTimeWaitMessageAT.Value.ToString(new CultureInfo("ru-RU"));
            var.update = true;

            var = fortConf.Find(139);
            var.Value = nudSelftestInterval.Value.ToString(new CultureInfo("ru-RU"));
            var.update = true;

            var = fortConf.Find(140);
            var.Value = nudRegistrationTime.Value.ToString(new CultureInfo("ru-RU"));
            var.update = true;

            var = fortConf.Find(141);
            var.Value = nudModeEndDistance.Value.ToString(new CultureInfo("ru-RU"));
            var.update = true;

            var = fortConf.Find(142);
            var.Value = nudRegistrationTimeout.Value.ToString(new CultureInfo("ru-RU"));
            var.update = true;

            var = fortConf.Find(143);
            var.Value = nudRegistrationPeriod.Value.ToString(new CultureInfo("ru-RU"));
            var.update = true;

            var = fortConf.Find(144);
            var.Value = nudGarageModeEndDistance.Value.ToString(new CultureInfo("ru-RU"));
            var.update = true;
            
            var = fortConf.Find(145);
            // SelectedIndex is -1 when nothing is selected, and that number is what would be
            // stored for id 145.
            var.Value = cboxMode.SelectedIndex.ToString(new CultureInfo("ru-RU"));
            var.update = true;

            string vin;
            vin = mtbVIN.Text;
            if (vin == null)
                vin = "";

           
            // Id 196 is set between reading the VIN and storing it in id 113; the two steps share
            // nothing, so their order has no effect.
            var = fortConf.Find(196);
            var.Value = Convert.ToInt16(cbEcallPushModeOn.Checked).ToString();
            var.update = true;
            var = fortConf.Find(113);
            var.Value = vin;
            var.update = true;

            var = fortConf.Find(114);
            var.Value = cboxVehicleType.SelectedIndex.ToString();
            var.update = true;

            var = fortConf.Find(115);
            // Id 115 is the sum of the weights of the seven checked propulsion boxes, built by
            // GetValueVehiclePropusion115.
            var.Value = GetValueVehiclePropusion115();
            var.update = true;

            var = fortConf.Find(146);
            var.Value = nudCrashRecordTime.Value.ToString(new CultureInfo("ru-RU"));
            var.update = true;

            var = fortConf.Find(147);
            var.Value = nudCrashRecordResolution.Value.ToString(new CultureInfo("ru-RU"));
            var.update = true;

            var = fortConf.Find(148);
            var.Value = nudCrashPreRecordTime.Value.ToString(new CultureInfo("ru-RU"));
            var.update = true;

            var = fortConf.Find(149);
            var.Value = nudCrashPreRecordResolution.Value.ToString(new CultureInfo("ru-RU"));
            var.update = true;

            var = fortConf.Find(217);
            var.Value = nudGnssPowerOffTime.Value.ToString(new CultureInfo("ru-RU"));
            var.update = true;

            var = fortConf.Find(151);
            // Id 151 takes the combo box text itself, not its index, unlike the other combos in
            // this method; cboxGnss_GetIndex maps such numeric values back to positions.
            var.Value = cboxGnss.Text;
            var.update = true;

            var = fortConf.Find(152);
            var.Value = nudGnssMinElevation.Value.ToString(new CultureInfo("ru-RU"));

            var.update = true;

            var = fortConf.Find(153);
            var.Value = nudRadioMuteDelay.Value.ToString(new CultureInfo("ru-RU"));
            var.update = true;

            var = fortConf.Find(154);
            var.Value = nudRadioUnmuteDelay.Value.ToString(new CultureInfo("ru-RU"));
            var.update = true;

            var = fortConf.Find(166);
            // Ids 166 and 167 hold X, Y and Z thresholds plus a time, packed by StringDtp into an
            // eight-character byte string with the axes in tenths.
            var.Value = StringDtp(nudIgnitionX.Value, nudIgnitionY.Value, nudIgnitionZ.Value, nudIgnitionTime.Value);
            var.update = true;

            var = fortConf.Find(167);
            var.Value = StringDtp(nudNoIgnitionX.Value, nudNoIgnitionY.Value, nudNoIgnitionZ.Value, nudNoIgnitionTime.Value);
            var.update = true;

            var = fortConf.Find(506);
            var.Value = (nudIGNITION_OFF_TIME1.Value).ToString(new CultureInfo("ru-RU"));
            var.update = true;

            var = fortConf.Find(507);
            var.Value = (nudIGNITION_OFF_TIME2.Value).ToString(new CultureInfo("ru-RU"));
            var.update = true;

            var = fortConf.Find(508);
            // The threshold is stored in tenths as an integer, so 1.5 becomes 15. Convert.ToInt32
            // rounds a decimal to the nearest integer with halves going to the even neighbour, so
            // 1.25 × 10 = 12.5 is stored as 12.
            var.Value = Convert.ToInt32(nudASI15_TRESHOLD.Value * 10).ToString();
            var.update = true;

            var = fortConf.Find(537);
            // Calibration angles are rounded to whole numbers the same way, so 2.5 becomes 2 and
            // 3.5 becomes 4; ids 172 and 173 below follow the same rule.
            var.Value = Convert.ToInt32(nudCALIBRATION_YAW_ANGLE.Value).ToString();
            var.update = true;

            var = fortConf.Find(553);
            // The MSD version is replaced only when an item is selected; with no selection the
            // earlier value stays, but the parameter is still flagged for update.
            if (cbMSD_VERSION.SelectedIndex > -1)
                var.Value = cbMSD_VERSION.SelectedIndex.ToString();
            var.update = true;

            var = fortConf.Find(172);
            var.Value = Convert.ToInt32(nudCALIBRATION_ROLL_ANGLE.Value).ToString();
            var.update = true;
            var = fortConf.Find(173);
            var.Value = Convert.ToInt32(nudCALIBRATION_PITCH_ANGLE.Value).ToString();
            var.update = true;


        }


        /// <summary>
        /// Copies the alarm and hunting controls into ids 161 to 164 and 168, flagging each for
        /// update the same way SaveParamECall does.
        /// </summary>
        private void SaveParamHunting()
        {
            ConfVar var;

            var = fortConf.Find(161);
            int iVal = 0;
            // The alarm button combo is translated, not stored as an index: position 0 or any
            // unlisted position gives 0, positions 1 to 4 give 4 to 7, and positions 5 and 6 both
            // give 8. For example, index 3 stores 6.
            switch (cbALARM_BUTTON_PIN.SelectedIndex)
            {
                case 1: //in1
                    {
                        iVal = 4;
                        break;
                    }
                case 2: //in2
                    {
                        iVal = 5;
                        break;
                    }
                case 3: //in3
                    {
                        iVal = 6;
                        break;
                    }
                case 4: //in4
                    {
                        iVal = 7;
                        break;
                    }
                case 5: //out1
                    {
                        iVal = 8;
                        break;
                    }
                case 6: //out2
                    {
                        iVal = 8;
                        break;
                    }
            }
            var.Value = iVal.ToString(new CultureInfo("ru-RU"));
            var.update = true;

            var = fortConf.Find(162);
            var.Value = nudAlarmSystemPin.Value.ToString(new CultureInfo("ru-RU"));
            var.update = true;

            var = fortConf.Find(163);
            var.Value = nudROLL_CRITICAL_ANGLE.Value.ToString(new CultureInfo("ru-RU"));
            var.update = true;

            var = fortConf.Find(164);
            var.Value = nudROLL_CRITICAL_ANGLE_TIME.Value.ToString(new CultureInfo("ru-RU"));
            var.update = true;

            var = fortConf.Find(168);
            // Move thresholds use the same eight-byte packing as the crash thresholds, with X, Y
            // and Z in tenths and the time unscaled.
            var.Value = StringDtp(nudMoveThresholdX.Value, nudMoveThresholdY.Value, nudMoveThresholdZ.Value, nudMoveThresholdTime.Value);
            var.update = true;

        }




        /// <summary>
        /// Returns 0 for any state of the form; no propulsion control is read here.
        /// </summary>
        private int cboxVehiclePropusion_GetValue()
        {
            return 0;
        }

        /// <summary>
        /// Maps a single-flag propulsion value to a list position: 0, 1, 2, 4, 8, 16 and 32 go to
        /// positions 0 through 6, so 8 becomes 4. Combined values such as 3, 5, 6 and 7, and any
        /// other value, fall through to 0.
        /// </summary>
        private int cboxVehiclePropusion_GetIndex(int value)
        {
            int result = 0;
            switch (value)
            {
                case 0:
                    result = 0;
                    break;
                case 1:
                    result = 1;
                    break;
                case 2:
                    result = 2;
                    break;
                case 4:
                    result = 3;
                    break;
                case 8:
                    result = 4;
                    break;
                case 16:
                    result = 5;
                    break;
                case 32:
                    result = 6;
                    break;
                case 3:
                    break;
                case 5:
                    break;
                case 6:
                    break;
                case 7:
                    break;
            }
            return result;
        }

        /// <summary>
        /// Spreads a propulsion bitmask over seven check boxes, one per bit from 1 to 64. Every box
        /// is either set or cleared, so no earlier state survives. For example 37 = 32 + 4 + 1
        /// checks the 1, 4 and 32 boxes and clears the rest; bits above 64 are ignored.
        /// </summary>
        private void SetVehiclePropusion115(int value)
        {
            if (Convert.ToBoolean((1 & value)))
                cbVehiclePropusion1.Checked = true;
            else
                cbVehiclePropusion1.Checked = false;

            if (Convert.ToBoolean((2 & value)))
                cbVehiclePropusion2.Checked = true;
            else
                cbVehiclePropusion2.Checked = false;

            if (Convert.ToBoolean((4 & value)))
                cbVehiclePropusion4.Checked = true;
            else
                cbVehiclePropusion4.Checked = false;

            if (Convert.ToBoolean((8 & value)))
                cbVehiclePropusion8.Checked = true;
            else
                cbVehiclePropusion8.Checked = false;

            if (Convert.ToBoolean((16 & value)))
                cbVehiclePropusion16.Checked = true;
            else
                cbVehiclePropusion16.Checked = false;

            if (Convert.ToBoolean((32 & value)))
                cbVehiclePropusion32.Checked = true;
            else
                cbVehiclePropusion32.Checked = false;

            if (Convert.ToBoolean((64 & value)))
                cbVehiclePropusion64.Checked = true;
            else
                cbVehiclePropusion64.Checked = false;

        }

        /// <summary>
        /// Inverse of SetVehiclePropusion115: adds the weight of each checked box, so any value
        /// from 0 to 127 survives a set-then-get round trip unchanged. With boxes 64 and 2 checked
        /// the result is "66".
        /// </summary>
        private string GetValueVehiclePropusion115()
        {
            int result = 0;
            if (cbVehiclePropusion64.Checked == true)
                result += 64;
            if (cbVehiclePropusion32.Checked == true)
                result += 32;
            if (cbVehiclePropusion16.Checked == true)
                result += 16;
            if (cbVehiclePropusion8.Checked == true)
                result += 8;
            if (cbVehiclePropusion4.Checked == true)
                result += 4;
            if (cbVehiclePropusion2.Checked == true)
                result += 2;
            if (cbVehiclePropusion1.Checked == true)
                result += 1;

            return result.ToString();
        }


        /// <summary>
        /// Maps a GNSS numeric value to its combo position: 1, 2, 5 and 10 give 0 to 3, so 5
        /// becomes 2. The values 3 and 4, and every other value, give 0, the same position as 1.
        /// </summary>
        private int cboxGnss_GetIndex(int value)
        {
            int result = 0;
            switch (value)
            {
                case 1:
                    result = 0;
                    break;
                case 2:
                    result = 1;
                    break;
                case 5:
                    result = 2;
                    break;
                case 10:
                    result = 3;
                    break;
                case 3:
                    break;
                case 4:
                    break;
            }
            return result;
        }


        /// <summary>
        /// Writes the whole form to the device. It stops without writing when the port is closed.
        /// For a configuration not read from the device, it also stops when fortConf reports one
        /// particular mode, returning whatever the user answers, or when the user cancels the
        /// confirmation.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            ComponentResourceManager res = new ComponentResourceManager(typeof(RalvaVik.Strings));
            if (!IsOpen())
            {
                ShowNotConnect();
                return;
            }

            if (IsReadFromDevice == false)
            {
                if (fortConf.GetMode() == "Fort112-EG-Mon")
                {
                    MessageBox.Show(res.GetString("ForbiddenToWrite", clt), "", MessageBoxButtons.OKCancel);
                    return;
                }

                if (DialogResult.Cancel == MessageBox.Show(res.GetString("QuestionToWrite", clt), "",
                     MessageBoxButtons.OKCancel))
                    return;
            }
            // The progress form's captions are set before validation, so they change even when
            // validation then abandons the write.
            frProgress.Text = res.GetString("UploadParametrs", clt);
            frProgress.lbErrorIO.Text = res.GetString("RepeatsWrite", clt);
            frProgress.label1.Text = res.GetString("SaveParam", clt);
            frProgress.btCancel.Text = res.GetString("Cancel", clt);

            // The validators run left to right and stop at the first failure. If IsCorrectData
            // fails, neither the next two nor IsCorrectVoice run, and the method returns without
            // writing.
            if (!(IsCorrectData() &&
                IsCorrectECall() &&
                IsCorrectGeneral()) ||
                IsCorrectVoice() == false)
                return;
            // Each SaveParam* copies one group of controls into fortConf and flags its ids; all
            // eight run, so the write carries the whole form and not only the visible tab.
            SaveParamGeneral();
            SaveParamData();
            SaveParamVoice();
            SaveParamECall();
            SaveParamInOut();
            SaveParamHunting();
            SaveParamPower();
            SaveParamFlash();

            // Units at version 1.59 or later go through a password check that is given SaveParam
            // as its callback; nothing is written when the check fails or is cancelled.
            if (fortConf.Version >= 1.59)
            {
                pass = new FortPassword(loadParam, saveParam, fort, res);
                if (!pass.TestPassword(SaveParam))
                    return;
            }

            // Units before version 1.59 skip the password step and go straight to SaveParam.
            SaveParam();
        }


        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // Toolbar alias for the connect button; it forwards the same sender and arguments.
            tsbConnect_Click(sender, e);
        }


        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            RefreshCurrentTab();
        }

        /// <summary>
        /// Resets the form before a load. Both operator lists are emptied first, then the bundled
        /// Default.frt in the program folder is applied, so a file loaded afterwards only overrides
        /// the ids it lists.
        /// </summary>
        private void ClearControls()
        {
            lbBlackList.Items.Clear();
            lbWhiteList.Items.Clear();
            LoadFile(AppDomain.CurrentDomain.BaseDirectory + "Default.frt");
        }


        private void toolStripButton1_Click_1(object sender, EventArgs e)
        {
            // Opens the settings through Setting_Click; after it returns, the chosen port and the
            // serial and TCP retry interval and count are copied from frSetting into conf and
            // saved with conf.Save. Convert.ToInt32 rounds the spinner decimals, with halves going
            // to even.
            Setting_Click(sender, e);
            conf.Port = toolStripcbDivice.Text;

            conf.RepeatInterval = Convert.ToInt32(frSetting.nudPeriod.Value);
            conf.RepeatIteration = Convert.ToInt32(frSetting.nudIteration.Value);

            conf.RepeatIntervalTCP = Convert.ToInt32(frSetting.nudPeriodTcp.Value);
            conf.RepeatIterationTCP = Convert.ToInt32(frSetting.nudIterationTcp.Value);

            conf.Save();
        }

        /// <summary>
        /// Reads the configuration back from the device. It needs an open connection, resets the
        /// form to defaults first, relabels the progress form for reading and clears IsLoaded
        /// before calling LoadParam(0).
        /// </summary>
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            if (!IsOpen())
            {
                ShowNotConnect();
                return;
            }
            ClearControls();
            ComponentResourceManager res = new ComponentResourceManager(typeof(RalvaVik.Strings));
            frProgress.Text = res.GetString("LoadParamsFromTerminal", clt);
            frProgress.lbErrorIO.Text = res.GetString("RepeatsRead", clt);
            frProgress.label1.Text = res.GetString("LoadingParametr", clt);
            frProgress.btCancel.Text = res.GetString("Cancel", clt);
            IsLoaded = false;
            LoadParam(0);
        }

        /// <summary>
        /// Serialises fortConf into an XML ParamList with one param element per writable entry,
        /// carrying Id, Name, Type, Length, ParamClass and Value attributes. Read-only entries are
        /// left out. LoadFile reads back only Id and Value, so the other attributes play no part in
        /// loading here.
        /// </summary>
        private void SaveFile(string filename)
        {
            XmlDocument doc = new XmlDocument();
            XmlNode root = doc.CreateElement("ParamList");
            doc.AppendChild(root);
            foreach (ConfVar var in fortConf.paramList)
            {
                if (var.isReadOnly)
                    continue;
                XmlNode nodeParam = doc.CreateElement("param");
                XmlNode attrId = nodeParam.Attributes.Append(doc.CreateAttribute("Id"));
                XmlNode attrName = nodeParam.Attributes.Append(doc.CreateAttribute("Name"));
                XmlNode attrType = nodeParam.Attributes.Append(doc.CreateAttribute("Type"));
                XmlNode attrLen = nodeParam.Attributes.Append(doc.CreateAttribute("Length"));
                XmlNode attrClass = nodeParam.Attributes.Append(doc.CreateAttribute("ParamClass"));
                XmlNode attrValue = nodeParam.Attributes.Append(doc.CreateAttribute("Value"));
                attrId.InnerText = var.id.ToString();
                attrName.InnerText = var.name;
                attrType.InnerText = var.type.ToString();
                attrLen.InnerText = var.len.ToString();
                attrClass.InnerText = var.param.ToString();
                attrValue.InnerText = var.Value;
                doc.DocumentElement.AppendChild(nodeParam);
            }
            doc.Save(filename);
        }


        /// <summary>
        /// Loads a .frtx file. ClearControls resets the form to defaults first, so parameters
        /// missing from the chosen file keep their default values; the file is then applied on top
        /// and a confirmation is shown.
        /// </summary>
        private void tsbLoad_Click(object sender, EventArgs e)
        {
            openFileDialog.Filter = "fort conf|*.frtx";
            if ((openFileDialog.ShowDialog() == DialogResult.OK) &&
                (openFileDialog.FileName != ""))
            {
                ClearControls();
                LoadFile(openFileDialog.FileName);
                ComponentResourceManager res = new ComponentResourceManager(typeof(RalvaVik.Strings));
                MessageBox.Show(res.GetString("ConfigurationUploaded"), res.GetString("Warning"), MessageBoxButtons.OK);
            }
        }


        /// <summary>
        /// Saves the form to a .frtx file. After the dialog it validates exactly like the device
        /// write and returns with no message on failure, then pulls every tab into fortConf.
        /// </summary>
        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            saveFileDialog.Filter = "fort conf|*.frtx";
            ComponentResourceManager res = new ComponentResourceManager(typeof(RalvaVik.Strings));
            saveFileDialog.Title = res.GetString("ConfigurationSaving");

            if ((saveFileDialog.ShowDialog() == DialogResult.OK) &&
                (saveFileDialog.FileName != ""))
            {
                if (!(IsCorrectData() &&
                         IsCorrectECall() &&
                         IsCorrectGeneral()) ||
                         IsCorrectVoice() == false)
                    return;
                SaveParamGeneral();
                SaveParamData();
                SaveParamVoice();
                SaveParamECall();
                SaveParamInOut();
                SaveParamHunting();
                SaveParamPower();
                SaveParamFlash();

                // The SaveParam* calls flagged every id they touched; clearing update on all
                // entries means a save to file leaves no entry in fortConf flagged.
                foreach (ConfVar var in fortConf.paramList)
                {
                    var.update = false;
                }
                SaveFile(saveFileDialog.FileName);
                MessageBox.Show(
                    res.GetString("ConfigurationSaved", clt),
                    res.GetString("Warning", clt), MessageBoxButtons.OK);
            }

        }


        /// <summary>
        /// Turns each character into its code written as at least two uppercase hex digits, so "AB"
        /// becomes "4142". X2 sets only a minimum width, so a code above 0xFF produces more than
        /// two digits. An empty input gives an empty result.
        /// </summary>
        private string GetHexFromCharsString(string value)
        {
            string result = string.Empty;
            foreach (char c in value)
            {
                result += ((int)c).ToString("X2");
            }
            return result;
        }

        /// <summary>
        /// Applies an XML parameter file to fortConf and the controls, one param element at a time:
        /// the entry is found by Id, its Value is replaced and SetControls updates the matching
        /// control. Only ids listed in the file change.
        /// </summary>
        private void LoadFile(string filename)
        {
            ComponentResourceManager res = new ComponentResourceManager(typeof(RalvaVik.Strings));
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(filename);
                if (fortConf == null)
                    AddToLog("fortConf==null");
                XmlNodeList paramList = doc.GetElementsByTagName("param");
                List<ConfVar> list = new List<ConfVar>();
                foreach (XmlNode nodeParam in paramList)
                {
                    // Id is parsed with Convert.ToUInt16, so a missing attribute, text that is not
                    // a number, or a value outside 0 to 65535 throws and ends the load in the
                    // catch block. Entries applied before that keep their new values.
                    int id = Convert.ToUInt16(nodeParam.Attributes["Id"].Value);
                    ConfVar var = fortConf.Find(id);
                    var.Value = nodeParam.Attributes["Value"].Value;
                    switch (id)
                    {
                        // For ids 232 and 635 the file holds plain characters, which are turned
                        // into hex digit pairs before SetControls sees them.
                        case 232:
                        case 635:
                            var.Value = GetHexFromCharsString(var.Value);
                            break;
                    }
                    SetControls(var);
                    if (var.Value == "" && (var.type == "b" || var.type == "w" || var.type == "b"))
                        list.Add(var);
                }
                AddToLog("LoadFile OK " + filename);
            }
            catch (Exception exc)
            {
                MessageBox.Show(res.GetString("ErrorNotOpenFile", clt) + ": " + exc.Message);
                AddToLog("LoadFile " + res.GetString("ErrorNotOpenFile", clt) + ": " + exc.ToString() + "; filename:" + filename);
            }
        }


        private void toolStripButton5_Click_1(object sender, EventArgs e)
        {
            SaveCurrentTab();
        }

        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            // Reapplies the default file without emptying the operator lists first, unlike
            // ClearControls.
            LoadFile(AppDomain.CurrentDomain.BaseDirectory + "default.frt");
        }

        private void cbVisiblePassword_CheckedChanged(object sender, EventArgs e)
        {
            // The password box shows plain text only while the check box is checked.
            if (cbVisiblePassword.Checked)
                tbTerminalPass.UseSystemPasswordChar = false;
            else
                tbTerminalPass.UseSystemPasswordChar = true;
        }


        private void webBrowser2_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {

        }

        /// <summary>
        /// Fills the APN, login and password for the chosen operator preset and locks the fields.
        /// The last entry clears them and unlocks them for manual entry. Positions outside 0 to 4,
        /// -1 included, leave the fields as they are.
        /// </summary>
        private void icbOperator_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (icbOperator.SelectedIndex)
            {
                case 0: //beeline
                    tbAPN.Text = "internet.beeline.ru";
                    tbAPNLogin.Text = "beeline";
                    tbAPNPassword.Text = "beeline";
                    BlockApn();
                    break;
                case 1://megafon
                    tbAPN.Text = "internet";
                    tbAPNLogin.Text = "";
                    tbAPNPassword.Text = "";
                    BlockApn();
                    break;
                case 2://mts
                    tbAPN.Text = "internet.mts.ru";
                    tbAPNLogin.Text = "mts";
                    tbAPNPassword.Text = "mts";
                    BlockApn();
                    break;
                case 3://tele2
                    tbAPN.Text = "internet.usi.ru";
                    tbAPNLogin.Text = "";
                    tbAPNPassword.Text = "";
                    BlockApn();
                    break;
                case 4://other
                    tbAPN.Text = "";
                    tbAPNLogin.Text = "";
                    tbAPNPassword.Text = "";
                    UnBlockApn();
                    break;

            }
        }

        /// <summary>
        /// Left-pads with zeros to five characters, the width of 65535, the largest unsigned 16-bit
        /// value: "42" becomes "00042". Strings of five or more characters come back unchanged.
        /// </summary>
        string StringTwoByteValue(string value)
        {
            string result = value;
            for (int i = value.Length; i < "00000".Length; i++)
            {
                result = "0" + result;
            }
            return result;
        }

        /// <summary>
        /// Packs three axis thresholds and a time into eight bytes, each value as an unsigned
        /// 16-bit pair with the low byte first. X, Y and Z are scaled by 10 and the time is not, so
        /// x = 1.5, y = 0, z = 2 and time = 300 give 15,0 0,0 20,0 44,1, since 300 = 1 × 256 + 44.
        /// </summary>
        string StringDtp(decimal x, decimal y, decimal z, decimal stime)
        {
            string result = "";
            List<byte> values = new List<byte>();
            // Convert.ToUInt16 rounds halves to even, so 0.25 becomes 2, and it throws
            // OverflowException for negative results or results above 65535.
            ushort nx = Convert.ToUInt16(x * 10);
            ushort ny = Convert.ToUInt16(y * 10);
            ushort nz = Convert.ToUInt16(z * 10);
            ushort ntime = Convert.ToUInt16(stime);
            values.Add((byte)(nx % 256));
            values.Add((byte)(nx / 256));
            values.Add((byte)(ny % 256));
            values.Add((byte)(ny / 256));
            values.Add((byte)(nz % 256));
            values.Add((byte)(nz / 256));
            values.Add((byte)(ntime % 256));
            values.Add((byte)(ntime / 256));
            // Each byte becomes the char with the same code, so the result always has exactly
            // eight characters, and a zero byte yields a character with code 0.
            foreach (byte b in values)
            {
                result += Convert.ToChar(b).ToString();
            }
            return result;
        }

        private void btAdd_Click(object sender, EventArgs e)
        {
            // An entry is the MCC followed directly by the MNC from the dialog. Nothing is added
            // once the list holds 20 entries or when the dialog is not confirmed.
            if (lbBlackList.Items.Count == 20)
                return;
            frAddBlackList fr = new frAddBlackList();
            if (fr.ShowDialog() == DialogResult.OK)
            {
                lbBlackList.Items.Add(fr.mcc + fr.mnc);
            }

        }

        /// <summary>
        /// Joins all entries with no separator and appends a carriage return, so entries "111" and
        /// "222" give "111222\r". The foreach casts every item to string and throws for an item of
        /// any other type.
        /// </summary>
        private string ItemsToString(ListBox listbox)
        {
            string result = "";
            foreach (string str in listbox.Items)
            {
                result += str;
            }
            return result + "\r";
        }

        private void btAddWhiteList_Click(object sender, EventArgs e)
        {
            // Same rule as the black list: at most 20 entries, each the MCC followed by the MNC.
            if (lbWhiteList.Items.Count == 20)
                return;
            frAddBlackList fr = new frAddBlackList();
            if (fr.ShowDialog() == DialogResult.OK)
            {
                lbWhiteList.Items.Add(fr.mcc + fr.mnc);
            }
        }

        private void btDel_Click(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected, and that case removes nothing.
            int index = lbBlackList.SelectedIndex;
            if (index > -1)
                lbBlackList.Items.RemoveAt(index);
        }

        private void btDelWhiteList_Click(object sender, EventArgs e)
        {
            int index = lbWhiteList.SelectedIndex;
            if (index > -1)
                lbWhiteList.Items.RemoveAt(index);
        }


        private void button3_Click_1(object sender, EventArgs e)
        {

        }

        private void button2_Click_1(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// Locks the three APN fields while an operator preset supplies their values.
        /// </summary>
        private void BlockApn()
        {
            tbAPN.Enabled = false;
            tbAPNLogin.Enabled = false;
            tbAPNPassword.Enabled = false;
        }

        private void UnBlockApn()
        {
            tbAPN.Enabled = true;
            tbAPNLogin.Enabled = true;
            tbAPNPassword.Enabled = true;
        }

        /// <summary>
        /// Mirrors phone 1 into the captions of its power and battery check boxes, and shows a
        /// third check box labelled with the bare number only while the number is not empty. This
        /// handler looks up the caption with clt, while the handlers for phones 2 to 4 use the
        /// current UI culture.
        /// </summary>
        private void tbPhone1_TextChanged(object sender, EventArgs e)
        {
            ComponentResourceManager res = new ComponentResourceManager(typeof(RalvaVik.Strings));
            string msgPhone1 = res.GetString("Subscriber", clt) + " 1  " + tbPhone1.Text;

            cbPowerPhone1.Text = msgPhone1;
            cbBatPhone1.Text = msgPhone1;
            if (string.IsNullOrEmpty(tbPhone1.Text) == false)
            {
                cbcPhone1.Text = tbPhone1.Text;
                cbcPhone1.Visible = true;
            }
            else
                cbcPhone1.Visible = false;



        }

        /// <summary>
        /// Same as the phone 1 handler, for the second number.
        /// </summary>
        private void tbPhone2_TextChanged(object sender, EventArgs e)
        {
            ComponentResourceManager res = new ComponentResourceManager(typeof(RalvaVik.Strings));
            string msgPhone = res.GetString("Subscriber") + " 2  " + tbPhone2.Text;

            cbPowerPhone2.Text = msgPhone;
            cbBatPhone2.Text = msgPhone;

            if (string.IsNullOrEmpty(tbPhone2.Text) == false)
            {
                cbcPhone2.Text = tbPhone2.Text;
                cbcPhone2.Visible = true;
            }
            else
                cbcPhone2.Visible = false;

        }

        private void tbPhone3_TextChanged(object sender, EventArgs e)
        {
            ComponentResourceManager res = new ComponentResourceManager(typeof(RalvaVik.Strings));
            string msgPhone = res.GetString("Subscriber") + " 3  " + tbPhone3.Text;

            cbPowerPhone3.Text = msgPhone;
            cbBatPhone3.Text = msgPhone;
            if (string.IsNullOrEmpty(tbPhone3.Text) == false)
            {
                cbcPhone3.Text = tbPhone3.Text;
                cbcPhone3.Visible = true;
            }
            else
                cbcPhone3.Visible = false;



        }

        private void tbPhone4_TextChanged(object sender, EventArgs e)
        {
            ComponentResourceManager res = new ComponentResourceManager(typeof(RalvaVik.Strings));
            string msgPhone = res.GetString("Subscriber") + " 4  " + tbPhone4.Text;

            cbPowerPhone4.Text = msgPhone;
            cbBatPhone4.Text = msgPhone;
            if (string.IsNullOrEmpty(tbPhone4.Text) == false)
            {
                cbcPhone4.Text = tbPhone4.Text;
                cbcPhone4.Visible = true;
            }
            else
                cbcPhone4.Visible = false;



        }


    }
}
