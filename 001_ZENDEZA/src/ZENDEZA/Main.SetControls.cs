/*
 * Turns one configuration parameter read from the device, a ConfVar with a numeric id and a string
 * Value, into the state of this form's controls. Most ids copy the text into a text box, or
 * convert it to a number, a check state, a list index or a set of bit flags. A few ids depend on
 * others. The extended ids 604 to 607 build on the values already placed by their base ids. Empty
 * phone numbers disable the alert boxes that ids 98 and 101 check. While fort.TestCalibrate is
 * set, the calibration ids ask fort for the next reading. Version data also goes into fortConf.
 * Some cases catch their own errors, fall back to a default and log through AddToLog; everything
 * else reaches the single outer handler.
 */
using System;
using System.Collections.Generic;
using System.Text;
using RalvaVik;
using RalvaVik.Classes;
using System.Globalization;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Resources;
using System.Threading;
using System.Media;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using System.Drawing;
using System.ComponentModel;
using ImageComboBox;

namespace ZENDEZA
{
    public partial class Main : Form
    {
        /// <summary>
        /// Maps one parameter reported by the device to its control, keyed by the parameter id. Ids
        /// with no case are ignored. Any exception that a case does not catch itself ends up in the
        /// outer handler, which shows a warning naming the id. Each call handles a single
        /// parameter, so one bad value does not stop the others.
        /// </summary>
        private void SetControls(ConfVar confvar)
        {
            // The try wraps the whole switch, so an exception stops only the rest of the failing
            // case. Controls that case had already set keep their new values. For example, id 263
            // writes tbSwVersion before it parses the number, so a bad version string still shows
            // in the box while fortConf keeps its old version.
            try
            {
                // Matching depends only on the id, not on where a case sits or which region holds
                // it. A new id can go in any region, and the compiler rejects an id that is
                // already used by another case.
                switch (confvar.id)
                {
                    case 1:
                        // Text ids copy the string unchanged, with no length or format check. Ids
                        // 1 to 7 all follow this pattern.
                        tbTerminalName.Text = confvar.Value;
                        break;
                    case 2:
                        tbTerminalPass.Text = confvar.Value;
                        break;
                    case 3:
                        tbPIN.Text = confvar.Value;
                        break;
                    case 4:
                        tbUSSD.Text = confvar.Value;
                        break;
                    case 5:
                        tbAPN.Text = confvar.Value;
                        break;
                    case 6:
                        tbAPNLogin.Text = confvar.Value;
                        break;
                    case 7:
                        tbAPNPassword.Text = confvar.Value;
                        break;
                    case 155:
                        try
                        {
                            // A value that cannot be converted, or that falls outside the
                            // control's Minimum/Maximum (which throws
                            // ArgumentOutOfRangeException), resets the UID to 0 instead of raising
                            // the outer warning.
                            nudUID.Value = Convert.ToDecimal(confvar.Value);
                        }
                        catch
                        {
                            // If 0 is itself outside the control's range, this assignment throws
                            // inside the catch and the outer warning is shown instead.
                            nudUID.Value = 0;
                        }
                        break;
                    case 185:
                        // Unlike id 155, an out-of-range value is not caught here. The
                        // NumericUpDown setter throws, the outer warning is shown and the old
                        // count stays. Convert.ToDecimal parses with the current culture, so the
                        // decimal separator it accepts depends on that culture.
                        nudMaxDaySmsCount.Value = Convert.ToDecimal(confvar.Value);
                        break;
                    case 186:
                        nudMaxDayCallsCount.Value = Convert.ToDecimal(confvar.Value);
                        break;
                    case 262:
                        // The hardware version is both shown and stored in fortConf.HwVersion as
                        // the raw text, with no parsing. The software version of id 263 is handled
                        // differently.
                        tbHwVersion.Text = confvar.Value;
                        fortConf.HwVersion = string.Empty;
                        fortConf.HwVersion = confvar.Value;

                        break;
                    case 263:
                        tbSwVersion.Text = confvar.Value;
                        // Keeps only the numeric part before the first letter or space, e.g. "2.15
                        // beta" gives "2.15".
                        string[] split = Regex.Split(confvar.Value, "[a-zA-z ]");
                        // The ru-RU culture uses a comma as its decimal separator, so the dot is
                        // swapped first. "2.15" becomes "2,15", which parses to 2.15.
                        split[0] = split[0].Replace(".", ",");
                        fortConf.Version = Convert.ToDouble(split[0], new CultureInfo("ru-RU"));
                        // VersionString keeps the full text with any suffix, for example "2.15
                        // beta", while Version holds only the number 2.15.
                        fortConf.VersionString = confvar.Value;
                        break;
                    case 264:
                        tbSerialNumber.Text = confvar.Value;
                        break;
                    #region wifi
                    // Ids 204 to 221 carry the wireless settings. Ids 204 and 205 are bit masks;
                    // the others are text, port numbers or a list index.
                    case 204:
                        // Bit flags: bit 0 is GSM, bit 1 is Wi-Fi, bits 4 and 5 are the two extra
                        // wireless switches. For example, 0x13 checks GSM, Wi-Fi and ON4.
                        int flag204 = Convert.ToInt32(confvar.Value);
                        // Bits 2 and 3, and bits 6 and above, are not read, so they change no
                        // control.
                        int val01 = flag204 & 1;
                        // Convert.ToBoolean on an int is true for any nonzero value. After the & 1
                        // the value is only ever 0 or 1.
                        cbGSMon.Checked = Convert.ToBoolean(val01);
                        val01 = (flag204 >> 1) & 1;
                        cbWiFion.Checked = Convert.ToBoolean(val01);
                        val01 = (flag204 >> 4) & 1;
                        cbWIRELESS_ON4.Checked = Convert.ToBoolean(val01);
                        val01 = (flag204 >> 5) & 1;
                        cbWIRELESS_ON5.Checked = Convert.ToBoolean(val01);
                        break;
                    case 205:
                        // Bit 0 is DHCP, bit 1 is the other server, bit 2 is 802.1X. For example,
                        // 5 checks DHCP and 802.1X.
                        int flag205 = Convert.ToInt32(confvar.Value);
                        // Bits 3 and above are not read for this mask.
                        int val02 = flag205 & 1;
                        cbDHCPWiFion.Checked = Convert.ToBoolean(val02);
                        val02 = (flag205 >> 1) & 1;
                        cbWIFIUseOtherServer.Checked = Convert.ToBoolean(val02);
                        val02 = (flag205 >> 2) & 1;
                        cbWiFi8021use.Checked = Convert.ToBoolean(val02);
                        break;
                    case 206:
                        tbSSID.Text = confvar.Value;
                        break;
                    case 207:
                        tbWPA2Pass.Text = confvar.Value;
                        break;
                    case 212:
                        tbWIFI_IP.Text = confvar.Value;
                        break;
                    case 213:
                        tbWIFI_mask.Text = confvar.Value;
                        break;
                    case 214:
                        tbWIFI_Gateway.Text = confvar.Value;
                        break;
                    case 215:
                        tbWIFI_server.Text = confvar.Value;
                        break;
                    case 216:
                        // A port outside the control's Minimum and Maximum makes the NumericUpDown
                        // setter throw, which ends in the outer warning.
                        nudWIFIPort.Value = Convert.ToDecimal(confvar.Value);
                        break;
                    case 219:
                        tb8021user.Text = confvar.Value;
                        break;
                    case 220:
                        tb8021pass.Text = confvar.Value;
                        break;
                    case 221:
                        // Convert.ToUInt16 rejects negative text with an OverflowException, and
                        // the ComboBox rejects an index at or past its item count. Either case
                        // ends in the outer warning and keeps the old selection.
                        cb8021authType.SelectedIndex = Convert.ToUInt16(confvar.Value);
                        break;

	                #endregion

                    #region NetworkParam
                    // Ids 244 to 248 fill the controls ending in 2 in the same way ids 3 to 7 fill
                    // the first set. The ids are not in the same order: the PIN is 247 while the
                    // APN is 244.
                    case 247:
                        tbPIN2.Text = confvar.Value;
                        break;
                    case 244:
                        tbAPN2.Text = confvar.Value;
                        break;
                    case 245:
                        tbAPNLogin2.Text = confvar.Value;
                        break;
                    case 246:
                        tbAPNPassword2.Text = confvar.Value;
                        break;
                    case 248:
                        tbUSSD2.Text = confvar.Value;
                        break;
                    case 249:
                        // The whole string goes to SetNetListToGrid. This method does no parsing
                        // for id 249.
                        SetNetListToGrid(confvar.Value);
                        break;
					#endregion

                    #region ConnParam
                    // Ids 8 and 9 fill the main address and port, and ids 10 and 11 fill the
                    // second pair. Ports go through Convert.ToDecimal and the control's range
                    // check.
                    case 8:
                        tbMainUrl.Text = confvar.Value;
                        break;
                    case 9:
                        nudMainPort.Value = Convert.ToDecimal(confvar.Value);
                        break;
                    case 10:
                        tbSecondUrl.Text = confvar.Value;
                        break;
                    case 11:
                        nudSecondPort.Value = Convert.ToDecimal(confvar.Value);
                        break;
                    case 12:
                        // Unlike the other cases, this helper receives the whole ConfVar, not just
                        // its Value.
                        LoadParamUSE_SECOND_SERVER_FLAG(confvar);
                        break;
                    case 13:
                        // The text must be an integer. "1", or any other nonzero number, checks
                        // the box and "0" clears it. Text such as "true" makes Convert.ToInt32
                        // throw and raises the outer warning.
                        checkBTrans.Checked = Convert.ToBoolean(Convert.ToInt32(confvar.Value));
                        break;
					#endregion

                    #region Home
                    case 14:
                        nudHomeAngle.Value = Convert.ToDecimal(confvar.Value);
                        break;
                    case 15:
                        nudHomeDistance.Value = Convert.ToDecimal(confvar.Value);
                        break;
                    case 16:
                        nudHomePeriod.Value = Convert.ToDecimal(confvar.Value);
                        break;
                    case 604:
                        // Combines the value already in the control, set by id 16, with this
                        // extended value through ExtLoad. Id 16 must therefore be applied before
                        // 604, or the result is built on a stale value.
                        nudHomePeriod.Value = ExtLoad(Convert.ToInt32(nudHomePeriod.Value), Convert.ToInt32(confvar.Value));
                        break;
                    case 17:
                        // Same integer-to-check rule as id 13. The same rule applies to ids 19 to
                        // 23 and 178 below.
                        cbHomeParking.Checked = Convert.ToBoolean(Convert.ToInt32(confvar.Value));
                        break;
                    case 18:
                        nudHomeParking.Value = Convert.ToDecimal(confvar.Value);
                        break;
                    case 605:
                        // Same ordering rule as 604: id 18 must be applied first.
                        nudHomeParking.Value = ExtLoad(Convert.ToInt32(nudHomeParking.Value), Convert.ToInt32(confvar.Value));
                        break;
                    case 19:
                        cbTCP.Checked = Convert.ToBoolean(Convert.ToInt32(confvar.Value));
                        break;
                    case 20:
                        cbRoaming.Checked = Convert.ToBoolean(Convert.ToInt32(confvar.Value));
                        break;
                    case 21:
                        cbRoamingBB.Checked = Convert.ToBoolean(Convert.ToInt32(confvar.Value));
                        break;
					#endregion

                    #region Roam
                    // Roaming ids 24 to 28 mirror the home ids 14 to 18. Ids 606 and 607 are the
                    // extended parts of 26 and 28.
                    case 24:
                        nudRoamingAngle.Value = Convert.ToDecimal(confvar.Value);
                        break;
                    case 25:
                        nudRoamingDistance.Value = Convert.ToDecimal(confvar.Value);
                        break;
                    case 26:
                        nudRoamingPeriod.Value = Convert.ToDecimal(confvar.Value);
                        break;
                    case 606:
                        // Same ordering rule as 604: id 26 must be applied first.
                        nudRoamingPeriod.Value = ExtLoad(Convert.ToInt32(nudRoamingPeriod.Value), Convert.ToInt32(confvar.Value));
                        break;
                    case 27:
                        cbRoamingParking.Checked = Convert.ToBoolean(Convert.ToInt32(confvar.Value));
                        break;
                    case 28:
                        nudRoamingParking.Value = Convert.ToDecimal(confvar.Value);
                        break;
                    case 607:
                        // Same ordering rule as 604: id 28 must be applied first.
                        nudRoamingParking.Value = ExtLoad(Convert.ToInt32(nudRoamingParking.Value), Convert.ToInt32(confvar.Value));
                        break;
                    case 178:
                        cbMonitoringOn.Checked = Convert.ToBoolean(Convert.ToInt32(confvar.Value));
                        break;
                    case 201:
                        // The raw number is the item index, with no offset. -1 clears the
                        // selection, and any other number outside the list throws into the outer
                        // handler.
                        cbParkingDetectionMode.SelectedIndex = Convert.ToInt32(confvar.Value);
                        break;
                    case 22:
                        cbRoumingSmsEnableFlag.Checked = Convert.ToBoolean(Convert.ToInt32(confvar.Value));
                        break;
                    case 23:
                        cbRoumingCallEnableFlag.Checked = Convert.ToBoolean(Convert.ToInt32(confvar.Value));
                        break;
				#endregion

                    #region SOS
                    case 156:
                        cbVoice.Checked = Convert.ToBoolean(Convert.ToInt32(confvar.Value));
                        break;
                    case 157:
                        // Pin ids 157 to 160 use the value directly as the item index. The panic
                        // pin of id 161 remaps its value instead.
                        cbOutgoingCallButtonPin.SelectedIndex = Convert.ToInt32(confvar.Value);
                        break;
                    case 158:
                        cbCallCompletionButtonPin.SelectedIndex = Convert.ToInt32(confvar.Value);
                        break;
                    case 159:
                        cbIncVolumeButtonPin.SelectedIndex = Convert.ToInt32(confvar.Value);
                       break;
                    case 160:
                        cbDecVolumeButtonPin.SelectedIndex = Convert.ToInt32(confvar.Value);
                        break;
					#endregion

                    #region Comon
                    case 105:
                        cbAuto_Receiving_Call.Checked = Convert.ToBoolean(Convert.ToInt32(confvar.Value));
                        break;
                    case 109:
                        // Each checkbox reads one bit of the mask. For example, 0x0085 checks the
                        // boxes for bits 0, 2 and 7 and clears the rest.
                        cbConfig_Flags.Checked = Convert.ToBoolean(Convert.ToInt32(confvar.Value) & 0x0001);
                        cbDriveStyleOn.Checked = Convert.ToBoolean(Convert.ToInt32(confvar.Value) & 0x0004);
                        // Bits 1 and 3 to 5 are not read. The text is parsed again for every box,
                        // so a non-numeric value throws on the first box and none of the eight
                        // change.
                        cbCONFIG_FLAGS_6.Checked = Convert.ToBoolean(Convert.ToInt32(confvar.Value) & 0x0040);
                        cbCONFIG_FLAGS_7.Checked = Convert.ToBoolean(Convert.ToInt32(confvar.Value) & 0x0080);
                        cbCONFIG_FLAGS_8.Checked = Convert.ToBoolean(Convert.ToInt32(confvar.Value) & 0x0100);
                        cbCONFIG_FLAGS_9.Checked = Convert.ToBoolean(Convert.ToInt32(confvar.Value) & 0x0200);
                        cbCONFIG_FLAGS_10.Checked = Convert.ToBoolean(Convert.ToInt32(confvar.Value) & 0x0400);
                        cbCONFIG_FLAGS_11.Checked = Convert.ToBoolean(Convert.ToInt32(confvar.Value) & 0x0800);
                        break;
                    case 252:
                        // Only bit 0 matters, so 3 checks the box just as 1 does.
                        cbCMD_SET_MIC.Checked = Convert.ToBoolean(0x0001 & Convert.ToInt32(confvar.Value));
                        break;
                    case 194:
                        // Only the low byte is kept, e.g. 0x1234 shows as 0x34 = 52.
                        nudCMD_SET_MIC.Value = Convert.ToInt32(confvar.Value) & 0x00FF;
                        break;
                    case 195:
                        // Same low-byte rule as id 194. For example, 0x0150 shows as 0x50, which
                        // is 80.
                        nudCMD_SET_SPK.Value = Convert.ToInt32(confvar.Value) & 0x00FF;
                        break;
                    #endregion

                    #region Phones
                    case 29:
                        tbPhone1.Text = confvar.Value;
                        // An empty number hides the quick-dial entry, and disables and unchecks
                        // this phone's power and battery alert boxes. If this arrives after ids 98
                        // or 101, it clears the alert bits those ids set for this phone.
                        if (confvar.Value.Length < 1)
                        {
                            cbcPhone1.Visible = false;

                            // Enabled is cleared before Checked for both alert boxes. After this
                            // case, a phone without a number is not selected for power or battery
                            // alerts.
                            cbPowerPhone1.Enabled = false;
                            cbPowerPhone1.Checked = false;

                            cbBatPhone1.Enabled = false;
                            cbBatPhone1.Checked = false;
                        }
                        else
                        {
                            cbcPhone1.Text = confvar.Value;
                            cbcPhone1.Visible = true;

                            // Re-enabling does not restore a check mark. The alert bits come back
                            // only when id 98 or 101 is applied afterwards.
                            cbPowerPhone1.Enabled = true;
                            cbBatPhone1.Enabled = true;
                        }

                        // The handler is called directly with null sender and args, so it must not
                        // rely on either.
                        tbPhone1_TextChanged(null, null);

                        break;
                    case 30:
                        // Ids 30 to 33 repeat the id 29 pattern for phones 2 to 5, each with its
                        // own quick-dial entry and alert boxes.
                        tbPhone2.Text = confvar.Value;
                        if (confvar.Value.Length < 1)
                        {
                            cbcPhone2.Visible = false;

                            cbPowerPhone2.Enabled = false;
                            cbPowerPhone2.Checked = false;

                            cbBatPhone2.Enabled = false;
                            cbBatPhone2.Checked = false;
                        }
                        else
                        {
                            cbcPhone2.Visible = true;

                            cbPowerPhone2.Enabled = true;
                            cbBatPhone2.Enabled = true;

                            cbcPhone2.Text = confvar.Value;
                        }

                        tbPhone2_TextChanged(null, null);
                        break;
                    case 31:
                        tbPhone3.Text = confvar.Value;
                        if (confvar.Value.Length < 1)
                        {
                            cbcPhone3.Visible = false;

                            cbPowerPhone3.Enabled = false;
                            cbPowerPhone3.Checked = false;

                            cbBatPhone3.Enabled = false;
                            cbBatPhone3.Checked = false;
                        }
                        else
                        {
                            cbcPhone3.Text = confvar.Value;
                            cbcPhone3.Visible = true;

                            cbPowerPhone3.Enabled = true;
                            cbBatPhone3.Enabled = true;
                        }

                        tbPhone3_TextChanged(null, null);
                        break;
                    case 32:
                        tbPhone4.Text = confvar.Value;
                        if (confvar.Value.Length < 1)
                        {
                            cbcPhone4.Visible = false;

                            cbPowerPhone4.Enabled = false;
                            cbPowerPhone4.Checked = false;

                            cbBatPhone4.Enabled = false;
                            cbBatPhone4.Checked = false;
                        }
                        else
                        {
                            cbcPhone4.Text = confvar.Value;

                            cbPowerPhone4.Enabled = true;
                            cbBatPhone4.Enabled = true;
                        }
                        tbPhone4_TextChanged(null, null);
                        break;
                    case 33:
                        tbPhone5.Text = confvar.Value;
                        if (confvar.Value.Length < 1)
                        {
                            cbcPhone5.Visible = false;

                            cbPowerPhone5.Enabled = false;
                            cbPowerPhone5.Checked = false;

                            cbBatPhone5.Enabled = false;
                            cbBatPhone5.Checked = false;
                        }
                        else
                        {
                            cbcPhone5.Text = confvar.Value;
                            cbcPhone5.Visible = true;

                            cbPowerPhone5.Enabled = true;
                            cbBatPhone5.Enabled = true;
                        }
                        break;
                    #endregion

                    #region SOS
                    case 116:
                        // The SOS flags are parsed as UInt16, so negative text throws before the
                        // check is set. Any nonzero number checks the box.
                        cbECall.Checked = Convert.ToBoolean(Convert.ToUInt16(confvar.Value));
                        break;
                    case 122:
                        cbECallStop.Checked = Convert.ToBoolean(Convert.ToUInt16(confvar.Value));
                        break;
                    case 123:
                        cbeCallGSM.Checked = Convert.ToBoolean(Convert.ToUInt16(confvar.Value));
                        break;
                    case 118:
                        cbAccident.Checked = Convert.ToBoolean(Convert.ToUInt16(confvar.Value));
                        break;
                    case 119:
                        cbExp.Checked = Convert.ToBoolean(Convert.ToUInt16(confvar.Value));
                        break;
                    case 117:
                        // The UInt16 converts to decimal implicitly. The control still rejects
                        // values outside its Minimum and Maximum, which raises the outer warning.
                        nudDurarationECall.Value = Convert.ToUInt16(confvar.Value);
                        break;
                    case 120:
                        nudDialAttationAuto.Value = Convert.ToUInt16(confvar.Value);
                        break;
                    case 121:
                        nudDialAttationManual.Value = Convert.ToUInt16(confvar.Value);
                        break;
                    case 124:
                        nudAutoNumberTime.Value = Convert.ToUInt16(confvar.Value);
                        break;
                    case 125:
                        nudDurationPush.Value = Convert.ToUInt16(confvar.Value);
                        break;
                    case 126:
                        // The raw value is used as the index into the port list, with no
                        // remapping.
                        cboxPortECall.SelectedIndex = Convert.ToUInt16(confvar.Value);
                        break;
                    case 127:
                        tbTestPhone.Text = confvar.Value;
                        break;
                    case 128:
                        nudEraPeriod.Value = Convert.ToUInt16(confvar.Value);
                        break;
                    case 197:
                        cbEcallBitsOn.Checked = Convert.ToBoolean(Convert.ToUInt16(confvar.Value));
                        break;
                    case 240:
                        cbERA_BUTTON_PIN.SelectedIndex = Convert.ToUInt16(confvar.Value);
                        break;
                    case 241:
                        cbADD_BUTTON_PIN.SelectedIndex = Convert.ToUInt16(confvar.Value);
                        break;
                    case 242:
                        cbMUTE_OUTPUT_PIN.SelectedIndex = Convert.ToUInt16(confvar.Value);
                        break;
                    case 243:
                        cbSWITCH_OUTPUT_PIN.SelectedIndex = Convert.ToUInt16(confvar.Value);
                        break;
                    case 171:
                        // Checked only when the value equals this exact constant; any other value
                        // unchecks it.
                        cbROLLOVER_DETECTION_ON.Checked = Convert.ToUInt16(confvar.Value) == 0x8A51;
                        break;
                    case 150:
                        nudG_FORCE_TOLERANCE.Value = Convert.ToUInt16(confvar.Value);
                        break;
                    case 165:
                        nudACC_ALFA.Value = Convert.ToUInt16(confvar.Value);
                        break;
                    case 543:
                        // Convert.ToUInt16 runs before the range test, so negative text throws and
                        // reaches the outer warning instead of being skipped by the test.
                        int newVal = Convert.ToUInt16(confvar.Value);
                        // Applied only when the value lies within the control's range; otherwise
                        // the control keeps its previous value.
                        if (newVal >= EraRedialTryCountNumericUpDown.Minimum && newVal <= EraRedialTryCountNumericUpDown.Maximum)
                            EraRedialTryCountNumericUpDown.Value = newVal;
                        else
                            newVal = 0; break;
                    case 130:
                        nudInvintationDuration.Value = Convert.ToUInt16(confvar.Value);
                        break;
                    case 131:
                        nudDurationMsg.Value = Convert.ToUInt16(confvar.Value);
                        break;
                    case 132:
                        nudPeriodAlAck.Value = Convert.ToUInt16(confvar.Value);
                        break;
                    case 129:
                        nutCCFT.Value = Convert.ToUInt16(confvar.Value);
                        break;
                    case 133:
                        // These ids use Convert.ToInt32, so negative text parses here. Only the
                        // control's Minimum and Maximum decide whether the value is accepted.
                        nudMaxTransmissionTime.Value = Convert.ToInt32(confvar.Value);
                        break;
                    case 134:
                        nudDeregistrationTime.Value = Convert.ToInt32(confvar.Value);
                        break;
                    case 135:
                        // The SMS text is stored exactly as received.
                        tbSmsMnd.Text = confvar.Value;
                        break;
                    case 136:
                        cbWhiteList.Checked = Convert.ToBoolean(Convert.ToUInt16(confvar.Value));
                        break;
                    case 137:
                        nudTransmitInterval.Value = Convert.ToUInt16(confvar.Value);
                        break;
                    case 138:
                        nudTransmitAttempts.Value = Convert.ToUInt16(confvar.Value);
                        break;
                    case 170:
                        tbEgtsServer.Text = confvar.Value;
                        break;
                    case 193:
                        nudRepeat.Value = Convert.ToUInt16(confvar.Value);
                        break;
                    case 192:
                        nudTimeWaitingEgts.Value = Convert.ToUInt16(confvar.Value);
                        break;
                    case 190:
                        nudReconnect.Value = Convert.ToUInt16(confvar.Value);
                        break;
                    case 191:
                        nudTimeWaitMessageAT.Value = Convert.ToUInt16(confvar.Value);
                        break;
                    case 139:
                        nudSelftestInterval.Value = Convert.ToInt32(confvar.Value);
                        break;
                    case 140:
                        nudRegistrationTime.Value = Convert.ToInt32(confvar.Value);
                        break;
                    case 141:
                        nudModeEndDistance.Value = Convert.ToInt32(confvar.Value);
                        break;
                    case 142:
                        nudRegistrationTimeout.Value = Convert.ToInt32(confvar.Value);
                        break;
                    case 143:
                        nudRegistrationPeriod.Value = Convert.ToInt32(confvar.Value);
                        break;
                    case 144:
                        nudGarageModeEndDistance.Value = Convert.ToInt32(confvar.Value);
                        break;

                    case 145:
                        cboxMode.SelectedIndex = Convert.ToUInt16(confvar.Value);
                        break;
                    case 196:
                        cbEcallPushModeOn.Checked = Convert.ToBoolean(Convert.ToUInt16(confvar.Value));
                        break;
                    case 113:
                        mtbVIN.Text = confvar.Value;
                        break;
                    case 114:
                        // The vehicle type is used as the item index as received.
                        cboxVehicleType.SelectedIndex = Convert.ToUInt16(confvar.Value);
                        break;
                    case 115:
                        // The propulsion value goes to SetVehiclePropusion115 as a UInt16 and is
                        // not written to a control here.
                        SetVehiclePropusion115(Convert.ToUInt16(confvar.Value));
                        break;
                    case 146:
                        nudCrashRecordTime.Value = Convert.ToInt32(confvar.Value);
                        break;
                    case 147:
                        nudCrashRecordResolution.Value = Convert.ToInt32(confvar.Value);
                        break;
                    case 148:
                        nudCrashPreRecordTime.Value = Convert.ToInt32(confvar.Value);
                        break;
                    case 149:
                        nudCrashPreRecordResolution.Value = Convert.ToInt32(confvar.Value);
                        break;
                    case 506:
                        nudIGNITION_OFF_TIME1.Value = Convert.ToDecimal(confvar.Value);
                        break;
                    case 507:
                        nudIGNITION_OFF_TIME2.Value = Convert.ToDecimal(confvar.Value);
                        break;
                    case 508:
                        // The device sends tenths, and the division is done on a decimal, so 125
                        // shows as 12.5 with the fraction kept.
                        nudASI15_TRESHOLD.Value = Convert.ToDecimal(confvar.Value) / 10;
                        break;

                    case 174:
                        nudCALIBRATION_G_FORCE.Value = Convert.ToDecimal(confvar.Value);
                        // During a calibration test the readings are chained: 174 runs the test
                        // step, 172 requests 173, 173 requests 537, and 537 ends the test.
                        if (fort.TestCalibrate)
                        {
                            // TestCalibrate receives the raw text, not the decimal just written to
                            // the control.
                            TestCalibrate(confvar.Value);
                        }
                        break;
                    case 172:
                        nudCALIBRATION_ROLL_ANGLE.Value = Convert.ToDecimal(confvar.Value);
                        if (fort.TestCalibrate)
                        {
                            // While a test runs, each angle reading asks fort for the next one.
                            // Outside a test, the value is only shown.
                            fort.GetFortParam(173);
                        }
                        break;
                    case 173:
                        nudCALIBRATION_PITCH_ANGLE.Value = Convert.ToDecimal(confvar.Value);
                        if (fort.TestCalibrate)
                        {
                            // Sleep runs on the calling thread and blocks it for half a second
                            // before the next request is sent.
                            Thread.Sleep(500);
                            fort.GetFortParam(537);
                        }
                        break;
                    case 537:
                        {
                            nudCALIBRATION_YAW_ANGLE.Value = Convert.ToDecimal(confvar.Value);
                            if (fort.TestCalibrate)
                            {
                                // The test timer is stopped and the flag cleared before the
                                // post-load check runs, so that check runs once per test.
                                timerTestCalibrate.Stop();
                                fort.TestCalibrate = false;
                                TestCALIBRATION_ANGLE_AfterLoad();
                            }
                            // The flag is cleared even when no test is running, so any arriving
                            // 537 leaves test mode off.
                            fort.TestCalibrate = false;
                        }
                        break;
                    case 553:
                        {
                            // An empty value leaves the current selection unchanged.
                            if (string.IsNullOrEmpty(confvar.Value))
                            {
                                break;
                            }
                            // The index is applied only when that item exists. For example, with 3
                            // items a value of 2 is accepted and 3 is ignored.
                            if (cbMSD_VERSION.Items.Count >= (Convert.ToDecimal(confvar.Value) + 1))
                            {
                                cbMSD_VERSION.SelectedIndex = Convert.ToInt32(confvar.Value);
                            }
                        }
                        break;
                    case 217:
                        if (!string.IsNullOrEmpty(confvar.Value))
                        {
                            // An empty value leaves the control unchanged.
                            nudGnssPowerOffTime.Value = Int32.Parse(confvar.Value);
                        }
                        break;
                    case 151:
                        // The device value is not used as the index itself; cboxGnss_GetIndex
                        // supplies the position to select.
                        cboxGnss.SelectedIndex = cboxGnss_GetIndex(Convert.ToInt32(confvar.Value));
                        break;
                    case 152:
                        nudGnssMinElevation.Value = Convert.ToInt32(confvar.Value);
                        break;
                    case 153:
                        nudRadioMuteDelay.Value = Convert.ToInt32(confvar.Value);
                        break;
                    case 154:
                        nudRadioUnmuteDelay.Value = Convert.ToInt32(confvar.Value);
                        break;
                    case 177:
                        int flag177 = Convert.ToInt32(confvar.Value);

                        // Bit 0 is GLONASS-only and bit 3 is P90. For example, 9 checks both.
                        cbGlonassOnly.Checked = Convert.ToBoolean(flag177 & 0x0001);
                        // Bits 1 and 2 are not read.
                        cbP90.Checked = Convert.ToBoolean((flag177 >> 3) & 0x01);
                        break;
                    #endregion

                    #region Inputs
                    case 34:
                        // Input rows are fixed: row 0 is the first input and rows 1 to 5 are the
                        // following ones. The cell index selects the column.
                        var inRow34 = tableModel1.Rows[0];

                        // Cell 1 takes the raw text. Cell 2 is filled by the mode id and cells 3
                        // to 9 by the flag id that follow.
                        var inCell34 = inRow34.Cells[1];
                        inCell34.Text = confvar.Value;
                        break;
                    case 35:
                        var inRow35 = tableModel1.Rows[0];

                        var inCell35 = inRow35.Cells[2];
                        int val35 = Convert.ToInt32(confvar.Value);
                        // The mode number is shown through PortGetNameMode, so the cell holds the
                        // text it returns rather than the number.
                        inCell35.Text = PortGetNameMode(val35);
                        break;
                    case 36:
                        var inRow36 = tableModel1.Rows[0];

                        int valFlag36 = Convert.ToInt32(confvar.Value);

                        var inCell36 = inRow36.Cells[3];
                        // Bits 0 to 6 of the flag go to cells 3 to 9 in order. For example, 0x05
                        // checks cells 3 and 5.
                        int val36 = valFlag36 & 0x0001;
                        inCell36.Checked = Convert.ToBoolean(val36);
                        inCell36 = inRow36.Cells[4];
                        val36 = (valFlag36 >> 1) & 0x0001;
                        inCell36.Checked = Convert.ToBoolean(val36);
                        inCell36 = inRow36.Cells[5];
                        val36 = (valFlag36 >> 2) & 0x0001;
                        inCell36.Checked = Convert.ToBoolean(val36);
                        inCell36 = inRow36.Cells[6];
                        val36 = (valFlag36 >> 3) & 0x0001;
                        inCell36.Checked = Convert.ToBoolean(val36);
                        inCell36 = inRow36.Cells[7];
                        val36 = (valFlag36 >> 4) & 0x0001;
                        inCell36.Checked = Convert.ToBoolean(val36);
                        inCell36 = inRow36.Cells[8];
                        val36 = (valFlag36 >> 5) & 0x0001;
                        inCell36.Checked = Convert.ToBoolean(val36);
                        inCell36 = inRow36.Cells[9];
                        val36 = (valFlag36 >> 6) & 0x0001;
                        // Bits 7 and above are not read for the first input.
                        inCell36.Checked = Convert.ToBoolean(val36);
                        break;
                    case 37:
                        // Ids 37 to 39 fill row 1 as ids 34 to 36 fill row 0. Ids 43 to 54
                        // continue for rows 2 to 5, three ids per row: text, mode, flags.
                        var inRow37 = tableModel1.Rows[1];

                        var inCell37 = inRow37.Cells[1];
                        inCell37.Text = confvar.Value;
                        break;
                    case 38:
                        var inRow38 = tableModel1.Rows[1];

                        var inCell38 = inRow38.Cells[2];
                        int val38 = Convert.ToInt32(confvar.Value);
                        inCell38.Text = PortGetNameMode(val38);
                        break;
                    case 39:
                        var inRow39 = tableModel1.Rows[1];
                        // For rows 1 to 5, the flag text goes to SetPhoneIO together with the row,
                        // instead of being unpacked inline as it is for row 0.
                        SetPhoneIO(inRow39, confvar.Value);
                        break;
                    //Цифровой вход 2
                    case 43:
                        var inRow43 = tableModel1.Rows[2];

                        var inCell43 = inRow43.Cells[1];
                        inCell43.Text = confvar.Value;
                        break;
                    case 44:
                        var inRow44 = tableModel1.Rows[2];

                        var inCell44 = inRow44.Cells[2];
                        int val44 = Convert.ToInt32(confvar.Value);
                        inCell44.Text = PortGetNameMode(val44);
                        break;
                    case 45:
                        var inRow45 = tableModel1.Rows[2];
                        SetPhoneIO(inRow45, confvar.Value);
                        break;
                   //Цифровой вход 3
                    case 46:
                        var inRow46 = tableModel1.Rows[3];

                        var inCell46 = inRow46.Cells[1];
                        inCell46.Text = confvar.Value;
                        break;
                    case 47:
                        var inRow47 = tableModel1.Rows[3];

                        var inCell47 = inRow47.Cells[2];
                        int val47 = Convert.ToInt32(confvar.Value);
                        inCell47.Text = PortGetNameMode(val47);
                        break;
                    case 48:
                        var inRow48 = tableModel1.Rows[3];
                        SetPhoneIO(inRow48, confvar.Value);
                        break;
                    //Цифровой вход 4
                    case 49:
                        var inRow49 = tableModel1.Rows[4];

                        var inCell49 = inRow49.Cells[1];
                        inCell49.Text = confvar.Value;
                        break;
                    case 50:
                        var inRow50 = tableModel1.Rows[4];

                        var inCell50 = inRow50.Cells[2];
                        int val50 = Convert.ToInt32(confvar.Value);
                        inCell50.Text = PortGetNameMode(val50);
                        break;
                    case 51:
                        var inRow51 = tableModel1.Rows[4];
                        SetPhoneIO(inRow51, confvar.Value);
                        break;
                    //Цифровой вход 5
                    case 52:
                        var inRow52 = tableModel1.Rows[5];

                        var inCell52 = inRow52.Cells[1];
                        inCell52.Text = confvar.Value;
                        break;
                    case 53:
                        var inRow53 = tableModel1.Rows[5];

                        var inCell53 = inRow53.Cells[2];
                        int val53 = Convert.ToInt32(confvar.Value);
                        inCell53.Text = PortGetNameMode(val53);
                        break;
                    case 54:
                        var inRow54 = tableModel1.Rows[5];
                        SetPhoneIO(inRow54, confvar.Value);
                        break;
					#endregion

                    #region Outs
                    case 64:
                        try
                        {
                            cbOutPort1.SelectedIndex = Convert.ToUInt16(confvar.Value);
                        }
                        catch (Exception ex)
                        {
                            // On a failed conversion or an out-of-range index, the error is logged
                            // and the selection falls back to item 1.
                            AddToLog(string.Format("Error on set varId={0} value: {1}. Error: {2}", confvar.id, confvar.Value, ex));
                            // If the list has fewer than two items, this fallback throws too, and
                            // the outer handler then reports the id.
                            cbOutPort1.SelectedIndex = 1;
                        }
                        break;
                    case 65:
                        try
                        {
                            // Same conversion and fallback as id 64, for the second output.
                            cbOutPort2.SelectedIndex = Convert.ToUInt16(confvar.Value);
                        }
                        catch (Exception ex)
                        {
                            AddToLog(string.Format("Error on set varId={0} value: {1}. Error: {2}", confvar.id, confvar.Value, ex));
                            cbOutPort2.SelectedIndex = 1;
                        }
                        break;
                    case 66:
                        try
                        {
                            int val66 = 0;
                            // A value that does not parse leaves val66 at 0 and selects item 0.
                            int.TryParse(confvar.Value, out val66);
                            
                            // Values 0 and 1 are used as indexes directly; higher values are
                            // shifted down by 5, e.g. 7 selects index 2.
                            if (val66 <= 1)
                                cbOutPort3.SelectedIndex = val66;
                            else
                                cbOutPort3.SelectedIndex = val66 - 5;
                        }
                        catch (Exception ex)
                        {
                            // The catch handles an index the ComboBox rejects. Values 2 and 3 give
                            // -3 and -2, which throw and end at item 1. Value 4 gives -1, which
                            // clears the selection without reaching here.
                            AddToLog(string.Format("Error on set varId={0} value: {1}. Error: {2}", confvar.id, confvar.Value, ex));
                            cbOutPort3.SelectedIndex = 1;
                        }
                        break;
                    case 67:
                        try
                        {
                            int parsedVal = 1;
                            // Here a value that does not parse defaults to 1 instead.
                            if (!int.TryParse(confvar.Value, out parsedVal))
                                parsedVal = 1;
                            // Same mapping as id 66: 0 and 1 are used directly, and 7 selects
                            // index 2. Text that does not parse selects item 1 here, not item 0.
                            if (parsedVal <= 1)
                                cbOutPort4.SelectedIndex = parsedVal;
                            else
                                cbOutPort4.SelectedIndex = parsedVal - 5;
                        }
                        catch (Exception ex)
                        {
                            AddToLog(string.Format("Error on set varId={0} value: {1}. Error: {2}", confvar.id, confvar.Value, ex));
                            cbOutPort4.SelectedIndex = 1;
                        }
                        break;
				#endregion

                    #region ALS
                    case 75:
                        // The device sends hundredths, e.g. 1250 shows as 12.50.
                        nudPorogHi1.Value = Convert.ToDecimal(confvar.Value) / 100;
                        break;
                    case 76:
                        nudPorogLow1.Value = Convert.ToDecimal(confvar.Value) / 100;
                        break;
                    case 77:
                        // The smoothing depth is used as a plain count, with no scaling.
                        nudSmoothDeep1.Value = Convert.ToUInt16(confvar.Value);
                        break;
                    case 78:
                        // cbSmoothBaseSensorSetIndex chooses the item for this combo box from the
                        // UInt16 value.
                        cbSmoothBaseSensorSetIndex(cbSmoothBaseSensor1, Convert.ToUInt16(confvar.Value));
                        break;
                    case 79:
                        // Here the division is on an integer, not a decimal, so the fraction is
                        // dropped: 1250 shows as 12, and 1299 also shows as 12.
                        nudSmoothNominal1.Value = Convert.ToUInt16(confvar.Value) / 100;
                        break;
                    case 80:
                        // Ids 80 to 84 repeat ids 75 to 79 for the second set of controls.
                        nudPorogHi2.Value = Convert.ToDecimal(confvar.Value) / 100;
                        break;
                    case 81:
                        nudPorogLow2.Value = Convert.ToDecimal(confvar.Value) / 100;
                        break;
                    case 82:
                        nudSmoothDeep2.Value = Convert.ToUInt16(confvar.Value);
                        break;
                    case 83:
                        cbSmoothBaseSensorSetIndex(cbSmoothBaseSensor2, Convert.ToUInt16(confvar.Value));
                        break;
                    case 84:
                        nudSmoothNominal2.Value = Convert.ToUInt16(confvar.Value) / 100;
                        break;
                    case 95:
                        // Halved for display by integer division, e.g. 20 shows as 10 and 21 also
                        // shows as 10.
                        nudSmoothPeriod.Value = Convert.ToUInt16(confvar.Value) / 2;
                        break;
					#endregion

                    #region RsCan
                    case 111:
                        int rsSettingMask = Convert.ToInt32(confvar.Value);

                        // Bits 0 to 7 drive RS1 to RS8 and bit 15 drives the temperature send box.
                        // For example, 0x8003 checks RS1, RS2 and that box.
                        int rsSetting = rsSettingMask & 0x0001;
                        cbRS1.Checked = Convert.ToBoolean(rsSetting);
                        rsSetting = (rsSettingMask >> 1) & 0x0001;
                        cbRS2.Checked = Convert.ToBoolean(rsSetting);
                        rsSetting = (rsSettingMask >> 2) & 0x0001;
                        cbRS3.Checked = Convert.ToBoolean(rsSetting);
                        rsSetting = (rsSettingMask >> 3) & 0x0001;
                        cbRS4.Checked = Convert.ToBoolean(rsSetting);
                        rsSetting = (rsSettingMask >> 4) & 0x0001;
                        cbRS5.Checked = Convert.ToBoolean(rsSetting);
                        rsSetting = (rsSettingMask >> 5) & 0x0001;
                        cbRS6.Checked = Convert.ToBoolean(rsSetting);
                        rsSetting = (rsSettingMask >> 6) & 0x0001;
                        cbRS7.Checked = Convert.ToBoolean(rsSetting);
                        rsSetting = (rsSettingMask >> 7) & 0x0001;
                        cbRS8.Checked = Convert.ToBoolean(rsSetting);
                        // Bits 8 to 14 are not read.
                        rsSetting = (rsSettingMask >> 15) & 0x0001;
                        RS485SendTempCheckBox.Checked = Convert.ToBoolean(rsSetting);
                        break;
                    case 112:
                        int canSetting = Convert.ToInt32(confvar.Value);

                        // Bits 0, 1 and 4 to 8 are read; bits 2 and 3 are not shown here.
                        int canSettingVal = canSetting & 0x0001;
                        cbCANWeight.Checked = Convert.ToBoolean(canSettingVal);
                        canSettingVal = (canSetting >> 1) & 0x0001;
                        cbCANFuelLevel.Checked = Convert.ToBoolean(canSettingVal);

                        canSettingVal = (canSetting >> 4) & 0x0001;
                        cbCANDistance.Checked = Convert.ToBoolean(canSettingVal);
                        canSettingVal = (canSetting >> 5) & 0x0001;
                        cbCANMotoHours.Checked = Convert.ToBoolean(canSettingVal);
                        canSettingVal = (canSetting >> 6) & 0x0001;
                        cbCANFuelConsumpt.Checked = Convert.ToBoolean(canSettingVal);
                        canSettingVal = (canSetting >> 7) & 0x0001;
                        cbCANRpmAndSpeed.Checked = Convert.ToBoolean(canSettingVal);
                        canSettingVal = (canSetting >> 8) & 0x0001;
                        cbCAN_DATA_MASK8.Checked = Convert.ToBoolean(canSettingVal);
                        break;
                    case 199:
                        int oneMask = Convert.ToInt32(confvar.Value);
                        // The number is used as the item index as it is, with no bit decoding.
                        cbOnewire_Mask.SelectedIndex = oneMask;
                        break;
                    #endregion

                    #region RS485

                    case 202:
                        try
                        {
                            // Unlike id 64, a failure here only logs, and the previous selection
                            // stays.
                            cbRS485Mode.SelectedIndex = Convert.ToUInt16(confvar.Value);
                        }
                        catch (Exception ex)
                        {
                            AddToLog(string.Format("Error on set varId={0} value: {1}. Error: {2}", confvar.id, confvar.Value, ex));
                        }
                        break;
         		    #endregion
                    #region Camera
                    case 237:
                        try
                        {
                            cbMode232.SelectedIndex = Convert.ToUInt16(confvar.Value);
                        }
                        catch
                        {
                            // The log line carries the raw value only, without the exception
                            // details.
                            AddToLog("Чтение 237:" + confvar.Value);
                        }
                        break;
                    case 238:
                        nudCam_Period.Value = Convert.ToUInt16(confvar.Value);
                        break;
                    case 239:
                        // A value of -1 leaves all camera controls untouched. Any value outside 0
                        // to 255 makes Convert.ToByte throw, which raises the outer warning.
                        if (Convert.ToInt32(confvar.Value) == -1)
                        {
                            break;
                        }
                        else
                        {
                            byte cam_mode = Convert.ToByte(confvar.Value);
                            // Bits 6 and 7 are separate checkboxes. The low nibble selects the
                            // mode: 1 selects index 0, 3 selects index 2, and anything else
                            // selects index 1. For example, 0x43 checks CamMode2 and selects index
                            // 2.
                            cbCamMode2.Checked = (cam_mode & 0x40) > 0;
                            cbCamMode3.Checked = (cam_mode & 0x80) > 0;

                            int cam_mode_low = cam_mode & 0x0F;
                            if (cam_mode_low == 1)
                                cbCamMode1.SelectedIndex = 0;
                            if (cam_mode_low == 3)
                                cbCamMode1.SelectedIndex = 2;

                            if ((cam_mode_low != 3) && (cam_mode_low != 1))
                                cbCamMode1.SelectedIndex = 1;
                        }
                        break;
         		    #endregion

                    #region Panic
                    case 161:
                        // Pin values 4 to 9 map to indexes 1 to 6; any other value selects index
                        // 0.
                        int panicCode = 0;
                        switch (Convert.ToUInt16(confvar.Value))
                        {
                            case 4:
                                panicCode = 1;
                                break;
                            case 5:
                                panicCode = 2;
                                break;
                            case 6:
                                panicCode = 3;
                                break;
                            case 7:
                                panicCode = 4;
                                break;
                            case 8:
                                panicCode = 5;
                                break;
                            case 9:
                                panicCode = 6;
                                break;
                        }

                        // The selection is always written, so a value outside 4 to 9, including 0,
                        // resets the box to item 0.
                        cbALARM_BUTTON_PIN.SelectedIndex = panicCode;
                        break;
                    case 162:
                        nudAlarmSystemPin.Value = Convert.ToUInt16(confvar.Value);
                        break;
                    case 163:
                        nudROLL_CRITICAL_ANGLE.Value = Convert.ToInt32(confvar.Value);
                        break;
                    case 164:
                        nudROLL_CRITICAL_ANGLE_TIME.Value = Convert.ToInt32(confvar.Value);
                        break;
         		    #endregion

                    #region POwerParam
                    case 96:
                        // Power thresholds arrive in hundredths like the ALS thresholds, so 1250
                        // shows as 12.50.
                        nudPowerNormal.Value = Convert.ToDecimal(confvar.Value) / 100;
                        break;
                    case 97:
                        nudPowerCritical.Value = Convert.ToDecimal(confvar.Value) / 100;
                        break;
                    case 98:
                        int powerFlag = Convert.ToInt32(confvar.Value);

                        // Bit 0 is the message flag and bits 1 to 5 are phones 1 to 5. For
                        // example, 0x05 checks the message box and phone 2.
                        int power = powerFlag & 0x0001;
                        cbPowerSendMsg.Checked = Convert.ToBoolean(power);
                        power = (powerFlag >> 1) & 0x0001;
                        // Checked is set even on a box that an empty number from ids 29 to 33 has
                        // disabled. Whichever of the two ids arrives last decides the final check
                        // state.
                        cbPowerPhone1.Checked = Convert.ToBoolean(power);
                        power = (powerFlag >> 2) & 0x0001;
                        cbPowerPhone2.Checked = Convert.ToBoolean(power);
                        power = (powerFlag >> 3) & 0x0001;
                        cbPowerPhone3.Checked = Convert.ToBoolean(power);
                        power = (powerFlag >> 4) & 0x0001;
                        cbPowerPhone4.Checked = Convert.ToBoolean(power);
                        power = (powerFlag >> 5) & 0x0001;
                        cbPowerPhone5.Checked = Convert.ToBoolean(power);
                        break;
                    #endregion

                    #region BatteryParam
                    case 99:
                        // Battery thresholds use the same hundredths scaling, so 1180 shows as
                        // 11.80.
                        nudBatNormal.Value = Convert.ToDecimal(confvar.Value) / 100;
                        break;
                    case 100:
                        nudBatCritical.Value = Convert.ToDecimal(confvar.Value) / 100;
                        break;
                    case 101:
                        int batFlag = Convert.ToInt32(confvar.Value);

                        // Same layout as the power flag: bit 0 is the message flag, bits 1 to 5
                        // are phones 1 to 5.
                        int bat = batFlag & 0x0001;
                        cbBatSendMsg.Checked = Convert.ToBoolean(bat);
                        bat = (batFlag >> 1) & 0x0001;
                        // The same ordering rule as id 98 holds between these boxes and the phone
                        // ids.
                        cbBatPhone1.Checked = Convert.ToBoolean(bat);
                        bat = (batFlag >> 2) & 0x0001;
                        cbBatPhone2.Checked = Convert.ToBoolean(bat);
                        bat = (batFlag >> 3) & 0x0001;
                        cbBatPhone3.Checked = Convert.ToBoolean(bat);
                        bat = (batFlag >> 4) & 0x0001;
                        cbBatPhone4.Checked = Convert.ToBoolean(bat);
                        bat = (batFlag >> 5) & 0x0001;
                        cbBatPhone5.Checked = Convert.ToBoolean(bat);
                        break;
                    case 103:
                        cbHeating.Checked = Convert.ToBoolean(Convert.ToInt32(confvar.Value));
                        break;
                    case 104:
                        cbCharge.Checked = Convert.ToBoolean(Convert.ToInt32(confvar.Value));
                        break;
                    case 198:
                        // The power mode is used as the item index as received.
                        cbPowerMode.SelectedIndex = Convert.ToInt32(confvar.Value);
                        break;
                    #endregion

                    #region DemonstrationMode
                    case 218:
                        int demMask = Convert.ToInt32(confvar.Value);

                        // For these two models the value is the route number itself. For the
                        // others it is a bitmask.
                        if ((fortConf.GetMode() == "Fort112") || (fortConf.GetMode() == "Fort112-EG"))
                        {
                            // The route goes straight into the control, so a number outside its
                            // Minimum and Maximum throws and raises the outer warning.
                            nudCurrentRoute.Value = demMask;
                        }
                        else
                        {
                            // The later tests overwrite the earlier ones, so the highest set bit
                            // wins. For example, 0x05 gives route 3, and 0 gives route 0.
                            if (demMask == 0)
                                nudCurrentRoute.Value = 0;
                            if ((demMask & 0x1) > 0)
                                nudCurrentRoute.Value = 1;
                            if (((demMask >> 1) & 0x1) > 0)
                                nudCurrentRoute.Value = 2;
                            if (((demMask >> 2) & 0x1) > 0)
                                nudCurrentRoute.Value = 3;
                            if (((demMask >> 3) & 0x1) > 0)
                                nudCurrentRoute.Value = 4;
                            if (((demMask >> 4) & 0x1) > 0)
                                nudCurrentRoute.Value = 5;
                            if (((demMask >> 5) & 0x1) > 0)
                                nudCurrentRoute.Value = 6;
                            if (((demMask >> 6) & 0x1) > 0)
                                nudCurrentRoute.Value = 7;
                            // Bits above 7 are ignored. A mask of 0x100 alone is nonzero but
                            // matches no test, so the route stays as it was.
                            if (((demMask >> 7) & 0x1) > 0)
                                nudCurrentRoute.Value = 8;
                        }
                        break;
                    #endregion

                    #region IgnitionAccelParam
                    case 166:
                        List<byte> bytes = new List<byte>();

                        // Reads the characters in pairs (i advances twice per pass) to get eight
                        // bytes, keeping only the low byte of each character. Fewer than 8
                        // characters throws, which raises the outer warning.
                        for (int i = 0; i < 8; i++)
                        {
                            bytes.Add((byte)confvar.Value[i]);
                            bytes.Add((byte)confvar.Value[++i]);
                        }

                        // Each pair is little-endian, low byte first. For example, bytes 0x2C,
                        // 0x01 give 300, shown as 30.0 because X, Y and Z are in tenths. The time
                        // value T is shown as is.
                        decimal X = bytes[1] * 256 + bytes[0];
                        decimal Y = bytes[3] * 256 + bytes[2];
                        decimal Z = bytes[5] * 256 + bytes[4];
                        decimal T = bytes[7] * 256 + bytes[6];

                        nudIgnitionX.Value = X / 10;
                        nudIgnitionY.Value = Y / 10;
                        nudIgnitionZ.Value = Z / 10;
                        // T is written without scaling. For example, bytes 0x0A, 0x00 give 10.
                        nudIgnitionTime.Value = T;
                        break;
                    #endregion

                    #region NoIgnitionAccelParam
                    case 167:
                        // Ids 167 and 168 decode the same eight-character layout as id 166, into
                        // the no-ignition and the movement threshold controls.
                        List<byte> bytes2 = new List<byte>();

                        for (int i = 0; i < 8; i++)
                        {
                            bytes2.Add((byte)confvar.Value[i]);
                            bytes2.Add((byte)confvar.Value[++i]);
                        }

                        // X2 to T2 follow the same low-byte-first rule. For example, bytes 0xE8,
                        // 0x03 give 1000, shown as 100.0 for an axis.
                        decimal X2 = bytes2[1] * 256 + bytes2[0];
                        decimal Y2 = bytes2[3] * 256 + bytes2[2];
                        decimal Z2 = bytes2[5] * 256 + bytes2[4];
                        decimal T2 = bytes2[7] * 256 + bytes2[6];

                        nudNoIgnitionX.Value = X2 / 10;
                        nudNoIgnitionY.Value = Y2 / 10;
                        nudNoIgnitionZ.Value = Z2 / 10;
                        nudNoIgnitionTime.Value = T2;
                        break;
                    #endregion

                    #region MoveAccelParam
                    case 168:
                        // The movement thresholds use the same decoding and the same tenths
                        // scaling as id 166.
                        List<byte> bytes3 = new List<byte>();

                        for (int i = 0; i < 8; i++)
                        {
                            bytes3.Add((byte)confvar.Value[i]);
                            bytes3.Add((byte)confvar.Value[++i]);
                        }

                        decimal X3 = bytes3[1] * 256 + bytes3[0];
                        decimal Y3 = bytes3[3] * 256 + bytes3[2];
                        decimal Z3 = bytes3[5] * 256 + bytes3[4];
                        decimal T3 = bytes3[7] * 256 + bytes3[6];

                        nudMoveThresholdX.Value = X3 / 10;
                        nudMoveThresholdY.Value = Y3 / 10;
                        nudMoveThresholdZ.Value = Z3 / 10;
                        nudMoveThresholdTime.Value = T3;
                        break;
                    #endregion

                    #region BlackList
                    case 175:
                        // The list is read as consecutive 6-digit entries, e.g. "123456654321"
                        // adds two entries. Reading stops at the first chunk that is not six
                        // digits. Items are appended to the list; existing items are not cleared
                        // here.
                        for (int startIndex = 0; startIndex < confvar.Value.Trim().Length; startIndex += 6)
                        {
                            // If the trimmed length is not a multiple of six, the last Substring
                            // reaches past the end and throws. Entries added before that stay in
                            // the list, and the outer warning is shown.
                            string val = confvar.Value.Substring(startIndex, 6);
                            Regex r = new Regex(@"\d{6}");
                            // On a six-character chunk, \d{6} matches only when all six are
                            // digits, so "12a456" ends the loop.
                            if (r.Match(val).Success)
                            {
                                lbBlackList.Items.Add(val);
                            }
                            else
                            {
                                break;
                            }
                        }
                        break;
                    case 176:
                        // Same 6-digit chunk format as the black list, applied to the white list.
                        for (int startIndex = 0; startIndex < confvar.Value.Trim().Length; startIndex += 6)
                        {
                            string val = confvar.Value.Substring(startIndex, 6);
                            Regex r = new Regex(@"\d{6}");
                            if (r.Match(val).Success)
                            {
                                lbWhiteList.Items.Add(val);
                            }
                            else
                            {
                                break;
                            }
                        }
                        break;
                    #endregion

                    #region NoMove
                    case 224:
                        // Tenths again: 25 shows as 2.5.
                        nudAcc_Move_Start_Xyz_Value.Value = Convert.ToDecimal(confvar.Value) / 10;
                        break;
                    case 225:
                        nudAcc_Move_Start_Time_Value.Value = Convert.ToDecimal(confvar.Value);
                        break;
                    case 223:
                        nudAcc_Move_End_Time.Value = Convert.ToDecimal(confvar.Value);
                        break;
                    #endregion

                    #region FOTA Param
                    case 226:
                        cbBs_Info_On.Checked = Convert.ToBoolean(Convert.ToInt32(confvar.Value));
                        break;
                    case 227:
                        // The URL is stored as received.
                        tbFirmware_http_url.Text = confvar.Value;
                        break;
                    #endregion

                    #region Profile
                    case 250:
                        // Profile text ids copy the value unchanged. Profiles 1 and 2 use ids 250
                        // and 251, and profiles 3 and 4 use ids 509 to 521.
                        tbPhoneNum1.Text = confvar.Value;
                        break;
                    case 251:
                        tbPhoneNum2.Text = confvar.Value;
                        break;
                    case 509:
                        tbAPN3.Text = confvar.Value;
                        break;
                    case 510:
                        tbAPNLogin3.Text = confvar.Value;
                        break;
                    case 511:
                        tbAPNPassword3.Text = confvar.Value;
                        break;
                    case 512:
                        tbPIN3.Text = confvar.Value;
                        break;
                    case 520:
                        tbPhoneNum3.Text = confvar.Value;
                        break;
                    case 513:
                        tbAPN4.Text = confvar.Value;
                        break;
                    case 514:
                        tbAPNLogin4.Text = confvar.Value;
                        break;
                    case 515:
                        tbAPNPassword4.Text = confvar.Value;
                        break;
                    case 516:
                        tbPIN4.Text = confvar.Value;
                        break;
                    case 521:
                        tbPhoneNum4.Text = confvar.Value;
                        break;
                    case 524:
                        // All four boxes are cleared first, so at most one ends up checked. A
                        // value outside 1 to 4 leaves all of them unchecked.
                        cbProfile1.Checked = false;
                        cbProfile2.Checked = false;
                        cbProfile3.Checked = false;
                        cbProfile4.Checked = false;
                        switch (Convert.ToUInt16(confvar.Value))
                        {
                            case 1:
                                cbProfile1.Checked = true;
                                break;
                            case 2:
                                cbProfile2.Checked = true;
                                break;
                            case 3:
                                cbProfile3.Checked = true;
                                break;
                            case 4:
                                cbProfile4.Checked = true;
                                break;
                        }
                        break;

                    case 526:
                        tbSMS_CENTER_SIM1.Text = confvar.Value;
                        break;
                    case 527:
                        tbSMS_CENTER_SIM2.Text = confvar.Value;
                        break;
                    case 528:
                        tbSMS_CENTER_SIM3.Text = confvar.Value;
                        break;
                    case 529:
                        tbSMS_CENTER_SIM4.Text = confvar.Value;
                        break;
	              #endregion
                    case 531:
                        {
                            try
                            {
                                // A value that does not parse is ignored, and the previous
                                // orientation is kept.
                                SelectedOrientation = Convert.ToInt32(confvar.Value);
                            }
                            catch (Exception)
                            {
                            }
                        }
                        // SelectedOrientation is assigned directly, so no control is touched in
                        // this case.
                        break;
                    case 522:
                        try
                        {
                            // Only the low 7 bits are used, e.g. 0x85 shows as 5.
                            uint flag522 = Convert.ToUInt32(confvar.Value) & 0x7F;
                            nudMISC2_SETTINGS.Value = flag522;
                        }
                        catch (Exception e522)
                        {
                            // The fallback value 5 is written back into confvar and the control is
                            // greyed to mark it as a default rather than a device value. Because
                            // of that write, the log line shows "5", not the received text.
                            confvar.Value = "5";
                            nudMISC2_SETTINGS.Value = 0x5;
                            nudMISC2_SETTINGS.ForeColor = Color.Gray;
                            AddToLog("SetControls() nudMISC2_SETTINGS.Value confvar.Value=" + confvar.Value + "; " + e522.Message);
                        }
                        break;
                    case 542:
                        try
                        {
                            // Convert.ToInt32 reads decimal digits, so the device text must be the
                            // number in decimal form.
                            int flag542 = Convert.ToInt32(confvar.Value);
                            // Only this exact value checks the box. Any other value leaves it as
                            // it was, since it is never unchecked here.
                            if (flag542 == 0x4147)
                                EraWorkWithoutAddFunctionCheckBox.Checked = true;
                        }
                        catch (Exception e542)
                        {
                            // Only text that is not an integer reaches here, and the box is left
                            // as it was.
                            AddToLog("SetControls() GAC_MODE.Value confvar.Value=" + confvar.Value + "; " + e542.Message);
                        }
                        break;

                    case 547:
                        try
                        {
                            nudSPK_PARAM2.Value = Convert.ToInt32(confvar.Value);
                        }
                        catch (Exception e547)
                        {
                            // The fallback value is greyed in the same way as for id 522.
                            nudSPK_PARAM2.Value = 0x19;
                            nudSPK_PARAM2.ForeColor = Color.Gray;
                            // Here confvar.Value is not overwritten, so unlike id 522 the log
                            // shows the received text.
                            AddToLog("SetControls() nudSPK_PARAM2.Value confvar.Value=" + confvar.Value + "; " + e547.Message);
                        }
                        break;
                    case 550:
                        tbAHSX_SNFI_EX.Text = confvar.Value;
                        break;
                    #region Can
                    case 572:
                        // An empty value leaves the selection unchanged.
                        if (!string.IsNullOrEmpty(confvar.Value))
                            cbCAN_MOD.SelectedIndex = Convert.ToInt32(confvar.Value);
                        break;
                    case 571:
                        // An empty value leaves the selection unchanged.
                        if (!string.IsNullOrEmpty(confvar.Value))
                            cbCAN_SPEED.SelectedIndex = Convert.ToInt32(confvar.Value);
                        break;
                    case 573:
                        // Masks pass 0xFFFFFFFF as the third argument and headers pass 0.
                        SetTextBoxHex(tbCAN_MASK1, confvar.Value, 0xFFFFFFFF);
                        break;
                    case 574:
                        // Filter n uses three consecutive ids: mask 570 + 3n, header 571 + 3n and
                        // settings 572 + 3n. For example, filter 1 is 573, 574 and 575, and filter
                        // 10 is 600, 601 and 602.
                        SetTextBoxHex(tbCAN_HEADER1, confvar.Value, 0);
                        break;
                    case 576:
                        SetTextBoxHex(tbCAN_MASK2, confvar.Value, 0xFFFFFFFF);
                        break;
                    case 579:
                        SetTextBoxHex(tbCAN_MASK3, confvar.Value, 0xFFFFFFFF);
                        break;
                    case 582:
                        SetTextBoxHex(tbCAN_MASK4, confvar.Value, 0xFFFFFFFF);
                        break;
                    case 585:
                        SetTextBoxHex(tbCAN_MASK5, confvar.Value, 0xFFFFFFFF);
                        break;
                    case 588:
                        SetTextBoxHex(tbCAN_MASK6, confvar.Value, 0xFFFFFFFF);
                        break;
                    case 591:
                        SetTextBoxHex(tbCAN_MASK7, confvar.Value, 0xFFFFFFFF);
                        break;
                    case 594:
                        SetTextBoxHex(tbCAN_MASK8, confvar.Value, 0xFFFFFFFF);
                        break;
                    case 597:
                        SetTextBoxHex(tbCAN_MASK9, confvar.Value, 0xFFFFFFFF);
                        break;
                    case 600:
                        SetTextBoxHex(tbCAN_MASK10, confvar.Value, 0xFFFFFFFF);
                        break;
                    case 577:
                        SetTextBoxHex(tbCAN_HEADER2, confvar.Value, 0);
                        break;
                    case 580:
                        SetTextBoxHex(tbCAN_HEADER3, confvar.Value, 0);
                        break;
                    case 583:
                        SetTextBoxHex(tbCAN_HEADER4, confvar.Value, 0);
                        break;
                    case 586:
                        SetTextBoxHex(tbCAN_HEADER5, confvar.Value, 0);
                        break;
                    case 589:
                        SetTextBoxHex(tbCAN_HEADER6, confvar.Value, 0);
                        break;
                    case 592:
                        SetTextBoxHex(tbCAN_HEADER7, confvar.Value, 0);
                        break;
                    case 595:
                        SetTextBoxHex(tbCAN_HEADER8, confvar.Value, 0);
                        break;
                    case 598:
                        SetTextBoxHex(tbCAN_HEADER9, confvar.Value, 0);
                        break;
                    case 601:
                        SetTextBoxHex(tbCAN_HEADER10, confvar.Value, 0);
                        break;
                    case 575:
                        // Each filter passes its own controls and its number, 1 to 10, in matching
                        // order.
                        SetCanSetting(nudCAN_SETTINGdif1, nudCAN_SETTINGsize1, nudCAN_SETTINGid1, cbCAN_SETTINGbig1, cbActiveFilter1, 1, confvar.Value);
                        break;
                    case 578:
                        SetCanSetting(nudCAN_SETTINGdif2, nudCAN_SETTINGsize2, nudCAN_SETTINGid2, cbCAN_SETTINGbig2, cbActiveFilter2, 2, confvar.Value);
                        break;
                    case 581:
                        SetCanSetting(nudCAN_SETTINGdif3, nudCAN_SETTINGsize3, nudCAN_SETTINGid3, cbCAN_SETTINGbig3, cbActiveFilter3, 3, confvar.Value);
                        break;
                    case 584:
                        SetCanSetting(nudCAN_SETTINGdif4, nudCAN_SETTINGsize4, nudCAN_SETTINGid4, cbCAN_SETTINGbig4, cbActiveFilter4, 4, confvar.Value);
                        break;
                    case 587:
                        SetCanSetting(nudCAN_SETTINGdif5, nudCAN_SETTINGsize5, nudCAN_SETTINGid5, cbCAN_SETTINGbig5, cbActiveFilter5, 5, confvar.Value);
                        break;
                    case 590:
                        SetCanSetting(nudCAN_SETTINGdif6, nudCAN_SETTINGsize6, nudCAN_SETTINGid6, cbCAN_SETTINGbig6, cbActiveFilter6, 6, confvar.Value);
                        break;
                    case 593:
                        SetCanSetting(nudCAN_SETTINGdif7, nudCAN_SETTINGsize7, nudCAN_SETTINGid7, cbCAN_SETTINGbig7, cbActiveFilter7, 7, confvar.Value);
                        break;
                    case 596:
                        SetCanSetting(nudCAN_SETTINGdif8, nudCAN_SETTINGsize8, nudCAN_SETTINGid8, cbCAN_SETTINGbig8, cbActiveFilter8, 8, confvar.Value);
                        break;
                    case 599:
                        SetCanSetting(nudCAN_SETTINGdif9, nudCAN_SETTINGsize9, nudCAN_SETTINGid9, cbCAN_SETTINGbig9, cbActiveFilter9, 9, confvar.Value);
                        break;
                    case 602:
                        SetCanSetting(nudCAN_SETTINGdif10, nudCAN_SETTINGsize10, nudCAN_SETTINGid10, cbCAN_SETTINGbig10, cbActiveFilter10, 10, confvar.Value);
                        break;
                    #endregion
                    case 554:
                        // Any positive value checks the box; 0 or a negative value unchecks it. An
                        // empty value leaves it unchanged.
                        if (!string.IsNullOrEmpty(confvar.Value))
                        {
                            if (Convert.ToInt32(confvar.Value) > 0) cbTEST_BIT_ON.Checked = true;
                            else cbTEST_BIT_ON.Checked = false;
                        }
                        break;
                    case 232:
                        // The raw string goes to SetOnewireFilters; this method does no parsing
                        // for id 232.
                        SetOnewireFilters(confvar.Value);
                        break;
                    case 635:
                        // The raw string goes to SetBLEMacAddress with no format check here.
                        SetBLEMacAddress(confvar.Value);
                        break;
                    case 636:
                        NTPServerTextBox.Text = confvar.Value;
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                // Only the failing id is reported. The control keeps whatever it showed before,
                // and the next parameter is handled by its own call.
                var resources = new ComponentResourceManager(typeof(Strings));
                // The texts come from the Strings resources for the culture in clt, and only the
                // id is added, not the value. MessageBox.Show is modal, so this call returns only
                // after the user closes the box.
                MessageBox.Show(this, resources.GetString("ErrorReadingParametr", clt) + ": " + confvar.id, resources.GetString("Warning", clt), MessageBoxButtons.OK);
            }
        }
    }
}
