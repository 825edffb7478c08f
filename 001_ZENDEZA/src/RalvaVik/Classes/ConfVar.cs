/*
 * Describes one configuration parameter of a device: its id, name, type, length, group,
 * description and the version text it belongs to. The constructors leave Value and isReadOnly
 * unset; those are filled in later. A static list of monitoring parameter names is built once from
 * a text block before any instance exists. Every constructor then sets isMonitoring by exact match
 * of the name against that list. GetVersion turns stringVersion into a number for ordering, while
 * MoreOrEqual compares its major and minor integer parts against another version string.
 */
namespace RalvaVik.Classes
{
    using System.Windows.Forms;
    using System;
    using System.Collections.Generic;  
    using System.Linq;

    public class ConfVar
    {
        public int id;                          //индентификатор параметра
        public string name;                     //символьное имя параметра
        public string type;                     //тип параметра
        public int len;                         //длина параметра
        public int param;                       //группа к которой принадлежит параметр
        public bool update;                     //флаг перезаписи параметра
        public string description;              //описание параметра
        public List<byte> listByte;
        /// <summary>
        /// Version text in "major.minor" form. The Version property and MoreOrEqual both parse it,
        /// and of the constructors only the seven-argument one sets it. While it is null, reading
        /// Version throws on Split.
        /// </summary>
        public string stringVersion;
        /// <summary>
        /// Trimmed parameter names that count as monitoring settings. The static constructor fills
        /// it once, and it is only read afterwards.
        /// </summary>
        private static List<string> MonitoringParams;

        /// <summary>
        /// Recomputed on every read by parsing stringVersion, so a parse failure shows a message
        /// box on each access and yields 1.3.
        /// </summary>
        public double Version
        {
            get {
                  return GetVersion();           
            }
        }

        public string Value { get; set; }

        public bool isReadOnly { get; set; }        

        public bool isMonitoring { get; set; }

