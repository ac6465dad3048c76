/*
 * Holds the program's interface texts as public static string fields, grouped by name prefix:
 * menu, toolbar, tab pages, the alarm, fixed-upload, network and other parameter pages, the
 * upgrade page, drop-down choices and message texts. Two methods each assign every field, one with
 * English texts and one with Simplified Chinese texts, so whichever ran last decides the language.
 * Until one of them runs, every field is null. Code that builds or relabels controls has to call
 * one of them first, and has to read the fields again after a switch, because nothing signals the
 * change.
 */
using System;

namespace DotNetBarPro
{
    /// <summary>
    /// Every member is static, so the class is used without an instance, and the current language
    /// is process-wide state shared by all readers.
    /// </summary>
    internal class Language
    {
        /// <summary>
        /// Menu captions. Menu_File and Menu_Help carry an '&amp;' in both languages, which Windows
        /// Forms menus treat as an access-key marker rather than as visible text.
        /// </summary>
        public static String Menu_File;
        public static String Menu_Open;
        public static String Menu_Close;
        public static String Menu_Clear;
        public static String Menu_Exit;
        public static String Menu_Help;
        public static String Menu_Language;
        public static String Menu_English;
        public static String Menu_SimpleChinese;
        /// <summary>
        /// These three model entries show the same text in both languages; only the surrounding
        /// menu captions are translated. The shown text does not follow the field names, for
        /// example Menu_IDD216G shows "IDD-212GS/L".
        /// </summary>
        public static String Menu_ProductModel;
        public static String Menu_IDD216G;
        public static String Menu_SolriZo;
        public static String Menu_IDD213T;
        public static String Menu_About;
        public static String Menu_Set;
        public static String Menu_Read;

        /// <summary>
        /// Toolbar captions. Toolbar_Open, Toolbar_Clear and Toolbar_Exit hold the same words as
        /// the matching Menu_ fields but are separate fields, so each can be changed on its own.
        /// </summary>
        public static String Toolbar_Open;
        public static String Toolbar_ComPort;
        public static String Toolbar_Baudrate;
        public static String Toolbar_Clear;
        public static String Toolbar_Exit;

        /// <summary>
        /// Captions for the five tab pages. The later ParaAlarms_, ParaFixedUpload_, ParaNetwork_,
        /// ParaOthers_ and Upgrade_ groups follow the same order of pages.
        /// </summary>
        public static String Tabbar_Alarms;
        public static String Tabbar_FixedUpload;
        public static String Tabbar_Network;
        public static String Tabbar_Others;
        public static String Tabbar_UpgradeLog;

        /// <summary>
        /// Labels for the alarm page, one per alarm type, followed by the geo-fence fields and the
        /// per-alarm switches.
        /// </summary>
        public static String ParaAlarms_Speeding;
        public static String ParaAlarms_LowVoltage;
        public static String ParaAlarms_Temperature;
        public static String ParaAlarms_Acceleration;
        public static String ParaAlarms_Deceleration;
        public static String ParaAlarms_IdleEngine;
        public static String ParaAlarms_Towing;
        public static String ParaAlarms_RPM;
        public static String ParaAlarms_PowerOn;
        public static String ParaAlarms_Emission;
        public static String ParaAlarms_QuickLaneChange;
        public static String ParaAlarms_SharpTurn;
        public static String ParaAlarms_FatigueDriving;
        public static String ParaAlarms_PowerOff;
        public static String ParaAlarms_GeoFence;
        public static String ParaAlarms_RegionID;
        /// <summary>
        /// ParaAlarms_EnableFlag and ParaAlarms_Enable both read "Enable" in English, but in
        /// Chinese they differ (使能标志 and 使能), so swapping one for the other changes only the
        /// Chinese screen.
        /// </summary>
        public static String ParaAlarms_EnableFlag;
        public static String ParaAlarms_TriggeredBy;
        /// <summary>
        /// The geo-fence region is labelled by two corners: upper-left and lower-right, each with a
        /// latitude and a longitude.
        /// </summary>
        public static String ParaAlarms_UpperLeftLat;
        public static String ParaAlarms_UpperLeftLong;
        public static String ParaAlarms_LowerRightLat;
        public static String ParaAlarms_LowerRightLong;
        public static String ParaAlarms_Beep;
        public static String ParaAlarms_Enable;

