/*
 * Moves device configuration between this form's controls and the fortConf table, whose ConfVar
 * entries are looked up by numeric id and carry a string Value and an update flag. The IsCorrect
 * checks test text lengths and phone or VIN formats, show a localized warning for the first field
 * that fails, and return false. The save methods overwrite each entry's Value with a string taken
 * from its control and set update. CAN filter settings are packed into one number by GetCanSetting
 * and unpacked by SetCanSetting. The hex and extended-period helpers convert between stored
 * decimal strings and what the controls show. The load and set buttons run only after IsOpen()
 * reports a connection.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Globalization;
using RalvaVik;
using IxmeTec;
using LibUsbDotNet.Info;
using System.Security.Cryptography;
using System.Text.RegularExpressions;
using RalvaVik.Classes;
using System.Text;

namespace ZENDEZA
{
    #region Main form class

    public partial class Main : Form
    {
        #region Метод установления значений для сетевых параметров
        /// <summary>
        /// Метод установления значений для сетевых параметров
        /// </summary>
        /// <param name="dif"></param>
        /// <param name="size"></param>
        /// <param name="idNum"></param>
        /// <param name="bigEndian"></param>
        /// <param name="cbActiveFilter"></param>
        /// <param name="value"></param>
        private void SetCanSetting(NumericUpDown dif, NumericUpDown size, NumericUpDown idNum, CheckBox bigEndian, CheckBox cbActiveFilter, Int16 id, String value)
        {
            // An empty or null stored value is read as "0", which gives dif 0, size 1, and both
            // check boxes cleared.
            if (String.IsNullOrEmpty(value))
            {
                value = "0";
            }
            // Convert.ToUInt32 throws on non-numeric or negative text. Assigning a
            // NumericUpDown.Value outside its Minimum..Maximum throws ArgumentOutOfRangeException,
            // so stored fields must fit the ranges the controls allow.
            UInt32 val = Convert.ToUInt32(value);
            // Packed layout: bits 0-5 dif, bits 6-10 size minus one, bits 11-14 id flags, bit 15
            // big-endian. Example: 35269 = 5 + 7*64 + 1*2048 + 32768 gives dif 5, size 8, filter
            // on, big-endian on.
            UInt32 dif_val = val & 0b111111;
            dif.Value = dif_val;

            // Size is stored minus one, so the 5-bit field 0..31 is shown as 1..32.
            UInt32 size_val = (val >> 6) & 0b11111;
            size.Value = size_val + 1;

            // The four id-flag bits are only tested for non-zero. Any value from 1 to 15 checks
            // the active-filter box.
            UInt32 idNumFlags = (val >> 11) & 0b1111;
            cbActiveFilter.Checked = Convert.ToBoolean(idNumFlags);

            // The id control is filled from the separate id argument, not from the packed bits.
            idNum.Value = id;

            bigEndian.Checked = Convert.ToBoolean((val >> 15) & 1);
        }
        #endregion
        #region Метод получения значений для сетевых параметров
        /// <summary>
        /// Метод получения значений для сетевых параметров
        /// </summary>
        /// <param name="dif"></param>
        /// <param name="size"></param>
        /// <param name="idNum"></param>
        /// <param name="bigEndian"></param>
        /// <param name="ActiveFilter"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        private String GetCanSetting(NumericUpDown dif, NumericUpDown size, NumericUpDown idNum, CheckBox bigEndian, CheckBox ActiveFilter, String value)
        {
            // Builds the packed value from the top field down. Each step shifts the partial result
            // left by the width of the next field and ORs that field in, which is the inverse of
            // the masks in SetCanSetting.
            UInt32 result = 0;
            // The id goes into the packed value only while the filter box is checked. Otherwise
            // the field is zero, and SetCanSetting will read the filter as off.
            UInt32 idNumFlags = (ActiveFilter.Checked == true) ? Convert.ToUInt32(idNum.Value) : 0;
            // Trace for big-endian on, filter on with id 1, size 8, dif 5: 1, then 16, 17, 544,
            // 551, 35264, and finally 35269.
            result = Convert.ToUInt32(bigEndian.Checked);
            result <<= 4;
            result |= idNumFlags;
            result <<= 5;
            // Stores size minus one. Size 1 becomes 0 and size 32 becomes 31.
            result |= Convert.ToUInt32(size.Value - 1);
            result <<= 6;
            result |= Convert.ToUInt32(dif.Value);
            // Returned as a decimal string, the same form that SetCanSetting parses.
            return result.ToString();
        }
        #endregion
        #region Метод установки номера Hex строки
        /// <summary>
        /// Метод установки номера Hex строки
        /// </summary>
        /// <param name="tb"></param>
        /// <param name="value"></param>
        private void SetTextBoxHex(TextBox tb, String value, UInt32 defaultValue = 0xFFFFFFFF)
        {
            // An empty value falls back to defaultValue. With the default 0xFFFFFFFF the box shows
            // "FFFFFFFF".
            if (String.IsNullOrEmpty(value)) value = defaultValue.ToString();
            // Parses the decimal string and shows it as uppercase hex with no prefix or padding,
            // so "255" is shown as "FF". This is the reverse of the Convert.ToUInt32(text, 16)
            // parsing used for the CAN masks and headers.
            tb.Text = Convert.ToUInt32(value).ToString("X");
        }
        #endregion

        #region Кнопка загрузки из Io
        private void button10_Click(object sender, EventArgs e)
        {
            // Every button handler here checks the connection first and returns after
            // ShowNotConnect if it is closed, so LoadParam never runs without one.
            if (!IsOpen())
            {
                ShowNotConnect();
                return;
            }
            // Calls LoadParam with 4. The phone button below differs only by passing 5.
            LoadParam(4);
        }
        #endregion
        #region Кнопка загрузки из телефона
        private void btPhoneLoad_Click(object sender, EventArgs e)
        {
            if (!IsOpen())
            {
                ShowNotConnect();
                return;
            }
            LoadParam(5);
        }
        #endregion
        #region Кнопка установки параметров
        private void button5_Click(object sender, EventArgs e)
        {
            if (!IsOpen())
            {
                ShowNotConnect();
                return;
            }
            // SetParamGrid(3) runs before the button6 handler, which is invoked directly with the
            // same sender and event args.
            SetParamGrid(3);

            button6_Click(sender, e);
        }
        #endregion

        #region Метод сохранения голосовых парметров
        /// <summary>
        /// Метод сохранения голосовых парметров
        /// </summary>
        private void SaveParamVoice()
        {
            // Each block looks up one entry, replaces its Value with a string from a control, and
            // sets update. The five phone fields go to entries 29-33 as raw text, and no format
            // check is done here.
            ConfVar var = fortConf.Find(29);
            var.Value = tbPhone1.Text;
            var.update = true;

            var = fortConf.Find(30);
            var.Value = tbPhone2.Text;
            var.update = true;

            var = fortConf.Find(31);
            var.Value = tbPhone3.Text;
            var.update = true;

            var = fortConf.Find(32);
            var.Value = tbPhone4.Text;
            var.update = true;

            var = fortConf.Find(33);
            var.Value = tbPhone5.Text;
            var.update = true;

            var = fortConf.Find(22);
            // Convert.ToUInt16(bool) turns a check box into "1" or "0".
            var.Value = Convert.ToUInt16(cbRoumingSmsEnableFlag.Checked).ToString();
            var.update = true;

            var = fortConf.Find(23);
            var.Value = Convert.ToUInt16(cbRoumingCallEnableFlag.Checked).ToString();
            var.update = true;

            var = fortConf.Find(156);
            var.Value = Convert.ToUInt16(cbVoice.Checked).ToString();
            var.update = true;

            var = fortConf.Find(157);
            // SelectedIndex is -1 when nothing is selected, so "-1" can be stored for these pin
            // choices.
            var.Value = cbOutgoingCallButtonPin.SelectedIndex.ToString();
            var.update = true;

            var = fortConf.Find(158);
            var.Value = cbCallCompletionButtonPin.SelectedIndex.ToString();
            var.update = true;

            var = fortConf.Find(159);
            var.Value = cbIncVolumeButtonPin.SelectedIndex.ToString();
            var.update = true;

            var = fortConf.Find(160);
            var.Value = cbDecVolumeButtonPin.SelectedIndex.ToString();
            var.update = true;

            var = fortConf.Find(105);
            var.Value = Convert.ToUInt16(cbAuto_Receiving_Call.Checked).ToString();
            var.update = true;

            var = fortConf.Find(109);
            // Bit weights: bit 0 Config_Flags, bit 2 DriveStyleOn, bits 6-11 for flags 6 to 11.
            // For example, Config_Flags plus FLAGS_7 gives 1 + 128 = 129. The whole entry is
            // replaced, so bits 1, 3, 4 and 5 are always written as zero.
            var.Value = (Convert.ToUInt16(cbConfig_Flags.Checked) +
                Convert.ToUInt16(cbDriveStyleOn.Checked) * 4 +
                Convert.ToUInt16(cbCONFIG_FLAGS_6.Checked) * 64 +
                Convert.ToUInt16(cbCONFIG_FLAGS_7.Checked) * 128 +
                Convert.ToUInt16(cbCONFIG_FLAGS_8.Checked) * 256 +
                Convert.ToUInt16(cbCONFIG_FLAGS_9.Checked) * 512 +
                Convert.ToUInt16(cbCONFIG_FLAGS_10.Checked) * 1024 +
                Convert.ToUInt16(cbCONFIG_FLAGS_11.Checked) * 2048).ToString();
            var.update = true;

            var = fortConf.Find(252);
            var.Value = Convert.ToUInt16(cbCMD_SET_MIC.Checked).ToString();
            var.update = true;

            var = fortConf.Find(194);
            // Convert.ToUInt16(decimal) rounds to the nearest integer, with ties to even, and
            // throws OverflowException outside 0..65535.
            var.Value = Convert.ToUInt16(nudCMD_SET_MIC.Value).ToString();
            var.update = true;

            var = fortConf.Find(195);
            var.Value = Convert.ToUInt16(nudCMD_SET_SPK.Value).ToString();
            var.update = true;
        }
        #endregion
        #region Проверка допустимости введенных символов в параметрах
        /// <summary>
        /// Проверка допустимости введенных символов в параметрах
        /// </summary>
        /// <returns></returns>
        private bool IsCorrectGeneral()
        {
            // Warning texts and titles come from the RalvaVik.Strings resources in culture clt.
            ComponentResourceManager res = new ComponentResourceManager(typeof(RalvaVik.Strings));

            // The checks run in a fixed order and return at the first failure, so the user sees
            // one warning per call. Limits count UTF-16 characters, not bytes.
            if (tbTerminalName.Text.Length > 12)
            {
                MessageBox.Show(this, res.GetString("EgtsVersionWarning", clt), res.GetString("Warning", clt), MessageBoxButtons.OK);
                return false;
            }

            if (tbTerminalPass.Text.Length > 12)
            {
                MessageBox.Show(this, res.GetString("PasswordCountChar", clt), res.GetString("Warning", clt), MessageBoxButtons.OK);
                return false;
            }
            if (tbAPNPassword.Text.Length > 16)
            {
                MessageBox.Show(this, res.GetString("AnpPasswordCountChar", clt), res.GetString("Warning", clt), MessageBoxButtons.OK);
                return false;
            }
            if (tbPIN.Text.Length > 9)
            {
                MessageBox.Show(this, res.GetString("PinPasswordCountChar", clt), res.GetString("Warning", clt), MessageBoxButtons.OK);
                return false;

            }
            if (tbUSSD.Text.Length > 8)
            {
                MessageBox.Show(this, res.GetString("UssdPasswordCountChar", clt), res.GetString("Warning", clt), MessageBoxButtons.OK);
                return false;
            }
            if (tbAPN.Text.Length > 32)
            {
                MessageBox.Show(this, res.GetString("PointUssdPasswordCountChar", clt), res.GetString("Warning", clt), MessageBoxButtons.OK);
                return false;
            }
            if (tbAPNLogin.Text.Length > 16)
            {
                MessageBox.Show(this, res.GetString("ApnLoginPasswordCountChar", clt), res.GetString("Warning", clt), MessageBoxButtons.OK);
                return false;
            }
            if (tbAPNPassword.Text.Length > 16)
            {
                MessageBox.Show(this, res.GetString("AnpPasswordCountChar", clt), res.GetString("Warning", clt), MessageBoxButtons.OK);
                return false;
            }
            // The server field allows up to 64 characters, while the Wi-Fi IP, mask and gateway
            // fields below allow 16.
            if (tbWIFI_server.Text.Length > 64)
            {
                MessageBox.Show(this, res.GetString("ServerCountChar", clt), res.GetString("Warning", clt), MessageBoxButtons.OK);
                return false;
            }
            if (tbSSID.Text.Length > 32)
            {
                MessageBox.Show(this, res.GetString("IdNetCountChar", clt), res.GetString("Warning", clt), MessageBoxButtons.OK);
                return false;
            }
            if (tbWPA2Pass.Text.Length > 32)
            {
                MessageBox.Show(this, res.GetString("KeyWiFiCountChar", clt), res.GetString("Warning", clt), MessageBoxButtons.OK);
                return false;
            }
            if (tbWIFI_IP.Text.Length > 16)
            {
                MessageBox.Show(this, res.GetString("IpWiFiCountChar", clt), res.GetString("Warning", clt), MessageBoxButtons.OK);
                return false;
            }
            if (tbWIFI_mask.Text.Length > 16)
            {
                MessageBox.Show(this, res.GetString("MaskWiFiCountChar", clt), res.GetString("Warning", clt), MessageBoxButtons.OK);
                return false;
            }
            if (tbWIFI_Gateway.Text.Length > 16)
            {
                MessageBox.Show(this, res.GetString("GatewayWiFiCountChar", clt), res.GetString("Warning", clt), MessageBoxButtons.OK);
                return false;
            }
            if (tb8021pass.Text.Length > 32)
            {
                MessageBox.Show(this, res.GetString("Password802CountChar", clt), res.GetString("Warning", clt), MessageBoxButtons.OK);
                return false;
            }
            if (tb8021user.Text.Length > 32)
            {
                MessageBox.Show(this, res.GetString("User802CountChar", clt), res.GetString("Warning", clt), MessageBoxButtons.OK);
                return false;
            }

            return true;
        }
        #endregion
        #region Проверка допустимости введенных символов в параметрах
        /// <summary>
        /// Проверка допустимости введенных символов в параметрах
        /// </summary>
        /// <returns></returns>
        private bool IsCorrectVoice()
        {
            ComponentResourceManager res = new ComponentResourceManager(typeof(RalvaVik.Strings));

            // Each of the five phone numbers is first limited to 16 characters, and only then
            // checked for format.
            if (tbPhone1.Text.Length > 16)
            {
                MessageBox.Show(this, res.GetString("SubscriberCountChar", clt), res.GetString("Warning", clt), MessageBoxButtons.OK);
                return false;
            }

            if (tbPhone2.Text.Length > 16)
            {
                MessageBox.Show(this, res.GetString("SubscriberCountChar2", clt), res.GetString("Warning", clt), MessageBoxButtons.OK);
                return false;
            }
            if (tbPhone3.Text.Length > 16)
            {
                MessageBox.Show(this, res.GetString("SubscriberCountChar3", clt), res.GetString("Warning", clt), MessageBoxButtons.OK);
                return false;
            }
            if (tbPhone4.Text.Length > 16)
            {
                MessageBox.Show(this, res.GetString("SubscriberCountChar4", clt), res.GetString("Warning", clt), MessageBoxButtons.OK);
                return false;
            }
            if (tbPhone5.Text.Length > 16)
            {
                MessageBox.Show(this, res.GetString("SubscriberCountChar", clt), res.GetString("Warning", clt), MessageBoxButtons.OK);
                return false;
            }

            // Pattern: an optional leading '+', followed by one or more digits. "+12345" and
            // "12345" pass, while "12-34" and "+" fail.
            String validphone = "^[+]?[0-9]+$";
            // Empty text and a lone NUL character are accepted, so a slot can be left unset.
            if (!System.Text.RegularExpressions.Regex.IsMatch(tbPhone1.Text, validphone) && tbPhone1.Text != "" && tbPhone1.Text != "\0")
            {
                MessageBox.Show(this, res.GetString("PhoneNumberErrorChar", clt), res.GetString("Warning", clt), MessageBoxButtons.OK);
                return false;
            }
            if (!System.Text.RegularExpressions.Regex.IsMatch(tbPhone2.Text, validphone) && tbPhone2.Text != "" && tbPhone2.Text != "\0")
            {
                MessageBox.Show(this, res.GetString("PhoneNumberErrorChar", clt), res.GetString("Warning", clt), MessageBoxButtons.OK);
                return false;
            }
            if (!System.Text.RegularExpressions.Regex.IsMatch(tbPhone3.Text, validphone) && tbPhone3.Text != "" && tbPhone3.Text != "\0")
            {
                MessageBox.Show(this, res.GetString("PhoneNumberErrorChar", clt), res.GetString("Warning", clt), MessageBoxButtons.OK);
                return false;
            }
            if (!System.Text.RegularExpressions.Regex.IsMatch(tbPhone4.Text, validphone) && tbPhone4.Text != "" && tbPhone4.Text != "\0")
            {
                MessageBox.Show(this, res.GetString("PhoneNumberErrorChar", clt), res.GetString("Warning", clt), MessageBoxButtons.OK);
                return false;
            }
            if (!System.Text.RegularExpressions.Regex.IsMatch(tbPhone5.Text, validphone) && tbPhone5.Text != "" && tbPhone5.Text != "\0")
            {
                MessageBox.Show(this, res.GetString("PhoneNumberErrorChar", clt), res.GetString("Warning", clt), MessageBoxButtons.OK);
                return false;
            }
            return true;
        }
        #endregion
        #region Проверка допустимости введенных символов в параметрах
        /// <summary>
        /// Проверка допустимости введенных символов в параметрах
        /// </summary>
        /// <returns></returns>
        private bool IsCorrectData()
        {
            ComponentResourceManager res = new ComponentResourceManager(typeof(RalvaVik.Strings));

            // Both addresses allow at most 64 characters.
            if (tbMainUrl.Text.Length > 64)
            {
                MessageBox.Show(this, res.GetString("IpUrlCountChar", clt), res.GetString("Warning", clt), MessageBoxButtons.OK);
                return false;
            }
            if (tbSecondUrl.Text.Length > 64)
            {
                MessageBox.Show(this, res.GetString("IpDnsCountChar", clt), res.GetString("Warning", clt), MessageBoxButtons.OK);
                return false;
            }

            return true;
        }
        #endregion
        #region Проверка допустимости введенных символов в параметрах
        /// <summary>
        /// Проверка допустимости введенных символов в параметрах
        /// </summary>
        /// <returns></returns>
        private bool IsCorrectECall()
        {
            ComponentResourceManager res = new ComponentResourceManager(typeof(RalvaVik.Strings));

            //проверка валидности телефона для теста отправки сообщения по SMS
            String validphone = "^[+]?[0-9]+$";
            // Same phone pattern as the voice numbers. On failure, focus moves to the offending
            // box so the user can correct it.
            if (!System.Text.RegularExpressions.Regex.IsMatch(tbTestPhone.Text, validphone) && tbTestPhone.Text != "" && tbTestPhone.Text != "\0")
            {
                MessageBox.Show(this, res.GetString("PhoneTestChar", clt), res.GetString("Warning", clt), MessageBoxButtons.OK);
                tbTestPhone.Focus();
                return false;
            }
            if (!System.Text.RegularExpressions.Regex.IsMatch(tbSmsMnd.Text, validphone) && tbSmsMnd.Text != "" && tbSmsMnd.Text != "\0")
            {

                MessageBox.Show(this, res.GetString("SmsOperatorTestChar", clt), res.GetString("Warning", clt), MessageBoxButtons.OK);
                tbSmsMnd.Focus();
                return false;
            }
            // Only digits and capital Latin letters are allowed. Length is not checked here.
            string vinPattern = "^[0-9A-Z]+$";
            // The text is uppercased before matching, so lowercase letters pass, although mtbVIN
            // keeps its text as typed.
            if (!System.Text.RegularExpressions.Regex.IsMatch(mtbVIN.Text.ToUpper(), vinPattern) && mtbVIN.Text != "" && mtbVIN.Text != "\0")
            {
                MessageBox.Show(this, "Поле VIN должно содержать симвлы (A..Z, 0..9)", res.GetString("Warning", clt), MessageBoxButtons.OK);
                mtbVIN.Focus();
                return false;
            }
            return true;
        }

        #endregion
        #region Метод сохранения основных параметров
        /// <summary>
        /// Метод сохранения основных параметров
        /// </summary>
        private void SaveParamGeneral()
        {
            // Имя терминала-------------------
            ConfVar var = fortConf.Find(1);
            // Text is copied verbatim. Length limits are enforced only by IsCorrectGeneral.
            var.Value = tbTerminalName.Text;
            var.update = true;

            // Пароль----------------------------
            var = fortConf.Find(2);
            var.Value = tbTerminalPass.Text;
            var.update = true;

            //ПИН-----------------
            var = fortConf.Find(3);
            var.Value = tbPIN.Text;
            var.update = true;

            // USSD
            var = fortConf.Find(4);
            var.Value = tbUSSD.Text;
            var.update = true;

            // ТОЧКА ДОСТУПА
            var = fortConf.Find(5);
            var.Value = tbAPN.Text;
            var.update = true;

            // Логин ТД
            var = fortConf.Find(6);
            var.Value = tbAPNLogin.Text;
            var.update = true;

            // Пароль ТД
            var = fortConf.Find(7);
            var.Value = tbAPNPassword.Text;
            var.update = true;

            // UID;
            var = fortConf.Find(155);
            // This uses the current culture, while the counts below use ru-RU. For whole numbers
            // both give the same digits, but a fractional value would get a comma separator under
            // ru-RU.
            var.Value = nudUID.Value.ToString();
            var.update = true;

            // Максимальное кол-во сообщений
            var = fortConf.Find(185);
            var.Value = nudMaxDaySmsCount.Value.ToString(new CultureInfo("ru-RU"));
            var.update = true;

            // Максимальное кол-во звонков
            var = fortConf.Find(186);
            var.Value = nudMaxDayCallsCount.Value.ToString(new CultureInfo("ru-RU"));
            var.update = true;
            
            // Радиоинтерфейс
            var = fortConf.Find(204);
            // Packs the radio flags as bit 0 GSM, bit 1 Wi-Fi, bit 4 WIRELESS_ON4 and bit 5
            // WIRELESS_ON5. The shift by 3 leaves bits 2 and 3 zero. With all four checked the
            // value is 32 + 16 + 2 + 1 = 51.
            int Radios = 0;
            Radios += Convert.ToUInt16(cbWIRELESS_ON5.Checked);
            Radios <<= 1;
            Radios += Convert.ToUInt16(cbWIRELESS_ON4.Checked);
            Radios <<= 3;
            Radios += Convert.ToUInt16(cbWiFion.Checked);
            Radios <<= 1;
            Radios += Convert.ToUInt16(cbGSMon.Checked);
            var.Value = Radios.ToString();
            var.update = true;

            //настройки протокола Wi-Fi
            var = fortConf.Find(205);
            // Packs the Wi-Fi flags as bit 0 DHCP, bit 1 other server and bit 2 802.1 use. DHCP
            // plus 802.1 gives 5.
            int wifiFlags = 0;
            wifiFlags += Convert.ToUInt16(cbWiFi8021use.Checked);
            wifiFlags <<= 1;
            wifiFlags += Convert.ToUInt16(cbWIFIUseOtherServer.Checked);
            wifiFlags <<= 1;
            wifiFlags += Convert.ToUInt16(cbDHCPWiFion.Checked);
            var.Value = wifiFlags.ToString();
            var.update = true;
            //Имя сети
            var = fortConf.Find(206);
            var.Value = tbSSID.Text;
            var.update = true;
            //пароль
            var = fortConf.Find(207);
            var.Value = tbWPA2Pass.Text;
            var.update = true;
            // статистический ip
            var = fortConf.Find(212);
            var.Value = tbWIFI_IP.Text;
            var.update = true;
            // Маска
            var = fortConf.Find(213);
            var.Value = tbWIFI_mask.Text;
            var.update = true;
            // dns
            var = fortConf.Find(214);
            var.Value = tbWIFI_Gateway.Text;
            var.update = true;
            //Сервер
            var = fortConf.Find(215);
            var.Value = tbWIFI_server.Text;
            var.update = true;
            //Порт
            var = fortConf.Find(216);
            var.Value = nudWIFIPort.Value.ToString(new CultureInfo("ru-RU"));
            var.update = true;
            //логин
            var = fortConf.Find(219);
            var.Value = tb8021user.Text;
            var.update = true;
            //Пароль
            var = fortConf.Find(220);
            var.Value = tb8021pass.Text;
            var.update = true;
            //тип аутентификации
            var = fortConf.Find(221);
            // SelectedIndex is stored, so -1 means no authentication type is chosen.
            var.Value = cb8021authType.SelectedIndex.ToString();
            var.update = true;
            //Привязка по местоположению
            var = fortConf.Find(226);
            var.Value = Convert.ToInt16(cbBs_Info_On.Checked).ToString();
            var.update = true;
            //ссылка на прошивку
            var = fortConf.Find(227);
            var.Value = tbFirmware_http_url.Text;
            var.update = true;
            // Пин-код от SIM2
            var = fortConf.Find(247);
            var.Value = tbPIN2.Text;
            var.update = true;
            // ТД от SIM2
            var = fortConf.Find(244);
            var.Value = tbAPN2.Text;
            var.update = true;
            // LoginAPN2 от SIM2
            var = fortConf.Find(245);
            var.Value = tbAPNLogin2.Text;
            var.update = true;
            // Password APN2 от SIM2
            var = fortConf.Find(246);
            var.Value = tbAPNPassword2.Text;
            var.update = true;
            // USSD от SIM2
            var = fortConf.Find(248);
            var.Value = tbUSSD2.Text;
            var.update = true;
            // Priority от SIM2
            var = fortConf.Find(249);
            // Entry 249 takes the string built by SetNetListFromGrid, not a single control value.
            var.Value = SetNetListFromGrid();
            var.update = true;
            //Номер блока управлния камерами
            var = fortConf.Find(250);
            var.Value = tbPhoneNum1.Text;
            var.update = true;
            //Номер блока управлния входами/выходами
            var = fortConf.Find(251);
            var.Value = tbPhoneNum2.Text;
            var.update = true;
            var = fortConf.Find(509);
            var.Value = tbAPN3.Text;
            var.update = true;
            var = fortConf.Find(510);
            var.Value = tbAPNLogin3.Text;
            var.update = true;
            var = fortConf.Find(511);
            var.Value = tbAPNPassword3.Text;
            var.update = true;
            var = fortConf.Find(512);
            var.Value = tbPIN3.Text;
            var.update = true;
            var = fortConf.Find(520);
            var.Value = tbPhoneNum3.Text;
            var.update = true;
            var = fortConf.Find(513);
            var.Value = tbAPN4.Text;
            var.update = true;
            var = fortConf.Find(514);
            var.Value = tbAPNLogin4.Text;
            var.update = true;
            var = fortConf.Find(515);
            var.Value = tbAPNPassword4.Text;
            var.update = true;
            var = fortConf.Find(516);
            var.Value = tbPIN4.Text;
            var.update = true;
            var = fortConf.Find(521);
            var.Value = tbPhoneNum4.Text;
            var.update = true;
            var = fortConf.Find(524);
            // The value comes from EraProfile() and SelectedOrientation rather than directly from
            // a control.
            var.Value = EraProfile().ToString();
            var.update = true;

            var = fortConf.Find(526);
            var.Value = tbSMS_CENTER_SIM1.Text;
            var.update = true;

            var = fortConf.Find(527);
            var.Value = tbSMS_CENTER_SIM2.Text;
            var.update = true;

            var = fortConf.Find(528);
            var.Value = tbSMS_CENTER_SIM3.Text;
            var.update = true;

            var = fortConf.Find(529);
            var.Value = tbSMS_CENTER_SIM4.Text;
            var.update = true;

            var = fortConf.Find(531);
            var.Value = SelectedOrientation.ToString();
            var.update = true;

            var = fortConf.Find(522);
            // Read-modify-write keeps the upper 24 bits of the current stored value and replaces
            // only the low byte. For example, a stored 4660 (0x1234) with the control at 7 gives
            // 0x1207 = 4615. The stored text must parse as an unsigned number, and the control
            // must stay within 0..255 to touch only the low byte.
            var.Value = ((Convert.ToUInt32(var.Value) & 0xFFFFFF00) | Convert.ToUInt32(nudMISC2_SETTINGS.Value)).ToString();
            var.update = true;


            //542
            var = fortConf.Find(542);
            // One of two fixed strings is written depending on the check box.
            var.Value = EraWorkWithoutAddFunctionCheckBox.Checked ? "16711" : "65535";
            var.update = true;
            var = fortConf.Find(543);
            var.Value = EraRedialTryCountNumericUpDown.Value.ToString();
            var.update = true;

            var = fortConf.Find(547);
            // Convert.ToUInt32(decimal) rounds the control value and throws OverflowException if
            // it is negative.
            var.Value = Convert.ToUInt32(nudSPK_PARAM2.Value).ToString();
            var.update = true;

            var = fortConf.Find(550);
            var.Value = tbAHSX_SNFI_EX.Text;
            var.update = true;

            //фильтры 1Wire
            var = fortConf.Find(232);
            var.Value = GetOnewireFilters();
            var.update = true;

            //Скорость CAN
            var = fortConf.Find(572);
            var.Value = cbCAN_MOD.SelectedIndex.ToString();
            var.update = true;

            var = fortConf.Find(571);
            var.Value = cbCAN_SPEED.SelectedIndex.ToString();
            var.update = true;

            var = fortConf.Find(573);
            // Mask text is parsed as hex (for example "7FF" becomes 2047) and stored in decimal.
            // Non-hex text or more than eight hex digits throws. Nothing here catches it, so the
            // method stops with the earlier entries already overwritten.
            var.Value = Convert.ToUInt32(tbCAN_MASK1.Text, 16).ToString();
            var.update = true;

            var = fortConf.Find(576);
            var.Value = Convert.ToUInt32(tbCAN_MASK2.Text, 16).ToString();
            var.update = true;

            var = fortConf.Find(579);
            var.Value = Convert.ToUInt32(tbCAN_MASK3.Text, 16).ToString();
            var.update = true;

            var = fortConf.Find(582);
            var.Value = Convert.ToUInt32(tbCAN_MASK4.Text, 16).ToString();
            var.update = true;

            var = fortConf.Find(585);
            var.Value = Convert.ToUInt32(tbCAN_MASK5.Text, 16).ToString();
            var.update = true;

            var = fortConf.Find(588);
            var.Value = Convert.ToUInt32(tbCAN_MASK6.Text, 16).ToString();
            var.update = true;

            var = fortConf.Find(591);
            var.Value = Convert.ToUInt32(tbCAN_MASK7.Text, 16).ToString();
            var.update = true;

            var = fortConf.Find(594);
            var.Value = Convert.ToUInt32(tbCAN_MASK8.Text, 16).ToString();
            var.update = true;

            var = fortConf.Find(597);
            var.Value = Convert.ToUInt32(tbCAN_MASK9.Text, 16).ToString();
            var.update = true;

            var = fortConf.Find(600);
            var.Value = Convert.ToUInt32(tbCAN_MASK10.Text, 16).ToString();
            var.update = true;

            // Filter slot n uses three ids: mask 570+3n, header 571+3n and setting 572+3n. Slot 1
            // is 573/574/575 and slot 10 is 600/601/602.
            var = fortConf.Find(574);
            var.Value = Convert.ToUInt32(tbCAN_HEADER1.Text, 16).ToString();
            var.update = true;

            var = fortConf.Find(577);
            var.Value = Convert.ToUInt32(tbCAN_HEADER2.Text, 16).ToString();
            var.update = true;

            var = fortConf.Find(580);
            var.Value = Convert.ToUInt32(tbCAN_HEADER3.Text, 16).ToString();
            var.update = true;

            var = fortConf.Find(583);
            var.Value = Convert.ToUInt32(tbCAN_HEADER4.Text, 16).ToString();
            var.update = true;

            var = fortConf.Find(586);
            var.Value = Convert.ToUInt32(tbCAN_HEADER5.Text, 16).ToString();
            var.update = true;

            var = fortConf.Find(589);
            var.Value = Convert.ToUInt32(tbCAN_HEADER6.Text, 16).ToString();
            var.update = true;

            var = fortConf.Find(592);
            var.Value = Convert.ToUInt32(tbCAN_HEADER7.Text, 16).ToString();
            var.update = true;

            var = fortConf.Find(595);
            var.Value = Convert.ToUInt32(tbCAN_HEADER8.Text, 16).ToString();
            var.update = true;

            var = fortConf.Find(598);
            var.Value = Convert.ToUInt32(tbCAN_HEADER9.Text, 16).ToString();
            var.update = true;

            var = fortConf.Find(601);
            var.Value = Convert.ToUInt32(tbCAN_HEADER10.Text, 16).ToString();
            var.update = true;

            var = fortConf.Find(575);
            // The packed setting for each slot is rebuilt entirely from that slot's five controls.
            var.Value = GetCanSetting(nudCAN_SETTINGdif1, nudCAN_SETTINGsize1, nudCAN_SETTINGid1, cbCAN_SETTINGbig1, cbActiveFilter1, var.Value);
            var.update = true;

            var = fortConf.Find(578);
            var.Value = GetCanSetting(nudCAN_SETTINGdif2, nudCAN_SETTINGsize2, nudCAN_SETTINGid2, cbCAN_SETTINGbig2, cbActiveFilter2, var.Value);
            var.update = true;

            var = fortConf.Find(581);
            var.Value = GetCanSetting(nudCAN_SETTINGdif3, nudCAN_SETTINGsize3, nudCAN_SETTINGid3, cbCAN_SETTINGbig3, cbActiveFilter3, var.Value);
            var.update = true;

            var = fortConf.Find(584);
            var.Value = GetCanSetting(nudCAN_SETTINGdif4, nudCAN_SETTINGsize4, nudCAN_SETTINGid4, cbCAN_SETTINGbig4, cbActiveFilter4, var.Value);
            var.update = true;

            var = fortConf.Find(587);
            var.Value = GetCanSetting(nudCAN_SETTINGdif5, nudCAN_SETTINGsize5, nudCAN_SETTINGid5, cbCAN_SETTINGbig5, cbActiveFilter5, var.Value);
            var.update = true;

            var = fortConf.Find(590);
            var.Value = GetCanSetting(nudCAN_SETTINGdif6, nudCAN_SETTINGsize6, nudCAN_SETTINGid6, cbCAN_SETTINGbig6, cbActiveFilter6, var.Value);
            var.update = true;

            var = fortConf.Find(593);
            var.Value = GetCanSetting(nudCAN_SETTINGdif7, nudCAN_SETTINGsize7, nudCAN_SETTINGid7, cbCAN_SETTINGbig7, cbActiveFilter7, var.Value);
            var.update = true;

            var = fortConf.Find(596);
            var.Value = GetCanSetting(nudCAN_SETTINGdif8, nudCAN_SETTINGsize8, nudCAN_SETTINGid8, cbCAN_SETTINGbig8, cbActiveFilter8, var.Value);
            var.update = true;

            var = fortConf.Find(599);
            var.Value = GetCanSetting(nudCAN_SETTINGdif9, nudCAN_SETTINGsize9, nudCAN_SETTINGid9, cbCAN_SETTINGbig9, cbActiveFilter9, var.Value);
            var.update = true;

            var = fortConf.Find(602);
            var.Value = GetCanSetting(nudCAN_SETTINGdif10, nudCAN_SETTINGsize10, nudCAN_SETTINGid10, cbCAN_SETTINGbig10, cbActiveFilter10, var.Value);
            var.update = true;

            var = fortConf.Find(554);
            // Either the fixed constant or 0 is stored, depending on the check box.
            var.Value = (cbTEST_BIT_ON.Checked ? 0x1AB1 : 0).ToString();
            var.update = true;
            // SatCount555
            var = fortConf.Find(555);
            // Entry 555 keeps its current value, and its update flag is cleared. It is the only
            // entry in this method set to false.
            var.update = false;

            // BLE Mac Address
            var = fortConf.Find(635);
            // The MAC string comes from GetBLEMacAddress, and the NTP server text is copied
            // verbatim.
            var.Value = GetBLEMacAddress();
            var.update = true;

            // NTP Server
            var = fortConf.Find(636);
            var.Value = NTPServerTextBox.Text;
            var.update = true;
        }
        #endregion

        #region Extended send periods

        /// <summary>
        /// Splits a period across two entries: param1 holds the part below 65536, and param2 is "1"
        /// when the value reached 65536, otherwise "0". For example, 70000 gives "4464" and "1",
        /// and 500 gives "500" and "0". Both entries get update set.
        /// </summary>
        private void ExtPeriodSave(Int32 value, ConfVar param1, ConfVar param2)
        {
            // The comparison is !(value < max), so exactly 65536 takes the first branch and gives
            // "0" and "1".
            Int32 max = 65536;
            if (!(value < max))
            {
                param1.Value = (value - max).ToString();
                param2.Value = "1";
            }
            else
            {
                param1.Value = value.ToString();
                param2.Value = "0";
            }

            param1.update = true;
            param2.update = true;
        }


        private Int32 ExtLoad(Int32 value1, Int32 value2)
        {
            // Reverses ExtPeriodSave: 4464 + 1 * 65536 = 70000.
            return value2 * 65536 + value1;
        }
         
        #endregion
    }
    #endregion
}
