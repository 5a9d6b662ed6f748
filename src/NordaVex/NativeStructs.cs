// The native blocks that Form1 allocates with Module1.@new, as explicit-layout structs of the
// allocated size with only the members the code names. How the offsets were chosen:
// - A named member sits on the bytes that the raw-offset code (`(byte*)Config + n`) reads or
//   writes for the same control; the comment above each struct names the code it follows.
// - A member with no raw twin sits in bytes that no raw-offset code uses (found by listing every
//   offset the raw code reaches, with a margin after each).
// - Records indexed by page or zone are exposed as a pointer property (`Config364->keyboard[i]`
//   steps by the record size), so their fields can be read, written and have their address taken.
// - Nested members at offset 0 whose type is as large as the block (ET083 glob/std/board_fb_addon,
//   868W SecuritySC_config/WiFiConfig/...) are views of the whole block at absolute offsets.
using System.Runtime.InteropServices;

namespace NordaVex
{
    // ConfigStructure151_MAIN: the outputs page fill (Form1.Esim151OutputsAndSave.cs) reads the raw offsets used below;
    // the GPS/LED fields have no raw twin and sit in 524..543, which no raw code uses.
    [StructLayout(LayoutKind.Explicit, Size = 556)]
    public unsafe partial struct ConfigStructure151_MAIN
    {
        /// <summary>
        /// 12 bytes, 277..288; AlarmRespRetransCnt follows at 289 with no gap.
        /// </summary>
        [FieldOffset(277)] public fixed sbyte OutPRoFileName[12];
        [FieldOffset(289)] public sbyte AlarmRespRetransCnt;
        /// <summary>
        /// Out1Opt..Out5Opt are five consecutive bytes, 472..476; the pulse, contact and O3 bytes
        /// continue without a gap to 485.
        /// </summary>
        [FieldOffset(472)] public byte Out1Opt;
        [FieldOffset(473)] public byte Out2Opt;
        [FieldOffset(474)] public byte Out3Opt;
        [FieldOffset(475)] public byte Out4Opt;
        [FieldOffset(476)] public byte Out5Opt;
        [FieldOffset(477)] public sbyte Out1PulseDur;
        [FieldOffset(478)] public sbyte Out2PulseDur;
        [FieldOffset(479)] public sbyte Out2ContacType;
        [FieldOffset(480)] public sbyte Out4PulseDurH;
        [FieldOffset(481)] public sbyte Out4PulseDurL;
        [FieldOffset(482)] public byte Out3Flags;
        [FieldOffset(483)] public sbyte O2nHisteresisPoint;
        [FieldOffset(484)] public byte O3Timer;
        [FieldOffset(485)] public byte O3Rpm;
        /// <summary>
        /// Bytes 486 and 487 belong to no member. The five ints take 488..507, four bytes each;
        /// Out4DelayFixTo, for example, covers 504..507.
        /// </summary>
        [FieldOffset(488)] public int OutputShutdownDelay;
        [FieldOffset(492)] public int OutputOnDelayTime;
        [FieldOffset(496)] public int Out3S4DelayOnTime;
        [FieldOffset(500)] public int Out4DelayVarTo;
        [FieldOffset(504)] public int Out4DelayFixTo;
        /// <summary>
        /// Single bytes again from 508 to 522; byte 523 has no member in this struct.
        /// </summary>
        [FieldOffset(508)] public byte Out1Flags;
        [FieldOffset(509)] public byte Out2Flags;
        [FieldOffset(510)] public byte O2A;
        [FieldOffset(511)] public byte O3nLowEnterTimeD;
        [FieldOffset(512)] public byte O3nHightEnterTimeD;
        [FieldOffset(513)] public byte O3nLowEnterFreqBoundry;
        [FieldOffset(514)] public byte O3MinFreqSetting;
        [FieldOffset(515)] public byte O3MaxFreqSetting;
        [FieldOffset(516)] public byte O3MinAccelerarion;
        [FieldOffset(517)] public byte O3MaxAccelerarion;
        [FieldOffset(518)] public byte O2A_MinSetting;
        [FieldOffset(519)] public byte O2A__MaxSetting;
        [FieldOffset(520)] public byte O3nReleaseTimeD;
        [FieldOffset(521)] public byte O3nLowExitHighFreq;
        [FieldOffset(522)] public byte O3nLowExitLowFreq;
        /// <summary>
        /// Five shorts of two bytes each, 524..533, then two single bytes at 534 and 535.
        /// </summary>
        [FieldOffset(524)] public short DnrGPSMaxFailSec;
        [FieldOffset(526)] public short GPSAlarmRepeatTime;
        [FieldOffset(528)] public short GPSAlarmRetransTime;
        [FieldOffset(530)] public short LED1ErrRepeatTime;
        [FieldOffset(532)] public short LED1AlarmRepeatTime;
        [FieldOffset(534)] public sbyte Gph3DPosCounted;
        [FieldOffset(535)] public byte Gph3DAltCounted;
        /// <summary>
        /// Float 536..539 and int 540..543; the last 12 bytes of the 556-byte block, 544..555, hold
        /// no member.
        /// </summary>
        [FieldOffset(536)] public float DeviceLon;
        [FieldOffset(540)] public int GPSStartDelay;
    }

    // ConfigStructure251_MAIN: no 251 raw code reads 290..408; the named fields there keep the
    // offsets the 151 block uses for the same page (Tel1..5, SMS number, alarm indication);
    // Gph3DflashInfo follows the +4 shift of the 251 outputs area (151: 523); 1028 = service hours.
    [StructLayout(LayoutKind.Explicit, Size = 1248)]
    public unsafe partial struct ConfigStructure251_MAIN
    {
        /// <summary>
        /// Single bytes at 290 and 291; 292 is not named.
        /// </summary>
        [FieldOffset(290)] public byte AlarmInd1SecInterval;
        [FieldOffset(291)] public byte AlarmIndRepeates;
        /// <summary>
        /// The five 20-byte phone texts are back to back: TelN starts at 293 + 20 * (N - 1), so
        /// Tel5 covers 373..392.
        /// </summary>
        [FieldOffset(293)] public fixed sbyte Tel1[20];
        [FieldOffset(313)] public fixed sbyte Tel2[20];
        [FieldOffset(333)] public fixed sbyte Tel3[20];
        [FieldOffset(353)] public fixed sbyte Tel4[20];
        [FieldOffset(373)] public fixed sbyte Tel5[20];
        /// <summary>
        /// Byte 394, between BsyTermFlag and ConnectionToOArcs, belongs to no member.
        /// </summary>
        [FieldOffset(393)] public byte BsyTermFlag;
        [FieldOffset(395)] public byte ConnectionToOArcs;
        /// <summary>
        /// 5 bytes, 396..400, directly before AlarmLang at 401.
        /// </summary>
        [FieldOffset(396)] public fixed sbyte SmsNumber[5];
        [FieldOffset(401)] public byte AlarmLang;
        [FieldOffset(402)] public byte ConfigurationAccess;
        [FieldOffset(527)] public byte Gph3DflashInfo;
        /// <summary>
        /// DeviceRole and UIMEmerg are bytes 561 and 562; the pincode text runs 563..570.
        /// </summary>
        [FieldOffset(561)] public byte DeviceRole;
        [FieldOffset(562)] public byte UIMEmerg;
        [FieldOffset(563)] public fixed sbyte GsmRemoteAccessPincode[8];
        /// <summary>
        /// Four bytes, 1028..1031, well past every other named field of this 1248-byte block.
        /// </summary>
        [FieldOffset(1028)] public int RemoteAccessViaEthernetIP;
    }

    // ConfigStructure320_MAIN: offsets from the fill in Form1.Esim120SaveEsim320Fill.cs (same controls as Form1.Esim320Save.cs SAVE).
    [StructLayout(LayoutKind.Explicit, Size = 896)]
    public unsafe partial struct ConfigStructure320_MAIN
    {
        /// <summary>
        /// Three 9-byte texts back to back: 0..8, 9..17 and 18..26.
        /// </summary>
        [FieldOffset(0)] public fixed sbyte TCP_ClientIP[9];
        [FieldOffset(9)] public fixed sbyte TCP_ClientPort[9];
        [FieldOffset(18)] public fixed sbyte TCP_ServerPort[9];
        /// <summary>
        /// Three ints, 48..59, four bytes each.
        /// </summary>
        [FieldOffset(48)] public int TFTP_SMSControlPeriodTime;
        [FieldOffset(52)] public int TFTP_RepeatTime;
        [FieldOffset(56)] public int TFTP_CallingTime;
        /// <summary>
        /// Single-byte switches at 68, 69 and 70.
        /// </summary>
        [FieldOffset(68)] public sbyte AutoUpdate;
        [FieldOffset(69)] public sbyte UpdateIfNewer;
        [FieldOffset(70)] public sbyte EncrFileCheck;
        /// <summary>
        /// Two 12-byte phone texts, 73..84 and 85..96, followed by the byte flags at 97 and 98.
        /// </summary>
        [FieldOffset(73)] public fixed sbyte DefaultPhone[12];
        [FieldOffset(85)] public fixed sbyte AltPhone[12];
        [FieldOffset(97)] public sbyte DisablePhoneCall;
        [FieldOffset(98)] public sbyte DisablePhoneCallNoAnswers;
        /// <summary>
        /// Ints at 192..195 and 196..199.
        /// </summary>
        [FieldOffset(192)] public int PhoneCallTime;
        [FieldOffset(196)] public int AltPhoneCallTime;
        /// <summary>
        /// The DNS texts take 16 bytes each (274..289, 290..305). APN, user name and password take
        /// 32 bytes each, 306..401, with no gaps.
        /// </summary>
        [FieldOffset(274)] public fixed sbyte GPRS_FirstDNS[16];
        [FieldOffset(290)] public fixed sbyte GPRS_LastDNS[16];
        [FieldOffset(306)] public fixed sbyte GPRS_APN[32];
        [FieldOffset(338)] public fixed sbyte GPRS_UserName[32];
        [FieldOffset(370)] public fixed sbyte GPRS_Password[32];
        [FieldOffset(416)] public byte GPRS_UseCustomAPN_and_Else;
        /// <summary>
        /// Two ints, 468..475.
        /// </summary>
        [FieldOffset(468)] public int InputsActiveStates_1st;
        [FieldOffset(472)] public int InputsActiveStates_2nd;
        /// <summary>
        /// Five 16-byte texts: AdminN starts at 510 + 16 * (N - 1), so Admin5 ends at 589 and
        /// Password takes 590..597.
        /// </summary>
        [FieldOffset(510)] public fixed sbyte Admin1[16];
        [FieldOffset(526)] public fixed sbyte Admin2[16];
        [FieldOffset(542)] public fixed sbyte Admin3[16];
        [FieldOffset(558)] public fixed sbyte Admin4[16];
        [FieldOffset(574)] public fixed sbyte Admin5[16];
        [FieldOffset(590)] public fixed sbyte Password[8];
        /// <summary>
        /// One right byte per admin in the same order, 598..602; single-byte options then run on
        /// without a gap to 613.
        /// </summary>
        [FieldOffset(598)] public sbyte Admin1_Right;
        [FieldOffset(599)] public sbyte Admin2_Right;
        [FieldOffset(600)] public sbyte Admin3_Right;
        [FieldOffset(601)] public sbyte Admin4_Right;
        [FieldOffset(602)] public sbyte Admin5_Right;
        [FieldOffset(603)] public sbyte Password_RequestType;
        [FieldOffset(604)] public sbyte AutoAlarmReportTimer_Enable;
        [FieldOffset(605)] public sbyte AutoAlarmReportTimer_Min;
        [FieldOffset(606)] public sbyte SMS_AlarmCountStatusReport121;
        [FieldOffset(607)] public sbyte AutoFirmwareUpdate;
        [FieldOffset(608)] public sbyte SMS_RejectReports;
        [FieldOffset(609)] public sbyte LowBattery_HC_Enabled;
        [FieldOffset(610)] public sbyte LowBattery_HC_SecDelay;
        [FieldOffset(611)] public sbyte LowBattery_HC_SendProSMS;
        [FieldOffset(612)] public sbyte DualConnection;
        [FieldOffset(613)] public sbyte SMS_EnableEncryption;
        /// <summary>
        /// Isolated bytes at 759, 788 and 789.
        /// </summary>
        [FieldOffset(759)] public sbyte AlarmMemorizeManagement_RFConf1;
        [FieldOffset(788)] public sbyte Siren_Type;
        [FieldOffset(789)] public sbyte SmokeDetectorMonitoring;
    }

