/*
 * Moves the ePIRW security and wireless settings between the configuration at Config868W and the
 * form's controls. The fill methods read the device type, which is the int at offset 8 of the
 * selected page's record in buf99. That record starts at 163956 + SelectedDevicePage * 29484. By
 * this type they show or hide controls, add or remove tab pages, and pick which field a control
 * stands for. SecSC_SettingsSAVE goes the other way: it commits pending grid edits, then copies
 * text, combo choices and table rows into the configuration. Config868W and SelectedDevicePage
 * must refer to the same device in both directions.
 */
using System;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Messaging;
using System.Runtime.InteropServices;
using Microsoft.Win32;

namespace NordaVex
{
    public partial class Form1 : System.Windows.Forms.Form
    {

		/// <summary>
		/// Texts that SecSC_ZonesWireless puts in comboBox64 for a nonzero or zero
		/// WiFiConfig.Enabled; as public instance fields they can be changed before the page is
		/// filled.
		/// </summary>
		public string Enabled_str = "Enabled";
		public string Disabled_str = "Disabled";



        #region SPECIAL SC FUNCTIONS
		/// <summary>
		/// Fills the security-settings controls from Config868W-&gt;SecuritySC_config. Most combo
		/// boxes show ONPIR_check or OFFPIR_check, but the sense differs per field: some show ON
		/// for zero, others for nonzero, so each branch has to keep its own test.
		/// </summary>
		public unsafe void SecSC_Parameters()
		{
			// The device type is the int at offset 8 of the selected page's record; for page 2 the
			// record starts at 163956 + 2 * 29484 = 222924. Below it decides whether byte or short
			// siren levels are shown.
			int DEVICE_TYPE = *(int*)((byte*)buf99 + (163956 + (SelectedDevicePage * 29484)) + 8);
			// The 9k controls are only shown or hidden while FlLoadingConfig is zero; during a
			// load they keep their current state and the two text boxes are not refilled.
			if (FlLoadingConfig == 0)
			{
				// Reading the type as uint makes any negative value count as greater than 3 (-1
				// becomes 4294967295), so those types hide the 9k controls too; type 3 hides them
				// only when the int at record offset 29400 is nonzero.
				if (*(uint*)((byte*)buf99 + (163956 + (SelectedDevicePage * 29484)) + 8) > 3 || (*(int*)((byte*)buf99 + (163956 + (SelectedDevicePage * 29484)) + 8) == 3 && *(Int32*)((byte*)buf99 + (163956 + (SelectedDevicePage * 29484)) + 29400) != 0))
				{
					checkBox99.Visible = false;  //9k confirm arm siren
					checkBox98.Visible = false; //9k pre-ack interception
					textBox309.Visible = false; //9k wait time for siren after ready/fail to arm (0-255sec)
					textBox299.Visible = false; //9k count of attempts to ACK interception
					label885.Visible = false; //9k wait time for siren after ready/fail to arm (0-255sec)
					label886.Visible = false; //9k count of attempts to ACK interception
				}
				else
				{
					checkBox99.Visible = true;  //9k confirm arm siren
					checkBox98.Visible = true; //9k pre-ack interception
					textBox309.Visible = true; //9k wait time for siren after ready/fail to arm (0-255sec)
					textBox299.Visible = true; //9k count of attempts to ACK interception
					label885.Visible = true; //9k wait time for siren after ready/fail to arm (0-255sec)
					label886.Visible = true; //9k count of attempts to ACK interception

					// The two checkboxes become visible but stay disabled, so they show a state
					// the user cannot change here.
					checkBox99.Enabled = false;
					checkBox98.Enabled = false;
					// Both text boxes take the field's bytes as a NUL-terminated string.
					textBox309.Text = new string(Config868W->SecuritySC_config.Super_alarm_On_after_fail_to_arm);
					textBox299.Text = new string(Config868W->SecuritySC_config.Super_alarm_Alert_count);

				}
			}


			//9P 3.0 6 pir selection //starts from here
			if (Config868W->SecuritySC_config.PIR1_config == 0)
			{
				comboBox234.Text = ONPIR_check;
			}
			else
			{
				comboBox234.Text = OFFPIR_check;
			}
			// The PIR combos alternate in sense: PIR1, PIR4, PIR6, PIR8 and the byte at offset
			// 3632 show ON for zero, while PIR2, PIR3, PIR5 and PIR7 show ON for nonzero.
			if (Config868W->SecuritySC_config.PIR2_config != 0)
			{
				comboBox229.Text = ONPIR_check;
			}
			else
			{
				comboBox229.Text = OFFPIR_check;
			}
			// Hours and minutes are formatted with at least two digits, so 7 shows as 07; values
			// above 99 keep all their digits.
			textBox384.Text = String.Format("{0:00}", Config868W->SecuritySC_config.PIR1_H_StartTime);
			textBox383.Text = String.Format("{0:00}", Config868W->SecuritySC_config.PIR1_H_StopTime);
			textBox361.Text = String.Format("{0:00}", Config868W->SecuritySC_config.PIR1_M_StartTime);
			textBox348.Text = String.Format("{0:00}", Config868W->SecuritySC_config.PIR1_M_StopTime);
			textBox382.Text = new string(Config868W->SecuritySC_config.PIR1_namesMSG);
            // This reads the signed byte at offset 3632 of the configuration directly rather than
            // a named field; zero shows ON.
            if(*((sbyte*)Config868W + 3632) == 0)
			{
				comboBox230.Text = ONPIR_check;
			}
			else
			{
				comboBox230.Text = OFFPIR_check;
			}
			if (Config868W->SecuritySC_config.PIR3_config != 0)
			{
				comboBox228.Text = ONPIR_check;
			}
			else
			{
				comboBox228.Text = OFFPIR_check;
			}
			textBox330.Text = String.Format("{0:00}", Config868W->SecuritySC_config.PIR3_H_StartTime);
			textBox329.Text = String.Format("{0:00}", Config868W->SecuritySC_config.PIR3_H_StopTime);
			textBox326.Text = String.Format("{0:00}", Config868W->SecuritySC_config.PIR3_M_StartTime);
			textBox325.Text = String.Format("{0:00}", Config868W->SecuritySC_config.PIR3_M_StopTime);
			// The name message shown with the PIR3 times is PIR2_namesMSG; in the same way the
			// PIR5 and PIR7 groups below show PIR3_namesMSG and PIR4_namesMSG.
			textBox327.Text = new string(Config868W->SecuritySC_config.PIR2_namesMSG);
            if(Config868W->SecuritySC_config.PIR4_config == 0)
			{
				comboBox233.Text = ONPIR_check;
			}
			else
			{
				comboBox233.Text = OFFPIR_check;
			}
			if (Config868W->SecuritySC_config.PIR5_config != 0)
			{
				comboBox227.Text = ONPIR_check;
			}
			else
			{
				comboBox227.Text = OFFPIR_check;
			}
			textBox338.Text = String.Format("{0:00}", Config868W->SecuritySC_config.PIR5_H_StartTime);
			textBox337.Text = String.Format("{0:00}", Config868W->SecuritySC_config.PIR5_H_StopTime);
			textBox336.Text = String.Format("{0:00}", Config868W->SecuritySC_config.PIR5_M_StartTime);
			textBox335.Text = String.Format("{0:00}", Config868W->SecuritySC_config.PIR5_M_StopTime);
			textBox381.Text = new string(Config868W->SecuritySC_config.PIR3_namesMSG);
            if(Config868W->SecuritySC_config.PIR6_config == 0)
			{
				comboBox232.Text = ONPIR_check;
			}
			else
			{
				comboBox232.Text = OFFPIR_check;
			}
			if (Config868W->SecuritySC_config.PIR7_config != 0)
			{
				comboBox226.Text = ONPIR_check;
			}
			else
			{
				comboBox226.Text = OFFPIR_check;
			}
			textBox334.Text = String.Format("{0:00}", Config868W->SecuritySC_config.PIR7_H_StartTime);
			textBox333.Text = String.Format("{0:00}", Config868W->SecuritySC_config.PIR7_H_StopTime);
			textBox332.Text = String.Format("{0:00}", Config868W->SecuritySC_config.PIR7_M_StartTime);
			textBox331.Text = String.Format("{0:00}", Config868W->SecuritySC_config.PIR7_M_StopTime);
			textBox365.Text = new string(Config868W->SecuritySC_config.PIR4_namesMSG);
            if(Config868W->SecuritySC_config.PIR8_config == 0)
			{
				comboBox231.Text = ONPIR_check;
			}
			else
			{
				comboBox231.Text = OFFPIR_check;
			}
			//9P 3.0 6 pir selection //ends from here
			//9P 3.0 2way modem on/off switch
			if (Config868W->SecuritySC_config.is2Way9PAvailable == 0)
            {
				checkBox101.Checked = false;
            }
            else
            {
				checkBox101.Checked = true;
            }
			uint DeviceID;
			// WirelessSirenID is read as one 4-byte Int32 through its address and shown unsigned,
			// so a stored -1 appears as 4294967295.
			DeviceID = (uint)(*(Int32*)(Config868W->SecuritySC_config.WirelessSirenID));
			textBox324.Text = DeviceID.ToString(); 
			if (Config868W->SecuritySC_config.Accelerator == 0)
			{
				comboBox206.Text = ONPIR_check;
			}
			else
			{
				comboBox206.Text = OFFPIR_check;
			}
			if (Config868W->SecuritySC_config.SilentFunction == 0)
			{
				checkBox97.Checked = false;
			}
			else
			{
				checkBox97.Checked = true;
			}
			if (Config868W->SecuritySC_config.UseLoudSpeaker == 0)
			{
				checkBox100.Checked = false;
			}
			else
			{
				checkBox100.Checked = true;
			}
			textBox285.Text = String.Format("{0:00}", Config868W->SecuritySC_config.Siren_H_StartTime);
			textBox280.Text = String.Format("{0:00}", Config868W->SecuritySC_config.Siren_H_StopTime);
			textBox256.Text = String.Format("{0:00}", Config868W->SecuritySC_config.Siren_M_StartTime);
			textBox255.Text = String.Format("{0:00}", Config868W->SecuritySC_config.Siren_M_StopTime);
			if (Config868W->SecuritySC_config.LoudSpeaker_config != 0)
			{
				comboBox199.Text = ONPIR_check;
			}
			else
			{
				comboBox199.Text = OFFPIR_check;

			}
			// Types 0 and 1 keep byte-sized alert levels; higher types keep short levels. Both
			// branches fill the same two text boxes, with the hub value in textBox319 only for the
			// higher types.
			if (DEVICE_TYPE < 2)
			{
				byte Alert_Siren_Levels = 0;
				byte Alert_Hub_Siren_Levels = 0;
				Alert_Siren_Levels = (Config868W->SecuritySC_config.Alert_Siren_Levels);
				textBox319.Text = Alert_Siren_Levels.ToString();
				Alert_Hub_Siren_Levels = (Config868W->SecuritySC_config.Alert_Hub_Siren_Levels);
				textBox320.Text = Alert_Hub_Siren_Levels.ToString();
			}
			else
			{
				short HubSirenLevel = 0;
				short SirenLevel = 0;
				HubSirenLevel = (short)(Config868W->SecuritySC_config.HubSirenLevel);
				textBox319.Text = HubSirenLevel.ToString();
				SirenLevel = (short)(Config868W->SecuritySC_config.SirenLevel);
				textBox320.Text = SirenLevel.ToString();
			}



			textBox318.Text = new string(Config868W->SecuritySC_config.Sleep_Open_namesMSG);
			textBox323.Text = new string(Config868W->SecuritySC_config.Sleep_Close_namesMSG);
			if (Config868W->SecuritySC_config.Sleep0SosConfig == 0)
			{
				comboBox207.Text = ONPIR_check;
			}
			else
			{
				comboBox207.Text = OFFPIR_check;
			}
			if (Config868W->SecuritySC_config.Door_exit_ignore == 0)
			{
				comboBox202.Text = ONPIR_check;
			}
			else
			{
				comboBox202.Text = OFFPIR_check;
			}


			uint Door_exit_ignore_sec;
			// Read like WirelessSirenID: four bytes taken as an Int32 and shown as uint.
			Door_exit_ignore_sec = (uint)(*(Int32*)(Config868W->SecuritySC_config.Door_exit_ignore_sec));
			textBox322.Text = Door_exit_ignore_sec.ToString();
			textBox321.Text = new string(Config868W->SecuritySC_config.No_response_311_namesMSG);
			if (Config868W->SecuritySC_config.ValetModeDisByEvent == 0)
			{
				comboBox201.Text = ONPIR_check;
			}
			else
			{
				comboBox201.Text = OFFPIR_check;
			}
			if (Config868W->SecuritySC_config.AlarmTriggerSMS_config == 0)
			{
				comboBox200.Text = ONPIR_check;
			}
			else
			{
				comboBox200.Text = OFFPIR_check;
			}

			uint Alarm_restore_trigger_sec;
			Alarm_restore_trigger_sec = (uint)(*(Int32*)(Config868W->SecuritySC_config.Alarm_restore_trigger_sec));
			textBox317.Text = Alarm_restore_trigger_sec.ToString();
			textBox316.Text = new string(Config868W->SecuritySC_config.Alarm_restore_trigger_SMS_namesMSG);

		}

