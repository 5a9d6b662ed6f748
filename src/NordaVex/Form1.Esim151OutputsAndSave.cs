/*
 * Copies one gauge's configuration between the unmanaged block at Config151 and the form's
 * controls, with every field at a fixed byte offset. Sec151_Outputs reads bytes, 32-bit ints and
 * zero-terminated strings from the block into text boxes, combo boxes, check boxes and radio
 * buttons. Sec151_MainSettingsSAVE and Sec151_InputsSAVE go the other way, writing control state
 * back at the same offsets. All three read a gauge ID from buf99 at the selected device page, and
 * the SAVE methods use it to decide whether some fields are written at all. Config151 must point
 * to a block reaching at least offset 548 before any of them runs.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using static NordaVex.Module1;
using System.Resources;
using System.Messaging;

namespace NordaVex
{
	/// <summary>
	/// Summary description for Form1.
	/// </summary>
	public partial class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Loads the outputs section into the form, reading only from Config151, so it can be
		/// called again after the block changes to refresh the controls.
		/// </summary>
		public unsafe void Sec151_Outputs()
		{
			byte _hour;
			byte _minute;
			byte _second;
			int j;

			// Gauge ID
			int id = *(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8);

			// Builds the text from the bytes starting at offset 277, up to the first zero byte.
			textBox437.Text = new string((sbyte*)Config151+277);

			// A value of exactly 8 shows OFF and any other value shows ON, so unexpected values
			// display as ON.
			if (*((sbyte*)Config151 + 289) == 8)
				comboBox119.Text = OFF251_check;
			else
				comboBox119.Text = ON251_check;
			
			// Offsets 472–476 are five consecutive one-byte fields, and each one is passed both to
			// a combo box here and to a check box below.
			SetOutputOption(comboBox136, *((byte*)Config151 + 472));
			SetOutputOption(comboBox135, *((byte*)Config151 + 473));
			SetOutputOption(comboBox134, *((byte*)Config151 + 474));
			SetOutputOption(comboBox133, *((byte*)Config151 + 475));
			SetOutputOption(comboBox132, *((byte*)Config151 + 476));
			SetBytes(checkBox486, *((byte*)Config151 + 472));
			SetBytes(checkBox485, *((byte*)Config151 + 473));
			SetBytes(checkBox484, *((byte*)Config151 + 474));
			SetBytes(checkBox483, *((byte*)Config151 + 475));
			SetBytes(checkBox482, *((byte*)Config151 + 476));

			// Offsets 488, 492, 496, 500 and 504 each hold a 32-bit count of seconds, split into
			// hours, minutes and seconds. For example, 3725 gives hour 3725/3600 = 1, minute (3725
			// - 3600)/60 = 2, and second 3725 - 3600 - 120 = 5.
			_hour = (byte)((uint)(*(int*)((byte*)Config151 + 488)) / 3600);
			_minute = (byte)((uint)(*(int*)((byte*)Config151 + 488) - (_hour * 3600)) / 60);
			_second = (byte)((uint)(*(int*)((byte*)Config151 + 488)) - _hour * 3600u - _minute * 60u);

			// The byte cast leaves the shown hour in the range 0–255, and the minute and second
			// parts in the range 0–59.
			textBox504.Text = _hour.ToString();
			textBox499.Text = _minute.ToString();
			textBox494.Text = _second.ToString();

			// Second timer: the same conversion at offset 492, shown in textBox503, 498 and 493.
			_hour = (byte)((uint)(*(int*)((byte*)Config151 + 492)) / 3600);
			_minute = (byte)((uint)(*(int*)((byte*)Config151 + 492) - (_hour * 3600)) / 60);
			_second = (byte)((uint)(*(int*)((byte*)Config151 + 492)) - _hour * 3600u - _minute * 60u);

			textBox503.Text = _hour.ToString();
			textBox498.Text = _minute.ToString();
			textBox493.Text = _second.ToString();

			// Third timer at offset 496, using the same hour, minute and second split.
			_hour = (byte)((uint)(*(int*)((byte*)Config151 + 496)) / 3600);
			_minute = (byte)((uint)(*(int*)((byte*)Config151 + 496) - (_hour * 3600)) / 60);
			_second = (byte)((uint)(*(int*)((byte*)Config151 + 496)) - _hour * 3600u - _minute * 60u);

			textBox502.Text = _hour.ToString();
			textBox497.Text = _minute.ToString();
			textBox492.Text = _second.ToString();

			// Fourth timer at offset 500.
			_hour = (byte)((uint)(*(int*)((byte*)Config151 + 500)) / 3600);
			_minute = (byte)((uint)(*(int*)((byte*)Config151 + 500) - (_hour * 3600)) / 60);
			_second = (byte)((uint)(*(int*)((byte*)Config151 + 500)) - _hour * 3600u - _minute * 60u);

			textBox501.Text = _hour.ToString();
			textBox496.Text = _minute.ToString();
			textBox491.Text = _second.ToString();

			// Fifth timer at offset 504, the last of the five 4-byte fields that run from 488 to
			// 507.
			_hour = (byte)((uint)(*(int*)((byte*)Config151 + 504)) / 3600);
			_minute = (byte)((uint)(*(int*)((byte*)Config151 + 504) - (_hour * 3600)) / 60);
			_second = (byte)((uint)(*(int*)((byte*)Config151 + 504)) - _hour * 3600u - _minute * 60u);

			textBox500.Text = _hour.ToString();
			textBox495.Text = _minute.ToString();
			textBox490.Text = _second.ToString();

			// The single bytes at 477, 478, 480 and 481 are shown as plain numbers from 0 to 255.
			j = (byte)(*((byte*)Config151 + 477));
			textBox512.Text = j.ToString();
			j = (byte)(*((byte*)Config151 + 478));
			textBox511.Text = j.ToString();
			// The test here is the reverse of the one at 289: zero shows ON, and any nonzero value
			// shows OFF.
			if (*((byte*)Config151 + 479) == 0)
				comboBox137.Text = ON251_check;
			else
				comboBox137.Text = OFF251_check;

			j = (byte)(*((byte*)Config151 + 480));
			textBox510.Text = j.ToString();
			j = (byte)(*((byte*)Config151 + 481));
			textBox509.Text = j.ToString();

			// Pairs five check boxes with bits 0–4 of byte 508, and the next five with bits 0–4 of
			// byte 509.
			SetBitFromCheckBox(checkBox481, (byte*)Config151 + 508, 0);
			SetBitFromCheckBox(checkBox480, (byte*)Config151 + 508, 1);
			SetBitFromCheckBox(checkBox479, (byte*)Config151 + 508, 2);
			SetBitFromCheckBox(checkBox478, (byte*)Config151 + 508, 3);
			SetBitFromCheckBox(checkBox477, (byte*)Config151 + 508, 4);
			SetBitFromCheckBox(checkBox476, (byte*)Config151 + 509, 0);
			SetBitFromCheckBox(checkBox475, (byte*)Config151 + 509, 1);
			SetBitFromCheckBox(checkBox474, (byte*)Config151 + 509, 2);
			SetBitFromCheckBox(checkBox473, (byte*)Config151 + 509, 3);
			SetBitFromCheckBox(checkBox472, (byte*)Config151 + 509, 4);

			// Only bits 0–3 of byte 482 are tied to controls, and the control order does not
			// follow the check box numbering (492, 490, 491, 489).
			SetBitFromCheckBox(checkBox492, (byte*)Config151 + 482, 0);
			SetBitFromCheckBox(checkBox490, (byte*)Config151 + 482, 1);
			SetBitFromCheckBox(checkBox491, (byte*)Config151 + 482, 2);
			SetBitFromCheckBox(checkBox489, (byte*)Config151 + 482, 3);

			// Values 0–4 select one of five radio buttons. Any other value checks none of them, so
			// whichever button was checked before stays checked.
			if (*((byte*)Config151 + 483) == 0)
				radioButton113.Checked  = true;
			else if (*((byte*)Config151 + 483) == 1)
				radioButton112.Checked  = true;
			else if (*((byte*)Config151 + 483) == 2)
				radioButton111.Checked  = true;
			else if (*((byte*)Config151 + 483) == 3)
				radioButton110.Checked  = true;
			else if (*((byte*)Config151 + 483) == 4)
				radioButton109.Checked  = true;

			// Only bits 0 and 1 of byte 510 are tied to controls.
			SetBitFromCheckBox(checkBox488, (byte*)Config151 + 510, 0);
			SetBitFromCheckBox(checkBox487, (byte*)Config151 + 510, 1);

			// Each text box is paired with one byte offset. The offsets 484, 485 and 511–522 sit
			// one byte apart.
			SetIntFromEdit(textBox508, (byte*)Config151 + 484);
			SetIntFromEdit(textBox507, (byte*)Config151 + 485);
			SetIntFromEdit(textBox489, (byte*)Config151 + 511);
			SetIntFromEdit(textBox487, (byte*)Config151 + 512);
			SetIntFromEdit(textBox486, (byte*)Config151 + 513);
			SetIntFromEdit(textBox485, (byte*)Config151 + 514);
			SetIntFromEdit(textBox484, (byte*)Config151 + 515);
			SetIntFromEdit(textBox488, (byte*)Config151 + 516);
			SetIntFromEdit(textBox483, (byte*)Config151 + 517);
			SetIntFromEdit(textBox482, (byte*)Config151 + 518);
			SetIntFromEdit(textBox481, (byte*)Config151 + 519);
			SetIntFromEdit(textBox480, (byte*)Config151 + 520);
			SetIntFromEdit(textBox506, (byte*)Config151 + 521);
			SetIntFromEdit(textBox505, (byte*)Config151 + 522);
		}


		/// <summary>
		/// Writes the alarm numbers, the value from textBox410 and the main option bytes from the
		/// form into Config151. This method does not touch the input and relay fields that
		/// Sec151_InputsSAVE writes.
		/// </summary>
		public unsafe void Sec151_MainSettingsSAVE()
		{
			sbyte *addr;
			decimal d, i;

			// Gauge ID
			int id = *(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8);

			// -----------------
			// ALARMS
			// -----------------

			// low
			if (textBox415.Text!="")
			{
				// The low alarm number is copied only when textBox410 is not "0000". In the "0000"
				// case, the branch further down overwrites offset 293 with '#' anyway.
				if (textBox410.Text!="0000")
				{
					// The parsed number is converted to an ANSI string in unmanaged memory, then
					// copied into the 20-byte slot that starts at 293.
					IntPtr ptrToNumAlarm1 = Marshal.StringToHGlobalAnsi(ParseTelNumber(false, textBox415.Text));
					addr = (sbyte*)ptrToNumAlarm1.ToPointer();

					strcpy((sbyte*)Config151+293, addr);
				}
			} else
			{
				*((byte*)Config151+293) = 35;/*(#)*/
				*((byte*)Config151+294) = 0;				
			}

			// high
			if (textBox414.Text!="")
			{

				// The high alarm slot starts at 313. An empty box stores '#' followed by a zero
				// byte, the same as every other alarm slot.
				IntPtr ptrToNumAlarm2 = Marshal.StringToHGlobalAnsi(ParseTelNumber(false, textBox414.Text));
				addr = (sbyte*)ptrToNumAlarm2.ToPointer();

				strcpy((sbyte*)Config151+313, addr);
			} else
			{
				*((byte*)Config151+313) = 35;/*(#)*/
				*((byte*)Config151+314) = 0;				
			}

			// rate
			if (textBox413.Text!="")
			{
				// The rate alarm uses the slot at 333, which follows the pattern of alarm slots
				// spaced 20 bytes apart.
				IntPtr ptrToNumAlarm3 = Marshal.StringToHGlobalAnsi(ParseTelNumber(false, textBox413.Text));
				addr = (sbyte*)ptrToNumAlarm3.ToPointer();

				strcpy((sbyte*)Config151+333, addr);
			} else
			{
				*((byte*)Config151+333) = 35;/*(#)*/
				*((byte*)Config151+334) = 0;				
			}

			// total
			if (textBox412.Text!="")
			{
				// The total alarm uses the slot at 353.
				IntPtr ptrToNumAlarm4 = Marshal.StringToHGlobalAnsi(ParseTelNumber(false, textBox412.Text));
				addr = (sbyte*)ptrToNumAlarm4.ToPointer();

				strcpy((sbyte*)Config151+353, addr);
			} else
			{
				*((byte*)Config151+353) = 35;/*(#)*/
				*((byte*)Config151+354) = 0;				
			}

			// battery
			if (textBox411.Text!="")
			{
				// The battery alarm uses the slot at 373, the last of the five alarm slots.
				IntPtr ptrToNumAlarm5 = Marshal.StringToHGlobalAnsi(ParseTelNumber(false, textBox411.Text));
				addr = (sbyte*)ptrToNumAlarm5.ToPointer();

				strcpy((sbyte*)Config151+373, addr);
			} else
			{
				*((byte*)Config151+373) = 35;/*(#)*/
				*((byte*)Config151+374) = 0;				
			}

			// Byte 292 records the case: 1 when textBox410 is "0000", 2 when a value is set but
			// there is no low alarm number, and 3 when both are present. The text itself is copied
			// to offset 396.
			if (textBox410.Text!="0000")
			{
				IntPtr ptrToStr = Marshal.StringToHGlobalAnsi(textBox410.Text);
				addr = (sbyte*)ptrToStr.ToPointer();
			
				strcpy((sbyte*)Config151+396, addr);

				if (textBox415.Text!="")
				{
					*((byte*)Config151 + 292) = (byte)3;
				} else
				{
					*((byte*)Config151 + 292) = (byte)2;
				}
			} else
			{
				*((byte*)Config151+293) = 35;/*(#)*/
				// Clearing the low alarm box keeps the form consistent with offset 293, which was
				// just set to '#'.
				textBox415.Text = "";
				*((byte*)Config151 + 292) = (byte)1;
			}

			// Bytes 290 and 291 are set by whichever radio button is checked. The first button
			// stores 0 in both. The second stores 0 and numericUpDown6. In all other cases,
			// numericUpDown5 and the comboBox96 index are stored.
			if (radioButton83.Checked)
			{
				*((byte*)Config151 + 290) = (byte)0;
				*((byte*)Config151 + 291) = (byte)0;
			} else if (radioButton82.Checked)
			{
				*((byte*)Config151 + 290) = (byte)0;
				// The decimal is truncated to an int, and then only its low 8 bits are stored. For
				// example, 7.9 becomes 7, and 300 becomes 44.
				i = numericUpDown6.Value;
				*((byte*)Config151 + 291) = (byte)(int)i;
			} else
			{
				// The same truncation to a byte applies to numericUpDown5. The combo index is also
				// stored as a single byte.
				d = numericUpDown5.Value;
				*((byte*)Config151 + 290) = (byte)(int)d;
				*((byte*)Config151 + 291) = (byte)comboBox96.SelectedIndex;
			}

			// When nothing is selected, the index is -1, and 0 is stored instead.
			if (comboBox128.SelectedIndex!=-1)
			{
				*((byte*)Config151 + 401) = (byte)comboBox128.SelectedIndex;
			} else
			{
				*((byte*)Config151 + 401) = (byte)0;
			}

			// Bytes 393, 395 and 402 each hold a simple 1 or 0 taken from one check box.
			if (checkBox340.Checked)
				*((byte*)Config151 + 393) = (byte) 1;
			else
				*((byte*)Config151 + 393) = (byte)0;

			if (checkBox343.Checked)
				*((byte*)Config151 + 395) = (byte) 1;
			else
				*((byte*)Config151 + 395) = (byte)0;

			if (checkBox342.Checked)
				*((byte*)Config151 + 402) = (byte) 1;
			else
				*((byte*)Config151 + 402) = (byte)0;

			// Byte 548 is written only when the gauge ID is 2 or higher. For lower IDs, that byte
			// keeps whatever value the block already held.
			if (id>=2)
			{
				if (checkBox454.Checked)
				*((byte*)Config151 + 548) = (byte) 1;
				else
					*((byte*)Config151 + 548) = (byte)0;
			}

			// Pairs checkBox341 with bit 0 of byte 523.
			GetBitFromCheckBox(checkBox341, (byte*)Config151 + 523, 0);
		}

		/// <summary>
		/// Writes the input text fields, the thresholds and the per-channel bit masks from the form
		/// into Config151.
		/// </summary>
		public unsafe void Sec151_InputsSAVE()
		{
			byte by;
			sbyte *addr;

			// Gauge ID
			int id = *(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8);

			// Address 1
			IntPtr ptrToAddr1 = Marshal.StringToHGlobalAnsi(textBox418.Text);
			// Ten strings are stored at offsets 0, 25, 50 and so on up to 225, which gives each
			// one a 25-byte slot.
			addr = (sbyte*)ptrToAddr1.ToPointer();
			strcpy((sbyte*)Config151, addr);
			// Address 2
			IntPtr ptrToAddr2 = Marshal.StringToHGlobalAnsi(textBox422.Text);
			addr = (sbyte*)ptrToAddr2.ToPointer();
			strcpy((sbyte*)Config151 + 25, addr);
			// Address 3
			IntPtr ptrToAddr3 = Marshal.StringToHGlobalAnsi(textBox426.Text);
			addr = (sbyte*)ptrToAddr3.ToPointer();
			strcpy((sbyte*)Config151 + 50, addr);
			// Address 4
			IntPtr ptrToAddr4 = Marshal.StringToHGlobalAnsi(textBox430.Text);
			addr = (sbyte*)ptrToAddr4.ToPointer();
			strcpy((sbyte*)Config151 + 75, addr);
			// Address 5
			IntPtr ptrToAddr5 = Marshal.StringToHGlobalAnsi(textBox434.Text);
			addr = (sbyte*)ptrToAddr5.ToPointer();
			strcpy((sbyte*)Config151 + 100, addr);
			// Link
			IntPtr ptrToAddr6 = Marshal.StringToHGlobalAnsi(textBox417.Text);
			addr = (sbyte*)ptrToAddr6.ToPointer();
			strcpy((sbyte*)Config151 + 125, addr);
			// Auto Response
			IntPtr ptrToAddr7 = Marshal.StringToHGlobalAnsi(textBox421.Text);
			addr = (sbyte*)ptrToAddr7.ToPointer();
			strcpy((sbyte*)Config151 + 150, addr);
			// Busy
			IntPtr ptrToAddr8 = Marshal.StringToHGlobalAnsi(textBox425.Text);
			addr = (sbyte*)ptrToAddr8.ToPointer();
			strcpy((sbyte*)Config151 + 175, addr);
			// Aux Address
			IntPtr ptrToAddr9 = Marshal.StringToHGlobalAnsi(textBox429.Text);
			addr = (sbyte*)ptrToAddr9.ToPointer();
			strcpy((sbyte*)Config151 + 200, addr);
			// Chat Mode
			IntPtr ptrToAddr10 = Marshal.StringToHGlobalAnsi(textBox433.Text);
			addr = (sbyte*)ptrToAddr10.ToPointer();
			strcpy((sbyte*)Config151 + 225, addr);

			// Bytes 272–276 are one 1 or 0 flag each, taken from checkBox449 to checkBox453 in
			// order.
			if (checkBox449.Checked)
				*((byte*)Config151 + 272) = (byte) 1;
			else
				*((byte*)Config151 + 272) = (byte)0;

			if (checkBox450.Checked)
				*((byte*)Config151 + 273) = (byte) 1;
			else
				*((byte*)Config151 + 273) = (byte)0;

			if (checkBox451.Checked)
				*((byte*)Config151 + 274) = (byte) 1;
			else
				*((byte*)Config151 + 274) = (byte)0;

			if (checkBox452.Checked)
				*((byte*)Config151 + 275) = (byte) 1;
			else
				*((byte*)Config151 + 275) = (byte)0;

			if (checkBox453.Checked)
				*((byte*)Config151 + 276) = (byte) 1;
			else
				*((byte*)Config151 + 276) = (byte)0;

			
			// Normally Open
			IntPtr ptrToNumNormallyOpen = Marshal.StringToHGlobalAnsi(textBox419.Text);
			// The parsed number is divided by 100 using integer division before it is stored at
			// 252. For example, 1250 stores 12, and 199 stores 1.
			addr = (sbyte*)ptrToNumNormallyOpen.ToPointer();
			*((int*)((byte*)Config151+252)) = atoi(addr) / 100;
			// Normally Closed
			IntPtr ptrToNumNormallyClosed = Marshal.StringToHGlobalAnsi(textBox423.Text);
			// The same division by 100 applies here, with the result stored at offset 256.
			addr = (sbyte*)ptrToNumNormallyClosed.ToPointer();
			*((int*)((byte*)Config151+256)) = atoi(addr) / 100;
			// High
			IntPtr ptrToNumHigh = Marshal.StringToHGlobalAnsi(textBox427.Text);
			// Offset 260 holds the High value after division by 100.
			addr = (sbyte*)ptrToNumHigh.ToPointer();
			*((int*)((byte*)Config151+260)) = atoi(addr) / 100;
			// Low
			IntPtr ptrToNumLow = Marshal.StringToHGlobalAnsi(textBox431.Text);
			// Offset 264 holds the Low value after division by 100.
			addr = (sbyte*)ptrToNumLow.ToPointer();
			*((int*)((byte*)Config151+264)) = atoi(addr) / 100;
			// Counter
			IntPtr ptrToNumCounter = Marshal.StringToHGlobalAnsi(textBox435.Text);
			// Offset 268 holds the Counter value after division by 100, completing five 4-byte
			// fields from 252 to 271.
			addr = (sbyte*)ptrToNumCounter.ToPointer();
			*((int*)((byte*)Config151+268)) = atoi(addr) / 100;



			/*
			 * Digital (1-8)
			 * Digital (9-16)
			 * Relay (1-8)
			 * Relay - OUT (1-8)
			 */
			by = 0;

			#region digital (9-16), relay inputs and relay outputs
			// The ten mask bytes 414–423 are written only when the gauge ID is at least 1. Each
			// mask takes five check boxes and places them at bits 0–4 of the value in by.
			if (id >= 1)
			{
				// Note: see GetBits function

				// Digital 1-8
				by = GetBits(by, checkBox354.Checked, 0);
				by = GetBits(by, checkBox353.Checked, 1);
				by = GetBits(by, checkBox352.Checked, 2);
				by = GetBits(by, checkBox351.Checked, 3);
				by = GetBits(by, checkBox350.Checked, 4);
				*((byte*)Config151 + 414) = by;


				// Digital 9-16
				by = GetBits(by, checkBox375.Checked, 0);
				by = GetBits(by, checkBox374.Checked, 1);
				by = GetBits(by, checkBox373.Checked, 2);
				by = GetBits(by, checkBox372.Checked, 3);
				by = GetBits(by, checkBox371.Checked, 4);
				*((byte*)Config151 + 415) = by;

				// Relay 1-8
				by = GetBits(by, checkBox396.Checked, 0);
				by = GetBits(by, checkBox395.Checked, 1);
				by = GetBits(by, checkBox394.Checked, 2);
				by = GetBits(by, checkBox393.Checked, 3);
				by = GetBits(by, checkBox392.Checked, 4);
				*((byte*)Config151 + 416) = by;

				// Relay - open 1-8				
				by = GetBits(by, checkBox417.Checked, 0);
				by = GetBits(by, checkBox416.Checked, 1);
				by = GetBits(by, checkBox415.Checked, 2);
				by = GetBits(by, checkBox414.Checked, 3);
				by = GetBits(by, checkBox413.Checked, 4);
				*((byte*)Config151 + 417) = by;

				// Relay - close 1-8
				by = GetBits(by, checkBox438.Checked, 0);
				by = GetBits(by, checkBox437.Checked, 1);
				by = GetBits(by, checkBox436.Checked, 2);
				by = GetBits(by, checkBox435.Checked, 3);
				by = GetBits(by, checkBox434.Checked, 4);
				*((byte*)Config151 + 418) = by;

				// Digital (ACTIVE HIGH)
				by = GetBits(by, checkBox349.Checked, 0);
				by = GetBits(by, checkBox348.Checked, 1);
				by = GetBits(by, checkBox347.Checked, 2);
				by = GetBits(by, checkBox346.Checked, 3);
				by = GetBits(by, checkBox345.Checked, 4);
				*((byte*)Config151 + 419) = by;

				// Digital 9-16 (ACTIVE HIGH)
				by = GetBits(by, checkBox370.Checked, 0);
				by = GetBits(by, checkBox369.Checked, 1);
				by = GetBits(by, checkBox368.Checked, 2);
				by = GetBits(by, checkBox367.Checked, 3);
				by = GetBits(by, checkBox366.Checked, 4);
				*((byte*)Config151 + 420) = by;

				// Relay 1-8 (ACTIVE HIGH)
				by = GetBits(by, checkBox391.Checked, 0);
				by = GetBits(by, checkBox390.Checked, 1);
				by = GetBits(by, checkBox389.Checked, 2);
				by = GetBits(by, checkBox388.Checked, 3);
				by = GetBits(by, checkBox387.Checked, 4);
				*((byte*)Config151 + 421) = by;

				// Relay - open 1-8 (ACTIVE HIGH)				
				by = GetBits(by, checkBox412.Checked, 0);
				by = GetBits(by, checkBox411.Checked, 1);
				by = GetBits(by, checkBox410.Checked, 2);
				by = GetBits(by, checkBox409.Checked, 3);
				by = GetBits(by, checkBox408.Checked, 4);
				*((byte*)Config151 + 422) = by;

				// Relay - close 1-8 (ACTIVE HIGH)
				by = GetBits(by, checkBox433.Checked, 0);
				by = GetBits(by, checkBox432.Checked, 1);
				by = GetBits(by, checkBox431.Checked, 2);
				by = GetBits(by, checkBox430.Checked, 3);
				by = GetBits(by, checkBox429.Checked, 4);
				*((byte*)Config151 + 423) = by;
			}
			#endregion


			// Digital (In)
			by = GetBits(by, checkBox364.Checked, 0);
			by = GetBits(by, checkBox363.Checked, 1);
			by = GetBits(by, checkBox362.Checked, 2);
			by = GetBits(by, checkBox361.Checked, 3);
			by = GetBits(by, checkBox360.Checked, 4);
			*((byte*)Config151 + 424) = by;

			// Digital (Out)
			by = GetBits(by, checkBox385.Checked, 0);
			by = GetBits(by, checkBox384.Checked, 1);
			by = GetBits(by, checkBox383.Checked, 2);
			by = GetBits(by, checkBox382.Checked, 3);
			by = GetBits(by, checkBox381.Checked, 4);
			*((byte*)Config151 + 425) = by;

			#region relays inputs (relay open, relay close)
			// Relay (open)
			by = GetBits(by, checkBox406.Checked, 0);
			by = GetBits(by, checkBox405.Checked, 1);
			by = GetBits(by, checkBox404.Checked, 2);
			by = GetBits(by, checkBox403.Checked, 3);
			by = GetBits(by, checkBox402.Checked, 4);
			*((byte*)Config151 + 426) = by;
			
			// Relay (close)
			by = GetBits(by, checkBox427.Checked, 0);
			by = GetBits(by, checkBox426.Checked, 1);
			by = GetBits(by, checkBox425.Checked, 2);
			by = GetBits(by, checkBox424.Checked, 3);
			by = GetBits(by, checkBox423.Checked, 4);
			*((byte*)Config151 + 427) = by;
			#endregion

			// Relay (open)
			by = GetBits(by, checkBox448.Checked, 0);
			by = GetBits(by, checkBox447.Checked, 1);
			by = GetBits(by, checkBox446.Checked, 2);
			by = GetBits(by, checkBox445.Checked, 3);
			by = GetBits(by, checkBox444.Checked, 4);
			*((byte*)Config151 + 428) = by;

			// Relay (close)
			by = GetBits(by, checkBox359.Checked, 0);
			by = GetBits(by, checkBox358.Checked, 1);
			by = GetBits(by, checkBox357.Checked, 2);
			by = GetBits(by, checkBox356.Checked, 3);
			by = GetBits(by, checkBox355.Checked, 4);
			*((byte*)Config151 + 429) = by;

			#region relay (open, close) ACTIVE HIGH
			by = GetBits(by, checkBox380.Checked, 0);
			by = GetBits(by, checkBox379.Checked, 1);
			by = GetBits(by, checkBox378.Checked, 2);
			by = GetBits(by, checkBox377.Checked, 3);
			by = GetBits(by, checkBox376.Checked, 4);
			*((byte*)Config151 + 430) = by;

			// Relay - open (ACTIVE HIGH)			
			by = GetBits(by, checkBox401.Checked, 0);
			by = GetBits(by, checkBox400.Checked, 1);
			by = GetBits(by, checkBox399.Checked, 2);
			by = GetBits(by, checkBox398.Checked, 3);
			by = GetBits(by, checkBox397.Checked, 4);
			*((byte*)Config151 + 431) = by;
			#endregion

			by = GetBits(by, checkBox422.Checked, 0);
			by = GetBits(by, checkBox421.Checked, 1);
			by = GetBits(by, checkBox420.Checked, 2);
			by = GetBits(by, checkBox419.Checked, 3);
			by = GetBits(by, checkBox418.Checked, 4);
			*((byte*)Config151 + 432) = by;

			// Relay - close (ACTIVE HIGH)
			by = GetBits(by, checkBox443.Checked, 0);
			by = GetBits(by, checkBox442.Checked, 1);
			by = GetBits(by, checkBox441.Checked, 2);
			by = GetBits(by, checkBox440.Checked, 3);
			by = GetBits(by, checkBox439.Checked, 4);
			*((byte*)Config151 + 433) = by;


			// Bit 1 of bytes 444–448 is tied to five check boxes. This is done before the radio
			// button steps below, which change only bit 0.
			GetBitFromCheckBox(checkBox344, (byte*)Config151 + 444, 1);
			GetBitFromCheckBox(checkBox365, (byte*)Config151 + 445, 1);
			GetBitFromCheckBox(checkBox386, (byte*)Config151 + 446, 1);
			GetBitFromCheckBox(checkBox407, (byte*)Config151 + 447, 1);
			GetBitFromCheckBox(checkBox428, (byte*)Config151 + 448, 1);

			// Normally OPEN
			IntPtr ptrToNormOpen = Marshal.StringToHGlobalAnsi(textBox416.Text);
			// The relay thresholds at 452–468 are stored as the parsed value itself, unlike the
			// fields at 252–268, which are divided by 100.
			addr = (sbyte*)ptrToNormOpen.ToPointer();
			*((int*)((byte*)Config151+452)) = atoi(addr);
			// Normally CLOSED
			IntPtr ptrToNormClosed = Marshal.StringToHGlobalAnsi(textBox420.Text);
			// Offset 456 holds the Normally Closed relay value.
			addr = (sbyte*)ptrToNormClosed.ToPointer();
			*((int*)((byte*)Config151+456)) = atoi(addr);
			// High
			IntPtr ptrToHighRelay = Marshal.StringToHGlobalAnsi(textBox424.Text);
			// Offset 460 holds the High relay value.
			addr = (sbyte*)ptrToHighRelay.ToPointer();
			*((int*)((byte*)Config151+460)) = atoi(addr);
			// Low
			IntPtr ptrToLowRelay = Marshal.StringToHGlobalAnsi(textBox428.Text);
			// Offset 464 holds the Low relay value.
			addr = (sbyte*)ptrToLowRelay.ToPointer();
			*((int*)((byte*)Config151+464)) = atoi(addr);
			// Counter
			IntPtr ptrToCounterRelay = Marshal.StringToHGlobalAnsi(textBox432.Text);
			// Offset 468 holds the Counter relay value, the last 4-byte field, ending at 471.
			addr = (sbyte*)ptrToCounterRelay.ToPointer();
			*((int*)((byte*)Config151+468)) = atoi(addr);

			// Masking with 254 clears only bit 0, so bit 1 written just above is kept. For
			// example, a byte of 2 becomes 3 when the button is checked and stays 2 when it is
			// not.
			if (radioButton99.Checked)
			{
				*((byte*)Config151 + 444) = (byte)(*((byte*)Config151 + 444) & 254);
				*((byte*)Config151 + 444) = (byte)(*((byte*)Config151 + 444) | 1);					
			} else
			{
				*((byte*)Config151 + 444) = (byte)(*((byte*)Config151 + 444) & 254);
			}

			// Same bit 0 rule for byte 445, driven by radioButton102.
			if (radioButton102.Checked)
			{
				*((byte*)Config151 + 445) = (byte)(*((byte*)Config151 + 445) & 254);
				*((byte*)Config151 + 445) = (byte)(*((byte*)Config151 + 445) | 1);
			} else
			{
				*((byte*)Config151 + 445) = (byte)(*((byte*)Config151 + 445) & 254);
			}

			// Same bit 0 rule for byte 446, driven by radioButton103.
			if (radioButton103.Checked)
			{
				*((byte*)Config151 + 446) = (byte)(*((byte*)Config151 + 446) & 254);
				*((byte*)Config151 + 446) = (byte)(*((byte*)Config151 + 446) | 1);
			} else
			{
				*((byte*)Config151 + 446) = (byte)(*((byte*)Config151 + 446) & 254);
			}

			// Same bit 0 rule for byte 447, driven by radioButton105.
			if (radioButton105.Checked)
			{
				*((byte*)Config151 + 447) = (byte)(*((byte*)Config151 + 447) & 254);
				*((byte*)Config151 + 447) = (byte)(*((byte*)Config151 + 447) | 1);
			} else
			{
				*((byte*)Config151 + 447) = (byte)(*((byte*)Config151 + 447) & 254);
			}

			// Same bit 0 rule for byte 448, driven by radioButton107, the last of the five bytes
			// that share this layout.
			if (radioButton107.Checked)
			{
				*((byte*)Config151 + 448) = (byte)(*((byte*)Config151 + 448) & 254);
				*((byte*)Config151 + 448) = (byte)(*((byte*)Config151 + 448) | 1);
			} else
			{
				*((byte*)Config151 + 448) = (byte)(*((byte*)Config151 + 448) & 254);
			}
		}
	}
}
