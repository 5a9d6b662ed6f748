/*
 * Declares the shared state of the main form: per-language text tables and text fields, settings
 * switches and flags, untyped lists, and read-only views into the memory block Module1.buf99. The
 * text fields start as null and hold the current language only after the UpdateText_* methods have
 * run, so anything that reads them earlier gets null. g_eTip and g_ePages both locate a page's
 * record at offset 163956 plus page times 29484 in buf99 and read it on every access. Nothing is
 * cached, so a read always reflects whatever the buffer holds at that moment. Because those
 * accessors dereference raw pointers, the project must allow unsafe code.
 */
using System.Collections;

namespace NordaVex
{
    public partial class Form1
    {
        // Text tables, each as long as the highest index the code uses plus one.
        // DiagnosticStrings and WizardEpirStrings are read as Form1.X by the diagnostic window
        // and the quick start guide.
        public static string[] DiagnosticStrings = new string[113];
        /// <summary>
        /// Being static, these two tables exist once for the whole program and can be read without
        /// a form instance. A read past index 112 here, or past 146 in the next table, throws
        /// IndexOutOfRangeException.
        /// </summary>
        public static string[] WizardEpirStrings = new string[147];
        /// <summary>
        /// Unlike the two tables above, these instance tables belong to one form object. Each
        /// element stays null until it is filled, so code that reads an unfilled index gets null
        /// rather than text.
        /// </summary>
        public string[] RfToolStrings = new string[78];
        public string[] UDatabaseStrings = new string[38];
        public string[] AudioStrings = new string[24];
        /// <summary>
        /// MainLangStr and MainLang both have 18 slots, so one language index N addresses its name
        /// here and its offered flag in MainLang; indexes 0 to 17 are valid.
        /// </summary>
        public string[] MainLangStr = new string[18];

        // Names of the languages (Lang[N]=... in the settings file) and whether each is offered.
        public bool[] MainLang = new bool[18];