    // CIDMsgObjET082_MAIN: ET082 shares the ET08x layout with ET083 (SecET082_*SAVE in Form1.ET082SystemSave.cs writes
    // the offsets that Form1.ET083ConfigToParams.cs reads from ET083). A named field sits where the ET083 twin SAVE
    // (Form1.ET083GprsInOutSave.cs/Form1.ET083CallSaveAndPartitions.cs) stores the same control, so none lands in the users table (32..1183)
    // the page's fills read; radioButton120's byte is 3962, the GSM profile index the raw code uses.
    // The fields with no ET083 twin (the call radios, textBox21/93/94, and slave_enable, whose ET083
    // byte 5472 lies past this image) sit in 3562..3570, which no shared field or parameter uses.
    // The texts at 4256/4340/4424 (64-byte device parameters) stop at 35 bytes, where the shared
    // layout's NetworkViaDHCP and priority bytes begin.
    [StructLayout(LayoutKind.Explicit, Size = 5380)]
    public unsafe partial struct CIDMsgObjET082_MAIN
    {
        /// <summary>
        /// Fields on the same offset are two names for the same memory, so writing Exigo_ProtoP
        /// also changes Exigo_proto. The pairs at 4325 and 4409 below work the same way.
        /// </summary>
        [FieldOffset(4493)] public sbyte Exigo_ProtoP;
        [FieldOffset(4493)] public sbyte Exigo_proto;
        [FieldOffset(4325)] public sbyte Hub_Proto;
        [FieldOffset(4325)] public sbyte Hub_ProtoP;
        [FieldOffset(4409)] public sbyte Uhub_ProtoP;
        [FieldOffset(4409)] public sbyte uhubproto;
        [FieldOffset(3570)] public byte slave_enable;
        /// <summary>
        /// 16 bytes, 4118..4133, right after sia_key_enabled at 4117.
        /// </summary>
        [FieldOffset(4118)] public fixed sbyte sia_key[16];
        [FieldOffset(4084)] public byte dhcp_enable;
        /// <summary>
        /// Hub_Mask shares 4332..4335 with Hub_DevID and Hub_DevIDP. Hub_MaskP, Hub_Port and Hub_IP
        /// all share 4328..4331, so a write through any one name is seen through the others.
        /// </summary>
        [FieldOffset(4332)] public int Hub_Mask;
        [FieldOffset(4328)] public int Hub_MaskP;
        [FieldOffset(4328)] public int Hub_Port;
        /// <summary>
        /// Same four bytes as Hub_PortP, 4320..4323.
        /// </summary>
        [FieldOffset(4320)] public int ServerPortas;
        /// <summary>
        /// 16-byte view of the first bytes of Hub_IPP (4256..4290).
        /// </summary>
        [FieldOffset(4256)] public fixed sbyte Serveris[16];
        /// <summary>
        /// br_kom_*, uhub_* and Exigo_* name the same texts: user at 2977, pass 2993, cid 3009,
        /// mail 3041 and ftp 3073. The Exigo CID, email and FTP views are 32 bytes long, so
        /// Exigo_CID covers 3009..3040 and ends where Exigo_email starts.
        /// </summary>
        [FieldOffset(3009)] public fixed sbyte br_kom_cid[16];
        [FieldOffset(3073)] public fixed sbyte br_kom_ftp[16];
        [FieldOffset(3041)] public fixed sbyte br_kom_mail[16];
        [FieldOffset(2993)] public fixed sbyte br_kom_pass[16];
        [FieldOffset(2977)] public fixed sbyte br_kom_user[16];
        [FieldOffset(3009)] public fixed sbyte uHUB_CID[16];
        [FieldOffset(3073)] public fixed sbyte uhub_FTP[16];
        [FieldOffset(2993)] public fixed sbyte uhub_PASS[16];
        [FieldOffset(2977)] public fixed sbyte uhub_USER[16];
        [FieldOffset(3041)] public fixed sbyte uhub_email[16];
        /// <summary>
        /// Bytes 3562..3567 are single settings; the two-byte ET082_620 value takes 3568..3569,
        /// just before slave_enable at 3570.
        /// </summary>
        [FieldOffset(3562)] public sbyte ET082_473_Call_GSM_Audio_Direction;
        [FieldOffset(3563)] public sbyte ET082_552_PinMode;
        /// <summary>
        /// The three output-control bytes sit on the offsets that ET083Glob names Event08ModeEth1,
        /// Event08ModeEth2 and Event08ModeGSM (4376, 4460, 4976).
        /// </summary>
        [FieldOffset(4376)] public byte ET082_57_OutputControl;
        [FieldOffset(4460)] public byte ET082_58_OutputControl;
        [FieldOffset(4976)] public byte ET082_59_OutputControl;
        [FieldOffset(3564)] public sbyte ET082_616_failed_pin_mode;
        [FieldOffset(3565)] public sbyte ET082_617_failed_pin_tries;
        [FieldOffset(3566)] public sbyte ET082_618_failed_pin_block_time;
        [FieldOffset(3568)] public short ET082_620_failed_pin_block_time2;
        [FieldOffset(3962)] public byte ET082_74_Caller_SMS;
        [FieldOffset(3567)] public sbyte ET082_86_Call_Silent;
        [FieldOffset(2977)] public fixed sbyte Exigo_USER[16];
        [FieldOffset(2993)] public fixed sbyte Exigo_PASS[16];
        [FieldOffset(3009)] public fixed sbyte Exigo_CID[32];
        [FieldOffset(3041)] public fixed sbyte Exigo_email[32];
        [FieldOffset(3073)] public fixed sbyte Exigo_FTP[32];
        /// <summary>
        /// Four address bytes at 3589..3592 follow buf100_838 at 3588; netmask is an int at
        /// 3604..3607.
        /// </summary>
        [FieldOffset(3589)] public sbyte deviceip1;
        [FieldOffset(3590)] public sbyte deviceip2;
        [FieldOffset(3591)] public sbyte deviceip3;
        [FieldOffset(3592)] public sbyte deviceip4;
        [FieldOffset(3604)] public int netmask;
        /// <summary>
        /// Three 16-byte texts, 3613..3660, on the offsets of ET083Glob's OutControlTitle1..3; the
        /// 5-byte code at 3661 matches SMSCenterNumber.
        /// </summary>
        [FieldOffset(3613)] public fixed sbyte ET082_47_APN_GPRS[16];
        [FieldOffset(3629)] public fixed sbyte ET082_48_APN_GPRS[16];
        [FieldOffset(3645)] public fixed sbyte ET082_49_APN_GPRS[16];
        [FieldOffset(3661)] public fixed sbyte ET082_36_Code[5];
        /// <summary>
        /// Six 24-byte phone texts cover 3666..3809. The tel delivery ones fall on ET083Glob's
        /// ModeOnUser1..3 and the sms delivery ones on ModeOffUser1..3.
        /// </summary>
        [FieldOffset(3666)] public fixed sbyte ET082_41_PhNum_tel_delivery[24];
        [FieldOffset(3690)] public fixed sbyte ET082_42_PhNum_tel_delivery[24];
        [FieldOffset(3714)] public fixed sbyte ET082_43_PhNum_tel_delivery[24];
        [FieldOffset(3738)] public fixed sbyte ET082_44_PhNum_sms_delivery[24];
        [FieldOffset(3762)] public fixed sbyte ET082_45_PhNum_sms_delivery[24];
        [FieldOffset(3786)] public fixed sbyte ET082_46_PhNum_sms_delivery[24];
        /// <summary>
        /// Three 24-byte texts, 3810..3881, on ET083Glob's smsPhone1..3.
        /// </summary>
        [FieldOffset(3810)] public fixed sbyte ET082_53_Token[24];
        [FieldOffset(3834)] public fixed sbyte ET082_54_Token[24];
        [FieldOffset(3858)] public fixed sbyte ET082_55_Token[24];
        /// <summary>
        /// 26 bytes, 3882..3907, two bytes longer than ET083Glob's smsLogin at the same offset.
        /// </summary>
        [FieldOffset(3882)] public fixed sbyte ET082_64_Url[26];
        /// <summary>
        /// Single bytes on ET083Glob's smsWebBypassTime (3912) and Event08ExtraGSM (3916); the port
        /// text then takes 3917..3940.
        /// </summary>
        [FieldOffset(3912)] public sbyte ET082_75_IP;
        [FieldOffset(3916)] public byte ET082_61_Power_Ignore;
        [FieldOffset(3917)] public fixed sbyte ET082_76_Port[24];
        /// <summary>
        /// Short 3996..3997, the bytes of ET083Glob's ejectout_arming_time. Bytes 4001..4004 match
        /// ejectout_work_time and RelayIlluminationOn1..3.
        /// </summary>
        [FieldOffset(3996)] public short ET082_78_Incoming_Call_Wait_time;
        [FieldOffset(4001)] public sbyte ET082_79_Extra_phone_calls;
        [FieldOffset(4002)] public byte ET082_454_ArmWithAlarm;
        [FieldOffset(4003)] public byte ET082_455_ArmWithoutExitDelay;
        [FieldOffset(4004)] public byte ET082_456_DisarmWithoutMotionAlarm;
        /// <summary>
        /// Three 16-byte texts back to back, 4005..4052.
        /// </summary>
        [FieldOffset(4005)] public fixed sbyte BindingFamily[16];
        [FieldOffset(4021)] public fixed sbyte GMS_MSISDN[16];
        [FieldOffset(4037)] public fixed sbyte GMS_MSISDN2[16];
        [FieldOffset(4056)] public sbyte UPS_keep_time;
        /// <summary>
        /// Short 4078..4079, then dhcp_enable at 4084 and SvMainEncryptionEnbl at 4085. Two 7-byte
        /// login texts follow at 4086..4099, then the 17-byte key at 4100..4116.
        /// </summary>
        [FieldOffset(4078)] public short local_port;
        [FieldOffset(4085)] public byte SvMainEncryptionEnbl;
        [FieldOffset(4086)] public fixed sbyte telnet_deb_login[7];
        [FieldOffset(4093)] public fixed sbyte telnet_deb_pass[7];
        [FieldOffset(4100)] public fixed sbyte enc_key[17];
        [FieldOffset(4117)] public byte sia_key_enabled;
        [FieldOffset(3588)] public byte buf100_838;
        /// <summary>
        /// Three 8-byte PGM blocks at 4144, 4152 and 4160, each holding a control byte at +0, a
        /// duration short at +2, an activation byte at +4 and a user short at +6. ET083Glob names
        /// the same offsets portSmsMsgT1..3Periodicaly and smsMsgS1..3, as single bytes.
        /// </summary>
        [FieldOffset(4144)] public sbyte ET082_90_pgm_control;
        [FieldOffset(4146)] public short ET082_91_pgm_control_dur;
        [FieldOffset(4148)] public sbyte ET082_96_pgm_control_activation;
        [FieldOffset(4150)] public short ET082_99_pgm_control_user;
        [FieldOffset(4152)] public sbyte ET082_92_pgm_control;
        [FieldOffset(4154)] public short ET082_93_pgm_control_dur;
        [FieldOffset(4156)] public sbyte ET082_97_pgm_control_activation;
        [FieldOffset(4158)] public short ET082_100_pgm_control_user;
        [FieldOffset(4160)] public sbyte ET082_94_pgm_control;
        [FieldOffset(4162)] public short ET082_95_pgm_control_dur;
        [FieldOffset(4164)] public sbyte ET082_98_pgm_control_activation;
        [FieldOffset(4166)] public short ET082_101_pgm_control_user;
        /// <summary>
        /// 35 bytes, 4256..4290. The hub's port (4320), connection type (4324), protocol (4325), IP
        /// (4328), device ID (4332) and enable byte (4336) follow.
        /// </summary>
        [FieldOffset(4256)] public fixed sbyte Hub_IPP[35];
        [FieldOffset(4320)] public int Hub_PortP;
        [FieldOffset(4324)] public byte Hub_ConnTypeP;
        [FieldOffset(4324)] public byte GPRS_CONN_TYPE;
        [FieldOffset(4328)] public int Hub_IP;
        [FieldOffset(4332)] public int Hub_DevID;
        [FieldOffset(4332)] public int Hub_DevIDP;
        [FieldOffset(4336)] public byte b2kplink_enable;
        /// <summary>
        /// The uhub record starts 84 bytes after the hub one (4340 = 4256 + 84), and Exigo another
        /// 84 later (4424). The ports keep that step: 4320, 4404, 4488. So do the connection,
        /// protocol and enable bytes.
        /// </summary>
        [FieldOffset(4340)] public fixed sbyte uHUB_RC_ID[35];
        [FieldOffset(4340)] public fixed sbyte uHUB_RC_IDP[35];
        [FieldOffset(4404)] public int uhubport_defined;
        [FieldOffset(4404)] public int uhubport_definedP;
        [FieldOffset(4408)] public byte Uhub_ConnTypeP;
        [FieldOffset(4408)] public byte UhubConnType;
        /// <summary>
        /// In the uhub and Exigo records the device ID is at text +72 and the period at text +76
        /// (4412/4416, 4496/4500). In the hub record, +72 is Hub_IP and +76 is Hub_DevID.
        /// </summary>
        [FieldOffset(4412)] public int uHub_DevID;
        [FieldOffset(4412)] public int uHub_DevIDP;
        [FieldOffset(4416)] public int uHub_HubPERIOD;
        [FieldOffset(4416)] public int uHub_HubPERIODP;
        [FieldOffset(4420)] public byte b2kplinkHub_enable;
        [FieldOffset(4424)] public fixed sbyte Exigo_roomID[35];
        [FieldOffset(4424)] public fixed sbyte Exigo_roomIDP[35];
        [FieldOffset(4488)] public int Exigo_port;
        [FieldOffset(4488)] public int Exigo_portP;
        [FieldOffset(4492)] public byte Exigo_ConnTypeP;
        [FieldOffset(4492)] public byte ExigoConnType;
        [FieldOffset(4496)] public int Exigo_DevID;
        [FieldOffset(4496)] public int Exigo_DevIDP;
        [FieldOffset(4500)] public int Exigo_PERIOD;
        [FieldOffset(4500)] public int Exigo_PERIODP;
        [FieldOffset(4504)] public byte b2kplinkUDP_enable;
        /// <summary>
        /// 13 and 16 bytes at 4517 and 4533, the offsets of ET083Std's IOPGName and IOPGMessage.
        /// </summary>
        [FieldOffset(4517)] public fixed sbyte ET082_9_Arm_Pin_3digit[13];
        [FieldOffset(4533)] public fixed sbyte ET082_10_Disarm_Pin_4digit[16];
        /// <summary>
        /// Bytes 4549, 4552 and 4553; 4553 is also ET083Glob's OutUseRelayStat.
        /// </summary>
        [FieldOffset(4549)] public byte port3_enable;
        [FieldOffset(4552)] public sbyte ET082_452_OP4_Output;
        [FieldOffset(4553)] public sbyte ET082_7Flags1;
        /// <summary>
        /// Delay byte at 4590, then nine 5-byte actions from 4591: zone N at 4591 + 5 * (N - 1),
        /// zoneP at 4631. The enable byte is at 4636. ET083Glob names the same bytes
        /// isCallTypeIndex, CallPhone1..8, callCenterPhone and callVoIP.
        /// </summary>
        [FieldOffset(4590)] public sbyte ET082_Phone_TelecontrolMode_delay;
        [FieldOffset(4591)] public fixed sbyte ET082_Phone_TelecontrolMode_zone1_action[5];
        [FieldOffset(4596)] public fixed sbyte ET082_Phone_TelecontrolMode_zone2_action[5];
        [FieldOffset(4601)] public fixed sbyte ET082_Phone_TelecontrolMode_zone3_action[5];
        [FieldOffset(4606)] public fixed sbyte ET082_Phone_TelecontrolMode_zone4_action[5];
        [FieldOffset(4611)] public fixed sbyte ET082_Phone_TelecontrolMode_zone5_action[5];
        [FieldOffset(4616)] public fixed sbyte ET082_Phone_TelecontrolMode_zone6_action[5];
        [FieldOffset(4621)] public fixed sbyte ET082_Phone_TelecontrolMode_zone7_action[5];
        [FieldOffset(4626)] public fixed sbyte ET082_Phone_TelecontrolMode_zone8_action[5];
        [FieldOffset(4631)] public fixed sbyte ET082_Phone_TelecontrolMode_zoneP_action[5];
        [FieldOffset(4636)] public byte ET082_Phone_TelecontrolMode_enable;
    }

