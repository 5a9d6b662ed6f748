/*
 * Finishes, cancels or retries the wireless-device step of the quick-start wizard, saves the
 * configuration after validating three panels, and exposes properties that place the wizard on
 * mainObj and report what input it still needs. ConfirmRFsettingChanges reads the edit controls
 * chosen by rftype and hands their text to mainObj for activeRfid. It then runs the same
 * return-to-list UI reset that CancelRFadd performs. SaveConfigToDev checks the passwords, users
 * and alarm panels in that order before writing. The Visible property adds or removes
 * backgroundWizard from mainObj's controls, and its getter reports that membership.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using Funkcijos;


namespace NordaVex
{
	public partial class QuickStartGuide : Form
	{
		/// <summary>
		/// Applies the edits for the current device type before leaving the device panel. An rftype
		/// with no matching case, or one whose case is empty, writes nothing but still goes through
		/// the UI reset below.
		/// </summary>
		private void ConfirmRFsettingChanges()
		{
			ArrayList keypadPasswords = null;

			switch (rftype)
			{
				case 1://siko tako impulso siura
				case 15://siko tako varpos siura
				case 24://siko tako sagiedros siura
					{
						mainObj.SetZoneNameForRf(activeRfid, 0, textBox29.Text);
					}
					break;
				case 2://siko tako tarpinio rele siura
					{
						mainObj.SetZoneNameForRf(activeRfid, 0, textBox31.Text);
						mainObj.SetZoneNameForRf(activeRfid, 1, textBox32.Text);
						mainObj.SetOutputNameForRf(activeRfid, 0, textBox34.Text);
						mainObj.SetOutputNameForRf(activeRfid, 1, textBox33.Text);

					}
					break;
				case 3://siko tako klaviatura 
				case 21://siko tako klaviatura 1.1
				case 23://siko tako klaviatura 1.1
				//klaviaturu kodai
					{
						// Ten keypad codes are collected in a fixed order, textBox23 down to
						// textBox19 and then textBox28 down to textBox24, and are passed as one
						// list. Unlike the other cases, this call takes no activeRfid.
						keypadPasswords = new ArrayList();

						keypadPasswords.Add(textBox23.Text);
						keypadPasswords.Add(textBox22.Text);
						keypadPasswords.Add(textBox21.Text);
						keypadPasswords.Add(textBox20.Text);
						keypadPasswords.Add(textBox19.Text);
						keypadPasswords.Add(textBox28.Text);
						keypadPasswords.Add(textBox27.Text);
						keypadPasswords.Add(textBox26.Text);
						keypadPasswords.Add(textBox25.Text);
						keypadPasswords.Add(textBox24.Text);
						mainObj.SetKeypadPasswords(keypadPasswords);
					}
					break;
				case 4://siko tako siauros tarpinis
				case 5://siko tako plati tarpinis
				case 22://siko tako plati tarpinis 1.1
					{
					//default bendras					
						mainObj.SetZoneNameForRf(activeRfid, 0, textBox30.Text);

					//siuros ir platus tarpinis
						if (radioButton4.Checked == true)
							{
								// radioButton4 is tested first, so it wins over radioButton6.
								// radioButton6 alone gives zone 0 type 1, and with neither checked
								// the zone gets type 0.
								mainObj.SetZoneType(activeRfid, 0, 3);
							}
						else
							{
								if (radioButton6.Checked == true)
								{
									mainObj.SetZoneType(activeRfid, 0, 1);
								}
								else //platus tarpinis
								{
									mainObj.SetZoneType(activeRfid, 0, 0);
								}
							}

					}
					break;
				case 6://siko tako magneticka
				case 18:
					{
						mainObj.SetZoneNameForRf(activeRfid, 0, textBox45.Text);
					}
					break;
				case 7://siko tako 3nc
					{
					}
					break;
				case 8://siko tako isejimas namo
					{
					}
					break;
				case 9://siko tako garso sirena
					{
					}
					break;
				case 10://siko tako sviesos pulto
					{
					}
					break;
				case 11://siko tako garso energijos
					{
					}
					break;
				case 12://siko tako balso modulis
					{
					}
					break;
				case 13://siko tako garso sirena 4zo
					{
					}
					break;
				case 14://siko tako 2 rele
					{
						mainObj.SetZoneNameForRf(activeRfid, 0, textBox42.Text);
						mainObj.SetZoneNameForRf(activeRfid, 1, textBox41.Text);
						mainObj.SetZoneNameForRf(activeRfid, 2, textBox44.Text);
						mainObj.SetZoneNameForRf(activeRfid, 3, textBox43.Text);
						mainObj.SetOutputNameForRf(activeRfid, 0, textBox39.Text);
						mainObj.SetOutputNameForRf(activeRfid, 1, textBox38.Text);
					}
					break;
				case 16://siko tako ultragarso
					{
					}
					break;
				case 17://siko tako detektorius
					{
					}
					break;
				case 19://siko tako liejimo mygtukai
					{
					}
					break;
				case 20:
					{
					}
					break;
			}
			// Drawing of the three panels is suspended while the device-edit panel is swapped for
			// the device list and the step labels and buttons are reset, then resumed afterwards.
			ControlHelper.SuspendDrawing(panel3);
			ControlHelper.SuspendDrawing(panel18);
			ControlHelper.SuspendDrawing(WirelessManPanel);
			WirelessDevManPanel.Visible = false;
			WirelessManPanel.Visible = true;

			// Every step label goes back to Snow, so no step stays highlighted after the device
			// panel is left.
			Color colors1 = Color.Snow;
			label1.ForeColor = colors1;
			Color colors2 = Color.Snow;
			label2.ForeColor = colors2;
			Color colors3 = Color.Snow;
			label3.ForeColor = colors3;
			Color colors4 = Color.Snow;
			label4.ForeColor = colors4;
			Color colors5 = Color.Snow;
			label5.ForeColor = colors5;
			Color colors6 = Color.Snow;
			label6.ForeColor = colors6;
			Color colors7 = Color.Snow;
			label7.ForeColor = colors7;
			Color colors116 = Color.Snow;
			label116.ForeColor = colors116;
			button1.Enabled = true;
			button2.Enabled = true;
			button3.Enabled = true;


			button1.Visible = true;
			button1.Text = Form1.WizardEpirStrings[2];
			button2.Text = Form1.WizardEpirStrings[3];

			ControlHelper.ResumeDrawing(WirelessManPanel);
			ControlHelper.ResumeDrawing(panel3);
			ControlHelper.ResumeDrawing(panel18);
		}


		/// <summary>
		/// Returns to the device list the same way ConfirmRFsettingChanges does, but writes no
		/// field to mainObj and leaves button1.Visible as it is.
		/// </summary>
		private void CancelRFadd()
		{
			ControlHelper.SuspendDrawing(panel3);
			ControlHelper.SuspendDrawing(panel18);
			ControlHelper.SuspendDrawing(WirelessManPanel);
			WirelessDevManPanel.Visible = false;
			WirelessManPanel.Visible = true;
			//sutvarkomi zenkliukai
			Color colors1 = Color.Snow;
			label1.ForeColor = colors1;
			Color colors2 = Color.Snow;
			label2.ForeColor = colors2;
			Color colors3 = Color.Snow;
			label3.ForeColor = colors3;
			Color colors4 = Color.Snow;
			label4.ForeColor = colors4;
			Color colors5 = Color.Snow;
			label5.ForeColor = colors5;
			Color colors6 = Color.Snow;
			label6.ForeColor = colors6;
			Color colors7 = Color.Snow;
			label7.ForeColor = colors7;
			Color colors116 = Color.Snow;
			label116.ForeColor = colors116;
			button1.Enabled = true;
			button2.Enabled = true;
			button3.Enabled = true;


			button1.Text = Form1.WizardEpirStrings[2];
			button2.Text = Form1.WizardEpirStrings[3];
			ControlHelper.ResumeDrawing(WirelessManPanel);
			ControlHelper.ResumeDrawing(panel3);
			ControlHelper.ResumeDrawing(panel18);
		}


		private void TryAgainRFadd()
		{
			// The add is restarted through StartedAddON only when mainObj reports success for the
			// same activeRfid. On false, nothing on screen changes.
			if (mainObj.AddRemoveRFobject(activeRfid, 0, false))
			{
				StartedAddON(activeRfid, 0);
			}

		}

		private void SaveConfigToDev()
		{
			// Panels are validated in a fixed order, and the first one that fails is shown and
			// ends the save. WritingSettingsSection therefore runs only when the passwords, users
			// and alarm settings all pass. Any exception is written to the error file with its
			// stack trace and is not rethrown.
			try
			{
				//patikrinami duomenys del issiuntimo
				if (ValidateProceed(PasswordsPanel) == false)
				{
					ShowPasswordsSection();
					return;
				}
				if (ValidateProceed(UsersPanel) == false)
				{
					ShowUsersSection();
					return;
				}
				if (ValidateProceed(AlarmPanel) == false)
				{
					ShowAlarmMsgSection();
					return;
				}
				WritingSettingsSection();

			}
			catch (Exception exc)
			{
				Form1.ErrorToFile(exc.Message + ": " + exc.StackTrace);
			}

		}




		/// <summary>
		/// Governs whether backgroundWizard sits inside mainObj's controls, not the visibility of
		/// this form itself.
		/// </summary>
		public bool Visible
		{
			set
			{
				if (value == true)
				{
					// The Contains guard keeps repeated true assignments from adding the panel
					// twice or rerunning ShowWizard. The panel is placed at X 2, Y 92 inside
					// mainObj.
					if (mainObj.Controls.Contains(backgroundWizard) == false)
					{

						Point points = new Point();
						points.X = 2;
						points.Y = 92;
						backgroundWizard.Location = points;
						mainObj.Controls.Add(backgroundWizard);
						ShowWizard();
					}

				}
				else
				{
					if (mainObj.Controls.Contains(backgroundWizard) == true)
					{
						mainObj.Controls.Remove(backgroundWizard);
					}


				}

			}
			get
			{
				if (mainObj.Controls.Contains(backgroundWizard) == true)
					return true;
				else
					return false;

			}



		}


		public bool IsIntroRequired
		{
			set
			{
				// True also turns on CheckTimeZoneOn. False only clears introRequired and leaves
				// CheckTimeZoneOn as it was.
				if (value == true)
				{
					introRequired = 1;
					CheckTimeZoneOn = true;
				}
				else
					introRequired = 0;

			}
		}




		public bool PCTimeZoneCheckOn
		{
			set
			{
				// Every assignment, whether true or false, sets CheckTimeZoneOn to true.
				CheckTimeZoneOn = true;
			}
		}

		public bool IsExtInfoRequired
		{
			get//grazina ar yra tikras poreikis ivesti naujus gprs duomenis
			{
				// New GPRS data counts as needed only while SmartPanel is visible and no GPRS test
				// is running.
				if ((this.SmartPanel.Visible == true) && (IsGPRStestOn == false))
					return true;
				else
					return false;
			}


		}

		public bool IsRFInfoRequired
		{
			get
			{
				// Control.Visible reads true only when WirelessPanel and all of its parents are
				// shown.
				if (this.WirelessPanel.Visible == true)
					return true;
				else
					return false;
			}


		}

	}
}