        /// <summary>
        /// Runs once before the first instance is created, so the name list is ready when the
        /// constructors test isMonitoring.
        /// </summary>
        static ConfVar()
        {
            MonitoringParams = new List<string>();
            SetMonitoringParams();
        }
        private static void SetMonitoringParams()
        {
            string monitorParams = 
            @"TERMINAL_NAME:
             PIN_CODE:
             TERMINAL_PASSWORD:
             USSD_CODE:
             APN_STR:
             APN_LOGIN:
             APN_PASS:
             URL_MAIN_SERVER:
             PORT_MAIN_SERVER:
             URL_SECOND_SERVER:
             PORT_SECOND_SERVER:
             USE_SECOND_SERVER_FLAG:
             BB_WRITE_ONLY_FLAG:
             HOME_NET_GPS_AZIMUT:
             HOME_NET_GPS_DIST:
             HOME_NET_SEND_PERIOD:
             HOME_NET_PARKING_SEND_FLAG:
             HOME_NET_PARKING_SEND_PERIOD:
             USE_ROUMING_CFG_FLAG:
             ROUMING_BB_WRITE_ONLY_FLAG:
             ROUMING_SMS_ENABLE_FLAG:
             ROUMING_CALL_ENABLE_FLAG:
             ROUMING_GPS_AZIMUT:
             ROUMING_GPS_DIST:
             ROUMING_SEND_PERIOD:
             ROUMING_PARKING_SEND_FLAG:
             ROUMING_PARKING_SEND_PERIOD:
             PHONE_BOOK_STR1:
             PHONE_BOOK_STR2:
             PHONE_BOOK_STR3:
             PHONE_BOOK_STR4:
             PHONE_BOOK_STR5:
             IN_PORT1_NAME:
             IN_PORT1_TYPE:
             IN_PORT1_ALARM_FLAG:
             IN_PORT2_NAME:
             IN_PORT2_TYPE:
             IN_PORT2_ALARM_FLAG:
             IN_PORT3_NAME:
             IN_PORT3_TYPE:
             IN_PORT3_ALARM_FLAG:
             IN_PORT4_NAME:
             IN_PORT4_TYPE:
             IN_PORT4_ALARM_FLAG:
             IN_PORT5_NAME:
             IN_PORT5_TYPE:
             IN_PORT5_ALARM_FLAG:
             IN_PORT6_NAME:
             IN_PORT6_TYPE:
             IN_PORT6_ALARM_FLAG:
             IN_PORT7_NAME:
             IN_PORT7_TYPE:
             IN_PORT7_ALARM_FLAG:
             IN_PORT8_NAME:
             IN_PORT8_TYPE:
             IN_PORT8_ALARM_FLAG:
             IN_PORT9_NAME:
             IN_PORT9_TYPE:
             IN_PORT9_ALARM_FLAG:
             IN_PORT10_NAME:
             IN_PORT10_TYPE:
             IN_PORT10_ALARM_FLAG:
             OUT_PORT1_TYPE:
             OUT_PORT2_TYPE:
             OUT_PORT3_TYPE:
             OUT_PORT4_TYPE:
             OUT_PORT5_TYPE:
             OUT_PORT6_TYPE:
             OUT_PORT7_TYPE:
             OUT_PORT8_TYPE:
             OUT_PORT9_TYPE:
             OUT_PORT10_TYPE:
             DEFAUL_OUT_VALUE:
             ANALOG1_POROG_HI:
             ANALOG1_POROG_LOW:
             ANALOG1_SMOOTH_DEEP:
             ANALOG1_SMOOTH_BASE_SENSOR:
             ANALOG1_SMOOTH_NOMINAL_EXTP:
             ANALOG2_POROG_HI:
             ANALOG2_POROG_LOW:
             ANALOG2_SMOOTH_DEEP:
             ANALOG2_SMOOTH_BASE_SENSOR:
             ANALOG2_SMOOTH_NOMINAL_EXTP:
             ANALOG3_POROG_HI:
             ANALOG3_POROG_LOW:
             ANALOG3_SMOOTH_DEEP:
             ANALOG3_SMOOTH_BASE_SENSOR:
             ANALOG3_SMOOTH_NOMINAL_EXTP:
             ANALOG4_POROG_HI:
             ANALOG4_POROG_LOW:
             ANALOG4_SMOOTH_DEEP:
             ANALOG4_SMOOTH_BASE_SENSOR:
             ANALOG4_SMOOTH_NOMINAL_EXTP:
             ANALOG_SMOOTH_POLL_PERIOD:
             NORMAL_EXT_VALUE:
             CRITICAL_EXT_VALUE:
             EXT_ALARM_FLAG:
             NORMAL_BAT_VALUE:
             CRITICAL_BAT_VALUE:
             BAT_ALARM_FLAG:
             HEATER_GSM_ENABLED_FLAG:
             HEATER_BAT_ENABLED_FLAG:
             BAT_CHARGE_ENABLED_FLAG:
             AUTO_RECEIVING_CALL:
             RECEIV_CALL_BUTTON:
             CONFIG_FLAGS: 
             COM1_MODE:
             LLS_SENSORS_POLL_MASK:
             CAN_DATA_MASK:
             VOICE_CALL_ON:
             OUTGOING_CALL_BUTTON_PIN:
             CALL_COMPLETION_BUTTON_PIN:
             INC_VOLUME_BUTTON_PIN:
             DEC_VOLUME_BUTTON_PIN:
             ALARM_BUTTON_PIN:
             ALARM_SYSTEM_PIN:
             MONITORING_ON:
             MAX_DAY_SMS_COUNT:
             MAX_DAY_CALLS_COUNT:
             ONEWIRE_MASK:
             SERVICE_SERVER:
             PARKING_DETECTION_MODE:
             RS485_MODE:
             CURRENT_ROUTE:
             ACC_MOVE_END_TIME:
             ACC_MOVE_START_XYZ_VALUE:
             ACC_MOVE_START_TIME_VALUE:
             BS_INFO_ON:
             FIRMWARE_HTTP_URL:
             FIRMWARE_UPD_TIME:
             FIRMWARE_UPD_ATTEMPTS:
             FIRMWARE_OFFSET:
             FIRMWARE_TAG:
             CONFIG_HTTP_URL:
             CONFIG_UPD_TIME:
             CONFIG_UPD_ATTEMPTS:
             CONFIG_OFFSET:
             CONFIG_TAG:
             RS232_MODE:
             CAM_PERIOD:
             CAM_MODE:
             APN_STR2:
             APN_LOGIN2:
             APN_PASS2:
             PIN_CODE2:
             USSD_CODE2:
             PHONE_SIM1:
             PHONE_SIM2:
             ACC_CALIBRATE:
             RS485_BAUD_RATE:
             RS485_STOP_BITS:
             RS485_PARITY:
            APN_STR3:
             APN_LOGIN3:
             APN_PASS3:
             PIN_CODE3:
             APN_STR4:
             APN_LOGIN4:
             APN_PASS4:
             SIM_SETTINGS:
             PHONE_SIM3:
             SMS_CENTER_SIM1:
             SMS_CENTER_SIM2:
             SMS_CENTER_SIM3:
             LOG_LEVEL:
             M_SETTINGS:
             UNIT_ID:
             CRASH_TRESHOLD:
             MONITORING_PASSWORD:
             HOME_NET_PARKING_SEND_PERIOD_EXT:
             ROUMING_SEND_PERIOD_EXT:
             ROUMING_PARKING_SEND_PERIOD_EXT:
             POWER_MODE:
             HOME_NET_SEND_PERIOD_EXT:";            
            // Colons are removed and the block is split per line. Trim then drops the leading
            // indentation, the space after CONFIG_FLAGS: and any carriage return, so each entry is
            // the bare name, for example "PIN_CODE".
            string[] MonitoringParamsArr = monitorParams.Replace(":", "").Split('\n');
            foreach (var param in MonitoringParamsArr)
            {
                MonitoringParams.Add(param.Trim());
            }
        }