    // CIDMsgObjET083_MAIN: offsets from the ET083 save (Form1.ET083GprsInOutSave.cs/Form1.ET083CallSaveAndPartitions.cs) and the ET082 save
    // (Form1.ET082SystemSave.cs, same layout) for the controls the fill (Form1.ET083SystemFill.cs/Form1.ET083FillAndSystemSave.cs) uses, and from
    // the record pattern of Form1.ET083ConfigToParams.cs: UsersInfo 32 + 36*i (+0 flags, +4 code, +9 number),
    // ZonesSMSCtrl 1152 + 44*i (+0, +4, +28), StatesSMS 2560 + 27*i (+0, +3), GSMProfiles
    // 3964 + 16*i. glob, std and board_fb_addon are views of the whole block (absolute offsets).
    // Admin/Installer/Remote phone numbers: 2808..2887, as in ET08 (Form1.ET08FillAndSystemSave.cs) shifted to the ET083 keys.
    // Fields with no raw twin sit in 3124..3587, which no key of Form1.ET083ConfigToParams.cs reads, then in small gaps.
    [StructLayout(LayoutKind.Explicit, Size = 5748)]
    public unsafe partial struct CIDMsgObjET083_MAIN
    {
        /// <summary>
        /// Each view starts at byte 0, so its offsets are absolute, and writes through glob, std or
        /// board_fb_addon change this block's own bytes.
        /// </summary>
        [FieldOffset(0)] public ET083Glob glob;
        [FieldOffset(0)] public ET083Std std;
        [FieldOffset(0)] public ET083BoardFbAddon board_fb_addon;
        /// <summary>
        /// Anchor byte for the UsersInfo pointer; only its address is used.
        /// </summary>
        [FieldOffset(32)] private byte _UsersInfo;
        /// <summary>
        /// Anchor for ZonesSMSCtrl: 32 records of 44 bytes end exactly where StatesSMS starts (1152
        /// + 32 * 44 = 2560).
        /// </summary>
        [FieldOffset(1152)] private byte _ZonesSMSCtrl;
        /// <summary>
        /// Anchor for StatesSMS: 8 records of 27 bytes end at 2775, just before 2776.
        /// </summary>
        [FieldOffset(2560)] private byte _StatesSMS;
        /// <summary>
        /// Eight uints, 2776..2807. ET083Glob reads the same 32 bytes as signed ints, so a value
        /// above int.MaxValue stored here reads back negative through glob.
        /// </summary>
        [FieldOffset(2776)] public uint WarningLimitPrepaidCard1Cnt;
        [FieldOffset(2780)] public uint StopLimitPrepaidCard1Cnt;
        [FieldOffset(2784)] public uint BalanceCheckPeriodPrepaidCard1Cnt;
        [FieldOffset(2788)] public uint LastConfirmKeyPrepaidCard1;
        [FieldOffset(2792)] public uint WarningLimitPrepaidCard2Cnt;
        [FieldOffset(2796)] public uint StopLimitPrepaidCard2Cnt;
        [FieldOffset(2800)] public uint BalanceCheckPeriodPrepaidCard2Cnt;
        [FieldOffset(2804)] public uint LastConfirmKeyPrepaidCard2;
        /// <summary>
        /// Five 16-byte phone texts back to back, 2808..2887.
        /// </summary>
        [FieldOffset(2808)] public fixed sbyte AdminPhoneNumber[16];
        [FieldOffset(2824)] public fixed sbyte InstallerPhoneNumber[16];
        [FieldOffset(2840)] public fixed sbyte Remote1PhoneNumber[16];
        [FieldOffset(2856)] public fixed sbyte Remote2PhoneNumber[16];
        [FieldOffset(2872)] public fixed sbyte Remote3PhoneNumber[16];
        /// <summary>
        /// Bytes 2888 and 2889 are also board_fb_addon.opt_cond_light_max and
        /// battery_charge_level_05_5_00. ET083Glob uses those same two names for 4530 and 4531
        /// (VoltageLowTime and MinNumOfKeyFobToLow here), so the view used decides which byte is
        /// reached.
        /// </summary>
        [FieldOffset(2888)] public sbyte BalanceCheckPeriod;
        [FieldOffset(2889)] public byte MinNumOfBatteryToLow;
        /// <summary>
        /// Flags at 2948 and WebServerOptions at 2949; glob.opt_cond_power_max is the next byte,
        /// 2950.
        /// </summary>
        [FieldOffset(2948)] public byte Flags;
        [FieldOffset(2949)] public byte WebServerOptions;
        /// <summary>
        /// Anchors of the two notification tables. 4 * 20 bytes from 3124 end at 3203, and 4 * 24
        /// bytes from 3204 end at 3299, just before Cid_Rad_Info.
        /// </summary>
        [FieldOffset(3124)] private byte _NotificationtPhoneNums;
        [FieldOffset(3204)] private byte _NotificationSMSTexts;
        /// <summary>
        /// 43 ints, 172 bytes, 3300..3471; PhoneNumberByUSER follows at 3472.
        /// </summary>
        [FieldOffset(3300)] public fixed int Cid_Rad_Info[43];
        [FieldOffset(3472)] public fixed sbyte PhoneNumberByUSER[16];
        [FieldOffset(3488)] public fixed sbyte DLServer[16];
        /// <summary>
        /// Six ints, 3504..3527, then two ushorts, 3528..3531.
        /// </summary>
        [FieldOffset(3504)] public int BackwardRouteTimeout;
        [FieldOffset(3508)] public int DataLinkSMSPeriod;
        [FieldOffset(3512)] public int DataTest;
        [FieldOffset(3516)] public int WEBServerTimeout;
        [FieldOffset(3520)] public int CidFlags_1;
        [FieldOffset(3524)] public int CidFlags_2;
        [FieldOffset(3528)] public ushort GSMFrequencies;
        [FieldOffset(3530)] public ushort ServerPort;
        [FieldOffset(3532)] public byte ByPassMobileNetwork;
        [FieldOffset(3533)] public byte ChannelPreferencesFlags;
        /// <summary>
        /// Each address takes four separate bytes in the order of the numbered names: DNS1
        /// 3534..3537 and DNS2 3538..3541. Gateway, IP and mask follow in 3542..3553.
        /// </summary>
        [FieldOffset(3534)] public byte DNS1Ip1;
        [FieldOffset(3535)] public byte DNS1Ip2;
        [FieldOffset(3536)] public byte DNS1Ip3;
        [FieldOffset(3537)] public byte DNS1Ip4;
        [FieldOffset(3538)] public byte DNS2Ip1;
        [FieldOffset(3539)] public byte DNS2Ip2;
        [FieldOffset(3540)] public byte DNS2Ip3;
        [FieldOffset(3541)] public byte DNS2Ip4;
        [FieldOffset(3542)] public byte DevNetwGtways1;
        [FieldOffset(3543)] public byte DevNetwGtways2;
        [FieldOffset(3544)] public byte DevNetwGtways3;
        [FieldOffset(3545)] public byte DevNetwGtways4;
        [FieldOffset(3546)] public byte DevNetwIp1;
        [FieldOffset(3547)] public byte DevNetwIp2;
        [FieldOffset(3548)] public byte DevNetwIp3;
        [FieldOffset(3549)] public byte DevNetwIp4;
        [FieldOffset(3550)] public byte DevNetwMask1;
        [FieldOffset(3551)] public byte DevNetwMask2;
        [FieldOffset(3552)] public byte DevNetwMask3;
        [FieldOffset(3553)] public byte DevNetwMask4;
        /// <summary>
        /// Single bytes 3554..3560; glob.opt_cond_power_min follows at 3561.
        /// </summary>
        [FieldOffset(3554)] public byte DlClassA;
        [FieldOffset(3555)] public byte DlClassB;
        [FieldOffset(3556)] public byte EnableDisableWEBServer;
        [FieldOffset(3557)] public byte Ethernet3GwiFi;
        [FieldOffset(3558)] public byte Ethernet3Gwith;
        [FieldOffset(3559)] public byte ForcedIndication;
        [FieldOffset(3560)] public byte WiFi3Gwith;
        [FieldOffset(4203)] public byte Gprs3GwithPsAllowed;
        [FieldOffset(4204)] public byte _12_ON_INTERNET;
        [FieldOffset(4291)] public byte NetworkViaDHCP;
        [FieldOffset(4375)] public byte PriorityAlternativeGsmTransmitter;
        [FieldOffset(4459)] public byte PriorityLandline;
        [FieldOffset(4530)] public sbyte VoltageLowTime;
        [FieldOffset(4531)] public byte MinNumOfKeyFobToLow;
        /// <summary>
        /// 4975 is one byte before glob.Event08ModeGSM at 4976.
        /// </summary>
        [FieldOffset(4975)] public byte PriorityPrimaryGsmTransmitter;
        /// <summary>
        /// DampTime shares byte 5166 with glob.SettingsET083_ControlBits. PinCodeSIM1 (5167..5186)
        /// shares its 20 bytes with glob.DeviceEmail.
        /// </summary>
        [FieldOffset(5166)] public byte DampTime;
        [FieldOffset(5167)] public fixed sbyte PinCodeSIM1[20];
        [FieldOffset(5439)] public byte SystemOptions;

