/*
 * Writes three more ET08 setting pages (GPRS/CSD, inputs/outputs, calls) from their controls into
 * the raw ConfigET08 buffer, and declares the controls they use. Each SAVE method reads the
 * selected page's level (int at +8 of its record in buf99) and writes only the offsets that level
 * has. A few offsets change with the level. Texts pass through Marshal.StringToHGlobalAnsi to
 * Module1.strcpy, strncpy or atoi. Numbers are narrowed by casts to the field's width, and radio
 * buttons, check boxes and combos become small codes. Offsets match the fill methods, so a save
 * followed by a fill shows the same values.
 */
using System;
using System.Windows.Forms;
using System.Messaging;
using System.Security.Cryptography;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
namespace NordaVex
{
    public partial class Form1 : Form
	{
		private RadioButton radioButton120;

		private TextBox textBox540;

		private CheckBox checkBox285;

		private TextBox textBox578;

		private ComboBox comboBox143;

		private RadioButton radioButton143;

		private TextBox textBox347;

		private TextBox textBox349;

		private TextBox textBox346;

		private TextBox textBox345;

		private TextBox textBox344;

		private TextBox textBox343;

		private TextBox textBox350;

		private TextBox textBox342;

		private TextBox textBox341;

		private TextBox textBox352;

		private TextBox textBox351;

		private TextBox textBox524;

		private TextBox textBox521;

		private ComboBox comboBox225;

		private RadioButton radioButton17;

		private RadioButton radioButton16;

		private RadioButton radioButton15;

		private TextBox textBox357;

		private TextBox textBox354;

		private TextBox textBox355;

		private TextBox textBox356;

		private TextBox textBox359;

		private TextBox textBox358;


		/// <summary>
		/// comboBox225 is compared with this text in the I/O save: an exact match stores 0 and any
		/// other text stores 1.
		/// </summary>
		public string normal08_str;

		private CheckBox checkBox299;

		private TextBox textBox363;