        /// <summary>
        /// These three alarm labels are declared apart from the rest but are assigned in both
        /// methods like the others.
        /// </summary>
        public static String ParaAlarms_Collision;
        public static String ParaAlarms_Emergency;
        public static String ParaAlarms_OBDPowerOff;

        /// <summary>
        /// Fixed-upload labels: GPS, PID and G-sensor each get a switch label, a capture-interval
        /// label and a capture-number label, plus the supported and captured PID list labels.
        /// </summary>
        public static String ParaFixedUpload_GPS;
        public static String ParaFixedUpload_GPSCaptureInterval;
        public static String ParaFixedUpload_GPSCaptureNumber;
        public static String ParaFixedUpload_PID;
        public static String ParaFixedUpload_PIDCaptureInterval;
        public static String ParaFixedUpload_PIDCaptureNumber;
        public static String ParaFixedUpload_VehicleSupportedPIDs;
        public static String ParaFixedUpload_CapturedPIDs;
        public static String ParaFixedUpload_Gsensor;
        public static String ParaFixedUpload_GsensorCaptureInterval;
        public static String ParaFixedUpload_GSensorCaptureNumber;
        public static String ParaFixedUpload_Enable;
        public static String ParaFixedUpload_Cent;

        /// <summary>
        /// Network page texts.
        /// </summary>
        public static String ParaNetwork_SMSMaintenanceKey;
        /// <summary>
        /// The SMS, dial-mode, server address, APN login and A-GPS labels come first, followed by
        /// the phonebook labels.
        /// </summary>
        public static String ParaNetwork_SMSCenterNumber;
        public static String ParaNetwork_AlarmSMS;
        public static String ParaNetwork_Enable;
        public static String ParaNetwork_DialMode;
        public static String ParaNetwork_Domain;
        public static String ParaNetwork_IP;
        public static String ParaNetwork_Port;
        public static String ParaNetwork_APN;
        public static String ParaNetwork_User;
        public static String ParaNetwork_Password;
        public static String ParaNetwork_AGPSIP;
        public static String ParaNetwork_AGPSPort;
        public static String ParaNetwork_MobilePhoneSetting;
        /// <summary>
        /// Labels for five phonebook entries, numbered 1 to 5 in both languages;
        /// ParaNetwork_Function labels what each entry is allowed to do.
        /// </summary>
        public static String ParaNetwork_Phone1;
        public static String ParaNetwork_Phone2;
        public static String ParaNetwork_Phone3;
        public static String ParaNetwork_Phone4;
        public static String ParaNetwork_Phone5;
        public static String ParaNetwork_Function;

        /// <summary>
        /// Labels for the remaining device settings: power saving, totals, vehicle and device
        /// identity, time, language, beeps, and the DTC clear and factory reset actions.
        /// </summary>
        public static String ParaOthers_PowerSaveMode;
        public static String ParaOthers_AmountedFuelConsumption;
        public static String ParaOthers_AmountedMileage;
        public static String ParaOthers_EngineCapacity;
        public static String ParaOthers_FuelType;
        public static String ParaOthers_VehiclePlate;
        public static String ParaOthers_DeviceID;
        public static String ParaOthers_UTCtime;
        public static String ParaOthers_SynchronizeUTC;
        public static String ParaOthers_TerminalLanguage;
        public static String ParaOthers_Systembeeps;
        public static String ParaOthers_EngineoffDelay;
        public static String ParaOthers_VehicleVINcode;
        public static String ParaOthers_DeviceSWVersion;
        public static String ParaOthers_DeviceFWVersion;
        public static String ParaOthers_DTCinfo;
        public static String ParaOthers_DTCClearance;
        public static String ParaOthers_Clear;
        public static String ParaOthers_Resettodefaultvalue;
        public static String ParaOthers_Reset;
        public static String ParaOthers_Enable;

