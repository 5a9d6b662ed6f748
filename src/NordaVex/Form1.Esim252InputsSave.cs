/*
 * Copies the inputs of one settings screen into the unmanaged buffer Config252 at fixed byte
 * offsets, and records each empty or unparsable input as a row in WarningsList. The five tab pages
 * 72, 73, 74, 150 and 151 each supply two text fields, a flag, a scaled number, several bit-packed
 * bytes and a raw number. The fields are written in a fixed order: strings, whole-byte flags,
 * scaled ints, packed bytes, GetBitFromCheckBox bytes, raw ints, then bit 0 of bytes 455–459 from
 * radio buttons. A failed input never stops the method: that field is skipped and keeps its
 * earlier content while the rest are still written. The only state it touches is Config252,
 * WarningsList and WarningId.
 */
using System;





using System.Runtime.InteropServices;

using System.Windows.Forms;


using System.Messaging;

namespace NordaVex

{
	public partial class Form1 : Form

	{

		/// <summary>
		/// Writes every field unconditionally except the text and number inputs, which are written
		/// only when valid. So after a call the buffer holds a mix of new values and any old values
		/// whose inputs were rejected. WarningsList rows are appended from the current WarningId,
		/// and WarningId ends just past the last row added.
		/// </summary>
		public unsafe void Sec252_InputsSAVE()