        // 32 records of 36 bytes from offset 32.
        public ET083UserInfo* UsersInfo
        {
            get
            {
                // Takes the address of the anchor byte and returns it as a record pointer, so
                // UsersInfo[i] is at 32 + 36 * i. User 2's PassCode, for example, is at 32 + 72 +
                // 4 = 108. The index is not checked.
                fixed (byte* p = &this._UsersInfo)
                {
                    return (ET083UserInfo*)p;
                }
            }
        }

        // 32 records of 44 bytes from offset 1152.
        public ET083ZoneSMSCtrl* ZonesSMSCtrl
        {
            get
            {
                // ZonesSMSCtrl[i] is at 1152 + 44 * i; zone 3's AdditionalPassCode starts at 1152
                // + 132 + 28 = 1312.
                fixed (byte* p = &this._ZonesSMSCtrl)
                {
                    return (ET083ZoneSMSCtrl*)p;
                }
            }
        }

        // 8 records of 27 bytes from offset 2560.
        public ET083StateSMS* StatesSMS
        {
            get
            {
                // StatesSMS[i] is at 2560 + 27 * i; state 7, the last, covers 2749..2775.
                fixed (byte* p = &this._StatesSMS)
                {
                    return (ET083StateSMS*)p;
                }
            }
        }

        // 4 records of 20 bytes from offset 3124.
        public ET083NotificationPhoneNum* NotificationtPhoneNums
        {
            get
            {
                // NotificationtPhoneNums[i] is at 3124 + 20 * i; record 3's SMSMessageStates byte
                // is at 3124 + 60 + 16 = 3200.
                fixed (byte* p = &this._NotificationtPhoneNums)
                {
                    return (ET083NotificationPhoneNum*)p;
                }
            }
        }

        // 4 records of 24 bytes from offset 3204.
        public ET083NotificationSMSText* NotificationSMSTexts
        {
            get
            {
                // NotificationSMSTexts[i] is at 3204 + 24 * i, so record 3 covers 3276..3299.
                fixed (byte* p = &this._NotificationSMSTexts)
                {
                    return (ET083NotificationSMSText*)p;
                }
            }
        }
    }

    [StructLayout(LayoutKind.Explicit, Size = 36)]
    public unsafe partial struct ET083UserInfo
    {
        /// <summary>
        /// Int at 0..3; the 5-byte code (4..8) and the 27-byte number (9..35) fill the record to
        /// its 36 bytes.
        /// </summary>
        [FieldOffset(0)] public int UserFlags;
        [FieldOffset(4)] public fixed sbyte PassCode[5];
        [FieldOffset(9)] public fixed sbyte phoneNumber[27];
    }

    [StructLayout(LayoutKind.Explicit, Size = 44)]
    public unsafe partial struct ET083ZoneSMSCtrl
    {
        /// <summary>
        /// 4 + 24 + 16 = 44 bytes with no gaps.
        /// </summary>
        [FieldOffset(0)] public fixed sbyte ZoneName[4];
        [FieldOffset(4)] public fixed sbyte PassCode[24];
        [FieldOffset(28)] public fixed sbyte AdditionalPassCode[16];
    }

    [StructLayout(LayoutKind.Explicit, Size = 27)]
    public unsafe partial struct ET083StateSMS
    {
        /// <summary>
        /// 3 + 24 = 27 bytes with no gaps.
        /// </summary>
        [FieldOffset(0)] public fixed sbyte StateName[3];
        [FieldOffset(3)] public fixed sbyte PassCode[24];
    }

    [StructLayout(LayoutKind.Explicit, Size = 20)]
    public unsafe partial struct ET083NotificationPhoneNum
    {
        /// <summary>
        /// A 16-byte number and one state byte; bytes 17..19 of the record are unnamed.
        /// </summary>
        [FieldOffset(0)] public fixed sbyte SMSPhoneNumberNotifcation[16];
        [FieldOffset(16)] public byte SMSMessageStates;
    }

    [StructLayout(LayoutKind.Explicit, Size = 24)]
    public unsafe partial struct ET083NotificationSMSText
    {
        /// <summary>
        /// The text is the whole 24-byte record.
        /// </summary>
        [FieldOffset(0)] public fixed sbyte SMSMessageTest[24];
    }

    [StructLayout(LayoutKind.Explicit, Size = 16)]
    public unsafe partial struct ET083GSMProfile
    {
        /// <summary>
        /// Seven single bytes at 0..6, with byte 7 unnamed, then shorts at 8, 10 and 12. One byte
        /// sits at 14 and byte 15 is unnamed.
        /// </summary>
        [FieldOffset(0)] public sbyte gsmProviderCountryCode;
        [FieldOffset(1)] public sbyte gsmProviderId;
        [FieldOffset(2)] public sbyte gsmPlmId;
        [FieldOffset(3)] public sbyte gsmSystemId;
        [FieldOffset(4)] public sbyte gsmProviderCountryCode2g;
        [FieldOffset(5)] public sbyte gsmProviderId2g;
        [FieldOffset(6)] public sbyte knoksSignalRssi2G;
        [FieldOffset(8)] public short knoksTimeOfWork4G;
        [FieldOffset(10)] public short knoksTimeOfWork2G;
        [FieldOffset(12)] public short knoksSignalRssi4G;
        [FieldOffset(14)] public sbyte knoksSignalRssi5G;
    }

    [StructLayout(LayoutKind.Explicit, Size = 5748)]
    public unsafe partial struct ET083Std
    {
        /// <summary>
        /// Two 16-byte texts, 4517..4548.
        /// </summary>
        [FieldOffset(4517)] public fixed sbyte IOPGName[16];
        [FieldOffset(4533)] public fixed sbyte IOPGMessage[16];
    }

    [StructLayout(LayoutKind.Explicit, Size = 5748)]
    public unsafe partial struct ET083BoardFbAddon
    {
        /// <summary>
        /// Bytes 2888 and 2889, which CIDMsgObjET083_MAIN names BalanceCheckPeriod and
        /// MinNumOfBatteryToLow.
        /// </summary>
        [FieldOffset(2888)] public sbyte opt_cond_light_max;
        [FieldOffset(2889)] public sbyte battery_charge_level_05_5_00;
    }

