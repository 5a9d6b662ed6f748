namespace NordaVex
{
using System;
using System.Collections;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.IO;
using System.Linq;


public partial class Form1 : System.Windows.Forms.Form {


	/// <summary>
	/// Language number used to pick the text file t{n}.dat. It is 0 until it is set elsewhere.
	/// </summary>
	/// <summary>
	/// List of open wireless device screens that are refreshed whenever the texts are reloaded. It
	/// may be null.
	/// </summary>
	/// <summary>
	/// Loads the built-in English text into DeviceTextBuf, slots 0 to 236, and returns 237, the
	/// number of slots. The caller uses that count as the cap on how many lines of a language file
	/// it reads. Slots tagged [obsolete] still keep their place, because line N of a language file
	/// always replaces slot N. Removing or renumbering a slot would shift every later translation
	/// by one.
	/// </summary>
	public int DefaultText_qs_epir() {
	    DeviceTextBuf[0] = "[obsolete]Quick Start Guide...";
	    DeviceTextBuf[1] = "[obsolete]CONFIGURATION";
	    DeviceTextBuf[2] = "[obsolete]Welcome to the Quick Start Wizard for ZENDATRA EPIR";
	    DeviceTextBuf[3] = "Quick Start Guide will guide you through the basic steps necessary to configure and run system EPIRx successfully.";
	    DeviceTextBuf[4] = "[obsolete]Skip Wizard";
	    DeviceTextBuf[5] = "[obsolete]Start Wizard";
	    DeviceTextBuf[6] = "Close";
	    DeviceTextBuf[7] = "Back";
	    DeviceTextBuf[8] = "Next";

	    DeviceTextBuf[9]  = "[obsolete]Step";
	    DeviceTextBuf[10] = "Select language in which you will receive all system notifications by SMS messages";
	    DeviceTextBuf[11] = "SMS Language";

	    DeviceTextBuf[12] = "[obsolete]Enter 4-digit password which will be used in SMS commands";
	    DeviceTextBuf[13] = "[obsolete]Password";
	    DeviceTextBuf[14] = "[obsolete]Tip: It is necessary to change default password (\"0000\") to a new 4-digit password. You cannot use full stops, colons and spaces.";


	    DeviceTextBuf[15] = "[obsolete]Provide users info who will have access to control system EPIR by their mobile phones";
	    DeviceTextBuf[16] = "There will be";
	    DeviceTextBuf[17] = "users";

	    DeviceTextBuf[18] = "[obsolete]User1";
	    DeviceTextBuf[19] = "[obsolete]User2";
	    DeviceTextBuf[20] = "[obsolete]User3";
	    DeviceTextBuf[21] = "[obsolete]User4";
	    DeviceTextBuf[22] = "[obsolete]User5";
	    DeviceTextBuf[23] = "[obsolete]Tip: Phone number must be entered in international format without symbol \"+\": [international code] [area code] [local number]. E.g. Correctly entered user number for United Kingdom resident with phone \"+44(0)113xxxxxx\" is: 44113xxxxxx.";

	    DeviceTextBuf[24] = "Set date and time for system EPIRx";
	    DeviceTextBuf[25] = "Date";
	    DeviceTextBuf[26] = "Time";
	    DeviceTextBuf[27] = "When device power supply gets cut off and the backup battery is depleted internal clock is restored to the previous factory default value. To have the system operate correctly it is necessary to reset internal clock accordingly.";

	    DeviceTextBuf[28] = "[obsolete]How often and when do You want to receive INFO messages about system status?";
	    DeviceTextBuf[29] = "[obsolete]Every";
	    DeviceTextBuf[30] = "[obsolete]day(s)";
	    DeviceTextBuf[31] = "[obsolete]Hour";
	    DeviceTextBuf[32] = "[obsolete]Tip: To disable the delivering of periodical messages, fill the fields with zeros (\"0\" and \"00:00\"). To enable system checks more often than once per day, enter \"0\" as days and use \"01:00...23:00\" to describe duration between checks (select \"02:00\" (Hour) to enable system checks every 2 hours).";

	    DeviceTextBuf[33] = "[obsolete]Specify the name of zone which is secured by EPIR device:";
	    DeviceTextBuf[34] = "[obsolete]Zone1";
	    DeviceTextBuf[35] = "(up to 24 characters)";
	    DeviceTextBuf[36] = "[obsolete]Tip: Provided text is used in SMS messages informing about triggered Zone1 (ALARM). ";
	    DeviceTextBuf[37] = "[obsolete]Specify control settings for all available zones:";
	    DeviceTextBuf[38] = "[obsolete]Zone#";
	    DeviceTextBuf[39] = "[obsolete]Zone Name";
	    DeviceTextBuf[40] = "[obsolete]Zone Type";
	    DeviceTextBuf[41] = "[obsolete]Entry Delay, sec.";
	    DeviceTextBuf[42] = "[obsolete]Tip: To set entry delay for specified zone, use type \"Delay\".";
	    DeviceTextBuf[43] = "[obsolete]Tip: For more information about zone types please check Help section. ";

	    DeviceTextBuf[44] = "The Quick Start Guide is completed.";
	    DeviceTextBuf[45] = "[obsolete]Click \"Finish\" to save all configurations to device memory. Security system ZENDATRA EPIR will be ready to use!  ";
	    DeviceTextBuf[46] = "[obsolete]For more advanced configurations, please continue using EPIR Configuration Tool software. Check HELP section for descriptions and examples.";
	    DeviceTextBuf[47] = "[obsolete]Communication with board not set!!";
	    DeviceTextBuf[48] = "[obsolete]Continue?";
	    DeviceTextBuf[49] = "[obsolete]Notification";
	    DeviceTextBuf[50] = "[obsolete]Can not save provided settings.";

	    DeviceTextBuf[51] = "It is necessary to change default password to a new 4-digit password.";
	    DeviceTextBuf[52] = "[obsolete]Please enter 4-digit password.";
	    DeviceTextBuf[53] = "[obsolete]Please provide all user telephone numbers.";
	    DeviceTextBuf[54] = "Corrupted date and time";
	    DeviceTextBuf[55] = "[obsolete]Corrupted INFO messages settings.";
	    DeviceTextBuf[56] = "[obsolete]It is necessary to provide zone name.";
	    DeviceTextBuf[57] = "[obsolete]Please provide delay duration for specified zone.";
	    DeviceTextBuf[58] = "[obsolete]Finish";

	    DeviceTextBuf[59] = "[obsolete]Int. Follower";
	    DeviceTextBuf[60] = "[obsolete]Instant";
	    DeviceTextBuf[61] = "[obsolete]24-Hour";
	    DeviceTextBuf[62] = "[obsolete]Delay";
	    DeviceTextBuf[63] = "[obsolete]PA Silent";
	    DeviceTextBuf[64] = "[obsolete]Fire";


	    DeviceTextBuf[65] = "[obsolete]Tip: International (with plus) – The phone numbers must be entered starting with plus and an international country code in the following format: +[international code][area code][local number], example for UK: +4417091111111.";
	    DeviceTextBuf[66] = "[obsolete]Tip: National – The phone numbers must be entered starting with an area code in the following format: [area code][local number], example for UK: 017091111111.";
	    DeviceTextBuf[67] = "[obsolete]Yes";
	    DeviceTextBuf[68] = "[obsolete]No";
	    // Slot 79 is set here, between 68 and 69, rather than in numeric order. Its place in a
	    // language file is still line 79, the one that follows the line for slot 78.
	    DeviceTextBuf[79] = "System EPIR only with installed 868MHz radio trasmitter-receiver module EWT2 can work as an access point for wireless devices.";

	    DeviceTextBuf[69] = "[obsolete]Tip: Press any XX button several times until the device is successfully bound.";
	    DeviceTextBuf[70] = "[obsolete]Timeout: Failed to activate Wireless Mode. Please try again or check connection.";
	    DeviceTextBuf[71] = "[obsolete]Timeout: Failed to bind wireless device. Please try again or check connection.";

	    DeviceTextBuf[72] = "[obsolete]Signal strenght is very poor.";
	    DeviceTextBuf[73] = "[obsolete]Signal strenght is medium.";
	    DeviceTextBuf[74] = "[obsolete]Signal strenght is good.";
	    DeviceTextBuf[75] = "[obsolete]Signal strenght is very good.";


	    DeviceTextBuf[76] = "[obsolete]international";
	    DeviceTextBuf[77] = "[obsolete]national";
	    DeviceTextBuf[78] = "[obsolete]Are You going to add a new wireless devices to the System?";

	    DeviceTextBuf[80] = "[obsolete]Activating Wireless Mode";
	    DeviceTextBuf[81] = "[obsolete]Please wait";
	    DeviceTextBuf[82] = "[obsolete]Binding a wireless device to the System";
	    DeviceTextBuf[83] = "[obsolete]Tip: Device ID is a unique 8 symbol device identification number (it could be found on the back side of device box or etc.). It is possible to connect up to 16 wireless devices.";
	    DeviceTextBuf[84] = "[obsolete]Attention: make sure that wireless device is enabled and ready for use before trying to bind it to the System. Otherwise, the binding procedure will be unsuccessful.";
	    DeviceTextBuf[85] = "[obsolete]Add";
	    DeviceTextBuf[86] = "[obsolete]Searching provided wireless device";
	    DeviceTextBuf[87] = "[obsolete]It will take up to 3 minutes";
	    DeviceTextBuf[88] = "[obsolete]Signal Level of wireless device";
	    DeviceTextBuf[89] = "[obsolete]Tip: Try to change position of wireless device in order to obtain better signal strenght with the System";
	    DeviceTextBuf[90] = "[obsolete]Specify zone name(s) for new wireless device";
	    DeviceTextBuf[91] = "[obsolete]Tip: Provided zone name(s) will be used in SMS messages informing about triggered zone (alarm)";
	    DeviceTextBuf[92] = "[obsolete]up to 24 characters";
	    DeviceTextBuf[93] = "[obsolete]up to 16 characters";
	    DeviceTextBuf[94] = "[obsolete]Specify tamper name(s) for new wireless device";
	    DeviceTextBuf[95] = "[obsolete]Tip: System will send SMS message with Tamper name (text) in case of lost communication with wireless device";
	    DeviceTextBuf[96] = "[obsolete]Specify output name(s) for new wireless device";
	    DeviceTextBuf[97] = "[obsolete]Tip: Provided output name(s) will be used in SMS messages";
	    DeviceTextBuf[98] = "[obsolete]Are You going to bind more wireless devices to the System?";
	    DeviceTextBuf[99] = "[obsolete]Turn on Your wireless device";

	    DeviceTextBuf[100] = "Put your wireless device at least 1 meter distance from the System";

	    DeviceTextBuf[101] = "[obsolete]Provide Device ID of Your wireless device";
	    DeviceTextBuf[102] = "[obsolete]Done";
	    DeviceTextBuf[103] = "[obsolete]All changes will be lost. Proceed?";
	    DeviceTextBuf[104] = "[obsolete]Phone Number";
	    DeviceTextBuf[105] = "[obsolete]User Name";
	    DeviceTextBuf[106] = "[obsolete]Wireless device is added successfully. Checking signal level";

	    DeviceTextBuf[107] = "Welcome to a first-time configuration of EPIRx";
	    DeviceTextBuf[108] = "Choose the appropriate action";
	    DeviceTextBuf[109] = "Run Quick Start Guide";
	    DeviceTextBuf[110] = "View Full Configuration";
	    DeviceTextBuf[111] = "Open and view full configuration for the system EPIRx";
	    DeviceTextBuf[112] = "LANGUAGE";
	    DeviceTextBuf[113] = "PASSWORDS";
	    DeviceTextBuf[114] = "USERS";
	    DeviceTextBuf[115] = "DATE AND TIME";
	    DeviceTextBuf[116] = "INFO MESSAGE";
	    DeviceTextBuf[117] = "ALARM MESSAGE";
	    DeviceTextBuf[118] = "WIRELESS DEVICES";


	    DeviceTextBuf[119] = "Cloud Services";
	    DeviceTextBuf[120] = "Provide 4-digit passwords for system administration";
	    DeviceTextBuf[121] = "SMS Password";
	    DeviceTextBuf[122] = "Admin Password";
	    DeviceTextBuf[123] = "SMS Password is required for system configuration and management by SMS messages";
	    DeviceTextBuf[124] = "Admin Password is required for system configuration via key-pad and software";

	    DeviceTextBuf[125] = "Provide phone numbers which will be accepted by the system as valid users";
	    DeviceTextBuf[126] = "User No.XX";
	    DeviceTextBuf[127] = "Phone Number";
	    DeviceTextBuf[128] = "It is necessary to provide at least one phone number";
	    DeviceTextBuf[129] = "Only following phone number format accepted: +[international code][local area][phone number]";
	    DeviceTextBuf[130] = "(month - day - year)";
	    DeviceTextBuf[131] = "(hour - minutes)";
	    DeviceTextBuf[132] = "[ 24 hour time format ]";
	    DeviceTextBuf[133] = "Do you want to receive notification about system status by SMS message?";
	    DeviceTextBuf[134] = "No";
	    DeviceTextBuf[135] = "Yes, send every";
	    DeviceTextBuf[136] = "hour(s)";
	    DeviceTextBuf[137] = "day(s) at";
	    DeviceTextBuf[138] = "If motion detector of EPIRx is triggered, you will receive the following notification by SMS message";
	    DeviceTextBuf[139] = "SMS Message";
	    DeviceTextBuf[140] = "Alarm message can not be empty!!";

	    DeviceTextBuf[141] = "Wireless Device Management for system EPIRx";
	    DeviceTextBuf[142] = "Binding wireless device to the system";
	    DeviceTextBuf[143] = "Wireless Device Type";
	    DeviceTextBuf[144] = "Installation Notes";
	    DeviceTextBuf[145] = "Ensure that wireless device is turned ON";
	    DeviceTextBuf[146] = "Press and hold for ~1 second any of the buttons";
	    DeviceTextBuf[147] = "Device";
	    DeviceTextBuf[148] = "Wireless Device Installation Failed";
	    DeviceTextBuf[149] = "Instructions";
	    DeviceTextBuf[150] = "Restart wireless device by removing the battery or unplugging the power and reconnecting it";
	    DeviceTextBuf[151] = "Press button 'Try Again' to repeat wireless device installation";
	    DeviceTextBuf[152] = "Attention: If specified wireless device is not used for the first time, restore wireless device parameters to default according to the instructions in wireless device manual.";
	    DeviceTextBuf[153] = "Cancel";
	    DeviceTextBuf[154] = "Try Again";
	    DeviceTextBuf[155] = "Wireless Device Installation Succeeded";
	    DeviceTextBuf[156] = "OK";
	    DeviceTextBuf[157] = "Where are you going to install EWDx?";
	    DeviceTextBuf[158] = "[obsolete]For main entrance";
	    DeviceTextBuf[159] = "[obsolete]For back entrance";
	    DeviceTextBuf[160] = "Window";



	    DeviceTextBuf[161] = "Other";
	    DeviceTextBuf[162] = "If motion detector is triggered, system sends the following notification by SMS message";
	    DeviceTextBuf[163] = "Provide at least one User Code to arm-disarm system via key-pad";
	    DeviceTextBuf[164] = "user codes";
	    DeviceTextBuf[165] = "User Code No.XX";
	    DeviceTextBuf[166] = "Only 4-digit password is accepted";
	    DeviceTextBuf[167] = "If specified input is triggered, system sends the following notification by SMS message";
	    DeviceTextBuf[168] = "If InputXX triggered";
	    DeviceTextBuf[169] = "If specified output is activated, system sends the following notification by SMS message";
	    DeviceTextBuf[170] = "If OutputXX activated";

	    DeviceTextBuf[171] = "Enable or disable the ability to control system remotely using your smartphone or via web";
	    DeviceTextBuf[172] = "Cloud Services Status";
	    DeviceTextBuf[173] = "ENABLED";
	    DeviceTextBuf[174] = "DISABLED";
	    DeviceTextBuf[175] = "Enable";
	    DeviceTextBuf[176] = "Disable";
	    DeviceTextBuf[177] = "If necessary, set-up GPRS settings for the SIM card attached to the system";
	    DeviceTextBuf[178] = "APN";
	    DeviceTextBuf[179] = "User Name";
	    DeviceTextBuf[180] = "Password";
	    DeviceTextBuf[181] = "Contact your GSM operator for required information";
	    DeviceTextBuf[182] = "Following ID is required for device registration in Cloud Services Server";
	    DeviceTextBuf[183] = "Cloud Services ID";
	    DeviceTextBuf[184] = "Set Time Zone";


		DeviceTextBuf[185] = "Save Settings to Device";
		DeviceTextBuf[186] = "Go to Full Configuration";
		DeviceTextBuf[187] = "Writing settings to device";
		DeviceTextBuf[188] = "Failed to write settings because of lost connection or corrupted settings. Please try to reconnect device and/or try again.";
		DeviceTextBuf[189] = "Exit";
		DeviceTextBuf[190] = "Save provided settings to device right away and go to full configuration later.";
		DeviceTextBuf[191] = "Open and view full configuration for the system EPIRx. You can save provided settings later.";
		DeviceTextBuf[192] = "This step is not active yet.";
		DeviceTextBuf[193] = "Finished writing settings successfully!";
		DeviceTextBuf[194] = "Writing settings FAILED!";
		DeviceTextBuf[195] = "up to XX minutes YY seconds";
		DeviceTextBuf[196] = "up to XX minutes";
		DeviceTextBuf[197] = "up to XX seconds";
		DeviceTextBuf[198] = "GSM Operator";
		DeviceTextBuf[199] = "GPRS Status";


		DeviceTextBuf[200] = "[obsolete]Can not begin GPRS Test";
		DeviceTextBuf[201] = "[obsolete]Ready to begin GPRS Test";

		DeviceTextBuf[202] = "Unknown";
		DeviceTextBuf[203] = "SIM card is not inserted yet or still identifying";

		DeviceTextBuf[204] = "[obsolete]Loading GPRS settings to device";
		DeviceTextBuf[205] = "[obsolete]GPRS communication has failed";
		DeviceTextBuf[206] = "provided GPRS settings is incorrect for specified GSM Operator";
		DeviceTextBuf[207] = "[obsolete]GPRS communication works properly. Provided GPRS settings is approved.";
		DeviceTextBuf[208] = "[obsolete]Testing GPRS communication";
		DeviceTextBuf[209] = "[obsolete]GPRS settings is corrupted";
		DeviceTextBuf[210] = "[obsolete]Test Timeout. Please try again.";
		DeviceTextBuf[211] = "[obsolete]Test GPRS communication with provided settings";
		DeviceTextBuf[212] = "If smoke detector is triggered, system sends the following notification by SMS message";
		DeviceTextBuf[213] = "Info SMS message provides following information on alarm system: date and time, status (armed/disarmed), GSM signal strength, main power supply status, zone state (OK/alarm).";
		DeviceTextBuf[214] = "N/A";
		DeviceTextBuf[215] = "Test GPRS Settings";
		DeviceTextBuf[216] = "Loading settings";
		DeviceTextBuf[217] = "GPRS TEST FAILED";
		DeviceTextBuf[218] = "GPRS TEST SUCCEDED";
		DeviceTextBuf[219] = "Running Test";
		DeviceTextBuf[220] = "Settings is corrupted";
		DeviceTextBuf[221] = "Not responding";
		DeviceTextBuf[222] = "REFRESH";
		DeviceTextBuf[223] = "Only 4-digit User code is accepted";
		DeviceTextBuf[224] = "It is recommended to change default User Code No.1";
		DeviceTextBuf[225] = "Can not obtain";
		DeviceTextBuf[226] = "Cloud Services option is enabled";
		DeviceTextBuf[227] = "4-digit User code is required to arm-disarm system by Your mobile phone or via web using Cloud Services platform";
		DeviceTextBuf[228] = "If magnetic door contact / shock sensor is triggered, system sends the following notification by SMS message";
		DeviceTextBuf[229] = "For door entrance";
		DeviceTextBuf[230] = "GPRS settings is valid";
		DeviceTextBuf[231] = "GPRS settings is not valid";
		DeviceTextBuf[232] = "Check if GPRS settings is required for the SIM card";
		DeviceTextBuf[233] = "Check if provided GPRS settings is valid";
		DeviceTextBuf[234] = "Not available";
		DeviceTextBuf[235] = "Please note that following parameters will be required for Cloud Services usage.";
		DeviceTextBuf[236] = "Quick Start Guide";

		// 237 is one past the highest slot set above (236). If a slot is added past 236, this
		// count has to grow with it, or that slot can never be read from a file.
		int iter=237;

		return iter;
	}

	/// <summary>
	/// Fills DeviceTextBuf for the language in ActiveLanguage, then passes the texts to the wizard
	/// and wireless screens. The English defaults are written again first on every call. That way,
	/// switching languages never leaves text from the previous language behind in slots the new
	/// file leaves out.
	/// </summary>
	public void TextFromFile_qs_epir(){
		string db="xxx";
		int i;
		StreamReader sr = null;

		string sFileName = null;


		sr = null;


		db=null;
		Exception Ex= null;

		// The defaults have to be in place before the file is read. The file only overwrites
		// slots; it never clears them.
		int maxTextId = DefaultText_qs_epir();


		// The file name holds the language number. For example, ActiveLanguage 3 gives
		// Resources\Text\qs\pir\t3.dat, found under the folder the program was started from.
		sFileName = String.Format("Resources\\Text\\qs\\pir\\t{0}.dat", ActiveLanguage);
		// With no file for this language, the English defaults stay, and the screens are still
		// refreshed below.
		if (File.Exists(System.IO.Path.Combine(Application.StartupPath, sFileName))) {
			// Open the file for reading.
			try {
				sr = File.OpenText(System.IO.Path.Combine(Application.StartupPath, sFileName));
				db=null;
				// Line i of the file goes into slot i. Reading stops at the end of the file or
				// after 237 lines, whichever comes first. A shorter file leaves the remaining
				// slots in English, and lines past 236 are ignored.
				for (i=0; ((db=sr.ReadLine())!=null && i<maxTextId); ++i) {
					// An empty line keeps the English default for that slot. This lets a
					// translation file leave a text out while still keeping every later line in
					// its right slot.
					if (db!=""){
						DeviceTextBuf[i] = db;
					}
				}
				 sr.Close();
			} catch (Exception e) {
				Ex=e;
				string str = Ex.Message;
			}
		}
		// Runs whether or not a file was found or read, so the screens always get the current
		// contents of DeviceTextBuf.
		UpdateText_qs_epir();
	}

	/// <summary>
	/// Copies texts from DeviceTextBuf into the WizardEpirStrings slots the wizard pages use and
	/// the RfToolStrings slots the wireless screens use. It also asks each open wireless screen to
	/// refresh. The two tables are numbered differently. For example, wizard slot 109 takes text
	/// slot 198, and wizard slot 0 takes text slot 3. A new text therefore needs both its
	/// DeviceTextBuf slot and a line here.
	/// </summary>
	public void UpdateText_qs_epir(){

		WizardEpirStrings[109] = DeviceTextBuf[198]; //"GSM Operator"
		WizardEpirStrings[110] = DeviceTextBuf[199];
		WizardEpirStrings[111] = DeviceTextBuf[200];
		WizardEpirStrings[112] = DeviceTextBuf[201];
		WizardEpirStrings[113] = DeviceTextBuf[202];
		WizardEpirStrings[114] = DeviceTextBuf[203];
		WizardEpirStrings[115] = DeviceTextBuf[204];
		WizardEpirStrings[116] = DeviceTextBuf[205];
		WizardEpirStrings[117] = DeviceTextBuf[206];
		WizardEpirStrings[118] = DeviceTextBuf[207];
		WizardEpirStrings[119] = DeviceTextBuf[208];
		WizardEpirStrings[120] = DeviceTextBuf[209];
		WizardEpirStrings[121] = DeviceTextBuf[210];
		WizardEpirStrings[122] = DeviceTextBuf[211];
		WizardEpirStrings[123] = DeviceTextBuf[212]; // if smoke detector is triggered
		WizardEpirStrings[124] = DeviceTextBuf[213];

		// Text slot 214 ("N/A") is not copied to any wizard slot here. The run of wizard slots
		// goes straight from 124 to 125 while the text slots jump from 213 to 215.
		WizardEpirStrings[125] = DeviceTextBuf[215];
		WizardEpirStrings[126] = DeviceTextBuf[216];
		WizardEpirStrings[127] = DeviceTextBuf[217];
		WizardEpirStrings[128] = DeviceTextBuf[218];
		WizardEpirStrings[129] = DeviceTextBuf[219];
		WizardEpirStrings[130] = DeviceTextBuf[220];
		WizardEpirStrings[131] = DeviceTextBuf[221];
		WizardEpirStrings[132] = DeviceTextBuf[222];
		WizardEpirStrings[133] = DeviceTextBuf[223];
		WizardEpirStrings[134] = DeviceTextBuf[224];

		WizardEpirStrings[135] = DeviceTextBuf[225]; //Cant obtain
		WizardEpirStrings[136] = DeviceTextBuf[226]; // cloud services is enabled
		WizardEpirStrings[137] = DeviceTextBuf[227]; // 4 digit user num is required

		WizardEpirStrings[138] = DeviceTextBuf[228];
		WizardEpirStrings[139] = DeviceTextBuf[229];
		WizardEpirStrings[140] = DeviceTextBuf[230];
		WizardEpirStrings[141] = DeviceTextBuf[231];
		WizardEpirStrings[142] = DeviceTextBuf[232];
		WizardEpirStrings[143] = DeviceTextBuf[233];
		WizardEpirStrings[144] = DeviceTextBuf[234];
		WizardEpirStrings[145] = DeviceTextBuf[235]; //Following parameters...
		WizardEpirStrings[146] = DeviceTextBuf[236];

		// RF strings
		RfToolStrings[33] = DeviceTextBuf[141];
		// The same text slot 79 also fills wizard slot 16 below, so one translated line reaches
		// both the wireless screen and the wizard.
		RfToolStrings[37] = DeviceTextBuf[79];
		// RFlist is null until it is created elsewhere. In that case there are no wireless screens
		// to refresh, and this step is skipped.
		if(RFlist!=null){
			RFManagement aRF;
			for (int i = 0; i < RFlist.Count; ++i) {

				// Every entry in RFlist is expected to be an RFManagement. The cast throws
				// InvalidCastException on any other type.
				aRF = (RFManagement) RFlist[i];
				// Each wireless screen rereads its texts here, after RfToolStrings has been
				// updated above. This is why the two RfToolStrings lines come first.
				aRF.RenewRfTexts();
			}



		}

		// Only the texts still in use are copied. Text slots tagged [obsolete] are skipped here,
		// except the few in the 200 range that are still copied to wizard slots 111 to 122.
		WizardEpirStrings[0] = DeviceTextBuf[3]; 				//"Quick Start Guide will guide you through the basic steps" +
									      			//"necessary to configure and run system EPIRx successfully.";
		WizardEpirStrings[1] = DeviceTextBuf[6]; // close
		WizardEpirStrings[2] = DeviceTextBuf[7]; // back
		WizardEpirStrings[3] = DeviceTextBuf[8]; // next


		WizardEpirStrings[4] = DeviceTextBuf[10]; 				//"Select language in which you will receive" +
											 // "all system notifications by SMS messages");
		WizardEpirStrings[5] = DeviceTextBuf[11]; 				//"SMS Language");

		WizardEpirStrings[6] = DeviceTextBuf[16]; 				//"There will be";
 		WizardEpirStrings[7] = DeviceTextBuf[17];				//"users";

  		WizardEpirStrings[8] = DeviceTextBuf[24]; //"Set date and time for system EPIRx",
		WizardEpirStrings[9] = DeviceTextBuf[25]; //"Date",
		WizardEpirStrings[10] = DeviceTextBuf[26]; //"Time",
		WizardEpirStrings[11] = DeviceTextBuf[27]; //"When device power supply gets cut off and the backup battery is depleted internal " +
											  //"clock is restored to the previous factory default value. To " +
											  //"have the system operate correctly it is necessary to reset " +
											  //"internal clock accordingly.");
		WizardEpirStrings[12] = DeviceTextBuf[35]; //"(up to 24 characters)"

		WizardEpirStrings[13] = DeviceTextBuf[44]; //"The Quick Start Guide is completed.");

		// Wizard slots 14 and 15 take text slots 51 and 54, the password and date/time warnings.
		WizardEpirStrings[14] = DeviceTextBuf[51];
		WizardEpirStrings[15] = DeviceTextBuf[54];


		WizardEpirStrings[16] = DeviceTextBuf[79];
		// Text slot 100 is the distance note for wireless devices. It goes to wizard slot 17,
		// right after the note on the radio module from slot 79.
		WizardEpirStrings[17] = DeviceTextBuf[100];



			WizardEpirStrings[18] = DeviceTextBuf[107]; //"Welcome to a first-time configuration of EPIRx";
			WizardEpirStrings[19] = DeviceTextBuf[108]; //"Choose the appropriate action";
			WizardEpirStrings[20] = DeviceTextBuf[109]; //"Run Quick Start Guide";
			WizardEpirStrings[21] = DeviceTextBuf[110]; //"View Full Configuration";
			WizardEpirStrings[22] = DeviceTextBuf[111]; //"Open and view full configuration for the system EPIRx";
			WizardEpirStrings[23] = DeviceTextBuf[112]; //"LANGUAGE";
			WizardEpirStrings[24] = DeviceTextBuf[113]; //"PASSWORDS";
			WizardEpirStrings[25] = DeviceTextBuf[114]; //"USERS";
			WizardEpirStrings[26] = DeviceTextBuf[115]; //"DATE AND TIME";
			WizardEpirStrings[27] = DeviceTextBuf[116]; //"INFO MESSAGE";
			WizardEpirStrings[28] = DeviceTextBuf[117]; //"ALARM MESSAGE";
			WizardEpirStrings[29] = DeviceTextBuf[118]; //"WIRELESS DEVICES";
			WizardEpirStrings[30] = DeviceTextBuf[119]; //"Cloud Services";
			WizardEpirStrings[31] = DeviceTextBuf[120]; //"Provide 4-digit passwords for system administration";
			WizardEpirStrings[32] = DeviceTextBuf[121]; //"SMS Password";
			WizardEpirStrings[33] = DeviceTextBuf[122]; //"Admin Password";
			// A full stop is added after the loaded text, so a translation line for slot 123 or
			// 124 should not end with one. For example, "SMS Password is required ... SMS
			// messages" is shown as "... SMS messages.".
			WizardEpirStrings[34] = DeviceTextBuf[123]+"."; //"SMS Password is required for system configuration and management" +
											  // "by SMS messages.");
			WizardEpirStrings[35] = DeviceTextBuf[124]+"."; // "Admin Password is required for system configuration via key-pad" +
											  // "and software.");
			WizardEpirStrings[36] = DeviceTextBuf[125]; //"Provide phone numbers which will be accepted by the system as valid users";
			WizardEpirStrings[37] = DeviceTextBuf[126]; //"User No.XX";
			WizardEpirStrings[38] = DeviceTextBuf[127]; //"Phone Number";
			WizardEpirStrings[39] = DeviceTextBuf[128]; //"It is necessary to provide at least one phone number";
			WizardEpirStrings[40] = DeviceTextBuf[129]; //"Only following phone number format accepted: +[international code][local area][phone number]";
			WizardEpirStrings[41] = DeviceTextBuf[130]; //"(month - day - year)";
			WizardEpirStrings[42] = DeviceTextBuf[131]; //"(hour - minutes)";
			WizardEpirStrings[43] = DeviceTextBuf[132]; //"[ 24 hour time format ]";
			WizardEpirStrings[44] = DeviceTextBuf[133]; //"Do you want to receive notification about system status by SMS message?";
			WizardEpirStrings[45] = DeviceTextBuf[134]; //"No";
			WizardEpirStrings[46] = DeviceTextBuf[135]; //"Yes, send every";
			WizardEpirStrings[47] = DeviceTextBuf[136]; //"hour(s)";
			WizardEpirStrings[48] = DeviceTextBuf[137]; //"day(s) at";
			WizardEpirStrings[49] = DeviceTextBuf[138]; //"If motion detector of EPIRx is triggered, you will receive the following notification by SMS message";
			WizardEpirStrings[50] = DeviceTextBuf[139]; ; //"SMS Message";
			WizardEpirStrings[51] = DeviceTextBuf[140]; ; //"Alarm message can not be empty!!";
			WizardEpirStrings[52] = DeviceTextBuf[141]; //"Wireless Device Management for system EPIRx";
			WizardEpirStrings[53] = DeviceTextBuf[142]; //"Binding wireless device to the system";
			WizardEpirStrings[54] = DeviceTextBuf[143]; //"Wireless Device Type";
			WizardEpirStrings[55] = DeviceTextBuf[144]; //"Installation Notes";
			WizardEpirStrings[56] = DeviceTextBuf[145]; //"Ensure that wireless device is turned ON";
			WizardEpirStrings[57] = DeviceTextBuf[146]; //"Press and hold for ~1 second any of the buttons";
			WizardEpirStrings[58] = DeviceTextBuf[147]; //"Device";
			WizardEpirStrings[59] = DeviceTextBuf[148]; //"Wireless Device Installation Failed";
			WizardEpirStrings[60] = DeviceTextBuf[149]; //"Instructions";
			WizardEpirStrings[61] = DeviceTextBuf[150]; //"Restart wireless device by removing the battery or unplugging the power and reconnecting it";
			WizardEpirStrings[62] = DeviceTextBuf[151]; //"Press button 'Try Again' to repeat wireless device installation";
			WizardEpirStrings[63] = DeviceTextBuf[152]; //"Attention: If specified wireless device is not used for the first time, restore wireless device parameters to default according to the instructions in wireless device manual.";
			WizardEpirStrings[64] = DeviceTextBuf[153]; //"Cancel";
			WizardEpirStrings[65] = DeviceTextBuf[154]; //"Try Again";
			WizardEpirStrings[66] = DeviceTextBuf[155]; //"Wireless Device Installation Succeeded";
			WizardEpirStrings[67] = DeviceTextBuf[156]; //"OK";
			WizardEpirStrings[68] = DeviceTextBuf[157]; //"Where are you going to install EWDx?";
			WizardEpirStrings[69] = DeviceTextBuf[158]; //"For main entrance";
			WizardEpirStrings[70] = DeviceTextBuf[159]; //"For back entrance";
			WizardEpirStrings[71] = DeviceTextBuf[160]; //"Window";
			WizardEpirStrings[72] = DeviceTextBuf[161]; //"Other";
			WizardEpirStrings[73] = DeviceTextBuf[162]; //"If motion detector is triggered, system sends the following notification by SMS message";
			WizardEpirStrings[74] = DeviceTextBuf[163]; //"Provide at least one User Code to arm-disarm system via key-pad";
			WizardEpirStrings[75] = DeviceTextBuf[164]; //"user codes";
			WizardEpirStrings[76] = DeviceTextBuf[165]; //"User Code No.XX";
			WizardEpirStrings[77] = DeviceTextBuf[166]; //"Only 4-digit password is accepted";
			WizardEpirStrings[78] = DeviceTextBuf[167]; //"If specified input is triggered, system sends the following notification by SMS message";
			WizardEpirStrings[79] = DeviceTextBuf[168]; //"If InputXX triggered";
			WizardEpirStrings[80] = DeviceTextBuf[169]; //"If specified output is activated, system sends the following notification by SMS message";
			WizardEpirStrings[81] = DeviceTextBuf[170]; //"If OutputXX activated";
			WizardEpirStrings[82] = DeviceTextBuf[171]; //"Enable or disable the ability to control system remotely using your smartphone or via web";
			WizardEpirStrings[83] = DeviceTextBuf[172]; //"Cloud Services Status";
			WizardEpirStrings[84] = DeviceTextBuf[173]; //"ENABLED";
			WizardEpirStrings[85] = DeviceTextBuf[174]; //"DISABLED";
			WizardEpirStrings[86] = DeviceTextBuf[175]; //"Enable";
			WizardEpirStrings[87] = DeviceTextBuf[176]; // "Disable";
			WizardEpirStrings[88] = DeviceTextBuf[177]; // "If necessary, set-up GPRS settings for the SIM card attached to the system";
			WizardEpirStrings[89] = DeviceTextBuf[178]; // "APN";
			WizardEpirStrings[90] = DeviceTextBuf[179]; // "User Name";
			WizardEpirStrings[91] = DeviceTextBuf[180]; // "Password";
			WizardEpirStrings[92] = DeviceTextBuf[181]; // "Contact your GSM operator for required information";
			WizardEpirStrings[93] = DeviceTextBuf[182]; // "Following ID is required for device registration in Cloud Services Server";
			WizardEpirStrings[94] = DeviceTextBuf[183]; // "Cloud Services ID";
			WizardEpirStrings[95] = DeviceTextBuf[184]; // "Set Time Zone";

			// 99-3 is wizard slot 96, and the next lines fill 97, 98 and 99. Together with the
			// lines below, wizard slots 96 to 105 take text slots 185 to 194 in order.
			WizardEpirStrings[99-3] = DeviceTextBuf[185]; // "Save Settings to Device";
			WizardEpirStrings[99-2] = DeviceTextBuf[186]; // "Go to Full Configuration";
			WizardEpirStrings[99-1] = DeviceTextBuf[187]; // "Writing settings to device";
			WizardEpirStrings[99] = DeviceTextBuf[188]; // "Failed to write settings because of lost connection or corrupted settings. Please try to reconnect device and/or try again.";
			WizardEpirStrings[100] = DeviceTextBuf[189]; // "Exit";
			WizardEpirStrings[101] = DeviceTextBuf[190]; // "Save provided settings to device right away and go to full configuration later";
			WizardEpirStrings[102] = DeviceTextBuf[191]; // "Open and view full configuration for the system EPIRx. You can save provided settings later.";
			WizardEpirStrings[103] = DeviceTextBuf[192]; // "This step is not active yet.";
			WizardEpirStrings[104] = DeviceTextBuf[193]; // "Finished writing settings successfully!";
			WizardEpirStrings[105] = DeviceTextBuf[194]; // "Writing settings FAILED!";
			
			// 108-2 is wizard slot 106, followed by 107 and 108, taking text slots 195 to 197.
			// Wizard slot 108 is the one just before 109, the first slot filled at the top of this
			// method.
			WizardEpirStrings[108-2] = DeviceTextBuf[195]; // "up to XX minutes YY seconds";
			WizardEpirStrings[108-1] = DeviceTextBuf[196]; // "up to XX minutes";
			WizardEpirStrings[108] = DeviceTextBuf[197]; // "up to XX seconds";
	}
	}
}