        public unsafe void SecET08_GPRS_CSDsettingsSAVE()
		{
			// Level 0 skips the whole GPRS/CSD block, and levels 4 and 8 on also save 2483 and
			// 2501.
			int num = *(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8);
			if (num != 0)
			{
				*((sbyte*)ConfigET08 + 2228) = 1;
				IntPtr intPtr = Marshal.StringToHGlobalAnsi(this.textBox344.Text);
				sbyte* ptr = (sbyte*)(void*)intPtr;
				Module1.strcpy((sbyte*)ConfigET08 + 2017, ptr);
				IntPtr intPtr2 = Marshal.StringToHGlobalAnsi(this.textBox347.Text);
				sbyte* ptr2 = (sbyte*)(void*)intPtr2;
				Module1.strcpy((sbyte*)ConfigET08 + 2113, ptr2);
				IntPtr intPtr3 = Marshal.StringToHGlobalAnsi(this.textBox346.Text);
				sbyte* ptr3 = (sbyte*)(void*)intPtr3;
				Module1.strcpy((sbyte*)ConfigET08 + 2145, ptr3);
				IntPtr intPtr4 = Marshal.StringToHGlobalAnsi(this.textBox345.Text);
				sbyte* ptr4 = (sbyte*)(void*)intPtr4;
				Module1.strcpy((sbyte*)ConfigET08 + 2177, ptr4);
				IntPtr intPtr5 = Marshal.StringToHGlobalAnsi(this.textBox343.Text);
				sbyte* ptr5 = (sbyte*)(void*)intPtr5;
				*(int*)((sbyte*)ConfigET08 + 2212) = Module1.atoi(ptr5);
				IntPtr intPtr6 = Marshal.StringToHGlobalAnsi(this.textBox342.Text);
				sbyte* ptr6 = (sbyte*)(void*)intPtr6;
				Module1.strcpy((sbyte*)ConfigET08 + 2081, ptr6);
				IntPtr intPtr7 = Marshal.StringToHGlobalAnsi(this.textBox341.Text);
				sbyte* ptr7 = (sbyte*)(void*)intPtr7;
				Module1.strcpy((sbyte*)ConfigET08 + 2097, ptr7);
				if (num >= 6)
				{
					// A checked radio button stores 0 and an unchecked one stores 1, matching the
					// fill's reading of 2209.
					if (this.radioButton143.Checked)
					{
						*((sbyte*)ConfigET08 + 2209) = 0;
					}
					else
					{
						*((sbyte*)ConfigET08 + 2209) = 1;
					}
				}
				IntPtr intPtr8 = Marshal.StringToHGlobalAnsi(this.textBox352.Text);
				sbyte* ptr8 = (sbyte*)(void*)intPtr8;
				*((sbyte*)ConfigET08 + 2229) = (sbyte)parinktas_id(ptr8, 3);
				*((sbyte*)ConfigET08 + 2230) = (sbyte)parinktas_id(ptr8, 2);
				*((sbyte*)ConfigET08 + 2231) = (sbyte)parinktas_id(ptr8, 1);
				*((sbyte*)ConfigET08 + 2232) = (sbyte)parinktas_id(ptr8, 0);
				IntPtr intPtr9 = Marshal.StringToHGlobalAnsi(this.textBox350.Text);
				sbyte* ptr9 = (sbyte*)(void*)intPtr9;
				*(int*)((sbyte*)ConfigET08 + 2240) = Module1.atoi(ptr9);
				IntPtr intPtr10 = Marshal.StringToHGlobalAnsi(this.textBox349.Text);
				sbyte* ptr10 = (sbyte*)(void*)intPtr10;
				*(int*)((sbyte*)ConfigET08 + 2248) = Module1.atoi(ptr10);
				// An empty box stores 0 directly without going through atoi.
				if (textBox351.Text == "")
				{
					*(int*)((sbyte*)ConfigET08 + 2244) = 0;
				}
				else
				{
					IntPtr intPtr11 = Marshal.StringToHGlobalAnsi(textBox351.Text);
					sbyte* ptr11 = (sbyte*)(void*)intPtr11;
					*(int*)((sbyte*)ConfigET08 + 2244) = Module1.atoi(ptr11);
				}
				if (num >= 11)
				{
					// Combo text other than the two names leaves byte 2225 as it was.
					if (comboBox143.Text == "EGR100")
					{
						*((sbyte*)ConfigET08 + 2225) = 0;
					}
					else if (comboBox143.Text == "Kronos")
					{
						*((sbyte*)ConfigET08 + 2225) = 1;
					}
				}
			}
			if (num == 4 || num >= 8)
			{
				// For an empty box only the first byte is zeroed. Otherwise at most 15 bytes are
				// copied.
				if (textBox521.Text == "")
				{
					*((sbyte*)ConfigET08 + 2483) = 0;
				}
				else
				{
					IntPtr intPtr12 = Marshal.StringToHGlobalAnsi(textBox521.Text);
					sbyte* s = (sbyte*)(void*)intPtr12;
					Module1.strncpy((sbyte*)ConfigET08 + 2483, s, 15u);
				}
				IntPtr intPtr13 = Marshal.StringToHGlobalAnsi(textBox524.Text);
				sbyte* ptr12 = (sbyte*)(void*)intPtr13;
				*((sbyte*)ConfigET08 + 2501) = (sbyte)Module1.atoi(ptr12);
			}
		}