        /// <summary>
        /// Leaves description and stringVersion null. isMonitoring is true only when name equals
        /// one of the listed names exactly, letter case included.
        /// </summary>
        public ConfVar(int id, string name, string type, int len, int param)
        {
            this.id = id;
            this.name = name;
            this.type = type;
            this.len = len;
            this.param = param;
            this.update = false;
            this.isMonitoring = MonitoringParams.Where(prm => prm == name).Count() > 0;
        }

        /// <summary>
        /// Same as the five-argument form plus description; stringVersion stays null.
        /// </summary>
        public ConfVar (int id, string name, string type, int len, int param, string description)
        {
            this.id = id;
            this.name = name;
            this.type = type;
            this.len = len;
            this.param = param;
            this.update = false;
            this.description = description;
            this.isMonitoring = MonitoringParams.Where(prm => prm == name).Count() > 0;
        }
        
        /// <summary>
        /// The only constructor that sets stringVersion, which Version and MoreOrEqual need;
        /// FortConfig builds all of its entries through this one.
        /// </summary>
        public ConfVar(int id, string name, string type, int len, int param, string description, string stringversion)
        {
            this.id = id;
            this.name = name;
            this.type = type;
            this.len = len;
            this.param = param;
            this.update = false;
            this.description = description;
            this.stringVersion = stringversion;
            this.isMonitoring = MonitoringParams.Where(prm => prm == name).Count() > 0;
        }

        /// <summary>
        /// Keeps only the first two dot-separated parts, joined with a comma, and parses them under
        /// the ru-RU culture, whose decimal separator is the comma: "1.5.2" becomes "1,5" and then
        /// 1.5. Text without a dot is parsed as is, and on a parse error the message is shown and
        /// the default 1.3 is returned.
        /// </summary>
        public double GetVersion()
        {            
            double result = 1.3;
            string[] v = stringVersion.Split('.');
            string versionStr = stringVersion;
            if (v.Length > 1)
            {
                versionStr = v[0] + "," + v[1];                
            }
            try
            {
                result = Convert.ToDouble(versionStr, new System.Globalization.CultureInfo("ru-RU"));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + " GetVersion");
            }
            return result;
        }

        /// <summary>
        /// Answers whether stringVersion is at least the given version. It compares the major parts
        /// as integers and, only when they are equal, the minor parts: with stringVersion "10.5",
        /// "9.8" and "10.5" give true and "10.7" gives false. A null argument, a parse error or a
        /// missing minor part with equal majors ends in the empty catch and returns false.
        /// </summary>
        public bool MoreOrEqual(string version)
        {            
            try
            {
                string[] vFirmware = version.Split('.');
                string[] vFromFile = stringVersion.Split('.');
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
    }
}