    [StructLayout(LayoutKind.Explicit, Size = 5748)]
    public unsafe partial struct ET083Glob
    {
        /// <summary>
        /// Eight signed ints on the bytes of the prepaid-card uints, 2776..2807.
        /// </summary>
        [FieldOffset(2776)] public int upsBatteryMaxVoltage;
        [FieldOffset(2780)] public int upsBatteryMinVoltageHysteresis;
        [FieldOffset(2784)] public int upsPowerMaxVoltage;
        [FieldOffset(2788)] public int upsPowerMinVoltageHysteresis;
        [FieldOffset(2792)] public int ups3VMaxVoltage;
        [FieldOffset(2796)] public int ups3VMinVoltageHysteresis;
        [FieldOffset(2800)] public int ups3VMaxVoltageSD;
        [FieldOffset(2804)] public int ups3VMinVoltageSDHysteresis;
        /// <summary>
        /// 2950 sits right after WebServerOptions, and 3561 right after WiFi3Gwith.
        /// </summary>
        [FieldOffset(2950)] public sbyte opt_cond_power_max;
        [FieldOffset(3561)] public sbyte opt_cond_power_min;
        [FieldOffset(3613)] public fixed sbyte OutControlTitle1[16];
        [FieldOffset(3629)] public fixed sbyte OutControlTitle2[16];
        [FieldOffset(3645)] public fixed sbyte OutControlTitle3[16];
        [FieldOffset(3661)] public fixed sbyte SMSCenterNumber[5];
        [FieldOffset(3666)] public fixed sbyte ModeOnUser1[24];
        [FieldOffset(3690)] public fixed sbyte ModeOnUser2[24];
        [FieldOffset(3714)] public fixed sbyte ModeOnUser3[24];
        [FieldOffset(3738)] public fixed sbyte ModeOffUser1[24];
        [FieldOffset(3762)] public fixed sbyte ModeOffUser2[24];
        [FieldOffset(3786)] public fixed sbyte ModeOffUser3[24];
        [FieldOffset(3810)] public fixed sbyte smsPhone1[24];
        [FieldOffset(3834)] public fixed sbyte smsPhone2[24];
        [FieldOffset(3858)] public fixed sbyte smsPhone3[24];
        [FieldOffset(3882)] public fixed sbyte smsLogin[24];
        [FieldOffset(3912)] public byte smsWebBypassTime;
        [FieldOffset(3916)] public byte Event08ExtraGSM;
        /// <summary>
        /// The profile table that follows holds 2 records of 16 bytes from 3964 and ends at 3995,
        /// just before ejectout_arming_time.
        /// </summary>
        [FieldOffset(3962)] public byte GSMProfile;
        [FieldOffset(3964)] private byte _GSMProfiles;
        /// <summary>
        /// One unsigned and one signed two-byte value, 3996..3999; byte 4000 is unnamed.
        /// </summary>
        [FieldOffset(3996)] public ushort ejectout_arming_time;
        [FieldOffset(3998)] public short ejectout_disarming_time;
        [FieldOffset(4001)] public byte ejectout_work_time;
        [FieldOffset(4002)] public byte RelayIlluminationOn1;
        [FieldOffset(4003)] public byte RelayIlluminationOn2;
        [FieldOffset(4004)] public byte RelayIlluminationOn3;
        /// <summary>
        /// Four single-byte settings per slot, at even offsets. Slots start 8 bytes apart from
        /// 4144, and the odd bytes between them are unnamed.
        /// </summary>
        [FieldOffset(4144)] public byte portSmsMsgT1Periodicaly;
        [FieldOffset(4146)] public byte smsMsgS1TimePeriod;
        [FieldOffset(4148)] public byte smsMsgS1Hours;
        [FieldOffset(4150)] public byte smsMsgS1Minutes;
        [FieldOffset(4152)] public byte portSmsMsgT2Periodicaly;
        [FieldOffset(4154)] public byte smsMsgS2TimePeriod;
        [FieldOffset(4156)] public byte smsMsgS2Hours;
        [FieldOffset(4158)] public byte smsMsgS2Minutes;
        [FieldOffset(4160)] public byte portSmsMsgT3Periodicaly;
        [FieldOffset(4162)] public byte smsMsgS3TimePeriod;
        [FieldOffset(4164)] public byte smsMsgS3Hours;
        [FieldOffset(4166)] public byte smsMsgS3Minutes;
        [FieldOffset(4376)] public byte Event08ModeEth1;
        [FieldOffset(4460)] public byte Event08ModeEth2;
        /// <summary>
        /// Bytes 4530 and 4531; board_fb_addon gives the same names to 2888 and 2889.
        /// </summary>
        [FieldOffset(4530)] public sbyte opt_cond_light_max;
        [FieldOffset(4531)] public sbyte battery_charge_level_05_5_00;
        [FieldOffset(4553)] public byte OutUseRelayStat;
        [FieldOffset(4590)] public byte isCallTypeIndex;
        /// <summary>
        /// Nine 5-byte phone texts, 4591..4635, then callVoIP at 4636.
        /// </summary>
        [FieldOffset(4591)] public fixed sbyte CallPhone1[5];
        [FieldOffset(4596)] public fixed sbyte CallPhone2[5];
        [FieldOffset(4601)] public fixed sbyte CallPhone3[5];
        [FieldOffset(4606)] public fixed sbyte CallPhone4[5];
        [FieldOffset(4611)] public fixed sbyte CallPhone5[5];
        [FieldOffset(4616)] public fixed sbyte CallPhone6[5];
        [FieldOffset(4621)] public fixed sbyte CallPhone7[5];
        [FieldOffset(4626)] public fixed sbyte CallPhone8[5];
        [FieldOffset(4631)] public fixed sbyte callCenterPhone[5];
        [FieldOffset(4636)] public byte callVoIP;
        [FieldOffset(4976)] public byte Event08ModeGSM;
        /// <summary>
        /// Same bytes as DampTime and PinCodeSIM1 of the main struct (5166, 5167..5186).
        /// </summary>
        [FieldOffset(5166)] public byte SettingsET083_ControlBits;
        [FieldOffset(5167)] public fixed sbyte DeviceEmail[20];
        [FieldOffset(5187)] public sbyte gsmProfileDependent;
        /// <summary>
        /// Two flag-plus-text pairs: 5657 with 5658..5689, and 5690 with 5691..5722.
        /// </summary>
        [FieldOffset(5657)] public byte isUsingSep1;
        [FieldOffset(5658)] public fixed sbyte Sep1Message[32];
        [FieldOffset(5690)] public byte isUsingSep2;
        [FieldOffset(5691)] public fixed sbyte Sep2Message[32];
        /// <summary>
        /// GSM bytes at the even offsets 5724..5732; bytes 5733..5747 are unnamed.
        /// </summary>
        [FieldOffset(5724)] public byte GSMjam3g;
        [FieldOffset(5726)] public byte GSM3g2g_Timeout;
        [FieldOffset(5728)] public byte GSM3g2g_Hystersis;
        [FieldOffset(5730)] public byte GSM3g2g_Period;
        [FieldOffset(5732)] public byte isIOPGInvert;

        // 2 records of 16 bytes from offset 3964.
        public ET083GSMProfile* GSMProfiles
        {
            get
            {
                // GSMProfiles[i] is at 3964 + 16 * i; profile 1's knoksTimeOfWork4G is at 3964 +
                // 16 + 8 = 3988.
                fixed (byte* p = &this._GSMProfiles)
                {
                    return (ET083GSMProfile*)p;
                }
            }
        }
    }

    // ConfigStructureMAIN_868W: SecuritySC_config, WiFiConfig, WifiDevice, Sec868W_config and TameChanges
    // are views of the whole block (absolute offsets), placed where the raw save in Form1.EpirWSave.cs
    // stores the same control that Form1.EpirWFillAndSettingsSave.cs fills from the named field, and where SecSC_Settings
    // (Form1.EpirWPageAndEsim022.cs) reads the control that SecSC_SettingsSAVE stores in the named field.
    // KEENPAD_config has no fill: it sits 110 bytes above the ePIR868's twin (2612), as the password
    // (2738/2628) and the phones (2743/2633) do.
    [StructLayout(LayoutKind.Explicit, Size = 5916)]
    public unsafe partial struct ConfigStructureMAIN_868W
    {
        /// <summary>
        /// All five views start at 0 and span all 5916 bytes. A byte named in two views is one
        /// byte, changed by either.
        /// </summary>
        [FieldOffset(0)] public W868SecuritySC SecuritySC_config;
        [FieldOffset(0)] public W868WiFi WiFiConfig;
        [FieldOffset(0)] public W868WifiDevice WifiDevice;
        [FieldOffset(0)] public W868Sec Sec868W_config;
        [FieldOffset(0)] public W868TameChanges TameChanges;
        // No raw twin: 4420 lies in 4417..5277, which no raw code or named member uses.
        [FieldOffset(4420)] public byte bSmartSecurityEnabled;
        // The RF-mode flag Form1.EpirWSave.cs and Form1.PageAndToolbarHandlers.cs read at +5355.
        [FieldOffset(5355)] public byte bWirelessMode;
    }

    // SSID, Password and SecondWiFi_point_name: the 32-byte texts SecSC_Settings fills from
    // 4321, 4353 and 4385. Enabled, Zones and DelayTime belong to zone record 1, whose name and
    // description (0 and 25) SecSC_ZonesWireless and its SAVE reach by raw offset.
    [StructLayout(LayoutKind.Explicit, Size = 5916)]
    public unsafe partial struct W868WiFi
    {
        /// <summary>
        /// Three 32-byte texts back to back: 4321..4352, 4353..4384 and 4385..4416.
        /// </summary>
        [FieldOffset(4321)] public fixed sbyte SSID[32];
        [FieldOffset(4353)] public fixed sbyte Password[32];
        /// <summary>
        /// Bytes 45 and 46, then a two-byte delay at 48..49; byte 47 is unnamed.
        /// </summary>
        [FieldOffset(45)] public sbyte Enabled;
        [FieldOffset(46)] public sbyte Zones;
        [FieldOffset(48)] public fixed byte DelayTime[2];
        [FieldOffset(4385)] public fixed sbyte SecondWiFi_point_name[32];
    }

    [StructLayout(LayoutKind.Explicit, Size = 5916)]
    public unsafe partial struct W868Sec
    {
        /// <summary>
        /// Byte 84; W868TameChanges.Ver starts at the next byte.
        /// </summary>
        [FieldOffset(84)] public sbyte Status_PIRs;
        [FieldOffset(5891)] public sbyte Anti_Jam;
    }

    [StructLayout(LayoutKind.Explicit, Size = 5916)]
    public unsafe partial struct W868TameChanges
    {
        /// <summary>
        /// 16 bytes, 85..100.
        /// </summary>
        [FieldOffset(85)] public fixed sbyte Ver[16];
    }

    [StructLayout(LayoutKind.Explicit, Size = 5916)]
    public unsafe partial struct W868WifiDevice
    {
        /// <summary>
        /// Eight ints at 5624..5655, then isConfigLight at 5664..5667 and RealyHold_Status at
        /// 5668..5671.
        /// </summary>
        [FieldOffset(5668)] public int RealyHold_Status;
        [FieldOffset(5664)] public int isConfigLight;
        [FieldOffset(5624)] public fixed int WiFiDetail[8];
    }

