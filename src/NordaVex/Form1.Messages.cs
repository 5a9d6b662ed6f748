/*
 * Loads English default texts into the form's DeviceTextBuf table, one literal string per listed
 * UTIL_Class.text_messages member. Each statement turns an enum member into an int and uses that
 * number as the slot position, so the enum's numbering decides where every text lands. The
 * assignments run top to bottom with no branching, so a later assignment to the same slot would
 * replace an earlier one. Slots for members not named here keep whatever DeviceTextBuf held before
 * the call. The method reads no input and returns the same constant on every call.
 */
namespace NordaVex
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Fills the table by direct assignment and then returns 477, a literal that no statement
        /// in the body computes, so adding or removing texts leaves the result unchanged unless
        /// that literal is edited as well. There is no try/catch: if DeviceTextBuf rejects an
        /// index, the exception leaves the method at that statement, and every slot after it keeps
        /// its earlier contents. Calling the method twice writes the same strings again, so a
        /// repeat call restores the defaults over any texts changed in between.
        /// </summary>
        public int DefaultText_messages()
        {
            // The cast (int) takes the underlying value of the enum member, and that value alone
            // picks the slot. If en_No_more_actions_for_keyfobs were 3, this text would go to
            // DeviceTextBuf[3]. Renumbering or reordering text_messages therefore moves texts
            // between slots without any change to this method, and two members with equal values
            // would share one slot, where the later assignment in this method wins.
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_No_more_actions_for_keyfobs] = "No more actions for keyfobs is allowed.";
            // This text and the next describe button actions at two scopes, one keyfob versus
            // every keyfob. They sit in separate slots, so rewording one does not touch the other,
            // and a screen that switches between the two scopes reads a different slot for each.
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Actions_for_key] = "Actions for specified button of selected keyfob";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Shared_actions_for_key] = "Shared actions for specified button of all keyfobs";
            // The two progress texts end in an ellipsis while the four outcome texts that follow
            // do not. Read/Write and OK/ERROR each get their own slot, so a caller picks the slot
            // by operation and by result rather than by joining words.
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Progresbar_Write] = "Writing Settings...";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Progresbar_Read] = "Reading Settings...";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Button_Read_OK] = "Read OK";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Button_Read_ERROR] = "Read ERROR";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Button_Write_OK] = "Write OK";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Button_Write_ERROR] = "Write ERROR";
            // Short status words such as this one carry no punctuation, unlike the sentence-style
            // error texts below. Any caller that builds a longer line from it has to add its own
            // spacing and ending.
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Connected] = "Connected";
            // The message tells the user to check the connection. The two texts here are separate
            // slots for two states, connection never set and connection lost, so each condition
            // shows its own wording.
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_ERROR_Com_Not_Set] = "Comunication with Board Not Set! Check connection.";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_ERROR_Card_Not_Responding] = "Connection with board lost.";
            // The exclamation marks belong to the stored text. Whatever displays the slot shows
            // them exactly as written here.
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_ERROR_Version_NotSupported] = "Version Not supported!!!";
            // The file names version.ini, Sys.cfg and telnum.dbm appear only as literal text in
            // these messages. Nothing here links them to real file paths, so if those names change
            // elsewhere, these strings keep naming the old files until they are edited by hand.
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_ERROR_file_version_ini_not_found] = "File version.ini not found! Check connection.";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_ERROR_file_Sys_cfg_not_found] = "File Sys.cfg not found! Check connection.";
            // Not-found and corrupted are separate slots for version.ini, so the two failure kinds
            // can show different advice. Only the not-found wording asks the user to check the
            // connection.
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_ERROR_file_version_ini_not_right] = "File version.ini Corrupted!";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_ERROR_file_telnum_dbm_not_found] = "File telnum.dbm not found! Check connection.";
            // The write and read failures have different tones, and only the read text asks for a
            // retry. The device-not-responding case gets its own slot a few statements below, so
            // it reads differently from both.
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_WriteErr] = "Unable to write data.";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_ReadErr] = "Failed to read data. Please try again.";


            // The wording covers both directions, read and write, so this one slot can serve
            // either operation when the device gives no answer.
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_rs232ReadErr] = "Failed to read/write data to device: Device is not responding.";
            // The "[obsolete]" prefix is plain text inside the string. This method gives it no
            // meaning, so any place that displays one of these slots shows the bracketed prefix
            // unless it removes it itself. The slots are still filled, so a lookup of these
            // members returns text rather than whatever the slot held before.
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_WrongPass] = "[obsolete]Wrong Password.";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_EnterPwdTxt] = "[obsolete]Please enter password.";
            // This text and the one after it share the same prefix and cover wrong-password and
            // retype prompts. They are separate slots, so a prompt and its retry can show
            // different wording.
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_ReEnterPwdTxt] = "[obsolete]Wrong or not set admin password! Please enter correct password and try again.";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_ReEnterPwdTxt2] = "[obsolete]Please re-type password:";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_SettPasWrong] = "[obsolete]Wrong or not set password for configurations!";
            // This string and the next two end in trailing spaces that stay part of the stored
            // value. A caller that appends more text right after them gets that space as the
            // separator, and one that compares or trims them sees the extra character.
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_UploadCFG] = "File .cfg is uploaded successfully. ";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_UploadCFGUnsopported] = "Can not upload .cfg file. It does not support the connected device.  ";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_SaveCFG] = "File .cfg is created successfully. ";
            // The durations 5 min and 20 minutes exist here only as words. If a timer value
            // elsewhere changes, this question still quotes the old figures until the string is
            // edited to match.
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Confirm_extend] = "Remote connection will be closed in less than 5 min. Extend for another 20 minutes?";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_RemoteConActive] = "Remote configuration is already started.";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Err_Val] = "Please enter correct value before continuing...";

            // The next group pairs active and inactive states for a local TCP/IP server and for a
            // client link to a remote server. Each state has its own slot, so a status label
            // switches slots instead of changing words inside one string.
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_RrConected] = "Connection with Remote Server is already established.";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_LanActive] = "TCP/IP Server is already activated.";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_LanServerNotActive] = "Server inactive";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_LanServerActive] = "Server active";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_LanClientNotConnected] = "Connection with remote server is not established.";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_LanClientConnected] = "Connected to remote server.";
            // Both starting-failure texts give loss of Internet access as the cause, one for the
            // server role and one for the client role. They are kept apart so each role can show
            // its own wording.
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_LanStartingNotCorrect] = "Can't start TCP/IP Server (No Internet access).";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_LanStartingClientNotCorrect] = "Internet connection unvailable";
            // The two shutdown texts again split server and client roles. Each ends in an ellipsis
            // to show an operation still in progress, and the finished state uses a separate slot
            // right after them.
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Shutting_Down1] = "Closing Server...";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Shutting_Down2] = "Closing connection with remote server...";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_WaitingForConnection] = "New connection pending...";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_ConnectionDropped] = "Connection closed.";
            // Both reason texts carry their own "Reason:" label. en_Reason, a little further down,
            // holds only the label with a colon and no trailing space, so any line built from it
            // must supply its own space before the reason.
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Reason_Disconnect_NoResp] = "Reason: No response from device.";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Reason_Disconnect_Timeout] = "Reason: Session timeout.";
            // Although its member name groups it with the disconnect reasons, this slot's text has
            // no "Reason:" label. It appears as a full sentence of its own.
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Reason_Disconnect_Terminated] = "No more connections is allowed.";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Reason] = "Reason:";
            // The two waiting texts differ in detail: one names the device as the source of the
            // awaited response, the other is generic. A caller picks whichever fits the context.
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_AwaitingResp] = "Waiting for response from device...";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Waiting] = "Waiting...";
            // The first-time connection and the reconnection of a device already known get
            // separate slots, so the log or status line can tell the two cases apart.
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_NewConnectionRequest] = "New device is trying to connect remotely...";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_NewConnectionRequestAlredyAr] = "Device reconnected.";
            // The progress steps here and the ones just below form the sequence of states shown
            // while a remote device is examined. Each step is its own slot, so reordering the
            // display does not require editing this text.
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_GetInfoInProgress] = "Checking device version...";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_ConfirmCardTypeInProgress] = "Device connected. Requesting info...";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_ConfirmAdminPass_InProgress] = "[obsolete]Requesting admin password...";
            // The text starts in lowercase with no subject and ends with three exclamation marks.
            // It reads only as the tail of a longer line, so any place that shows it alone
            // displays a fragment.
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_CardDetected] = "connected remotely!!!";
            // This sentence both reports an unknown device type and states that disconnection
            // follows, so the slot fits the moment the link is being dropped, not afterward.
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_CardDisconnect] = "Unknown type of device trying to connect remotely!! Disconnecting...";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_DisconnectInprogrees] = "Disconnecting...";
            // The retry texts here cover a corrupted reply, a general request, and a repeated
            // write. Each is a separate slot, so the write retry can be worded apart from the read
            // retry.
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_ErrorWithResponseReadRepeating] = "Corrupted message. Repeating request...";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_RequestInProgress] = "Requesting data...";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_RepeteBoardSettingWriteOnError] = "Repeating write...";
            // The remote variant of the not-set error sits in its own slot, separate from the
            // local en_ERROR_Com_Not_Set text above, so local and remote failures can each carry
            // their own advice.
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_BoardSetting_ERROR_Com_Not_Set] = "Remote Connection with board not set.";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_ReconnectRequestInProgress] = "Reconnecting with device...";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_ParametersLoadingFinished] = "Config parameters successfully uploaded.";
            // The longer not-responding text gives advice, while en_BoardNotResponding below is a
            // short exclamation. Both describe the same condition at different lengths, for places
            // with different amounts of space.
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_ERROR_NO_RESP] = "Device is not responding to command. Please try again or check connection.";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_BoardWaitingForConnection] = "Waiting for device connection.";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_BoardNotResponding] = "No response received!";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_RepeatingRequest] = "Repeating request...";
            // The log-file group stores a text for each stage: created, reading, read, cleared,
            // clear error, clearing, and a marked obsolete variant. Each outcome is a separate
            // slot, so success and failure lines are chosen by slot and not built from shared
            // words.
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_LogFileCreateSuccess] = "Log file is created successfully.";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_ReadLogFileInprogres] = "Reading Log File...";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_LogRead2_ERROR] = "Log File Read OK";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_LogClearOK] = "Log File Clear OK";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_ClearLogError] = "Log File Clear Error.";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_ClearLogInProgres] = "Clearing Log File...";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_ClearLog_NAK_Response] = "[obsolete]Cannot clear log file.";
            // The two ID errors separate a wrong number from a wrong format. An input check can
            // report which test failed by choosing the matching slot.
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Add_FL_ERROR_WrongNumber] = "Wrong ID number of new device.";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Add_FL_ERROR_WrongFormat] = "Wrong ID format.";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_WLCN_ERROR_DifferentWLS] = "Cannot replace the different type devices.";
            // Adding, removing and replacing a wireless device each get three slots: in progress,
            // refused (the NAK texts), and finished. A flow that reports these stages needs all
            // three filled, and this method fills every one of the nine.
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Add_WL_InProgres] = "Adding Wireless device ...";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Del_WL_InProgres] = "Removing Wireless device ...";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_WLCN_Replace_InProgres] = "Replacing Wireless device ...";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Install_ERROR_NAK_Response] = "Installation failed. Please try again.";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_UnInstall_ERROR_NAK_Response] = "Unable to uninstall. Please try again.";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_WLCN_Replace_ERROR_NAK_Response] = "Unable to replace devices. Please try again.";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Add_WL_FINISHED] = "Wireless device is added successfully";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Del_WL_FINISHED] = "Wireless device is removed successfully";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_WLCN_Replace_FINISHED] = "Wireless device is replaced successfully";
            // A zone lookup that finds no matching device shows this text. The member name holds
            // ERROR_ANSWER, yet the text speaks of a device not found, and the slot keeps that
            // meaning wherever it is read.
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Zone_ERROR_ANSWER] = "Specified wireless device not found.";
            // The database texts give each stage a slot: reading, read OK, write OK, cleared,
            // empty, the clear confirmation question, save OK, and loaded from file.
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_ReadDB] = "Reading Database...";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_ReadDBComp] = "Database Read OK";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_UploadDBComp] = "Database Write OK";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_DBClears] = "Database is cleared successfully.";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_DBIsEmpty] = "Database is empty.";
            // The confirmation question ends in a trailing space after the question mark. The
            // space is stored as part of the value and travels into any dialog or joined string
            // that uses it.
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_DBQuestions] = "The database in the device will be cleared. Proceed? ";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_SaveOK] = "Save OK.";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_DBLoadOpen] = "Database is uploaded from file.";
            // The audio group follows the same progress-then-result pattern as the log and
            // database groups. Read, write and delete each have a running text ending in an
            // ellipsis and an OK text, while only write and delete have an ERROR text here.
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_CheckingAudioFiles] = "Checking Audio files...";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_AudioFilesChecked] = "Audio Files Checked.";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_ReadingAudio] = "Reading Audio File...";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_WritingAudio] = "Writing Audio File...";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_DeletingAudio] = "Deleting Audio File...";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_AudioReadOk] = "Audio File Read OK";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_AudioWriteOk] = "Audio File Write OK";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_AudioDeleteOk] = "Audio File Delete OK";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_AudioWriteError] = "Audio File Write ERROR";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_AudioDeleteError] = "Audio File Delete ERROR";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_AudioListen] = "Audio file is ready for listening.";
            // Both upload errors name the .wav format, but they cover different failures: a format
            // the device cannot accept versus a file that cannot be opened or is damaged.
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_AudioUploadWAVFormatErr] = "Wrong format - unable to upload .wav file to device.";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_AudioUploadOpenFileErr] = "Wrong or corrupted file. You can upload only .wav files.";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_OpenFileErr] = "Failed to open file. Please check if it used by another program.";
            // The clock warning is split into a headline and a prompt ending in a colon. The colon
            // suggests a value or control follows, and the two parts sit in separate slots so a
            // dialog can lay them out on their own lines.
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Time_Not_Set_1] = "Device clock is not set!!";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Time_Not_Set_2] = "Please update the device clock:";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Set_Clock] = "Setting system clock...";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Set_Clock_Error] = "Set clock ERROR.";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Set_Clock_Ok] = "Clock is set.";
            // These two texts are repeated word for word under en_WL_Keyfob_Remove and
            // en_WL_Keyfob_Add below. They are separate slots, so changing the wording in one
            // place leaves the other as it was.
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_WL_Keyfob_Add_Fl] = "Add To System";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_WL_Keyfob_Remove_Fl] = "Remove From System";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Boot_Mode] = "Entering Boot Mode. Note: After completing your tasks, please reconnect the device. ";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Reset_Reset] = "Reset To Default ...";
            // The EPGM questions come in pairs for a single item and for all items, followed by an
            // error asking for a selection. The outputs group and the zones group mirror each
            // other, slot for slot.
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Question_Output_Off] = "Selected output will be disabled! Proceed?";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Question_All_Outputs_Off] = "EPGM Outputs will be disabled! Proceed?";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Error_Output_Action] = "Please select EPGM output!";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Question_Zone_Off] = "Selected zone will be disabled! Proceed?";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Question_All_Zones_Off] = "EPGM Zones will be disabled! Proceed?";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Error_Zone_Action] = "Please select EPGM zone!";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Error_Wrong_Config] = "Error!! Wrong Configuration Tool selection for connected device.";
            // The message asks for a valid RF device ID but states no length or format. The actual
            // rule is not expressed in this text, so any input check has to hold the rule itself.
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Error_Wrong_ZoneID] = "Please enter valid RF device ID number.";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_WL_Keyfob_Remove] = "Remove From System";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_WL_Keyfob_Add] = "Add To System";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_UpdateInProgress] = "Start connection...";
            // The update dialog texts run from start to finish: no new version, title, download
            // start, downloading, downloaded. The download-start text names setup.exe literally
            // and ends in a trailing space.
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_UpdateNoNewVerAv] = "New ConfigTool version is not available yet.";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_UpdateInfo] = "Information";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_UpdateDownStart] = "Downloading setup.exe... ";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_UpdateDownloading] = "Downloading...";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_UpdateDownloaded] = "Downloaded. Ready to install...";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_DeviceNotConnected] = "Device disconnected.";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_NoInfoSupportedForSelectedDevice] = "No info is provided yet.";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_No_Help_files_is_exist] = "Help files is not released.";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_To_data_Manage_WL_Keyfobs] = "Please select specified device first.";
            // The update question is split into a headline and a question, and the Yes, No and "Do
            // not ask me again" button captions are also stored as slots. That way the whole
            // dialog, buttons included, takes its words from this table.
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_UpdateNewVerFound1] = "New ConfigTool version is currently available!!!";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_UpdateNewVerFound2] = "Download and start installation?";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_UpdateDownloadYse] = "Yes";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_UpdateDownloadNo] = "No";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Dont_ask_me_again] = "Do not ask me again";
            // This text and the two after it tie the PIN and the Unit ID to exactly 4 digits. The
            // number appears only in the wording, so a check that accepts another length would
            // contradict what the user is told.
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_PRC_ERROR_Default_PIN] = "Please change the default password to a new 4-digit password.";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_PRC_ERROR_PIN_Incorrect_Length] = "[obsolete]It is necessarry to use 4-digit password.";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_ADM_ERROR_DeviceID_Incorrect] = "It is necessarry to use 4-digit Unit ID.";
            // The text states the allowed time-zone range, -12 to +14. That range exists here only
            // as words; a check elsewhere has to enforce the same bounds, or an input such as +13
            // could be accepted or rejected against what the message says.
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Clock_SetMsg_WrongTimZon] = "Wrong Time Zone: Please enter value between -12 and +14.";
            // The two empty-value texts share the prefix "Missing value:" followed by the field
            // name, so each field has its own fixed slot rather than one template with a field
            // name added later.
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Clock_SetMsg_Empty_TZ] = "Missing value: Time Zone";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Clock_SetMsg_Empty_PT] = "Missing value: Ping Timeout";
            // The wording fixes the Account number at 4 digits and the SIA IP encryption key at 16
            // characters. As with the other limits, these numbers live only in the strings and
            // must be kept in step with the checks that show them.
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Net_SetMsg_WrongAccount] = "Corrupted 'Account' number: Must be 4-digit value.";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Net_SetMsg_WrongEncryptionKey] = "Corrupted SIA IP Encryption key: Please enter 16-characters key!";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_var_Empty_Log_File] = "Log File is empty.";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Variable_55] = "Write WARNING";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_GetLogInProgress] = "Receiving Log data...";
            // The finished-reading text says a new .csv file has been created. The file format is
            // named only here, so a change to the export format would need this wording updated as
            // well.
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_var_LogReadWell] = "Log reading finished. New .csv file is created.";

            // This member and en_Add_WL_ERROR_Allready_added, three statements below, differ only
            // in the letter case of "added". C# identifiers are case-sensitive, so they are two
            // members with two slots, each holding its own slightly different wording.
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Add_WL_ERROR_Allready_Added] = "Specified wireless device is already added to the system.";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Add_WL_ERROR_EWT_Not_Support] = "EWT module do not support specified wireless device.";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Add_WL_ERROR_No_Empty_Slots] = "No slots for new wireless device.";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Add_WL_ERROR_Allready_added] = "Specified wireless device is already added.";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Wireless_Device_Authentification_Settings_Error] = "Wireless device auth/config error.";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Add_WL_ERROR_Unknow_WL_Device_Type] = "Unknown wireless device. Please contact manufacturer for more information.";
            // The add-wireless error texts each map to one refusal cause: already added, not
            // supported, no free slots, unknown type, busy, no zone slots, or no change made. A
            // caller turns a cause into a message by choosing the slot.
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Add_WL_ERROR_System_Busy] = "Processor is busy. Please try again later.";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Add_WL_ERROR_No_Zone_Slots] = "No zone/output slots for new wireless device.";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Add_WL_ERROR_No_Changes_Made] = "No corrections is made.";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Remote_Conection_Not_Avaliable] = "Not available for Remote Configuration.";
            // The EPGM zone and output limit texts mention a maximum without giving the number.
            // The limit is therefore never shown to the user through these slots.
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_WarningSelectZoneEPGM] = "Can not activate EPGM zone: maximum supported number of zones in the system is reached";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_WarningSelectOutputEPGM] = "Can not activate EPGM output: maximum supported number of outputs in the system is reached";
            // The three temperature-sensor warnings split one question by role: used in control
            // options, as secondary sensor, or as primary sensor. All three end in "Proceed?", so
            // each works as a yes/no confirmation.
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_All_Sensor_In_Control] = "Attention!! Selected Temperature sensor(s) is used in Control Options. Proceed?";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Secondary_In_Control] = "Attention!! Selected Temperature sensor is used as Secondary sensor. Proceed?";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Primary_In_Control] = "Attention!! Selected Temperature sensor is used as Primary sensor. Proceed?";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_ERROR_Fail_Command] = "Failed to proceed command";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Temp_ERROR_Sens_Not_Sel] = "Please select specified temperature sensor to proceed.";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Temp_ERROR_Not_Allready_Added] = "No iButton found to be removed.";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_ERROR_Wrong_Format] = "Provided value is not in correct format.";
            // The stated range, -55 C to 125 C, appears only in this text. An input check that
            // uses other bounds would reject or accept values such as 130 against what the message
            // says.
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Temp_ERROR_Exeed_Range] = "Temperature range is between -55 C and 125 C.";
            // The naming rule stated here, no leading digit, is not enforced by this method. Any
            // validation that shows this slot has to test the first character itself.
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_ERROR_Wrong_Device_Naming] = "Device name can not start with a digit.";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_No_WL_Settings] = "No additional settings for specified wireless device.";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_ERROR_Config_Not_Found] = "Config structure is corrupted";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_ERROR_Wrong_Port] = "Wrong Port";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_ERROR_Codes_allready] = "Write Error: Repeating keyboard codes.";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_ERROR_Wrong_Codes] = "Write Error: Please try again later or restart device.";
            // The limit of 4 wireless keyboards per device appears only here.
            // en_Warning_check_addWirelessRepeater_TooManyRepeaters below states the same number 4
            // for repeaters in its own slot.
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_ERROR_Exceed_WLKB_Num] = "Can not use more than 4 wireless keyboards for the same device.";
            // The two-minute wait is text only, and en_ERROR_Busy_Card below gives 1-2 minutes for
            // a different busy case, so the two waits are worded independently.
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_ERROR_Cloud_Serv_ID_InProgress] = "Cloud Services ID is not generated yet. Please try again in 2 minutes.";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_ERROR_Not_Enable_WL_Mode] = "Wireless Mode is disabled.";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_ERROR_Can_Not_Upload_To_SEL_Ver] = "Can not upload database for current device version.";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_ERROR_Cant_Open_File] = "Can not open selected file.";
            // en_var_Temp_Add_Fail and en_var_Temp_Add_Fail2 further down store the same sentence
            // in different slots. Editing one leaves the other unchanged.
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_var_Temp_Add_OK] = "New Temperature sensor is added successfully.";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_var_Temp_Add_Fail] = "Failed to add new temperature sensor.";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_var_No_Log_File] = "Log File is not found.";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_var_Wrong_Server_Settings] = "Corrupted / Missing remote server settings.";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_var_Same_Zone_ID] = "Zone identification numbers cannot be the same.";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_var_Wrong_Counter_Value] = "Provided Counter value is not valid.";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_var_Wrong_Perion_Rep] = "Period Report settings is not valid.";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_var_Provide_Valid_Counter] = "It is necessary to provide counter value.";
            // This text starts in lowercase, so it reads as the end of a line whose start, such as
            // a field name, comes from somewhere else.
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_var_value_not_valid] = "value is not valid.";
            // The literal "XX" stands in for the sensor number. This method does not replace it,
            // so a caller that shows the slot directly displays "XX"; one that wants a number must
            // swap it in, for example turning "Sensor No.XX" into "Sensor No.2".
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_var_Corrupted_MinTemp] = "Corrupted value: Min Temperature (Sensor No.XX)";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_var_Corrupted_MaxTemp] = "Corrupted value: Max Temperature (Sensor No.XX)";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_var_Wrong_MinTemp] = "Provided Min Temperature is greater than Max Temperature (Sensor No.XX)";
            // The four control-event texts each name one missing part: zone, partition, partition
            // status, or zone status. Each part gets its own slot so the message can point to the
            // exact field.
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_var_Missing_Zone] = "Missing zone identification for specified control event.";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_var_Missing_Partition] = "Missing partition identification for specified control event.";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_var_Missing_Partition_Status] = "Missing status selection for specified partition.";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_var_Missing_Zone_Status] = "Missing status selection for specified zone.";
            // "XX seconds" is again a literal marker, and this warning is also a question ending
            // in "Proceed?". The text begins "Error:" but asks for confirmation, so it fits a
            // yes/no dialog.
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Warning_Audio_Too_Long] = "Error: Cannot upload full .wav file. System will cut off the last XX seconds. Proceed?";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_var_Need_Upload_Wav_File] = "Please upload at least one new audio file before proceeding.";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_var_Wrong_Selection] = "Wrong data selection.";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_var_Temp_Add_Fail2] = "Failed to add new temperature sensor.";
            // All three restricted-name texts use XX inside parentheses, labelled "Zone:" for
            // zones and tampers and "Output:" for outputs. A single replace of "XX" fills any of
            // them.
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_var_Zone_Text_Restricted] = "Specified Zone name is restricted (Zone: XX). Please choose another.";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_var_Tamper_Text_Restricted] = "Specified Tamper name is restricted (Zone: XX). Please choose another.";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_var_Output_Text_Restricted] = "Specified Output name is restricted (Output: XX). Please choose another.";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_var_No_records_found] = "No records found.";
            // The clock warning and its advice are stored as two slots so they can appear as a
            // statement followed by a recommendation. The advice ties setting the date/time to
            // adding schedulers.
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_var_Warning_About_Clock_Settings] = "After each Device Restart, Date/Time is resetting to default";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_var_Warning_About_Clock_Settings_Advise] = "It is necessary to ensure that Date/Time is set on Device before adding new Schedulers";
            // The stated rule, End Time greater than Start Time, is a strict comparison, so equal
            // times also break it. The separate Wrong Time Format slot covers input that cannot be
            // parsed at all.
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_ERROR_Wrong_Time_Format] = "'End Time' must be greater than 'Start Time'";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_ERROR_Wrong_Time_Format_2] = "Wrong Time Format";
            // The Monitoring Station texts split IP and GSM needs: a server IP for the first and
            // at least 1 phone number for the second. The third text covers mixing international
            // numbers with the national setting.
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_var_MS_No_Server_IP] = "Please enter Server IP to operate with Monitoring Station via IP communication.";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_var_MS_No_PhoneNum] = "Please enter at least 1 phone number to operate with Monitoring Station via GSM communication.";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_var_MS_National_PhoneNum] = "Some phone numbers is provided in international format then National format is selected.";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_ERROR_Failed_To_Clear_CID_Events_Log] = "Failed to clear CID Events Log.";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_ERROR_Failed_Start_Cloud] = "Cloud Services could work only in case that SIM Card Switch is disabled";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_ERROR_Busy_Card] = "Device is currently busy. Please try again later in 1-2 minutes.";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_WarningWriteConfirmation] = "Write Finished. Confirming...";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_ERROR_PartDelayBadFormat] = "Provided duration is corrupted";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_ERROR_Saving_empty_data] = "Failed: There is no data to save.";
            // The member name describes when the text is used, and the stored value is a
            // double-click instruction. The double-click behaviour it mentions is described only
            // here, not performed by this method.
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_NotificationSMS_UsedParam_Warning_showWhenCurSelectionEditingPerformed] = "Double-click specified parameter to add/remove it to/from SMS Message(s)";
            // The second QR Code text starts in lowercase like en_var_value_not_valid, so it fits
            // after other words rather than standing alone.
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_ERROR_QRCode_NotGenerated] = "No QR Code is generated.";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_ERROR_QRCode_NoParamSelected] = "no parameters selected.";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_ERROR_QRCode_Generating_fla] = "Unable to generate QR Code.";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_ERROR_no_val] = "No value is provided.";
            // The two SMS password warnings separate a default password from one that has not been
            // changed. Each condition shows its own wording.
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_warning_SmsPasswordDefault] = "Can not use default SMS password.";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_warning_SmsPasswordIsNotNew] = "SMS Password is not changed.";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_warning_nationalFormatSupport] = "National phone number format is supported only by specified device firmwares. Please ensure that You are receiving any SMS response from device!";
            // The audio check texts rank the advice: read settings again, upload a new file, or
            // simply report a corrupted file. The three slots let a caller pick advice to match
            // the failure.
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_ERROR_Wrong_file] = "Audio File check failed. Please read settings again.";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_ERROR_Wrong_file1] = "Audio File corrupted. Try to upload new one.";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_ERROR_uncorrect_file] = "Corrupted File.";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_RemoteDeviceInfo_Not_available] = "No info. Please read configuration from device.";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_RemoteDeviceInfo_Load_proc] = "Obtaining info...";
            // The delete confirmation is split into a lead-in and a final question. The lead-in
            // ends without punctuation, so the zone list it introduces is added between the two
            // slots by whoever builds the dialog.
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Delete_audio_file_confirm_warning_1] = "Specified audio track is used for the following zones";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Delete_audio_file_confirm_warning_2] = "Proceed? [Audio track will be disabled]";
            // The example number +4417091111111 is part of the message. The rule it states,
            // international format only, conflicts with the local formats accepted in
            // en_Warning_PhoneNumFormat below, and each slot is shown in its own context.
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_var_editTelOperatorCode] = "Only international phone number format is allowed: +[international code][phone number], e.g. +4417091111111 for UK citizens";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_diagTool_LaunchedSuccessfully] = "Diagnostic Tool launched successfully.";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_diagTool_Reloaded] = "Diagnostic Tool reloaded.";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_ERROR_NotSelectedSection] = "Please select preferred section for real-time diagnostic.";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_diagTool_ERROR_NoInfoReceived] = "Failed. Please try again later.";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_diagTool_Title] = "Diagnostic Management";
            // en_NoFaultDetected, a few statements below, holds the same text under another
            // member. The two slots are independent, so rewording one leaves the other unchanged.
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_diagTool_NoFaultsDetected] = "No Faults detected.";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_TempSensor_UnknownRomCode] = "-unknown format-";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_No_TempSensors_Added] = "No Temperature sensor is added.";
            // The relay tooltips are captions for a two-state control. One slot per state lets the
            // tip switch between "Turn ON" and "Turn OFF" by slot alone.
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_RelayButton_Tips_On] = "Turn ON";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_RelayButton_Tips_Off] = "Turn OFF";
            
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_NoFaultDetected] = "No Faults detected.";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_DeviceNotConnected_grid] = "No device is currently connected.";
            
            // The examples show one number in four spellings: +44…, 0044…, a local form with a
            // leading 0, and one without it. Any parser that shows this text has to accept all
            // four to match what the message promises.
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Warning_PhoneNumFormat] = "Phone numbers must be entered in international format, starting with '+' or '00' (e.g. '+4417091111111' or '004417091111111' for UK citizens), or in local format (e.g. '017091111111' or '17091111111')";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Warning_CloudOffRestart] = "It is necessary to restart device when the Cloud Services is turned off.";
            // The two limit texts cover a database that can take no more records and a list that
            // has reached its maximum. Neither states the numeric limit.
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Warning_NoNewRowsInDB] = "Can not add more records to database.";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Warning_LIST_overflow] = "Max records limit has been reached.";
            
            // The database dialog captions and results from here on are separate slots, including
            // button captions such as Cancel and Continue. The Add and Overwrite dialog reads
            // every caption from this table rather than from the controls.
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_DB_OpenFileCanceled] = "Database Upload from File is canceled.";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_DB_NoRecordsInFile] = "File is empty or corrupted.";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_NoModificationMade] = "There are no modifications";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_lost_DB_connection_InModify] = "Connection with device database is lost. Please reconnect and try again.";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_AskDeleteAllRecords] = "You are going to delete all records from database. Proceed?";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_lost_DB_connection_InModify_2] = "Connection with device database is lost - proceed anyway?";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Warning_NotSelectRecord] = "Please select which records should be deleted.";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_DeviceDB] = "Device Database";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_DeviceDB_NoReadResp] = "Device Database is not responding. Please try again or check connection.";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_DB_Overwrite] = "Overwrite Device record";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_DB_Reaload] = "Overwrite ConfigTool record";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_DB_DeleteRec] = "Delete Device record also";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_DB_Relaod_DialogTitle] = "Load Device record";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_DB_AddRecord_DialogTitle] = "Database Management";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_DB_AddRecord_NextInput] = "Please enter following information to create new database record";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_DB_AddRecord_NextInput_Cancel] = "Cancel";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_DB_AddRecord_NextInput_Yes] = "Continue";
            // The two clone-response captions give the user a choice between overwriting the
            // database and adding the records as new. The slots hold only the captions; the choice
            // itself is handled wherever the dialog reads them.
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_DB_AddRecord_CloneResp_TotalChanged] = "Overwrite Database";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_DB_AddRecord_CloneResp_AsNewRecords] = "Add As New Records";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_DB_RecordsInFile] = "Records in File";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_DB_exist_records] = "Database Records";
            // The record marker sits inside square brackets, "[Device Database Record: XX]", so
            // replacing "XX" with a record number, say 15, gives "[Device Database Record: 15]" at
            // the start of the sentence.
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_DB_DevChanged_InModifyProc] = "[Device Database Record: XX] The specified record has already been modified by other person. Please choose appropriate action";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_DB_Add_wrong_TelNumber] = "Wrong Telephone number format.";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_DB_Add_TelNumberAllready] = "Specified Telephone number is already in use.";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_DB_NeedEnterTelFirst] = "It is necessarry to enter Telephone number";

            // The GSM clock warning and the repeater and server notes after it each describe one
            // precondition. None of them names a time or count, so no other value has to stay in
            // step with them.
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Warning_GSM_NotReady_SetClock] = "Unable to set device data and time until GSM Modem is not ready.";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Warning_WirelessRepeaterBinding] = "Wireless repeater does not require the binding process.";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Warning_WirelessRemoteServerSet] = "It is necessary to restart device that the provided Server settings could take effect.";
            // The battery texts cover replaced, clean contacts, reset OK, locked, testing, and
            // test complete. Each stage is a separate slot, so a status display switches among
            // them without editing words.
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_BatteryChangedSuccesfully] = "Battery is replaced successfully and ready to use.";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_WarningBattery_ClearContacts] = "It is necessary to clear battery contacts/holders!!!";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_WarningBattery_ClearContacts_Reseted] = "Reset OK";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_WarningBattery_Device_locked] = "Device is Locked";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_WarningBattery_Testing] = "Testing Battery...";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_WarningBattery_TestingOK] = "Battery Test Completed";

            DeviceTextBuf[(int)UTIL_Class.text_messages.en_WarningDataLossed_RemoteCon_ControlIsInEditingMode] = "Some of Controls is still in Edit Mode!";
            // XX here stands for a count of wireless devices. This text, the question after it and
            // the note form a three-part dialog, and the note warns that loading overwrites
            // existing devices.
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_WarningDataLossed_TryToUploadWirelessData_1] = "When loading configuration from file, there was found XX wireless devices.";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_WarningDataLossed_TryToUploadWirelessData_2] = "Do You want to upload them too?";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_WarningDataLossed_TryToUploadWirelessData_Note] = "Attention: if You choose to load wireless devices, it will overwrite the existing ones (if there is any)!!!";

            DeviceTextBuf[(int)UTIL_Class.text_messages.en_WarningWireless_No_devices_to_Apply] = "The list of wireless devices is currently empty.";

            DeviceTextBuf[(int)UTIL_Class.text_messages.en_IsWirelessZoneObjectSelected] = "Wireless Object is already selected.";

            // The member name mentions a Mifare tag under en_AddNewUserDB_NewMifareTag below,
            // while both key texts speak of an iButton key. The stored words are what the user
            // sees, whatever the member name says.
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_AddNewUserDB_NotAuthenticated] = "Not Authenticated yet";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_AddNewUserDB_iButtonKeyAdded] = "New iButton key added.";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Warning_ServiceMode_Can_Not_Enable] = "Can not enable Service Mode.";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Warning_ELAN_disconnected] = "Connection with ELAN was aborted.";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Warning_ServiceMode_USB_Connection_Locked] = "USB Connection is locked";
            // "XX seconds" needs a number swapped in for the marker.
            // en_var_WizardInit_close_Summary3 and its "seconds" slot below give another way to
            // build the same line from parts.
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Warning_ServiceMode_Time_Left] = "Time Left: XX seconds";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Warning_ServiceMode_TamperClearOK] = "Tamper faults cleared successfully";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Warning_ServiceMode_TamperClearFail] = "Failed to clear Tamper faults";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Warning_ServiceMode_Password_Required] = "[obsolete]Password Required";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Warning_ServiceMode_Config_Lock] = "Config Locked";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Warning_ServiceMode_Panel_Armed] = "System Armed";
            // The restart notice names ELAN3 and links the restart to modified LAN settings. The
            // delay is described only as "shortly", so no timer value has to match this text.
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Warning_ServiceMode_Network_Modified] = "ELAN3 will restart shortly because LAN Settings was modified";
            // "PartitionXX" has no space before the marker, so replacing XX with 2 gives
            // "Partition2"; en_Warning_SystemArmed uses "Partition:XX" instead, giving
            // "Partition:2".
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Warning_Please_Enter_Valid_Code] = "Please enter master/user code to disarm PartitionXX";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Warning_Can_Not_Disarm] = "Can not disarm: system is busy. Please try again later";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Warning_SystemArmed] = "Can not take action: System is Armed (Partition:XX)";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Warning_DisarmRequest] = "Do You want to disarm system and then proceed?";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Warning_SmsPassChanged_CallUsersIgnored] = "Calling to the preset users in case of alarm is disabled after enabling 'MS Mode Enabled' parameter.";
            // Both confirm texts use XX for a field name rather than a number. "It is necessarry
            // to use 4-digit XX." turns into, for example, "...4-digit PIN." once the marker is
            // replaced.
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_confirm_enter_val_1] = "Please provide XX";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_confirm_enter_val_2] = "It is necessarry to use 4-digit XX.";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_ERROR_BUSY_2] = "Write Stopped.";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_WirelessDevice_Ended] = "Wireless Device Radar Refreshed";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_ELAN_Aborted] = "Connection Lost";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_AddNewUserDB_NewMifareTag] = "New iButton key Added";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Repeater_On] = "Repeater ON";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Repeater_Start1] = "Repeater Inicializing";

            // The database errors separate deleting chosen records, clearing all, a busy database,
            // and a system resource failure. Only the last tells the user to restart the device.
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_var_DB_Error_Delete_Specified_Records] = "Failed to delete specified records.";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_var_DB_Error_Delete_All_Records] = "Failed to clear database.";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_var_DB_Error_Bisy_Issue] = "Someone is already configuring database. Please try again later.";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_var_DB_Error_Sys_Res_Issue] = "Critical Error while trying to update database on device. Please restart device and try again.";

            // The two siren warnings describe the same risk at two strengths: a direct warning
            // about a selected device, and a general recommendation. They are separate slots so
            // either can be shown alone.
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Warning_check_addWireless_SelectedObject] = "Selected wireless device has unhandled alarm events!! If it connects to the system, any wireless siren may start sound alarm.";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Warning_check_addWireless_SelectedObject_rec] = "It is recommended to solve all alarm events before adding new wireless siren to the system. Otherwise, it may start sound alarm right away it connects to the system.";

            // The "~1 second" hold time is part of the instruction text only. The device's real
            // detection timing is not set here.
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Warning_WirelessKeyFobs_DetectScreen] = "To be able to see wireless keyfob in the list, press and hold for ~1 second any of the buttons on it";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Warning_WirelessKeyFobs_applyButton] = "To add wireless device to the system, select it in the list or write the ID number manually and press 'Add' button";

            // Request and Notification are title captions. The numbered Remote_Connection_Message
            // texts that follow give the body lines and status fragments shown under them.
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Remote_Connection_System_Request] = "System Request";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Remote_Connection_System_Notification] = "System Notification";

            // Parts 1_a to 1_c are short labels. Parts 1_b and 1_c end without punctuation, so a
            // name or number has to follow them in the final line.
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Remote_Connection_Message_1_a] = "Edit Settings";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Remote_Connection_Message_1_b] = "Alarm SMS message for";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Remote_Connection_Message_1_c] = "Notification SMS message for";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Remote_Connection_Message_2] = "Warning: Signal level is too low";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Remote_Connection_Message_3] = "Proceeding network reconfiguration";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Remote_Connection_Message_4] = "Only following devices are able to connect in this mode";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Remote_Connection_Message_5] = "Device is not responding too long";
            // Parts 6_a to 6_d carry no numbers and no spaces. An elapsed-time line built from
            // them, such as "Status updated before" + " 2 " + "hours", needs the number and
            // separators added by whoever joins them.
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Remote_Connection_Message_6_a] = "Status updated before";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Remote_Connection_Message_6_b] = "hours";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Remote_Connection_Message_6_c] = "min.";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Remote_Connection_Message_6_d] = "sec.";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Remote_Connection_Message_7] = "Updating";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Remote_Connection_Message_8] = "The configuration has been modified. Do You want to save the changes to device?";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Remote_Connection_Message_9] = "Signal level is low";
            // Messages 10 to 14 are one-line device status facts: power, jammer, battery, and
            // antenna. 13 and 14 describe the two antenna states, external and internal, in
            // separate slots.
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Remote_Connection_Message_10] = "External power supply is not connected";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Remote_Connection_Message_11] = "Jammer is detected";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Remote_Connection_Message_12] = "Battery Fault";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Remote_Connection_Message_13] = "External antenna is connected";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Remote_Connection_Message_14] = "Internal antenna is used";
            // The repeater limit of 4 matches the keyboard limit text above in number, but each
            // lives in its own string, so changing one limit needs its own edit.
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Warning_check_addWirelessRepeater_TooManyRepeaters] = "Can not use more than 4 wireless repeaters for the same device.";
            // This text and en_var_Min_60_sec use "--" as their marker, not "XX". A caller that
            // replaces only "XX" leaves "--" showing in these two.
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_var_WarningOutOfReach] = "System treats wireless devices as lost after -- of inactivity";
            // The advice asks for a timeout at least 3 times the longest wireless test time. If
            // that test time were 60 seconds, the advised timeout would be at least 180 seconds;
            // the rule lives only in this text.
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_var_WarningShouldBe3Times] = "It is highly recommended to provide timeout at least 3 times bigger than a maximum test time of any wireless device";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_var_Min_60_sec] = "-- must be at least 60 sek.";

            // The wizard texts that follow are headings, checklists and instructions for setting
            // up a remote connection. Messages 5 to 7 list conditions under the lead-in 4, and 9
            // and 10 do the same under 8.
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_var_WizardInit_Message1] = "Remote Connection Setup Wizard";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_var_WizardInit_Message2] = "Choose the device You are going to connect to remotely";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_var_WizardInit_Message3] = "Choose remote connection type";

            DeviceTextBuf[(int)UTIL_Class.text_messages.en_var_WizardInit_Message4] = "Before running remote connection, ensure that";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_var_WizardInit_Message5] = "SIM card is inserted into device";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_var_WizardInit_Message6] = "Default SMS password is changed to a new SMS password";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_var_WizardInit_Message7] = "User 1 phone number is provided";

            DeviceTextBuf[(int)UTIL_Class.text_messages.en_var_WizardInit_Message8] = "In case that device is going to run connection via GSM/GPRS Network, ensure that";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_var_WizardInit_Message9] = "Mobile internet service is enabled on the SIM card";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_var_WizardInit_Message10] = "APN, user name and password are set up for device (only if necessary)";

            // This instruction and its twin, message 21, introduce an SMS text to send. The SMS
            // content itself is not stored here, so it has to be shown next to whichever slot is
            // read.
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_var_WizardInit_Message11] = "To activate connection between device and remote server, send the following SMS text message to the device from a preset user phone number";

            DeviceTextBuf[(int)UTIL_Class.text_messages.en_var_WizardInit_Message12] = "If device has established a connection with remote server successfully, You will receive the corresponding SMS text message with device IMEI number. Enter this IMEI number to the section below";

            DeviceTextBuf[(int)UTIL_Class.text_messages.en_var_WizardInit_Message13] = "Connect to a remote server and wait for incoming connection from device to run remote configuration.";

            DeviceTextBuf[(int)UTIL_Class.text_messages.en_var_WizardInit_Password1] = "SMS password";

            // The wizard options separate GSM/GPRS from the ethernet communicator ELAN3-ALARM. The
            // LAN option texts below repeat the same two choices in shorter form, in slots of
            // their own.
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_var_WizardInit_Option1] = "Device connects to remote server via GSM/GPRS Network";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_var_WizardInit_Option2] = "Device connects to remote server via ethernet communicator ELAN3-ALARM. This option is available only if ELAN3-ALARM is connected to device.";

            // Messages 19 and 20 give the steps for running the tool as a TCP/IP server. The
            // router step asks that incoming connections be forwarded to the chosen port.
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_var_WizardInit_Message19] = "Set-up and run TCP/IP Server on Configuration Tool";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_var_WizardInit_Message20] = "Configure the router of Your local IP network that the incoming connections would be forwarded to the specified port of Your computer";

            DeviceTextBuf[(int)UTIL_Class.text_messages.en_var_WizardInit_Message21] = "To activate the connection between device and Configuration Tool, send the following SMS text message to the device from a preset user phone number";

            DeviceTextBuf[(int)UTIL_Class.text_messages.en_var_WizardInit_Message22] = "Go to Remote Connection Management and wait for incoming connection from device to run remote configuration.";

            // The TCP server labels are captions for a port field and a status field. The port
            // value and the actual status come from somewhere other than these slots.
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_var_WizardInit_TCPServer_Option1] = "Local port";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_var_WizardInit_TCPServer_Option2] = "Server Status";

            DeviceTextBuf[(int)UTIL_Class.text_messages.en_var_WizardInit_LAN_Option1] = "Device connects via GSM/GPRS Network";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_var_WizardInit_LAN_Option2] = "Device connects via ethernet communicator ELAN3-ALARM. This option is available only if ELAN3-ALARM is connected to device.";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_var_WizardInit_LAN_Option3] = "Provide the IP address of ethernet communicator ELAN3-ALARM";

            DeviceTextBuf[(int)UTIL_Class.text_messages.en_var_WizardInit_Message23] = "Connect to ethernet communicator ELAN3-ALARM and wait for incoming connection from device to run remote configuration.";

            DeviceTextBuf[(int)UTIL_Class.text_messages.en_var_WizardInit_Button1] = "Run";
            // The three connection errors each name one empty or inactive prerequisite: an IMEI,
            // the TCP server, and a LAN IP address. A caller picks the slot by which check failed.
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Remote_Connection_Message_ERROR_IMEI_Empty] = "Can not connect to remote server: IMEI number is not provided.";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Remote_Connection_Message_ERROR_TCP_server_not_running] = "It is necessary to run Configuration Tool as a server before proceeding.";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Remote_Connection_Message_ERROR_LAN_IP_Empty] = "Can not connect to LAN server: IP address is not provided.";

            // Port 5000 appears only in this text. If the port that ELAN3-ALARM uses changed, this
            // advice would still say 5000 until it is edited.
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Remote_Connection_Message_ERROR_TCP_Port_Forwarding] = "In case ELAN3-ALARM is connected not in the local IP Network, TCP/IP Port 5000 is forwarded on the router";

            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Remote_Connection_Message_ERROR_NO_ELAN3] = "Specified connection type is available only if ELAN3-ALARM is connected to device";

            // "[0]" and "[1]" are literal markers, not the {0} style that string.Format fills in,
            // so string.Format would leave them untouched. Filling them needs a plain replacement,
            // for example Replace("[0]", name) and Replace("[1]", version).
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Remote_Connection_Message_ERROR_NOT_Supported] = "Remote Connection with Configuration Tool is not available for [0]";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Remote_Connection_Message_ERROR_NOT_Supported_rec] = "Remote Connection with Configuration Tool is available only for [0] version [1] and up";
            // The two refusal texts cover the server role already running and the client link
            // already open, so a second start in either role gets its own explanation.
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Remote_Connection_Message_ERROR_Server_active] = "Can not proceed: Server mode is already running.";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Remote_Connection_Message_ERROR_Client_connected] = "Can not proceed: Connection to remote server is already established.";

            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Remote_Connection_title] = "Remote Connection";

            // The wait of "up to 2 minutes" is stated only in words. The actual closing time is
            // not set here.
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Remote_con_wizard_disconnected] = "Remote connection is already closing. Please wait (up to 2 minutes)";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Remote_con_wizard_disconnected_2] = "Closing remote connection";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Remote_con_wizard_disconnected_3] = "Restarting connection";

            // The summary texts describe each state of the local server and the remote link:
            // running, not active, waiting, closing, and connecting. Each state has its own slot,
            // including separate remote and LAN wording.
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_var_WizardInit_conn_summary_txt] = "Running local TCP/IP Server";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_var_WizardInit_conn_summary_txt1] = "Remote connection is not activated yet";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_var_WizardInit_conn_summary_txt2] = "TCP/IP Server activated. Waiting for incoming connections";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_var_WizardInit_conn_summary_txt3] = "Closing local TCP/IP Server";

            DeviceTextBuf[(int)UTIL_Class.text_messages.en_var_WizardInit_conn_summary_txt4] = "Running connection with remote server";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_var_WizardInit_conn_summary_txt4_LAN] = "Running connection with LAN server";

            DeviceTextBuf[(int)UTIL_Class.text_messages.en_var_WizardInit_conn_summary_txt5] = "Connecting to LAN Server";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_var_WizardInit_conn_summary_txt6] = "Closing connection with LAN Server";

            // The close-summary labels include "Time Left" and "seconds" in separate slots. Unlike
            // en_Warning_ServiceMode_Time_Left, they carry no marker, so a countdown is built by
            // placing a number between them.
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_var_WizardInit_close_Summary] = "Device is not responding. Closing connection";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_var_WizardInit_close_Summary1] = "Unknown remote command";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_var_WizardInit_close_Summary2] = "Remote connection is locked";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_var_WizardInit_close_Summary3] = "Time Left";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_var_WizardInit_close_Summary3_sec] = "seconds";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_var_WizardInit_close_Summary4] = "Remaining attempts";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_var_WizardInit_close_Summary5] = "Code/Password";

            // Advanced and simplified log captions are paired with enabled, disabled and cleared
            // states. The LogMess0 pair below repeats advanced on and off as full sentences, in
            // slots of their own.
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Remote_con_wizard_LogMess1] = "Advanced Log";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Remote_con_wizard_LogMess1_d] = "Simplified Log";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Remote_con_wizard_LogMess2] = "Log Enabled";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Remote_con_wizard_LogMess3] = "Log Disabled";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Remote_con_wizard_LogMess4] = "Log Cleared";

            // The two port errors separate an empty port from one that cannot be used. Neither
            // states the valid range, so the range check has to live where the port is parsed.
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Remote_con_wizard_LAN_err_1] = "Can not run local TCP/IP Server: Port is not provided.";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Remote_con_wizard_LAN_err_2] = "Can not run local TCP/IP Server: Provided port is corrupted.";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Remote_con_wizard_Connected] = "Remote connection is already established.";

            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Remote_con_wizard_LOG_SavedtoFile] = "Log saved to file.";

            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Remote_con_wizard_LogMess0] = "Advanced Log Disabled.";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Remote_con_wizard_LogMess0_1] = "Advanced Log Enabled.";

            // The Admin Panel and settings-list titles, and the Local IP label after them, are
            // window and field captions taken from this table rather than from the designer.
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Remote_con_wizard_ADMIN_Title] = "Admin Panel";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Remote_con_wizard_LIST_Title] = "Remote Connection Settings";

            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Remote_con_wizard_Local_IP] = "Local IP";

            // The DEV texts name device-side events in the remote log: closing, version validated,
            // unknown device, and a request to extend. They are short labels, not sentences.
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Remote_con_wizard_DEV_DISCONNECTING] = "Device is closing connection";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Remote_con_wizard_DEV_Version_Validated] = "Device version validated";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Remote_con_wizard_DEV_Unknow_Device] = "Unknown device";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Remote_con_wizard_DEV_MoreTime_Request] = "Connection Extend Request";

            // The three no-internet errors name the failing role: remote server client, TCP/IP
            // server, and LAN server. The text that follows covers a lost network connection in
            // general.
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Remote_Connection_GFN_err] = "Can not connect to remote server: no internet connection";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Remote_Connection_Lan_err] = "Can not run TCP/IP server: no internet connection";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_LAN_Server_Color_LAN_err] = "Can not connect to LAN server: no internet connection";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Networl_Connection_Lost] = "Network connection lost.";

            // The SIM PIN texts go from detection, through advice, a wrong PIN, and success, to a
            // locked SIM and its unlock advice. The PIN label and the Enter caption follow for the
            // input row.
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Warning_SIM_Card_PIN_Enabled] = "System has detected that the inserted SIM card is with enabled PIN code request";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Warning_SIM_Card_PIN_Enabled_2] = "It is necessary to disable PIN code request on the SIM card to ensure that it will operate correctly";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Warning_SIM_Card_PIN_Wrong] = "Provided PIN code is incorrect. Please try again";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Warning_SIM_Card_PIN_Disabled] = "PIN code request on the SIM card has been disabled successfully";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Warning_SIM_Card_PIN_Locked] = "SIM card has been locked because of too many incorrect PIN codes";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Warning_SIM_Card_PIN_Locked_Advise] = "Please remove SIM card from the system and unlock it with Your mobile phone";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Remote_con_wizard_close_SIM_PIN_Advise] = "PIN code";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Remote_con_wizard_close_SIM_PIN_Enter] = "Enter";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_var_RemoteDeviceInfo_Title] = "Device Information";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_var_RemoteDeviceInfo_FunctionNotSupported] = "This option is not available for specified device";
            // The rule that Admin Code and Master Code must differ is stated only here. A
            // comparison that treats equal codes as valid would accept input this text calls
            // invalid.
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_var_ERROR_CODES_SIMILAR] = "Admin Code and Master Code must be the different.";
            // The reflash texts cover request, validation, download, install and outcome. Several
            // slots whose member names contain ERROR hold progress or success wording, and each
            // keeps the text shown here.
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_var_ReFlash_GetStart] = "Requesting firmware info";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_var_ReFlash_Error_1] = "Firmware Validation Failed";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_var_ReFlash_Error_2] = "Can not connect to FTP servers";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_var_ReFlash_Error_3] = "Firmware Validation Completed";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_var_ReFlash_Error_4] = "Current firmware version is up to date";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_var_ReFlash_Find_new_FW_ver] = "Firmware Upgrade Notification";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_var_ReFlash_Find_new_FW_ver2] = "New firmware version is available to download";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_var_ReFlash_Find_new_FW_ver3] = "Proceed?";
            // The 5-minute estimate exists only in this sentence. The upgrade time itself is not
            // controlled here, so the figure is never checked against the real duration.
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_var_ReFlash_Find_new_FW_ver_desc_1] = "Full upgrade will take up to 5 minutes";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_var_ReFlash_Find_new_FW_ver_desc_2] = "It is highly recommended to upgrade device";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_var_ReFlash_ERROR_3] = "Can not proceed: it is necessary to upgrade Configtool software first";
            // The same wording "Firmware Upgrade Failed" also sits under
            // en_var_ReFlash_Tittle_Fail below. The two slots are separate, so changing one leaves
            // the other as it was.
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_var_ReFlash_ERROR_4] = "Firmware Upgrade Failed";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_var_ReFlash_ERROR_5] = "Installing";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_var_ReFlash_ERROR_6] = "Firmware Install Failed";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_var_ReFlash_ERROR_8] = "Firmware Download Failed";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_var_ReFlash_ERROR_9] = "Error while downloading firmware file";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_var_ReFlash_ERROR_10] = "Reflashing";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_var_ReFlash_Tittle_Srs_Done] = "Firmware Upgrade OK";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_var_ReFlash_Tittle_Fail] = "Firmware Upgrade Failed";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_var_ReFlash_Done_Msg_1] = "Firmware upgraded successfully";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_var_ReFlash_Fail_msgH_1] = "Failed to upgrade firmware";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_var_ReFlash_Fail_msg_1] = "Firmware installation failed";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_var_ReFlash_Warning_Title] = "Warning";
            // The three refusal texts give the cases that block an upgrade: a device that cannot
            // be upgraded, unsaved changes, and a configuration not yet loaded. A caller picks the
            // slot that matches the failed condition.
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_var_ReFlash_NA_Msg_1] = "Can not proceed: Specified device is not able to upgrade via Configtool";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_var_ReFlash_Block_Msg_1] = "Can not proceed: Unsaved changes in configuration";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_var_ReFlash_Block_Msg_2] = "Can not proceed: device configuration is not loaded yet";
            // The sensor note states a physical step, removing the sensor, before removing or
            // replacing it in software. This method only stores the warning and enforces no order.
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_var_TemperatureSensor_warning] = "To be able to remove/replace temperature sensor, it is necessary to remove it physically first";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_DevStatus_Not_Work] = "Not working";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Mark_AllOutgoingSms] = "Double-click to mark/unmark all";
            // The info texts on SMS, GSM cost and GPRS are separate lines so they can be combined.
            // GSM_Cost and GSM_Cost_2b give narrower and broader cost warnings for different
            // channels.
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_INFO_SMS_Feature] = "This feature is related with SMS messages sending from the device";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_INFO_GSM_Cost] = "It may cause extra charges from your GSM operator";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_INFO_GPRS_Recomendation] = "It is NOT RECOMMENDED to use this feature in case you are using Cloud Services or MS Mode via IP data networks";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_INFO_GSM_Cost_2] = "Your GSM operator may charge you extra for mobile data usage!";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_InfoMsg_PSTN_as_Primary_Channel] = "Attention! Direct channel via PSTN feature can be enabled by assigning PSTN to Primary notification channel";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_Dialog_var_0] = "Please specify time settings for selected scheduler";
            DeviceTextBuf[(int)UTIL_Class.text_messages.en_INFO_GSM_Cost_2b] = "Your GSM, PSTN or data operator may charge you extra for each communication attempt!";
            // Returns the fixed literal 477 whatever the assignments above did. A change to the
            // list of texts does not change this value unless the literal is edited too.
            return 477;
        }
    }
}