		{

			// Accumulator for the bit-packed bytes further down. It is reset to 0 before each
			// byte, so the initial value here is never used.
			byte b2 = default(byte);

			// Scratch holder for composed label text and warning codes before they go into
			// WarningsList.
			string expression;

			// The text fields are only tested for emptiness. Whitespace-only text is not empty, so
			// it is copied as is.
			if (textBox418.Text != "")

			{

				// StringToHGlobalAnsi gives a null-terminated single-byte copy in unmanaged
				// memory, which is the form strcpy reads up to its terminator.
				IntPtr ptr = Marshal.StringToHGlobalAnsi(textBox418.Text);

				sbyte* value = (sbyte*)ptr.ToPointer();

				// The first text field of tabPage72 goes at offset 0. Its partner textBox417 goes
				// 125 bytes further on.
				Module1.strcpy((sbyte*)Config252, value);

			}

			else

			{

				// A warning row has four columns: 0 is the tab page caption, 1 is the field label,
				// 2 is the message, 3 is the code.
				WarningsList[WarningId, 0] = tabPage72.Text;

				WarningsList[WarningId, 1] = label610.Text;

				WarningsList[WarningId, 2] = MissingValue_str;

				// The number after "Warn:" or "Err:" follows the tab page: 72→1, 73→2, 74→3,
				// 150→4, 151→5.
				WarningsList[WarningId, 3] = "Warn:1";

				// Advancing WarningId after filling all four columns keeps each warning on its own
				// row, so the next warning cannot overwrite this one.
				WarningId++;

			}

			// The second text field of each tab lives in a second run of slots that starts at 125.
			if (textBox417.Text != "")

			{

				IntPtr ptr2 = Marshal.StringToHGlobalAnsi(textBox417.Text);

				sbyte* value2 = (sbyte*)ptr2.ToPointer();

				// The ten slots are spaced 25 bytes apart. The first fields take 0, 25, 50, 75 and
				// 100, and the second fields take 125, 150, 175, 200 and 225. For tabPage150, for
				// example, the fields land at 75 and 200.
				Module1.strcpy((sbyte*)Config252 + 125, value2);

			}

			else

			{

				WarningsList[WarningId, 0] = tabPage72.Text;

				WarningsList[WarningId, 1] = label609.Text;

				WarningsList[WarningId, 2] = MissingValue_str;

				WarningsList[WarningId, 3] = "Warn:1";

				WarningId++;

			}

			if (textBox422.Text != "")

			{

				IntPtr ptr3 = Marshal.StringToHGlobalAnsi(textBox422.Text);

				sbyte* value3 = (sbyte*)ptr3.ToPointer();

				// This is the tabPage73 slot in the first run: 0 + 25.
				Module1.strcpy((sbyte*)Config252 + 25, value3);

			}

			else

			{

				WarningsList[WarningId, 0] = tabPage73.Text;

				WarningsList[WarningId, 1] = label610.Text;

				WarningsList[WarningId, 2] = MissingValue_str;

				WarningsList[WarningId, 3] = "Warn:2";

				WarningId++;

			}

			if (textBox421.Text != "")

			{

				IntPtr ptr4 = Marshal.StringToHGlobalAnsi(textBox421.Text);

				sbyte* value4 = (sbyte*)ptr4.ToPointer();

				Module1.strcpy((sbyte*)Config252 + 150, value4);

			}

			else

			{

				WarningsList[WarningId, 0] = tabPage73.Text;

				WarningsList[WarningId, 1] = label609.Text;

				WarningsList[WarningId, 2] = MissingValue_str;

				WarningsList[WarningId, 3] = "Warn:2";

				WarningId++;

			}

			if (textBox426.Text != "")

			{

				IntPtr ptr5 = Marshal.StringToHGlobalAnsi(textBox426.Text);

				sbyte* value5 = (sbyte*)ptr5.ToPointer();

				// This is the tabPage74 slot in the first run: 0 + 2×25.
				Module1.strcpy((sbyte*)Config252 + 50, value5);

			}

			else

			{

				WarningsList[WarningId, 0] = tabPage74.Text;

				WarningsList[WarningId, 1] = label610.Text;

				WarningsList[WarningId, 2] = MissingValue_str;

				WarningsList[WarningId, 3] = "Warn:3";

				WarningId++;

			}

			if (textBox425.Text != "")

			{

				IntPtr ptr6 = Marshal.StringToHGlobalAnsi(textBox425.Text);

				sbyte* value6 = (sbyte*)ptr6.ToPointer();

				Module1.strcpy((sbyte*)Config252 + 175, value6);

			}

			else

			{

				WarningsList[WarningId, 0] = tabPage74.Text;

				WarningsList[WarningId, 1] = label609.Text;

				WarningsList[WarningId, 2] = MissingValue_str;

				WarningsList[WarningId, 3] = "Warn:3";

				WarningId++;

			}

			if (textBox430.Text != "")

			{

				IntPtr ptr7 = Marshal.StringToHGlobalAnsi(textBox430.Text);

				sbyte* value7 = (sbyte*)ptr7.ToPointer();

				// This is the tabPage150 slot in the first run: 0 + 3×25.
				Module1.strcpy((sbyte*)Config252 + 75, value7);

			}

			else

			{

				WarningsList[WarningId, 0] = tabPage150.Text;

				WarningsList[WarningId, 1] = label610.Text;

				WarningsList[WarningId, 2] = MissingValue_str;

				WarningsList[WarningId, 3] = "Warn:4";

				WarningId++;

			}

			if (textBox429.Text != "")

			{

				IntPtr ptr8 = Marshal.StringToHGlobalAnsi(textBox429.Text);

				sbyte* value8 = (sbyte*)ptr8.ToPointer();

				Module1.strcpy((sbyte*)Config252 + 200, value8);

			}

			else

			{

				WarningsList[WarningId, 0] = tabPage150.Text;

				WarningsList[WarningId, 1] = label609.Text;

				WarningsList[WarningId, 2] = MissingValue_str;

				WarningsList[WarningId, 3] = "Warn:4";

				WarningId++;

			}

			if (textBox434.Text != "")

			{

				IntPtr ptr9 = Marshal.StringToHGlobalAnsi(textBox434.Text);

				sbyte* value9 = (sbyte*)ptr9.ToPointer();

				// This is the tabPage151 slot in the first run: 0 + 4×25, the last slot before the
				// second run at 125.
				Module1.strcpy((sbyte*)Config252 + 100, value9);

			}

			else

			{

				WarningsList[WarningId, 0] = tabPage151.Text;

				WarningsList[WarningId, 1] = label610.Text;

				WarningsList[WarningId, 2] = MissingValue_str;

				WarningsList[WarningId, 3] = "Warn:5";

				WarningId++;

			}

			if (textBox433.Text != "")

			{

				IntPtr ptr10 = Marshal.StringToHGlobalAnsi(textBox433.Text);

				sbyte* value10 = (sbyte*)ptr10.ToPointer();

				// This is the last slot of the second run: 125 + 4×25.
				Module1.strcpy((sbyte*)Config252 + 225, value10);

			}

			else

			{

				WarningsList[WarningId, 0] = tabPage151.Text;

				WarningsList[WarningId, 1] = label609.Text;

				WarningsList[WarningId, 2] = MissingValue_str;

				WarningsList[WarningId, 3] = "Warn:5";

				WarningId++;

			}

			// Bytes 272–276 each hold a whole-byte 0 or 1 from one checkbox. They are written on
			// every call.
			if (checkBox449.Checked)

			{

				((sbyte*)Config252)[272] = 1;

			}

			else

			{

				((sbyte*)Config252)[272] = 0;

			}

			if (checkBox450.Checked)

			{

				((sbyte*)Config252)[273] = 1;

			}

			else

			{

				((sbyte*)Config252)[273] = 0;

			}

			if (checkBox451.Checked)

			{

				((sbyte*)Config252)[274] = 1;

			}

			else

			{

				((sbyte*)Config252)[274] = 0;

			}

			if (checkBox452.Checked)

			{

				((sbyte*)Config252)[275] = 1;

			}

			else

			{

				((sbyte*)Config252)[275] = 0;

			}

			if (checkBox453.Checked)

			{

				((sbyte*)Config252)[276] = 1;

			}

			else

			{

				((sbyte*)Config252)[276] = 0;

			}

			// Scaled integers go into five 4-byte slots at 252, 256, 260, 264 and 268. Empty text
			// is caught here and never reaches Convert.
			if (textBox419.Text != "")

			{

				try

				{

					// Convert.ToInt32 throws on non-numeric or whitespace-only text and on values
					// outside the int range. Each of these lands in the catch below as a
					// "corrupted" warning.
					int num = Convert.ToInt32(textBox419.Text);

					// Zero and positive values are accepted. The stored value is the input divided
					// by 100 with integer truncation, so 250 stores 2, 199 stores 1 and 99 stores
					// 0.
					if (num < 0)

					{

						WarningsList[WarningId, 0] = tabPage72.Text;

						WarningsList[WarningId, 1] = label635.Text.Replace(":", "");

						// A negative number gets an "Err" code, while an empty field elsewhere
						// gets "Warn". The slot is left unwritten in both cases.
						WarningsList[WarningId, 2] = valueOutOfRange_str;

						expression = "Err:1";

						WarningsList[WarningId, 3] = expression;

						WarningId++;

					}

					else

					{

						*(int*)((byte*)Config252 + 252) = num / 100;

					}

				}

				catch (Exception)

				{

					// Every parse failure is reported with the same message, whatever the
					// exception type.
					WarningsList[WarningId, 0] = tabPage72.Text;

					WarningsList[WarningId, 1] = label635.Text.Replace(":", "");

					WarningsList[WarningId, 2] = valueCorrupted_str;

					WarningsList[WarningId, 3] = "Err:1";

					WarningId++;

				}

			}

			else

			{

				WarningsList[WarningId, 0] = tabPage72.Text;

				WarningsList[WarningId, 1] = label635.Text.Replace(":", "");

				WarningsList[WarningId, 2] = MissingValue_str;

				WarningsList[WarningId, 3] = "Warn:1";

				WarningId++;

			}

			// This is the tabPage73 scaled value, at 4 bytes past the tabPage72 slot.
			if (textBox423.Text != "")

			{

				try

				{

					int num = Convert.ToInt32(textBox423.Text);

					if (num < 0)

					{

						WarningsList[WarningId, 0] = tabPage73.Text;

						WarningsList[WarningId, 1] = label635.Text.Replace(":", "");

						WarningsList[WarningId, 2] = valueOutOfRange_str;

						expression = "Err:2";

						WarningsList[WarningId, 3] = expression;

						WarningId++;

					}

					else

					{

						*(int*)((byte*)Config252 + 256) = num / 100;

					}

				}

				catch (Exception)

				{

					WarningsList[WarningId, 0] = tabPage73.Text;

					WarningsList[WarningId, 1] = label635.Text.Replace(":", "");

					WarningsList[WarningId, 2] = valueCorrupted_str;

					WarningsList[WarningId, 3] = "Err:2";

					WarningId++;

				}

			}

			else

			{

				WarningsList[WarningId, 0] = tabPage73.Text;

				WarningsList[WarningId, 1] = label635.Text.Replace(":", "");

				WarningsList[WarningId, 2] = MissingValue_str;

				WarningsList[WarningId, 3] = "Warn:2";

				WarningId++;

			}

			// This is the tabPage74 scaled value, at offset 260.
			if (textBox427.Text != "")

			{

				try

				{

					int num = Convert.ToInt32(textBox427.Text);

					if (num < 0)

					{

						WarningsList[WarningId, 0] = tabPage74.Text;

						WarningsList[WarningId, 1] = label635.Text.Replace(":", "");

						WarningsList[WarningId, 2] = valueOutOfRange_str;

						expression = "Err:3";

						WarningsList[WarningId, 3] = expression;

						WarningId++;

					}

					else

					{

						*(int*)((byte*)Config252 + 260) = num / 100;

					}

				}

				catch (Exception)

				{

					WarningsList[WarningId, 0] = tabPage74.Text;

					WarningsList[WarningId, 1] = label635.Text.Replace(":", "");

					WarningsList[WarningId, 2] = valueCorrupted_str;

					WarningsList[WarningId, 3] = "Err:3";

					WarningId++;

				}

			}

			else

			{

				WarningsList[WarningId, 0] = tabPage74.Text;

				WarningsList[WarningId, 1] = label635.Text.Replace(":", "");

				WarningsList[WarningId, 2] = MissingValue_str;

				WarningsList[WarningId, 3] = "Warn:3";

				WarningId++;

			}

			// This is the tabPage150 scaled value, at offset 264.
			if (textBox431.Text != "")

			{

				try

				{

					int num = Convert.ToInt32(textBox431.Text);

					if (num < 0)

					{

						WarningsList[WarningId, 0] = tabPage150.Text;

						WarningsList[WarningId, 1] = label635.Text.Replace(":", "");

						WarningsList[WarningId, 2] = valueOutOfRange_str;

						expression = "Err:4";

						WarningsList[WarningId, 3] = expression;

						WarningId++;

					}

					else

					{

						*(int*)((byte*)Config252 + 264) = num / 100;

					}

				}

				catch (Exception)

				{

					WarningsList[WarningId, 0] = tabPage150.Text;

					WarningsList[WarningId, 1] = label635.Text.Replace(":", "");

					WarningsList[WarningId, 2] = valueCorrupted_str;

					WarningsList[WarningId, 3] = "Err:4";

					WarningId++;

				}

			}

			else

			{

				WarningsList[WarningId, 0] = tabPage150.Text;

				WarningsList[WarningId, 1] = label635.Text.Replace(":", "");

				WarningsList[WarningId, 2] = MissingValue_str;

				WarningsList[WarningId, 3] = "Warn:4";

				WarningId++;

			}

			// This is the tabPage151 scaled value, at offset 268, the last of the 4-byte slots
			// that end just before the flag bytes at 272.
			if (textBox435.Text != "")

			{

				try

				{

					int num = Convert.ToInt32(textBox435.Text);

					if (num < 0)

					{

						WarningsList[WarningId, 0] = tabPage151.Text;

						WarningsList[WarningId, 1] = label635.Text.Replace(":", "");

						WarningsList[WarningId, 2] = valueOutOfRange_str;

						expression = "Err:5";

						WarningsList[WarningId, 3] = expression;

						WarningId++;

					}

					else

					{

						*(int*)((byte*)Config252 + 268) = num / 100;

					}

				}

				catch (Exception)

				{

					WarningsList[WarningId, 0] = tabPage151.Text;

					WarningsList[WarningId, 1] = label635.Text.Replace(":", "");

					WarningsList[WarningId, 2] = valueCorrupted_str;

					WarningsList[WarningId, 3] = "Err:5";

					WarningId++;

				}

			}

			else

			{

				WarningsList[WarningId, 0] = tabPage151.Text;

				WarningsList[WarningId, 1] = label635.Text.Replace(":", "");

				WarningsList[WarningId, 2] = MissingValue_str;

				WarningsList[WarningId, 3] = "Warn:5";

				WarningId++;

			}

			// Bytes 425–444 are each built from five checkboxes, at positions 0 to 4, by threading
			// b2 through GetBits. Resetting b2 to 0 first keeps one byte's result from leaking
			// into the next.
			b2 = 0;

			// Within a byte the checkbox numbers fall as the position rises: 354 at position 0
			// down to 350 at position 4.
			b2 = GetBits(b2, checkBox354.Checked, 0u);

			b2 = GetBits(b2, checkBox353.Checked, 1u);

			b2 = GetBits(b2, checkBox352.Checked, 2u);

			b2 = GetBits(b2, checkBox351.Checked, 3u);

			b2 = GetBits(b2, checkBox350.Checked, 4u);

			((byte*)Config252)[425] = b2;

			// Within each block of five bytes, the next byte's checkboxes are numbered 21 higher,
			// so this one uses 375–371 after 354–350.
			b2 = 0;

			b2 = GetBits(b2, checkBox375.Checked, 0u);

			b2 = GetBits(b2, checkBox374.Checked, 1u);

			b2 = GetBits(b2, checkBox373.Checked, 2u);

			b2 = GetBits(b2, checkBox372.Checked, 3u);

			b2 = GetBits(b2, checkBox371.Checked, 4u);

			((byte*)Config252)[426] = b2;

			b2 = 0;

			b2 = GetBits(b2, checkBox396.Checked, 0u);

			b2 = GetBits(b2, checkBox395.Checked, 1u);

			b2 = GetBits(b2, checkBox394.Checked, 2u);

			b2 = GetBits(b2, checkBox393.Checked, 3u);

			b2 = GetBits(b2, checkBox392.Checked, 4u);

			((byte*)Config252)[427] = b2;

			b2 = 0;

			b2 = GetBits(b2, checkBox417.Checked, 0u);

			b2 = GetBits(b2, checkBox416.Checked, 1u);

			b2 = GetBits(b2, checkBox415.Checked, 2u);

			b2 = GetBits(b2, checkBox414.Checked, 3u);

			b2 = GetBits(b2, checkBox413.Checked, 4u);

			((byte*)Config252)[428] = b2;

			b2 = 0;

			b2 = GetBits(b2, checkBox438.Checked, 0u);

			b2 = GetBits(b2, checkBox437.Checked, 1u);

			b2 = GetBits(b2, checkBox436.Checked, 2u);

			b2 = GetBits(b2, checkBox435.Checked, 3u);

			b2 = GetBits(b2, checkBox434.Checked, 4u);

			((byte*)Config252)[429] = b2;

			// The second block, bytes 430–434, starts from checkboxes 349–345 and again steps by
			// 21 per byte.
			b2 = 0;

			b2 = GetBits(b2, checkBox349.Checked, 0u);

			b2 = GetBits(b2, checkBox348.Checked, 1u);

			b2 = GetBits(b2, checkBox347.Checked, 2u);

			b2 = GetBits(b2, checkBox346.Checked, 3u);

			b2 = GetBits(b2, checkBox345.Checked, 4u);

			((byte*)Config252)[430] = b2;

			b2 = 0;

			b2 = GetBits(b2, checkBox370.Checked, 0u);

			b2 = GetBits(b2, checkBox369.Checked, 1u);

			b2 = GetBits(b2, checkBox368.Checked, 2u);

			b2 = GetBits(b2, checkBox367.Checked, 3u);

			b2 = GetBits(b2, checkBox366.Checked, 4u);

			((byte*)Config252)[431] = b2;

			b2 = 0;

			b2 = GetBits(b2, checkBox391.Checked, 0u);

			b2 = GetBits(b2, checkBox390.Checked, 1u);

			b2 = GetBits(b2, checkBox389.Checked, 2u);

			b2 = GetBits(b2, checkBox388.Checked, 3u);

			b2 = GetBits(b2, checkBox387.Checked, 4u);

			((byte*)Config252)[432] = b2;

			b2 = 0;

			b2 = GetBits(b2, checkBox412.Checked, 0u);

			b2 = GetBits(b2, checkBox411.Checked, 1u);

			b2 = GetBits(b2, checkBox410.Checked, 2u);

			b2 = GetBits(b2, checkBox409.Checked, 3u);

			b2 = GetBits(b2, checkBox408.Checked, 4u);

			((byte*)Config252)[433] = b2;

			b2 = 0;

			b2 = GetBits(b2, checkBox433.Checked, 0u);

			b2 = GetBits(b2, checkBox432.Checked, 1u);

			b2 = GetBits(b2, checkBox431.Checked, 2u);

			b2 = GetBits(b2, checkBox430.Checked, 3u);

			b2 = GetBits(b2, checkBox429.Checked, 4u);

			((byte*)Config252)[434] = b2;

			// The third block, bytes 435–439, starts from checkboxes 364–360.
			b2 = 0;

			b2 = GetBits(b2, checkBox364.Checked, 0u);

			b2 = GetBits(b2, checkBox363.Checked, 1u);

			b2 = GetBits(b2, checkBox362.Checked, 2u);

			b2 = GetBits(b2, checkBox361.Checked, 3u);

			b2 = GetBits(b2, checkBox360.Checked, 4u);

			((byte*)Config252)[435] = b2;

			b2 = 0;

			b2 = GetBits(b2, checkBox385.Checked, 0u);

			b2 = GetBits(b2, checkBox384.Checked, 1u);

			b2 = GetBits(b2, checkBox383.Checked, 2u);

			b2 = GetBits(b2, checkBox382.Checked, 3u);

			b2 = GetBits(b2, checkBox381.Checked, 4u);

			((byte*)Config252)[436] = b2;

			b2 = 0;

			b2 = GetBits(b2, checkBox406.Checked, 0u);

			b2 = GetBits(b2, checkBox405.Checked, 1u);

			b2 = GetBits(b2, checkBox404.Checked, 2u);

			b2 = GetBits(b2, checkBox403.Checked, 3u);

			b2 = GetBits(b2, checkBox402.Checked, 4u);

			((byte*)Config252)[437] = b2;

			b2 = 0;

			b2 = GetBits(b2, checkBox427.Checked, 0u);

			b2 = GetBits(b2, checkBox426.Checked, 1u);

			b2 = GetBits(b2, checkBox425.Checked, 2u);

			b2 = GetBits(b2, checkBox424.Checked, 3u);

			b2 = GetBits(b2, checkBox423.Checked, 4u);

			((byte*)Config252)[438] = b2;

			b2 = 0;

			b2 = GetBits(b2, checkBox448.Checked, 0u);

			b2 = GetBits(b2, checkBox447.Checked, 1u);

			b2 = GetBits(b2, checkBox446.Checked, 2u);

			b2 = GetBits(b2, checkBox445.Checked, 3u);

			b2 = GetBits(b2, checkBox444.Checked, 4u);

			((byte*)Config252)[439] = b2;

			// The fourth block, bytes 440–444, starts from checkboxes 359–355. Together the four
			// blocks fill 20 consecutive bytes.
			b2 = 0;

			b2 = GetBits(b2, checkBox359.Checked, 0u);

			b2 = GetBits(b2, checkBox358.Checked, 1u);

			b2 = GetBits(b2, checkBox357.Checked, 2u);

			b2 = GetBits(b2, checkBox356.Checked, 3u);

			b2 = GetBits(b2, checkBox355.Checked, 4u);

			((byte*)Config252)[440] = b2;

			b2 = 0;

			b2 = GetBits(b2, checkBox380.Checked, 0u);

			b2 = GetBits(b2, checkBox379.Checked, 1u);

			b2 = GetBits(b2, checkBox378.Checked, 2u);

			b2 = GetBits(b2, checkBox377.Checked, 3u);

			b2 = GetBits(b2, checkBox376.Checked, 4u);

			((byte*)Config252)[441] = b2;

			b2 = 0;

			b2 = GetBits(b2, checkBox401.Checked, 0u);

			b2 = GetBits(b2, checkBox400.Checked, 1u);

			b2 = GetBits(b2, checkBox399.Checked, 2u);

			b2 = GetBits(b2, checkBox398.Checked, 3u);

			b2 = GetBits(b2, checkBox397.Checked, 4u);

			((byte*)Config252)[442] = b2;

			b2 = 0;

			b2 = GetBits(b2, checkBox422.Checked, 0u);

			b2 = GetBits(b2, checkBox421.Checked, 1u);

			b2 = GetBits(b2, checkBox420.Checked, 2u);

			b2 = GetBits(b2, checkBox419.Checked, 3u);

			b2 = GetBits(b2, checkBox418.Checked, 4u);

			((byte*)Config252)[443] = b2;

			b2 = 0;

			b2 = GetBits(b2, checkBox443.Checked, 0u);

			b2 = GetBits(b2, checkBox442.Checked, 1u);

			b2 = GetBits(b2, checkBox441.Checked, 2u);

			b2 = GetBits(b2, checkBox440.Checked, 3u);

			b2 = GetBits(b2, checkBox439.Checked, 4u);

			((byte*)Config252)[444] = b2;

			// Bytes 455–459 take one checkbox each, numbered 344, 365, 386, 407 and 428, a step of
			// 21. Bit 0 of these same bytes is rewritten by the radio-button steps at the end, so
			// those steps must stay after these calls.
			GetBitFromCheckBox(checkBox344, (byte*)Config252 + 455, 1);

			GetBitFromCheckBox(checkBox365, (byte*)Config252 + 456, 1);

			GetBitFromCheckBox(checkBox386, (byte*)Config252 + 457, 1);

			GetBitFromCheckBox(checkBox407, (byte*)Config252 + 458, 1);

			GetBitFromCheckBox(checkBox428, (byte*)Config252 + 459, 1);

			// These five numbers are stored as given, with no division by 100, in 4-byte slots at
			// 460, 464, 468, 472 and 476. An input of 250 stores 250.
			if (textBox416.Text != "")

			{

				try

				{

					int num = Convert.ToInt32(textBox416.Text);

					if (num < 0)

					{

						WarningsList[WarningId, 0] = tabPage72.Text;

						// The label combines checkBox344's caption with label1143 without its
						// colons. Every tab uses this same text, so column 0 is what tells the
						// five rows apart.
						expression = checkBox344.Text + " - " + label1143.Text.Replace(":", "");

						WarningsList[WarningId, 1] = expression;

						WarningsList[WarningId, 2] = valueOutOfRange_str;

						expression = "Err:1";

						WarningsList[WarningId, 3] = expression;

						WarningId++;

					}

					else

					{

						*(int*)((byte*)Config252 + 460) = num;

					}

				}

				catch (Exception)

				{

					WarningsList[WarningId, 0] = tabPage72.Text;

					expression = checkBox344.Text + " - " + label1143.Text.Replace(":", "");

					WarningsList[WarningId, 1] = expression;

					WarningsList[WarningId, 2] = valueCorrupted_str;

					expression = "Err:1";

					WarningsList[WarningId, 3] = expression;

					WarningId++;

				}

			}

			else

			{

				WarningsList[WarningId, 0] = tabPage72.Text;

				expression = checkBox344.Text + " - " + label1143.Text.Replace(":", "");

				WarningsList[WarningId, 1] = expression;

				WarningsList[WarningId, 2] = MissingValue_str;

				expression = "Warn:1";

				WarningsList[WarningId, 3] = expression;

				WarningId++;

			}

			// This is the tabPage73 raw value at 464. It has the same empty, negative and parse
			// checks as above.
			if (textBox420.Text != "")

			{

				try

				{

					int num = Convert.ToInt32(textBox420.Text);

					if (num < 0)

					{

						WarningsList[WarningId, 0] = tabPage73.Text;

						expression = checkBox344.Text + " - " + label1143.Text.Replace(":", "");

						WarningsList[WarningId, 1] = expression;

						WarningsList[WarningId, 2] = valueOutOfRange_str;

						expression = "Err:2";

						WarningsList[WarningId, 3] = expression;

						WarningId++;

					}

					else

					{

						*(int*)((byte*)Config252 + 464) = num;

					}

				}

				catch (Exception)

				{

					WarningsList[WarningId, 0] = tabPage73.Text;

					expression = checkBox344.Text + " - " + label1143.Text.Replace(":", "");

					WarningsList[WarningId, 1] = expression;

					WarningsList[WarningId, 2] = valueCorrupted_str;

					expression = "Err:2";

					WarningsList[WarningId, 3] = expression;

					WarningId++;

				}

			}

			else

			{

				WarningsList[WarningId, 0] = tabPage73.Text;

				expression = checkBox344.Text + " - " + label1143.Text.Replace(":", "");

				WarningsList[WarningId, 1] = expression;

				WarningsList[WarningId, 2] = MissingValue_str;

				expression = "Warn:2";

				WarningsList[WarningId, 3] = expression;

				WarningId++;

			}

			// This is the tabPage74 raw value at 468.
			if (textBox424.Text != "")

			{

				try

				{

					int num = Convert.ToInt32(textBox424.Text);

					if (num < 0)

					{

						WarningsList[WarningId, 0] = tabPage74.Text;

						expression = checkBox344.Text + " - " + label1143.Text.Replace(":", "");

						WarningsList[WarningId, 1] = expression;

						WarningsList[WarningId, 2] = valueOutOfRange_str;

						expression = "Err:3";

						WarningsList[WarningId, 3] = expression;

						WarningId++;

					}

					else

					{

						*(int*)((byte*)Config252 + 468) = num;

					}

				}

				catch (Exception)

				{

					WarningsList[WarningId, 0] = tabPage74.Text;

					expression = checkBox344.Text + " - " + label1143.Text.Replace(":", "");

					WarningsList[WarningId, 1] = expression;

					WarningsList[WarningId, 2] = valueCorrupted_str;

					expression = "Err:3";

					WarningsList[WarningId, 3] = expression;

					WarningId++;

				}

			}

			else

			{

				WarningsList[WarningId, 0] = tabPage74.Text;

				expression = checkBox344.Text + " - " + label1143.Text.Replace(":", "");

				WarningsList[WarningId, 1] = expression;

				WarningsList[WarningId, 2] = MissingValue_str;

				expression = "Warn:3";

				WarningsList[WarningId, 3] = expression;

				WarningId++;

			}

			// This is the tabPage150 raw value at 472.
			if (textBox428.Text != "")

			{

				try

				{

					int num = Convert.ToInt32(textBox428.Text);

					if (num < 0)

					{

						WarningsList[WarningId, 0] = tabPage150.Text;

						expression = checkBox344.Text + " - " + label1143.Text.Replace(":", "");

						WarningsList[WarningId, 1] = expression;

						WarningsList[WarningId, 2] = valueOutOfRange_str;

						expression = "Err:4";

						WarningsList[WarningId, 3] = expression;

						WarningId++;

					}

					else

					{

						*(int*)((byte*)Config252 + 472) = num;

					}

				}

				catch (Exception)

				{

					WarningsList[WarningId, 0] = tabPage150.Text;

					expression = checkBox344.Text + " - " + label1143.Text.Replace(":", "");

					WarningsList[WarningId, 1] = expression;

					WarningsList[WarningId, 2] = valueCorrupted_str;

					expression = "Err:4";

					WarningsList[WarningId, 3] = expression;

					WarningId++;

				}

			}

			else

			{

				WarningsList[WarningId, 0] = tabPage150.Text;

				expression = checkBox344.Text + " - " + label1143.Text.Replace(":", "");

				WarningsList[WarningId, 1] = expression;

				WarningsList[WarningId, 2] = MissingValue_str;

				expression = "Warn:4";

				WarningsList[WarningId, 3] = expression;

				WarningId++;

			}

			// This is the tabPage151 raw value at 476, the last slot this method writes.
			if (textBox432.Text != "")

			{

				try

				{

					int num = Convert.ToInt32(textBox432.Text);

					if (num < 0)

					{

						WarningsList[WarningId, 0] = tabPage151.Text;

						expression = checkBox344.Text + " - " + label1143.Text.Replace(":", "");

						WarningsList[WarningId, 1] = expression;

						WarningsList[WarningId, 2] = valueOutOfRange_str;

						expression = "Err:5";

						WarningsList[WarningId, 3] = expression;

						WarningId++;

					}

					else

					{

						*(int*)((byte*)Config252 + 476) = num;

					}

				}

				catch (Exception)

				{

					WarningsList[WarningId, 0] = tabPage151.Text;

					expression = checkBox344.Text + " - " + label1143.Text.Replace(":", "");

					WarningsList[WarningId, 1] = expression;

					WarningsList[WarningId, 2] = valueCorrupted_str;

					expression = "Err:5";

					WarningsList[WarningId, 3] = expression;

					WarningId++;

				}

			}

			else

			{

				WarningsList[WarningId, 0] = tabPage151.Text;

				expression = checkBox344.Text + " - " + label1143.Text.Replace(":", "");

				WarningsList[WarningId, 1] = expression;

				WarningsList[WarningId, 2] = MissingValue_str;

				expression = "Warn:5";

				WarningsList[WarningId, 3] = expression;

				WarningId++;

			}

			// Masking with -2 clears only bit 0 and keeps bits 1–7 as the earlier
			// GetBitFromCheckBox call left them. OR-ing 1 then sets bit 0. With radioButton99
			// checked, byte 455 ends with bit 0 set; otherwise bit 0 ends cleared.
			if (radioButton99.Checked)

			{

				((sbyte*)Config252)[455] = (sbyte)(((byte*)Config252)[455] & -2);

				((sbyte*)Config252)[455] = (sbyte)(((byte*)Config252)[455] | 1);

			}

			else

			{

				((sbyte*)Config252)[455] = (sbyte)(((byte*)Config252)[455] & -2);

			}

			// For byte 456 the mapping runs the other way: a checked radioButton101 leaves bit 0
			// cleared, and an unchecked one sets it.
			if (radioButton101.Checked)

			{

				((sbyte*)Config252)[456] = (sbyte)(((byte*)Config252)[456] & -2);

			}

			else

			{

				((sbyte*)Config252)[456] = (sbyte)(((byte*)Config252)[456] & -2);

				((sbyte*)Config252)[456] = (sbyte)(((byte*)Config252)[456] | 1);

			}

			// Byte 457 follows the same pattern as 455: radioButton103 checked sets bit 0, and
			// unchecked clears it.
			if (radioButton103.Checked)

			{

				((sbyte*)Config252)[457] = (sbyte)(((byte*)Config252)[457] & -2);

				((sbyte*)Config252)[457] = (sbyte)(((byte*)Config252)[457] | 1);

			}

			else

			{

				((sbyte*)Config252)[457] = (sbyte)(((byte*)Config252)[457] & -2);

			}

			// Byte 458 follows the same pattern: radioButton105 checked sets bit 0, and unchecked
			// clears it.
			if (radioButton105.Checked)

			{

				((sbyte*)Config252)[458] = (sbyte)(((byte*)Config252)[458] & -2);

				((sbyte*)Config252)[458] = (sbyte)(((byte*)Config252)[458] | 1);

			}

			else

			{

				((sbyte*)Config252)[458] = (sbyte)(((byte*)Config252)[458] & -2);

			}

			// Byte 459 follows the same pattern: radioButton107 checked sets bit 0, and unchecked
			// clears it. This is the last write to the buffer.
			if (radioButton107.Checked)

			{

				((sbyte*)Config252)[459] = (sbyte)(((byte*)Config252)[459] & -2);

				((sbyte*)Config252)[459] = (sbyte)(((byte*)Config252)[459] | 1);

			}

			else

			{

				((sbyte*)Config252)[459] = (sbyte)(((byte*)Config252)[459] & -2);

			}

		}

	}

}