		/// <summary>
		/// Shows the Zones tab (tabPage47) only for device types above 1 and fills it from the
		/// first zone record and WiFiConfig; for types 0 and 1 the tab is taken out of tabControl8
		/// so it cannot be opened.
		/// </summary>
		public unsafe void SecSC_ZonesWireless()
		{
			int DEVICE_TYPE = *(int*)((byte*)buf99 + (163956 + (SelectedDevicePage * 29484)) + 8);
			if (DEVICE_TYPE > 1)
			{
				// The Contains check keeps the tab from being added a second time when the page is
				// filled again.
				if(tabControl8.Controls.Contains(tabPage47) == false )
                {
					tabControl8.Controls.Add(tabPage47);
				}
				
				// Zone record 1's name and description, where SecSC_ZonesWirelessSAVE keeps them.
				textBox211.Text = new string((sbyte*)Config868W);
				textBox233.Text = new string((sbyte*)Config868W + 25);
				if (Config868W->WiFiConfig.Enabled != 0)
				{
					comboBox64.Text = Enabled_str;
				}
				else
				{
					comboBox64.Text = Disabled_str;
				}
				// The choice list is rebuilt on every fill in the order of WiFiConfig.Zones values
				// 0 to 5, so list position and stored value match.
				comboBox68.Items.Clear();
				object[] myArray = new object[6];
				myArray[0] = followPIR_check;
				myArray[1] = instantPIR_check;
				myArray[2] = s24PIR_check;
				myArray[3] = delayPIR_check;
				myArray[4] = firePIR_check;
				myArray[5] = silentPIR_check;
				comboBox68.Items.AddRange(myArray);

				// Only zone type 3 enables textBox225 and shows DelayTime; the other types show --
				// and disable it. A value above 5 matches no branch, so this method sets neither
				// the combo text nor the delay box.
				if (Config868W->WiFiConfig.Zones == 0)
				{
					comboBox68.Text = followPIR_check;
					textBox225.Text = "--";
					textBox225.Enabled = false;
				}
				if (Config868W->WiFiConfig.Zones == 1)
				{
					comboBox68.Text = instantPIR_check;
					textBox225.Text = "--";
					textBox225.Enabled = false;
				}
				if (Config868W->WiFiConfig.Zones == 2)
				{
					comboBox68.Text = s24PIR_check;
					textBox225.Text = "--";
					textBox225.Enabled = false;
				}
				if (Config868W->WiFiConfig.Zones == 3)
				{
					comboBox68.Text = delayPIR_check;
					textBox225.Enabled = true;
					UInt16 DelayTime = 0;
					// DelayTime is read as a 2-byte UInt16 through its address, giving 0 to 65535.
					DelayTime = *(UInt16*)(Config868W->WiFiConfig.DelayTime);
					textBox225.Text = DelayTime.ToString();
				}
				if (Config868W->WiFiConfig.Zones == 4)
				{
					comboBox68.Text = firePIR_check;
					textBox225.Text = "--";
					textBox225.Enabled = false;
				}
				if (Config868W->WiFiConfig.Zones == 5)
				{
					comboBox68.Text = silentPIR_check;
					textBox225.Text = "--";
					textBox225.Enabled = false;
				}
			}
			else
            {
				if (tabControl8.Controls.Contains(tabPage47) == true)
                {
					tabControl8.Controls.Remove(tabPage47);
				}
			}
		}


