/*
 * Reassembles framed packets from the USB endpoint's byte stream, checks their CRC and hands each
 * one to a user, system, debug or state processor according to its packet id. OnRxEndPointData
 * keeps the partial frame and its parse state in form fields, so a frame can span several USB
 * reads. Debug packets are decoded by sub-id into rows for DebugLineAdd, and GPS payloads are also
 * appended as GPX track points to a daily file. LogLineAdd turns device log codes into Russian
 * user-log lines, which addToUserLog writes on the UI thread. SendBBRecord builds an outgoing
 * command filled from the record counter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Resources;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using RalvaVik;
using ZENDEZA.Classes;
using LibUsbDotNet;
using LibUsbDotNet.LibUsb;
using LibUsbDotNet.Main;

namespace ZENDEZA
{
    public partial class Main : Form
    {
        /// <summary>
        /// Runs three independent switches, on msg_id, sig_id and type, so one call can add up to
        /// three user-log lines, or none when no case matches.
        /// </summary>
        private void LogLineAdd(string type, string msg, string msg_id, string sig_id)
        {
            // Each error group maps result codes carried in msg. Only .GSM_INIT_ERROR has a
            // default that prints the raw code; in the other groups an unlisted code, such as "94"
            // under .GPRS_INIT_ERROR, adds nothing.
            switch (msg_id)
            {
                case ".GPRS_INIT":
                    addToUserLog("Инициализация GPRS");

                    break;
                case ".GSM_INIT":
                    addToUserLog("Старт инициализации GSM модуля");

                    break;
                case ".GSM_INIT_ERROR":
                    switch (msg)
                    {
                        case "0":
                            addToUserLog("GSM модуль инициализирован успешно");
                            break;
                        case "3":
                            addToUserLog("GSM модуль неисправен");
                            break;
                        case "15":
                            addToUserLog("SIM карта не обнаружена");
                            break;
                        case "17":
                            addToUserLog("Ошибка при вводе PIN кода");
                            break;
                        case "100":
                            addToUserLog("Ошибка установки параметров усиления динамика");
                            break;
                        case "101":
                            addToUserLog("Ошибка установки параметров чувствительности микрофона");
                            break;
                        default:
                            addToUserLog("GSM модуль не ответил на команду, код ошибки - " + msg);
                            break;
                    }
                    break;
                case ".TCP_INIT":
                    addToUserLog("Старт инициализации TCP соединения с сервером");
                    break;
                case ".TCP_INIT_ERROR":
                    switch (msg)
                    {
                        case "0":
                            addToUserLog("TCP соединение с сервером установлено успешно");
                            break;
                        case "94":
                            addToUserLog("Произошла ошибка DNS (определение IP адреса по URL)");
                            break;
                        case "407":
                            addToUserLog("GSM модуль перезагрузился");
                            break;
                        case "320":
                            addToUserLog("При установлении TCP соединения поулучена ошибка CME ERROR");
                            break;
                        case "96":
                            addToUserLog("Вышел таймаут ожидания соединения с сервером, соединение не установлено.");
                            break;
                    }
                    break;
                case ".GPRS_INIT_ERROR":
                    switch (msg)
                    {
                        case "96":
                            addToUserLog("Вышел таймаут ожидания открытия GPRS сессии.");
                            break;
                        case "407":
                            addToUserLog("GSM модуль перезагрузился");
                            break;
                        case "408":
                            addToUserLog("GSM модуль перезагрузился");
                            break;
                        case "91":
                            addToUserLog("Ошибка установки параметров GPRS");
                            break;
                        case "92":
                            addToUserLog("Ошибка установки параметров GPRS");
                            break;
                        case "320":
                            addToUserLog("При установлении GPRS соединения поулучена ошибка CME ERROR");
                            break;
                        case "0":
                            addToUserLog("GPRS соединение установлено успешно");
                            break;
                    }
                    break;
                case ".SEND_V3_ERROR":
                    switch (msg)
                    {
                        case "0":
                            addToUserLog("Данные по протоколу FORTv3 переданы по TCP");
                            break;
                        case "407":
                            addToUserLog("GSM модуль перезагрузился");
                            break;
                        case "320":
                            addToUserLog("При попытке передачи данных поулучена ошибка CME ERROR");
                            break;
                        case "321":
                            addToUserLog("При попытке передачи данных поулучена ошибка CME ERROR");
                            break;
                        case "97":
                            addToUserLog("Вышел таймаут ожидания подтверждения о передаче данных");
                            break;
                    }
                    break;
            }
            // Each signal matches either as its number or as its name, so "105" and "SIG_GSM_LOST"
            // produce the same line.
            switch (sig_id)
            {
                case "21":
                case "SIG_DEVICE_START":
                    addToUserLog("Запуск (перезапуск) ПО");
                    break;
                case "32":
                case "CMD_GPS_ON":
                    addToUserLog("Включение GPS|ГЛОНАСС модуля");
                    break;
                case "33":
                case "CMD_GPS_OFF":
                    addToUserLog("Выключение GPS|ГЛОНАСС модуля");
                    break;
                case "80":
                case "CMD_GSM_ON":
                    addToUserLog("Включение GSM модуля");
                    break;
                case "81":
                case "CMD_GSM_OFF":
                    addToUserLog("Выключение GSM модуля");
                    break;
                case "82":
                case "CMD_INIT_GSM_MODEM":
                    addToUserLog("Инициализация GSM модема");
                    break;
                case "105":
                case "SIG_GSM_LOST":
                    addToUserLog("Сигнал GSM сети утерян/отсутствует");
                    break;
                case "103":
                case "SIG_GSM_REG":
                    addToUserLog("Регистрация в GSM сети проведена успешно");
                    break;
                case "107":
                case "SIG_GSM_REG_DENIED":
                    addToUserLog("Попытка регистрации в GSM сети отклонена (проверьте баланс/роуминг)");
                    break;
            }
            // The type text selects the case. Most "ST ..." self-test results have a Russian
            // description, while some are logged with their raw tag as the message.
            switch (type)
            {
                case "SEND DATA LEN":
                    addToUserLog("Попытка передачи на сервер - " + msg + " байт");
                    break;
                case "@APN":
                    addToUserLog("APN: " + msg);
                    break;
                case "@USER":
                    addToUserLog("APN Логин: " + msg);
                    break;
                case "@PASS":
                    addToUserLog("APN Пароль: " + msg);
                    break;
                case "#IMEI":
                    addToUserLog("IMEI: " + msg);
                    break;
                // Only a zero result is logged; any other GPS action result adds no line.
                case "<GPS action":
                    if (msg == "0")
                        addToUserLog("GPS модуль инициализирован успешно");
                    break;
                case "CON CLOSE":
                    addToUserLog("Соединение разорвано");
                    break;
                case "RECV GPS #OK":
                case "RECV BB #OK":
                    addToUserLog("Сообщение доставлено в протоколе FORT");
                    break;
                case "EGTS VALID RESPONCE":
                    addToUserLog("Сообщение доставлено в протоколе EGTS");
                    break;
                case "GSM WAIT ANSWER TIMEOUT !!":
                    addToUserLog("Сообщение не доставлено в протоколе FORT");
                    break;
                case "EGTS WAIT ANSWER TIMEOUT !!":
                    addToUserLog("Сообщение не доставлено в протоколе EGTS");
                    break;

                case "ST BB FAIL":
                    addToUserLog("Проблема с FLASH памятью");
                    break;
                case "ST ACC NOT WORK":
                    addToUserLog("Акселерометр не отвечает");
                    break;
                case "ST ACC X FAIL":
                    addToUserLog("Ось X акселерометра не в диапазоне");
                    break;
                case "ST ACC Y FAIL":
                    addToUserLog("Ось Y акселерометра не в диапазоне");
                    break;
                case "ST ACC Z FAIL":
                    addToUserLog("Ось Z акселерометра не в диапазоне");
                    break;
                case "ST GPS NO RMC":
                    addToUserLog("Нет RMC сообщений от ГНСС модуля");
                    break;
                case "ST GPS NO GGA":
                    addToUserLog("Нет GGA сообщений от ГНСС модуля");
                    break;
                case "ST GPS NO GSV":
                    addToUserLog("Нет GSV сообщений от ГНСС модуля");
                    break;
                case "ST GPS NOT VALID":
                    addToUserLog("Координаты невалидны");
                    break;
                case "ST VB FAIL":
                    addToUserLog("ST VB FAIL");
                    break;
                case "ST VE FAIL":
                    addToUserLog("ST VE FAIL");
                    break;
                case "ST W1 FAILED":
                    addToUserLog("ST W1 FAILED");
                    break;
                case "ST CAN FAILED":
                    addToUserLog("ST CAN FAILED");
                    break;
                case "ST RS485 FAILED":
                    addToUserLog("ST RS485 FAILED");
                    break;
                case "ST RS232 FAILED":
                    addToUserLog("ST RS232 FAILED");
                    break;
                case "ST SIM FAILED":
                    addToUserLog("ST SIM FAILED");
                    break;
                case "ST CINT SW FAILED":
                    addToUserLog("ST CINT SW FAILED");
                    break;
                case "ST IO 12V FAIL":
                    addToUserLog("ST IO 12V FAIL");
                    break;
                case "ST IO A1 FAIL":
                    addToUserLog("ST IO A1 FAIL");
                    break;
                case "ST IO A2 FAIL":
                    addToUserLog("ST IO A2 FAIL");
                    break;
                case "ST IO IGN FAIL":
                    addToUserLog("ST IO IGN FAIL");
                    break;
                case "ST IO D3 FAIL":
                    addToUserLog("ST IO D3 FAIL");
                    break;
                case "ST IO D4 FAIL":
                    addToUserLog("ST IO D4 FAIL");
                    break;
                case "ST IO D5 FAIL":
                    addToUserLog("ST IO D5 FAIL");
                    break;
                case "ST IO D6 FAIL":
                    addToUserLog("ST IO D6 FAIL");
                    break;
                case "ST IO D7 FAIL":
                    addToUserLog("Не работает O4 или D7");
                    break;
                case "ST IO D8 FAIL":
                    addToUserLog("Не работает O3 или D8");
                    break;
                case "ST IO O1 FAIL":
                    addToUserLog("ST IO O1 FAIL");
                    break;
                case "ST IO O2 FAIL":
                    addToUserLog("ST IO O2 FAIL");
                    break;
                case "ST IO O3 FAIL":
                    addToUserLog("ST IO O3 FAIL");
                    break;
                case "ST IO O4 FAIL":
                    addToUserLog("ST IO O4 FAIL");
                    break;
                case "ST IND GR FAIL":
                    addToUserLog("Не работает зеленый");
                    break;
                case "ST IND RD FAIL":
                    addToUserLog("Не работает красный");
                    break;
                case "ST GSM FAIL":
                    addToUserLog("Не исправен GSM модуль, SIM или сеть");
                    break;
                case "ST GSM AUDIO FAIL":
                    addToUserLog("Не исправен GSM аудио тракт");
                    break;
            }
        }

        /// <summary>
        /// Can be called from the USB receive thread. Invoke runs the same call on the UI thread
        /// and blocks until it has finished.
        /// </summary>
        private void addToUserLog(string msg)
        {
            if (InvokeRequired)
            {
                MethodInvoker m = delegate { addToUserLog(msg); };
                Invoke(m);
            }
            else
            {
                // A message equal to the previous one is dropped, so repeats in a row show once.
                // The same text shows again after any different message has come in between.
                if (msg == lastLogMsg)
                    return;

                lastLogMsg = msg;
                // Each line gets an HH:mm:ss prefix in the log box and is also passed, without the
                // prefix, to AddToDeviceLog.
                LogBox.AppendText("[" + DateTime.Now.ToString("HH:mm:ss") + "] " + msg + Environment.NewLine);

                AddToDeviceLog(msg);
            }
        }

        /// <summary>
        /// Bitwise CRC-8 with the reflected polynomial 0x8C and start value 0. It runs over the
        /// whole frame, including the 0x7E start byte and the trailing CRC byte, and a correct
        /// frame leaves a remainder of 0. For example, the CRC of the single byte 0x01 is 0x5E, so
        /// the list [0x01, 0x5E] ends with crc 0x5E ^ 0x5E = 0 and passes. An empty list also
        /// passes.
        /// </summary>
        private bool crc_chek(List<byte> packet)
        {
            byte crc = 0;
            for (int i = 0; i < packet.Count; i++)
            {
                crc ^= packet[i];
                // Eight shifts per byte: when the low bit is set, the value is shifted right and
                // XORed with 0x8C; otherwise it is only shifted.
                for (int j = 0; j < 8; j++)
                {
                    if ((crc & 0x01) > 0) crc = (byte) ((crc >> 1) ^ 0x8c);
                    else crc >>= 1;
                }
            }
            if (crc == 0) return true;
            else return false;
        }

        /// <summary>
        /// Handles packet id 1. A packet that fails the CRC is shown as a pink debug row and
        /// counted, and it never reaches ProcessUserData.
        /// </summary>
        private void UserDataProcess(List<byte> packet)
        {
            if (!crc_chek(packet))
            {
                DebugLineAdd("", "UPacket CRC Error", "", Color.Black,
                    Color.FromArgb(255, 215, 215), DateTime.Now, "", "");
                AddToLog("UPacket CRC Error \r\n");
                CRCErrorCount++;
            }
            else
            {
                ProcessUserData(packet);
            }
        }

        /// <summary>
        /// Decodes a packet of id 2. Frame layout: [0] 0x7E, [1] 2, [2] debug sub-id, [3..4]
        /// big-endian len, [5] source, then the payload, ending with the CRC byte at index len + 3.
        /// The receiver makes the list len + 4 bytes long. A CRC failure is logged and counted, but
        /// decoding still goes on.
        /// </summary>
        public void DebugDataProcess(List<byte> packet)
        {
            AllPacketsCount++;
            if (!crc_chek(packet))
            {
                DebugLineAdd("", "CRC Error", "", Color.Black, Color.FromArgb(255, 215, 215), DateTime.Now, "", "");
                AddToLog("CRC Error \r\n");
                CRCErrorCount++;
            }

            string debug_src = "";

            // Sub-id 21 is checked before anything else because an overflow frame is only four
            // bytes long (0x7E, 2, 21, CRC), and reading index 5 on it would be out of range.
            if (packet[2] == 21)
            {
                DebugLineAdd("", "Error - buffer overflow", "", Color.Black, Color.FromArgb(255, 215, 215), DateTime.Now, "", "");
                AddToLog("buffer overflow");
                OverflowErrorCount++;
            }
            else
            {
                // Byte 5 names the device subsystem that produced the message. A value outside
                // 1..10 leaves the source column empty.
                switch (packet[5])
                {
                    case 1:
                        debug_src = "MASTER";
                        break;
                    case 2:
                        debug_src = "GSM";
                        break;
                    case 3:
                        debug_src = "GPS";
                        break;
                    case 4:
                        debug_src = "IO";
                        break;
                    case 5:
                        debug_src = "BB";
                        break;
                    case 6:
                        debug_src = "Serial0";
                        break;
                    case 7:
                        debug_src = "Serial1";
                        break;
                    case 8:
                        debug_src = "Serial2";
                        break;
                    case 9:
                        debug_src = "Serial3";
                        break;
                    case 10:
                        debug_src = "USER";
                        break;
                }

                // For example, 0x00 0x14 gives len = 20, so the payload runs from index 6 to index
                // 22, with the CRC at 23.
                var len = packet[3]*256 + packet[4];
                #region DEBUG_INFO

                // Sub-id 17: byte 6 holds the name length, the ASCII name starts at 7, and the
                // free text follows it. Line breaks in the text become spaces so the row stays on
                // one line.
                if (packet[2] == 17)
                {
                    var str_lenght = packet[6];
                    string str = Encoding.ASCII.GetString(packet.ToArray(), 7, str_lenght);
                    // The parameter text runs from just after the name to the end of the payload.
                    // For example, with len = 20 and str_lenght = 4, it spans (20 - 7 - 4) + 3 =
                    // 12 bytes starting at 11.
                    string param = Encoding.ASCII.GetString(packet.ToArray(), 7 + str_lenght, (len - 7 - str_lenght) + 3);
                    param = param.Replace("\r", " ");
                    param = param.Replace("\n", " ");
                    DebugLineAdd(debug_src, str, param, Color.Black, Color.White, DateTime.Now, "", "");
                }

                #endregion

                #region DEBUG_MSGID

                // Sub-id 16: a big-endian message id at 6..7, looked up in msgid_list. The ASCII
                // text runs from index 8 over len - 5 bytes, which ends right before the CRC.
                if (packet[2] == 16)
                {
                    string debug_text = Msg_id_to_string(packet[6]*256 + packet[7]);
                    string param = Encoding.ASCII.GetString(packet.ToArray(), 8, len - 5);

                    param = param.Replace("\r", " ");
                    param = param.Replace("\n", " ");


                    DebugLineAdd(debug_src, debug_text, param, Color.Black, Color.White, DateTime.Now, debug_text, "");
                }

                #endregion

                #region DEBUG_STATE

                // Sub-id 18 has the same id layout as 16, but its payload is shown as hex bytes
                // separated by spaces.
                if (packet[2] == 18)
                {
                    string debug_text = Msg_id_to_string(packet[6]*256 + packet[7]);
                    string param = "";

                    for (int f = 0; f < len - 5; f++) param += packet[f + 8].ToString("x2") + " ";
                    DebugLineAdd(debug_src, debug_text, param, Color.Black, Color.White, DateTime.Now, debug_text, "");
                }

                #endregion

                #region DEBUG_DATA

                // Sub-id 19: a named data block. The name "GPS" sends the rest of the payload to
                // ParseGPS, which also writes a GPX point. Any other name is dumped as hex.
                if (packet[2] == 19)
                {
                    int str_lenght = packet[6];
                    string str = Encoding.ASCII.GetString(packet.ToArray(), 7, str_lenght);
                    string param = "";
                    if (str == "GPS")
                    {
                        param = ParseGPS(packet.GetRange(7 + str_lenght, (len - 7 - str_lenght)+3));                        
                    }
                    else
                    {
                        for (int f = 0; f < len - 7 - str_lenght + 3; f++) param += packet[f + 7 + str_lenght].ToString("x2") + " ";
                    }
                    
                    DebugLineAdd(debug_src, str, param, Color.Black, Color.White, DateTime.Now, "", "");
                }

                #endregion

                #region DEBUG_SIG

                // Sub-id 20: a signal or command. Its id at 6..7 is little-endian, unlike the
                // big-endian message ids of the other sub-ids.
                if (packet[2] == 20)
                {
                    string debug_text = "SIG_CMD";
                    string param = "";
                    int cmd = packet[7]*256 + packet[6];

                    string sigName = Sig_id_to_string(cmd);

                    // The first argument is little-endian at 8..11. For commands 19 and 20 it is
                    // itself a signal id and is shown by name. Otherwise it is printed as hex with
                    // the high byte first, so bytes 01 00 00 00 show as 00000001.
                    if (cmd == 19 || cmd == 20)
                        param = Sig_id_to_string(packet[11]*256*256*256 + packet[10]*256*256 + packet[9]*256 + packet[8]);
                    else param = packet[11].ToString("x2") + packet[10].ToString("x2") + packet[9].ToString("x2") + packet[8].ToString("x2");

                    // A second 4-byte argument is present only when the data after the ids (len - 5)
                    // holds more than the first one, that is when len exceeds 9.
                    if (len > 9)
                        param += " : " + packet[12].ToString("x2") + packet[13].ToString("x2") + packet[14].ToString("x2") +
                              packet[15].ToString("x2");

                    // The numeric command id goes in the last argument, next to the text row.
                    DebugLineAdd(debug_src, debug_text, sigName + " : " + param, Color.Black, Color.White, DateTime.Now, "", cmd.ToString());
                }

                #endregion

                #region DEBUG_VAL_UINT

                // Sub-id 22: a message id followed by an unsigned little-endian value of 1, 2 or 4
                // bytes, chosen by len - 5. For example, len = 7 with bytes 0x34, 0x12 gives
                // 0x1234 = 4660. Any other width is shown as hex.
                if (packet[2] == 22)
                {
                    var debug_text = Msg_id_to_string(packet[6]*256 + packet[7]);
                    var param = "";

                    if (len - 5 == 1)
                        param += packet[8];
                    else if (len - 5 == 2)
                        param += (packet[8] + packet[9]*256);
                    else if (len - 5 == 4)
                        param += (packet[8] + packet[9]*256 + packet[10]*256*256 + packet[11]*256*256*256);
                    else
                        for (int f = 0; f < len - 5; f++) param += packet[f + 8].ToString("x2") + " ";

                    DebugLineAdd(debug_src, debug_text, param, Color.Black, Color.White, DateTime.Now, debug_text, "");
                }

                #endregion

                #region DEBUG_VAL_UINT

                // Sub-id 23: a named unsigned value. The name is Windows-1251 text, and the value
                // follows it. If the declared name length runs past the end of the list, the whole
                // method returns without a row.
                if (packet[2] == 23)
                {
                    int lenght = packet[6];
                    if (lenght + 7 > packet.Count) return;

                    string name = Encoding.GetEncoding(1251).GetString(packet.ToArray(), 7, lenght);
                    string param = "";
                    ulong value = 0;

                    // param_len is the number of payload bytes after the name, before the CRC.
                    // param_index is the first of them. For example, len = 14 with a 5-byte name
                    // gives param_len = 14 - 7 - 5 + 3 = 5 starting at index 12.
                    int param_len = (len - 7 - lenght + 3);
                    int param_index = (lenght + 4 + 3);

                    // A zero-length value shows as "0". Widths 1, 2, 4 and 8 are read
                    // little-endian. Any other width dumps every byte from index 8 up to the CRC
                    // as hex, name bytes included.
                    if (param_len == 0)
                        param = "0";
                    else if (param_len == 1)
                    {
                        value = Convert.ToUInt32(packet[param_index]);
                        param += value.ToString();
                    }
                    else if (param_len == 2)
                    {
                        value = Convert.ToUInt32(packet[param_index]) + Convert.ToUInt32(packet[param_index + 1])*256;
                        param += value.ToString();
                    }
                    else if (param_len == 4)
                    {
                        value = Convert.ToUInt32(packet[param_index]) +
                                Convert.ToUInt32(packet[param_index + 1])*256 +
                                Convert.ToUInt32(packet[param_index + 2])*256*256 +
                                Convert.ToUInt32(packet[param_index + 3])*256*256*256;
                        param += value.ToString();
                    }
                    else if (param_len == 8)
                    {
                        // BitConverter reads in the machine's byte order, which matches the
                        // explicit little-endian sums above on little-endian hardware.
                        value = BitConverter.ToUInt64(packet.ToArray(), param_index);
                        param += value.ToString();
                    }
                    else
                        for (int f = 0; f < len - 5; f++)
                            param += packet[f + 8].ToString("x2") + " ";

                    DebugLineAdd(debug_src, name, param, Color.Black, Color.White, DateTime.Now, "", "");
                }

                #endregion

                #region DEBUG_VAL_INT

                // Sub-id 24: the same layout as 23, but the value is a signed 8, 16 or 32-bit
                // integer. Widths 3 and 5 through 8 leave the value column empty.
                if (packet[2] == 24)
                {
                    int lenght = packet[6];
                    if (lenght + 7 > packet.Count) return;

                    string name = Encoding.GetEncoding(1251).GetString(packet.ToArray(), 7, lenght);
                    string param = "";
                    int value = 0;

                    int param_len = (len - 7 - lenght + 3);
                    int param_index = (lenght + 4 + 3);

                    if (param_len == 0)
                        param = "0";
                    else if (param_len == 1)
                    {
                        value = packet[param_index];
                        // A single byte is treated as two's complement. For example, 0xFE = 254
                        // becomes (256 - 254) * -1 = -2.
                        if (value > 127)
                            value = (256 - value)*-1;
                        param += value.ToString();
                    }
                    else if (param_len == 2)
                    {
                        value = BitConverter.ToInt16(packet.ToArray(), param_index);
                        param += value.ToString();
                    }
                    else if (param_len == 4)
                    {
                        value = BitConverter.ToInt32(packet.ToArray(), param_index);
                        param += value.ToString();
                    }

                    DebugLineAdd(debug_src, name, param, Color.Black, Color.White, DateTime.Now, "", "");
                }

                #endregion

                #region DEBUG_VAL_ARRAY_INT16

                // Sub-id 25: the same name layout, followed by an array of signed 16-bit values,
                // each written with a trailing comma.
                if (packet[2] == 25)
                {
                    int lenght = packet[6];
                    if (lenght + 7 > packet.Count) return;

                    string name = Encoding.GetEncoding(1251).GetString(packet.ToArray(), 7, lenght);
                    string param = "";

                    int param_len = (len - 7 - lenght + 3);
                    int param_index = (lenght + 4 + 3);

                    // The loop steps two bytes at a time over param_len bytes. An odd param_len
                    // makes the last read start one byte before the end of the value area.
                    for (int f = param_index; f < param_index + param_len; f += 2)
                        param += (BitConverter.ToInt16(packet.ToArray(), f)) + ",";

                    DebugLineAdd(debug_src, name, param, Color.Black, Color.White, DateTime.Now, "", "");
                }

                #endregion

                #region DEBUG_VAL_ARRAY_INT32

                // Sub-id 26: like 25, but with 32-bit elements read four bytes at a time.
                if (packet[2] == 26)
                {
                    int lenght = packet[6];
                    if (lenght + 7 > packet.Count) return;

                    string name = Encoding.GetEncoding(1251).GetString(packet.ToArray(), 7, lenght);
                    string param = "";

                    int param_len = (len - 7 - lenght + 3);
                    int param_index = (lenght + 4 + 3);

                    for (int f = param_index; f < param_index + param_len; f += 4)
                        param += (BitConverter.ToInt32(packet.ToArray(), f)) + ",";

                    DebugLineAdd(debug_src, name, param, Color.Black, Color.White, DateTime.Now, "", "");
                }

                #endregion
            }
        }

        /// <summary>
        /// LibUsbDotNet data event, raised off the UI thread. A byte-wise state machine: 0 waits
        /// for 0x7E, 1 takes the packet id, 2 branches on that id, 3 takes the low length byte, 4
        /// follows a debug sub-id, and 5 collects the body. packet, rcv_state, length, lengthHigh,
        /// packet_id and debug_id are fields, so a frame can continue in the next event.
        /// </summary>
        private void OnRxEndPointData(object sender, EndpointDataEventArgs e)
        {
            try
            {
                // Incoming data is discarded while the USB connection is being closed.
                if (UsbClosingProcess) return;
                for (int i = 0; i < e.Count; i++)
                {
                    byte cc = e.Buffer[i];

                    // While waiting for a frame, any byte other than 0x7E matches no branch below
                    // and is skipped.
                    if (cc == 0x7E && rcv_state == 0)
                    {
                        rcv_state = 1;
                        packet.Add(cc);
                    }
                    else if (rcv_state == 1)
                    {
                        // Тип пакета
                        packet_id = cc;
                        packet.Add(cc);
                        rcv_state = 2;

                        if (packet_id == 0x04)
                        {
                            packet_id = 4;
                        }
                    }
                    else if (rcv_state == 2)
                    {
                        // For packet ids 1 and 4 the third byte is already the high length byte.
                        // These frames come out len + 3 bytes long, with the CRC last.
                        if (packet_id == 1 || packet_id == 4)
                        {
                            lengthHigh = cc;
                            packet.Add(cc);
                            rcv_state = 3;
                        }
                        else if (packet_id == 2)
                        {
                            // id отладочного сообщения
                            debug_id = cc;
                            // Debug frames carry a sub-id before their length. State 4 then
                            // decides whether a length follows.
                            packet.Add(cc);
                            rcv_state = 4;
                        }
                        else if (packet_id == 3)
                        {
                            // State packets of type 3 carry no length field: DEBUG_STATE_SIZE bytes
                            // of state from this one on, then the crc, as ProcessNextByte reads them.
                            length = DEBUG_STATE_SIZE - 1;
                            packet.Add(cc);
                            rcv_state = 5;
                        }
                        else
                        {
                            // An unknown packet id drops the bytes collected so far and goes back
                            // to waiting for 0x7E.
                            packet.Clear();
                            rcv_state = 0;
                        }
                    }
                    else if (length > 0 && rcv_state == 5)
                    {
                        // Body bytes are counted down. When length reaches 0, the next byte is
                        // taken as the final CRC byte.
                        packet.Add(cc);
                        length--;
                    }

                    else if (length == 0 && rcv_state == 5)
                    {
                        if (timerSendCommmandAmplification.Enabled)
                            length = 0;
                        // The final byte completes the frame, which is dispatched by packet id on
                        // this receive thread. The processors that touch controls marshal to the
                        // UI thread themselves.
                        packet.Add(cc);
                        if (packet_id == 0x01)
                        {
                            UserDataProcess(packet);
                        }
                        if (packet_id == 4)
                        {
                            SystemDataProcess(packet);
                        }
                        if (packet_id == 2)
                        {
                            DebugDataProcess(packet);
                        }
                        if (packet_id == 3)
                        {
                            DebugStateProcess(packet);
                        }
                        // The state is reset after dispatch, so the next 0x7E starts a new frame.
                        rcv_state = 0;
                        packet.Clear();
                    }
                    else if (rcv_state == 3)
                    {
                        // The two length bytes form a big-endian count, from which 2 is
                        // subtracted. For example, lengthHigh = 0x00 and cc = 0x10 give 16 - 2 = 14
                        // bytes still to collect in state 5. A result above 1024 or below 0 drops
                        // the frame and restarts the hunt for 0x7E.
                        length = lengthHigh*256 + cc - 2;
                        if (length > 1024 || length < 0)
                        {
                            AddToLog(String.Format("Error length recived - {0}", length));
                            BadLengthErrorCount++;
                            packet.Clear();
                            rcv_state = 0;
                        }
                        else
                        {
                            packet.Add(cc);
                            rcv_state = 5;
                        }
                    }
                    else if (rcv_state == 4)
                    {
                        // Sub-id 21 (buffer overflow) has no length. The next byte is the CRC, and
                        // the 4-byte frame is processed at once.
                        if (debug_id == 21)
                        {
                            length = 0;
                            packet.Add(cc);
                            DebugDataProcess(packet);
                            packet.Clear();
                            rcv_state = 0;
                        }
                        else
                        {
                            // For any other sub-id this byte is the high length byte, and state 3
                            // reads the low one. Debug frames end up len + 4 bytes long.
                            lengthHigh = cc;
                            packet.Add(cc);
                            rcv_state = 3;
                        }
                    }
                }
            }
            catch (ThreadAbortException exc)
            {
                // Only logs; unlike the general catch below, it leaves the partial frame and its
                // state unchanged.
                AddToLog("onRxError - " + exc.Message);
            }
            catch (Exception exc)
            {
                AddToLog("onRxError - " + exc.ToString());
                // A frame that could not be decoded is dropped; the next one starts at its 0x7E.
                packet.Clear();
                rcv_state = 0;
            }
        }

        private void ComPortReadTimer_Tick(object sender, EventArgs e)
        {
            ProcessDebugRows();
        }

        private void ProcessDebugRows()
        {
        }

        /// <summary>
        /// Message ids are 1-based indexes into msgid_list. Any id outside the list is shown as its
        /// number.
        /// </summary>
        private string Msg_id_to_string(int id)
        {
            string name = id.ToString();
            if (id > 0 && msgid_list.Count >= id) name = msgid_list[id - 1];
            return name;
        }

        /// <summary>
        /// Decodes a fixed-layout GPS block of at least 70 bytes into one semicolon-separated line
        /// of 21 fields. Floats sit at 0 (latitude), 4 (longitude), 8, 12 (altitude), 16 and 20
        /// (time), and later fields at offsets up to 66. A payload that is too short throws, which
        /// is caught and returns "error parse" without a GPX point.
        /// </summary>
        private string ParseGPS(List<byte> packet)
        {
            try
            {
                string line = "";
                // Numbers in the text line use the current culture. The lat, lon and alt copies
                // swap a decimal comma for a dot, as GPX coordinates need.
                line += BitConverter.ToSingle(packet.GetRange(0, 4).ToArray(), 0) + ";";

                string lat = BitConverter.ToSingle(packet.GetRange(0, 4).ToArray(), 0).ToString();
                lat = lat.Replace(",", ".");

                line += BitConverter.ToSingle(packet.GetRange(4, 4).ToArray(), 0) + ";";

                string lon = BitConverter.ToSingle(packet.GetRange(4, 4).ToArray(), 0).ToString();
                lon = lon.Replace(",", ".");

                line += BitConverter.ToSingle(packet.GetRange(8, 4).ToArray(), 0) + ";";
                line += BitConverter.ToSingle(packet.GetRange(12, 4).ToArray(), 0) + ";";

                string alt = BitConverter.ToSingle(packet.GetRange(12, 4).ToArray(), 0).ToString();
                alt = alt.Replace(",", ".");

                line += BitConverter.ToSingle(packet.GetRange(16, 4).ToArray(), 0) + ";";
                line += BitConverter.ToSingle(packet.GetRange(20, 4).ToArray(), 0) + ";";

                string time = BitConverter.ToSingle(packet.GetRange(20, 4).ToArray(), 0).ToString();
                // The time float is left-padded to six digits and read as hhmmss. For example,
                // 93015 becomes "093015", then "T09:30:15Z".
                while (time.Length < 6)
                    time = "0" + time;

                line += BitConverter.ToUInt16(packet.GetRange(24, 2).ToArray(), 0) + ";";
                // Fix type 1, 2 or 3 adds a label. Any other value adds no field, so the line then
                // has one field fewer.
                switch (BitConverter.ToUInt16(packet.GetRange(26, 2).ToArray(), 0))
                {
                    case 1: line += "no fix;"; break;
                    case 2: line += "2D;"; break;
                    case 3: line += "3D;"; break;
                }

                line += BitConverter.ToUInt16(packet.GetRange(28, 2).ToArray(), 0) + ";";
                line += BitConverter.ToSingle(packet.GetRange(30, 4).ToArray(), 0) + ";";
                line += BitConverter.ToSingle(packet.GetRange(34, 4).ToArray(), 0) + ";";
                line += Convert.ToChar(packet[38]) + ";";
                line += BitConverter.ToSingle(packet.GetRange(39, 4).ToArray(), 0) + ";";
                line += BitConverter.ToUInt32(packet.GetRange(43, 4).ToArray(), 0) + ";";
                // The date integer is padded to six digits like the time. Its last two digits
                // follow "20" as the year, the middle two become the month field, and the first
                // two become the day field.
                string date = BitConverter.ToUInt32(packet.GetRange(43, 4).ToArray(), 0).ToString();
                while (date.Length < 6)
                    date = "0" + date;
                line += Convert.ToChar(packet[47]) + ";";
                line += BitConverter.ToSingle(packet.GetRange(48, 4).ToArray(), 0) + ";";
                line += BitConverter.ToSingle(packet.GetRange(52, 4).ToArray(), 0) + ";";
                line += BitConverter.ToSingle(packet.GetRange(56, 4).ToArray(), 0) + ";";
                line += BitConverter.ToUInt16(packet.GetRange(60, 2).ToArray(), 0) + ";";
                line += BitConverter.ToSingle(packet.GetRange(62, 4).ToArray(), 0) + ";";
                line += BitConverter.ToSingle(packet.GetRange(66, 4).ToArray(), 0);

                string dt = "20" + date[4] + date[5]
                   + "-" + date[2] + date[3]
                   + "-" + date[0] + date[1]
                   + "T" + time[0] + time[1]
                   + ":" + time[2] + time[3]
                   + ":" + time[4] + time[5] + "Z";

                // The track point is written before the line is returned, and only when every
                // field above was read without an exception.
                AddToGPX(string.Format("<trkpt lat=\"{0}\" lon=\"{1}\"><ele>{2}</ele><time>{3}</time></trkpt>", lat, lon, alt, dt));

                return line;
            }
            catch (Exception e)
            {
                AddToLog("ParseGPS" + e.ToString());
                return "error parse";
            }
        }
        /// <summary>
        /// Appends one trkpt line per call to a per-day file in the History folder under the
        /// application directory. The file is opened and closed on each call. Any IO error, such as
        /// a missing History folder, is only logged.
        /// </summary>
        private void AddToGPX(string str)
        {
            try
            {
                FileStream fs;
                fs = new FileStream(Application.StartupPath + @"\History\" + DateTime.Now.ToString("yyyy-MM-dd") + " gpx.log",
                    FileMode.Append);
                StreamWriter sw = new StreamWriter(fs);
                sw.WriteLine(str);
                sw.Close();
                fs.Close();
            }
            catch (Exception e)
            {
                AddToLog("AddToGPX " + e.Message);
            }
        }
        /// <summary>
        /// Same lookup as Msg_id_to_string but over sigid_list. For example, id 3 gives
        /// sigid_list[2], while 0, negative ids or ids beyond the list give the number as text.
        /// </summary>
        private string Sig_id_to_string(int id)
        {
            string name = id.ToString();
            if (id > 0 && sigid_list.Count >= id) name = sigid_list[id - 1];
            return name;
        }

        /// <summary>
        /// Shows a packet of id 3 in the debug state controls. The receiver makes the packet
        /// DEBUG_STATE_SIZE + 3 bytes long, with the CRC last.
        /// </summary>
        private void DebugStateProcess(List<byte> packet)
        {
            var resources = new ComponentResourceManager(typeof(Strings));
            // Called from the receive thread, it re-invokes itself on the UI thread through the
            // DebugStateProcessCollback delegate and waits for that call.
            if (InvokeRequired)
            {
                DebugStateProcessCollback d = DebugStateProcess;
                Invoke(d, packet);
            }
            else
            {
                // A bad CRC shows a localized error in the clt culture and leaves the current task
                // list and labels as they were.
                if (!crc_chek(packet))
                {
                    MessageBox.Show(resources.GetString("ErrorCRC", clt));
                    return;
                }

                DebugTaskList.Items.Clear();
                // Byte 2 is shown as the version, and byte 3 selects the interface entry.
                DebugVerLabel.Text = packet[2].ToString();

                // Interface codes 0 to 3 map to the same indexes, 0x0A and 0x0B to 4 and 5, and
                // 0xFF to 6. Any other code leaves the current selection.
                switch (packet[3])
                {
                    case 0x00:
                        DebugIfBox.SelectedIndex = 0;
                        break;
                    case 0x01:
                        DebugIfBox.SelectedIndex = 1;
                        break;
                    case 0x02:
                        DebugIfBox.SelectedIndex = 2;
                        break;
                    case 0x03:
                        DebugIfBox.SelectedIndex = 3;
                        break;
                    case 0x0A:
                        DebugIfBox.SelectedIndex = 4;
                        break;
                    case 0x0B:
                        DebugIfBox.SelectedIndex = 5;
                        break;
                    case 0xff:
                        DebugIfBox.SelectedIndex = 6;
                        break;
                }
                // Bytes from index 4 form pairs of a 1-based task number and a 0-based level.
                for (int i = 4; i < DEBUG_STATE_SIZE; i += 2)
                {
                    // A pair is listed only when both bytes are non-zero, so level 0 and empty
                    // slots are never shown.
                    if ((packet[i] != 0x00) && (packet[i + 1] != 0x00))
                    {
                        DebugTaskList.Items.Add(TaskList.Items[packet[i] - 1] + "-" + DebugLevelList.Items[packet[i + 1]]);
                    }
                }
            }
        }


        /// <summary>
        /// Builds a command for id 129 and sends it through fort. The payload fills RecSize.Value
        /// bytes from the record number shown in RecWritedLabel.
        /// </summary>
        private void SendBBRecord()
        {
            var packet = new List<byte>();
            const int id = 129;
            var FirstByte = (byte)(id / 256);
            // The high byte of 129 is 0, and setting bits 0x40 and 0x80 gives a first byte of
            // 0xC0. The low byte, 0x81, follows.
            FirstByte = (byte)(FirstByte | 64 | 128);
            packet.Add(FirstByte);
            packet.Add((byte)(id % 256));

            for (byte i = 0; i < RecSize.Value; i++)
            {
                var recordNumber = Convert.ToInt32(RecWritedLabel.Text);
                // The payload cycles through the four bytes of the record number, low byte first.
                // For example, record 258 (0x102) with size 6 gives 02 01 00 00 02 01.
                var dataByte = (byte)((recordNumber >> ((i % 4) * 8)) & 255);
                if (dataByte == 0xFE) dataByte = 0xFE;
                packet.Add(dataByte);
            }

            try
            {
                // A send failure is shown in a localized warning box and logged, and no retry is
                // made.
                fort.SendCommand(packet);
            }
            catch (Exception exc)
            {
                var resources = new ComponentResourceManager(typeof(Strings));
                MessageBox.Show(exc.Message, resources.GetString("Warning", clt), MessageBoxButtons.OK);
                AddToLog("SendBBRecord " + exc.Message);
            }
        }
    }
}
