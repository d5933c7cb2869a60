// Stands in for AnvizDemo.AnvizNew of the time clock maker's SDK (the CChex_* calls, the message types
// and the message structures the sync screen reads). No device is behind it: starting finds no device
// (the handle stays zero), a connection never logs in, every request is dropped and a read of the
// message queue returns nothing, as a terminal that is not connected answers.
using System;
using System.Runtime.InteropServices;

namespace AnvizDemo
{
    public static class AnvizNew
    {
        /// <summary>Handle of the started SDK; zero while no device pool is started.</summary>
        public static IntPtr anviz_handle = IntPtr.Zero;

        public enum CCHEX_MSGTYPE
        {
            CCHEX_MSG_ADDFPONLINE,
            CCHEX_MSG_ADDPERSON,
            CCHEX_MSG_ADDUNICODEMSG,
            CCHEX_MSG_CLEARRIGHT,
            CCHEX_MSG_DELPERSON,
            CCHEX_MSG_DELRECORD,
            CCHEX_MSG_DEVLOGIN,
            CCHEX_MSG_DEVLOGOUT,
            CCHEX_MSG_DEV_STATUS,
            CCHEX_MSG_FORCEDLOCK,
            CCHEX_MSG_FPRECORD,
            CCHEX_MSG_GETBASICCFG,
            CCHEX_MSG_GETBASICCFG2,
            CCHEX_MSG_GETBASIC_CFG3,
            CCHEX_MSG_GETBASIC_CFG5,
            CCHEX_MSG_GETCARDIDF,
            CCHEX_MSG_GETFPRAWDATA,
            CCHEX_MSG_GETMSGALLHEAD,
            CCHEX_MSG_GETMSGBYIDX,
            CCHEX_MSG_GETMSGBYIDX_UNICODE,
            CCHEX_MSG_GETNETCFG,
            CCHEX_MSG_GETPERIOD_TIME,
            CCHEX_MSG_GETSN,
            CCHEX_MSG_GETSTATUS_SWITCH,
            CCHEX_MSG_GETSTATUS_SWITCH_EXT,
            CCHEX_MSG_GETTEAM_INFO,
            CCHEX_MSG_GETTIME,
            CCHEX_MSG_GETUNICODEMSGALLHEAD,
            CCHEX_MSG_GETUNICODEMSGALLHEAD2,
            CCHEX_MSG_GETUNICODEMSGBYIDX,
            CCHEX_MSG_GETURL,
            CCHEX_MSG_GET_MACHINEID,
            CCHEX_MSG_GET_SPECIAL_STATUS,
            CCHEX_MSG_INIT_ADMIN,
            CCHEX_MSG_INIT_USERINFO,
            CCHEX_MSG_MODIFYPERSON,
            CCHEX_MSG_NEWRECORD,
            CCHEX_MSG_REBOOT,
            CCHEX_MSG_SETBASIC_CFG2,
            CCHEX_MSG_SETBASIC_CFG3,
            CCHEX_MSG_SETBASIC_CFG5,
            CCHEX_MSG_SETCARDIDF,
            CCHEX_MSG_SETFPRAWDATA,
            CCHEX_MSG_SETNETCFG,
            CCHEX_MSG_SETPERIOD_TIME,
            CCHEX_MSG_SETSTATUS_SWITCH,
            CCHEX_MSG_SETSTATUS_SWITCH_EXT,
            CCHEX_MSG_SETTEAM_INFO,
            CCHEX_MSG_SETTIME,
            CCHEX_MSG_SETUPDPPORT,
            CCHEX_MSG_SETURL,
            CCHEX_MSG_SET_AUTH_CHECK,
            CCHEX_MSG_SET_MACHINEID,
            CCHEX_MSG_UPDATEFILE,
            CCHEX_MSG_UPLOADFILE,
            CCHEX_UDP_SEARCH_ALL,
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct CCHEX_RET_COMMON_STRU
        {
        public int MachineId;
        public int Result;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct CCHEX_DEL_RECORD_INFO_STRU
        {
        public byte del_type;
        public uint del_count;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct CCHEX_DEL_PERSON_INFO_STRU
        {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)] public byte[] EmployeeId;
        public byte operation;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct CCHEX_ADD_FINGERPRINT_ONLINE_STRU_EXT_INF
        {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)] public byte[] EmployeeId;
        public byte BackupNum;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct CCHEX_EMPLOYEE_INFO_STRU_EXT_INF_FOR_W2
        {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)] public byte[] EmployeeId;
        public byte password_len;
        public int password;
        public byte max_card_id;
        public uint card_id;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)] public byte[] EmployeeName;
        public byte Rserved1;
        public byte Rserved2;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct CCHEX_RET_PERSON_INFO_STRU
        {
        public int MachineId;
        public int CurIdx;
        public int TotalCnt;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)] public byte[] EmployeeId;
        public byte password_len;
        public byte max_password;
        public int password;
        public byte max_card_id;
        public uint card_id;
        public byte DepartmentId;
        public byte GroupId;
        public byte Mode;
        public int Fp_Status;
        public byte Rserved1;
        public byte Rserved2;
        public byte Special;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)] public byte[] EmployeeName;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 160)] public byte[] EmployeeName2;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 13)] public byte[] RFC;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 18)] public byte[] CURP;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct CCHEX_RET_RECORD_INFO_STRU
        {
        public int MachineId;
        public byte NewRecordFlag;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)] public byte[] EmployeeId;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)] public byte[] Date;
        public byte BackId;
        public byte RecordType;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)] public byte[] WorkType;
        public byte Rsv;
        public int CurIdx;
        public int TotalCnt;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct CCHEX_RET_DEV_LOGIN_STRU
        {
        public int DevIdx;
        public int MachineId;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 24)] public byte[] Addr;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)] public byte[] Version;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)] public byte[] DevType;
        public uint DevTypeFlag;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct CCHEX_RET_DEV_LOGOUT_STRU
        {
        public int DevIdx;
        public int MachineId;
        public int Live;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 24)] public byte[] Addr;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)] public byte[] Version;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)] public byte[] DevType;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct CCHEX_RET_DEV_STATUS_STRU
        {
        public int MachineId;
        public int EmployeeNum;
        public int FingerPrtNum;
        public int PasswdNum;
        public int CardNum;
        public int TotalRecNum;
        public int NewRecNum;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct CCHEX_GET_BASIC_CFG_INFO_STRU
        {
        public uint password;
        public byte volume;
        public byte date_format;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct CCHEX_RET_GET_BASIC_CFG_STRU
        {
        public int MachineId;
        public int Result;
        public CCHEX_GET_BASIC_CFG_INFO_STRU Cfg;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct CCHEX_GET_BASIC_CFG_INFO2_STRU_EXT_INF
        {
        public byte compare_level;
        public byte wiegand_range;
        public byte wiegand_type;
        public byte work_code;
        public byte real_time_send;
        public byte auto_update;
        public byte bell_lock;
        public byte lock_delay;
        public byte record_over_alarm;
        public byte re_attendance_delay;
        public byte door_sensor_alarm;
        public byte bell_delay;
        public byte correct_time;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct CCHEX_RET_GET_BASIC_CFG2_STRU_EXT_INF
        {
        public int MachineId;
        public int Result;
        public CCHEX_GET_BASIC_CFG_INFO2_STRU_EXT_INF config;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct CCHEX_PERIOD_TIME_STRU
        {
        public byte StartHour;
        public byte StartMin;
        public byte EndHour;
        public byte EndMin;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct CCHEX_GET_PERIOD_TIME_STRU_EXT_INF
        {
        public int MachineId;
        public int Result;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)] public CCHEX_PERIOD_TIME_STRU[] day_week;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct CCHEX_RET_GET_FP_RAW_DATA_STRU
        {
        public int MachineId;
        public int Result;
        public uint fp_len;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 15360)] public byte[] Data;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct CCHEX_MSGHEAD_INFO_STRU
        {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)] public byte[] EmployeeId;
        public byte StartYear;
        public byte StartMonth;
        public byte StartDay;
        public byte EndYear;
        public byte EndMonth;
        public byte EndDay;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct CCHEX_MSGHEADUNICODE_INFO_STRU
        {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)] public byte[] EmployeeId;
        public byte StartYear;
        public byte StartMonth;
        public byte StartDay;
        public byte StartHour;
        public byte StartMin;
        public byte StartSec;
        public byte EndYear;
        public byte EndMonth;
        public byte EndDay;
        public byte EndHour;
        public byte EndMin;
        public byte EndSec;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct CCHEX_RET_MSGGETBYIDX_UNICODE_STRU
        {
        public int MachineId;
        public int Result;
        public int Len;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct CCHEX_RET_DEL_EMPLOYEE_INFO_STRU
        {
        public int MachineId;
        public int Result;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)] public byte[] EmployeeId;
        public byte operation;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct CCHEX_RET_UPDATEFILE_STATUS
        {
        public int MachineId;
        public int Result;
        public int verify_status;
        public int verify_ret;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct CCHEX_NETCFG_INFO_STRU
        {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)] public byte[] IpAddr;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)] public byte[] IpMask;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)] public byte[] MacAddr;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)] public byte[] GwAddr;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)] public byte[] ServAddr;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)] public byte[] Port;
        public byte NetMode;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct CCHEX_UDP_SEARCH_STRU
        {
        public CCHEX_NETCFG_INFO_STRU DevNetInfo;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct CCHEX_UDP_SEARCH_WITH_DNS_STRU
        {
        public CCHEX_UDP_SEARCH_STRU BasicSearch;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)] public byte[] Dns;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 100)] public byte[] Url;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct CCHEX_UDP_CARD_INFO_STRU
        {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)] public byte[] IpAddr;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)] public byte[] IpMask;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)] public byte[] GwAddr;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)] public byte[] MacAddr;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct CCHEX_UDP_SEARCH_TWO_CARD_STRU
        {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)] public CCHEX_UDP_CARD_INFO_STRU[] CardInfo;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)] public byte[] ServAddr;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)] public byte[] Port;
        public byte NetMode;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct CCHEX_UDP_SEARCH_STRU_EXT_INF
        {
        public int Result;
        public int MachineId;
        public int DevHardwareType;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct CCHEX_UDP_SEARCH_ALL_STRU_EXT_INF
        {
        public int DevNum;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 128)] public CCHEX_UDP_SEARCH_STRU_EXT_INF[] dev_net_info;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct CCHEX_GET_BASIC_CFG_INFO5_STRU
        {
        public int MachineId;
        public int Result;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct CCHEX_GET_CARD_ID_STRUF
        {
        public int MachineId;
        public int Result;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct CCHEX_GET_TEAM_INFO_STRU_EXT_INF
        {
        public int MachineId;
        public int Result;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct CCHEX_GET_URL_STRU
        {
        public int MachineId;
        public int Result;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct CCHEX_MSG_GETTIME_STRU_EXT_INF
        {
        public int MachineId;
        public int Result;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct CCHEX_RET_DEL_RECORD_STRU
        {
        public int MachineId;
        public int Result;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct CCHEX_RET_GETNETCFG_STRU
        {
        public int MachineId;
        public int Result;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct CCHEX_RET_GET_BASIC_CFG_INFO3_STRU
        {
        public int MachineId;
        public int Result;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct CCHEX_RET_GET_MACHINE_ID_STRU
        {
        public int MachineId;
        public int Result;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct CCHEX_RET_GET_SN_STRU
        {
        public int MachineId;
        public int Result;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct CCHEX_RET_GET_SPECIAL_STATUS_STRU
        {
        public int MachineId;
        public int Result;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct CCHEX_RET_GET_STATUS_SWITCH_STRU
        {
        public int MachineId;
        public int Result;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct CCHEX_RET_GET_STATUS_SWITCH_STRU_EXT
        {
        public int MachineId;
        public int Result;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct CCHEX_RET_MSGADDNEW_UNICODE_STRU
        {
        public int MachineId;
        public int Result;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct CCHEX_RET_MSGGETALLHEAD_UNICODE_STRU
        {
        public int MachineId;
        public int Result;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct CCHEX_RET_REBOOT_STRU
        {
        public int MachineId;
        public int Result;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct CCHEX_RET_SETNETCFG_STRU
        {
        public int MachineId;
        public int Result;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct CCHEX_RET_SET_MACHINE_ID_STRU
        {
        public int MachineId;
        public int Result;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct CCHEX_RET_UPLOADFILE_STRU
        {
        public int MachineId;
        public int Result;
        }

        /// <summary>Prepara el SDK; sin dispositivo no hay nada que preparar.</summary>
        public static int CChex_Init() { return 0; }

        /// <summary>Arranca el grupo de terminales: sin dispositivo no encuentra ninguno y devuelve un handle cero.</summary>
        public static IntPtr CChex_Start() { return IntPtr.Zero; }

        /// <summary>Lee el siguiente mensaje de la cola: sin dispositivo la cola está vacía (0).</summary>
        public static int CChex_Update(IntPtr CchexHandle, int[] DevIdx, int[] Type, IntPtr Buff, int Len) { return 0; }

        // Peticiones al terminal: sin dispositivo conectado no se envían ni llega respuesta (-1).
        public static int CCHex_ClientConnect(IntPtr CchexHandle, byte[] Ip, int Port) { return -1; }
        public static int CCHex_ClientDisconnect(IntPtr CchexHandle, int DevIdx) { return -1; }
        public static int CChex_DownloadAllNewRecords(IntPtr CchexHandle, int DevIdx) { return -1; }
        public static int CChex_DownloadAllRecords(IntPtr CchexHandle, int DevIdx) { return -1; }
        public static int CChex_DeleteRecordInfo(IntPtr CchexHandle, int DevIdx, ref CCHEX_DEL_RECORD_INFO_STRU Param) { return -1; }
        public static int CChex_DeletePersonInfo(IntPtr CchexHandle, int DevIdx, ref CCHEX_DEL_PERSON_INFO_STRU Param) { return -1; }
        public static int CChex_ListPersonInfo(IntPtr CchexHandle, int DevIdx) { return -1; }
        public static int CChex_DownloadFingerPrint(IntPtr CchexHandle, int DevIdx, byte[] EmployeeId, byte FingerIdx) { return -1; }
        public static int CChex_UploadFingerPrint(IntPtr CchexHandle, int DevIdx, byte[] EmployeeId, byte FingerIdx, byte[] FingerData, int DataLen) { return -1; }
        public static int CCHex_AddFingerprintOnline(IntPtr CchexHandle, int DevIdx, ref CCHEX_ADD_FINGERPRINT_ONLINE_STRU_EXT_INF Param) { return -1; }
        public static int CChex_ModifyPersonInfo(IntPtr CchexHandle, int DevIdx, ref CCHEX_RET_PERSON_INFO_STRU Person, byte PersonNum) { return -1; }
        public static int CChex_ModifyPersonW2Info(IntPtr CchexHandle, int DevIdx, ref CCHEX_EMPLOYEE_INFO_STRU_EXT_INF_FOR_W2 Person, byte PersonNum) { return -1; }
    }
}