        /// <summary>
        /// Labels for the firmware upgrade and raw send/log page.
        /// </summary>
        public static String Upgrade_UpgradeFirmware;
        public static String Upgrade_UpgradeProcess;
        public static String Upgrade_Upgrading;
        public static String Upgrade_HEX;
        public static String Upgrade_Send;
        public static String Upgrade_ReceiveLog;
        public static String Upgrade_SendLog;

        /// <summary>
        /// Texts for drop-down list items; the names beginning with Cob_ group them apart from
        /// labels.
        /// </summary>
        public static String Cob_Disable; //禁止
        public static String Cob_Enable;  //使能
        public static String Cob_Entering; //驶入区域警报
        public static String Cob_Exiting; //驶出区域警报
        public static String Cob_EnteringandExiting; //驶入及驶出区域警报

        /// <summary>
        /// Choice texts for the dial mode; English "IP Mode"/"Domain Mode" and Chinese IP模式/域名模式.
        /// </summary>
        public static String Cob_IPMode;
        public static String Cob_DomainMode;

        public static String Cob_Standby; //备用

        public static String Cob_SendAlarmSMS; //发送报警短信
        public static String Cob_CallAutoanswer; //拨打自动免提接听
        public static String Cob_Callawake; // 拨打唤醒终端
        public static String Cob_HalfPowerSave; //半省电
        public static String Cob_FullPowerSave; //全省电
        public static String Cob_NonPowerSave;//非省电

        /// <summary>
        /// Choice texts for the terminal language setting. These name the device's language and do
        /// not change which method this class uses.
        /// </summary>
        public static String Cob_Chinese;
        public static String Cob_English;

        /// <summary>
        /// Result texts for the Set and Read actions.
        /// </summary>
        public static String Content_SetupFailed;
        public static String Content_ReadSuccessfully;
        public static String Content_Error;

        /// <summary>
        /// Results of the DTC clearance and factory-reset actions, each with a failed and a done
        /// text.
        /// </summary>
        public static String Content_DTCClearanceFailed;
        public static String Content_DTCClearanceDone;
        public static String Content_RestoreFactorySettingFailed;
        public static String Content_RestoreFactorySettingDone;

        /// <summary>
        /// Messages for the firmware upgrade flow: same ID cancel, done, two error kinds, last
        /// package, timeout and missing file.
        /// </summary>
        public static String Content_SameFirmwareID;
        public static String Content_UpgradingDone;
        public static String Content_ValidationFailure;
        public static String Content_ContentError;
        public static String Content_LastPackage;
        public static String Content_Upgradingtimeout;
        public static String Content_SelectExistFile;

        /// <summary>
        /// Texts for number input checks. Content_NumberOutofRange ends with a colon in both
        /// languages, so a value or range can follow it directly.
        /// </summary>
        public static String Content_MaxNumberAllowed;
        public static String Content_MinNumberAllowed;
        public static String Content_Negativenumberallowed;
        public static String Content_NumberError;
        public static String Content_NumberOutofRange;
        public static String Content_MinusSignExisted;
        public static String Content_DontInputnumber;
        public static String Content_Onlynumbersallowed;
        public static String Content_DecimalpointExisted;

