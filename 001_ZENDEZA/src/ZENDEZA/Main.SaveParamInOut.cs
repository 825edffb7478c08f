/*
 * Copies values from the settings form's controls into entries of fortConf, one method per tab.
 * Each entry is looked up by numeric id through fortConf.Find, then gets a string Value and,
 * usually, its update flag set. Check boxes become 0 or 1 or are shifted into bit masks, and
 * fractional spinner values are scaled into integers. SaveCurrentTab picks the save method for the
 * selected tab, checks some tabs first and calls SaveParam only if the check passed, while
 * RefreshCurrentTab picks a LoadParam group for the same tab. Both stop with a warning when IsOpen
 * reports no connection.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Globalization;
using System.Security.AccessControl;

using LibUsbDotNet;
using LibUsbDotNet.Main;

using ZENDEZA.Classes;
using XPTable.Models;

namespace ZENDEZA
{
    public partial class Main : Form
    {        
        #region Save data 20110426

        /// <summary>
        /// Writes the data tab into fortConf. Entries 8 to 15, 17 and 19 get only a Value here and
        /// rely on the loop further down for their update flag, so that loop must run after them.
        /// </summary>
        private void SaveParamData()
        {
            RalvaVik.Classes.ConfVar cf = fortConf.Find(178);

            // Convert.ToInt16 of a bool gives 1 for checked and 0 for unchecked, so the entry
            // stores "1" or "0".
            cf.Value = Convert.ToInt16(cbMonitoringOn.Checked).ToString();
            cf.update = true;

            cf = fortConf.Find(201);
            cf.Value = cbParkingDetectionMode.SelectedIndex.ToString();
            cf.update = true;

            cf = fortConf.Find(8);
            cf.Value = tbMainUrl.Text;            
            cf = fortConf.Find(9);
            // The ru-RU culture only matters if the spinner allows decimals: a fractional part
            // would then be written with a comma, not a point.
            cf.Value = nudMainPort.Value.ToString(new CultureInfo("ru-RU"));            
            cf = fortConf.Find(10);
            cf.Value = tbSecondUrl.Text;            
            cf = fortConf.Find(11);
            cf.Value = nudSecondPort.Value.ToString(new CultureInfo("ru-RU"));

            cf = fortConf.Find(12);            
            // The value comes from SetParamUSE_SECOND_SERVER_FLAG, so whatever that method returns
            // is written as text with no further conversion.
            cf.Value = SetParamUSE_SECOND_SERVER_FLAG().ToString();

            cf = fortConf.Find(13);
            cf.Value = (Convert.ToUInt16(checkBTrans.Checked)).ToString();

            cf = fortConf.Find(14);
            cf.Value = nudHomeAngle.Value.ToString(new CultureInfo("ru-RU"));
            cf = fortConf.Find(15);
            cf.Value = nudHomeDistance.Value.ToString(new CultureInfo("ru-RU"));

            //GSM
            ExtPeriodSave((int)nudHomePeriod.Value, fortConf.Find(16), fortConf.Find(604));
            // Each period is stored by ExtPeriodSave as the spinner value (truncated to int by the
            // cast) together with two entries. Entries 16 and 18 get their update flag from the
            // later loop, whatever ExtPeriodSave does.
            ExtPeriodSave((int)nudHomeParking.Value, fortConf.Find(18), fortConf.Find(605));
            ExtPeriodSave((int)nudRoamingPeriod.Value, fortConf.Find(26), fortConf.Find(606));
            ExtPeriodSave((int)nudRoamingParking.Value, fortConf.Find(28), fortConf.Find(607));

            cf = fortConf.Find(17);
            cf.Value = (Convert.ToUInt16(cbHomeParking.Checked)).ToString();
            cf = fortConf.Find(19);
            cf.Value = (Convert.ToUInt16(cbTCP.Checked)).ToString();

            // Sets the update flag on every id from 8 to 19 inclusive, which covers the values
            // written above without their own flag, including 16 and 18 from ExtPeriodSave. Any id
            // outside this range that is assigned without a flag keeps its previous flag.
            for (int i = 8; i < 20; i++)
            {
                cf = fortConf.Find(i);
                cf.update = true;                
            }

            cf = fortConf.Find(20);
            cf.Value = (Convert.ToUInt16(cbRoaming.Checked)).ToString();
            cf.update = true;

            cf = fortConf.Find(21);
            cf.Value = Convert.ToUInt16(cbRoamingBB.Checked).ToString();
            cf.update = true;

            cf = fortConf.Find(24);
            cf.Value = nudRoamingAngle.Value.ToString(new CultureInfo("ru-RU")); ;
            cf.update = true;

            cf = fortConf.Find(25);
            cf.Value = nudRoamingDistance.Value.ToString(new CultureInfo("ru-RU")); ;
            cf.update = true;

            cf = fortConf.Find(27);
            cf.Value = (Convert.ToUInt16(cbRoamingParking.Checked)).ToString();
            cf.update = true;

            cf = fortConf.Find(223);
            cf.Value = nudAcc_Move_End_Time.Value.ToString(new CultureInfo("ru-RU"));
            cf.update = true;

            cf = fortConf.Find(224);
            // Scales by 10 so one decimal place fits an Int16, e.g. 1.5 becomes 15; Convert rounds
            // any further digits, and values beyond the Int16 range throw OverflowException.
            cf.Value = Convert.ToInt16(nudAcc_Move_Start_Xyz_Value.Value * 10).ToString();
            cf.update = true;

            cf = fortConf.Find(225);
            cf.Value = nudAcc_Move_Start_Time_Value.Value.ToString(new CultureInfo("ru-RU"));
            cf.update = true;
        }
        #endregion

        /// <summary>
        /// Shows the settings dialog modally, then copies its iteration count and period into the
        /// running state. The values are read whatever button closed the dialog.
        /// </summary>
        private void Setting_Click(object sender, EventArgs e)
        {
            frSetting.ShowDialog();            

            conf.RepeatIteration = Convert.ToInt32(frSetting.nudIteration.Value);
            period = Convert.ToInt32(frSetting.nudPeriod.Value);
            // For the special eCall device this hides groupBox3 each time the dialog closes.
            if (fort.IsEcallSpecial)
            {
                groupBox3.Visible = false;
            }
        }

        //Вывод сообщения о том что прибор не подключен к ПК
        private void ShowNotConnect()
        {
            // Both texts come from the RalvaVik.Strings resources in the culture held in clt, so
            // the warning follows the current interface language.
            ComponentResourceManager res = new System.ComponentModel.ComponentResourceManager(typeof(RalvaVik.Strings));
            MessageBox.Show(this, res.GetString("NotConnectedPortClosed", clt), res.GetString("Warning", clt), MessageBoxButtons.OK);
        }
  
        /// <summary>
        /// Only checks the connection and warns; nothing else is done when the port is open.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            if (!IsOpen())
            {
                ShowNotConnect();
                return;
            }
        }

        private void label54_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Unpacks a decimal string into seven check cells: bit i of the value sets cell i+3, so
        /// cells 3 to 9 hold bits 0 to 6. For example, "5" checks cells 3 and 5 and clears cells 4
        /// and 6 to 9. A non-numeric string makes Convert.ToInt32 throw FormatException.
        /// SetParamPortRow builds its mask in the same order.
        /// </summary>
        private void SetPhoneIO(Row row, string strvalue)
        {
            int value = Convert.ToInt32(strvalue);
            for (int i = 0; i < 7; i++)
            {
                Cell cell = row.Cells[i + 3];
                cell.Checked = Convert.ToBoolean((value >> i) & 1);
            }
        }

        /// <summary>
        /// Fills the mode drop-down of column 2 just before it opens, so the list depends on the
        /// row. Rows 0 and 1 get the analog choices and later rows get the digital and counter
        /// choices. Editors in other columns are left as they are.
        /// </summary>
        private void table1_BeginEditing(object sender, XPTable.Events.CellEditEventArgs e)
        {
            if ((e.Editor is XPTable.Editors.ComboBoxCellEditor))
            {
                ComponentResourceManager strings =
                    new ComponentResourceManager(typeof(RalvaVik.Strings));
                if (e.Column == 2 && (e.Row == 1 || e.Row == 0))
                {
                    (e.Editor as XPTable.Editors.ComboBoxCellEditor).Items.Clear();
                    (e.Editor as XPTable.Editors.ComboBoxCellEditor).Items.AddRange(new object[] {
                        strings.GetString("NotUsed"),
                        strings.GetString("Analog"),
                        strings.GetString("AnalogWithAliasing"),
                        "ACU TAKATA"});
                }
                // The digital list has seven entries, and nine visible items leave room for all of
                // them without a scroll bar.
                if (e.Column == 2 && e.Row > 1)
                {
                    (e.Editor as XPTable.Editors.ComboBoxCellEditor).Items.Clear();
                    (e.Editor as XPTable.Editors.ComboBoxCellEditor).Items.AddRange(new object[] {
                        strings.GetString("NotUsed"),
                        strings.GetString("DigitalWithNormalZ"),
                        strings.GetString("DigitalWithNormalR"),
                        strings.GetString("Enumerable"),
                        strings.GetString("EnumerableAvg"),
                        strings.GetString("EnumerableMax"),
                        strings.GetString("Frequency")});
                    (e.Editor as XPTable.Editors.ComboBoxCellEditor).MaxDropDownItems = 9;                    
                }
            }
        }
 
        #region Save data 20110426

        /// <summary>
        /// Turns a stored mode number 0 to 8 into its localized display text; any other number
        /// yields the "NotUsed" text set before the switch.
        /// </summary>
        private string PortGetNameMode(int mode)
        {
            //NotUsed, Analog, AnalogWithAliasing,DigitalWithNormalZ, DigitalWithNormalR,  Enumerable, EnumerableAvg, EnumerableMax
            ComponentResourceManager strings =
                    new ComponentResourceManager(typeof(RalvaVik.Strings));
            string res = strings.GetString("NotUsed");
            switch (mode)
            {
                case 0:
                    res = strings.GetString("NotUsed");
                    break;
                case 1:
                    res = strings.GetString("Analog");
                    break;
                case 2:
                    res = strings.GetString("AnalogWithAliasing");
                    break;
                case 3:
                    res = strings.GetString("DigitalWithNormalZ");
                    break;
                case 4:
                    res = strings.GetString("DigitalWithNormalR");
                    break;
                case 5:
                    res = strings.GetString("Enumerable");
                    break;
                case 6:
                    res = strings.GetString("EnumerableAvg");
                    break;
                case 7:
                    res = strings.GetString("EnumerableMax");
                    break;
                case 8:
                    res = strings.GetString("Frequency");
                    break;
            }
            return res;
        }

        //Устанавливаем режим порта
        private int PortGetNumMode(string mode)
        {
            int nummode = 0;
            if (conf.Language == "en")
            {
                switch (mode)
                {
                    case "Not Used": nummode = 0; break;
                    case "analog":
                        nummode = 1;
                        break;
                    case "Analog with smoothing":
                        nummode = 2;
                        break;
                    case "Digital normally closed":
                        nummode = 3;
                        break;
                    case "Digital normally opened":
                        nummode = 4;
                        break;
                    case "Counter":
                        nummode = 5;
                        break;
                    case "Counter (average per minute)":
                        nummode = 6;
                        break;
                    case "Counter (maximum per minute)":
                        nummode = 7;
                        break;
                    case "Frequency":
                        nummode = 8;
                        break;
                }
            }
            else
            {
                switch (mode)
                {
                    case "Не используется": nummode = 0; break;
                    case "Аналоговый":
                        nummode = 1;
                        break;
                    case "Аналоговый со сглаживанием":
                        nummode = 2;
                        break;
                    case "Цифровой нормально замкнутый":
                        nummode = 3;
                        break;
                    case "Цифровой нормально разомкнутый":
                        nummode = 4;
                        break;
                    case "Cчетный":
                        nummode = 5;
                        break;
                    case "Cчетный (среднее за минуту)":
                        nummode = 6;
                        break;
                    case "Cчетный (максимальное за минуту)":
                        nummode = 7;
                        break;
                    case "Частота":
                        nummode = 8;
                        break;
                }
            }
            return nummode;
        }

        /// <summary>
        /// Writes the inputs/outputs tab. It walks the six port rows of tableModel1, each storing
        /// three consecutive entries, then stores the threshold, smoothing, output, RS485, CAN,
        /// 1-Wire, RS232 and camera settings.
        /// </summary>
        private void SaveParamInOut()
        {
            Row row = this.tableModel1.Rows[0];
            // Row 0 starts at id 34 and each row adds 3, giving 34, 37, 40, 43, 46 and 49.
            // SetParamPortRow then moves starts of 40 or more up by 3, so the rows use ids 34 to
            // 39 and 43 to 54, and ids 40 to 42 are never written here.
            int numparam = 34;
            SetParamPortRow(row, numparam);
            for (int i = 1; i < 6; i++)
            {
                row = this.tableModel1.Rows[i];
                numparam += 3;
                SetParamPortRow(row, numparam);
            }

            RalvaVik.Classes.ConfVar cf = fortConf.Find(75);
            // Thresholds are stored in hundredths, e.g. 12.5 becomes 1250. Convert.ToUInt16 rounds
            // further decimals and throws OverflowException for negative values or values above
            // 655.35.
            cf.Value = Convert.ToUInt16(nudPorogHi1.Value * 100).ToString(); ;
            cf.update = true;

            cf = fortConf.Find(76);
            cf.Value = Convert.ToUInt16(nudPorogLow1.Value * 100).ToString();
            cf.update = true;

            cf = fortConf.Find(77);
            cf.Value = nudSmoothDeep1.Value.ToString(new CultureInfo("ru-RU"));
            cf.update = true;

            cf = fortConf.Find(78);
            cf.Value = cbSmoothBaseSensorGetValue(cbSmoothBaseSensor1.SelectedIndex).ToString();
            cf.update = true;
            
            cf = fortConf.Find(79);
            cf.Value = Convert.ToUInt16(nudSmoothNominal1.Value * 100).ToString();
            cf.update = true;

            cf = fortConf.Find(80);
            cf.Value = Convert.ToUInt16(nudPorogHi2.Value * 100).ToString();
            cf.update = true;

            cf = fortConf.Find(81);
            cf.Value = Convert.ToUInt16(nudPorogLow2.Value * 100).ToString();
            cf.update = true;

            cf = fortConf.Find(82);
            cf.Value = nudSmoothDeep2.Value.ToString(new CultureInfo("ru-RU"));
            cf.update = true;

            cf = fortConf.Find(83);
            cf.Value = (cbSmoothBaseSensorGetValue(cbSmoothBaseSensor2.SelectedIndex)).ToString();
            cf.update = true;

            cf = fortConf.Find(84);
            cf.Value = Convert.ToUInt16(nudSmoothNominal2.Value * 100).ToString();
            cf.update = true;

            cf = fortConf.Find(64);
            cf.Value = cbOutPort1.SelectedIndex.ToString();
            cf.update = true;

            cf = fortConf.Find(65);
            cf.Value = cbOutPort2.SelectedIndex.ToString();
            cf.update = true;

            cf = fortConf.Find(66);
            // Indexes 0 and 1 are stored as they are and higher indexes jump by 5, e.g. index 2
            // becomes 7 and index 3 becomes 8, so the stored codes are not contiguous with the
            // list positions.
            cf.Value = cbOutPort3.SelectedIndex > 1 ? (cbOutPort3.SelectedIndex + 5).ToString() : cbOutPort3.SelectedIndex.ToString();
            cf.update = true;

            cf = fortConf.Find(67);
            cf.Value = cbOutPort4.SelectedIndex > 1 ? (cbOutPort4.SelectedIndex + 5).ToString() : cbOutPort4.SelectedIndex.ToString();
            cf.update = true;

            cf = fortConf.Find(95);
            // Doubles the spinner value and formats it with the current culture rather than ru-RU.
            cf.Value = (nudSmoothPeriod.Value * 2).ToString();
            cf.update = true;

            //RS485
            cf = fortConf.Find(111);
            // Packs the RS485 check boxes with cbRS1 in bit 0 up to cbRS8 in bit 7, and the
            // send-temperature flag ends up in bit 15 after the extra shift by 8. For example,
            // only the temperature flag and cbRS1 checked gives 32769.
            int _rs485 = 0;
            _rs485 += Convert.ToUInt16(RS485SendTempCheckBox.Checked);
            _rs485 <<= 8;
            _rs485 += Convert.ToUInt16(cbRS8.Checked);
            _rs485 <<= 1;
            _rs485 += Convert.ToUInt16(cbRS7.Checked);
            _rs485 <<= 1;
            _rs485 += Convert.ToUInt16(cbRS6.Checked);
            _rs485 <<= 1;
            _rs485 += Convert.ToUInt16(cbRS5.Checked);
            _rs485 <<= 1;
            _rs485 += Convert.ToUInt16(cbRS4.Checked);
            _rs485 <<= 1;
            _rs485 += Convert.ToUInt16(cbRS3.Checked);
            _rs485 <<= 1;
            _rs485 += Convert.ToUInt16(cbRS2.Checked);
            _rs485 <<= 1;
            _rs485 += Convert.ToUInt16(cbRS1.Checked);
            cf.Value = _rs485.ToString();            
            cf.update = true;
            // CAN MASK
            cf = fortConf.Find(112);
            // Builds the CAN mask: Weight is bit 0, FuelLevel bit 1, bits 2 and 3 are always zero,
            // Distance bit 4, MotoHours bit 5, FuelConsumpt bit 6, RpmAndSpeed bit 7 and
            // CAN_DATA_MASK8 bit 8. For example, Distance and Weight checked gives 17.
            int _can = 0;
            _can += Convert.ToUInt16(cbCAN_DATA_MASK8.Checked);
            _can <<= 1;
            _can += Convert.ToUInt16(cbCANRpmAndSpeed.Checked);
            _can <<= 1;
            _can += Convert.ToUInt16(cbCANFuelConsumpt.Checked);
            _can <<= 1;
            _can += Convert.ToUInt16(cbCANMotoHours.Checked);
            _can <<= 1;
            _can += Convert.ToUInt16(cbCANDistance.Checked);
            _can <<= 1;
            _can += 0; //Зарезервировано - соответствует маске CAN_DATA_MASK3
            _can <<= 1; //Зарезервировано - соответствует маске CAN_DATA_MASK2
            _can <<= 1; //Зарезервировано - соответствует маске CAN_DATA_MASK1
            _can += Convert.ToUInt16(cbCANFuelLevel.Checked);
            _can <<= 1;
            _can += Convert.ToUInt16(cbCANWeight.Checked);
            cf.Value = _can.ToString();            
            cf.update = true;
            //Маска проводов 1-Wire
            cf = fortConf.Find(199);
            // Stores the list position of the 1-Wire choice directly as the mask value.
            cf.Value = Convert.ToUInt16(cbOnewire_Mask.SelectedIndex).ToString();
            cf.update = true;

            cf = fortConf.Find(202);
            cf.Value = cbRS485Mode.SelectedIndex.ToString();
            cf.update = true;

            cf = fortConf.Find(237);
            cf.Value = cbMode232.SelectedIndex.ToString();
            cf.update = true;

            cf = fortConf.Find(238);
            cf.Value = nudCam_Period.Value.ToString(new CultureInfo("ru-RU"));
            cf.update = true;

            cf = fortConf.Find(239);
            // The mode list position plus one fills the low bits and two flag bits are ORed on
            // top. For example, position 2 with both boxes checked gives 3 | 0x40 | 0x80 = 195.
            // This assumes the list has fewer than 63 entries so the low bits never reach the
            // flags.
            int _mode = cbCamMode1.SelectedIndex + 1;
            if (cbCamMode2.Checked) //CAMERA_STREAM_MASK
            {
                _mode |= 0x40;
            }
            if (cbCamMode3.Checked) //CAMERA_AUTOFOCUS_MASK
            {                
                _mode |= 0x80;
            }
            
            cf.Value = _mode.ToString();
            cf.update = true;
        }
        
        //Собирает значения с параметрами состояния порта для таблицы
        private void SetParamPortRow(Row row, int numparam)
        {
            // Ids 40 to 42 are skipped: a row start of 40 or more is moved up by 3 before use, so
            // the caller passes starts as if those ids were contiguous.
            if (numparam >= 40) numparam += 3;
            RalvaVik.Classes.ConfVar cf;
            Cell cell;
            //Наименование порта
            cell = row.Cells[1];
            // The first of the three entries receives the port name text from cell 1 unchanged.
            cf = fortConf.Find(numparam);             
            cf.Value = cell.Text;            
            cf.update = true;
            //Режим работы порта
            cell = row.Cells[2];
            cf = fortConf.Find(++numparam);
            // The mode is read as displayed text and turned back into its number, so the saved
            // mode depends on the text matching PortGetNumMode.
            cf.Value = this.PortGetNumMode(cell.Text).ToString();
            cf.update = true;
            int mask = 0;
            //События
            for (int i = 9; i != 2; i--)
            {
                mask <<= 1;
                cell = row.Cells[i];
                mask += Convert.ToInt32(cell.Checked);
            }
            cf = fortConf.Find(++numparam);
            cf.Value = mask.ToString();            
            cf.update = true;
        }
        #endregion 

        private void button5_Click_1(object sender, EventArgs e)
        {
        }
        private void button4_Click_1(object sender, EventArgs e)
        {
        }

        private void groupBox36_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Stores the current route for entry 218. Fort112 and Fort112-EG devices take the number
        /// directly; other devices take a one-hot mask where route n sets bit n-1, e.g. route 3
        /// gives 4. Route 0 leaves the mask at 0.
        /// </summary>
        private void SaveParamFlash()
        {
            RalvaVik.Classes.ConfVar cf = fortConf.Find(218);
            int m_mask = 0;
            if (fortConf.GetMode() == "Fort112" || fortConf.GetMode() == "Fort112-EG")
            {
                m_mask = Convert.ToInt32(nudCurrentRoute.Value);
            }
            else
            {
                // Convert.ToByte rounds the decimal, and with an int shift only the low five bits
                // of the count are used, so routes above 32 wrap around.
                if (nudCurrentRoute.Value > 0) m_mask = (1 << Convert.ToByte(nudCurrentRoute.Value - 1));
            }
            cf.Value = m_mask.ToString();
            cf.update = true;
        }

        /// <summary>
        /// Writes the power tab: main and battery voltage levels in hundredths, two notification
        /// masks, and the heating, charge and power-mode settings.
        /// </summary>
        private void SaveParamPower()
        {
            //Нормальное питание
            RalvaVik.Classes.ConfVar cf = fortConf.Find(96);
            cf.Value = Convert.ToUInt16(nudPowerNormal.Value * 100).ToString();            
            cf.update = true;
            //Пороговое питание
            cf = fortConf.Find(97);
            cf.Value = Convert.ToUInt16(nudPowerCritical.Value * 100).ToString();
            cf.update = true;

            //Телефонные номера
            cf = fortConf.Find(98);
            // Builds the main-power alarm mask: the send-message flag is bit 0 and phones 1 to 5
            // are bits 1 to 5. For example, send-message with phone 1 gives 3.
            int alarmMask = 0;
            alarmMask += Convert.ToUInt16(cbPowerPhone5.Checked);
            alarmMask <<= 1;
            alarmMask += Convert.ToUInt16(cbPowerPhone4.Checked);
            alarmMask <<= 1;
            alarmMask += Convert.ToUInt16(cbPowerPhone3.Checked);
            alarmMask <<= 1;
            alarmMask += Convert.ToUInt16(cbPowerPhone2.Checked);
            alarmMask <<= 1;
            alarmMask += Convert.ToUInt16(cbPowerPhone1.Checked);
            alarmMask <<= 1;
            alarmMask += Convert.ToUInt16(cbPowerSendMsg.Checked);
            cf.Value = alarmMask.ToString();
            cf.update = true;

            //Батарейка
            cf = fortConf.Find(99);
            cf.Value = Convert.ToUInt16(nudBatNormal.Value * 100).ToString();
            cf.update = true;

            cf = fortConf.Find(100);
            cf.Value = Convert.ToUInt16(nudBatCritical.Value * 100).ToString();
            cf.update = true;

            //Телефонные номера
            cf = fortConf.Find(101);
            // The same layout is rebuilt for the battery alarm, reusing the variable after
            // resetting it to zero.
            alarmMask = 0;
            alarmMask += Convert.ToUInt16(cbBatPhone5.Checked);
            alarmMask <<= 1;
            alarmMask += Convert.ToUInt16(cbBatPhone4.Checked);
            alarmMask <<= 1;
            alarmMask += Convert.ToUInt16(cbBatPhone3.Checked);
            alarmMask <<= 1;
            alarmMask += Convert.ToUInt16(cbBatPhone2.Checked);
            alarmMask <<= 1;
            alarmMask += Convert.ToUInt16(cbBatPhone1.Checked);
            alarmMask <<= 1;
            alarmMask += Convert.ToUInt16(cbBatSendMsg.Checked);
            cf.Value = alarmMask.ToString();
            cf.update = true;

            //Нагревательная мати
            cf = fortConf.Find(103);
            cf.Value = (Convert.ToUInt16(cbHeating.Checked)).ToString();
            cf.update = true;

            //Подзаряд если GSM терминал перестает работать
            cf = fortConf.Find(104);
            cf.Value = (Convert.ToUInt16(cbCharge.Checked)).ToString();
            cf.update = true;

            //Режим нормального питания
            cf = fortConf.Find(198);
            cf.Value = cbPowerMode.SelectedIndex.ToString();
            cf.update = true;
        }

        private void button12_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Loads parameter group 6 when connected, which is the same group RefreshCurrentTab uses
        /// for tab 6.
        /// </summary>
        private void button14_Click(object sender, EventArgs e)
        {
            if (!IsOpen())
            {
                ShowNotConnect();
            }
            else
            {
                LoadParam(6);
            }
        }

        private void button15_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Reloads the selected tab from the device: it clears the controls, sets the progress form
        /// caption, then asks LoadParam for the group that belongs to the tab. The tab-to-group
        /// mapping is not in order, e.g. tab 3 loads group 4. A tab index outside 0 to 6 is cleared
        /// but nothing is loaded.
        /// </summary>
        private void RefreshCurrentTab()
        {
            if (!IsOpen())
            {
                ShowNotConnect();
                return;
            }

            ClearControls();
            ComponentResourceManager res = new ComponentResourceManager(typeof(RalvaVik.Strings));
            this.frProgress.Text = res.GetString("LoadParamsFromTerminal");
            switch (tabControlMain.SelectedIndex)
            {
                case 0: LoadParam(1); break;
                case 1: LoadParam(8); break;
                case 2: LoadParam(9); break;
                case 3: LoadParam(4); break;
                case 4: LoadParam(5); break;
                case 5: LoadParam(10); break;
                case 6: LoadParam(6); break;
            }
        }

        private void button16_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Saves the selected tab: the matching method copies control values into fortConf, then
        /// SaveParam runs only if the tab's check passed. Tabs 1, 5, 6 and 10 have no check and
        /// always reach SaveParam.
        /// </summary>
        private void SaveCurrentTab()
        {
            // These steps run before the connection check, so the USB device reference and the
            // status timer interval change even when the warning is then shown.
            fort.MyUsbDevice = MyUsbDevice;
            // The timer interval comes from the TCP period when TCP mode is on, else from the
            // plain period.
            if (!tsbStartTCP.Checked)
                timerWriteStatus.Interval = Convert.ToInt32(frSetting.nudPeriod.Value);
            else
                timerWriteStatus.Interval = Convert.ToInt32(frSetting.nudPeriodTcp.Value);

            if (!IsOpen())
            {
                ShowNotConnect();
                return;
            }

            // Starts as true, so tabs without a check, and any unlisted tab index, still reach
            // SaveParam.
            bool isCorrect = true;
            ComponentResourceManager res = new ComponentResourceManager(typeof(RalvaVik.Strings));
            this.frProgress.Text = res.GetString("UploadParametrs");
            switch (tabControlMain.SelectedIndex)
            {
                case 0:
                    // The check result is recorded but the save method still runs, so fortConf
                    // entries are updated even when the check fails; only the call to SaveParam is
                    // skipped.
                    isCorrect = IsCorrectGeneral();
                    SaveParamGeneral();
                    break;
                case 1:
                    SaveParamInOut();
                    break;
                case 2:
                    isCorrect = IsCorrectECall();
                    SaveParamECall();
                    break;
                case 3:
                    isCorrect = IsCorrectData();
                    SaveParamData();
                    break;
                case 4:
                    isCorrect = IsCorrectVoice();
                    SaveParamVoice();
                    break;
                case 5:
                    SaveParamHunting();
                    break;
                case 6:
                    SaveParamPower();
                    break;
                case 10:
                    SaveParamFlash();
                    break;
            }
            if (isCorrect) SaveParam();
        }
    }
}