        // Texts of the current language, filled by the UpdateText_* methods.
        public string Action_str;
        /// <summary>
        /// Each field below is one piece of text in the current language. Switching language means
        /// calling the UpdateText_* methods again so that they overwrite these values.
        /// </summary>
        public string activatedFor_str;
        public string activeOutputs_str;
        public string ActiveServ_str;
        public string activeZones_str;
        public string add_fail;
        public string AddingRf_str;
        public string AddToSystem_str;
        public string advancedView_str;
        public string alarm_check;
        public string alarm_off;
        public string alarm_on;
        public string allTypes_str;
        public string always110_str;
        public string APbusy_str;
        public string arm_status;
        public string armed_str;
        public string atSpecifiedTime110_str;
        public string atSpecifiedTime_str;
        public string AttentionBootMode;
        public string atzMode_str;
        public string AudioDeleteErr_str;
        public string AudioDeleteOK_str;
        public string audioIsUsed_str;
        public string AudioReadOK_str;
        public string AudioReady;
        public string AudioWriteErr_str;
        public string AudioWriteOK_str;
        public string automaticDual_str;
        public string Back_str;
        public string both_str;
        public string byComMethod_str;
        public string CanNotOpenFile_str;
        public string CanNotUploadDatabase_str;
        public string canNotUseDefSms_str;
        public string cantActivateEpgmOutput_str;
        public string cantActivateEpgmZone_str;
        public string CantStartServ_str;
        public string CfgCreated;
        public string CfgNotUploaded;
        public string CFGuploaded;
        public string CheckedAudio_str;
        public string CheckingAudioFile_str;
        public string CheckingInfo_str;
        public string CheckingVersion_str;
        public string ClearingLog_str;
        public string clearLog_str;
        public string clearWindow_str;
        public string clock_set;
        public string ClockNotSet_str;
        public string ClockSettingsWarning_str;
        public string Close_str;
        public string ClosingCon_str;
        public string ClosingServ_str;
        public string commandSMSmsgQr_str;
        public string ConClosed_str;
        public string configSMSmsgQr_str;
        public string ConfigUploaded_str;
        public string ConGPRS_str;
        public string Connected_str;
        public string ConnectingToRemote_str;
        public string connection_lost;
        public string Connecttcp_str;
        /// <summary>
        /// Field names are used exactly as they stand, spelling included. Code elsewhere refers to
        /// them by these exact names, so renaming one means changing every use as well.
        /// </summary>
        public string ConterNotValid_str;
        public string Continue_str;
        public string ConToRemoteServer_str;
        public string ConToServer_str;
        public string controlNo_str;
        public string corruptedAccountId_str;
        public string CorruptedMsg_str;
        public string corruptedRemoteServer_str;
        public string corruptedSiaIp_str;
        public string corruptedValueMaxTemp_str;
        public string corruptedValueMinTemp_str;
        public string csd_str;
        public string DatabaseSaveOK_str;
        public string DatabaseUploadfrFile_str;
        public string DatabaseWriteOK_str;
        public string DataCleared;
        public string DataClearProceed;
        public string DataEmpty;
        public string DataUploadedFromDevice;
        public string date_str;
        public string dateTimeSettings_str;
        public string day_str;
        public string DeleteTime_str;
        public string DeletingAudio_str;
        public string deviceBusy_str;
        public string deviceInfo_str;
        public string deviceModule_str;
        public string devicePanel_str;
        public string DevNotResponding_str;
        public string digit4_str;
        public string disabled264_str;
        public string disabledDual_str;
        public string disarmed_str;
        public string DisConnect_str;
        public string Disconnecting_str;
        public string DisConnectStatus_str;
        public string doNotAsk_str;
        public string donwloadAndStartInstall_str;
        public string downloaded_str;
        public string downloading_str;
        public string downloadingSetupExe_str;
        public string dt_force_str;
        public string EKB2_str;
        public string EKB3_str;
        public string EKB3W_str;
        public string enabled264_str;
        public string endsAt110_str;
        public string EndTimeError;
        public string EnterCorrectValue_str;
        public string enterphoneGSMForMS_str;
        public string enterServerIpForMS_str;
        public string EnterTCPpass_str;
        public string EnterUserPhone_str;
        public string EPGM1_str;
        public string epgm1module_str;
        public string epgm8module_str;
        public string errorWavFile_str;
        public string eventCode_str;
        public string EW1_str;
        public string EW1RF_str;
        public string EW2_str;
        public string EW2RF_str;
        public string EWD1_str;
        public string EWD2_str;
        public string EWF1_str;
        public string EWF1CO_str;
        public string EWK1_str;
        public string EWK2_str;
        public string EWP1_str;
        public string EWP2_str;
        public string EWS1_str;
        public string EWS2_str;
        public string EWS3_str;
        public string EWT1_str;
        public string EWT2_str;
        public string EWTmoduleDoNotSupport_str;
        public string ExitDelay_str;
        public string failedAddTempSens_str;
        public string failedClearCidLog_str;
        public string FailedReadWriteData;
        public string failedToProceed_str;
        public string FailOpenFile;
        public string FileVerIniCorupptedMsg_str;
        public string for_str;
        public string friday110_str;
        public string friday_str;
        public string GeneralAlarm_str;
        public string generateAtLeast_str;
        public string generateQr_str;
        public string getPcTime_str;
        public string gprsNet_str;
        public string hour_str;
        public string hourMinutes_str;
        public string id_replace_unsuc;
        public string Ignore_str;
        public string Imei_str;
        public string in_str;
        public string InactiveServ_str;
        public string info2Qr_str;
        public string info_all_out_disable;
        public string info_all_zones_disable;
        public string Info_request_str;
        public string info_sel_out_disable;
        public string info_sel_zones_disable;
        public string info_select_pgm_out;
        public string info_select_pgm_zones;
        public string infoQr_str;
        public string InformAllArmDisarm;
        public string InformUser1ArmDisarm;
        public string international110_str;
        public string international251_str;
        public string international264_str;
        public string InternetUnvailable_str;
        public string is_str;
        public string keyboard_str;
        public string KeyboardLoss_str;
        public string KronosPing_str;
        public string log_created;
        public string LogCleared;
        public string LogClearErr_str;
        public string logFileEmpty_str;
        public string logFileNotFound_str;
        public string logFilter_str;
        public string logReadFinished_str;
        public string LogReadOK_str;
        public string manualDual_str;
        public string mbMonth_str;
        public string min_str;
        public string MinTempbiggerMaxTemp_str;
        public string minutes082_str;
        public string missingPartitionID_str;
        public string missingPingTime_str;
        public string missingStatusForPart_str;
        public string missingStatusForZone_str;
        public string missingTimeZone_str;
        public string missingZoneID_str;
        public string module_str;
        public string monday110_str;
        public string monday_str;
        public string month_str;
        public string n_a_str;
        public string nameNotStartDigit_str;
        public string national110_str;
        public string national251_str;
        public string national264_str;
        public string necessary4digitPass_str;
        public string necessary4digitUnitId_str;
        public string necessaryToProvideServerSmart_str;
        public string network_str;
        public string newCtoolAvailable_str;
        public string newCtoolNotAvailable_str;
        public string NewDevice_str;
        public string Next_str;
        public string noAction_str;
        public string noAdditionalSettings_str;
        public string noAlarms_str;
        public string noChangeDual_str;
        public string noCorrectionsIsMade_str;
        public string noDataToSave_str;
        public string noIbuttonFound_str;
        public string noInstall_str;
        public string noParamSelQr_str;
        public string noRecordsFound_str;
        public string NoResponse_str;
        public string noSlotsForRF_str;
        /// <summary>
        /// NotConnected and notConnected_str are separate fields, and each keeps its own text.
        /// </summary>
        public string NotConnected;
        /// <summary>
        /// Holds text of its own, separate from NotConnected above; filling one does not fill the
        /// other.
        /// </summary>
        public string notConnected_str;
        public string NotEstablished_str;
        public string Notification_str;
        public string notUsed_str;
        public string NotUsedTemp_str;
        public string noValueProvided_str;
        public string noValues110_str;
        public string noZoneOutputSlotsForRf_str;
        public string off_Dev_str;
        public string ok_check;
        public string on_Dev_str;
        public string onCertainDaus_str;
        public string onCertainDays110_str;
        public string onlyIf_str;
        public string output1control_tab_str;
        public string output_check;
        public string output_tab_str;
        public string outputNameRestricted_str;
        public string paramQr_str;
        public string PendingCon_str;
        public string PeriodicalInfo_str;
        public string PeriodReportNotValid_str;
        public string peripheralDevices_str;
        public string pgmOutput_str;
        public string phoneIsInterThenNationalSelected_str;
        public string PlayingStr;
        public string pleaseEnterNewPass_str;
        public string PleaseEnterValidId_str;
        public string Port_str;
        public string primarySIM_str;
        public string proceed_str;
        public string provideCounter_str;
        public string providedDurationErr_str;
        public string provideMore110_str;
        public string pulse_check;
        public string qrCodeGen_str;
        public string ReadErr_str;
        public string Reading_str;
        public string ReadingAudio_str;
        public string ReadingDatabase;
        public string ReadingLog_str;
        public string ReadOk_str;
        public string Reason_str;
        public string ReasonFull_str;
        public string ReasonNoResp_str;
        public string ReasonTimeout_str;
        public string ReasonUnknown_str;
        public string receivingLog_str;
        public string Reconnected_str;
        public string ReconToDev_str;
        public string RecordingStr;
        public string Remaining_str;
        public string RemoteConnected_str;
        public string RemoteConSettings_str;
        public string remoteFTPaddress;
        public string RemoteManag_str;
        public string RemoteServerIpAddress;
        public string RemoteStarted_str;
        public string remove_fail;
        public string RemoveAllQr_str;
        public string RemoveFromSystem_str;
        public string RemovingRf_str;
        public string repeating_str;
        public string repeatingKeyboardPass_str;
        public string RepeatingWrite_str;
        public string replace_fail;
        public string ReplacingRf_str;
        public string RequestingData_str;
        public string ResetToDefault;
        public string restored264_str;
        public string results110_str;
        public string rf_device_not_found;
        public string RFadded_str;
        public string rfAutConfigErr_str;
        public string rfDisabled_str;
        public string RFnodeGone_str;
        public string RFremoved_str;
        public string RFreplaced_str;
        public string RunningServer_str;
        public string RunServer_str;
        public string saturday110_str;
        public string saturday_str;
        public string saveAs_str;
        public string saveLogAs_str;
        public string sch_end;
        public string sch_start;
        public string SchedulerNo_str;
        public string schematics_str;
        public string sec_off;
        public string sec_on;
        public string sec_str;
        public string secondarySIM_str;
        public string SecurityRequest;
        public string selectAllQr_str;
        public string selectSensToProceed_str;
        public string seledtedTempSensUsedAsPrim_str;
        public string seledtedTempSensUsedAsSec_str;
        public string seledtedTempSensUsedinControl_str;
        public string ServerActivated_str;
        public string ServerManag_str;
        public string SessionTimeNotif_str;
        public string SetClock_str;
        public string SetClockErr_str;
        public string SetClockMain_str;
        public string SettingClock_str;
        public string simplifiedView_str;
        public string siren_check;
        public string Skip_str;
        public string smartNotWorkWithSIMswitch_str;
        public string smartSecNotification_str;
        public string smsNoQr_str;
        public string smsNotChanged_str;
        /// <summary>
        /// C# is case-sensitive, so this field and SpecifiedRFalreadyAdded_str on the next line are
        /// two distinct strings that can hold different text.
        /// </summary>
        public string specifiedRFalreadyAdded_str;
        /// <summary>
        /// Only the capital S separates this field from the one above, so a use of either name must
        /// match its case exactly.
        /// </summary>
        public string SpecifiedRFalreadyAdded_str;
        public string start_str;
        public string startAt_str;
        public string startConnection_str;
        public string startsAt110_str;
        public string status_str;
        public string stop_str;
        public string StopPlaying;
        public string sunday110_str;
        public string sunday_str;
        public string SysCfgNotSupportedMsg_str;
        public string system_str;
        public string SystemArmed_str;
        public string SystenDisarmed_str;
        public string TamperAlarmRestore_str;
        public string tamperNameRestricted_str;
        public string TelNumber_str;
        public string telnumNotFound;
        public string temp_exc;
        public string temp_fall;
        public string TempInfo_str;
        public string tempRange_str;
        public string tempSensAddFailed_str;
        public string tempSensAddSuccess_str;
        public string thursday110_str;
        public string thursday_str;
        public string time_str;
        public string TimeOptions_str;
        public string TimeoutNotification_str;
        public string TOGGLE251_check;
        public string toLessThan_str;
        public string toMoreThan_str;
        public string tuesday110_str;
        public string tuesday_str;
        public string TurnOff251_str;
        public string TurnOff264_str;
        public string TurnOn251_str;
        public string TurnOn264_str;
        public string type1noAtz_str;
        public string type2noAtz_str;
        public string type3noAtz_str;
        public string type4Atz_str;
        public string type5Atz_str;
        public string un_read_data;
        public string un_write_data;
        public string unableGenQr_str;
        public string unknownRFcontactMan_str;
        public string UpdateClock_str;
        public string uploadAtLeastOneWav_str;
        public string UsedTemp_str;
        public string UserName_str;
        public string valueNotCorrect_str;
        public string valueNotValid_str;
        public string valueOutOfRange_str;
        public string valueQr_str;
        public string values110_str;
        public string VerIniNotFoundMsg_str;
        public string VerNotsupportedMsg_str;
        public string version_str;
        public string view_str;
        public string violated264_str;
        public string Voice_str;
        public string VoiceCalls08_str;
        public string voiceCalls_str;
        public string Waiting_str;
        public string WaitingForCon_str;
        public string WaitingResp_str;
        public string watchActivity_str;
        public string wednesday110_str;
        public string wednesday_str;
        public string when_str;
        public string wirelessMode_str;
        public string WirelessModule_str;
        public string write_err;
        public string write_warning_str;
        public string writeErrTryAgainLater_str;
        public string writeFinishedConfirm_str;
        public string WriteOk_str;
        public string Writing_str;
        public string WritingAudio_str;
        public string wrong_id;
        public string wrong_new_id;
        public string WrongAudioFormat;
        public string WrongCorruptedFile;
        public string wrongDataSelection_str;
        public string wrongPort_str;
        public string WrongTimeFormat_str;
        public string wrongTimeZone_str;
        public string WrongToolSelection;
        public string year_str;
        public string yearMonthDay_str;
        public string Yes_str;
        public string yesInstall_str;
        public string zone_close;
        public string zone_open;
        public string zone_status;
        public string zone_str;
        public string zoneIdCanNotBeSame_str;
        public string zoneNameRestricted_str;
        public string zoneTamperAlarm;

