/*
 * Builds the form's table of display strings and then applies the chosen language.
 * DefaultText_main writes an English default into each listed slot of DeviceTextBuf, indexing the
 * array by the int value of a Control_ID or TextDataIndexes_TT member, and returns eTT_totalnumber
 * as the slot count. TextFromFile_main calls it first so every listed slot has a default, then
 * overlays lines from a per-language file under the application folder, where file line i replaces
 * slot i, and finally calls UpdateText_main. Because the file is positional, the enum values, not
 * the order of assignments here, decide which file line translates which text. Two plain string
 * fields set here sit outside the buffer and are never overlaid.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Timers;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Net.Sockets;
using System.Reflection;
using System.Messaging;
using System.Security.Cryptography;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Resources;
using System.Threading;

namespace NordaVex
{
	public partial class Form1 : Form
	{
		private DataGridViewCheckBoxColumn Force;
		private DataGridViewTextBoxColumn number;

		/// <summary>
		/// Kept outside DeviceTextBuf, so TextFromFile_main never replaces it from a language file.
		/// DefaultText_main assigns it on every call.
		/// </summary>
		public string ConnectedStatus_str;
		/// <summary>
		/// Like ConnectedStatus_str, this text is set only by DefaultText_main and is not reached
		/// by the language file loop.
		/// </summary>
		public string OpenRemote_str;


		/// <summary>
		/// Writes the default for every listed slot and returns eTT_totalnumber as an int, which
		/// TextFromFile_main uses as the number of file lines it may apply. Each call overwrites
		/// earlier values, so calling it again resets loaded translations for these slots. Slots
		/// with no assignment here keep whatever they held before. DeviceTextBuf must be long
		/// enough for the largest enum value used, or an assignment throws
		/// IndexOutOfRangeException.
		/// </summary>
		public int DefaultText_main()
		{
			// This slot is indexed by a TextDataIndexes_TT member while the rest use Control_ID.
			// Both write the same array, so if this member shared a numeric value with a
			// Control_ID member, the later Control_ID assignment would win.
			DeviceTextBuf[(int)TextDataIndexes_TT.eTT_Default_label_by_keyfob] = "by keyfob";

			// The slot comes from the enum's numeric value, so moving this line elsewhere in the
			// method changes nothing. For example, if ID_MAIN_Title had the value 0, the first
			// line of a language file would replace this title.
			DeviceTextBuf[(int)Control_ID.ID_MAIN_Title] = "Configuration Tool"; //title
			DeviceTextBuf[(int)Control_ID.ID_MENU_Files] = "Files";
			DeviceTextBuf[(int)Control_ID.ID_MENU_Select] = "Select Device";
			DeviceTextBuf[(int)Control_ID.ID_MENU_Language] = "Language";
			DeviceTextBuf[(int)Control_ID.ID_MENU_LoadFile] = "Load Config...";
			DeviceTextBuf[(int)Control_ID.ID_MENU_SaveFile] = "Save Config As...";
			DeviceTextBuf[(int)Control_ID.ID_MENU_Exit] = "Exit";

			DeviceTextBuf[(int)Control_ID.ID_MENU_Help] = "Help";
			DeviceTextBuf[(int)Control_ID.ID_MENU_Start] = "Start Page";
			DeviceTextBuf[(int)Control_ID.ID_MENU_Info] = "Device Info";
			DeviceTextBuf[(int)Control_ID.ID_MENU_Guide] = "Launch Quick Start Guide";
			DeviceTextBuf[(int)Control_ID.ID_MENU_Watch] = "Watch Device Activity"; //USB watch/device status (HOME mode)
			DeviceTextBuf[(int)Control_ID.ID_MENU_Read] = "Read Settings"; //USB read (HOME mode)
			DeviceTextBuf[(int)Control_ID.ID_MENU_Write] = "Write Settings"; //USB write (HOME mode)
			DeviceTextBuf[(int)Control_ID.ID_MENU_Load] = "Load From File"; //USB file load (HOME mode)
			DeviceTextBuf[(int)Control_ID.ID_MENU_Save] = "Save To File"; //USB file save (HOME mode)
			DeviceTextBuf[(int)Control_ID.ID_MENU_Datetime] = "Set Device Date/Time"; //USB HOME/service unlocked
			DeviceTextBuf[(int)Control_ID.ID_MENU_GetDevLog] = "Get Events Log"; //USB HOME/service unlocked
			DeviceTextBuf[(int)Control_ID.ID_MENU_ClearDevLog] = "Clear Events Log"; //USB HOME/service unlocked
			DeviceTextBuf[(int)Control_ID.ID_MENU_WirelessMng] = "Add/Remove Wireless Devices";
			// This default matches ID_ConnMang_disconnect further down, but the two are separate
			// slots, so a language file can word them differently.
			DeviceTextBuf[(int)Control_ID.ID_MENU_Disconnect] = "Disconnect"; //Remote disconnection

			// Page titles. Each is its own slot, so the same word can appear in several slots, as
			// "Help" does here and in the menu.
			DeviceTextBuf[(int)Control_ID.ID_Connection_Title] = "Connection";
			DeviceTextBuf[(int)Control_ID.ID_Setup_Title] = "Setup";
			DeviceTextBuf[(int)Control_ID.ID_Update_Title] = "Update";
			DeviceTextBuf[(int)Control_ID.ID_Help_Title] = "Help and Support";
			DeviceTextBuf[(int)Control_ID.ID_RemManageTitle] = "Remote Configuration Management";

			//remote connection management
			DeviceTextBuf[(int)Control_ID.ID_Connection_Status_Label] = "Connection Status";
			DeviceTextBuf[(int)Control_ID.ID_Connection_USB_Label] = "USB connection"; // !!!Labels cannot be larger then 32 characters!!!
			DeviceTextBuf[(int)Control_ID.ID_Connection_Remote_Label] = "Remote connection";
			DeviceTextBuf[(int)Control_ID.ID_Remote_connect_button] = "Connect";

			DeviceTextBuf[(int)Control_ID.ID_Remote_Status_Label] = "Remote Config. Status";
			DeviceTextBuf[(int)Control_ID.ID_Remote_Status_State] = "Status";
			// This slot holds the upper-case "CONNECTED", while the ConnectedStatus_str field set
			// at the end holds "Connected". Only this slot version follows the language file.
			DeviceTextBuf[(int)Control_ID.ID_Remote_Status_Connection] = "CONNECTED";
			DeviceTextBuf[(int)Control_ID.ID_Remote_Status_NotConn] = "NOT CONNECTED";
			DeviceTextBuf[(int)Control_ID.ID_Remote_Status_Disconnection] = "DISCONNECTED";
			DeviceTextBuf[(int)Control_ID.ID_Remote_Status_Active] = "ACTIVE";
			DeviceTextBuf[(int)Control_ID.ID_Remote_Status_NotActive] = "NOT ACTIVE";
			DeviceTextBuf[(int)Control_ID.ID_Remote_Status_Pending] = "PENDING";

			//setup
			DeviceTextBuf[(int)Control_ID.ID_Setup_NewConn_Btn] = "Start New Connection";

			// The two checkbox captions are full sentences; a language file line for either slot
			// replaces the whole sentence.
			DeviceTextBuf[(int)Control_ID.ID_Setup_Update_Chbox] = "Run Automatic Update Check when software is starting"; //Setup
			DeviceTextBuf[(int)Control_ID.ID_Setup_Save_Chbox] = "Save Software Properties (language, display mode and etc.) when closing"; //Setup
			DeviceTextBuf[(int)Control_ID.ID_Setup_Ena_Titile] = "Enabled";
			DeviceTextBuf[(int)Control_ID.ID_Setup_Ena_Label] = "Display";
			DeviceTextBuf[(int)Control_ID.ID_Setup_Ena_Advanced] = "Advanced Mode";
			DeviceTextBuf[(int)Control_ID.ID_Setup_Ena_Standard] = "Standard Mode";

			//update
			DeviceTextBuf[(int)Control_ID.ID_Update_Check_Label0] = "ConfigTool Version";
			DeviceTextBuf[(int)Control_ID.ID_Update_Check_Label1] = "Last successful check";
			DeviceTextBuf[(int)Control_ID.ID_Update_Check_btn] = "Run Update Check...";
			DeviceTextBuf[(int)Control_ID.ID_Update_Notes_btn] = "Release Notes...";
			DeviceTextBuf[(int)Control_ID.ID_Update_Mng_btn] = "Open Manager...";
			// Stored as a lower-case fragment with no surrounding text, so the file line for this
			// slot replaces only the fragment, not any text placed around it.
			DeviceTextBuf[(int)Control_ID.ID_Update_Check_Release] = "released at";
			DeviceTextBuf[(int)Control_ID.ID_Update_Check_Notrelease] = "not released";

			//help
			DeviceTextBuf[(int)Control_ID.ID_Help_Label] = "ConfigTool Help";
			DeviceTextBuf[(int)Control_ID.ID_Help_btn] = "Open Help...";


			//Connection Management
			DeviceTextBuf[(int)Control_ID.ID_ConnMang_Status_Title] = "Remote Config. Status";
			DeviceTextBuf[(int)Control_ID.ID_ConnMang_Title] = "Remote Configuration Settings";
			DeviceTextBuf[(int)Control_ID.ID_ConnMang_Select1] = "via Remote Server (recommended)";
			DeviceTextBuf[(int)Control_ID.ID_ConnMang_Select2] = "running TCP/IP Server on Configuration Tool (advanced)";
			DeviceTextBuf[(int)Control_ID.ID_ConnMang_Select3] = "Please provide following information";
			DeviceTextBuf[(int)Control_ID.ID_ConnMang_IMEI] = "IMEI number";
			DeviceTextBuf[(int)Control_ID.ID_ConnMang_Port] = "Port";
			DeviceTextBuf[(int)Control_ID.ID_ConnMang_Continue] = "Continue";
			DeviceTextBuf[(int)Control_ID.ID_ConnMang_Close_Btn] = "Close";
			DeviceTextBuf[(int)Control_ID.ID_ConnMang_Next] = "Next";
			DeviceTextBuf[(int)Control_ID.ID_ConnMang_Back] = "Back";
			DeviceTextBuf[(int)Control_ID.ID_ConnMang_LocalServer] = "TCP/IP Server Management";
			DeviceTextBuf[(int)Control_ID.ID_ConnMang_RemoteConfig] = "Remote Configurations Management";
			DeviceTextBuf[(int)Control_ID.ID_ConnMang_disconnect] = "Disconnect";
			DeviceTextBuf[(int)Control_ID.ID_ConnMang_Connecting] = "Connecting to Remote Server...";
			DeviceTextBuf[(int)Control_ID.ID_ConnMang_RunningTCPIPServer] = "Running TCP/IP Server...";
			DeviceTextBuf[(int)Control_ID.ID_ConnMang_MessageBox] = "Notification";

			// Accept and Decline texts are upper-case words; each has its own slot and translation
			// line.
			DeviceTextBuf[(int)Control_ID.ID_ConnMang_Accept] = "YES";
			DeviceTextBuf[(int)Control_ID.ID_ConnMang_Decline] = "IGNORE";

			DeviceTextBuf[(int)Control_ID.ID_Remote_Timeout_Title] = "Connection Timeout Notification";
			DeviceTextBuf[(int)Control_ID.ID_Remote_Requrest_adminPwd_txt] = "Please enter code/password for configuration:";
			// The bracketed prefix is part of the stored text; nothing in this method strips it,
			// so it stays unless a language file supplies this line.
			DeviceTextBuf[(int)Control_ID.ID_Remote_Requrest_adminPwd_title] = "[obsolete]Requesting admin password...";
			DeviceTextBuf[(int)Control_ID.ID_Remote_Identification] = "[obsolete]Identification";

			//Device devlog
			DeviceTextBuf[(int)Control_ID.ID_Devlog_ClearLog] = "Clear Log";
			DeviceTextBuf[(int)Control_ID.ID_Devlog_SaveLog] = "Save Log As...";

			// Start and Stop are separate slots, so a caller needing one label per state reads a
			// different index for each.
			DeviceTextBuf[(int)Control_ID.ID_WatchDev_Start] = "Start";
			DeviceTextBuf[(int)Control_ID.ID_WatchDev_Stop] = "Stop";

			//datetime
			DeviceTextBuf[(int)Control_ID.ID_DateTimeSettings_Title] = "Date / Time Settings";
			DeviceTextBuf[(int)Control_ID.ID_DateTimeSettings_Date_Label] = "Date";
			DeviceTextBuf[(int)Control_ID.ID_DateTimeSettings_Time_Label] = "Time";
			DeviceTextBuf[(int)Control_ID.ID_DateTimeSettings_YMD_Label] = "Year / Month / Day";
			DeviceTextBuf[(int)Control_ID.ID_DateTimeSettings_DHM_label] = "Hour : Minutes";
			DeviceTextBuf[(int)Control_ID.ID_DateTimeSettings_Get_Btn] = "Get PC Time";
			DeviceTextBuf[(int)Control_ID.ID_DateTimeSettings_Set_Btn] = "Set Clock";

			//watch_dev_status
			DeviceTextBuf[(int)Control_ID.ID_WatchDevStatus_Title] = "Device Panel";
			// Same default as the ID_MENU_Info menu text, kept in a separate slot.
			DeviceTextBuf[(int)Control_ID.ID_WatchDev_Info_GroupTitle] = "Device Info";
			DeviceTextBuf[(int)Control_ID.ID_WatchDev_Info_Label] = "Device Activity";
			DeviceTextBuf[(int)Control_ID.ID_WatchDev_Connected_Modules] = "Peripheral devices / modules";
			DeviceTextBuf[(int)Control_ID.ID_WatchDev_Connected_Devices] = "device / module";
			DeviceTextBuf[(int)Control_ID.ID_WatchDev_Connected_Devices_Fw] = "version";
			DeviceTextBuf[(int)Control_ID.ID_WatchDev_Keyboard_Label] = "Keyboard";
			DeviceTextBuf[(int)Control_ID.ID_WatchDev_Active_Zones] = "Active Zones";
			DeviceTextBuf[(int)Control_ID.ID_WatchDev_Active_Outputs] = "Active Outputs";
			DeviceTextBuf[(int)Control_ID.ID_WatchDevStatus_Wireless_ATZ_LegendLabel] = "Wireless Mode";
			DeviceTextBuf[(int)Control_ID.ID_WatchDev_WatchModes_ATZ] = "ATZ Mode";
			DeviceTextBuf[(int)Control_ID.ID_WatchDev_View] = "View";
			DeviceTextBuf[(int)Control_ID.ID_WatchDev_EPGM1_device] = "EPGM1 module";
			DeviceTextBuf[(int)Control_ID.ID_WatchDev_EPGM8_device] = "EPGM8 module";
			DeviceTextBuf[(int)Control_ID.ID_WatchDev_WEM_device_t] = "module";
            // ON and OFF are upper-case defaults; note the different indentation of these two
            // lines has no effect.
            DeviceTextBuf[(int)Control_ID.ID_WatchDev_ON] = "ON";
            DeviceTextBuf[(int)Control_ID.ID_WatchDev_OFF] = "OFF";
			DeviceTextBuf[(int)Control_ID.ID_WatchDev_Filter] = "Log Filter";
			DeviceTextBuf[(int)Control_ID.ID_DevInfSimple] = "Simplified View";
			DeviceTextBuf[(int)Control_ID.ID_DevInfFull] = "Advanced View";
			DeviceTextBuf[(int)Control_ID.ID_DevInfSave] = "Save As";
			DeviceTextBuf[(int)Control_ID.ID_DevInfClear] = "Clear Window";

			// One of the longer captions; the 32 character note above refers to labels, and this
			// checkbox title is stored at full length.
			DeviceTextBuf[(int)Control_ID.ID_Device_Keyb_country_title] = "Enable National/International Telephone Number Selection (Configuration Mode)";

			DeviceTextBuf[(int)Control_ID.ID_WatchDev_Firmware_label] = "firmware";
			// As with the other bracketed entries, the prefix is stored as part of the string
			// itself.
			DeviceTextBuf[(int)Control_ID.ID_MainTab_Msg_DoubleClickOpen_Google_t] = "[obsolete] click on specified section to open configuration";
			// The default does not follow the member name; code reading this slot gets the text
			// shown here, whatever the member is called.
			DeviceTextBuf[(int)Control_ID.ID_MainTab_Msg_DoubleClickOpen_Samsung_t] = "USB Status";
			//device_options tab;
			DeviceTextBuf[(int)Control_ID.ID_MainTab_Msg_DoubleClickOpen_Options_t] = "Options";
			DeviceTextBuf[(int)Control_ID.ID_MainTab_Msg_DoubleClickOpen_Option_view_t] = "View";

			DeviceTextBuf[(int)Control_ID.ID_ViewObject_Close_Label] = "Back to Start Page";

			// The slot's default is a QR generator caption even though the member name reads
			// differently; go by the stored text.
			DeviceTextBuf[(int)Control_ID.ID_DeviceCfgAdvanced_t] = "QR Code Generator";
			DeviceTextBuf[(int)Control_ID.ID_Description_column_t] = "Parameter";
			DeviceTextBuf[(int)Control_ID.ID_Value_column_t] = "Value";
			DeviceTextBuf[(int)Control_ID.ID_Select_all_qr_t] = "Select All";
			DeviceTextBuf[(int)Control_ID.ID_Remove_all_qr_t] = "Remove All";
			DeviceTextBuf[(int)Control_ID.ID_Configuration_sms_messages_ngr] = "Configuration SMS Messages";
			DeviceTextBuf[(int)Control_ID.ID_Command_sms_messages_ngr_tr] = "Command SMS Messages";
			DeviceTextBuf[(int)Control_ID.ID_Generate_qr_code_qrs] = "Generate QR Code";
			DeviceTextBuf[(int)Control_ID.ID_SMS_Configuration_t] = "SMS Configuration";
			// The X is literal text in the default. A language line for this slot replaces the
			// whole string, so a translation carries its own copy of any such marker.
			DeviceTextBuf[(int)Control_ID.ID_SMS_number_X_t] = "SMS No.X";
			DeviceTextBuf[(int)Control_ID.ID_Power_supply_t] = "Power Supply";
			DeviceTextBuf[(int)Control_ID.ID_Battery_t] = "External Battery";
			DeviceTextBuf[(int)Control_ID.ID_Mains_t] = "Main Power Supply";
			DeviceTextBuf[(int)Control_ID.ID_Peripheral_devices_t] = "Peripheral Devices";
			DeviceTextBuf[(int)Control_ID.ID_Siren_t] = "Siren";
			DeviceTextBuf[(int)Control_ID.ID_PGM_outputs_t] = "PGM Outputs";
			DeviceTextBuf[(int)Control_ID.ID_Zones_t] = "Zones";
			DeviceTextBuf[(int)Control_ID.ID_Temperature_sensors_t] = "Temperature Sensors";
			DeviceTextBuf[(int)Control_ID.ID_System_status_t] = "System Status";
			DeviceTextBuf[(int)Control_ID.ID_GSM_status_t] = "GSM Status";
			DeviceTextBuf[(int)Control_ID.ID_System_t] = "System";
			DeviceTextBuf[(int)Control_ID.ID_Troubles_t] = "Troubles";
			DeviceTextBuf[(int)Control_ID.ID_Connection_status_t] = "Connection Status";
			DeviceTextBuf[(int)Control_ID.ID_GPRS_status_t] = "GPRS Status";
			DeviceTextBuf[(int)Control_ID.ID_RS485_status_t] = "RS485 Status";
			DeviceTextBuf[(int)Control_ID.ID_Keypads_t] = "Key-pads";
			DeviceTextBuf[(int)Control_ID.ID_SMS_status_t] = "SMS Status";
			DeviceTextBuf[(int)Control_ID.ID_Battery_status_t] = "External Battery Status";
			DeviceTextBuf[(int)Control_ID.ID_Battery_resistance_t] = "External Battery Resistance";
			DeviceTextBuf[(int)Control_ID.ID_Battery_voltage_t] = "External Battery Voltage";
			DeviceTextBuf[(int)Control_ID.ID_Power_status_t] = "External Power Status";
			DeviceTextBuf[(int)Control_ID.ID_Powsupply_voltage_t] = "External Power Voltage";
			DeviceTextBuf[(int)Control_ID.ID_Siren_status_t] = "Siren Status";
			// Holds the same word as ID_Remote_Status_State, in a separate slot.
			DeviceTextBuf[(int)Control_ID.ID_Output_state_t] = "Status";
			DeviceTextBuf[(int)Control_ID.ID_Output_number_t] = "Output No.";
			DeviceTextBuf[(int)Control_ID.ID_Zone_status_t] = "Zone Status";
			DeviceTextBuf[(int)Control_ID.ID_Zone_voltage_t] = "Zone Voltage";
			DeviceTextBuf[(int)Control_ID.ID_Zone_number_t] = "Zone No.";
			DeviceTextBuf[(int)Control_ID.ID_Tamper_status_t] = "Tamper Status";
			DeviceTextBuf[(int)Control_ID.ID_GSM_level_t] = "GSM Level";
			DeviceTextBuf[(int)Control_ID.ID_Operator_t] = "GSM Operator";
			DeviceTextBuf[(int)Control_ID.ID_SIM_card_t] = "Active SIM Card No.";
			DeviceTextBuf[(int)Control_ID.ID_GPRS_get_ip_label] = "GPRS State";
			DeviceTextBuf[(int)Control_ID.ID_IP_address_t] = "IP Address";
			DeviceTextBuf[(int)Control_ID.ID_Last_SMS_received_t] = "Last SMS Received";
			DeviceTextBuf[(int)Control_ID.ID_Temp_number_t] = "Temperature Sensor No.";
			DeviceTextBuf[(int)Control_ID.ID_Device_ID_t] = "Device ID";
			DeviceTextBuf[(int)Control_ID.ID_Keypad_type_t] = "Keypad Type";
			// Active, Attached and Not Attached are three distinct slots, each translated by its
			// own file line.
			DeviceTextBuf[(int)Control_ID.ID_Wireless_Mode_Active_Label] = "Active";
			DeviceTextBuf[(int)Control_ID.ID_Wireless_Mode_Attached_Label] = "Attached";
			DeviceTextBuf[(int)Control_ID.ID_Wireless_Mode_NotAttached_Label] = "Not Attached";
            DeviceTextBuf[(int)Control_ID.ID_Temp_Realtime_th] = "Real-time Temperature";  
			DeviceTextBuf[(int)Control_ID.ID_Firmware_ver_th] = "Firmware";
			DeviceTextBuf[(int)Control_ID.ID_Partition_th] = "Partition";
			DeviceTextBuf[(int)Control_ID.ID_Refresh_th] ="Refresh";
			// The extra spaces before some strings on these lines are only source alignment; the
			// stored text has no leading spaces.
			DeviceTextBuf[(int)Control_ID.ID_Status_type_alarm_t] = "ALARM";
			DeviceTextBuf[(int)Control_ID.ID_Status_type_restore_t] =  "RESTORE";
			DeviceTextBuf[(int)Control_ID.ID_Status_type_armed_t] =    "ARMED";
			DeviceTextBuf[(int)Control_ID.ID_Status_type_disarmed_t] = "DISARMED";
			DeviceTextBuf[(int)Control_ID.ID_Status_type_pendingdisarmed_t] = "PENDING TO DISARM";
			DeviceTextBuf[(int)Control_ID.ID_Status_type_pendingarmed_t] =    "PENDING TO ARM";
			// The dashes are part of the stored default text.
			DeviceTextBuf[(int)Control_ID.ID_Unknown_pl4k] = "-unknown-";
			DeviceTextBuf[(int)Control_ID.ID_Not_use_type_pl4k] = "-Not used-";
			//for log box
			DeviceTextBuf[(int)Control_ID.ID_event_enter_by_iButton_ev] = "by iButton";
			// These defaults start with "by" and are fragments, like the "by keyfob" entry at the
			// top of the method, which is indexed through the other enum.
			DeviceTextBuf[(int)Control_ID.ID_event_enter_by_keyboard_ev] = "by keyboard";
			DeviceTextBuf[(int)Control_ID.ID_event_enter_by_zone_ev] = "by zone";
			DeviceTextBuf[(int)Control_ID.ID_event_enter_by_user_call_ev] = "by Call";
			// The square-bracket part is literal text in the default and is stored as written.
			DeviceTextBuf[(int)Control_ID.ID_event_enter_by_remote_call_ev] = "by [REMOTE_MSG]";
			DeviceTextBuf[(int)Control_ID.ID_event_enter_by_keyboard2_ev] = "by keyboard 2";
			DeviceTextBuf[(int)Control_ID.ID_event_enter_by_sms_ev] = "by SMS";
			// The hex-style numbers are only part of the member names; the slot still comes from
			// each member's value. These lines are not in ascending order of those names, with
			// 0x10 to 0x12 after 0x1c, which does not matter here since each line indexes its own
			// slot.
			DeviceTextBuf[(int)Control_ID.ID_event_type_0x05_ev] = "Fire";
			DeviceTextBuf[(int)Control_ID.ID_event_type_0x06_ev] = "24-Hour";
			DeviceTextBuf[(int)Control_ID.ID_event_type_0x07_ev] = "ALARM";
			DeviceTextBuf[(int)Control_ID.ID_event_type_0x09_ev] = "Tamper";
			DeviceTextBuf[(int)Control_ID.ID_event_type_0x0b_ev] = "Silent";
			DeviceTextBuf[(int)Control_ID.ID_event_type_0x0f_ev] = "Wireless Dev.Lost";
			DeviceTextBuf[(int)Control_ID.ID_event_type_0x16_ev] = "No Alarm";
			DeviceTextBuf[(int)Control_ID.ID_event_type_0x17_ev] = "GPRS Transfer";
			DeviceTextBuf[(int)Control_ID.ID_event_type_0x18_ev] = "GSM Call";
			DeviceTextBuf[(int)Control_ID.ID_event_type_0x19_ev] = "RS485 Transfer";
			DeviceTextBuf[(int)Control_ID.ID_event_type_0x1a_ev] = "CSD Transfer";
			DeviceTextBuf[(int)Control_ID.ID_event_type_0x1b_ev] = "PSTN Transfer";
			DeviceTextBuf[(int)Control_ID.ID_event_type_0x1c_ev] = "SMS Transfer";
			DeviceTextBuf[(int)Control_ID.ID_event_type_0x10_ev] = "None";
			DeviceTextBuf[(int)Control_ID.ID_event_type_0x11_ev] = "ERROR";
			DeviceTextBuf[(int)Control_ID.ID_event_type_0x12_ev] = "OK";
			// Another default with a literal X marker; the language line must supply the whole
			// string.
			DeviceTextBuf[(int)Control_ID.ID_event_Conn_sock] = "Socket X State";
			DeviceTextBuf[(int)Control_ID.ID_event_Conn_sock_con] = "Connected";
			DeviceTextBuf[(int)Control_ID.ID_event_Conn_sock_not] = "Not Connected";
			DeviceTextBuf[(int)Control_ID.ID_event_Wireless_devno_ev] = "Device No.";
			DeviceTextBuf[(int)Control_ID.ID_event_Wireless_keypad_ev] = "Keypad No.";
			DeviceTextBuf[(int)Control_ID.ID_Device_Not_active_label] = "Not Active";
			DeviceTextBuf[(int)Control_ID.ID_Resistance] = "Resistance";
			DeviceTextBuf[(int)Control_ID.ID_Enable_Eiditing_check] = "Enable Editing Mode";
			DeviceTextBuf[(int)Control_ID.ID_Click_and_Hold] = "Click and Hold to Review";
			DeviceTextBuf[(int)Control_ID.ID_on_board] = "On Board";
			DeviceTextBuf[(int)Control_ID.ID_pl4k_unknown] = "Unknown";
			DeviceTextBuf[(int)Control_ID.ID_pl4k_undefined_keypad] = "Undefined Keypad";
			DeviceTextBuf[(int)Control_ID.ID_pl4k_virtual_keypad] = "Virtual";
			DeviceTextBuf[(int)Control_ID.ID_pl4k_keypad_as] = "as Key-pad XX";
			DeviceTextBuf[(int)Control_ID.ID_Datae_Transfer_th] = "Data Transfer Type";
			DeviceTextBuf[(int)Control_ID.ID_Partiton_state_label] = "State";
			DeviceTextBuf[(int)Control_ID.ID_Parition_name_th] = "Partition Name";
			DeviceTextBuf[(int)Control_ID.ID_Partition_state_th] = "State";
			DeviceTextBuf[(int)Control_ID.ID_Partition_state_change_th] = "State Change Mode";
			DeviceTextBuf[(int)Control_ID.ID_Partition_state_delay_th] = "Entry / Delay";
			DeviceTextBuf[(int)Control_ID.ID_Partition_state_alarm_th] = "Alarm State";
			DeviceTextBuf[(int)Control_ID.ID_devfile_obtaining_info] = "obtaining info";
			DeviceTextBuf[(int)Control_ID.ID_Launch_diagnostic_tool] = "Launch Diagnostic Tool";
			// Event log sentences start here; each is a complete message in one slot.
			DeviceTextBuf[(int)Control_ID.ID_Evlog_Gsm_Ready] = "Modem is ready for Calls and SMS";
			DeviceTextBuf[(int)Control_ID.ID_Evlog_GSM_Power_On_Failed] = "Modem Inicialization ERROR";
			DeviceTextBuf[(int)Control_ID.ID_Evlog_GMS_Power_Off] = "Modem Power OFF";
			DeviceTextBuf[(int)Control_ID.ID_Evlog_Gsm_Send_Sms] = "Sending SMS";
			DeviceTextBuf[(int)Control_ID.ID_Evlog_Gsm_Sms_Send_Ok] = "SMS Send OK";
			DeviceTextBuf[(int)Control_ID.ID_Evlog_Temperature_Senzor_Check_Start] = "Reading temperature sensors";
			DeviceTextBuf[(int)Control_ID.ID_Evlog_Siren_Check_Start] = "Reading current";
			DeviceTextBuf[(int)Control_ID.ID_Evlog_Temperature_Senzor_PGM_Sirena] = "Output use is not allowed with temperature sensors";
			DeviceTextBuf[(int)Control_ID.ID_Evlog_Temperature_Senzor_Check_Failed] = "Temperature sensor check FAILED. Output is ON";
			DeviceTextBuf[(int)Control_ID.ID_Evlog_Voice_Call_To] = "Calling to user";
			DeviceTextBuf[(int)Control_ID.ID_Evlog_Voice_Call_From] = "Answering to call";
			DeviceTextBuf[(int)Control_ID.ID_Evlog_Voice_Call_Exc_To_Ok] = "Call dropped. User is saved to device as User 1.";
			DeviceTextBuf[(int)Control_ID.ID_Evlog_Voice_Call_Exc_To_Failed] = "Call dropped. Unknown user.";
			DeviceTextBuf[(int)Control_ID.ID_Evlog_GSM_No_Power_For_Modem] = "Too low battery to start modem and make battery test";
			// XX is literal text in these defaults, stored as written for both trigger and
			// restore.
			DeviceTextBuf[(int)Control_ID.ID_Evlog_Zone_XX_Trigger] = "Zone XX triggered";
			DeviceTextBuf[(int)Control_ID.ID_Evlog_Zone_XX_Restore] = "Zone XX restored";
			DeviceTextBuf[(int)Control_ID.ID_Evlog_Battery_Test] = "Battery Test";
			// The default for this slot is "Unknown Event." with a trailing period, despite the
			// member name.
			DeviceTextBuf[(int)Control_ID.ID_UI_label_EventLog] = "Unknown Event.";
			DeviceTextBuf[(int)Control_ID.ID_Evlog_Power_On_Modem_process_start] = "Modem Inicialization Started";
			DeviceTextBuf[(int)Control_ID.ID_Evlog_Gsm_Log_Check_ON] = "Adding to Log Enabled";
			DeviceTextBuf[(int)Control_ID.ID_Evlog_Gsm_Log_Check_OFF] = "Adding to Log Disabled";
			//wireless dev man
			DeviceTextBuf[(int)Control_ID.ID_WirelessMan_Title] = "Wireless Device Management";
			DeviceTextBuf[(int)Control_ID.ID_WirelessMan_Device_Label] = "Device";
			DeviceTextBuf[(int)Control_ID.ID_WirelessMan_Temperature_Label] = "Temperature";
			DeviceTextBuf[(int)Control_ID.ID_WirelessMan_Battery_Label] = "Battery Level";
			DeviceTextBuf[(int)Control_ID.ID_WirelessMan_Signal_Label] = "Signal Level";
			DeviceTextBuf[(int)Control_ID.ID_WirelessMan_Testing_Label] = "Test Time";
			// A unit suffix fragment stored on its own slot.
			DeviceTextBuf[(int)Control_ID.ID_WirelessMan_Time_Units_Label] = "sec.";
			DeviceTextBuf[(int)Control_ID.ID_WirelessMan_Add_Btn] = "Add";
			DeviceTextBuf[(int)Control_ID.ID_WirelessMan_Remove_Btn] = "Remove";
			DeviceTextBuf[(int)Control_ID.ID_WirelessMan_Test_Btn] = "Test Device";
			DeviceTextBuf[(int)Control_ID.ID_WirelessMan_Reset_Btn] = "Reset Device";
			DeviceTextBuf[(int)Control_ID.ID_WirelessMan_Search_Btn] = "Search";
			DeviceTextBuf[(int)Control_ID.ID_WirelessMan_ZoneAlarm] = "Zone ALARM";
			DeviceTextBuf[(int)Control_ID.ID_WirelessMan_TamperAlarm] = "Tamper ALARM";
			DeviceTextBuf[(int)Control_ID.ID_WirelessMan_Zone] = "Zone";
			DeviceTextBuf[(int)Control_ID.ID_WirelessMan_Tamper] = "TAMPER";
			// Low, Medium and High are three slots for level words, translated independently.
			DeviceTextBuf[(int)Control_ID.ID_WirelessMan_level_low] = "Low";
			DeviceTextBuf[(int)Control_ID.ID_WirelessMan_level_medium] = "Medium";
			DeviceTextBuf[(int)Control_ID.ID_WirelessMan_level_high] = "High";
			DeviceTextBuf[(int)Control_ID.ID_WirelessMan_List_View] = "List View";
			DeviceTextBuf[(int)Control_ID.ID_WirelessMan_Radar_View] = "Radar View";
			DeviceTextBuf[(int)Control_ID.ID_WirelessMan_Sort_label] = "Sort by";
			DeviceTextBuf[(int)Control_ID.ID_WirelessMan_sort_all] = "All";
			//Remote
			DeviceTextBuf[(int)Control_ID.ID_remote_TurnOnMsg_btn] = "Turn ON";
			DeviceTextBuf[(int)Control_ID.ID_remote_TurnOffMsg_btn] = "Turn OFF";
			DeviceTextBuf[(int)Control_ID.ID_remote_func_disabled] = "Disabled";
			DeviceTextBuf[(int)Control_ID.ID_Remote_local_server] = "Local TCP/IP Server";
			DeviceTextBuf[(int)Control_ID.ID_Remote_remote_server] = "Remote TCP/IP Server";
			DeviceTextBuf[(int)Control_ID.ID_Remote_lan_server] = "LAN Server";
			DeviceTextBuf[(int)Control_ID.ID_Remote_server_label] = "Server";
			DeviceTextBuf[(int)Control_ID.ID_Remote_log_devlog_label] = "Device Status";
			DeviceTextBuf[(int)Control_ID.ID_Remote_log_opencfg_label] = "Open Configuration";
			DeviceTextBuf[(int)Control_ID.ID_Remote_log_usbconn_label] = "USB CONNECTION";
			DeviceTextBuf[(int)Control_ID.ID_Remote_log_remconn_label] = "REMOTE CONNECTION";
			DeviceTextBuf[(int)Control_ID.ID_Remote_log_devtype_label] = "Device Type";
			DeviceTextBuf[(int)Control_ID.ID_Remote_log_fwversion_label] = "Firmware Version";
			DeviceTextBuf[(int)Control_ID.ID_Remote_Connected_label] = "Current State"; 
			DeviceTextBuf[(int)Control_ID.ID_Remote_log_fwserver_type_label] = "Server Type";
			DeviceTextBuf[(int)Control_ID.ID_The_device_is_locked_t] = "locked";
			DeviceTextBuf[(int)Control_ID.ID_Remote_connection_management_t] = "Remote Connection Management";
			DeviceTextBuf[(int)Control_ID.ID_RemoteServer_state_Online] = "Online";
			DeviceTextBuf[(int)Control_ID.ID_RemoteServer_state_Offline] = "Offline";
			DeviceTextBuf[(int)Control_ID.ID_RemoteServer_state_NotRunning] = "Not Running";		
			// The connection option captions below are stored as plain text; any product names
			// inside them are part of the default string.
			DeviceTextBuf[(int)Control_ID.ID_InitialPCusb_ON_button] = "Force connection via USB";
			DeviceTextBuf[(int)Control_ID.ID_desc_of_ELAN3_ALARM] = "via ethernet communicator ELAN3-ALARM";
			DeviceTextBuf[(int)Control_ID.ID_elan3_alarm_settings] = "ELAN3-ALARM Settings";
			DeviceTextBuf[(int)Control_ID.ID_lan_server] = "LAN Server";
			DeviceTextBuf[(int)Control_ID.ID_lan_ip_address] = "LAN IP Address"; 
			DeviceTextBuf[(int)Control_ID.ID_security_request] = "Security Request";
			DeviceTextBuf[(int)Control_ID.ID_Repeater_th] = "Wireless Repeaters";
			DeviceTextBuf[(int)Control_ID.ID_Repeater_CheckEna_cb] = "Repeater Enabled";
			DeviceTextBuf[(int)Control_ID.ID_Temperature_CheckEna_cb] = "Temperature Sensor Enabled";
			DeviceTextBuf[(int)Control_ID.ID_TempverCheckInterval_label] = "Temperature Check Period, sec.";
			DeviceTextBuf[(int)Control_ID.ID_Repeater_Mode_th] = "Repeater Mode";
			DeviceTextBuf[(int)Control_ID.ID_SmartRepeater_cb] = "Smart Repeater";
			DeviceTextBuf[(int)Control_ID.ID_RepeartAll_cb] = "Repeat All";
			DeviceTextBuf[(int)Control_ID.ID_Wireless_Device_th] = "Wireless Expansion Module";
			DeviceTextBuf[(int)Control_ID.ID_Temperature_Sensor_type_th] = "Temperature Sensor Type";
			DeviceTextBuf[(int)Control_ID.ID_Temperature_sensor_beta_th] = "Temperature Beta";
			DeviceTextBuf[(int)Control_ID.ID_sync_to_pc_timezone] = "Synchronize with PC Time Zone";
			DeviceTextBuf[(int)Control_ID.ID_Device_initializing_t] = "Device Initializing";
			DeviceTextBuf[(int)Control_ID.ID_Device_initializing2_t] = "Device is still initializing. Please wait.";
			//wireless
			DeviceTextBuf[(int)Control_ID.ID_Basic_settings_th] = "Basic Wireless Device Configuration";
			DeviceTextBuf[(int)Control_ID.ID_Wireless_pir_t] = "Wireless PIR sensor";
			DeviceTextBuf[(int)Control_ID.ID_Wireless_expansion_module_t] = "Wireless expansion module";
			DeviceTextBuf[(int)Control_ID.ID_Wireless_keypad_t] = "Wireless keypad";
			DeviceTextBuf[(int)Control_ID.ID_Wireless_door_sensor_t] = "Wireless magnetic door/shock sensor";
			DeviceTextBuf[(int)Control_ID.ID_Wireless_smoke_detector_t] = "Wireless smoke detector";
			DeviceTextBuf[(int)Control_ID.ID_Wireless_keyfob_t] = "Wireless keyfob";
			DeviceTextBuf[(int)Control_ID.ID_Wireless_siren_indoor_t] = "Wireless indoor siren";
			DeviceTextBuf[(int)Control_ID.ID_Wireless_siren_outsoor_t] = "Wireless outdoor siren";
			DeviceTextBuf[(int)Control_ID.ID_Wireless_repeater_t] = "Wireless repeater";
			// The default here is "Disable", which differs in form from the other entries in this
			// block.
			DeviceTextBuf[(int)Control_ID.ID_Wireless_not_used_t] = "Disable";
			DeviceTextBuf[(int)Control_ID.ID_Msg_magnetic_window_sensor] = "Wireless magnetic door/window sensor";
			//Remote settings for ConfigTool
			DeviceTextBuf[(int)Control_ID.Remote_ConfigTool_Settings_Remote_Management_la] = "Remote Connection Management";
			DeviceTextBuf[(int)Control_ID.Remote_ConfigTool_Settings_Remote_Connection_Setup_la] = "Remote Connection Setup";
			//Device time   
			DeviceTextBuf[(int)Control_ID.ID_Device_Time_la] = "Device Time";

			DeviceTextBuf[(int)Control_ID.ID_USB_Connection_Manage_la] = "USB Connection Management";
			// The default "Simplified Log" is shown for a member whose name describes something
			// else; the stored text is what callers get.
			DeviceTextBuf[(int)Control_ID.ID_do_not_show_telephone_numbers_in_serial_events] = "Simplified Log";
			//Smoke detection
			DeviceTextBuf[(int)Control_ID.ID_CO_sensor_state_label] = "CO Sensor";
			DeviceTextBuf[(int)Control_ID.ID_CO_critical_ppm_level_state_label] = "Critical CO Level";
			DeviceTextBuf[(int)Control_ID.ID_CO_sensor_end_of_service_label] = "CO Sensor Lifetime Expired";
			DeviceTextBuf[(int)Control_ID.ID_Wireless_device_low_battery] = "Wireless Device Low Battery";
			DeviceTextBuf[(int)Control_ID.ID_Wireless_power_socket_fault] = "Wireless Power Socket Fault";

			DeviceTextBuf[(int)Control_ID.ID_check_firmware_updates] = "Check for Firmware Updates";

			//Zone notification
			DeviceTextBuf[(int)Control_ID.ID_msg_disable_zone_notification_for_trigger_and_resore_events] = "Report/Control Zone Trigger/Restore";
			DeviceTextBuf[(int)Control_ID.ID_msg_Zone_autobypass] = "Zone Autobypass";
			DeviceTextBuf[(int)Control_ID.ID_msg_disable_socket_signal_loss_restore_events] = "Wireless Socket Signal Loss/Restore";
			DeviceTextBuf[(int)Control_ID.ID_msg_disable_zone_notification_events] = "Report/Control zone notification event";
			// Short fragments meant to sit next to other text; each is its own slot.
			DeviceTextBuf[(int)Control_ID.ID_msg_control_for_instant_silent_events] = "Report/Control";
			DeviceTextBuf[(int)Control_ID.ID_msg_control_for_instant_silent_arming_t] = "Instant Silent";
			DeviceTextBuf[(int)Control_ID.ID_msg_partial_arm_and_disarm_enable_t] = "Partial Arm/Disarm";
			DeviceTextBuf[(int)Control_ID.ID_msg_report_control_zone_trigger] = "Report/Control Zone Triggered";

			// The "No.0" is literal text in the default.
			DeviceTextBuf[(int)Control_ID.Temp_Sensor_Name] = "Temperature Sensor No.0 Name";
			DeviceTextBuf[(int)Control_ID.ID_Incomming_sms_forwarding] = "Incomming SMS Forwarding";
			DeviceTextBuf[(int)Control_ID.ID_MSG_Daylight_saving_time] = "Daylight Saving Time";
			DeviceTextBuf[(int)Control_ID.ID_MSG_Acc] = "[obsolete]Accelerometer";
			DeviceTextBuf[(int)Control_ID.ID_MSG_Advanced_Tab] = "Advanced Settings";
			DeviceTextBuf[(int)Control_ID.ID_MSG_Add_Settings_EWK] = "EWK2A Additional Settings";
			DeviceTextBuf[(int)Control_ID.ID_MSG_Buzzer_Enable] = "Buzzer Enabled";
			DeviceTextBuf[(int)Control_ID.ID_MSG_Press_Delay_Enable] = "Press Delay Enabled";
			DeviceTextBuf[(int)Control_ID.ID_MSG_Press_Delay] = "Delay";
			// The longest default here, two full sentences in one slot; a language file line must
			// hold the whole message on one line, since the loader reads one line per slot.
			DeviceTextBuf[(int)Control_ID.ID_MSG_Wireless_Keyfob_Authorization_warning] = "Wireless keyfob is not authorized yet. Please, press any button on it. Otherwise, specified settings may not be applied for this keyfob.";
			DeviceTextBuf[(int)Control_ID.ID_address_domain] = "Domain";
            // Short compatibility caption, paired with the longer explanation on the next line.
            DeviceTextBuf[(int)Control_ID.ID_MSG_Device_Not_Supported] = "Not compatible";
            DeviceTextBuf[(int)Control_ID.ID_MSG_Device_Not_Supported_Info] = "Specified device is not compatible with ConfigTool. It is required to use ZENDATRA Utility software instead.";
			// Set last and outside DeviceTextBuf. TextFromFile_main does not touch these two
			// fields, so after loading they keep these defaults unless other code changes them.
			ConnectedStatus_str = "Connected";
			OpenRemote_str = "Open Remote Configuration Management";

			// The returned count bounds the file loop in TextFromFile_main: file lines past this
			// count are ignored, and slots with an index at or above it can get only the defaults
			// written here, never a file line.
			return (int)TextDataIndexes_TT.eTT_totalnumber;
		}

		/// <summary>
		/// Resets the listed slots to defaults, overlays the active language file if it exists,
		/// then refreshes the form through UpdateText_main. With no file the defaults remain. On a
		/// read error the message is logged, slots filled before the error keep file text and the
		/// rest keep defaults, and the method carries on because the catch does not rethrow.
		/// </summary>
		public void TextFromFile_main() //+
		{   
			string s;
			int i;
			StreamReader sr;
			string f = null;
			sr = null;
			s = null;
			// Holds the caught exception only for the log message; it is not returned or rethrown.
			Exception exc = null;
			
			// Must run before the file is read. It restores every listed default, so a shorter or
			// partial file, or no file at all, leaves English text in the slots it does not cover
			// rather than text from a language loaded earlier.
			int totalnumber = DefaultText_main();

			// Builds a relative path from ActiveLanguage; if ActiveLanguage formats as 3, this
			// gives Resources\Text\general\t3.dat.
			f = string.Format("Resources\\Text\\general\\t{0}.dat", ActiveLanguage);

			// Joined with Application.StartupPath, so the lookup does not depend on the current
			// working directory. No file for the language means nothing is read and the defaults
			// stand.
			if (File.Exists(Path.Combine(Application.StartupPath, f)))
			{
				try
				{
					// File.OpenText reads the file as UTF-8 unless it begins with a byte order
					// mark, so the language files must be saved in a matching encoding for
					// non-ASCII text to load correctly.
					sr = File.OpenText(Path.Combine(Application.StartupPath, f));
					s = null;
					i = 0;
					while ((s = sr.ReadLine()) != null && i < totalnumber)
					{
						// An empty line keeps the default for that slot but still advances i, so
						// blank lines hold position; deleting a line instead would shift every
						// later translation into the wrong slot. A line of only spaces is not
						// empty and does replace the default.
						if (s != "")
							DeviceTextBuf[i] = s;
						i++;
					}
					// Runs after the loop ends, whether at end of file or at the count limit.
					sr.Close();
				}
				catch (Exception exc1)
				{
					exc = exc1;
					// The error goes to ErrorToFile with the method name as a prefix; the form
					// then continues with whatever mix of file text and defaults is in the buffer.
					ErrorToFile("TextFromFile_main: " + exc.Message);
				}
			}

			// Runs whether the file was missing, read fully or failed partway, so the controls get
			// the current buffer text in each of those cases.
			UpdateText_main();

		}

	}
}
