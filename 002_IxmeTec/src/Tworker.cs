/*
 * Base class for protocol decoders. Subclasses override the virtual check, parse and
 * message-building methods, whose base versions return false, 0 or null. Callers set the public
 * delegates, and helper methods raise them after a null check, routing any exception to ToLog.
 * ToLog forwards to LogTW and appends a line with a hex dump of Buff to razbor_err.txt beside the
 * assembly. ToDB stamps decoded MTInfo records with the object id, server time and IMEI before
 * raising ToDBevent. Photo transfer keeps per-instance state: ToNewPhoto names the file,
 * ToAppendPhoto sends chunks at a running offset, and ToEndPhoto requests the rename and resets
 * everything.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Reflection;
using System.Threading;

namespace IxmeTec
{
    public class Tworker
    {
        /// <summary>
        /// SupportedProtocols uses this as the registry key, and ToString returns it.
        /// </summary>
        public string Name = "unknown";

        /// <summary>
        /// Passed to ToDBevent with each record unless IMEIchanged is set.
        /// </summary>
        public string proto_pref = "";

        public bool CanChangeProto = false;

        public string IMEI = "";
        /// <summary>
        /// The last non-empty IMEI that ToDB saw. It fills records that arrive without an IMEI and
        /// is used to detect a change.
        /// </summary>
        internal string LastIMEI = "";
        /// <summary>
        /// Only ToDB sets this and nothing here clears it. Once true, every later record is sent
        /// with "Retranslator" instead of proto_pref.
        /// </summary>
        public bool IMEIchanged = false;
        /// <summary>
        /// 0 means no object is assigned. In that case ToDB keeps the record's own MTid and the
        /// photo methods do nothing.
        /// </summary>
        public ulong ObjectUid = 0; //Id объекта
        public buffer Buff = new buffer(); // Буфер приема данных

        public bool ProtocolUseConfirm = false; // Использует ли протокол подтверждение (AlarmClock нужно для решения нaчать запрашивать архив или ждать подтверждения)

        public ToDBDelegate ToDBevent; //Наружу  - Полученные данные
        /// <summary>
        /// Photo transfer state. It is set by ToNewPhoto, advanced by ToAppendPhoto and reset by
        /// ToEndPhoto.
        /// </summary>
        private string photo_name = "";
        private DateTime photo_dt = DateTime.MinValue;
        private int photo_offset = 0;
        /// <summary>
        /// Set while ToAppendPhotoevent runs, so an overlapping append waits up to about one second
        /// before proceeding.
        /// </summary>
        private bool photo_appending = false;
        private bool wrongObjUid = false;
        public ToNewPhotoDelegate ToNewPhotoevent; //Наружу  - новое фото
        public ToAppendPhotoDelegate ToAppendPhotoevent; //Наружу  - дополнить данными фото
        public ToReNamePhotoDelegate ToReNamePhotoevent; //Наружу  - Фото принято, переименуем его, если еще нужно
        public GetFileStringPhotoDelegate GetFileStringPhotoevent; //Наружу  - запросим имя файла

        public TWanswerDelegate TWanswer;                   //Наружу  - Данные для отправки в терминал
        public TWcloseConnDelegate TWcloseConn;             //Наружу  - Данные для закрытия соединения
        public LogTWDelegate LogTW;                         //Наружу  - Данные лога
        public TextFromTerminal TerminalRecivedText;                 //Наружу  - Данные для отладочного вывода
        public KomFromTerminal TerminalRecivedKom;                   //Наружу  - Терминал получил команду (сигнал что можно проверить очередь команд)
        public KomSendedToTerminal TerminalKomSended;                //Наружу  - Данные отправлены

        public uint CountSockRecived = 0;//Для отладки (Принято байт со вскрытия=1)
        public uint CountPaket = 0;// Для отладочного вывода (Принято пакетов)
        public uint CountBytes = 0; // Для отладочного вывода (Принято байт)

        public string pass = "";


        /// <summary>
        /// SupportedProtocols hands out instances through this. A subclass that does not override
        /// it yields a plain base Tworker.
        /// </summary>
        public virtual Tworker getNew() { return new Tworker(); }
        public virtual string getInfo() { return "Protocol"; }

        /// <summary>
        /// Проверяет протокол и в случае успеха возвращает IMEI
        /// </summary>
        public virtual bool checkProtocol(byte[] data, int len, out string _IMEI)
        {
            _IMEI = "";
            return false;
        }
        /// <summary>
        /// Обработывает данные полученные от терминала
        /// </summary>
        public virtual int ProcessData(byte[] data, int len)
        {
            return 0;
        }

        /// <summary>
        /// Выполняется перед закрытием сессии не прошедшей авторизации
        /// </summary>
        public virtual void ActionBeforeSessionCloseOnUnauth(byte[] data, int len)
        {
        }

        /// <summary>
        /// Возвращает первое сообщение для терминала, если нечего отправлять - возвращает null
        /// </summary>
        public virtual byte[] getFirstMessage(String IMEI)
        {
            return null;
        }
        /// <summary>
        /// Запаковывает данные пакета для последующей отправки
        /// </summary>
        public virtual byte[] getMessage(MTInfo paket)
        {
            // Wraps the packet in a one-element list, so a subclass only needs to override the
            // list version.
            return getMessage(new List<MTInfo> { paket });
        }
        /// <summary>
        /// Запаковывает данные пакетов для последующей отправки
        /// </summary>
        public virtual byte[] getMessage(List<MTInfo> pakets)
        {
            return null;
        }

        public virtual bool checkMessageAnswer(byte[] data, int len)
        {
            return false;
        }
        /// <summary>
        /// Команда pkom отправленна
        /// </summary>
        public virtual bool SendCommand(Tmsg command)
        {
            // Reports the command as sent through TerminalKomSended even though the base returns
            // false.
            KomSended(command);
            return false;
        }
        /// <summary>
        /// Отменяет команды находящиеся в очереди
        /// </summary>
        public virtual bool CancelCommand()
        {
            return false;
        }
        /// <summary>
        /// The base class always allows sending.
        /// </summary>
        public virtual bool CanSendCommand()
        {
            return true;
        }
        /// <summary>
        /// Отправляет данные терминалу
        /// </summary>
        public void SendAnswer(byte[] data)
        {
            // Exceptions thrown by the delegate are logged and not rethrown. The same pattern is
            // used by every event helper below.
            try
            {
                if (TWanswer != null)
                    TWanswer(data);
            }
            catch (Exception ex)
            { ToLog("SendAnswer", ex); }
        }
        public void CloseConnection()
        {
            try
            {
                if (TWcloseConn != null)
                    TWcloseConn();
            }
            catch (Exception ex)
            { ToLog("TWcloseConn", ex); }
        }

        /// <summary>
        /// Запись пакета в базу
        /// </summary>
        /// <param name="_MTInfo">Разобранный пакет</param>
        public void ToDB(MTInfo _MTInfo)
        {
            try
            {
                if (_MTInfo == null)
                {
                    ToLog("Ошибка разбора, MTInfo=null");
                    return;
                }
                // A known object id overrides whatever MTid the parser set.
                if (ObjectUid != 0)
                {
                    _MTInfo.MTid = ObjectUid;
                    wrongObjUid = false;
                }
                // Any server date the parser set is replaced by the current UTC time.
                _MTInfo.SRVDate = DateTime.Now.ToUniversalTime();
                // For example, if LastIMEI is "A" and the record carries "B", IMEIchanged becomes
                // true and LastIMEI becomes "B". A record without an IMEI gets LastIMEI, or the
                // current IMEI field if no IMEI has been seen yet.
                if (!string.IsNullOrEmpty(_MTInfo.IMEI))
                {
                    if (!string.IsNullOrEmpty(LastIMEI) && (LastIMEI != _MTInfo.IMEI))
                        IMEIchanged = true;
                    LastIMEI = _MTInfo.IMEI;
                }
                else
                {
                    if (!string.IsNullOrEmpty(LastIMEI))
                        _MTInfo.IMEI = LastIMEI;
                    else
                        _MTInfo.IMEI = IMEI;
                }
                if (ToDBevent != null)
                {
                    if (!IMEIchanged)
                        ToDBevent(_MTInfo, proto_pref);
                    else
                        ToDBevent(_MTInfo, "Retranslator");
                }
            }
            catch (Exception ex)
            { ToLog("ToDB", ex); }
        }

        public void ToLog(string log)
        {
            try
            {
                // If LogTW throws, the catch calls the exception overload, which tries LogTW again
                // and then still writes to the file through ToSave.
                if (LogTW != null)
                    LogTW(log, GetPIID(), "");
            }
            catch (Exception ex)
            { ToLog("ToLog error", ex); }
        }
        public void ToNewPhoto(string file_name)
        {
            try
            {
                if (ObjectUid == 0)
                    return;
                // Chains to the full overload with size 0 and DateTime.MinValue, which produces a
                // tick-based name.
                ToNewPhoto(file_name, 0);
            }
            catch (Exception ex)
            { ToLog("ToNewPhoto1", ex); }
        }
        public void ToNewPhoto(string file_name, int size)
        {
            try
            {
                if (ObjectUid == 0)
                    return;
                ToNewPhoto(DateTime.MinValue, file_name, size);
            }
            catch (Exception ex)
            { ToLog("ToNewPhoto2", ex); }
        }

        private string photo_name_real = "";
        public void ToNewPhoto(DateTime dt, string file_name, int size)
        {
            try
            {
                // State is reset before the ObjectUid check, so a call with no object still clears
                // any earlier transfer.
                photo_name = "";
                photo_name_real = "";
                photo_dt = dt;
                photo_offset = 0;
                if (ObjectUid == 0)
                    return;
                if (!string.IsNullOrEmpty(file_name))
                    photo_name_real = file_name;
                // MinValue gives a name made of the current UTC ticks, and any other date gives
                // its yyMMdd_HHmmss form. Without a real file name ".jpg" is appended, otherwise
                // "_" plus that name, e.g. "<ticks>_a.bin".
                if (dt == DateTime.MinValue)
                    photo_name = DateTime.UtcNow.Ticks.ToString();
                else
                    photo_name = GetPhotoFM3name();
                if (string.IsNullOrEmpty(photo_name_real))
                    photo_name += ".jpg";
                else
                    photo_name += "_" + photo_name_real;
                if (ToNewPhotoevent != null)
                    ToNewPhotoevent(ObjectUid, dt, photo_name, size);
            }
            catch (Exception ex)
            { ToLog("ToNewPhoto", ex); }
        }
        public void ToAppendPhoto(byte[] data, int start, int len)
        {
            ToAppendPhoto(data, start, len, -1);
        }
        /// <summary>
        /// With a negative offset the running photo_offset is used and then advanced by len. For
        /// example, chunks of 512 and 300 go to offsets 0 and 512, leaving 812. An explicit offset
        /// leaves the running offset unchanged.
        /// </summary>
        public void ToAppendPhoto(byte[] data, int start, int len, int offset)
        {
            try
            {
                if (ObjectUid == 0)
                    return;
                // Appending without a prior ToNewPhoto still gets a tick-based name.
                if (string.IsNullOrEmpty(photo_name))
                {
                    photo_name = DateTime.UtcNow.Ticks.ToString();
                }
                // The first start+len bytes are copied from index 0, and start and len are passed
                // on so the handler can take the slice. A data array shorter than start+len
                // throws, and the exception is logged.
                byte[] senddata = new byte[len + start];
                System.Buffer.BlockCopy(data, 0, senddata, 0, len + start);
                int offs;
                if (offset < 0) offs = photo_offset;
                else offs = offset;
                if (photo_appending)
                {
                    // Waits at most 20 × 50 ms while another append is in progress, then proceeds
                    // anyway.
                    int to = 20;
                    while (photo_appending && to > 0)
                    {
                        to--;
                        Thread.Sleep(50);
                    }
                }
                photo_appending = true;
                if (ToAppendPhotoevent != null)
                    ToAppendPhotoevent(ObjectUid, photo_name, offs, senddata, start, len);
                photo_appending = false;
                if (offset < 0)
                    photo_offset += len;
            }
            catch (Exception ex)
            { ToLog("ToAppendPhoto", ex); }
        }
        /// <summary>
        /// Does nothing unless GetFileStringPhotoevent is set. The finally block resets the photo
        /// state even when the rename is skipped or throws.
        /// </summary>
        public void ToEndPhoto(bool EXIFdatetime)
        {
            try
            {
                if (ObjectUid == 0)
                    return;
                if (GetFileStringPhotoevent == null)
                    return;
                if (ToReNamePhotoevent != null)
                    ToReNamePhotoevent(ObjectUid, photo_name, photo_name_real, photo_dt, EXIFdatetime);
            }
            catch (Exception ex)
            { ToLog("ToEndPhoto", ex); }
            finally
            {
                photo_name = "";
                photo_name_real = "";
                photo_dt = DateTime.MinValue;
                photo_offset = 0;
            }
        }

        private string GetPhotoFM3name()
        {
            // The two-digit year form of photo_dt. It gives the file names of photos that carry a
            // date.
            return photo_dt.ToString("yyMMdd_HHmmss");
        }


        private string GetPIID()
        {
            string ret_s;
            try
            {
                // Used as the source tag in every log call and in each razbor_err.txt line.
                ret_s = string.Format("{0}, IMEI:{1}, ID:{2}", Name, IMEI, ObjectUid);
            }
            catch { ret_s = "GetPIID error!"; }
            return ret_s;
        }

        public void ToLog(string Description, Exception ex)
        {
            try
            {
                // ToSave runs even when LogTW is not set, so every logged exception also reaches
                // the file.
                string details = ex.Message + "\n\tStack: " + ex.StackTrace;
                if (LogTW != null)
                    LogTW(Description, GetPIID(), details);
                ToSave(details);
            }
            catch (Exception ex1)
            {
                ToSave("ToLog error: " + ex1.ToString());
            }
        }
        public void RecivedText(string text)
        {
            try
            {
                // This handler and the two that follow receive ObjectUid and this instance, so the
                // receiver can tell which connection raised them.
                if (TerminalRecivedText != null)
                    TerminalRecivedText(ObjectUid, this, text);
            }
            catch (Exception ex)
            { ToLog("RecivedText", ex); }
        }

        public void RecivedKom()
        {
            try
            {
                if (TerminalRecivedKom != null)
                    TerminalRecivedKom(ObjectUid, this);
            }
            catch (Exception ex)
            { ToLog("RecivedKom", ex); }
        }
        public void KomSended(Tmsg command)
        {
            try
            {
                if (TerminalKomSended != null)
                    TerminalKomSended(ObjectUid, command, this);
            }
            catch (Exception ex)
            { ToLog("KomSended", ex); }
        }
        private void ToSave(string Description)
        {
            try
            {
                // Each line holds the local time, the PIID, the whole Buff content as uppercase
                // hex (bytes 0x0A, 0xFF give "0AFF") and the description. Any failure, including a
                // failed hex dump or write, is swallowed.
                string DirPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                string FilePath = DirPath + Path.DirectorySeparatorChar + "razbor_err.txt";
                string hexs;
                try
                {
                    if (Buff.BuffHaveData())
                    {
                        StringBuilder sb = new StringBuilder();
                        for (int i = 0; i < Buff.getLength(); i++)
                            sb.Append(Buff.getByte(i).ToString("X2"));
                        hexs = sb.ToString();
                    }
                    else
                        hexs = "";
                }
                catch { hexs = "error hex2str"; }
                string line = "[" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "] " + GetPIID() + ", HEX: " + hexs + ", DESCR: " + Description;
                File.AppendAllText(FilePath, line + Environment.NewLine);
            }
            catch (Exception)
            {
            }
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