    [StructLayout(LayoutKind.Explicit, Size = 5916)]
    public unsafe partial struct W868SecuritySC
    {
        /// <summary>
        /// Bytes 5891..5896 are single settings from two views: W868Sec.Anti_Jam at 5891,
        /// APPSilent_code 5892, APPDefense_code 5893, LoudSpeaker_switch 5894 and OpenAPPRefreshNet
        /// 5896.
        /// </summary>
        [FieldOffset(5892)] public sbyte APPSilent_code;
        [FieldOffset(2730)] public sbyte Silent_code;
        [FieldOffset(3925)] public sbyte AUTOARM_status;
        /// <summary>
        /// Int 4192..4195, right after Alert_restore_namesMSG (4168..4191); single bytes follow at
        /// 4196..4200.
        /// </summary>
        [FieldOffset(4192)] public int Doorbell_ringing_sec;
        [FieldOffset(4168)] public fixed sbyte Alert_restore_namesMSG[24];
        [FieldOffset(4197)] public sbyte Allow_control;
        [FieldOffset(3933)] public sbyte Block_counts;
        [FieldOffset(4199)] public sbyte CapabilityResponse_status;
        [FieldOffset(4198)] public sbyte FireSensor_namesMSG;
        [FieldOffset(2733)] public sbyte GSM_GPRS_Switch;
        [FieldOffset(4200)] public sbyte GSM_GPRS_reset;
        [FieldOffset(2722)] public sbyte KEENPAD_config;
        [FieldOffset(3924)] public sbyte KickOffSMS_config;
        [FieldOffset(5894)] public sbyte LoudSpeaker_switch;
        [FieldOffset(3033)] public byte SOS_config;
        [FieldOffset(4196)] public sbyte ZonnesExitDelay_status;
        /// <summary>
        /// 170 bytes, 5452..5621, ending two bytes before WifiDevice.WiFiDetail at 5624.
        /// </summary>
        [FieldOffset(5452)] public fixed sbyte ZonnesSC_namesMSG[170];
        [FieldOffset(2743)] public fixed sbyte Zonnes_configurationMSG[200];
        [FieldOffset(2608)] public fixed sbyte Zonnes_namesMSG[120];
        [FieldOffset(2729)] public sbyte Defense_code;
        [FieldOffset(5893)] public sbyte APPDefense_code;
        [FieldOffset(2944)] public sbyte AlarmTrigger_config;
        [FieldOffset(2738)] public fixed sbyte Hub_namesMSG[24];
        [FieldOffset(2943)] public sbyte EnAckForWireless;
        [FieldOffset(3572)] public sbyte En100SensorSupport;
        [FieldOffset(3576)] public sbyte PIR1_config;
        /// <summary>
        /// PIR name texts are 24 bytes and recur every 56 bytes: 3577, 3633, 3689, 3745. The four
        /// time bytes recur with the same step from 3627 (3683, 3739, 3795).
        /// </summary>
        [FieldOffset(3577)] public fixed sbyte PIR1_namesMSG[24];
        [FieldOffset(3627)] public sbyte PIR1_H_StartTime;
        [FieldOffset(3628)] public sbyte PIR1_H_StopTime;
        [FieldOffset(3629)] public sbyte PIR1_M_StartTime;
        [FieldOffset(3630)] public sbyte PIR1_M_StopTime;
        [FieldOffset(3631)] public sbyte PIR2_config;
        [FieldOffset(3633)] public fixed sbyte PIR2_namesMSG[24];
        [FieldOffset(3683)] public sbyte PIR3_H_StartTime;
        [FieldOffset(3684)] public sbyte PIR3_H_StopTime;
        [FieldOffset(3685)] public sbyte PIR3_M_StartTime;
        [FieldOffset(3686)] public sbyte PIR3_M_StopTime;
        [FieldOffset(3687)] public sbyte PIR3_config;
        [FieldOffset(3688)] public sbyte PIR4_config;
        [FieldOffset(3689)] public fixed sbyte PIR3_namesMSG[24];
        [FieldOffset(3739)] public sbyte PIR5_H_StartTime;
        [FieldOffset(3740)] public sbyte PIR5_H_StopTime;
        [FieldOffset(3741)] public sbyte PIR5_M_StartTime;
        [FieldOffset(3742)] public sbyte PIR5_M_StopTime;
        [FieldOffset(3743)] public sbyte PIR5_config;
        [FieldOffset(3744)] public sbyte PIR6_config;
        [FieldOffset(3745)] public fixed sbyte PIR4_namesMSG[24];
        [FieldOffset(3795)] public sbyte PIR7_H_StartTime;
        [FieldOffset(3796)] public sbyte PIR7_H_StopTime;
        [FieldOffset(3797)] public sbyte PIR7_M_StartTime;
        [FieldOffset(3798)] public sbyte PIR7_M_StopTime;
        [FieldOffset(3799)] public sbyte PIR7_config;
        /// <summary>
        /// Accelerator at 3800, then two 24-byte texts at 3801..3824 and 3851..3874.
        /// </summary>
        [FieldOffset(3800)] public sbyte Accelerator;
        [FieldOffset(3801)] public fixed sbyte Sleep_Open_namesMSG[24];
        [FieldOffset(3851)] public fixed sbyte Sleep_Close_namesMSG[24];
        /// <summary>
        /// Single bytes 3901..3908.
        /// </summary>
        [FieldOffset(3901)] public byte Alert_Siren_Levels;
        [FieldOffset(3902)] public byte Alert_Hub_Siren_Levels;
        [FieldOffset(3903)] public sbyte UseLoudSpeaker;
        [FieldOffset(3904)] public sbyte LoudSpeaker_config;
        [FieldOffset(3905)] public sbyte Siren_H_StartTime;
        [FieldOffset(3906)] public sbyte Siren_H_StopTime;
        [FieldOffset(3907)] public sbyte Siren_M_StartTime;
        [FieldOffset(3908)] public sbyte Siren_M_StopTime;
        /// <summary>
        /// Four bytes 3928..3931, then single bytes 3932..3935.
        /// </summary>
        [FieldOffset(3928)] public fixed byte Door_exit_ignore_sec[4];
        [FieldOffset(3932)] public sbyte Sleep0SosConfig;
        [FieldOffset(3934)] public sbyte PIR8_config;
        [FieldOffset(3935)] public sbyte Door_exit_ignore;
        /// <summary>
        /// 24-byte texts at 3936, 3986, 4044 and 4094. Alert_namesMSG (4144..4167) and
        /// Alert_restore_namesMSG (4168..4191) are back to back.
        /// </summary>
        [FieldOffset(3936)] public fixed sbyte No_response_311_namesMSG[24];
        [FieldOffset(3986)] public fixed sbyte Super_alarm_On_after_fail_to_arm[24];
        [FieldOffset(4036)] public fixed byte Alarm_restore_trigger_sec[4];
        [FieldOffset(4040)] public sbyte ValetModeDisByEvent;
        [FieldOffset(4043)] public sbyte AlarmTriggerSMS_config;
        [FieldOffset(4044)] public fixed sbyte Alarm_restore_trigger_SMS_namesMSG[24];
        [FieldOffset(4094)] public fixed sbyte Super_alarm_Alert_count[24];
        [FieldOffset(4144)] public fixed sbyte Alert_namesMSG[24];
        /// <summary>
        /// Four bytes 4208..4211, then three flags at 4212..4214.
        /// </summary>
        [FieldOffset(4208)] public fixed byte WirelessSirenID[4];
        [FieldOffset(4212)] public sbyte is2Way9PAvailable;
        [FieldOffset(4213)] public sbyte Push_silent_config;
        [FieldOffset(4214)] public sbyte SilentFunction;
        /// <summary>
        /// Shorts at 5786..5787 and 5788..5789.
        /// </summary>
        [FieldOffset(5786)] public short SirenLevel;
        [FieldOffset(5788)] public short HubSirenLevel;
        [FieldOffset(5896)] public sbyte OpenAPPRefreshNet;
    }

    // ConfigStructureMAIN_364: zone records of 64 bytes from 0 (the zone fill in Form1.Esim364PgmZones.cs reads
    // +0 name, +25 second name, +42 follow, +43 type, +52 delay, +56 24h, +57 zone number,
    // +58/+59 kinds, +60 partitions, +61 resistor); src = 11412 and zb2.buf = 12172 (force tables),
    // useless = 12185, useless2 = 14241. e2/e18..e25 are the zone-0 record fields the same code
    // reaches as Config364[zone] (a zone's copy is at zone * 64). Fields with no raw twin sit in
    // bytes no raw code uses.
    [StructLayout(LayoutKind.Explicit, Size = 17220)]
    public unsafe partial struct ConfigStructureMAIN_364
    {
        /// <summary>
        /// Anchor of the keyboard table: 76 * 64 = 4864 bytes, the same 0..4863 that
        /// WRESDCG2_MBPI1_SERTYP00CNTFG covers as one buffer.
        /// </summary>
        [FieldOffset(0)] private byte _keyboard;
        [FieldOffset(6892)] private byte _rfControls;
        [FieldOffset(0)] public fixed byte WRESDCG2_MBPI1_SERTYP00CNTFG[4864];
        /// <summary>
        /// e21 is the four bytes of keyboard[0].DelayTimer (52..55). e18 is IN_TYPE (57), e19 is
        /// KEY_TYPE (58), e2 is Partition (60) and e25 is Resistor (61). e20 is byte 59, which
        /// Zone364 does not name.
        /// </summary>
        [FieldOffset(52)] public uint e21;
        [FieldOffset(57)] public sbyte e18;
        [FieldOffset(58)] public sbyte e19;
        [FieldOffset(59)] public sbyte e20;
        [FieldOffset(60)] public sbyte e2;
        [FieldOffset(61)] public byte e25;
        /// <summary>
        /// Anchors of the CID table and the zone-name table: 43 * 4 = 172 bytes from 7952 end at
        /// 8123, just before 8124.
        /// </summary>
        [FieldOffset(7952)] private byte _EventSendCidCodes;
        [FieldOffset(8124)] private byte _Zone_Name;
        /// <summary>
        /// 12 bytes, 11412..11423.
        /// </summary>
        [FieldOffset(11412)] public fixed byte src[12];
        [FieldOffset(12172)] public Zb2364 zb2;
        /// <summary>
        /// useless follows zb2 directly (12172 + 13 = 12185) and takes 76 bytes; useless2 is
        /// another 76 at 14241..14316.
        /// </summary>
        [FieldOffset(12185)] public fixed byte useless[76];
        [FieldOffset(14241)] public fixed byte useless2[76];
        /// <summary>
        /// 160, 64 and 32 bytes back to back: 14317..14476, 14477..14540 and 14541..14572.
        /// TExitDelay1 then takes 14576..14607.
        /// </summary>
        [FieldOffset(14317)] public fixed sbyte sz_conf_timeout2[160];
        [FieldOffset(14477)] public fixed sbyte DeviceEKBZoneTypes[64];
        [FieldOffset(14541)] public fixed byte Zone_Partition_Selection[32];
        [FieldOffset(14576)] public TExitDelay364 TExitDelay1;
        /// <summary>
        /// Single bytes 14608..14625; the rest of the 17220 bytes is unnamed.
        /// </summary>
        [FieldOffset(14608)] public byte ALREHKSBC_CMBPDC13;
        [FieldOffset(14609)] public byte AutoArmStatusMin;
        [FieldOffset(14610)] public byte ExitSoundDuration;
        [FieldOffset(14611)] public byte FADeviceFlags1;
        [FieldOffset(14612)] public byte Logic_Code_Transmission1;
        [FieldOffset(14613)] public byte Lost_Siren_Siren_TAMPER_Status_2;
        [FieldOffset(14614)] public byte Partition1Enable;
        [FieldOffset(14615)] public byte Play_End_Alarm;
        [FieldOffset(14616)] public byte Siren_Arm_Disarm;
        [FieldOffset(14617)] public byte TMR_CMDMBPMIP_DKWGSCMI00;
        [FieldOffset(14618)] public byte TMR_CMDMBPMIP_DKWGSCMI01;
        [FieldOffset(14619)] public byte TMR_CMDMBPMIP_DKWGSCMI02;
        [FieldOffset(14620)] public byte TMR_CMDMBPMIP_DKWGSCMI03;
        [FieldOffset(14621)] public byte TSerSSubGlobalETAACm;
        [FieldOffset(14622)] public byte TSerialNumberSerGlobalETAACm;
        [FieldOffset(14623)] public byte TSerialNumberSubGlobalETAACm;
        [FieldOffset(14624)] public byte TamperOutputSec;
        [FieldOffset(14625)] public byte WorkStatus;

        // 76 records of 64 bytes from offset 0.
        public Zone364* keyboard
        {
            get
            {
                // keyboard[z] is at 64 * z; zone 5's Partition is at 320 + 60 = 380.
                fixed (byte* p = &this._keyboard)
                {
                    return (Zone364*)p;
                }
            }
        }

        // 43 records of 4 bytes from offset 7952.
        public Cid364* EventSendCidCodes
        {
            get
            {
                // EventSendCidCodes[i] is at 7952 + 4 * i; entry 10's cid1 is at 7992 + 1 = 7993.
                fixed (byte* p = &this._EventSendCidCodes)
                {
                    return (Cid364*)p;
                }
            }
        }

        // 32 records of 42 bytes from offset 8124.
        public ZoneName364* Zone_Name
        {
            get
            {
                // Zone_Name[i] is at 8124 + 42 * i, and 32 records end at 9467. ZoneName364 names
                // no members, so these records give only an address and a size.
                fixed (byte* p = &this._Zone_Name)
                {
                    return (ZoneName364*)p;
                }
            }
        }

        // 32 RF node records of 32 bytes from offset 6892 (Form1.Sensors.cs passes Config364 + 6892 as
        // the paramInt table; the next raw offset is 7916 = 6892 + 32 * 32).
        public paramInt* rfControls
        {
            get
            {
                // rfControls[n] is at 6892 + 32 * n; node 2's cAddress is at 6956.
                fixed (byte* p = &this._rfControls)
                {
                    return (paramInt*)p;
                }
            }
        }
    }