		public unsafe void SecET08_InOutSettingsSAVE()
		{
			int num = *(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8);
			if (num >= 2)
			{
				// Level 2 keeps textBox358's string at 2306, and later levels keep it at 2330.
				if (num == 2)
				{
					IntPtr intPtr = Marshal.StringToHGlobalAnsi(this.textBox358.Text);
					sbyte* ptr = (sbyte*)(void*)intPtr;
					Module1.strcpy((sbyte*)ConfigET08 + 2306, ptr);
				}
				else
				{
					IntPtr intPtr2 = Marshal.StringToHGlobalAnsi(this.textBox358.Text);
					sbyte* ptr2 = (sbyte*)(void*)intPtr2;
					Module1.strcpy((sbyte*)ConfigET08 + 2330, ptr2);
				}
				IntPtr intPtr3 = Marshal.StringToHGlobalAnsi(this.textBox359.Text);
				sbyte* ptr3 = (sbyte*)(void*)intPtr3;
				Module1.strcpy((sbyte*)ConfigET08 + 2354, ptr3);
				// An empty box is not saved. Instead it is refilled from the string already at
				// 2301, so the stored value stays.
				if (this.textBox357.Text == "")
				{
					this.textBox357.Text = new string((sbyte*)ConfigET08 + 2301);
				}
				else
				{
					IntPtr intPtr4 = Marshal.StringToHGlobalAnsi(this.textBox357.Text);
					sbyte* ptr4 = (sbyte*)(void*)intPtr4;
					Module1.strcpy((sbyte*)ConfigET08 + 2301, ptr4);
				}
				if (num >= 3)
				{
					IntPtr intPtr5 = Marshal.StringToHGlobalAnsi(this.textBox363.Text);
					sbyte* ptr5 = (sbyte*)(void*)intPtr5;
					Module1.strcpy((sbyte*)ConfigET08 + 2435, ptr5);
				}
				// Spaces are removed in the box itself, so the control shows the cleaned text
				// after the save.
				if (this.textBox356.Text.Contains(" "))
				{
					this.textBox356.Text = this.textBox356.Text.Replace(" ", "");
				}
				// For an empty box only the first byte is zeroed. Otherwise at most 15 bytes are
				// copied, and the next field starts 16 bytes later.
				if (this.textBox356.Text == "")
				{
					*((sbyte*)ConfigET08 + 2253) = 0;
				}
				else
				{
					IntPtr intPtr6 = Marshal.StringToHGlobalAnsi(this.textBox356.Text);
					sbyte* s = (sbyte*)(void*)intPtr6;
					Module1.strncpy((sbyte*)ConfigET08 + 2253, s, 15u);
				}
				if (this.textBox355.Text.Contains(" "))
				{
					this.textBox355.Text = this.textBox355.Text.Replace(" ", "");
				}
				if (this.textBox355.Text == "")
				{
					*((sbyte*)ConfigET08 + 2269) = 0;
				}
				else
				{
					IntPtr intPtr7 = Marshal.StringToHGlobalAnsi(this.textBox355.Text);
					sbyte* s2 = (sbyte*)(void*)intPtr7;
					Module1.strncpy((sbyte*)ConfigET08 + 2269, s2, 15u);
				}
				if (this.textBox354.Text.Contains(" "))
				{
					this.textBox354.Text = this.textBox354.Text.Replace(" ", "");
				}
				if (this.textBox354.Text == "")
				{
					*((sbyte*)ConfigET08 + 2285) = 0;
				}
				else
				{
					IntPtr intPtr8 = Marshal.StringToHGlobalAnsi(this.textBox354.Text);
					sbyte* s3 = (sbyte*)(void*)intPtr8;
					Module1.strncpy((sbyte*)ConfigET08 + 2285, s3, 15u);
				}
			}
			if (num >= 3)
			{
				if (this.checkBox299.Checked)
				{
					*((sbyte*)ConfigET08 + 2434) = 1;
				}
				else
				{
					*((sbyte*)ConfigET08 + 2434) = 0;
				}
				// An exact match with normal08_str stores 0, and any other combo text stores 1.
				if (this.comboBox225.Text == this.normal08_str)
				{
					*((sbyte*)ConfigET08 + 2433) = 0;
				}
				else
				{
					*((sbyte*)ConfigET08 + 2433) = 1;
				}
			}
		}

		public unsafe void SecET08_CallSettingsSAVE()
		{
			int num = *(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8);
			if (num >= 6)
			{
				IntPtr intPtr = Marshal.StringToHGlobalAnsi(this.textBox540.Text);
				sbyte* ptr = (sbyte*)(void*)intPtr;
				*(short*)((sbyte*)ConfigET08 + 2574) = (short)Module1.atoi(ptr);
				// Byte 2540 is the selector the GSM fill uses to pick the 16-byte block at 2542: 0
				// when radioButton120 is checked, 1 otherwise.
				if (this.radioButton120.Checked)
				{
					*((sbyte*)ConfigET08 + 2540) = 0;
				}
				else
				{
					*((sbyte*)ConfigET08 + 2540) = 1;
				}
				if (this.checkBox285.Checked)
				{
					*((sbyte*)ConfigET08 + 2539) = 1;
				}
				else
				{
					*((sbyte*)ConfigET08 + 2539) = 0;
				}
			}
			if (num >= 8)
			{
				IntPtr intPtr2 = Marshal.StringToHGlobalAnsi(this.textBox578.Text);
				sbyte* ptr2 = (sbyte*)(void*)intPtr2;
				*((sbyte*)ConfigET08 + 2580) = (sbyte)Module1.atoi(ptr2);
			}
			// Below level 10 the method ends here, and byte 2601 is not touched.
			if (num < 10)
			{
				return;
			}
			// The three radio buttons store 0, 1 or 2. If none is checked, 2601 keeps its value.
			if (this.radioButton15.Checked)
			{
				*((sbyte*)ConfigET08 + 2601) = 0;
			}
			else if (this.radioButton16.Checked)
			{
				*((sbyte*)ConfigET08 + 2601) = 1;
			}
			else if (this.radioButton17.Checked)
			{
				*((sbyte*)ConfigET08 + 2601) = 2;
			}
		}
	}
}