        // Switch values of the software settings (settings file and its defaults).
        public const int OFF = 0;
        /// <summary>
        /// ON and OFF are the two values stored in the int switches below, such as
        /// UpdateNotificationON, so a switch is tested with == ON or == OFF.
        /// </summary>
        public const int ON = 1;
        /// <summary>
        /// COMMON_DISPLAY and ADVANCED_DISPLAY share the values 0 and 1 with OFF and ON, so a
        /// display-mode int that has never been set reads as COMMON_DISPLAY.
        /// </summary>
        public const int COMMON_DISPLAY = 0;
        public const int ADVANCED_DISPLAY = 1;

        /// <summary>
        /// An int field starts at 0, which equals OFF, until the settings file or its defaults
        /// assign it.
        /// </summary>
        public int UpdateNotificationON;
        public int AdminPanelON;
        public int DevelopmentON;
        /// <summary>
        /// A bool field starts as false until it is assigned.
        /// </summary>
        public bool IsTranslationCTEdition;

        /// <summary>
        /// These flags are ints and start at 0; code elsewhere sets and tests them.
        /// </summary>
        public int AdminPanelOpened;
        public int IsPinRequestOpened;
        public int FlShowSmartNotification;
        public int FlagControlOptions;
        public int FlagControl;
        public int FlagSchedule;
        public int LogPosition;
        public int RenewQrGeneratorList;
        public int RenewQrGeneratorCommands;
        // The model (DeviceId) whose parameter list the QR generator holds.
        public int PreparedDeviceForQR;
        /// <summary>
        /// Slot and zone numbers start at 0 until they are assigned.
        /// </summary>
        public int ActiveControlSlot;
        public int ActiveThermostatSlot;
        public int ewdNr1zone;
        public int ewdNr2zone;
        // Nonzero lets the virtual zone buttons add and remove zones.
        public int g_ePass_zone = 1;

