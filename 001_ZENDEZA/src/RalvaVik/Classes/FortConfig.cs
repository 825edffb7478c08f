/*
 * Loads parameter definitions from var.txt in the program folder, one colon-separated line per
 * parameter, into ConfVar objects. Both Load overloads append to paramList only entries whose
 * version number is not above Version, and LoadNotValidParam returns the rest in a separate list.
 * After loading, Find, FindIndex, GetLoadList and removeERAparams work on those lists. The device
 * mode is read from mode.frt and cached in FortMode, and IsEg derives from its hyphen suffix.
 * HwVersion keeps the first number found in whatever text it is given.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace RalvaVik.Classes
{
    public class FortConfig
    {
        /// <summary>
        /// Filled by both Load overloads, which append without clearing it first. Find, FindIndex
        /// and GetLoadList search it in list order.
        /// </summary>
        public List<ConfVar> paramList = new List<ConfVar>(); //список параметров
        /// <summary>
        /// Parameters whose version number exceeds this value are left out of paramList and
        /// returned by LoadNotValidParam instead. For example, an entry with version "10.5" gives
        /// 10.5 and is excluded.
        /// </summary>
        public double Version = 10.0; //версия конфигуратора
        public string VersionString { get; set; } //строковое значение версии
        /// <summary>
        /// Ids that removeERAparams drops from a parameter list. Order does not matter, because
        /// every id of the input is tested against the whole array.
        /// </summary>
        public int[] era_vars = new int[] { 196, 113, 114, 115, 116, 117, 118, 119, 197, 120, 121, 122, 123, 124, 125, 126, 127, 128, 129, 130, 131, 132, 133, 134,
                                            135, 136, 137, 138, 139, 140, 141, 142, 143, 144, 145, 146, 147, 148, 149, 150, 151, 152, 153, 154, 162, 163, 164, 165,
                                            167, 168, 169, 170, 171, 172, 173, 174, 175, 176, 67, 68, 69, 70, 71, 72, 73, 55, 56, 57, 58, 59, 60, 61, 62, 63 };
        /// <summary>
        /// Cache for GetMode; while it is empty, the mode file is read again on each call.
        /// </summary>
        public string FortMode = string.Empty;
        /// <summary>
        /// Starts as "0" and stays so until a set value contains a digit.
        /// </summary>
        private string _HwVersion = "0";
        public string HwVersion { 
            get { return _HwVersion; } 
            set { _SetHwVersion(value);
                } }

        public string monit = "Фоновый мониторинг включен";
        public string era = "ERA-Glonass включен";
        public bool Mon { get; set; }

        /// <summary>
        /// Compares the second hyphen-separated part of the mode, letter case included: "X-EG" and
        /// "X-EG-2" give true, while "X-eg" and "X" give false. Reading it may open mode.frt
        /// through GetMode.
        /// </summary>
        public bool IsEg { 
            get {
                if(GetPostfix() == "EG") return true;
                else
                    return false;
                
                } 
        }
        /// <summary>
        /// Sets VersionString only. Version is a separate field initialised to 10.0, and nothing
        /// here derives one from the other.
        /// </summary>
        public FortConfig()
        {
            VersionString = "10.00";
        }
       
        /// <summary>
        /// Keeps the first number in the text, with at most three decimal digits. "HW 2.15b" stores
        /// "2.15", "3.1234" stores "3.123", and text with no digit leaves the previous value.
        /// </summary>
        protected void _SetHwVersion(string value)
        {
            Regex reg = new Regex(@"\d+(\.\d{1,3})?");
            MatchCollection matches = reg.Matches(value);
            if (matches.Count > 0)
            {
                _HwVersion = matches[0].Value;
            }
        }

        /// <summary>
        /// Returns the second hyphen-separated part of GetMode, or an empty string when the mode
        /// has no hyphen.
        /// </summary>
        protected string GetPostfix()
        {
            string mode = GetMode();
            string[] modeEl = mode.Split('-');
            if (modeEl.Length > 1) return modeEl[1];
            else return string.Empty;
        }


        //Загрузка всех параметров без доуточнения версии
        public void Load()
        {
            try
            {
                // Each line is split on ':' as id:name:type:len:group:description:version. A line
                // with fewer than seven fields or a non-numeric id, length or group throws, and
                // the catch shows one message and stops the load, keeping the entries already
                // added. Unlike Load(int), this does not set isReadOnly.
                using (StreamReader sr = new StreamReader(Application.StartupPath + "\\var.txt"))
                {
                    int i = 0;
                    while (!sr.EndOfStream)
                    {
                        string inText = sr.ReadLine();
                        string[] elementsOfString = inText.Split(':');
                        string descr = "";
                        if (elementsOfString.Length > 6)
                        {
                            descr = elementsOfString[5];
                        }
                        ConfVar cvg = new ConfVar(Convert.ToInt32(elementsOfString[0]), elementsOfString[1], elementsOfString[2],
                            Convert.ToInt32(elementsOfString[3]), Convert.ToInt32(elementsOfString[4]), descr, elementsOfString[6]);
                        // With Version 10.0, an entry versioned "9.8" is kept and one versioned
                        // "10.1" is dropped.
                        if (Version >= cvg.Version)
                        {
                            paramList.Add(cvg);
                        }
                        i++;
                    }
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show("Ошибка чтения файла var.txt " + exp.Message, "Внимание", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Reads var.txt like Load, but returns in a new list only the parameters whose version is
        /// above Version, and leaves paramList untouched. HW_VERSION, SW_VERSION and SERIAL_NUMBER
        /// are marked read-only. Any read or parse error shows a message and returns null rather
        /// than a partial list.
        /// </summary>
        public List<ConfVar> LoadNotValidParam()
        {
            List<ConfVar> listConfVar = new List<ConfVar>();
            try
            {
                using (StreamReader sr = new StreamReader(Application.StartupPath + "\\var.txt"))
                {
                    int i = 0;
                    while (!sr.EndOfStream)
                    {
                        string inText = sr.ReadLine();
                        string[] elementsOfString = inText.Split(':');
                        string descr = "";
                        if (elementsOfString.Length > 6)
                        {
                            descr = elementsOfString[5];
                        }
                        ConfVar cvg = new ConfVar(Convert.ToInt32(elementsOfString[0]), elementsOfString[1], elementsOfString[2],
                             Convert.ToInt32(elementsOfString[3]), Convert.ToInt32(elementsOfString[4]), descr, elementsOfString[6]);
                        switch (cvg.name)
                        {
                            case "HW_VERSION":
                                cvg.isReadOnly = true;
                                break;
                            case "SW_VERSION":
                                cvg.isReadOnly = true;
                                break;
                            case "SERIAL_NUMBER":
                                cvg.isReadOnly = true;
                                break;
                            default:
                                cvg.isReadOnly = false;
                                break;
                        }
                        if (Version < cvg.Version)
                            listConfVar.Add(cvg);
                        i++;
                    }
                    return listConfVar;
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show("Ошибка чтения файла var.txt " + exp.Message, "Внимание", MessageBoxButtons.OK);
                return null;
            }
        }


        /// <summary>
        /// Same comparison as ConfVar.MoreOrEqual, but on VersionString: with "10.00", "9.9" and
        /// "10.0" give true and "10.1" gives false, since "00" parses as 0. Any error returns
        /// false.
        /// </summary>
        public bool MoreOrEqual(string version)
        {
            try
            {
                string[] vFirmware = version.Split('.');
                string[] vFromFile = VersionString.Split('.');
                if (Convert.ToInt32(vFromFile[0]) > Convert.ToInt32(vFirmware[0]))
                    return true;
                if (Convert.ToInt32(vFromFile[0]) == Convert.ToInt32(vFirmware[0]))
                {
                    if (Convert.ToInt32(vFromFile[1]) >= Convert.ToInt32(vFirmware[1]))
                        return true;
                }
            }
            catch (Exception)
            { }
            return false;
        }

        //Загрузка всех параметров с доуточнением версии
        public void Load(int param)
        {
            // A param of 0 loads every group; any other value loads only lines whose group field
            // equals it, and the version filter applies in both cases. A bad line stops the loop
            // with one message, keeping the entries added before it.
            try
            {
                int i = 0;
                string[] lines = File.ReadAllLines(Application.StartupPath + "\\var.txt");
                foreach (string line in lines)
                {
                    string[] elementsOfString = line.Split(':');
                    string descr = "";
                    if (elementsOfString.Length > 6)
                    {
                        descr = elementsOfString[5];
                    }
                    ConfVar cvg = new ConfVar(Convert.ToInt32(elementsOfString[0]), elementsOfString[1], elementsOfString[2],
                             Convert.ToInt32(elementsOfString[3]), Convert.ToInt32(elementsOfString[4]), descr, elementsOfString[6]);
                    // Three identity fields become read-only, and every other entry is explicitly
                    // set editable.
                    switch (cvg.name)
                    {
                        case "HW_VERSION":
                            cvg.isReadOnly = true;
                            break;
                        case "SW_VERSION":
                            cvg.isReadOnly = true;
                            break;
                        case "SERIAL_NUMBER":
                            cvg.isReadOnly = true;
                            break;
                        default:
                            cvg.isReadOnly = false;
                            break;
                    }
                    // For example, param 3 keeps a line with group 3 and version 9.5 but skips one
                    // with group 3 and version 10.2.
                    if (((param == 0) | (Convert.ToInt32(elementsOfString[4]) == param)) && (Version >= cvg.Version))
                    {
                        paramList.Add(cvg);
                    }
                    i++;
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show("Ошибка чтения файла var.txt " + exp.Message, "Внимание", MessageBoxButtons.OK);
            }
        }
        //Удаляет из списка конфигурации параметры ЭРА-ГЛОНАСС
        public List<ConfVar> removeERAparams(List<ConfVar> in_list)
        {
            // Collects the entries whose id appears in era_vars, then Except returns the rest as a
            // new list in original order. Because ConfVar does not override Equals, Except
            // compares by reference, and it also drops repeats, so the same ConfVar listed twice
            // appears once. in_list itself is not changed.
            List<ConfVar> list = new List<ConfVar>(); 
            for (int i = 0; i < in_list.Count; i++)
            {
                for (int j = 0; j < era_vars.Length; j++)
                    if (era_vars[j] == in_list[i].id)
                    {
                        list.Add(in_list[i]);
                    }
            }

            return in_list.Except(list).ToList();
        }

        //Получение списка параметров для стаднартной загрузки(передача /1)
        public List<ConfVar> GetLoadList(int param)
        {
            // A param of 0 returns all of paramList, and any other value returns only the entries
            // of that group. The list is new, but it holds the same ConfVar objects, so edits
            // through it change paramList entries.
            List<ConfVar> buftList = new List<ConfVar>();
            foreach (ConfVar v in paramList)
            {
                if (((v.param == param) | (param == 0)))
                {
                    buftList.Add(v);
                }
            }
            return buftList;
        }

        //Поиск конфигурационного параметра по id
        public ConfVar Find(int id) //возвращает параметр по id
        {
            // Linear search that returns the first entry with the id, or null when there is none;
            // later duplicates are never reached.
            for (int i = 0; i < paramList.Count; i++)
            {
                if (paramList[i].id == id) return paramList[i];
            }
            return null;
        }

        public int FindIndex(int id) //возвращает номер параметра по id в списке параметров конфига
        {
            // Same search, returning the position in paramList or -1, so Find(id) is
            // paramList[FindIndex(id)] whenever the id exists.
            for (int i = 0; i < paramList.Count; i++)
            {
                if (paramList[i].id == id) return i;
            }            
            return -1;
        }

        //Определяет режим работы конфигуратора
        public string GetMode()
        {
            // A non-empty cached mode is returned without touching the file.
            if (!string.IsNullOrEmpty(FortMode)) return FortMode;
            
            string Mode = "";
            try
            {
                // Only the first line of mode.frt is used. A missing or unreadable file shows a
                // message, and an empty file yields "". In both cases the mode is "", and because
                // an empty FortMode is not treated as cached, the next call reads the file again.
                StreamReader sr = new StreamReader(Application.StartupPath + "\\mode.frt");
                if (!sr.EndOfStream)
                {
                    Mode = sr.ReadLine();
                }
                sr.Close();

            }
            catch (Exception exp)
            {
                MessageBox.Show("Ошибка чтения файла mode.frt " + exp.Message, "Внимание", MessageBoxButtons.OK);
            }
            FortMode = Mode;
            return Mode;
        }
    }
}