    [StructLayout(LayoutKind.Explicit, Size = 64)]
    public unsafe partial struct Zone364
    {
        /// <summary>
        /// NAME (0..24) and szZoneName (25..41) are back to back, followed by Follow at 42 and
        /// Invert at 43. Bytes 44..51 are unnamed.
        /// </summary>
        [FieldOffset(0)] public fixed sbyte NAME[25];
        [FieldOffset(25)] public fixed sbyte szZoneName[17];
        [FieldOffset(42)] public byte Follow;
        [FieldOffset(43)] public sbyte Invert;
        /// <summary>
        /// Int 52..55, then single bytes at 56..58; 59 is unnamed. Partition is at 60, Resistor at
        /// 61, and 62..63 are unnamed.
        /// </summary>
        [FieldOffset(52)] public int DelayTimer;
        [FieldOffset(56)] public byte sz74_24hr;
        [FieldOffset(57)] public byte IN_TYPE;
        [FieldOffset(58)] public byte KEY_TYPE;
        [FieldOffset(60)] public byte Partition;
        [FieldOffset(61)] public byte Resistor;
    }

    [StructLayout(LayoutKind.Explicit, Size = 13)]
    public unsafe partial struct Zb2364
    {
        /// <summary>
        /// 13 bytes, the whole record.
        /// </summary>
        [FieldOffset(0)] public fixed byte buf[13];
    }

    [StructLayout(LayoutKind.Explicit, Size = 4)]
    public unsafe partial struct Cid364
    {
        /// <summary>
        /// A code byte and three cid bytes fill the 4-byte entry.
        /// </summary>
        [FieldOffset(0)] public byte eventCode;
        [FieldOffset(1)] public byte cid1;
        [FieldOffset(2)] public byte cid2;
        [FieldOffset(3)] public byte cid3;
    }

    [StructLayout(LayoutKind.Explicit, Size = 42)]
    public unsafe partial struct ZoneName364
    {
    }

    [StructLayout(LayoutKind.Explicit, Size = 32)]
    public unsafe partial struct TExitDelay364
    {
    }

    // ConfigStructureMAIN_264: the fields of one 64-byte zone record at its zone-0 offsets, as the
    // zone fill in Form1.Esim264Fill.cs/Form1.Esim264KeyboardPgmZones.cs reads them (a zone's copy is at zone * 64): +0 name,
    // +42 on/off, +43 zone kind, +44 contact delay, +53 sub-unit, +54/+55 kinds, +56 partition,
    // +60 timer, +25 second name, +48 pulse duration, +52 its on/off flag.
    [StructLayout(LayoutKind.Explicit, Size = 7060)]
    public unsafe partial struct ConfigStructureMAIN_264
    {
        /// <summary>
        /// 25-byte name, 0..24; ZoneRVName covers the next 17 bytes, 25..41.
        /// </summary>
        [FieldOffset(0)] public fixed sbyte ZoneName[25];
        [FieldOffset(42)] public byte ZoneOnStatus;
        [FieldOffset(43)] public sbyte ZoneModId_264_F;
        /// <summary>
        /// ContactDelay and c00 are one uint, 44..47. PulseDuration follows at 48..51 and
        /// ZoneRVOnStatus at 52.
        /// </summary>
        [FieldOffset(44)] public uint ContactDelay;
        [FieldOffset(44)] public uint c00;
        /// <summary>
        /// SubUnitIndex/c14 (53), ZoneId_264_P/c16 (55) and Partition/c2 (56) are single bytes
        /// under two names; 53 and 55 read signed through one name and unsigned through the other.
        /// Zone 5's partition is at 5 * 64 + 56 = 376.
        /// </summary>
        [FieldOffset(53)] public sbyte SubUnitIndex;
        [FieldOffset(53)] public byte c14;
        [FieldOffset(54)] public byte c15;
        [FieldOffset(55)] public byte c16;
        [FieldOffset(55)] public sbyte ZoneId_264_P;
        [FieldOffset(56)] public byte Partition;
        [FieldOffset(56)] public byte c2;
        /// <summary>
        /// uint 60..63, the last four bytes of the zone-0 record; 57..59 are unnamed.
        /// </summary>
        [FieldOffset(60)] public uint TimerValue;
        [FieldOffset(25)] public fixed sbyte ZoneRVName[17];
        [FieldOffset(48)] public uint PulseDuration;
        [FieldOffset(52)] public sbyte ZoneRVOnStatus;
    }

    // ConfigStructure252_MAIN: no raw code reads the two output blocks; they sit in 480..639,
    // which no raw 252 code uses.
    [StructLayout(LayoutKind.Explicit, Size = 1296)]
    public unsafe partial struct ConfigStructure252_MAIN
    {
        /// <summary>
        /// 68-byte records at 480..547 and 560..627; bytes 548..559 between them are unnamed.
        /// </summary>
        [FieldOffset(480)] public OutputConf252 OutputConfFlash1;
        [FieldOffset(560)] public OutputConf252 OutputConfFlash2;
    }

    [StructLayout(LayoutKind.Explicit, Size = 68)]
    public unsafe partial struct OutputConf252
    {
        /// <summary>
        /// Output1Name and Output2Name are the same 12 bytes.
        /// </summary>
        [FieldOffset(0)] public fixed sbyte Output1Name[12];
        [FieldOffset(0)] public fixed sbyte Output2Name[12];
        /// <summary>
        /// Option, RT and length bytes run 12..23, and the month, day and tone bytes 24..29.
        /// </summary>
        [FieldOffset(12)] public byte Opts1;
        [FieldOffset(13)] public byte Opts4;
        [FieldOffset(14)] public byte RT1;
        [FieldOffset(15)] public byte RT2;
        [FieldOffset(16)] public byte RT3;
        [FieldOffset(17)] public byte RT4;
        [FieldOffset(18)] public byte RT5;
        [FieldOffset(19)] public sbyte LenBy10;
        [FieldOffset(20)] public sbyte LenBy60;
        [FieldOffset(21)] public byte LenFor10Yes;
        [FieldOffset(22)] public sbyte LenBy10WithOutRepair;
        [FieldOffset(23)] public sbyte LenBy60WithOutRepair;
        [FieldOffset(24)] public byte Month;
        [FieldOffset(25)] public byte Month2;
        [FieldOffset(26)] public byte Daynames;
        [FieldOffset(27)] public byte OctaveOffset;
        [FieldOffset(28)] public byte Khz;
        [FieldOffset(29)] public byte Hz;
        /// <summary>
        /// 16 bytes, 30..45, then the two SMS bytes at 46 and 47.
        /// </summary>
        [FieldOffset(30)] public fixed byte GsmId[16];
        [FieldOffset(46)] public byte GsmSMS1;
        [FieldOffset(47)] public byte GsmSMS2;
        /// <summary>
        /// Five ints, 48..67, fill the record to 68 bytes.
        /// </summary>
        [FieldOffset(48)] public int BeginTime1;
        [FieldOffset(52)] public int BeginTime2;
        [FieldOffset(56)] public int BeginTime3;
        [FieldOffset(60)] public int BeginTime4;
        [FieldOffset(64)] public int EndTime1;
    }

    // tDeviceTypes: one device record of buf99 (163956 + page * 29484): typesID is the hardware
    // version int at +8, SecureHash256saved the firmware text at +12; data17 has no raw twin.
    [StructLayout(LayoutKind.Explicit, Size = 29484)]
    public unsafe partial struct tDeviceTypes
    {
        /// <summary>
        /// For page p this is at 163956 + p * 29484 + 8, so page 1's typesID starts at 193448.
        /// </summary>
        [FieldOffset(8)] public int typesID;
        /// <summary>
        /// 40 bytes, 12..51.
        /// </summary>
        [FieldOffset(12)] public fixed sbyte SecureHash256saved[40];
        /// <summary>
        /// Int 28344..28347, inside the per-record range 28300..28399.
        /// </summary>
        [FieldOffset(28344)] public int data17;
    }

    // buffer (buf99): global area 0..163955 (0 = received image, 20480 = outgoing image,
    // 163840 = name scratch), then 2 device records of 29484 bytes at 163956 (host.md 2.1):
    // +0 status int, +4 connected model, +5 page model, +8 version, +12 firmware text,
    // +52 backup image, +20532 info known, +20552 status flag, +20556 status code,
    // +20560 config length, +29476 parameter format. Per-page members are records of 29484
    // bytes (index i = page i); plain per-record members sit in record 0, so the page's copy is
    // at + page * 29484. Members with no raw twin: per record 28300..28399 (after the event log),
    // global 100000..100999.
    [StructLayout(LayoutKind.Explicit, Size = 222924)]
    public unsafe partial struct buffer
    {
        /// <summary>
        /// First byte of the received image; tcp_packet_write is the first byte of the outgoing
        /// image at 20480.
        /// </summary>
        [FieldOffset(0)] public byte ConfigReadFromFile;
        [FieldOffset(20480)] public byte tcp_packet_write;
        /// <summary>
        /// 16-byte settings block at 100000..100015, then three ints at 100016..100027.
        /// </summary>
        [FieldOffset(100000)] public BufPanelSettings panel_settings;
        [FieldOffset(100016)] public int lPanelCode;
        [FieldOffset(100020)] public int mode099;
        [FieldOffset(100024)] public int Block13s;
        /// <summary>
        /// 116 bytes, 163840..163955, ending where the first device record begins (163840 + 116 =
        /// 163956). The block size is 163956 + 2 * 29484 = 222924.
        /// </summary>
        [FieldOffset(163840)] public fixed byte Tx_uni[116];
        /// <summary>
        /// buf, dt9, Device_info, FrmMainCtool and Constatus all read the first bytes of device
        /// record 0. Each private anchor at this offset backs a per-page pointer, so handle[p],
        /// devices[p] and the others all reach record p at 163956 + 29484 * p.
        /// </summary>
        [FieldOffset(163956)] public fixed byte buf[64];
        [FieldOffset(163956)] public fixed byte dt9[16];
        [FieldOffset(163956)] public BufDeviceInfo Device_info;
        [FieldOffset(163956)] public BufFrmMainCtool FrmMainCtool;
        [FieldOffset(163956)] public int Constatus;
        [FieldOffset(163956)] private byte _handle;
        [FieldOffset(163956)] private byte _DeviceConnected;
        [FieldOffset(163956)] private byte _devices;
        [FieldOffset(163956)] private byte _connection_settings;
        [FieldOffset(163956)] private byte _struct320;
        [FieldOffset(163956)] private byte _GRModules;
        [FieldOffset(163956)] private byte _ExternModType264;
        [FieldOffset(163956)] private byte _bytes;
        /// <summary>
        /// 800 bytes from record offset +4 (163960..164759), so page (+5) and fw_ver (+12..+51) lie
        /// inside it.
        /// </summary>
        [FieldOffset(163960)] public fixed byte m_DevicemachineETAA[800];
        [FieldOffset(163961)] public byte page;
        [FieldOffset(163968)] public fixed sbyte fw_ver[40];
        /// <summary>
        /// Record-0 fields at +20532, +20552 and +20556. A page's copy is at + page * 29484, so
        /// page 1's download_config_stage is at 184512 + 29484 = 213996.
        /// </summary>
        [FieldOffset(184488)] public int dev_flags;
        [FieldOffset(184508)] public int file_operation_result;
        [FieldOffset(184512)] public int download_config_stage;
        /// <summary>
        /// Record offsets +28348 and +28352.
        /// </summary>
        [FieldOffset(192304)] public uint dev_state_bits;
        [FieldOffset(192308)] public int GPRS_TYPE;
        /// <summary>
        /// Record offset +29476, the parameter format int of record 0.
        /// </summary>
        [FieldOffset(193432)] public uint PType;