        /// <summary>
        /// Each list is created along with the form, so it is never null unless it is reassigned.
        /// An ArrayList stores elements as object, so readers cast each element to its real type.
        /// </summary>
        public ArrayList Lightlist = new ArrayList();
        public ArrayList DatabaseRecordsList = new ArrayList();
        public ArrayList ewd2ParamList = new ArrayList();
        public ArrayList OutputControls = new ArrayList();
        public ArrayList SecurityPanelSettings = new ArrayList();

        // EWK sentences of the 264 page are those of model 7.
        public EwkbPlusSettingsInfo ewkbPlusSettings = new EwkbPlusSettingsInfo { deviceType = 7 };

        /// <summary>
        /// The model (DeviceId) the selected page shows: byte +5 of its record in buf99.
        /// </summary>
        public unsafe int g_eTip
        {
            // Here the page record is located and the byte at +5 is read. For example, if
            // SelectedDevicePage is 2, the offset is 163956 + 2 × 29484 + 5 = 222929. Only one
            // byte is read, so the result lies between 0 and 255. It is read fresh on each get, so
            // it follows both changes to SelectedDevicePage and changes to the buffer.
            get { return *((byte*)Module1.buf99 + 163956 + SelectedDevicePage * 29484 + 5); }
        }

        /// <summary>
        /// Per-page view of buf99: g_ePages[page].eTypeOfModule is the page's device type
        /// (byte +4 of its record), eTNS32u1 its hardware version (int at +8).
        /// </summary>
        public PageRecords g_ePages
        {
            // Every get returns a new, fieldless PageRecords, which only carries the indexer. The
            // data comes from buf99 when the indexer runs, not when the property is read.
            get { return new PageRecords(); }
        }

