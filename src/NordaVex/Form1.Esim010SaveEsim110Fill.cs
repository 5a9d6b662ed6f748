/*
 * Moves device settings between form controls and two raw byte structures reached through
 * pointers. The Sec010_*SAVE methods read text boxes, combo boxes, check boxes and radio buttons,
 * and write them at fixed byte offsets into the structure behind Config010. The Sec110_* methods
 * read the structure behind Config110 back into controls, and show, hide, add or remove controls
 * and tab pages. Most methods first read an int from buf99 at 163956 + SelectedDevicePage * 29484
 * + 8 and use its value to decide which fields exist, so SelectedDevicePage, Config010 and
 * Config110 must all be set before any of them runs. Text goes through ANSI unmanaged copies, and
 * CopyToField bounds and terminates each fixed-width field.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO.Ports;
using System.Net.Mail;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using System.Messaging;
using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace NordaVex
{
	public partial class Form1 : global::System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label164;
		private System.Windows.Forms.ComboBox comboBox67;
		private System.Windows.Forms.ComboBox comboBox97;
		private System.Windows.Forms.NumericUpDown numericUpDown7;
		private System.Windows.Forms.NumericUpDown numericUpDown8;
		private System.Windows.Forms.RadioButton radioButton89;
		private System.Windows.Forms.RadioButton radioButton90;
		private System.Windows.Forms.TabControl tabControl51;
		private System.Windows.Forms.TabPage tabPage189;
		private System.Windows.Forms.TabPage tabPage190;
		private System.Windows.Forms.GroupBox groupBox110;
		private System.Windows.Forms.Label label741;
		private System.Windows.Forms.TextBox textBox26;
		private System.Windows.Forms.TextBox textBox27;
		private System.Windows.Forms.RadioButton radioButton33;
		private System.Windows.Forms.RadioButton radioButton32;
		private System.Windows.Forms.Label label67;
		private System.Windows.Forms.ComboBox comboBox125;
		private System.Windows.Forms.TabPage tabPage19;
		private System.Windows.Forms.Button button18;
		private System.Windows.Forms.TextBox textBox19;
		private System.Windows.Forms.TextBox textBox20;
		private System.Windows.Forms.TextBox textBox91;
		private System.Windows.Forms.CheckBox checkBox59;
		private System.Windows.Forms.TextBox textBox92;
		private System.Windows.Forms.CheckBox checkBox79;
		private System.Windows.Forms.CheckBox checkBox78;
		private System.Windows.Forms.CheckBox checkBox77;
		private System.Windows.Forms.CheckBox checkBox80;
		private System.Windows.Forms.TextBox textBox132;
		private System.Windows.Forms.CheckBox checkBox81;
		private System.Windows.Forms.GroupBox groupBox42;
		private System.Windows.Forms.TextBox textBox184;
		private System.Windows.Forms.TabControl tabControl4;
		private System.Windows.Forms.CheckBox checkBox179;
		private System.Windows.Forms.CheckBox checkBox180;
		private System.Windows.Forms.CheckBox checkBox181;
		private System.Windows.Forms.TextBox textBox153;
		private System.Windows.Forms.TextBox textBox154;
		private System.Windows.Forms.TextBox textBox155;
		private System.Windows.Forms.TextBox textBox156;
		private System.Windows.Forms.TextBox textBox157;
		private System.Windows.Forms.TextBox textBox158;
		private System.Windows.Forms.TextBox textBox162;
		private System.Windows.Forms.TextBox textBox161;
		private System.Windows.Forms.TextBox textBox160;
		private System.Windows.Forms.TextBox textBox159;
		private System.Windows.Forms.ComboBox comboBox62;
		private System.Windows.Forms.ComboBox comboBox61;
		private System.Windows.Forms.ComboBox comboBox60;
		private System.Windows.Forms.GroupBox groupBox71;
		private System.Windows.Forms.TextBox textBox164;
		private System.Windows.Forms.TextBox textBox163;
		private System.Windows.Forms.TextBox textBox166;
		private System.Windows.Forms.ComboBox comboBox63;
		private System.Windows.Forms.TextBox textBox165;
		private System.Windows.Forms.GroupBox groupBox88;
		private System.Windows.Forms.GroupBox groupBox90;
		private System.Windows.Forms.Label label268;
		private System.Windows.Forms.TextBox textBox191;
		private System.Windows.Forms.TextBox textBox190;
		private System.Windows.Forms.RadioButton radioButton47;
		private System.Windows.Forms.RadioButton radioButton46;
		private System.Windows.Forms.TextBox textBox189;
		private System.Windows.Forms.TextBox textBox188;
		private System.Windows.Forms.TextBox textBox187;
		private System.Windows.Forms.Label label263;
		private System.Windows.Forms.TextBox textBox186;
		private System.Windows.Forms.GroupBox groupBox91;
		private System.Windows.Forms.RadioButton radioButton49;
		private System.Windows.Forms.RadioButton radioButton48;
		private System.Windows.Forms.TextBox textBox193;
		private System.Windows.Forms.Label label270;
		private System.Windows.Forms.TextBox textBox192;
		private System.Windows.Forms.GroupBox groupBox92;
		private System.Windows.Forms.CheckBox checkBox207;
		private System.Windows.Forms.CheckBox checkBox206;
		private System.Windows.Forms.CheckBox checkBox205;
		private System.Windows.Forms.CheckBox checkBox204;
		private System.Windows.Forms.CheckBox checkBox203;
		private System.Windows.Forms.CheckBox checkBox208;
		private System.Windows.Forms.Label label273;
		private System.Windows.Forms.TextBox textBox197;
		private System.Windows.Forms.TextBox textBox196;
		private System.Data.DataTable dataTable20;
		private System.Windows.Forms.TabPage tabPage67;
		private System.Windows.Forms.Panel panel18;
		private System.Windows.Forms.CheckBox checkBox308;
		private System.Windows.Forms.CheckBox checkBox309;
		private System.Windows.Forms.CheckBox checkBox310;
		private System.Windows.Forms.CheckBox checkBox311;
		private System.Windows.Forms.CheckBox checkBox312;
		private System.Windows.Forms.CheckBox checkBox313;
		private System.Windows.Forms.CheckBox checkBox314;
		private System.Windows.Forms.CheckBox checkBox315;


		/// <summary>
		/// Compared by exact text with comboBox60, comboBox61 and comboBox62 when saving, and
		/// written into them when loading, so it must hold the label those combo boxes display.
		/// </summary>
		public string Enabled110_str = null;

		/// <summary>
		/// Written into comboBox60 to comboBox62 when the matching Config110 byte is zero.
		/// </summary>
		public string Disabled110_str = null;

		/// <summary>
		/// Shown in comboBox63 whenever Config110 byte 97 is anything other than 8.
		/// </summary>
		public string ON110_str = null;

		/// <summary>
		/// Saving compares comboBox63 with this text to choose between 8 and 0 for byte 85. Loading
		/// shows it when byte 97 is 8.
		/// </summary>
		public string OFF110_str = null;

		/// <summary>
		/// Stays -1 until a page is chosen. Each method that reads the per-page int multiplies this
		/// by 29484 to find its record, so it must be a real page index first.
		/// </summary>
		public int SelectedDevicePage = -1;

		/// <summary>
		/// Target of every Sec010_*SAVE write. It must point to a buffer covering at least offset
		/// 429 before those methods run.
		/// </summary>
		public unsafe ConfigStructure010_MAIN* Config010 = null;

		/// <summary>
		/// Source for every Sec110_* load. Sec110_GprsSettings also writes back into it at offset
		/// 828.
		/// </summary>
		public unsafe ConfigStructure110_MAIN* Config110 = null;

		/// <summary>
		/// Set to 1 only while Sec110_Schedulers calls ShowSchedulersInfo110 for its eight entries,
		/// and 0 otherwise.
		/// </summary>
		public int LoadingControls = 0;

		public unsafe void Sec010_MainSettingsSAVE()
		{
            sbyte* ptr;
			int num = *(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8);

			IntPtr intPtr;
            decimal value;
			IntPtr intPtr2;
			IntPtr intPtr3;
			IntPtr intPtr4;
			IntPtr intPtr5;
			decimal value2;
			// Each number box fills a 20-byte field: a converted number when the box is non-empty,
			// otherwise byte 35 followed by a terminator. The first field, at 89, is also skipped
			// while textBox158 holds "0000".
			if (textBox157.Text != "")
			{
				if (textBox158.Text != "0000")
				{
					intPtr5 = Marshal.StringToHGlobalAnsi(ParseTelNumber(false, textBox157.Text));
					ptr = (sbyte*)(void*)intPtr5;
					CopyToField((sbyte*)((byte*)Config010 + 89), ptr, 20u);
				}
			}
			else
			{
				*((sbyte*)Config010 + 89) = 35;
				*((sbyte*)Config010 + 90) = 0;
			}
			if (textBox156.Text != "")
			{
				intPtr4 = Marshal.StringToHGlobalAnsi(ParseTelNumber(false, textBox156.Text));
				ptr = (sbyte*)(void*)intPtr4;
				CopyToField((sbyte*)((byte*)Config010 + 109), ptr, 20u);
			}
			else
			{
				*((sbyte*)Config010 + 109) = 35;
				*((sbyte*)Config010 + 110) = 0;
			}
			if (textBox155.Text != "")
			{
				intPtr3 = Marshal.StringToHGlobalAnsi(ParseTelNumber(false, textBox155.Text));
				ptr = (sbyte*)(void*)intPtr3;
				CopyToField((sbyte*)((byte*)Config010 + 129), ptr, 20u);
			}
			else
			{
				*((sbyte*)Config010 + 129) = 35;
				*((sbyte*)Config010 + 130) = 0;
			}
			if (textBox154.Text != "")
			{
				intPtr2 = Marshal.StringToHGlobalAnsi(ParseTelNumber(false, textBox154.Text));
				ptr = (sbyte*)(void*)intPtr2;
				CopyToField((sbyte*)((byte*)Config010 + 149), ptr, 20u);
			}
			else
			{
				*((sbyte*)Config010 + 149) = 35;
				*((sbyte*)Config010 + 150) = 0;
			}
			if (textBox153.Text != "")
			{
				intPtr = Marshal.StringToHGlobalAnsi(ParseTelNumber(false, textBox153.Text));
				ptr = (sbyte*)(void*)intPtr;
				CopyToField((sbyte*)((byte*)Config010 + 169), ptr, 20u);
			}
			else
			{
				*((sbyte*)Config010 + 169) = 35;
				*((sbyte*)Config010 + 170) = 0;
			}
			// Byte 88 is derived from both boxes. It is 1 when textBox158 is "0000", 2 when
			// textBox158 is set and textBox157 is empty, and 3 when both are set. In the first
			// case byte 89 is overwritten with 35 and textBox157 is cleared, so the first number
			// is dropped from the form as well.
			if (textBox158.Text != "0000")
			{
				intPtr5 = Marshal.StringToHGlobalAnsi(textBox158.Text);
				ptr = (sbyte*)(void*)intPtr5;
				// A 5-byte field keeps at most four characters, so "12345" is stored as "1234"
				// with a terminator.
				CopyToField((sbyte*)((byte*)Config010 + 192), ptr, 5u);
				if (textBox157.Text != "")
				{
					*((sbyte*)Config010 + 88) = 3;
				}
				else
				{
					*((sbyte*)Config010 + 88) = 2;
				}
			}
			else
			{
				*((sbyte*)Config010 + 89) = 35;
				*((sbyte*)Config010 + 88) = 1;
				textBox157.Text = "";
			}
			if (checkBox181.Checked)
			{
				*((sbyte*)Config010 + 191) = 1;
			}
			else
			{
				*((sbyte*)Config010 + 191) = 0;
			}
            if (comboBox125.SelectedIndex != -1)
            {
                *((sbyte*)Config010 + 197) = (sbyte)comboBox125.SelectedIndex;
            }
            else
			{
				*((sbyte*)Config010 + 197) = 0;
			}
			if (checkBox180.Checked)
			{
				*((sbyte*)Config010 + 204) = 1;
			}
			else
			{
				*((sbyte*)Config010 + 204) = 0;
			}
			// Inverted: a checked box stores 0, and an unchecked one stores 8.
			if (checkBox179.Checked)
			{
				*((sbyte*)Config010 + 198) = 0;
			}
			else
			{
				*((sbyte*)Config010 + 198) = 8;
			}
			if (checkBox208.Checked)
			{
				*((sbyte*)Config010 + 429) = 1;
			}
			else
			{
				*((sbyte*)Config010 + 429) = 0;
			}
			// The radio group decides bytes 86 and 87 together. radioButton90 zeroes both,
			// radioButton89 zeroes 86 and stores numericUpDown8 in 87, and any other choice stores
			// numericUpDown7 in 86 and comboBox97's index in 87.
			if (radioButton90.Checked)
			{
				*((sbyte*)Config010 + 86) = 0;
				*((sbyte*)Config010 + 87) = 0;
			}
			else if (radioButton89.Checked)
			{
				*((sbyte*)Config010 + 86) = 0;
				value = numericUpDown8.Value;
				*((sbyte*)Config010 + 87) = (sbyte)(int)(value);
			}
			else
			{
				value2 = numericUpDown7.Value;
				*((sbyte*)Config010 + 86) = (sbyte)(int)(value2);
				*((sbyte*)Config010 + 87) = (sbyte)comboBox97.SelectedIndex;
			}
		}
		/// <summary>
		/// Copies at most size - 1 bytes and then forces byte size - 1 to zero, so the field always
		/// ends in a terminator even when the text is longer. With size 20, the text
		/// "123456789012345678901" keeps its first 19 characters.
		/// </summary>
		private unsafe static void CopyToField(sbyte* field, sbyte* text, uint size)
		{
			Module1.strncpy(field, text, size - 1);
			field[size - 1] = 0;
		}
		public unsafe void Sec010_InOutSettingsSAVE()
		{
			IntPtr intPtr = Marshal.StringToHGlobalAnsi(textBox162.Text);
			sbyte* ptr = (sbyte*)(void*)intPtr;
			// The three names go into consecutive fields: 9 bytes at 0, 9 bytes at 9 and 30 bytes
			// at 18. Each keeps one byte fewer than its width.
			CopyToField((sbyte*)Config010, ptr, 9u);
			IntPtr intPtr2 = Marshal.StringToHGlobalAnsi(textBox163.Text);
			ptr = (sbyte*)(void*)intPtr2;
			CopyToField((sbyte*)((byte*)Config010 + 9), ptr, 9u);
			IntPtr intPtr3 = Marshal.StringToHGlobalAnsi(textBox164.Text);
			ptr = (sbyte*)(void*)intPtr3;
			CopyToField((sbyte*)((byte*)Config010 + 18), ptr, 30u);
			if (comboBox60.Text == Enabled110_str)
			{
				*((sbyte*)Config010 + 68) = 1;
			}
			else
			{
				*((sbyte*)Config010 + 68) = 0;
			}
			if (comboBox61.Text == Enabled110_str)
			{
				*((sbyte*)Config010 + 69) = 1;
			}
			else
			{
				*((sbyte*)Config010 + 69) = 0;
			}
			if (comboBox62.Text == Enabled110_str)
			{
				*((sbyte*)Config010 + 70) = 1;
			}
			else
			{
				*((sbyte*)Config010 + 70) = 0;
			}
			IntPtr intPtr4 = Marshal.StringToHGlobalAnsi(textBox159.Text);
			ptr = (sbyte*)(void*)intPtr4;
			*(int*)((byte*)Config010 + 48) = Module1.atoi(ptr) / 100;
			IntPtr intPtr5 = Marshal.StringToHGlobalAnsi(textBox160.Text);
			ptr = (sbyte*)(void*)intPtr5;
			*(int*)((byte*)Config010 + 52) = Module1.atoi(ptr) / 100;
			IntPtr intPtr6 = Marshal.StringToHGlobalAnsi(textBox161.Text);
			ptr = (sbyte*)(void*)intPtr6;
			*(int*)((byte*)Config010 + 56) = Module1.atoi(ptr) / 100;
			IntPtr intPtr7 = Marshal.StringToHGlobalAnsi(textBox165.Text);
			ptr = (sbyte*)(void*)intPtr7;
			CopyToField((sbyte*)((byte*)Config010 + 73), ptr, 12u);
			// Byte 85 holds 8 for OFF and 0 for every other selection.
			if (comboBox63.Text == OFF110_str)
			{
				*((sbyte*)Config010 + 85) = 8;
			}
			else
			{
				*((sbyte*)Config010 + 85) = 0;
			}
			// An empty box stores 2 at offset 200. Otherwise the atoi value is stored, and the
			// early return skips that default.
			if (textBox166.Text != "")
			{
				IntPtr intPtr8 = Marshal.StringToHGlobalAnsi(textBox166.Text);
				ptr = (sbyte*)(void*)intPtr8;
				*(int*)((byte*)Config010 + 200) = Module1.atoi(ptr);
				return;
			}
			*(int*)((byte*)Config010 + 200) = 2;
		}
		public unsafe void Sec010_GprsSettingsSAVE()
		{
            sbyte* ptr;
			// Nothing is written when this per-page value is 0, and the value also selects which
			// extra fields below are filled.
			int num = *(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8);
			if (num != 0)
			{
				IntPtr intPtr = Marshal.StringToHGlobalAnsi(textBox186.Text);
				ptr = (sbyte*)(void*)intPtr;
				CopyToField((sbyte*)((byte*)Config010 + 208), ptr, 9u);
				IntPtr intPtr2 = Marshal.StringToHGlobalAnsi(textBox187.Text);
				ptr = (sbyte*)(void*)intPtr2;
				CopyToField((sbyte*)((byte*)Config010 + 313), ptr, 32u);
				IntPtr intPtr3 = Marshal.StringToHGlobalAnsi(textBox188.Text);
				ptr = (sbyte*)(void*)intPtr3;
				CopyToField((sbyte*)((byte*)Config010 + 345), ptr, 32u);
				IntPtr intPtr4 = Marshal.StringToHGlobalAnsi(textBox189.Text);
				ptr = (sbyte*)(void*)intPtr4;
				CopyToField((sbyte*)((byte*)Config010 + 377), ptr, 32u);
				// Unlike CopyToField, these two copies write no terminator afterward. The limit is
				// 15 bytes when the value is 1 and 63 bytes otherwise, both starting at offset
				// 217.
				if (num == 1)
				{
					IntPtr intPtr5 = Marshal.StringToHGlobalAnsi(textBox190.Text);
					ptr = (sbyte*)(void*)intPtr5;
					Module1.strncpy((sbyte*)((byte*)Config010 + 217), ptr, 15u);
				}
				else
				{
					IntPtr intPtr6 = Marshal.StringToHGlobalAnsi(textBox190.Text);
					ptr = (sbyte*)(void*)intPtr6;
					Module1.strncpy((sbyte*)((byte*)Config010 + 217), ptr, 63u);
				}
				IntPtr intPtr7 = Marshal.StringToHGlobalAnsi(textBox191.Text);
				ptr = (sbyte*)(void*)intPtr7;
				*(int*)((byte*)Config010 + 412) = Module1.atoi(ptr);
				// The offsets are not in box order: textBox193 goes to 420 and textBox192 to 416.
				IntPtr intPtr8 = Marshal.StringToHGlobalAnsi(textBox193.Text);
				ptr = (sbyte*)(void*)intPtr8;
				*(int*)((byte*)Config010 + 420) = Module1.atoi(ptr);
				IntPtr intPtr9 = Marshal.StringToHGlobalAnsi(textBox192.Text);
				ptr = (sbyte*)(void*)intPtr9;
				*(int*)((byte*)Config010 + 416) = Module1.atoi(ptr);
				// Each radio pair stores 0 for its first button and 1 for anything else, at bytes
				// 424 and 409.
				if (radioButton46.Checked)
				{
					*((sbyte*)Config010 + 424) = 0;
				}
				else
				{
					*((sbyte*)Config010 + 424) = 1;
				}
				if (radioButton48.Checked)
				{
					*((sbyte*)Config010 + 409) = 0;
				}
				else
				{
					*((sbyte*)Config010 + 409) = 1;
				}
				// The two 16-byte fields at 281 and 297 are written only when the value is above
				// 1.
				if (num > 1)
				{
					IntPtr intPtr10 = Marshal.StringToHGlobalAnsi(textBox196.Text);
					ptr = (sbyte*)(void*)intPtr10;
					CopyToField((sbyte*)((byte*)Config010 + 281), ptr, 16u);
					IntPtr intPtr11 = Marshal.StringToHGlobalAnsi(textBox197.Text);
					ptr = (sbyte*)(void*)intPtr11;
					CopyToField((sbyte*)((byte*)Config010 + 297), ptr, 16u);
				}
				// Bits 0 to 4 of byte 428 follow checkBox203 to checkBox207 in that order.
				GetBitFromCheckBox(checkBox203, (byte*)Config010 + 428, 0);
				GetBitFromCheckBox(checkBox204, (byte*)Config010 + 428, 1);
				GetBitFromCheckBox(checkBox205, (byte*)Config010 + 428, 2);
				GetBitFromCheckBox(checkBox206, (byte*)Config010 + 428, 3);
				GetBitFromCheckBox(checkBox207, (byte*)Config010 + 428, 4);
			}
		}

		public unsafe void Sec110_InOutSettings()
		{
			// This per-page value decides which optional controls are shown and filled below.
			int num = *(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8);
			// new string(sbyte*) reads up to the first zero byte, so each text field must be
			// terminated in the buffer.
			textBox162.Text = new string((sbyte*)Config110);
			if (*((sbyte*)Config110 + 68) != 0)
			{
				comboBox60.Text = Enabled110_str;
			}
			else
			{
				comboBox60.Text = Disabled110_str;
			}
			// Reverses the save path's division by 100. A stored 12 shows as "1200", and the value
			// is cast to uint before formatting.
			uint num2 = (uint)(*(int*)((byte*)Config110 + 48) * 100);
			textBox159.Text = num2.ToString();
			textBox163.Text = new string((sbyte*)Config110 + 9);
			if (*((sbyte*)Config110 + 69) != 0)
			{
				comboBox61.Text = Enabled110_str;
			}
			else
			{
				comboBox61.Text = Disabled110_str;
			}
			uint num3 = (uint)(*(int*)((byte*)Config110 + 52) * 100);
			textBox160.Text = num3.ToString();
			textBox164.Text = new string((sbyte*)Config110 + 18);
			if (*((sbyte*)Config110 + 70) != 0)
			{
				comboBox62.Text = Enabled110_str;
			}
			else
			{
				comboBox62.Text = Disabled110_str;
			}
			uint num4 = (uint)(*(int*)((byte*)Config110 + 56) * 100);
			textBox161.Text = num4.ToString();
			// Only the values 4 and 6 show checkBox77 to checkBox79, which follow bits 0, 1 and 2
			// of byte 796. For any other value they are hidden and their checked state is left as
			// it was.
			switch (num)
			{
			case 4:
			case 6:
				checkBox77.Visible = true;
				checkBox78.Visible = true;
				checkBox79.Visible = true;
				if ((*((byte*)Config110 + 796) & 1) != 0)
				{
					checkBox77.Checked = true;
				}
				else
				{
					checkBox77.Checked = false;
				}
				if ((*((byte*)Config110 + 796) & 2) != 0)
				{
					checkBox78.Checked = true;
				}
				else
				{
					checkBox78.Checked = false;
				}
				if ((*((byte*)Config110 + 796) & 4) != 0)
				{
					checkBox79.Checked = true;
				}
				else
				{
					checkBox79.Checked = false;
				}
				break;
			default:
				checkBox77.Visible = false;
				checkBox78.Visible = false;
				checkBox79.Visible = false;
				break;
			}
			textBox165.Text = new string((sbyte*)Config110 + 73);
			// This reads byte 97, while the save path writes its OFF flag to byte 85 of Config010.
			// The value 8 means OFF, and every other value means ON.
			if (*((sbyte*)Config110 + 97) == 8)
			{
				comboBox63.Text = OFF110_str;
			}
			else
			{
				comboBox63.Text = ON110_str;
			}
			uint num5 = (uint)(*(int*)((byte*)Config110 + 220));
			textBox166.Text = num5.ToString();
			// All eight boxes are cleared first, so only bits that are set end up checked. The
			// order is reversed, with bit 0 on checkBox315 and bit 7 on checkBox308. For example,
			// 0x81 checks only checkBox315 and checkBox308.
			if (num >= 2)
			{
				checkBox308.Checked = false;
				checkBox309.Checked = false;
				checkBox310.Checked = false;
				checkBox311.Checked = false;
				checkBox312.Checked = false;
				checkBox313.Checked = false;
				checkBox314.Checked = false;
				checkBox315.Checked = false;
				if ((*(int*)((byte*)Config110 + 496) & 1) != 0)
				{
					checkBox315.Checked = true;
				}
				if ((*(int*)((byte*)Config110 + 496) & 2) != 0)
				{
					checkBox314.Checked = true;
				}
				if ((*(int*)((byte*)Config110 + 496) & 4) != 0)
				{
					checkBox313.Checked = true;
				}
				if ((*(int*)((byte*)Config110 + 496) & 8) != 0)
				{
					checkBox312.Checked = true;
				}
				if ((*(int*)((byte*)Config110 + 496) & 16) != 0)
				{
					checkBox311.Checked = true;
				}
				if ((*(int*)((byte*)Config110 + 496) & 32) != 0)
				{
					checkBox310.Checked = true;
				}
				if ((*(int*)((byte*)Config110 + 496) & 64) != 0)
				{
					checkBox309.Checked = true;
				}
				if ((*(int*)((byte*)Config110 + 496) & 128) != 0)
				{
					checkBox308.Checked = true;
				}
			}
			// Byte 823 selects radioButton33 when it is 0 and radioButton32 when it is 1. Any
			// other value leaves both buttons as they were.
			if (num >= 8)
			{
				label67.Visible = true;
				radioButton32.Visible = true;
				radioButton33.Visible = true;
				if (*((sbyte*)Config110 + 823) == 0)
				{
					radioButton33.Checked = true;
				}
				else if (*((sbyte*)Config110 + 823) == 1)
				{
					radioButton32.Checked = true;
				}
			}
			else
			{
				label67.Visible = false;
				radioButton32.Visible = false;
				radioButton33.Visible = false;
			}
		}
		public unsafe void Sec110_GprsSettings()
		{
			int num = *(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8);
			string text = null;
			textBox187.Text = new string((sbyte*)Config110 + 334);
			textBox188.Text = new string((sbyte*)Config110 + 366);
			textBox189.Text = new string((sbyte*)Config110 + 398);
			textBox196.Text = new string((sbyte*)Config110 + 302);
			textBox197.Text = new string((sbyte*)Config110 + 318);
			// At 10 and above, label741 shows the text read at 828. If that text lacks the fixed
			// host string, the string is copied over offset 828 in the structure, but the label
			// keeps the old text until the next load.
			if (num >= 10)
			{
				groupBox110.Visible = true;
				label741.Text = new string((sbyte*)Config110 + 828);
				if (!label741.Text.Contains("config.devices.example"))
				{
					text = "config.devices.example";
					IntPtr intPtr2 = Marshal.StringToHGlobalAnsi(text);
					sbyte* ptr = (sbyte*)(void*)intPtr2;
					Module1.strcpy((sbyte*)((byte*)Config110 + 828), ptr);
				}
			}
			else
			{
				groupBox110.Visible = false;
			}
			// Below 10 the older layout is shown and groupBox92 is moved to (340, 200). From 10
			// up, groupBox88 is hidden and groupBox92 takes its place.
			if (num < 10)
			{
				groupBox88.Visible = true;
				Point point = new Point(340, 200);
				groupBox92.Location = point;
				label263.Visible = true;
				textBox186.Visible = true;
				label270.Visible = true;
				textBox193.Visible = true;
				label273.Visible = true;
				textBox191.Visible = true;
				label268.Visible = true;
				groupBox90.Visible = true;
				groupBox91.Visible = true;
				radioButton46.Visible = true;
				radioButton47.Visible = true;
				textBox190.Text = new string((sbyte*)Config110 + 238);
				textBox186.Text = new string((sbyte*)Config110 + 229);
				// The value 4 shows only the name fields and hides the numeric boxes and both
				// radio groups. Other values read the ints at 431, 439 and 435, which sit at
				// unaligned offsets, and the flag bytes 443 and 430.
				if (num != 4)
				{
					uint num2 = (uint)(*(int*)((byte*)Config110 + 431));
					textBox191.Text = num2.ToString();
					uint num3 = (uint)(*(int*)((byte*)Config110 + 439));
					textBox193.Text = num3.ToString();
					uint num4 = (uint)(*(int*)((byte*)Config110 + 435));
					textBox192.Text = num4.ToString();
					if (*((byte*)Config110 + 443) == 0)
					{
						radioButton46.Checked = true;
					}
					else
					{
						radioButton47.Checked = true;
					}
					if (*((byte*)Config110 + 430) == 0)
					{
						radioButton48.Checked = true;
					}
					else
					{
						radioButton49.Checked = true;
					}
				}
				else
				{
					textBox191.Visible = false;
					label268.Visible = false;
					groupBox90.Visible = false;
					groupBox91.Visible = false;
					radioButton46.Visible = false;
					radioButton47.Visible = false;
					label270.Visible = false;
					textBox193.Visible = false;
					label273.Visible = false;
				}
			}
			else
			{
				groupBox88.Visible = false;
				Point location = groupBox88.Location;
				groupBox92.Location = location;
				label263.Visible = false;
				textBox186.Visible = false;
				label270.Visible = false;
				textBox193.Visible = false;
				label273.Visible = false;
			}
			// These use bits 0 to 4 of byte 444, the same bit positions the save path uses at byte
			// 428.
			if (num != 4)
			{
				checkBox203.Visible = true;
				checkBox204.Visible = true;
				checkBox205.Visible = true;
				checkBox206.Visible = true;
				checkBox207.Visible = true;
				SetBitFromCheckBox(checkBox203, (byte*)Config110 + 444, 0);
				SetBitFromCheckBox(checkBox204, (byte*)Config110 + 444, 1);
				SetBitFromCheckBox(checkBox205, (byte*)Config110 + 444, 2);
				SetBitFromCheckBox(checkBox206, (byte*)Config110 + 444, 3);
				SetBitFromCheckBox(checkBox207, (byte*)Config110 + 444, 4);
			}
			else
			{
				checkBox203.Visible = false;
				checkBox204.Visible = false;
				checkBox205.Visible = false;
				checkBox206.Visible = false;
				checkBox207.Visible = false;
			}
		}

		public unsafe void Sec110_Schedulers()
		{
			int num = 0;
			int num2 = 0;
			Exception ex = null;
			Exception ex2 = null;
			DataRow dataRow = null;
			int num3 = *(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8);
			// Below 2, the scheduler tab is taken out of tabControl4 and groupBox71 shrinks to 490
			// by 180. The Contains checks stop a page from being removed or added twice.
			if (num3 < 2)
			{
				if (tabControl4.Controls.Contains(tabPage67))
				{
					tabControl4.Controls.Remove(tabPage67);
				}
				panel18.Visible = false;
				Size size = new Size(490, 180);
				groupBox71.Size = size;
			}
			else
			{
				if (!tabControl4.Controls.Contains(tabPage67))
				{
					tabControl4.Controls.Add(tabPage67);
				}
				panel18.Visible = true;
				Size size2 = new Size(705, 206);
				groupBox71.Size = size2;
				// The table is rebuilt from scratch on each load, with one row per scheduler
				// entry.
				dataTable20.Clear();
				num2 = 0;
				num = 0;
				while (num < 8)
				{
					try
					{
						// Eight records of 5 bytes each start at 454. Entry 2, for example, starts
						// at 464, and the last one covers 489 to 493.
						byte* scheduler = (byte*)Config110 + 454 + num * 5;
						dataRow = dataTable20.NewRow();
						dataTable20.Rows.Add(dataRow);
						int num4 = num + 1;
						// Column 11 holds the 1-based entry number. Columns 0 to 3 show bytes 0 to
						// 3 as two digits, so 7 becomes "07".
						dataTable20.Rows[num2][11] = num4.ToString();
						dataTable20.Rows[num2][0] = string.Format("{0:00}", scheduler[0]);
						dataTable20.Rows[num2][1] = string.Format("{0:00}", scheduler[1]);
						dataTable20.Rows[num2][2] = string.Format("{0:00}", scheduler[2]);
						dataTable20.Rows[num2][3] = string.Format("{0:00}", scheduler[3]);
						// Bits 0 to 6 of the fifth byte set columns 4 to 10, and bit 7 sets column
						// 12. Clear bits write nothing, so those cells keep the table's default.
						if ((scheduler[4] & 1) != 0)
						{
							dataTable20.Rows[num2][4] = true;
						}
						if ((scheduler[4] & 2) != 0)
						{
							dataTable20.Rows[num2][5] = true;
						}
						if ((scheduler[4] & 4) != 0)
						{
							dataTable20.Rows[num2][6] = true;
						}
						if ((scheduler[4] & 8) != 0)
						{
							dataTable20.Rows[num2][7] = true;
						}
						if ((scheduler[4] & 0x10) != 0)
						{
							dataTable20.Rows[num2][8] = true;
						}
						if ((scheduler[4] & 0x20) != 0)
						{
							dataTable20.Rows[num2][9] = true;
						}
						if ((scheduler[4] & 0x40) != 0)
						{
							dataTable20.Rows[num2][10] = true;
						}
						if ((scheduler[4] & 0x80) != 0)
						{
							dataTable20.Rows[num2][12] = true;
						}
						// num2 counts rows that were filled without error and is used as the row
						// index on the next pass.
						num2++;
					}
					catch (Exception ex3)
					{
						ex = ex3;
						ErrorToFile("Sec110_Schedulers: " + ex.Message);
					}
					num++;
				}
				// Each call has its own try, so an exception in one entry is logged and the loop
				// goes on. Because nothing escapes the loop, LoadingControls is always reset to 0
				// afterward.
				LoadingControls = 1;
				int num5 = 0;
				while (num5 < 8)
				{
					try
					{
						ShowSchedulersInfo110(num5);
					}
					catch (Exception ex4)
					{
						ex2 = ex4;
						ErrorToFile("Sec110_Schedulers: " + ex2.Message);
					}
					num5++;
				}
				LoadingControls = 0;
			}
		}

		public unsafe void Sec110_System()
		{
            int num = *(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8);
			Exception ex = null;
			// tabPage19 is present only when the value is 4 or more. Add appends it at the end of
			// tabControl4.
			if (num < 4)
			{
				if (tabControl4.Controls.Contains(tabPage19))
				{
					tabControl4.Controls.Remove(tabPage19);
				}
			}
			else if (!tabControl4.Controls.Contains(tabPage19))
			{
				tabControl4.Controls.Add(tabPage19);
			}
			// From 5 up, groupBox42 shows the int at 816, the flag at 820 and the signed byte at
			// 821. Because that byte is signed, a stored 200 shows as "-56".
			if (num >= 5)
			{
				groupBox42.Visible = true;
				uint num2 = (uint)(*(int*)((byte*)Config110 + 816));
				textBox132.Text = num2.ToString();
				if (*((sbyte*)Config110 + 820) != 0)
				{
					checkBox81.Checked = true;
				}
				else
				{
					checkBox81.Checked = false;
				}
				sbyte b1 = *((sbyte*)Config110 + 821);
				textBox184.Text = b1.ToString();
            }
			else
			{
				groupBox42.Visible = false;
			}
			// Only the values 4 and 6 show checkBox80, which follows bit 0 of the ushort at 798.
			switch (num)
			{
			case 4:
			case 6:
				checkBox80.Visible = true;
				// checkBox80 follows bit 0 of the value at 798.
				if ((*(ushort*)((byte*)Config110 + 798) & 1) != 0)
				{
					checkBox80.Checked = true;
				}
				else
				{
					checkBox80.Checked = false;
				}
				break;
			default:
				checkBox80.Visible = false;
				break;
			}
			// This also sets the visibility of groupBox88 and groupBox92, which
			// Sec110_GprsSettings sets too, so whichever method runs last decides. For 4 and 6,
			// both boxes are hidden here and tabPage190 is added.
			if (num != 4 && num != 6)
			{
				if (tabControl51.Controls.Contains(tabPage190))
				{
					tabControl51.Controls.Remove(tabPage190);
				}
				if (num < 10)
				{
					groupBox88.Visible = true;
				}
				groupBox92.Visible = true;
			}
			else
			{
				if (!tabControl51.Controls.Contains(tabPage190))
				{
					tabControl51.Controls.Add(tabPage190);
				}
				groupBox88.Visible = false;
				groupBox92.Visible = false;
				ushort num3 = *(ushort*)((byte*)Config110 + 793);
				textBox20.Text = num3.ToString();
				try
				{
					// The signed byte at 795 is shifted by 12 to get a list index, so -3 selects
					// index 9. An index outside the list raises an exception, which falls back to
					// index 12 and is logged.
					comboBox67.SelectedIndex = *((sbyte*)Config110 + 795) + 12;
				}
				catch (Exception ex2)
				{
					ex = ex2;
					comboBox67.SelectedIndex = 12;
					ErrorToFile(ex.Message + ": " + ex.StackTrace);
				}
				byte visible;
				// label164 is shown only when ValidateGMTbyPC rejects the stored offset.
				if (ValidateGMTbyPC(*((sbyte*)Config110 + 795)))
				{
					visible = 0;
				}
				else
				{
					visible = 1;
				}
				label164.Visible = visible != 0;
                textBox92.Text = new string((sbyte*)Config110 + 710);
				ushort num4 = *(ushort*)((byte*)Config110 + 774);
				textBox91.Text = num4.ToString();
				if (*((sbyte*)Config110 + 776) != 0)
				{
					checkBox59.Checked = true;
				}
				else
				{
					checkBox59.Checked = false;
				}
				// checkBox59's loaded state enables or disables all six related inputs together.
				textBox19.Enabled = checkBox59.Checked;
				textBox20.Enabled = checkBox59.Checked;
				comboBox67.Enabled = checkBox59.Checked;
				textBox92.Enabled = checkBox59.Checked;
				textBox91.Enabled = checkBox59.Checked;
				button18.Enabled = checkBox59.Checked;
			}
			// Below 9, tabPage189 is removed and the method stops. From 9 up, the page is added
			// and the signed bytes at 825 and 826 are shown.
			if (num < 9)
			{
				if (tabControl51.Controls.Contains(tabPage189))
				{
					tabControl51.Controls.Remove(tabPage189);
				}
				return;
			}
			if (!tabControl51.Controls.Contains(tabPage189))
			{
				tabControl51.Controls.Add(tabPage189);
			}
			sbyte b2 = *((sbyte*)Config110 + 825);
			textBox26.Text = b2.ToString();
			sbyte b3 = *((sbyte*)Config110 + 826);
			textBox27.Text = b3.ToString();
		}
	}
}