        // 2 records of 29484 bytes from offset 163956.
        public BufHandle* handle
        {
            get
            {
                // handle[1] starts at 193440, so its DeviceType byte is at 193445.
                fixed (byte* p = &this._handle)
                {
                    return (BufHandle*)p;
                }
            }
        }

        // 2 records of 29484 bytes from offset 163956.
        public BufDeviceConnected* DeviceConnected
        {
            get
            {
                // DeviceConnected[p].connected is the status int at the start of the record;
                // hasUnsavedConfiguration is at +28302.
                fixed (byte* p = &this._DeviceConnected)
                {
                    return (BufDeviceConnected*)p;
                }
            }
        }

        // 2 records of 29484 bytes from offset 163956.
        public BufDevice* devices
        {
            get
            {
                // devices[1].verNr is at 193440 + 8 = 193448, the record offset that tDeviceTypes
                // calls typesID.
                fixed (byte* p = &this._devices)
                {
                    return (BufDevice*)p;
                }
            }
        }

        // 2 records of 29484 bytes from offset 163956.
        public BufConnectionSettings* connection_settings
        {
            get
            {
                // Its members all sit at +28308..+28323 of the record.
                fixed (byte* p = &this._connection_settings)
                {
                    return (BufConnectionSettings*)p;
                }
            }
        }

        // 2 records of 29484 bytes from offset 163956.
        public BufStruct320* struct320
        {
            get
            {
                // cDevicePassword covers +28324..+28339, just before BufModule.ModType at +28340.
                fixed (byte* p = &this._struct320)
                {
                    return (BufStruct320*)p;
                }
            }
        }

        // 2 records of 29484 bytes from offset 163956.
        public BufModule* GRModules
        {
            get
            {
                // ModType is byte +28340 of the record.
                fixed (byte* p = &this._GRModules)
                {
                    return (BufModule*)p;
                }
            }
        }

        // 2 records of 29484 bytes from offset 163956.
        public BufExternModule* ExternModType264
        {
            get
            {
                // ModType is byte +8 of the record.
                fixed (byte* p = &this._ExternModType264)
                {
                    return (BufExternModule*)p;
                }
            }
        }

        // 2 records of 29484 bytes from offset 163956.
        public BufDeviceInfoText* bytes
        {
            get
            {
                // m_Devicemachine0 is byte +29286 of the record.
                fixed (byte* p = &this._bytes)
                {
                    return (BufDeviceInfoText*)p;
                }
            }
        }
    }

    [StructLayout(LayoutKind.Explicit, Size = 8)]
    public unsafe partial struct BufDeviceInfo
    {
        /// <summary>
        /// Status int at 0..3; DeviceId and DeviceIndex are two names for byte 4.
        /// </summary>
        [FieldOffset(0)] public int ConnectionStatus;
        [FieldOffset(4)] public byte DeviceId;
        [FieldOffset(4)] public byte DeviceIndex;
    }

    [StructLayout(LayoutKind.Explicit, Size = 20560)]
    public unsafe partial struct BufFrmMainCtool
    {
        /// <summary>
        /// fLoadSt and signals_icons_loc are the +20552 and +20556 ints that BufDevice calls
        /// ValueChange and config_format.
        /// </summary>
        [FieldOffset(20552)] public int fLoadSt;
        [FieldOffset(20556)] public int signals_icons_loc;
    }

    [StructLayout(LayoutKind.Explicit, Size = 29484)]
    public unsafe partial struct BufHandle
    {
        /// <summary>
        /// Byte +5, the same byte as buffer.page for record 0.
        /// </summary>
        [FieldOffset(5)] public byte DeviceType;
        [FieldOffset(12)] public fixed sbyte DeviceFirmware[40];
        /// <summary>
        /// Flag bytes at +28300 and +28301; BufDeviceConnected continues at +28302.
        /// </summary>
        [FieldOffset(28300)] public byte FlInternationalIndication;
        [FieldOffset(28301)] public byte FirmwareUpgraded;
    }

    [StructLayout(LayoutKind.Explicit, Size = 29484)]
    public unsafe partial struct BufDeviceConnected
    {
        [FieldOffset(0)] public int connected;
        [FieldOffset(4)] public byte deviceId;
        [FieldOffset(28302)] public byte hasUnsavedConfiguration;
        [FieldOffset(28303)] public byte noOfWlSens;
    }

    [StructLayout(LayoutKind.Explicit, Size = 29484)]
    public unsafe partial struct BufDevice
    {
        [FieldOffset(4)] public byte Device_nr;
        [FieldOffset(5)] public byte versionStructure;
        /// <summary>
        /// verNr and versionNr are one int, 8..11.
        /// </summary>
        [FieldOffset(8)] public int verNr;
        [FieldOffset(8)] public int versionNr;
        [FieldOffset(12)] public fixed sbyte GVersion[40];
        /// <summary>
        /// First byte of the backup image at +52; read alone it gives only that byte.
        /// </summary>
        [FieldOffset(52)] public byte data;
        [FieldOffset(20552)] public int ValueChange;
        [FieldOffset(20556)] public int config_format;
        /// <summary>
        /// Int +20560..+20563.
        /// </summary>
        [FieldOffset(20560)] public int SteuParamTeilLength;
        /// <summary>
        /// Three bytes, +28304..+28306.
        /// </summary>
        [FieldOffset(28304)] public byte StartKonfiguration;
        [FieldOffset(28305)] public byte enableCid;
        [FieldOffset(28306)] public byte InterfaceType;
    }

    [StructLayout(LayoutKind.Explicit, Size = 29484)]
    public unsafe partial struct BufConnectionSettings
    {
        /// <summary>
        /// 2 bytes at +28308..+28309, then ints at +28312, +28316 and +28320.
        /// </summary>
        [FieldOffset(28308)] public fixed byte deviceID[2];
        [FieldOffset(28312)] public int lAliasesLink;
        [FieldOffset(28316)] public int lFlags;
        [FieldOffset(28320)] public int panelBoardVersion;
    }

    [StructLayout(LayoutKind.Explicit, Size = 29484)]
    public unsafe partial struct BufStruct320
    {
        /// <summary>
        /// 16 bytes, +28324..+28339.
        /// </summary>
        [FieldOffset(28324)] public fixed sbyte cDevicePassword[16];
    }

    [StructLayout(LayoutKind.Explicit, Size = 29484)]
    public unsafe partial struct BufModule
    {
        [FieldOffset(28340)] public byte ModType;
    }

    // The 264's RF list and virtual zones read ExternModType264[page].ModType (keyfobs from 7, door
    // sensor kinds from 12) where their ePIR twins (RFlistRefresh868, AddVirtualZ868, the ePIRW's RF
    // list) read the page's version at +8: it is that version (its low byte).
    [StructLayout(LayoutKind.Explicit, Size = 29484)]
    public unsafe partial struct BufExternModule
    {
        [FieldOffset(8)] public byte ModType;
    }

    [StructLayout(LayoutKind.Explicit, Size = 29484)]
    public unsafe partial struct BufDeviceInfoText
    {
        [FieldOffset(29286)] public byte m_Devicemachine0;
    }

    [StructLayout(LayoutKind.Explicit, Size = 16)]
    public unsafe partial struct BufPanelSettings
    {
        /// <summary>
        /// First 2 bytes of the settings block, buffer offsets 100000..100001.
        /// </summary>
        [FieldOffset(0)] public fixed byte deviceID[2];
    }

    [StructLayout(LayoutKind.Explicit, Size = 1124)]
    public unsafe partial struct CIDMsgObj
    {
    }

    [StructLayout(LayoutKind.Explicit, Size = 2608)]
    public unsafe partial struct CIDMsgObjET08_MAIN
    {
    }

    [StructLayout(LayoutKind.Explicit, Size = 2236)]
    public unsafe partial struct CIDMsgObjET08_v5
    {
    }

    [StructLayout(LayoutKind.Explicit, Size = 2236)]
    public unsafe partial struct CIDMsgObjET08_v6
    {
    }

    [StructLayout(LayoutKind.Explicit, Size = 2276)]
    public unsafe partial struct CIDMsgObjET08_v7
    {
    }

    [StructLayout(LayoutKind.Explicit, Size = 2296)]
    public unsafe partial struct CIDMsgObjET08_v8
    {
    }

    [StructLayout(LayoutKind.Explicit, Size = 2540)]
    public unsafe partial struct CIDMsgObjET08_v9
    {
    }

    [StructLayout(LayoutKind.Explicit, Size = 440)]
    public unsafe partial struct ConfigStructure010_MAIN
    {
    }

    [StructLayout(LayoutKind.Explicit, Size = 900)]
    public unsafe partial struct ConfigStructure110_MAIN
    {
    }

    [StructLayout(LayoutKind.Explicit, Size = 876)]
    public unsafe partial struct ConfigStructure120_MAIN
    {
    }

    // ConfigStructureMAIN_868: no raw twin for the smart-security flag; 3400 lies in 3364..3843,
    // after the 16 RF records of 32 bytes from 2852 (Form1.Epir868RFAndMainSave.cs), which no raw code uses.
    [StructLayout(LayoutKind.Explicit, Size = 4408)]
    public unsafe partial struct ConfigStructureMAIN_868
    {
        /// <summary>
        /// One byte at 3400; the RF records end at 2852 + 16 * 32 - 1 = 3363.
        /// </summary>
        [FieldOffset(3400)] public byte bSmartSecurityEnabled;
    }

    // ConfigStructureMAIN_PIR3: bWirelessMode is the RF-mode flag Form1.PageAndToolbarHandlers.cs reads at +4851. RF and
    // bSmartSecurityEnabled have no raw twin: RF takes 16 records of 32 bytes from 3060 (as in
    // 868W) in 3049..3604, and the flag 4030 lies in 3992..4850; no raw code uses either range.
    [StructLayout(LayoutKind.Explicit, Size = 5484)]
    public unsafe partial struct ConfigStructureMAIN_PIR3
    {
        /// <summary>
        /// Anchor for RF: 16 * 32 = 512 bytes, 3060..3571.
        /// </summary>
        [FieldOffset(3060)] private byte _RF;
        [FieldOffset(4030)] public byte bSmartSecurityEnabled;
        [FieldOffset(4851)] public byte bWirelessMode;

        // 16 RF node records of 32 bytes from offset 3060.
        public paramInt* RF
        {
            get
            {
                // RF[n] is at 3060 + 32 * n; node 15 covers 3540..3571.
                fixed (byte* p = &this._RF)
                {
                    return (paramInt*)p;
                }
            }
        }
    }

    // LightSensorCfg_t: one light sensor entry, 19 bytes (LightSensorManager reads +0 name, +16 limit,
    // +17 node index, +18 enabled); paramInt: one RF node entry of 32 bytes (+0..+3 address).
    [StructLayout(LayoutKind.Explicit, Size = 11)]
    public unsafe partial struct EWD2cfg
    {
    }

    [StructLayout(LayoutKind.Explicit, Size = 19)]
    public unsafe partial struct LightSensorCfg_t
    {
    }

    [StructLayout(LayoutKind.Explicit, Size = 32)]
    public unsafe partial struct paramInt
    {
        /// <summary>
        /// The four address bytes open the 32-byte entry; bytes 4..31 are unnamed.
        /// </summary>
        [FieldOffset(0)] public fixed byte cAddress[4];
    }
}