        /// <summary>
        /// Assigns the English text to each field declared above, replacing any Chinese text set
        /// earlier. It only assigns fields, so calling it again just sets the same values.
        /// </summary>
        public static void GetEnglishResource()
        {

            // The '&' before F makes F the access key, so Alt+F opens this menu.
            Menu_File = "&File";
            Menu_Open = "Open";
            Menu_Close = "Close";
            Menu_Clear = "Clear";
            Menu_Exit = "Exit";
            Menu_Help = "&Help";
            Menu_Language = "Language";
            Menu_English = "English";
            Menu_SimpleChinese = "Simplified Chinese";
            Menu_ProductModel = "Product Model";
            // Product model names; the Chinese method assigns the very same strings.
            Menu_IDD216G = "IDD-212GS/L";
            Menu_SolriZo = "MPIP-618";
            Menu_IDD213T = "IDD-213T";
            Menu_About = "About";
            Menu_Set = "Set";
            Menu_Read = "Read";

            Toolbar_Open = "Open";
            Toolbar_ComPort = "Com Port";
            Toolbar_Baudrate = "Baudrate";
            Toolbar_Clear = "Clear";
            Toolbar_Exit = "Exit";

            Tabbar_Alarms = "Alarms";
            Tabbar_FixedUpload = "Fixed Upload";
            Tabbar_Network = "Network";
            Tabbar_Others = "Others";
            Tabbar_UpgradeLog = "Upgrade/Log";

            // Several alarm labels are written as one word, such as "LowVoltage", while others use
            // spaces or hyphens. They are shown exactly as written.
            ParaAlarms_Speeding = "Speeding";
            ParaAlarms_LowVoltage = "LowVoltage";
            ParaAlarms_Temperature = "Temperature";
            ParaAlarms_Acceleration = "Acceleration";
            ParaAlarms_Deceleration = "Deceleration";
            ParaAlarms_IdleEngine = "IdleEngine";
            ParaAlarms_Towing = "Towing";
            ParaAlarms_RPM = "RPM";
            ParaAlarms_PowerOn = "Power-on";
            ParaAlarms_Emission = "Emission";
            ParaAlarms_QuickLaneChange = "QuickLaneChange";
            ParaAlarms_SharpTurn = "SharpTurn";
            ParaAlarms_FatigueDriving = "FatigueDriving";
            ParaAlarms_PowerOff = "Power-off";
            ParaAlarms_GeoFence = "Geo-fence";
            ParaAlarms_RegionID = "Region ID";
            // Same English text as ParaAlarms_Enable; only the Chinese texts differ.
            ParaAlarms_EnableFlag = "Enable";
            ParaAlarms_TriggeredBy = "Triggered by";
            ParaAlarms_UpperLeftLat = "Upper-left Lat.";
            ParaAlarms_UpperLeftLong = "Upper-left Long.";
            ParaAlarms_LowerRightLat = "Lower-right Lat.";
            ParaAlarms_LowerRightLong = "Lower-right Long.";
            ParaAlarms_Beep = "Beep";
            ParaAlarms_Enable = "Enable";
            ParaAlarms_Collision = "Collision";
            ParaAlarms_Emergency = "Emergency";
            ParaAlarms_OBDPowerOff = "OBD Power-off";

            // The G-sensor labels spell the name differently ("G-sensor" and "G-Sensor"), and the
            // field names do too; each string is shown as written.
            ParaFixedUpload_GPS = "GPS";
            ParaFixedUpload_GPSCaptureInterval = "GPS Capture Interval";
            ParaFixedUpload_GPSCaptureNumber = "GPS Capture Number";
            ParaFixedUpload_PID = "PID";
            ParaFixedUpload_PIDCaptureInterval = "PID Capture Interval";
            ParaFixedUpload_PIDCaptureNumber = "PID Capture Number";
            ParaFixedUpload_VehicleSupportedPIDs = "Vehicle Supported PIDs";
            ParaFixedUpload_CapturedPIDs = "Captured PIDs";
            ParaFixedUpload_Gsensor = "G-sensor";
            ParaFixedUpload_GsensorCaptureInterval = "G-sensor Capture Interval";
            ParaFixedUpload_GSensorCaptureNumber = "G-Sensor Capture Number";
            ParaFixedUpload_Enable = "Enable";
            ParaFixedUpload_Cent = "Base Station Location";

            ParaNetwork_SMSMaintenanceKey = "SMS Maintenaince Key";
            ParaNetwork_SMSCenterNumber = "SMS Center Number";
            ParaNetwork_AlarmSMS = "Alarm SMS";
            ParaNetwork_Enable = "Enable";
            ParaNetwork_DialMode = "Dial Mode";
            ParaNetwork_Domain = "Domain";
            ParaNetwork_IP = "IP";
            ParaNetwork_Port = "Port";
            ParaNetwork_APN = "APN";
            ParaNetwork_User = "User";
            ParaNetwork_Password = "Password";
            ParaNetwork_AGPSIP = "A-GPS IP";
            ParaNetwork_AGPSPort = "A-GPS Port";
            ParaNetwork_MobilePhoneSetting = "Moblie Phone Setting";
            ParaNetwork_Phone1 = "Phone 1";
            ParaNetwork_Phone2 = "Phone 2";
            ParaNetwork_Phone3 = "Phone 3";
            ParaNetwork_Phone4 = "Phone 4";
            ParaNetwork_Phone5 = "Phone 5";
            ParaNetwork_Function = "Function";

            ParaOthers_PowerSaveMode = "Power-Save Mode";
            ParaOthers_AmountedFuelConsumption = "Amounted Fuel Consumption";
            ParaOthers_AmountedMileage = "Amounted Mileage";
            ParaOthers_EngineCapacity = "Engine Capacity";
            ParaOthers_FuelType = "Fuel Type";
            ParaOthers_VehiclePlate = "Vehicle Plate";
            ParaOthers_DeviceID = "Device ID";
            ParaOthers_UTCtime = "UTC time";
            ParaOthers_SynchronizeUTC = "Synch UTC";
            ParaOthers_TerminalLanguage = "Terminal Language";
            ParaOthers_Systembeeps = "System beeps";
            ParaOthers_EngineoffDelay = "Engine off Delay";
            ParaOthers_VehicleVINcode = "Vehicle VIN code";
            ParaOthers_DeviceSWVersion = "Device SW Version";
            ParaOthers_DeviceFWVersion = "Device FW Version";
            ParaOthers_DTCinfo = "DTC info.";
            ParaOthers_DTCClearance = "DTC Clearance";
            ParaOthers_Clear = "Clear";
            ParaOthers_Resettodefaultvalue = "Reset to default value";
            ParaOthers_Reset = "Reset";
            ParaOthers_Enable = "Enable";

            Upgrade_UpgradeFirmware = "Upgrade FW";
            Upgrade_UpgradeProcess = "Upgrade Process";
            Upgrade_Upgrading = "Upgrade";
            Upgrade_HEX = "HEX";
            Upgrade_Send = "Send";
            Upgrade_ReceiveLog = "Receive Log";
            Upgrade_SendLog = "Send Log";

            // English choice texts. The Chinese method gives Cob_NonPowerSave 不省电 rather than the
            // 非省电 noted beside the declaration, so the declaration notes do not match the shown
            // text exactly.
            Cob_Disable = "Disable";
            Cob_Enable = "Enable";
            Cob_Entering = "Entering";
            Cob_Exiting = "Exiting";
            Cob_EnteringandExiting = "Entering and Exiting";

            Cob_IPMode = "IP Mode";
            Cob_DomainMode = "Domain Mode";

            Cob_Standby = "Standby";

            Cob_SendAlarmSMS = "Send Alarm SMS";
            // Both call choices contain a single '&'. A control that treats '&' as an access-key
            // marker would underline the next character instead of showing the sign.
            Cob_CallAutoanswer = "Call & Auto-answer";
            Cob_Callawake = "Call & Awake";
            Cob_HalfPowerSave = "Half Power-Save";
            Cob_FullPowerSave = "Full Power-Save";
            Cob_NonPowerSave = "Non Power-Save";

            Cob_Chinese = "Chinese";
            Cob_English = "English";

            Content_SetupFailed = "Setup Failed";
            Content_ReadSuccessfully = "Read Successfully";
            Content_Error = "Error";

            Content_DTCClearanceFailed = "DTC Clearance Failed.";
            Content_DTCClearanceDone = "DTC Clearance Done.";
            Content_RestoreFactorySettingFailed = "Restore Factory Setting Failed.";
            Content_RestoreFactorySettingDone = "Restore Factory Setting Done.";

            Content_SameFirmwareID = "Same Firmware ID, Upgrading Cancelled.";
            Content_UpgradingDone = "Upgrading Done.";
            Content_ValidationFailure = "Firmware Upgrading Error: Validation Failure.";
            Content_ContentError = "Firmware Upgrading Error: Content Error.";
            Content_LastPackage = "Last Package";
            // Unlike the other upgrade messages, this one asks the user to start the upgrade
            // again.
            Content_Upgradingtimeout = "Upgrading timeout, pls update again.";
            Content_SelectExistFile = "Please select existing upgrade file.";

            // The first three texts read like descriptions of input limits, and the rest like
            // error messages from number entry, for example a second minus sign or decimal point.
            Content_MaxNumberAllowed = "Max. Number Allowed";
            Content_MinNumberAllowed = "Min.Number Allowed";
            Content_Negativenumberallowed = "Negative number allowed? True= Yes";
            Content_NumberError = "Number Error!";
            Content_NumberOutofRange = "Number Out of Range:";
            Content_MinusSignExisted = "Minus Sign Existed!";
            Content_DontInputnumber = "Don't Input number before the minus sign.";
            Content_Onlynumbersallowed = "Only numbers allowed.";
            Content_DecimalpointExisted = "Decimal point Existed!";

        }