        /// <summary>
        /// Holds a single byte, so every copy of the struct carries only deviceType.
        /// </summary>
        public struct EwkbPlusSettingsInfo
        {
            public byte deviceType;
        }

        /// <summary>
        /// Holds a snapshot of two values copied out of a page record when the indexer runs. Later
        /// changes to buf99 do not reach a PageRecord that has already been returned.
        /// </summary>
        public struct PageRecord
        {
            /// <summary>
            /// The value comes from a single byte widened to int, so it lies between 0 and 255.
            /// </summary>
            public int eTypeOfModule;
            /// <summary>
            /// The value is filled by reading four bytes as one uint, in the machine's native byte
            /// order.
            /// </summary>
            public uint eTNS32u1;
        }

        /// <summary>
        /// This indexer and g_eTip use the same base and stride. Page N here is therefore the
        /// record that g_eTip reads when SelectedDevicePage equals N: the type of module sits at
        /// +4, and the byte that g_eTip reads is the next one, at +5.
        /// </summary>
        public struct PageRecords
        {
            public unsafe PageRecord this[int page]
            {
                get
                {
                    // For example, page 1 gives record = buf99 + 163956 + 29484 = buf99 + 193440.
                    // In that case eTypeOfModule is the byte at 193444, and eTNS32u1 is the uint
                    // made of the bytes at 193448 to 193451.
                    byte* record = (byte*)Module1.buf99 + 163956 + page * 29484;
                    // C# requires both fields of this local struct to be assigned before it is
                    // returned, and the two lines that follow assign them.
                    PageRecord result;
                    result.eTypeOfModule = record[4];
                    result.eTNS32u1 = *(uint*)(record + 8);
                    return result;
                }
            }
        }