		/// <summary>
		/// Fills the wireless page. Sec868W_ZonesVirtual runs first and RF_devicesRefreshSC runs
		/// after the Status_PIRs write. The anti-jam checkbox and the tabPage129 controls are
		/// filled only for device types 4 and up; for lower types the tab is removed.
		/// </summary>
		public unsafe void SecSC_Wireless()
		{
			int DEVICE_TYPE = *(int*)((byte*)buf99 + (163956 + (SelectedDevicePage * 29484)) + 8);
			Sec868W_ZonesVirtual();
			// For types 0 and 1 this writes Status_PIRs = 1 into the configuration itself, so
			// opening the page changes the stored value and not only the display.
			if (DEVICE_TYPE < 2)
				Config868W->Sec868W_config.Status_PIRs = 1;
			RF_devicesRefreshSC();
			if (DEVICE_TYPE >= 4)
			{
				if (Config868W->Sec868W_config.Anti_Jam != 0)
				{
					checkBox76.Checked = true;
				}
				else
				{
					checkBox76.Checked = false;
				}
			}

			if (DEVICE_TYPE >= 4)
			{
				if (tabControl1.Controls.Contains(tabPage129) == false)
				{
					tabControl1.Controls.Add(tabPage129);
				}
				if (Config868W->SecuritySC_config.En100SensorSupport != 0)
				{
					checkBox267.Checked = true;
				}
				else
				{
					checkBox267.Checked = false;
				}
				// EnAckForWireless is a bit mask with one bit per checkbox: 0x01 checkBox295, 0x02
				// checkBox331, 0x04 checkBox41, 0x08 checkBox40. A value of 0x05 checks
				// checkBox295 and checkBox41 and clears the other two; higher bits are ignored.
				if ((Config868W->SecuritySC_config.EnAckForWireless & 0x01) != 0)
				{
					checkBox295.Checked = true;
				}
				else
				{
					checkBox295.Checked = false;
				}
				if ((Config868W->SecuritySC_config.EnAckForWireless & 0x02) != 0)
				{
					checkBox331.Checked = true;
				}
				else
				{
					checkBox331.Checked = false;
				}
				if ((Config868W->SecuritySC_config.EnAckForWireless & 0x04) != 0)
				{
					checkBox41.Checked = true;
				}
				else
				{
					checkBox41.Checked = false;
				}
				if ((Config868W->SecuritySC_config.EnAckForWireless & 0x08) != 0)
				{
					checkBox40.Checked = true;
				}
				else
				{
					checkBox40.Checked = false;
				}

			}
			else
			{
				if (tabControl1.Controls.Contains(tabPage129) == true)
				{
					tabControl1.Controls.Remove(tabPage129);
				}
			}
		}