        /// <summary>
        /// Assigns the Simplified Chinese text to the same fields as GetEnglishResource, replacing
        /// any English text. The two methods have to keep the same field list: a field set in only
        /// one of them would keep the other language's text, or stay null, after a switch.
        /// </summary>
        public static void GetChineseResource()
        {

            // Chinese captions put the access key in brackets after the text, as in 文件(&F), so
            // Alt+F still opens the menu even though the caption has no Latin letters.
            Menu_File = "文件(&F)";
            Menu_Open = "打开";
            Menu_Close = "关闭";
            Menu_Clear = "清除";
            Menu_Exit = "退出";
            Menu_Help = "帮助(&H)";
            Menu_Language = "语言";
            Menu_English = "英语";
            Menu_SimpleChinese = "简体中文";
            Menu_ProductModel = "产品型号";
            // Model names match the English method exactly, so switching language leaves these
            // entries unchanged.
            Menu_IDD216G = "IDD-212GS/L";
            Menu_SolriZo = "MPIP-618";
            Menu_IDD213T = "IDD-213T";
            Menu_About = "关于";
            Menu_Set = "设置";
            Menu_Read = "查询";

            Toolbar_Open = "打开";
            Toolbar_ComPort = "串口号";
            Toolbar_Baudrate = "波特率";
            Toolbar_Clear = "清除";
            Toolbar_Exit = "退出";

            Tabbar_Alarms = "报警";
            Tabbar_FixedUpload = "固定上传";
            Tabbar_Network = "网络";
            Tabbar_Others = "其它";
            Tabbar_UpgradeLog = "升级/日志";

            // Chinese alarm labels add 告警 (alarm) to each name, so they are longer than the
            // English ones; layouts sized for English may need more room.
            ParaAlarms_Speeding = "超速告警";
            ParaAlarms_LowVoltage = "低压告警";
            ParaAlarms_Temperature = "水温告警";
            ParaAlarms_Acceleration = "急加速告警";
            ParaAlarms_Deceleration = "急减速告警";
            ParaAlarms_IdleEngine = "停车未熄火告警";
            ParaAlarms_Towing = "拖吊告警";
            ParaAlarms_RPM = "转速高告警";
            ParaAlarms_PowerOn = "上电告警";
            ParaAlarms_Emission = "尾气超标告警";
            ParaAlarms_QuickLaneChange = "急变道告警";
            ParaAlarms_SharpTurn = "急转弯告警";
            ParaAlarms_FatigueDriving = "疲劳驾驶告警";
            ParaAlarms_PowerOff = "断电告警";
            ParaAlarms_GeoFence = "区域告警";
            ParaAlarms_RegionID = "区域ID";
            ParaAlarms_EnableFlag = "使能标志";
            ParaAlarms_TriggeredBy = "触发标志";
            ParaAlarms_UpperLeftLat = "左上角纬度";
            ParaAlarms_UpperLeftLong = "左上角经度";
            ParaAlarms_LowerRightLat = "右下角纬度";
            ParaAlarms_LowerRightLong = "右下角经度";
            ParaAlarms_Beep = "哔哔";
            ParaAlarms_Enable = "使能";
            ParaAlarms_Collision = "碰撞告警";
            ParaAlarms_Emergency = "紧急告警";
            ParaAlarms_OBDPowerOff = "OBD剪线告警";

            // The Chinese switch labels add 开关 (switch) to the names, while the English ones are
            // just the names, such as "GPS".
            ParaFixedUpload_GPS = "GPS开关";
            ParaFixedUpload_GPSCaptureInterval = "GPS数据采集间隔";
            ParaFixedUpload_GPSCaptureNumber = "GPS数据采集个数";
            ParaFixedUpload_PID = "工况开关";
            ParaFixedUpload_PIDCaptureInterval = "工况数据采集间隔";
            ParaFixedUpload_PIDCaptureNumber = "工况数据采集个数";
            ParaFixedUpload_VehicleSupportedPIDs = "车辆支持的工况类型";
            ParaFixedUpload_CapturedPIDs = "采集的工况类型";
            ParaFixedUpload_Gsensor = "G-sensor开关";
            ParaFixedUpload_GsensorCaptureInterval = "G-sensor数据采集间隔";
            ParaFixedUpload_GSensorCaptureNumber = "G-Sensor数据采集个数";
            ParaFixedUpload_Enable = "使能";
            ParaFixedUpload_Cent = "基站定位";

            ParaNetwork_SMSMaintenanceKey = "短信维护密钥";
            ParaNetwork_SMSCenterNumber = "短信中心号码";
            ParaNetwork_AlarmSMS = "告警时发短信";
            ParaNetwork_Enable = "使能";
            ParaNetwork_DialMode = "网络拨号模式";
            ParaNetwork_Domain = "网络域名";
            ParaNetwork_IP = "网络IP地址";
            ParaNetwork_Port = "网络端口号";
            ParaNetwork_APN = "APN";
            ParaNetwork_User = "用户名";
            ParaNetwork_Password = "密码";
            ParaNetwork_AGPSIP = "A-GPS IP地址";
            ParaNetwork_AGPSPort = "A-GPS端口号";
            ParaNetwork_MobilePhoneSetting = "电话本参数";
            ParaNetwork_Phone1 = "电话1";
            ParaNetwork_Phone2 = "电话2";
            ParaNetwork_Phone3 = "电话3";
            ParaNetwork_Phone4 = "电话4";
            ParaNetwork_Phone5 = "电话5";
            ParaNetwork_Function = "功能";

            ParaOthers_PowerSaveMode = "省电模式";
            ParaOthers_AmountedFuelConsumption = "累计油耗";
            ParaOthers_AmountedMileage = "累计里程";
            ParaOthers_EngineCapacity = "发动机排量";
            ParaOthers_FuelType = "燃油类型";
            ParaOthers_VehiclePlate = "车牌号码";
            ParaOthers_DeviceID = "设备ID";
            ParaOthers_UTCtime = "设备时间";
            ParaOthers_SynchronizeUTC = "同步UTC";
            ParaOthers_TerminalLanguage = "终端语言";
            ParaOthers_Systembeeps = "系统提示音";
            // This Chinese label is much longer than its English text "Engine off Delay", which
            // matters for fixed-width labels.
            ParaOthers_EngineoffDelay = "发动机熄火延时判断间隔";
            ParaOthers_VehicleVINcode = "车辆VIN码";
            ParaOthers_DeviceSWVersion = "设备软件版本";
            ParaOthers_DeviceFWVersion = "设备硬件版本";
            ParaOthers_DTCinfo = "车辆诊断信息";
            ParaOthers_DTCClearance = "清除故障码";
            ParaOthers_Clear = "清除";
            ParaOthers_Resettodefaultvalue = "恢复出厂设置";
            ParaOthers_Reset = "恢复";
            ParaOthers_Enable = "使能";

            Upgrade_UpgradeFirmware = "升级软件";
            Upgrade_UpgradeProcess = "升级进度";
            Upgrade_Upgrading = "升级";
            Upgrade_HEX = "内容(HEX)";
            Upgrade_Send = "发送";
            Upgrade_ReceiveLog = "接收日志";
            Upgrade_SendLog = "发送日志";

            // Chinese choice texts assigned to the same Cob_ fields; the notes beside the
            // declarations mostly repeat these values.
            Cob_Disable = "禁止";
            Cob_Enable = "使能";
            Cob_Entering = "驶入区域报警";
            Cob_Exiting = "驶出区域报警";
            Cob_EnteringandExiting = "驶入驶出区域报警";

            Cob_IPMode = "IP模式";
            Cob_DomainMode = "域名模式";

            Cob_Standby = "备用";

            Cob_SendAlarmSMS = "发送报警短信";
            // The Chinese texts use a comma where the English texts use '&', so no access-key
            // marker appears in them.
            Cob_CallAutoanswer = "允许拨打,自动免提接听";
            Cob_Callawake = "允许拨打唤醒终端设备";
            Cob_HalfPowerSave = "半省电";
            Cob_FullPowerSave = "全省电";
            Cob_NonPowerSave = "不省电";

            Cob_Chinese = "中文";
            Cob_English = "英文";

            // Unlike the English method, no blank line separates these from the DTC and reset
            // messages; the same fields are set in the same order.
            Content_SetupFailed = "设置失败";
            Content_ReadSuccessfully = "读取成功";
            Content_Error = "失败";
            Content_DTCClearanceFailed = "清除故障码失败";
            Content_DTCClearanceDone = "清除故障码成功";
            Content_RestoreFactorySettingFailed = "恢复出厂设置失败";
            Content_RestoreFactorySettingDone = "恢复出厂设置成功";

            // These messages use full-width Chinese punctuation, ending with 。 where the English
            // ends with a period.
            Content_SameFirmwareID = "固件ID相同，取消升级。";
            Content_UpgradingDone = "完成升级。";
            Content_ValidationFailure = "软件升级错误，校验失败。";
            Content_ContentError = "软件升级错误，内容错误。";
            Content_LastPackage = "最后一包。";
            Content_Upgradingtimeout = "升级超时，请重新升级。";
            Content_SelectExistFile = "请选择存在的升级文件。";

            Content_MaxNumberAllowed = "输入数字的最大值";
            Content_MinNumberAllowed = "输入数字的最小值";
            // Spelled out in full in Chinese, where the English text is a short question with
            // "True= Yes".
            Content_Negativenumberallowed = "是否允许为负数:如果为True则可以为负数,否则只能是正数";
            Content_NumberError = "数据错误!";
            // Ends with a colon, like the English text, so a value or range can follow it
            // directly.
            Content_NumberOutofRange = "数据超出范围,数据范围:";
            Content_MinusSignExisted = "已经存在负号了!";
            Content_DontInputnumber = "不应该在负号前输入数字!";
            Content_Onlynumbersallowed = "只能输入数字!";
            Content_DecimalpointExisted = "已经存在小数点了!";

        }

    }
}
