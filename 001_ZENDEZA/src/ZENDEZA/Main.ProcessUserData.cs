/*
 * Decodes the replies that arrive from the terminal's port and acts on them on the UI thread, and
 * runs the timers that resend parameter reads and writes until they are answered. ProcessUserData
 * reads a parameter number starting at byte 4 of each packet; bit 0x80 marks a write
 * acknowledgement, and any other packet carries a value read back. Acknowledgements drive the
 * black-box test, the firmware and voice-message block uploads, the format results and the
 * parameter-save sequence. Read replies fill the hardware check, the live telemetry tab or a
 * ConfVar and its table row. timerWriteStatus_Tick and timerReadStatus_Tick share paramIndex,
 * toSaveConf, loadparam and the repeat counters with the decoder: a matching acknowledgement stops
 * the write timer and moves paramIndex on, while the timers resend the current entry until a count
 * limit ends the run.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Timers;
using System.Collections;
using RalvaVik.Classes;
using System.IO.Ports;
using XPTable.Editors;
using XPTable.Models;
using XPTable.Events;
using RalvaVik;
using LibUsbDotNet;
using System.Windows.Threading;
using ImageComboBox;
using IxmeTec;


namespace ZENDEZA
{
    public partial class Main : Form
    {
        /// <summary>
        /// Decodes one packet, whose parameter number starts at byte 4. The payload runs from the
        /// byte after the number up to, but not including, the final byte, which the typed decoding
        /// below never treats as data.
        /// </summary>
        public void ProcessUserData(List<byte> packet)
        {
             // 0x10  0x01   0x0E   0x80    0x00    0xXX  0xXX   ...  0xXX   0xXX   - responce
             // т.к. функция вызывается из потока порта, обращаться к компонентам формы из неё нельзя

             ComponentResourceManager resources = new ComponentResourceManager(typeof(RalvaVik.Strings));
             // Calls from another thread are passed to the UI thread with Invoke, which blocks the
             // port thread until the UI has handled the packet. When fort.skip is set or a USB
             // close is under way, no marshalling happens and the body runs on the calling thread.
             if (this.InvokeRequired && !fort.skip && !UsbClosingProcess)
             {
                  // The delegate wraps this same method, so the call on the UI thread comes back
                  // in here, finds InvokeRequired false and takes the else branch.
                  UserDataProcessCollback meth = new UserDataProcessCollback(ProcessUserData);
                  this.Invoke(meth, new object[] { packet });
             }
             else
             {
                  try
                  {
                       // pos walks the packet: it starts at byte 4, the first byte of the number,
                       // and after the number is decoded it points at the first payload byte.
                       int pos = 4; int number = 0;
                       // packet[4] is read before the error check below, so even an error packet
                       // must be at least five bytes long; a shorter one throws, and the outer
                       // catch logs it.
                       byte param = packet[pos];
                       if (packet[1] == 0x04)
                       {
                            // пакет об ошибке           0x10   0x01   0x04 0x82  0x09 0x10
                            timerSendCommmandAmplification.Enabled = false;
                            // An error packet only stops the amplification command timer; nothing
                            // else is updated.
                            return;
                       }
                       // Bit 0x40 selects a two-byte number, with the low six bits as the high
                       // byte and the next byte as the low one. For example, bytes 0xC1 0x15 give
                       // 0x01 * 256 + 0x15 = 0x115 and move pos to 6, while a single byte 0x0E
                       // gives number 0x0E with pos at 5. Numbers therefore range from 0 to
                       // 0x3FFF.
                       if ((param & 0x40) == 0x40)
                       {
                            number = (param & 0x3f) * 256 + packet[pos + 1];
                            pos += 2;
                       }
                       else
                       {
                            number = (param & 0x3f);
                            pos++;
                       }
                       // Bit 0x80 marks an acknowledgement of a write. This branch handles those,
                       // and the else branch handles values read back.
                       if ((param & 0x80) == 0x80)
                       {
                            // pos moves to the packet end, so packet[pos - 2] is the
                            // second-to-last byte, which the cases below read as a status.
                            pos = packet.Count;
                            // Both listeners hear about every acknowledged number before any
                            // special case below returns.
                            testWrite.Invoke(number);
                            saveParam.RaiseEvent(number);
                            // During a black-box write run, each 0x100 acknowledgement sends the
                            // next record and counts it down.
                            if (bbToSend > 0 && number == 0x100)
                            {
                                 SendBBRecord();
                                 bbToSend--;
                                 // The label shows how many records have been written so far; for
                                 // example, RecCount 10 with bbToSend now 7 shows 3.
                                 int blackBoxWrited = (int)RecCount.Value - bbToSend;
                                 RecWritedLabel.Text = blackBoxWrited.ToString();
                                 return;
                            }
                            // 0x101 is the header-only write sent by btSave_Click. Its
                            // acknowledgement asks for the next black-box record, and the reply is
                            // checked in the 0x100 read case further down.
                            if (number == 0x101)
                            {
                                 fort.ReadBBRecord();
                                 return;
                            }
                            // 0x115 acknowledges one uploaded block: a voice-message block when
                            // is_VM_Load is set, a firmware block otherwise. An acknowledgement
                            // that arrives while timerSendFile is off is logged and then ignored.
                            if (number == 0x115)
                            {
                                 AddToLog("Block ack received");
                                 if (!timerSendFile.Enabled)
                                 {
                                      return;
                                 }
                                 // The status sits in the second-to-last byte, and the four bytes
                                 // before it hold the block offset, least significant first. For
                                 // example, a tail of 00 04 00 40, then the status, then the final
                                 // byte gives blockOffset 0x40000400.
                                 int ackVal = packet[pos - 2];
                                 int blockOffset = packet[pos - 6] +
                                                packet[pos - 5] * 0x100 +
                                                packet[pos - 4] * 0x10000 +
                                                packet[pos - 3] * 0x1000000;

                                 // A non-zero status ends the upload: the progress dialog result
                                 // is set to Cancel and is_VM_Load is cleared, so later voice
                                 // acknowledgements take the firmware path.
                                 if (ackVal != 0)
                                 {
                                      AddToLog("Error fware block write");
                                      MessageBox.Show(resources.GetString("ErrorReceiveTerminal",clt), resources.GetString("Warning", clt), MessageBoxButtons.OK);
                                      this.frProgress.DialogResult = DialogResult.Cancel;
                                      this.frProgress.label1.Text = resources.GetString("LoadingParametr", clt);
                                      is_VM_Load = false; // запись закончена/отменена
                                      return;
                                 }

                                 // Voice-message offsets are based at 0x40000000.
                                 if (is_VM_Load)
                                 {
                                      {
                                           // An acknowledgement counts only if it is for offset
                                           // 0x40000000 itself or for the block that ends at
                                           // FWare_pointer; anything else returns without sending.
                                           // For example, with FWare_block_size 1024 and
                                           // FWare_pointer 2048, only 0x40000400 passes, because
                                           // 0x40000400 + 1024 = 2048 + 0x40000000.
                                           if (blockOffset != 0x40000000)
                                                if (blockOffset + FWare_block_size != FWare_pointer + 0x40000000) return;
                                      }
                                      // While FWare_pointer is below VM.bytes.Count, the progress
                                      // bar takes the pointer and the next block goes out. Once
                                      // the pointer reaches the end, the upload flag and timer are
                                      // turned off and the dialog result is set to Cancel.
                                      if (FWare_pointer < VM.bytes.Count)
                                      {
                                           this.frProgress.progressBar1.Value = FWare_pointer;
                                           send_next_vm_block();
                                      }
                                      else
                                      {
                                           is_VM_Load = false; // запись закончена/отменена
                                           timerSendFile.Stop(); timerSendFile.Enabled = false;
                                           MessageBox.Show(resources.GetString("CompleteVoiceMessage", clt), resources.GetString("Warning", clt), MessageBoxButtons.OK);
                                           this.frProgress.label1.Text = resources.GetString("LoadingParametr", clt);
                                           this.frProgress.DialogResult = DialogResult.Cancel;
                                      }
                                 }
                                 else
                                 {
                                                // Firmware offsets run 8 bytes ahead of
                                                // FWare_pointer, so only the acknowledgement for the
                                                // block ending at FWare_pointer + 8 is accepted. For
                                                // example, with FWare_pointer 2048 and 1024-byte
                                                // blocks, only blockOffset 1032 passes; a repeated
                                                // or late acknowledgement returns here without
                                                // sending.
                                                if (blockOffset + FWare_block_size != FWare_pointer + 8) return;
                                      AddToLog("FWare_pointer = " + FWare_pointer.ToString() + "//FWare_file.Length = " + FWare_file.Length.ToString());
                                      // This is the same end test as the voice upload, made
                                      // against FWare_file.Length.
                                      if (FWare_pointer < FWare_file.Length)
                                      {
                                           this.frProgress.progressBar1.Value = FWare_pointer;
                                           send_next_fware_block();
                                           AddToLog("Next block sended");
                                      }
                                      else
                                      {
                                           timerSendFile.Stop(); timerSendFile.Enabled = false;
                                           MessageBox.Show(resources.GetString("CompleteWriteSoft", clt), resources.GetString("Warning", clt), MessageBoxButtons.OK);
                                           this.frProgress.label1.Text = resources.GetString("LoadingParametr", clt);
                                           this.frProgress.DialogResult = DialogResult.Cancel;
                                      }
                                 }
                                 return;
                            }
                            // 0x116 reports a format's result in the status byte, where zero means
                            // success.
                            if (number == 0x116)
                            {
                                 if (packet[pos - 2] == 0)
                                 {
                                      AddToLog("Format completed");
                                      // A format on its own (btnFormat, no upload dialog open)
                                      // ends here; only btnWriteFWarre's upload goes on.
                                      if (!this.frProgress.Visible)
                                      {
                                           MessageBox.Show(resources.GetString("FormatComlite", clt));
                                           return;
                                      }
                                      // With the upload dialog open, success moves on by
                                      // requesting parameter 0x106. Because isFirmWareLoad is set,
                                      // the read branch treats that reply as the hardware version
                                      // that starts the firmware upload.
                                      fort.GetFortParam(0x106);
                                      this.frProgress.label1.Text = resources.GetString("QueryVersionSoft", clt);
                                      isFirmWareLoad = true;
                                 }

                                 else
                                 {
                                      // On failure the dialog result is set to Cancel and no
                                      // version request goes out.
                                      AddToLog("Error format");
                                      MessageBox.Show(resources.GetString("TerminalReceiveErrorFormat", clt));
                                      this.frProgress.label1.Text = resources.GetString("LoadingParametr", clt);
                                      this.frProgress.DialogResult = DialogResult.Cancel;

                                 }
                                 return;
                            }
                            // 0x103 and 0x117 only report a format result. On error the status
                            // byte is appended in two lowercase hex digits, so status 0x0a appends
                            // "0a", with " - " before it for 0x117.
                            if (number == 0x103)
                            {
                                 if (packet[pos - 2] == 0) MessageBox.Show(resources.GetString("FormatComlite", clt));
                                 else MessageBox.Show(resources.GetString("FormatError", clt) + packet[pos - 2].ToString("x2"));
                                 return;
                            }
                            if (number == 0x117)
                            {
                                 if (packet[pos - 2] == 0) MessageBox.Show(resources.GetString("FormatComlite", clt));
                                 else MessageBox.Show(resources.GetString("FormatError", clt) + " - " + packet[pos - 2].ToString("x2"));
                                 return;
                            }
                            /// далее - смена цвета при проведении записи параметра.
                            XPTable.Models.Row row = FindRowById(number);
                            // Any other acknowledged number is treated as a parameter write: its
                            // update flag is cleared and its table row turns light green.
                            fortConf.Find(number).update = false;
                            row.BackColor = Color.FromArgb(230, 248, 227); /// найти строку таблицы, к которой относится записанный параметр, и перекрасить данную строку

                            var cv = toSaveConf[paramIndex];                          /// ИНДЕКС выделения таблицы при записи параметров, ставится сверху в обработчике event
                            // Only the acknowledgement for the entry at paramIndex advances the
                            // save sequence. It stops the resend timer, sets NextRow and moves
                            // paramIndex on, while an acknowledgement for any other number only
                            // recolours its row.
                            if (number == cv.id)
                            {
                                 timerWriteStatus.Enabled = false;
                                 /// new parameter upload
                                 NextRow = true;
                                 paramIndex++;
                            }
                       }
                       else
                       {
                            // CheckConnectedDevice is tested first, so when it and isFirmWareLoad
                            // are both set, a 0x106 reply serves only the device check and clears
                            // that flag.
                            if (number == 0x106 && CheckConnectedDevice)
                            {
                                 CheckConnectedDevice = false;
                                 // The version is read as one character per byte from pos across
                                 // the payload, stopping at the first 0x00 or 0xFF; for example,
                                 // bytes 'A' '1' 00 give "A1".
                                 int hwLen = packet.Count - pos - 1;
                                 string hw_ver = "";
                                 for (int i = 0; i < hwLen; i++)
                                 {
                                      if (packet[pos] == 0 || packet[pos] == 0xff) break;
                                      hw_ver += ((char)packet[pos]).ToString();
                                      pos++;
                                 }
                                 /// seek Hardware Version
                                 AddToLog("HWver - " + hw_ver);
                                 // The parsed text goes to ShowHWError, and this reply never
                                 // reaches the generic decoding below.
                                 ShowHWError(hw_ver);
                                 return;
                            }
                            // This is the reply to the 0x106 request sent after a successful
                            // format. The flag is cleared so that only this one reply starts an
                            // upload.
                            if (number == 0x106 && isFirmWareLoad)
                            {
                                 AddToLog("HWare recieved");
                                 isFirmWareLoad = false;
                                 int hwLen = packet.Count - pos - 1;
                                 string hw_ver = "";
                                 for (int i = 0; i < hwLen; i++)
                                 {
                                      if (packet[pos] == 0 || packet[pos] == 0xff) break;
                                      hw_ver += ((char)packet[pos]).ToString();
                                      pos++;
                                 }
                                 /// seek Hardware Version
                                 AddToLog("HWver -" + hw_ver);
                                 // The version, parsed the same way as above, is passed with
                                 // FWare_FileName to send_first_fware_block.
                                 send_first_fware_block(FWare_FileName, hw_ver);
                                 this.frProgress.label1.Text = resources.GetString("UploadSoft", clt);
                                 return;
                            }

                            // 0x10B is above 0x3F, so it uses the two-byte form and its payload
                            // starts at byte 6.
                            if (number == 0x10B)
                            {
                                    packets.Clear();
                                    // packets is cleared first, so only results from this call are
                                    // read afterwards. The count passed is packet.Count - 6, which
                                    // means the final byte is included here, unlike in the
                                    // len-based decoding below.
                                    Parser.ProcessData(packet.GetRange(6, packet.Count - 6).ToArray(), packet.Count - 6);

                                // If nothing was decoded, the tab keeps its previous contents.
                                if (packets.Count == 0)
                                    return;
                                // Layout is suspended during the many control updates. The try
                                // below swallows any exception, so a failure partway through
                                // leaves the later controls with their previous contents.
                                tabPage11.SuspendLayout();
                                try
                                {
                                    // Only the first decoded record is shown.
                                    MTInfo mt = packets[0];

                                    // MTDate is converted to local time before display.
                                    tbFortDT.Text = mt.MTDate.ToLocalTime().ToString();
                                    tbExtBat.Text = mt.GetSensorStringValue("extpwr");
                                    tbIntBat.Text = mt.GetSensorStringValue("intpwr");
                                    tbGPSJamming.Text = mt.GetSensorStringValue("can99");
                                    tbASI15.Text = mt.GetSensorStringValue("asi15_max");
                                    tbCntAcc.Text = mt.GetSensorStringValue("cnt_acc");
                                    tbCntBrake.Text = mt.GetSensorStringValue("cnt_brake");
                                    tbCntAccY.Text = mt.GetSensorStringValue("cnt_acc_y");

                                    tbLat.Text = mt.GetSensorStringValue("lat");
                                    tbLon.Text = mt.GetSensorStringValue("lon");
                                    tbSatView.Text = mt.GetSensorStringValue("vissat");
                                    tbSatCaptured.Text = mt.GetSensorStringValue("sat");
                                    tbSpeed.Text = mt.GetSensorStringValue("speed");
                                    tbCourse.Text = mt.GetSensorStringValue("angle");
                                    tbAlt.Text = mt.GetSensorStringValue("alt");
                                    pictureBox1.Image = RalvaVik.Properties.Resources.circle_grey;
                                    // GPS state 3 shows a green lamp with "Valid" and state 2 a
                                    // grey lamp with "Initialization". Any other value, NaN
                                    // included, keeps the grey "Invalid" set just before.
                                    double gpsState = mt.getSensorValue("gps_state");
                                    pictureBox1.Image = RalvaVik.Properties.Resources.circle_grey;
                                    GPSState_Lael.Text = resources.GetString("Invalid", clt);
                                    if (gpsState == 2)
                                    {
                                        pictureBox1.Image = RalvaVik.Properties.Resources.circle_grey;
                                        GPSState_Lael.Text = resources.GetString("Initialization", clt);
                                    }
                                    if (gpsState == 3)
                                    {
                                        pictureBox1.Image = RalvaVik.Properties.Resources.circle_green;
                                        GPSState_Lael.Text = resources.GetString("Valid", clt);
                                    }

                                    tbA1.Text = mt.GetSensorStringValue("ai1");
                                    tbA2.Text = mt.GetSensorStringValue("ai2");
                                    // Each discrete lamp is green when its value is above zero and
                                    // grey otherwise. A NaN value compares false, so it also shows
                                    // grey.
                                    if (mt.getSensorValue("di1") > 0)
                                        A1_pictureBox.Image = RalvaVik.Properties.Resources.circle_green;
                                    else
                                        A1_pictureBox.Image = RalvaVik.Properties.Resources.circle_grey;

                                    if (mt.getSensorValue("di2") > 0)
                                        A2_pictureBox.Image = RalvaVik.Properties.Resources.circle_green;
                                    else
                                        A2_pictureBox.Image = RalvaVik.Properties.Resources.circle_grey;

                                    // The lamps are not matched by index: di4 to di7 drive pbD3 to
                                    // pbD6.
                                    if (mt.getSensorValue("di4") > 0)
                                        pbD3.Image = RalvaVik.Properties.Resources.circle_green;
                                    else
                                        pbD3.Image = RalvaVik.Properties.Resources.circle_grey;

                                    if (mt.getSensorValue("di5") > 0)
                                        pbD4.Image = RalvaVik.Properties.Resources.circle_green;
                                    else
                                        pbD4.Image = RalvaVik.Properties.Resources.circle_grey;

                                    if (mt.getSensorValue("di6") > 0)
                                        pbD5.Image = RalvaVik.Properties.Resources.circle_green;
                                    else
                                        pbD5.Image = RalvaVik.Properties.Resources.circle_grey;

                                    if (mt.getSensorValue("di7") > 0)
                                        pbD6.Image = RalvaVik.Properties.Resources.circle_green;
                                    else
                                        pbD6.Image = RalvaVik.Properties.Resources.circle_grey;

                                    // di3 drives the ignition lamp, pbIGN.
                                    if (mt.getSensorValue("di3") > 0)
                                        pbIGN.Image = RalvaVik.Properties.Resources.circle_green;
                                    else
                                        pbIGN.Image = RalvaVik.Properties.Resources.circle_grey;

                                    if (mt.getSensorValue("di8") > 0)
                                        pbERA.Image = RalvaVik.Properties.Resources.circle_green;
                                    else
                                        pbERA.Image = RalvaVik.Properties.Resources.circle_grey;

                                    if (mt.getSensorValue("di9") > 0)
                                        pbAF.Image = RalvaVik.Properties.Resources.circle_green;
                                    else
                                        pbAF.Image = RalvaVik.Properties.Resources.circle_grey;

                                    if (mt.getSensorValue("do1") > 0)
                                        pbO1.Image = RalvaVik.Properties.Resources.circle_green;
                                    else
                                        pbO1.Image = RalvaVik.Properties.Resources.circle_grey;

                                    if (mt.getSensorValue("do2") > 0)
                                        pbO2.Image = RalvaVik.Properties.Resources.circle_green;
                                    else
                                        pbO2.Image = RalvaVik.Properties.Resources.circle_grey;

                                    if (mt.getSensorValue("do3") > 0)
                                        pbO3.Image = RalvaVik.Properties.Resources.circle_green;
                                    else
                                        pbO3.Image = RalvaVik.Properties.Resources.circle_grey;

                                    if (mt.getSensorValue("do4") > 0)
                                        MUTE_pictureBox.Image = RalvaVik.Properties.Resources.circle_green;
                                    else
                                        MUTE_pictureBox.Image = RalvaVik.Properties.Resources.circle_grey;

                                    tbTherm1.Text = mt.GetSensorStringValue("therm1");
                                    tbTherm2.Text = mt.GetSensorStringValue("therm2");
                                    tbTherm3.Text = mt.GetSensorStringValue("therm3");
                                    tbTherm4.Text = mt.GetSensorStringValue("therm4");
                                    tbTherm5.Text = mt.GetSensorStringValue("therm5");
                                    tbTherm6.Text = mt.GetSensorStringValue("therm6");
                                    tbTherm7.Text = mt.GetSensorStringValue("therm7");
                                    tbTherm8.Text = mt.GetSensorStringValue("therm8");

                                    // The counters cnt1 to cnt4 go to the D3 to D6 boxes,
                                    // following the same offset as the lamps above.
                                    tbD3.Text = mt.GetSensorStringValue("cnt1");
                                    tbD4.Text = mt.GetSensorStringValue("cnt2");
                                    tbD5.Text = mt.GetSensorStringValue("cnt3");
                                    tbD6.Text = mt.GetSensorStringValue("cnt4");

                                    try
                                    {
                                        // The boxes are cleared first, so a NaN or zero key leaves
                                        // them empty.
                                        onewiredec_textBox.Text = "";
                                        onewirehex_textBox.Text = "";
                                        double rfid = mt.getSensorValue("rfid");
                                        if (!Double.IsNaN(rfid))
                                        {
                                            // Convert.ToUInt64 rounds the double and throws
                                            // OverflowException for negative or too-large values;
                                            // the catch then shows the raw value and the exception
                                            // text instead. "X2" prints at least two upper-case
                                            // hex digits, so 255 becomes "FF".
                                            ulong key = System.Convert.ToUInt64(rfid);
                                            if (key != 0)
                                            {
                                                onewiredec_textBox.Text = key.ToString();
                                                onewirehex_textBox.Text = key.ToString("X2");
                                            }
                                        }
                                    }
                                    catch (Exception ex2)
                                    {
                                        onewiredec_textBox.Text = mt.getSensorValue("rfid").ToString();
                                        onewirehex_textBox.Text = ex2.ToString();
                                    }

                                    tbGSMLevel.Text = mt.GetSensorStringValue("gsm");
                                    tbWifi.Text = mt.GetSensorStringValue("wifi");
                                    tbPCBtemp.Text = mt.GetSensorStringValue("therm100");
                                    if (mt.getSensorValue("di102") > 0)
                                        pbCaseOpen.Image = RalvaVik.Properties.Resources.circle_green;
                                    else
                                        pbCaseOpen.Image = RalvaVik.Properties.Resources.circle_grey;

                                    // The cell table is rebuilt from every StringSensors entry
                                    // whose key starts with "cellid". Each value is split on
                                    // commas into four cells, and each new row goes in at the top,
                                    // so rows appear in reverse order of enumeration.
                                    tableModel2.Rows.Clear();
                                    foreach (DictionaryEntry pair in mt.StringSensors)
                                    {
                                        try
                                        {
                                            string key = pair.Key.ToString();

                                            if (!key.StartsWith("cellid")) continue;

                                            string sval = pair.Value.ToString();
                                            string[] split = sval.Split(',');
    
                                            // Fields after the fourth are ignored, and an entry
                                            // that throws is skipped by the empty catch below.
                                            tableModel2.Rows.Insert(0, new XPTable.Models.Row());
                                            XPTable.Models.Row row = tableModel2.Rows[0];
                                            row.Cells.Add(new XPTable.Models.Cell(split[0]));

                                            row.Cells.Add(new XPTable.Models.Cell(split[1]));

                                            row.Cells.Add(new XPTable.Models.Cell(split[2]));

                                            row.Cells.Add(new XPTable.Models.Cell(split[3]));
                                        }
                                        catch
                                        {
                                        }
                                    }


                                    // LLS values 1 to 8 and the temperatures therm16 to therm23
                                    // fill their two rows of boxes in index order.
                                    tbLLS1.Text = mt.GetSensorStringValue("lls1");
                                    tbLLS2.Text = mt.GetSensorStringValue("lls2");
                                    tbLLS3.Text = mt.GetSensorStringValue("lls3");
                                    tbLLS4.Text = mt.GetSensorStringValue("lls4");
                                    tbLLS5.Text = mt.GetSensorStringValue("lls5");
                                    tbLLS6.Text = mt.GetSensorStringValue("lls6");
                                    tbLLS7.Text = mt.GetSensorStringValue("lls7");
                                    tbLLS8.Text = mt.GetSensorStringValue("lls8");

                                    tbLLStemp1.Text = mt.GetSensorStringValue("therm16");
                                    tbLLStemp2.Text = mt.GetSensorStringValue("therm17");
                                    tbLLStemp3.Text = mt.GetSensorStringValue("therm18");
                                    tbLLStemp4.Text = mt.GetSensorStringValue("therm19");
                                    tbLLStemp5.Text = mt.GetSensorStringValue("therm20");
                                    tbLLStemp6.Text = mt.GetSensorStringValue("therm21");
                                    tbLLStemp7.Text = mt.GetSensorStringValue("therm22");
                                    tbLLStemp8.Text = mt.GetSensorStringValue("therm23");

                                    tbCAN1.Text = mt.GetSensorStringValue("can1");
                                    tbCAN2.Text = mt.GetSensorStringValue("can2");
                                    tbCAN3.Text = mt.GetSensorStringValue("can3");
                                    tbCAN4.Text = mt.GetSensorStringValue("can4");
                                    tbCAN5.Text = mt.GetSensorStringValue("can5");
                                    tbCAN6.Text = mt.GetSensorStringValue("can6");
                                    tbCAN7.Text = mt.GetSensorStringValue("can7");
                                    tbCAN8.Text = mt.GetSensorStringValue("can8");
                                    tbCAN9.Text = mt.GetSensorStringValue("can9");
                                    tbCAN10.Text = mt.GetSensorStringValue("can10");
                                    
                                    tbCanSpeed.Text = mt.GetSensorStringValue("can_speed");
                                    tbCanMileage.Text = mt.GetSensorStringValue("can_dist");
                                    tbCanMotohours.Text = mt.GetSensorStringValue("can_mh");
                                    tbCanFuelcount.Text = mt.GetSensorStringValue("can_drt");
                                    tbCanRpm.Text = mt.GetSensorStringValue("can_rpm");
                                    tbCanEngTemp.Text = mt.GetSensorStringValue("can_eng_temp");
                                    tbCanFuellevel1.Text = mt.GetSensorStringValue("can_tank1");
                                    tbCanFuelLevel2.Text = mt.GetSensorStringValue("can_tank2");
                                    tbCanFuelLevel3.Text = mt.GetSensorStringValue("can_tank3");
                                    tbCanFuelLevel4.Text = mt.GetSensorStringValue("can_tank4");
                                    tbCanFuelLevel5.Text = mt.GetSensorStringValue("can_tank5");
                                    tbCanFuelLevel6.Text = mt.GetSensorStringValue("can_tank6");
                                    tbCanWeight.Text = mt.GetSensorStringValue("can_weight");

                                    // The dop_di lamps follow the same green or grey rule. This
                                    // list has no entries for dop_di13 to dop_di16.
                                    if (mt.getSensorValue("dop_di1") > 0)
                                        pbddi1.Image = RalvaVik.Properties.Resources.circle_green;
                                    else
                                        pbddi1.Image = RalvaVik.Properties.Resources.circle_grey;

                                    if (mt.getSensorValue("dop_di2") > 0)
                                        pbddi2.Image = RalvaVik.Properties.Resources.circle_green;
                                    else
                                        pbddi2.Image = RalvaVik.Properties.Resources.circle_grey;

                                    if (mt.getSensorValue("dop_di3") > 0)
                                        pbddi3.Image = RalvaVik.Properties.Resources.circle_green;
                                    else
                                        pbddi3.Image = RalvaVik.Properties.Resources.circle_grey;

                                    if (mt.getSensorValue("dop_di4") > 0)
                                        pbddi4.Image = RalvaVik.Properties.Resources.circle_green;
                                    else
                                        pbddi4.Image = RalvaVik.Properties.Resources.circle_grey;

                                    if (mt.getSensorValue("dop_di5") > 0)
                                        pbddi5.Image = RalvaVik.Properties.Resources.circle_green;
                                    else
                                        pbddi5.Image = RalvaVik.Properties.Resources.circle_grey;

                                    if (mt.getSensorValue("dop_di6") > 0)
                                        pbddi6.Image = RalvaVik.Properties.Resources.circle_green;
                                    else
                                        pbddi6.Image = RalvaVik.Properties.Resources.circle_grey;

                                    if (mt.getSensorValue("dop_di7") > 0)
                                        pbddi7.Image = RalvaVik.Properties.Resources.circle_green;
                                    else
                                        pbddi7.Image = RalvaVik.Properties.Resources.circle_grey;

                                    if (mt.getSensorValue("dop_di8") > 0)
                                        pbddi8.Image = RalvaVik.Properties.Resources.circle_green;
                                    else
                                        pbddi8.Image = RalvaVik.Properties.Resources.circle_grey;

                                    if (mt.getSensorValue("dop_di9") > 0)
                                        pbddi9.Image = RalvaVik.Properties.Resources.circle_green;
                                    else
                                        pbddi9.Image = RalvaVik.Properties.Resources.circle_grey;

                                    if (mt.getSensorValue("dop_di10") > 0)
                                        pbddi10.Image = RalvaVik.Properties.Resources.circle_green;
                                    else
                                        pbddi10.Image = RalvaVik.Properties.Resources.circle_grey;

                                    if (mt.getSensorValue("dop_di11") > 0)
                                        pbddi11.Image = RalvaVik.Properties.Resources.circle_green;
                                    else
                                        pbddi11.Image = RalvaVik.Properties.Resources.circle_grey;

                                    if (mt.getSensorValue("dop_di12") > 0)
                                        pbddi12.Image = RalvaVik.Properties.Resources.circle_green;
                                    else
                                        pbddi12.Image = RalvaVik.Properties.Resources.circle_grey;

                                    if (mt.getSensorValue("dop_di17") > 0)
                                        pbddi17.Image = RalvaVik.Properties.Resources.circle_green;
                                    else
                                        pbddi17.Image = RalvaVik.Properties.Resources.circle_grey;

                                    if (mt.getSensorValue("dop_di18") > 0)
                                        pbddi18.Image = RalvaVik.Properties.Resources.circle_green;
                                    else
                                        pbddi18.Image = RalvaVik.Properties.Resources.circle_grey;

                                    if (mt.getSensorValue("dop_di19") > 0)
                                        pbddi19.Image = RalvaVik.Properties.Resources.circle_green;
                                    else
                                        pbddi19.Image = RalvaVik.Properties.Resources.circle_grey;

                                    if (mt.getSensorValue("dop_di20") > 0)
                                        pbddi20.Image = RalvaVik.Properties.Resources.circle_green;
                                    else
                                        pbddi20.Image = RalvaVik.Properties.Resources.circle_grey;

                                    if (mt.getSensorValue("dop_di21") > 0)
                                        pbddi21.Image = RalvaVik.Properties.Resources.circle_green;
                                    else
                                        pbddi21.Image = RalvaVik.Properties.Resources.circle_grey;

                                    if (mt.getSensorValue("dop_di22") > 0)
                                        pbddi22.Image = RalvaVik.Properties.Resources.circle_green;
                                    else
                                        pbddi22.Image = RalvaVik.Properties.Resources.circle_grey;

                                    if (mt.getSensorValue("dop_di23") > 0)
                                        pbddi23.Image = RalvaVik.Properties.Resources.circle_green;
                                    else
                                        pbddi23.Image = RalvaVik.Properties.Resources.circle_grey;

                                    if (mt.getSensorValue("dop_di24") > 0)
                                        pbddi24.Image = RalvaVik.Properties.Resources.circle_green;
                                    else
                                        pbddi24.Image = RalvaVik.Properties.Resources.circle_grey;

                                    if (mt.getSensorValue("dop_di25") > 0)
                                        pbddi25.Image = RalvaVik.Properties.Resources.circle_green;
                                    else
                                        pbddi25.Image = RalvaVik.Properties.Resources.circle_grey;

                                    if (mt.getSensorValue("dop_di26") > 0)
                                        pbddi26.Image = RalvaVik.Properties.Resources.circle_green;
                                    else
                                        pbddi26.Image = RalvaVik.Properties.Resources.circle_grey;

                                    if (mt.getSensorValue("dop_di27") > 0)
                                        pbddi27.Image = RalvaVik.Properties.Resources.circle_green;
                                    else
                                        pbddi27.Image = RalvaVik.Properties.Resources.circle_grey;
                                }
                                catch
                                {
                                }
                                // Layout resumes even after a swallowed exception, because these
                                // calls sit outside the try.
                                tabPage11.ResumeLayout(false);
                                tabPage11.PerformLayout();

                                return;
                            }

                            // Any other number without a ConfVar returns here without touching the
                            // table.
                            ConfVar val = fortConf.Find(number);
                            // 0x100 (a black-box record read back) is no setting of var.txt.
                            if (val == null && number != 0x100)
                                return;
                            string str = "";
                            int Value = 0;
                            uint ulValue = 0;
                            // len counts the payload bytes from pos up to, but not including, the
                            // final byte; for example, a 12-byte packet with pos 6 gives len 5.
                            int len = packet.Count - pos - 1;
                            if (number == 0x100)
                            {
                                // A record whose first payload byte is non-zero is ignored.
                                // Otherwise the record is checked against the number expected
                                // after the last one read, and lastNum is rebuilt from this
                                // record.
                                if (packet[pos] == 0)
                                {
                                    int expectedNum = lastNum + 1;
                                    bool had_error = false;
                                    lastNum = 0;
                                    // The loop reads len - 1 bytes starting with the zero byte
                                    // itself, so pass i reads payload byte i - 1. Passes 2 to 5
                                    // form the record number, least significant first.
                                    for (int i = 1; i < len; i++)
                                    {
                                        if (i == 2) lastNum += packet[pos];
                                        if (i == 3) lastNum += packet[pos] * 256;
                                        if (i == 4) lastNum += packet[pos] * 256 * 256;
                                        if (i == 5) lastNum += packet[pos] * 256 * 256 * 256;
                                        // Each byte is compared with the byte of expectedNum
                                        // picked by (i + 2) % 4: pass 2 takes the low byte and
                                        // pass 5 the top byte, and the pattern then repeats, with
                                        // pass 1 compared against the top byte. A good record is
                                        // therefore its own number written over and over; for
                                        // expectedNum 5 the bytes must read 00 05 00 00 00 05 00
                                        // 00 00 05.
                                        byte expectedByte = (byte)(expectedNum >> (((i + 2) % 4) * 8));
                                        if (expectedByte != packet[pos]) had_error = true;
                                        // Every byte read is added to the line as two lowercase
                                        // hex digits and a space.
                                        str += packet[pos].ToString("x2") + " ";
                                        pos++;
                                    }
                                    // A mismatch marks the line bad, but lastNum still follows the
                                    // number received, so one bad record does not also flag every
                                    // record after it.
                                    if (had_error)
                                    {
                                        str = "bad: " + str;
                                    }
                                    // The record read back, as one line of the debug table.
                                    DebugLineAdd("BB", lastNum.ToString(), str, Color.Black, had_error ? Color.Pink : Color.White, DateTime.Now, "", "");
                                }
                                return;
                            }
                            // 0xe8 and 0x027b turn the payload into lowercase hex starting at byte
                            // 6, which is where pos points for these two-byte numbers; for
                            // example, payload 01 ab gives "01ab". Both cases then carry on into
                            // the typed decoding below.
                            if (number == 0xe8)
                            {
                                for (int i = 6; i < 6 + len; i++)
                                {
                                    str += packet[i].ToString("x2");
                                }
                                // The hex text becomes the one-wire filter list.
                                SetOnewireFilters(str);
                            }
                            if (number == 0x027b)
                            {
                                for (int i = 6; i < 6 + len; i++)
                                {
                                    str += packet[i].ToString("x2");
                                }
                                // The hex text is shown as the BLE MAC address.
                                SetBLEMacAddress(str);
                            }

                            // The payload is decoded according to val.type. Each type reads bytes
                            // from pos in order and writes its text into str, and any other type
                            // leaves str as it is.
                            var bytelist = new List<byte>();
                            for (int i = 0; i < len; i++)
                            {
                                if (val.type == "s")
                                {
                                    // Strings stop at the first 0x00 or 0xFF.
                                    if (packet[pos] == 0 || packet[pos] == 0xff) break;
                                    str += ((char)packet[pos]).ToString();
                                }
                                    
                                // A one-byte "b" is shown as a decimal number; because str is
                                // replaced on each pass, a longer payload leaves only the last
                                // byte. A longer "b" is read as characters with no stop byte.
                                if (val.type == "b" && val.len == 1)                                { str = packet[pos].ToString();  }
                                if (val.type == "b" && val.len >  1)                                { str += ((char)packet[pos]).ToString(); }
                                // "w" is a 16-bit little-endian value, so bytes 34 12 give 0x1234
                                // = 4660. str is only set from the second byte on, so a one-byte
                                // payload leaves str empty.
                                if (val.type == "w")                                             
                                { 
                                     if (i == 0)
                                          Value = packet[pos];
                                     else
                                     {
                                          Value += +256 * packet[pos]; str = Value.ToString();
                                     }
                                }
                                // "l" is an unsigned 32-bit little-endian value built from the
                                // first four bytes and written to str only at the fourth; for
                                // example, 01 00 01 00 gives 65537. Fewer than four bytes leave
                                // str empty, and bytes past the fourth are ignored.
                                if (val.type == "l")
                                {
                                    if (i == 0)         ulValue  = packet[pos];
                                    if (i == 1)         ulValue += 256 * (UInt32)packet[pos];
                                    if (i == 2)         ulValue += 65536 * (UInt32)packet[pos];
                                    if (i == 3)
                                    {
                                        ulValue += 16777216 * (UInt32)packet[pos];
                                        str = ulValue.ToString();
                                    }
                                        
                                }
                                // "f" gathers the bytes and converts the first four with
                                // BitConverter.ToSingle, which uses the machine's byte order; on a
                                // little-endian machine 00 00 80 3F gives 1. ToString follows the
                                // current culture, so the decimal separator may be a comma.
                                if (val.type == "f")
                                {
                                     /// пересобираем код
                                     bytelist.Add(packet[pos]);
                                     if (i == 3)
                                     {
                                          str = BitConverter.ToSingle(bytelist.ToArray(),0).ToString();
                                     }
                                     
                                }
                                
                                pos++;
                            }
                            
                            // The decoded text becomes the variable's value even when it is empty.
                            val.Value = str;
                            
                            // The table row is only updated when fort.skip is clear, while
                            // loadParam listeners are told in both cases.
                            if (!fort.skip)
                                SetRow(number, str);
                            
                            loadParam.RaiseEvent(val);

                       }
                  }
                  catch (Exception exGen)
                  {
                       // Any exception from the decoding, such as an index past the end of a short
                       // packet, ends up here and is only logged.
                       AddToLog("ProcessUserData " + exGen.ToString());
                  }
             }
        }

        

        /// <summary>
        /// Black-box test, "read a record": a write of 0x101 (header only); its acknowledgement
        /// reads the next record back (fort.ReadBBRecord) and the 0x100 reply checks its number.
        /// </summary>
        private void btSave_Click(object sender, EventArgs e)
        {
            // Without an open connection the user is told so, and nothing is sent.
            if (!IsOpen())
            {
                ShowNotConnect();
                return;
            }
            // 0x41 | 0x80 = 0xC1: bit 0x80 marks a write and bit 0x40 a two-byte number, and with
            // the next byte 0x01 the number is 0x101. The list holds only the number bytes.
            fort.SendCommand(new List<byte> { 0x41 | 0x80, 0x01 });
        }

        private void timerReadStatus_Tick(object sender)
        {
        }

        /// <summary>
        /// While fort.ReadStatus is set, each tick asks again for the parameter at
        /// loadparam[paramIndex - 1]. paramIndex is used one-based here.
        /// </summary>
        private void timerReadStatus_Tick(object sender, EventArgs e)
        {
            /// таймер, по которому таблица чтения обновляет состояние скачиваемых parameterов
            
                 if (!fort.ReadStatus) return;
                 // The tick stops once paramIndex runs past the list; for example, with 5 entries,
                 // paramIndex 6 returns here while 5 reads loadparam[4].
                 if (loadparam.Count < paramIndex)
                 {
                      return;
                 }
                 ComponentResourceManager resources = new ComponentResourceManager(typeof(RalvaVik.Strings));
                 ConfVar val = loadparam[paramIndex - 1];
                 int max_count = 0;
                 // TCP connections have their own repeat limit, chosen by the state of the
                 // tsbStartTCP button.
                 if(tsbStartTCP.Checked)
                 {
                     max_count = conf.RepeatIterationTCP;
                 }
                 else
                 {
                     max_count = conf.RepeatIteration;
                 }
                 // countReapeatRead counts resends. With a limit of 3, the first three ticks
                 // resend and the fourth reports the error, as does any tick after the connection
                 // is lost. Failure ends the read, stops the progress display and marks the
                 // parameter's row pink.
                 if (countReapeatRead >= max_count || !isConnect)
                 {
                      countReapeatRead = 0;
                      fort.ReadStatus = false;
                      StopProgress();
                      MessageBox.Show(resources.GetString("ErrorReadParam",clt), resources.GetString("Warning", clt), MessageBoxButtons.OK);
                      AddToLog(resources.GetString("ErrorReadParam", clt));
                      /// отображение ошибки 
                      XPTable.Models.Row row = FindRowById(val.id);
                      row.BackColor = Color.Pink;
                      return;
                 }
                 // The error counter on the progress form goes up by one per resend, and its text
                 // must hold a number that fits an Int16.
                 this.frProgress.lbError.Text = (Convert.ToInt16(this.frProgress.lbError.Text) + 1).ToString();

                 AddToLog(resources.GetString("RepeatLoad", clt) + " -  " + val.name + " paramIndex -" + paramIndex.ToString());
                 // The same parameter is requested again, and its reply arrives through
                 // ProcessUserData's read branch.
                 fort.GetFortParam(val.id);
                 countReapeatRead++;
        }

        /// <summary>
        /// Each tick resends the parameter at toSaveConf[paramIndex] until one of two things
        /// happens: its acknowledgement, handled in ProcessUserData, disables this timer and
        /// advances paramIndex, or conf.RepeatIteration resends go unanswered.
        /// </summary>
        private void timerWriteStatus_Tick(object sender, EventArgs e)
        {
             ComponentResourceManager resources = new ComponentResourceManager(typeof(RalvaVik.Strings));
             // The error counter and the form refresh run on every tick, before the WriteStatus
             // check, so they also run while no write is active.
             this.frProgress.lbError.Text = (Convert.ToInt16(this.frProgress.lbError.Text) + 1).ToString();
             this.Refresh();
            /// таймер, по которому таблица чтения обновляет состояние записываемых parameterов
            if (!fort.WriteStatus) return;
            // Nothing is left to write once paramIndex reaches the end of toSaveConf.
            if (paramIndex >= toSaveConf.Count)
            {
                 /// запись параметров закончена
                return;
            }
            var val = toSaveConf[paramIndex];
            // As with reads, a limit of 3 gives three resends and the fourth tick fails the run.
            // The failure clears WriteStatus, stops this timer and timerGetSerialPorts, sets the
            // progress dialog result to Cancel, and names the parameter and its value in the
            // message and the log.
            if (countReapeatWrite >= conf.RepeatIteration)
            {
                 countReapeatWrite = 0;
                 /// время ожидания ответа на запись вышло, выводим сообщение об ошибке записи
                 fort.WriteStatus = false;
                 timerGetSerialPorts.Enabled = false;
                 timerWriteStatus.Enabled = false;
                 this.frProgress.DialogResult = DialogResult.Cancel;
                 MessageBox.Show(resources.GetString("ErrorWriteParam", clt) + " ([" + val.name + "]=" + val.Value + ") ", resources.GetString("Warning", clt), MessageBoxButtons.OK);
                 AddToLog(resources.GetString("ErrorWriteParam") + " [[" + val.name + "]=" + val.Value + ";  ByteList = " + val.listByte.ToString() + "] ");
                 
            }
            else
            {
                 // SetFortParam's return value is kept in val.listByte, which the failure log
                 // includes.
                 val.listByte = fort.SetFortParam(val.id, val.Value); //  <== содержимое таблицы 
                 countReapeatWrite++;
            }

        }

        
        
        /// <summary>
        /// функция записи одного parameterа, доступна в контекстном menu равно как и спускание одного строки
        /// </summary>
        /// <param name="index"> идентификатор записываемой переменной</param>
        /// <param name="text">значение записываемой переменной </param>
        private void SaveParamToFort(int index, string text)
        {
             ComponentResourceManager resources = new ComponentResourceManager(typeof(RalvaVik.Strings));
             try
             {
                  // A closed serial port only brings up a warning and the write call still runs.
                  // Any exception from the check or the write is shown as a load error and logged.
                  if (!fort.SerialPort.IsOpen) MessageBox.Show(resources.GetString("CloseComPort",clt), resources.GetString("Warning", clt), MessageBoxButtons.OK);
                  fort.SetFortParam(index, text);
             }
             catch (Exception ex)
             {
                  MessageBox.Show(resources.GetString("ErrorLoadParam", clt), resources.GetString("Warning", clt), MessageBoxButtons.OK);
                  AddToLog("SaveParamToFort " + resources.GetString("ErrorLoadParam", clt) + " " + ex.Message);
             }
        }

        /// <summary>
        /// одиночная загрузка конфигурации конкретного параметра
        /// </summary>
        /// <param name="index"></param>
        private void LoadParamFromFort(int index)
        {
             ComponentResourceManager resources = new ComponentResourceManager(typeof(RalvaVik.Strings));
             try
             {
                  // The same pattern applies to a single read: the warning does not stop
                  // GetFortParam, whose reply arrives later through ProcessUserData's read branch.
                  if (!fort.SerialPort.IsOpen) MessageBox.Show(resources.GetString("CloseComPort", clt), resources.GetString("Warning", clt), MessageBoxButtons.OK);
                  fort.GetFortParam(index);
             }
             catch (Exception ex)
             {
                  MessageBox.Show(resources.GetString("ErrorLoadParam", clt), resources.GetString("Warning", clt), MessageBoxButtons.OK);
                  AddToLog("LoadParamFromFort " + resources.GetString("ErrorLoadParam", clt) + " " + ex.Message);
             }
        }

        //------------ UploadSoft ------
        private int FWare_block_size = 1024;
        /// <summary>
        /// isFirmWareLoad is set when a format succeeds with the upload dialog open and cleared
        /// when the 0x106 reply arrives, so that one version reply alone starts the firmware
        /// upload. FWare_block_size above is the length that the 0x115 acknowledgement checks add
        /// to a block's offset.
        /// </summary>
        private bool isFirmWareLoad = false;
        



        private void button3_Click(object sender, EventArgs e)
        {
            
        }

    }
}