		public void SecSC_Keyfobs()
		{

		}

		/// <summary>
		/// Copies the settings page back into Config868W, the reverse of SecSC_Settings. The
		/// selected device type picks 5 or 10 zone rows, the zone-name layout, and which field
		/// several controls map to, so a control must be read under the same type test as when it
		/// was filled.
		/// </summary>
		public unsafe void SecSC_SettingsSAVE()
		{
			sbyte* DATA;
			int z, j;
			int DEVICE_TYPE = *(int*)((byte*)buf99 + (163956 + (SelectedDevicePage * 29484)) + 8);
			// Each grid's pending cell edit is committed to its data source before any table is
			// read, so a value typed but not yet left is included.
			if (dataGridView54.IsCurrentCellDirty)
			{
				dataGridView54.CommitEdit(DataGridViewDataErrorContexts.Commit);
			}
			if (dataGridView2.IsCurrentCellDirty)
			{
				dataGridView2.CommitEdit(DataGridViewDataErrorContexts.Commit);
			}
			if (dataGridView29.IsCurrentCellDirty)
			{
				dataGridView29.CommitEdit(DataGridViewDataErrorContexts.Commit);
			}
			if (dataGridView47.IsCurrentCellDirty)
			{
				dataGridView47.CommitEdit(DataGridViewDataErrorContexts.Commit);
			}

			// Config868W->TameChanges.Ver is copied into the selected page's record at offset
			// 20575.
			Module1.strcpy((sbyte*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 20575), Config868W->TameChanges.Ver);

			//REFRESH ALL TEXT

			unsafe
			{
				// Each text is turned into an ANSI copy in unmanaged memory, and Module1.strcpy
				// copies it from that pointer into the configuration field.
				IntPtr ptr = Marshal.StringToHGlobalAnsi(textBox308.Text);
				DATA = (sbyte*)ptr.ToPointer();
				Module1.strcpy(Config868W->WiFiConfig.SSID, DATA);
				IntPtr ptr1 = Marshal.StringToHGlobalAnsi(textBox307.Text);
				DATA = (sbyte*)ptr1.ToPointer();
				Module1.strcpy(Config868W->WiFiConfig.Password, DATA);
				IntPtr ptr2 = Marshal.StringToHGlobalAnsi(textBox306.Text);
				DATA = (sbyte*)ptr2.ToPointer();
				Module1.strcpy(Config868W->WiFiConfig.SecondWiFi_point_name, DATA);


				int count_num;
				// Types 0 and 1 have 5 zone rows, higher types 10. dataTable43 must hold at least
				// that many rows, which SecSC_Settings and sencit_pradiniai_nustatymai provide.
				if (DEVICE_TYPE < 2)
					count_num = 5;
				else
					count_num = 10;
				unsafe
				{
					for (z = 0; z < count_num; z++)
					{
						// Zone names use a 24-byte stride in Zonnes_namesMSG for types 0 and 1 and
						// a 17-byte stride in ZonnesSC_namesMSG otherwise; zone 4 (z = 3) goes to
						// offset 72 or 51.
						if (DEVICE_TYPE < 2)
						{
							IntPtr ptr_2 = Marshal.StringToHGlobalAnsi(dataTable43.Rows[z][1].ToString());
							DATA = (sbyte*)ptr_2.ToPointer();
							Module1.strcpy(Config868W->SecuritySC_config.Zonnes_namesMSG + z * 24, DATA);
						}
						else
						{
							IntPtr ptr_2 = Marshal.StringToHGlobalAnsi(dataTable43.Rows[z][1].ToString());
							DATA = (sbyte*)ptr_2.ToPointer();
							Module1.strcpy(Config868W->SecuritySC_config.ZonnesSC_namesMSG + z * 17, DATA);
						};
						// An empty message is stored as 35 in its first byte and 0 in the second,
						// which SecSC_Settings turns back into an empty cell. Zone 1 (z = 0) is
						// skipped here and is handled through KEENPAD_config below.
						if (dataTable43.Rows[z][2].Equals(""))
						{
							if (z != 0)
							{
								Config868W->SecuritySC_config.Zonnes_configurationMSG[z * 20] = 35;
								Config868W->SecuritySC_config.Zonnes_configurationMSG[z * 20 + 1] = 00;
							}
						}
						else
						{
							// A message is copied only when textBox208 is not "0000", and at most
							// 20 bytes go in, the stride of each slot in Zonnes_configurationMSG.
							if (textBox208.Text != "0000")
							{
								IntPtr ptr_2 = Marshal.StringToHGlobalAnsi(dataTable43.Rows[z][2].ToString());
								DATA = (sbyte*)ptr_2.ToPointer();
								Module1.strncpy(Config868W->SecuritySC_config.Zonnes_configurationMSG + z * 20, DATA, 20u);
							}
						}
						// Column 3 sets or clears bit z of Allow_control and column 4 bit z of
						// ZonnesExitDelay_status; zone 4 (z = 3) uses mask 0x08.
						if (dataTable43.Rows[z][3].Equals(true))
						{
							Config868W->SecuritySC_config.Allow_control |= (sbyte)(1 << z);
						}
						else
						{
							Config868W->SecuritySC_config.Allow_control &= (sbyte)(~(1 << z));
						}
						if (dataTable43.Rows[z][4].Equals(true))
						{
							Config868W->SecuritySC_config.ZonnesExitDelay_status|= (sbyte)(1 << z);
						}
						else
						{
							Config868W->SecuritySC_config.ZonnesExitDelay_status &= (sbyte)(~(1 << z));
						}
					}
				}

				if (DEVICE_TYPE > 1)
				{
					// Push_silent_config is the inverse of the checkbox: checked stores 0, the
					// same zero-means-checked sense SecSC_Settings uses for checkBox95.
					if (checkBox95.Checked == true)
					{
						Config868W->SecuritySC_config.Push_silent_config = 0;
					}
					else
					{
						Config868W->SecuritySC_config.Push_silent_config = 1;
					}
				}
				if (DEVICE_TYPE > 1)
				{
					// Each WiFi device row z, up to dataGridView47.RowCount, is handled here.
					// Columns 2 to 11 of dataTable38 become bit z of WiFiDetail[0] to [9]. Column
					// 12 becomes bit z of isConfigLight and column 13 bit z of RealyHold_Status.
					for (z = 0; z < dataGridView47.RowCount; z++)
					{
						for (j = 0; j < 10; j++)
						{
							if (dataTable38.Rows[z][j+2].Equals(true))
							{
								Config868W->WifiDevice.WiFiDetail[j] |= (int)(1 << z);
							}
							else
							{
								Config868W->WifiDevice.WiFiDetail[j] &= (int)(~(1 << z));
							}
						}
						if (dataTable38.Rows[z][12].Equals(true))
						{
							Config868W->WifiDevice.isConfigLight |= (int)(1 << z);
						}
						else
						{
							Config868W->WifiDevice.isConfigLight &= (int)(~(1 << z));
						}
						if (dataTable38.Rows[z][13].Equals(true))
						{
							Config868W->WifiDevice.RealyHold_Status |= (int)(1 << z);
						}
						else
						{
							Config868W->WifiDevice.RealyHold_Status &= (int)(~(1 << z));
						}
					}
				}

				// If the hub code is not "0000", it is saved as Hub_namesMSG, and KEENPAD_config
				// becomes 3 when zone 1 has a message, else 2. If it is "0000", the first five
				// zone messages are blanked in both grid and configuration and KEENPAD_config
				// becomes 1.
				if (textBox208.Text != "0000")
				{
					IntPtr ptr_2 = Marshal.StringToHGlobalAnsi(textBox208.Text);
					DATA = (sbyte*)ptr_2.ToPointer();
					Module1.strcpy(Config868W->SecuritySC_config.Hub_namesMSG, DATA);
					if (dataTable43.Rows[0][2].ToString() != "")
					{
						Config868W->SecuritySC_config.KEENPAD_config = 3;
					}
					else
					{
						Config868W->SecuritySC_config.KEENPAD_config = 2;
					}
				}
				else
				{
					for (z = 0; z < 5; z++)
					{
						dataGridView54.Rows[z].Cells[2].Value = "";
						Config868W->SecuritySC_config.Zonnes_configurationMSG[z * 20] = 35;
						Config868W->SecuritySC_config.Zonnes_configurationMSG[z * 20 + 1] = 0;
					}
					Config868W->SecuritySC_config.KEENPAD_config = 1;
				}

				IntPtr ptr_1 = Marshal.StringToHGlobalAnsi(textBox207.Text);
				DATA = (sbyte*)ptr_1.ToPointer();
				Module1.strcpy(Config868W->SecuritySC_config.Alert_namesMSG, DATA);
				IntPtr ptr_22 = Marshal.StringToHGlobalAnsi(textBox206.Text);
				DATA = (sbyte*)ptr_22.ToPointer();
				Module1.strcpy(Config868W->SecuritySC_config.Alert_restore_namesMSG, DATA);
				// The two combos work as a pair: comboBox197 ON stores 1, comboBox196 ON stores 0.
				// If both read ON the later test wins and 0 is stored; if neither does,
				// AlarmTrigger_config keeps its previous value.
				if (comboBox197.Text == ONPIR_check)
				{
					Config868W->SecuritySC_config.AlarmTrigger_config = 1;
				}
				if (comboBox196.Text == ONPIR_check)
				{
					Config868W->SecuritySC_config.AlarmTrigger_config = 0;
				}
				// comboBox194 maps to GSM_GPRS_Switch on types 0 and 1, storing 0 for ON and 0x08
				// otherwise. On higher types it maps to LoudSpeaker_switch, storing 1 for ON.
				if (DEVICE_TYPE < 2)
				{
					if (comboBox194.Text == ONPIR_check)
					{
						Config868W->SecuritySC_config.GSM_GPRS_Switch = 0;
					}
					else
					{
						Config868W->SecuritySC_config.GSM_GPRS_Switch = 0x08;
					}
				}
				else
				{
					if (comboBox194.Text == ONPIR_check)
					{
						Config868W->SecuritySC_config.LoudSpeaker_switch = 1;
					}
					else
					{
						Config868W->SecuritySC_config.LoudSpeaker_switch = 0;
					}
				}
				if (comboBox195.Text == ONPIR_check)
				{
					Config868W->SecuritySC_config.KickOffSMS_config = 0;
				}
				else
				{
					Config868W->SecuritySC_config.KickOffSMS_config = 1;
				}
				IntPtr ptr_3 = Marshal.StringToHGlobalAnsi(textBox231.Text);
				DATA = (sbyte*)ptr_3.ToPointer();
				// Doorbell_ringing_sec takes the int returned by Module1.atoi for textBox231.
				Config868W->SecuritySC_config.Doorbell_ringing_sec = (int)Module1.atoi(DATA);
				if (comboBox198.Text == ONPIR_check)
				{
					Config868W->SecuritySC_config.AUTOARM_status = 0;
				}
				else
				{
					Config868W->SecuritySC_config.AUTOARM_status = 1;
				}
				if (comboBox193.Text == ONPIR_check)
				{
					Config868W->SecuritySC_config.FireSensor_namesMSG = 0;
				}
				else
				{
					Config868W->SecuritySC_config.FireSensor_namesMSG = 1;
				}
				if (DEVICE_TYPE < 2)
				{
					IntPtr ptr_4 = Marshal.StringToHGlobalAnsi(textBox229.Text);
					DATA = (sbyte*)ptr_4.ToPointer();
					// Casting to sbyte keeps only the low eight bits of the number, so an entry of
					// 200 is stored as -56. Types 0 and 1 use Defense_code and Silent_code, higher
					// types the APP fields.
					Config868W->SecuritySC_config.Defense_code = (sbyte)Module1.atoi(DATA);
					IntPtr ptr_5 = Marshal.StringToHGlobalAnsi(textBox210.Text);
					DATA = (sbyte*)ptr_5.ToPointer();
					Config868W->SecuritySC_config.Silent_code = (sbyte)Module1.atoi(DATA);
				}
				else
				{
					IntPtr ptr_4 = Marshal.StringToHGlobalAnsi(textBox229.Text);
					DATA = (sbyte*)ptr_4.ToPointer();
					Config868W->SecuritySC_config.APPDefense_code = (sbyte)Module1.atoi(DATA);
					IntPtr ptr_5 = Marshal.StringToHGlobalAnsi(textBox210.Text);
					DATA = (sbyte*)ptr_5.ToPointer();
					Config868W->SecuritySC_config.APPSilent_code = (sbyte)Module1.atoi(DATA);

				}
				if (checkBox93.Checked)
				{
					Config868W->SecuritySC_config.CapabilityResponse_status = 1;
				}
				else
				{
					Config868W->SecuritySC_config.CapabilityResponse_status = 0;
				}
				if (checkBox94.Checked)
				{
					Config868W->SecuritySC_config.GSM_GPRS_reset = 1;
				}
				else
				{
					Config868W->SecuritySC_config.GSM_GPRS_reset = 0;
				}
				IntPtr ptr_6 = Marshal.StringToHGlobalAnsi(textBox230.Text);
				DATA = (sbyte*)ptr_6.ToPointer();
				Config868W->SecuritySC_config.Block_counts = (sbyte)Module1.atoi(DATA);
				// Bit 0 of SOS_config comes from checkBox96; SecSC_Settings makes the matching
				// SetBitFromCheckBox_cid call when it fills the page.
				GetBitFromCheckBox_cid(checkBox96, (uint*)(&Config868W->SecuritySC_config.SOS_config), 0);
				// OpenAPPRefreshNet is written only for types 3 and up, the types for which
				// SecSC_Settings shows checkBox27.
				if (DEVICE_TYPE >= 3)
				{
					if (checkBox27.Checked)
					{
						Config868W->SecuritySC_config.OpenAPPRefreshNet = 1;
					}
					else
					{
						Config868W->SecuritySC_config.OpenAPPRefreshNet = 0;
					}
				}
			}
		}

		#endregion
	}
}