        // Values of the communication type in the data transfer answer of the diagnostics.
        public enum ALDDataTransferCommunicationTypesEn
        {
            /// <summary>
            /// The numbers are written out explicitly so that each member matches the value in the
            /// answer. Casting a number outside 0 to 7 to this enum still works, but the result has
            /// no member name.
            /// </summary>
            ALDDataTransferCommunicationTypesEn_None = 0,
            ALDDataTransferCommunicationTypesEn_GPRS = 1,
            ALDDataTransferCommunicationTypesEn_SMS = 2,
            ALDDataTransferCommunicationTypesEn_CSD = 3,
            ALDDataTransferCommunicationTypesEn_IP = 4,
            ALDDataTransferCommunicationTypesEn_ELAN = 5,
            ALDDataTransferCommunicationTypesEn_USB = 6,
            ALDDataTransferCommunicationTypesEn_SMS_via_IP = 7
        }

        // Values of the socket state in the socket answer of the diagnostics.
        public enum ALDSocketConnectionStatesEn
        {
            /// <summary>
            /// Only state 0 has a name here. Any other socket state value can still be cast to this
            /// enum, but it compares unequal to NotConnected and has no member name.
            /// </summary>
            ALDSocketConnectionStatesEn_NotConnected = 0
        }
    }
}
