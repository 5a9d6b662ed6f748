/*
 * Copies the output 1 and output 2 settings entered on the form into the Config252 structure. Each
 * control's text, selection or check state is turned into the byte, bit or second-count encoding
 * stored there. Each save method reads its controls in a fixed order and writes straight through
 * the unsafe Config252 pointer, so that pointer must already address valid memory before either
 * method is called. Entries that are missing, cannot be parsed or are out of range are not
 * written. Instead a row is appended to the shared WarningsList at WarningId, which is advanced
 * after each row. Names and the hour, minute and second fields are passed to Module1 routines as
 * unmanaged ANSI copies of the text.
 */
using System;
using System.Runtime.InteropServices;
namespace NordaVex
{
    public unsafe partial class Form1
    {
        /// <summary>
        /// Fills Config252-&gt;OutputConfFlash1 from the output 1 tab. A field whose input fails
        /// validation keeps the value it held before the call. Each such failure adds exactly one
        /// WarningsList row, so WarningId rises by the number of problems found.
        /// </summary>
        public void Sec252_Output1settingsSAVE()
        {
            //------------------output 1----------------------------
            if (textBox437.Text != "")
            {
                // The name is copied into Output1Name only when the box is not empty. The text is
                // first turned into a null-terminated ANSI buffer because Module1.strcpy takes an
                // sbyte pointer rather than a managed string.
                IntPtr pntdestination1 = Marshal.StringToHGlobalAnsi(textBox437.Text);
                sbyte* destination1 = (sbyte*)pntdestination1.ToPointer();
                Module1.strcpy(Config252->OutputConfFlash1.Output1Name, destination1);
            }
            else
            {
                // An empty name leaves Output1Name as it was and records a row. Column 0 holds the
                // tab caption, column 1 the field label, column 2 the message text and column 3
                // the code, here "Warn:6".
                WarningsList[WarningId, 0] = this.tabPage83.Text;
                WarningsList[WarningId, 1] = this.label653.Text;
                WarningsList[WarningId, 2] = MissingValue_str;
                WarningsList[WarningId, 3] = "Warn:6";
                WarningId++;
            }

            // Opts1 becomes 0x08 when the combo text equals OFF251_check, and 0x00 for any other
            // text, including an empty selection.
            if (comboBox119.Text == OFF251_check)
            {
                Config252->OutputConfFlash1.Opts1 = 0x08;
            }
            else
            {
                Config252->OutputConfFlash1.Opts1 = 0x00;
            }

            // Each RT field first gets the code GetOutputOption returns for its combo text.
            // GetBytes then takes that code together with the matching check box. The two passes
            // must stay in this order, or the check-box step would work on a stale value. Combos
            // run from 136 down to 132 and check boxes from 486 down to 482 for RT1 to RT5.
            Config252->OutputConfFlash1.RT1 = GetOutputOption(comboBox136.Text);
            Config252->OutputConfFlash1.RT2 = GetOutputOption(comboBox135.Text);
            Config252->OutputConfFlash1.RT3 = GetOutputOption(comboBox134.Text);
            Config252->OutputConfFlash1.RT4 = GetOutputOption(comboBox133.Text);
            Config252->OutputConfFlash1.RT5 = GetOutputOption(comboBox132.Text);
            Config252->OutputConfFlash1.RT1 = GetBytes(Config252->OutputConfFlash1.RT1, checkBox486.Checked);
            Config252->OutputConfFlash1.RT2 = GetBytes(Config252->OutputConfFlash1.RT2, checkBox485.Checked);
            Config252->OutputConfFlash1.RT3 = GetBytes(Config252->OutputConfFlash1.RT3, checkBox484.Checked);
            Config252->OutputConfFlash1.RT4 = GetBytes(Config252->OutputConfFlash1.RT4, checkBox483.Checked);
            Config252->OutputConfFlash1.RT5 = GetBytes(Config252->OutputConfFlash1.RT5, checkBox482.Checked);

            // Each time slot reads hours, minutes and seconds from three boxes and combines them
            // into a count of seconds. The same h, m and s variables and the p1 pointer are reused
            // for every slot, so each slot must set all three before its sum is taken.
            IntPtr p1 = Marshal.StringToHGlobalAnsi(textBox504.Text);
            byte h;
            h = (byte)Module1.atoi((sbyte*)(void*)p1);
            p1 = Marshal.StringToHGlobalAnsi(textBox499.Text);
            byte m;
            m = (byte)Module1.atoi((sbyte*)(void*)p1);
            p1 = Marshal.StringToHGlobalAnsi(textBox494.Text);
            byte s;
            s = (byte)Module1.atoi((sbyte*)(void*)p1);
            // The sum is computed in int, so even the largest byte inputs, 255*3600 + 255*60 + 255
            // = 933555, do not overflow. Example: 08, 30 and 15 give 8*3600 + 30*60 + 15 = 30615
            // for BeginTime1.
            Config252->OutputConfFlash1.BeginTime1 = (h * 3600) + (m * 60) + s;
            // BeginTime2 to BeginTime4 follow the same pattern with the next rows of boxes: hours
            // in 503 down to 501, minutes in 498 down to 496, seconds in 493 down to 491.
            p1 = Marshal.StringToHGlobalAnsi(textBox503.Text);
            h = (byte)Module1.atoi((sbyte*)(void*)p1);
            p1 = Marshal.StringToHGlobalAnsi(textBox498.Text);
            m = (byte)Module1.atoi((sbyte*)(void*)p1);
            p1 = Marshal.StringToHGlobalAnsi(textBox493.Text);
            s = (byte)Module1.atoi((sbyte*)(void*)p1);
            Config252->OutputConfFlash1.BeginTime2 = (h * 3600) + (m * 60) + s;
            p1 = Marshal.StringToHGlobalAnsi(textBox502.Text);
            h = (byte)Module1.atoi((sbyte*)(void*)p1);
            p1 = Marshal.StringToHGlobalAnsi(textBox497.Text);
            m = (byte)Module1.atoi((sbyte*)(void*)p1);
            p1 = Marshal.StringToHGlobalAnsi(textBox492.Text);
            s = (byte)Module1.atoi((sbyte*)(void*)p1);
            Config252->OutputConfFlash1.BeginTime3 = (h * 3600) + (m * 60) + s;
            p1 = Marshal.StringToHGlobalAnsi(textBox501.Text);
            h = (byte)Module1.atoi((sbyte*)(void*)p1);
            p1 = Marshal.StringToHGlobalAnsi(textBox496.Text);
            m = (byte)Module1.atoi((sbyte*)(void*)p1);
            p1 = Marshal.StringToHGlobalAnsi(textBox491.Text);
            s = (byte)Module1.atoi((sbyte*)(void*)p1);
            Config252->OutputConfFlash1.BeginTime4 = (h * 3600) + (m * 60) + s;
            // EndTime1 is built from the last row of boxes, 500, 495 and 490, in the same way as
            // the begin times.
            p1 = Marshal.StringToHGlobalAnsi(textBox500.Text);
            h = (byte)Module1.atoi((sbyte*)(void*)p1);
            p1 = Marshal.StringToHGlobalAnsi(textBox495.Text);
            m = (byte)Module1.atoi((sbyte*)(void*)p1);
            p1 = Marshal.StringToHGlobalAnsi(textBox490.Text);
            s = (byte)Module1.atoi((sbyte*)(void*)p1);
            Config252->OutputConfFlash1.EndTime1 = (h * 3600) + (m * 60) + s;

            // Hour part of the length. An empty box adds a "Warn:8" missing-value row. Text that
            // Convert.ToInt32 cannot parse throws and adds an "Err:8" corrupted row. A parsed
            // value above 23 adds an "Err:8" out-of-range row. Only values from 0 to 23 reach
            // LenBy10.
            if (textBox512.Text != "")
            {
                UInt32 val = 0;
                try
                {
                    // In the default unchecked context, a negative entry such as "-1" becomes a
                    // very large unsigned value after the cast. It is therefore reported as out of
                    // range rather than stored.
                    val = (UInt32)Convert.ToInt32(textBox512.Text);
                    if (val < 0 || val > 23)
                    {
                        WarningsList[WarningId, 0] = this.tabPage83.Text + " - " + this.tabPage154.Text;
                        WarningsList[WarningId, 1] = this.groupBox248.Text + " - " + this.label714.Text;
                        WarningsList[WarningId, 2] = valueOutOfRange_str;
                        WarningsList[WarningId, 3] = "Err:8";
                        WarningId++;
                    }
                    else
                    {
                        // val is at most 23 here, so the sbyte cast stores it unchanged; for
                        // example, "7" stores 7.
                        Config252->OutputConfFlash1.LenBy10 = (sbyte)val;
                    }
                }
                catch (Exception)
                {
                    WarningsList[WarningId, 0] = this.tabPage83.Text + " - " + this.tabPage154.Text;
                    WarningsList[WarningId, 1] = this.groupBox248.Text + " - " + this.label714.Text;
                    WarningsList[WarningId, 2] = valueCorrupted_str;
                    WarningsList[WarningId, 3] = "Err:8";
                    WarningId++;
                }
            }
            else
            {
                WarningsList[WarningId, 0] = this.tabPage83.Text + " - " + this.tabPage154.Text;
                WarningsList[WarningId, 1] = this.groupBox248.Text + " - " + this.label714.Text;
                WarningsList[WarningId, 2] = MissingValue_str;
                WarningsList[WarningId, 3] = "Warn:8";
                WarningId++;
            }

            // Minute part of the same length, accepted from 0 to 59 into LenBy60. It has the same
            // three warning cases and uses the label713 caption in column 1.
            if (textBox511.Text != "")
            {
                UInt32 val = 0;
                try
                {
                    val = (UInt32)Convert.ToInt32(textBox511.Text);
                    if (val < 0 || val > 59)
                    {
                        WarningsList[WarningId, 0] = this.tabPage83.Text + " - " + this.tabPage154.Text;
                        WarningsList[WarningId, 1] = this.groupBox248.Text + " - " + this.label713.Text;
                        WarningsList[WarningId, 2] = valueOutOfRange_str;
                        WarningsList[WarningId, 3] = "Err:8";
                        WarningId++;
                    }
                    else
                    {
                        Config252->OutputConfFlash1.LenBy60 = (sbyte)val;
                    }
                }
                catch (Exception)
                {
                    WarningsList[WarningId, 0] = this.tabPage83.Text + " - " + this.tabPage154.Text;
                    WarningsList[WarningId, 1] = this.groupBox248.Text + " - " + this.label713.Text;
                    WarningsList[WarningId, 2] = valueCorrupted_str;
                    WarningsList[WarningId, 3] = "Err:8";
                    WarningId++;
                }
            }
            else
            {
                WarningsList[WarningId, 0] = this.tabPage83.Text + " - " + this.tabPage154.Text;
                WarningsList[WarningId, 1] = this.groupBox248.Text + " - " + this.label713.Text;
                WarningsList[WarningId, 2] = MissingValue_str;
                WarningsList[WarningId, 3] = "Warn:8";
                WarningId++;
            }

            // As with Opts1, OFF maps to 0x8. Here, though, the test is against ON251_check, so
            // any text that is neither ON nor OFF also gives 0x8, whereas Opts1 gives 0 for such
            // text.
            if (comboBox137.Text == ON251_check)
            {
                Config252->OutputConfFlash1.LenFor10Yes = 0;
            }
            else
            {
                Config252->OutputConfFlash1.LenFor10Yes = 0x8;
            }

            // The without-repair length, reported under groupBox246 and label712. A parsed value
            // is written to LenBy10WithOutRepair. Missing and unparsable text are reported the
            // same way as for LenBy10.
            if (textBox510.Text != "")
            {
                UInt32 val = 0;
                try
                {
                    val = (UInt32)Convert.ToInt32(textBox510.Text);
                    if (val < 0)
                    {
                        WarningsList[WarningId, 0] = this.tabPage83.Text + " - " + this.tabPage154.Text;
                        WarningsList[WarningId, 1] = this.groupBox246.Text + " - " + this.label712.Text;
                        WarningsList[WarningId, 2] = valueOutOfRange_str;
                        WarningsList[WarningId, 3] = "Err:8";
                        WarningId++;
                    }
                    else
                    {
                        Config252->OutputConfFlash1.LenBy10WithOutRepair = (sbyte)val;
                    }
                }
                catch (Exception)
                {
                    WarningsList[WarningId, 0] = this.tabPage83.Text + " - " + this.tabPage154.Text;
                    WarningsList[WarningId, 1] = this.groupBox246.Text + " - " + this.label712.Text;
                    WarningsList[WarningId, 2] = valueCorrupted_str;
                    WarningsList[WarningId, 3] = "Err:8";
                    WarningId++;
                }
            }
            else
            {
                WarningsList[WarningId, 0] = this.tabPage83.Text + " - " + this.tabPage154.Text;
                WarningsList[WarningId, 1] = this.groupBox246.Text + " - " + this.label712.Text;
                WarningsList[WarningId, 2] = MissingValue_str;
                WarningsList[WarningId, 3] = "Warn:8";
                WarningId++;
            }

            // Minute value for the without-repair length, from 0 to 59, into LenBy60WithOutRepair.
            // Its warning rows reuse label713 and are told apart from the LenBy60 rows only by the
            // groupBox246 caption in column 1.
            if (textBox509.Text != "")
            {
                UInt32 val = 0;
                try
                {
                    val = (UInt32)Convert.ToInt32(textBox509.Text);
                    if (val < 0 || val > 59)
                    {
                        WarningsList[WarningId, 0] = this.tabPage83.Text + " - " + this.tabPage154.Text;
                        WarningsList[WarningId, 1] = this.groupBox246.Text + " - " + this.label713.Text;
                        WarningsList[WarningId, 2] = valueOutOfRange_str;
                        WarningsList[WarningId, 3] = "Err:8";
                        WarningId++;
                    }
                    else
                    {
                        Config252->OutputConfFlash1.LenBy60WithOutRepair = (sbyte)val;
                    }
                }
                catch (Exception)
                {
                    WarningsList[WarningId, 0] = this.tabPage83.Text + " - " + this.tabPage154.Text;
                    WarningsList[WarningId, 1] = this.groupBox246.Text + " - " + this.label713.Text;
                    WarningsList[WarningId, 2] = valueCorrupted_str;
                    WarningsList[WarningId, 3] = "Err:8";
                    WarningId++;
                }
            }
            else
            {
                WarningsList[WarningId, 0] = this.tabPage83.Text + " - " + this.tabPage154.Text;
                WarningsList[WarningId, 1] = this.groupBox246.Text + " - " + this.label713.Text;
                WarningsList[WarningId, 2] = MissingValue_str;
                WarningsList[WarningId, 3] = "Warn:8";
                WarningId++;
            }

            // GetBitFromCheckBox gets the field's address and a bit index. Bits 0 to 4 of Month
            // map to checkBox481 down to checkBox477, and Month2 is filled the same way from
            // checkBox476 down to checkBox472.
            GetBitFromCheckBox(checkBox481, &Config252->OutputConfFlash1.Month, 0);
            GetBitFromCheckBox(checkBox480, &Config252->OutputConfFlash1.Month, 1);
            GetBitFromCheckBox(checkBox479, &Config252->OutputConfFlash1.Month, 2);
            GetBitFromCheckBox(checkBox478, &Config252->OutputConfFlash1.Month, 3);
            GetBitFromCheckBox(checkBox477, &Config252->OutputConfFlash1.Month, 4);

            GetBitFromCheckBox(checkBox476, &Config252->OutputConfFlash1.Month2, 0);
            GetBitFromCheckBox(checkBox475, &Config252->OutputConfFlash1.Month2, 1);
            GetBitFromCheckBox(checkBox474, &Config252->OutputConfFlash1.Month2, 2);
            GetBitFromCheckBox(checkBox473, &Config252->OutputConfFlash1.Month2, 3);
            GetBitFromCheckBox(checkBox472, &Config252->OutputConfFlash1.Month2, 4);

            // Daynames bits do not follow the check-box numbering. Bit 0 is checkBox492, bit 1 is
            // checkBox490, bit 2 is checkBox491 and bit 3 is checkBox489, so keep this mapping
            // when renumbering controls.
            GetBitFromCheckBox(checkBox492, &Config252->OutputConfFlash1.Daynames, 0);
            GetBitFromCheckBox(checkBox490, &Config252->OutputConfFlash1.Daynames, 1);
            GetBitFromCheckBox(checkBox491, &Config252->OutputConfFlash1.Daynames, 2);
            GetBitFromCheckBox(checkBox489, &Config252->OutputConfFlash1.Daynames, 3);

            // Opts4 gets a value from 0 to 4 depending on which radio button is checked, from
            // radioButton113 for 0 to radioButton109 for 4. The chain takes the first checked
            // button. When none is checked, Opts4 keeps its previous value.
            if (radioButton113.Checked)
            {
                Config252->OutputConfFlash1.Opts4 = 0x00;
            }
            else if (radioButton112.Checked)
            {
                Config252->OutputConfFlash1.Opts4 = 0x01;
            }
            else if (radioButton111.Checked)
            {
                Config252->OutputConfFlash1.Opts4 = 0x02;
            }
            else if (radioButton110.Checked)
            {
                Config252->OutputConfFlash1.Opts4 = 0x03;
            }
            else if (radioButton109.Checked)
            {
                Config252->OutputConfFlash1.Opts4 = 0x04;
            }

            // OctaveOffset has only bits 0 and 1 set from check boxes. Khz and Hz are filled by
            // GetIntFromEdit through the field addresses, from textBox506 and textBox505.
            GetBitFromCheckBox(checkBox488, &Config252->OutputConfFlash1.OctaveOffset, 0);
            GetBitFromCheckBox(checkBox487, &Config252->OutputConfFlash1.OctaveOffset, 1);
            GetIntFromEdit(textBox506, &Config252->OutputConfFlash1.Khz);
            GetIntFromEdit(textBox505, &Config252->OutputConfFlash1.Hz);
            /*******GSM ID1*/
            GetIntFromEdit(textBox489, &Config252->OutputConfFlash1.GsmId[0]);
            // Together with GsmId[0] just above, GsmId is filled as two groups of five. Entries 0
            // to 4 come from the GSM ID1 boxes and entries 10 to 14 from the GSM ID2 boxes.
            // Entries 5 to 9 are not written by this method.
            GetIntFromEdit(textBox487, &Config252->OutputConfFlash1.GsmId[1]);
            GetIntFromEdit(textBox486, &Config252->OutputConfFlash1.GsmId[2]);
            GetIntFromEdit(textBox485, &Config252->OutputConfFlash1.GsmId[3]);
            GetIntFromEdit(textBox484, &Config252->OutputConfFlash1.GsmId[4]);
            /*******GSM ID2*/
            GetIntFromEdit(textBox488, &Config252->OutputConfFlash1.GsmId[10]);
            GetIntFromEdit(textBox483, &Config252->OutputConfFlash1.GsmId[11]);
            GetIntFromEdit(textBox482, &Config252->OutputConfFlash1.GsmId[12]);
            GetIntFromEdit(textBox481, &Config252->OutputConfFlash1.GsmId[13]);
            GetIntFromEdit(textBox480, &Config252->OutputConfFlash1.GsmId[14]);

            // The two SMS values are read from textBox508 and textBox507 into GsmSMS1 and GsmSMS2
            // through their addresses.
            GetIntFromEdit(textBox508, &Config252->OutputConfFlash1.GsmSMS1);
            GetIntFromEdit(textBox507, &Config252->OutputConfFlash1.GsmSMS2);
        }

        /// <summary>
        /// Fills Config252-&gt;OutputConfFlash2 from the output 2 tab, using the same encodings as
        /// output 1. Its warnings carry tabPage88 in column 0 and the codes "Err:11" and "Warn:11".
        /// </summary>
        public void Sec252_Output2settingsSAVE()
        {
            // isT is compared with each radio button's Checked value, which gives the same result
            // as testing Checked directly.
            Boolean isT = true;

            // Unlike output 1, the name text is always copied into Output2Name, even when the box
            // is empty, and no warning row is added.
            IntPtr pntdestination2 = Marshal.StringToHGlobalAnsi(textBox436.Text);
            sbyte* destination2 = (sbyte*)pntdestination2.ToPointer();
            Module1.strcpy(Config252->OutputConfFlash2.Output2Name, destination2);

            // Same encoding as output 1: 8 when the combo reads OFF251_check, otherwise 0.
            if (comboBox118.Text == OFF251_check)
            {
                Config252->OutputConfFlash2.Opts1 = 8;
            }
            else
            {
                Config252->OutputConfFlash2.Opts1 = 0;
            }

            // As for output 1, each RT code from GetOutputOption is passed with its check box
            // through GetBytes. Here the combos are 131, 130, 122, 121 and 120 and the check boxes
            // run from 461 down to 457.
            Config252->OutputConfFlash2.RT1 = GetOutputOption(comboBox131.Text);
            Config252->OutputConfFlash2.RT2 = GetOutputOption(comboBox130.Text);
            Config252->OutputConfFlash2.RT3 = GetOutputOption(comboBox122.Text);
            Config252->OutputConfFlash2.RT4 = GetOutputOption(comboBox121.Text);
            Config252->OutputConfFlash2.RT5 = GetOutputOption(comboBox120.Text);
            Config252->OutputConfFlash2.RT1 = GetBytes(Config252->OutputConfFlash2.RT1, checkBox461.Checked);
            Config252->OutputConfFlash2.RT2 = GetBytes(Config252->OutputConfFlash2.RT2, checkBox460.Checked);
            Config252->OutputConfFlash2.RT3 = GetBytes(Config252->OutputConfFlash2.RT3, checkBox459.Checked);
            Config252->OutputConfFlash2.RT4 = GetBytes(Config252->OutputConfFlash2.RT4, checkBox458.Checked);
            Config252->OutputConfFlash2.RT5 = GetBytes(Config252->OutputConfFlash2.RT5, checkBox457.Checked);

            // Output 2 time boxes follow their own numbering: hours 459 down to 455, minutes 464
            // down to 460, seconds 469 down to 465, across BeginTime1 to BeginTime4 and EndTime1.
            // Example: 23, 59 and 59 give 23*3600 + 59*60 + 59 = 86399.
            IntPtr p1 = Marshal.StringToHGlobalAnsi(textBox459.Text);
            byte h;
            h = (byte)Module1.atoi((sbyte*)(void*)p1);
            p1 = Marshal.StringToHGlobalAnsi(textBox464.Text);
            byte m;
            m = (byte)Module1.atoi((sbyte*)(void*)p1);
            p1 = Marshal.StringToHGlobalAnsi(textBox469.Text);
            byte s;
            s = (byte)Module1.atoi((sbyte*)(void*)p1);
            Config252->OutputConfFlash2.BeginTime1 = (h * 3600) + (m * 60) + s;
            p1 = Marshal.StringToHGlobalAnsi(textBox458.Text);
            h = (byte)Module1.atoi((sbyte*)(void*)p1);
            p1 = Marshal.StringToHGlobalAnsi(textBox463.Text);
            m = (byte)Module1.atoi((sbyte*)(void*)p1);
            p1 = Marshal.StringToHGlobalAnsi(textBox468.Text);
            s = (byte)Module1.atoi((sbyte*)(void*)p1);
            Config252->OutputConfFlash2.BeginTime2 = (h * 3600) + (m * 60) + s;
            p1 = Marshal.StringToHGlobalAnsi(textBox457.Text);
            h = (byte)Module1.atoi((sbyte*)(void*)p1);
            p1 = Marshal.StringToHGlobalAnsi(textBox462.Text);
            m = (byte)Module1.atoi((sbyte*)(void*)p1);
            p1 = Marshal.StringToHGlobalAnsi(textBox467.Text);
            s = (byte)Module1.atoi((sbyte*)(void*)p1);
            Config252->OutputConfFlash2.BeginTime3 = (h * 3600) + (m * 60) + s;
            p1 = Marshal.StringToHGlobalAnsi(textBox456.Text);
            h = (byte)Module1.atoi((sbyte*)(void*)p1);
            p1 = Marshal.StringToHGlobalAnsi(textBox461.Text);
            m = (byte)Module1.atoi((sbyte*)(void*)p1);
            p1 = Marshal.StringToHGlobalAnsi(textBox466.Text);
            s = (byte)Module1.atoi((sbyte*)(void*)p1);
            Config252->OutputConfFlash2.BeginTime4 = (h * 3600) + (m * 60) + s;
            p1 = Marshal.StringToHGlobalAnsi(textBox455.Text);
            h = (byte)Module1.atoi((sbyte*)(void*)p1);
            p1 = Marshal.StringToHGlobalAnsi(textBox460.Text);
            m = (byte)Module1.atoi((sbyte*)(void*)p1);
            p1 = Marshal.StringToHGlobalAnsi(textBox465.Text);
            s = (byte)Module1.atoi((sbyte*)(void*)p1);
            Config252->OutputConfFlash2.EndTime1 = (h * 3600) + (m * 60) + s;

            // Same checks as for output 1. An empty box gives "Warn:11", and unparsable text or a
            // value above 23 gives "Err:11". Only 0 to 23 is stored in LenBy10.
            if (textBox518.Text != "")
            {
                UInt32 val = 0;
                try
                {
                    val = (UInt32)Convert.ToInt32(textBox518.Text);
                    if (val < 0 || val > 23)
                    {

                        WarningsList[WarningId, 0] = this.tabPage88.Text + " - " + this.tabPage154.Text;
                        WarningsList[WarningId, 1] = this.groupBox248.Text + " - " + this.label714.Text;
                        WarningsList[WarningId, 2] = valueOutOfRange_str;
                        WarningsList[WarningId, 3] = "Err:11";
                        WarningId++;
                    }
                    else
                    {
                        Config252->OutputConfFlash2.LenBy10 = (sbyte)val;

                    }
                }
                catch (Exception)
                {
                    WarningsList[WarningId, 0] = this.tabPage88.Text + " - " + this.tabPage154.Text;
                    WarningsList[WarningId, 1] = this.groupBox248.Text + " - " + this.label714.Text;
                    WarningsList[WarningId, 2] = valueCorrupted_str;
                    WarningsList[WarningId, 3] = "Err:11";
                    WarningId++;
                }
            }
            else
            {
                WarningsList[WarningId, 0] = this.tabPage88.Text + " - " + this.tabPage154.Text;
                WarningsList[WarningId, 1] = this.groupBox248.Text + " - " + this.label714.Text;
                WarningsList[WarningId, 2] = MissingValue_str;
                WarningsList[WarningId, 3] = "Warn:11";
                WarningId++;
            }

            // Minute part of the length, accepted from 0 to 59 into LenBy60. It records the same
            // three warning cases with the label713 caption.
            if (textBox517.Text != "")
            {
                UInt32 val = 0;
                try
                {
                    val = (UInt32)Convert.ToInt32(textBox517.Text);
                    if (val < 0 || val > 59)
                    {
                        WarningsList[WarningId, 0] = this.tabPage88.Text + " - " + this.tabPage154.Text;
                        WarningsList[WarningId, 1] = this.groupBox248.Text + " - " + this.label713.Text;
                        WarningsList[WarningId, 2] = valueOutOfRange_str;
                        WarningsList[WarningId, 3] = "Err:11";
                        WarningId++;
                    }
                    else
                    {
                        Config252->OutputConfFlash2.LenBy60 = (sbyte)val;

                    }
                }
                catch (Exception)
                {
                    WarningsList[WarningId, 0] = this.tabPage88.Text + " - " + this.tabPage154.Text;
                    WarningsList[WarningId, 1] = this.groupBox248.Text + " - " + this.label713.Text;
                    WarningsList[WarningId, 2] = valueCorrupted_str;
                    WarningsList[WarningId, 3] = "Err:11";
                    WarningId++;
                }
            }
            else
            {
                WarningsList[WarningId, 0] = this.tabPage88.Text + " - " + this.tabPage154.Text;
                WarningsList[WarningId, 1] = this.groupBox248.Text + " - " + this.label713.Text;
                WarningsList[WarningId, 2] = MissingValue_str;
                WarningsList[WarningId, 3] = "Warn:11";
                WarningId++;
            }

            // Two separate tests are made: ON gives 0x00 and OFF gives 0x8. Any other combo text
            // leaves LenFor10Yes as it was, unlike output 1, where such text gives 0x8.
            if (comboBox138.Text == ON251_check)
            {
                Config252->OutputConfFlash2.LenFor10Yes = 0x00;
            }
            if (comboBox138.Text == OFF251_check)
            {
                Config252->OutputConfFlash2.LenFor10Yes = 0x8;
            }


            // Without-repair length for output 2, from textBox516 into LenBy10WithOutRepair.
            // Warnings use the groupBox246 and label712 captions, as in output 1.
            if (textBox516.Text != "")
            {
                UInt32 val = 0;
                try
                {
                    val = (UInt32)Convert.ToInt32(textBox516.Text);
                    if (val < 0)
                    {
                        WarningsList[WarningId, 0] = this.tabPage88.Text + " - " + this.tabPage154.Text;
                        WarningsList[WarningId, 1] = this.groupBox246.Text + " - " + this.label712.Text;
                        WarningsList[WarningId, 2] = valueOutOfRange_str;
                        WarningsList[WarningId, 3] = "Err:11";
                        WarningId++;
                    }
                    else
                    {
                        Config252->OutputConfFlash2.LenBy10WithOutRepair = (sbyte)val;

                    }
                }
                catch (Exception)
                {
                    WarningsList[WarningId, 0] = this.tabPage88.Text + " - " + this.tabPage154.Text;
                    WarningsList[WarningId, 1] = this.groupBox246.Text + " - " + this.label712.Text;
                    WarningsList[WarningId, 2] = valueCorrupted_str;
                    WarningsList[WarningId, 3] = "Err:11";
                    WarningId++;
                }
            }
            else
            {
                WarningsList[WarningId, 0] = this.tabPage88.Text + " - " + this.tabPage154.Text;
                WarningsList[WarningId, 1] = this.groupBox246.Text + " - " + this.label712.Text;
                WarningsList[WarningId, 2] = MissingValue_str;
                WarningsList[WarningId, 3] = "Warn:11";
                WarningId++;
            }

            // Minute value for the output 2 without-repair length, from 0 to 59, stored in
            // LenBy60WithOutRepair.
            if (textBox515.Text != "")
            {
                UInt32 val = 0;
                try
                {
                    val = (UInt32)Convert.ToInt32(textBox515.Text);
                    if (val < 0 || val > 59)
                    {
                        WarningsList[WarningId, 0] = this.tabPage88.Text + " - " + this.tabPage154.Text;
                        WarningsList[WarningId, 1] = this.groupBox246.Text + " - " + this.label713.Text;
                        WarningsList[WarningId, 2] = valueOutOfRange_str;
                        WarningsList[WarningId, 3] = "Err:11";
                        WarningId++;
                    }
                    else
                    {
                        Config252->OutputConfFlash2.LenBy60WithOutRepair = (sbyte)val;

                    }
                }
                catch (Exception)
                {
                    WarningsList[WarningId, 0] = this.tabPage88.Text + " - " + this.tabPage154.Text;
                    WarningsList[WarningId, 1] = this.groupBox246.Text + " - " + this.label713.Text;
                    WarningsList[WarningId, 2] = valueCorrupted_str;
                    WarningsList[WarningId, 3] = "Err:11";
                    WarningId++;
                }
            }
            else
            {
                WarningsList[WarningId, 0] = this.tabPage88.Text + " - " + this.tabPage154.Text;
                WarningsList[WarningId, 1] = this.groupBox246.Text + " - " + this.label713.Text;
                WarningsList[WarningId, 2] = MissingValue_str;
                WarningsList[WarningId, 3] = "Warn:11";
                WarningId++;
            }

            // Output 2 check boxes rise with the bit index. Month bits 0 to 4 come from
            // checkBox462 to checkBox466 and Month2 bits 0 to 4 from checkBox467 to checkBox471,
            // the reverse of output 1's ordering.
            GetBitFromCheckBox(checkBox462, &Config252->OutputConfFlash2.Month, 0);
            GetBitFromCheckBox(checkBox463, &Config252->OutputConfFlash2.Month, 1);
            GetBitFromCheckBox(checkBox464, &Config252->OutputConfFlash2.Month, 2);
            GetBitFromCheckBox(checkBox465, &Config252->OutputConfFlash2.Month, 3);
            GetBitFromCheckBox(checkBox466, &Config252->OutputConfFlash2.Month, 4);

            GetBitFromCheckBox(checkBox467, &Config252->OutputConfFlash2.Month2, 0);
            GetBitFromCheckBox(checkBox468, &Config252->OutputConfFlash2.Month2, 1);
            GetBitFromCheckBox(checkBox469, &Config252->OutputConfFlash2.Month2, 2);
            GetBitFromCheckBox(checkBox470, &Config252->OutputConfFlash2.Month2, 3);
            GetBitFromCheckBox(checkBox471, &Config252->OutputConfFlash2.Month2, 4);

            // Daynames are again out of numeric order: checkBox496, 494, 495 and 493 give bits 0
            // to 3.
            GetBitFromCheckBox(checkBox496, &Config252->OutputConfFlash2.Daynames, 0);
            GetBitFromCheckBox(checkBox494, &Config252->OutputConfFlash2.Daynames, 1);
            GetBitFromCheckBox(checkBox495, &Config252->OutputConfFlash2.Daynames, 2);
            GetBitFromCheckBox(checkBox493, &Config252->OutputConfFlash2.Daynames, 3);

            // radioButton118 to radioButton114 select 0 to 4. The first checked button wins, and
            // if none is checked Opts4 is left unchanged.
            if (radioButton118.Checked == isT)
            {
                Config252->OutputConfFlash2.Opts4 = 0x00;
            }
            else if (radioButton117.Checked == isT)
            {
                Config252->OutputConfFlash2.Opts4 = 0x01;
            }
            else if (radioButton116.Checked == isT)
            {
                Config252->OutputConfFlash2.Opts4 = 0x02;
            }
            else if (radioButton115.Checked == isT)
            {
                Config252->OutputConfFlash2.Opts4 = 0x03;
            }
            else if (radioButton114.Checked == isT)
            {
                Config252->OutputConfFlash2.Opts4 = 0x04;
            }

            // OctaveOffset bits 0 and 1 come from checkBox498 and checkBox497. Khz and Hz are read
            // from textBox520 and textBox519.
            GetBitFromCheckBox(checkBox498, &Config252->OutputConfFlash2.OctaveOffset, 0);
            GetBitFromCheckBox(checkBox497, &Config252->OutputConfFlash2.OctaveOffset, 1);
            GetIntFromEdit(textBox520, &Config252->OutputConfFlash2.Khz);
            GetIntFromEdit(textBox519, &Config252->OutputConfFlash2.Hz);
            /*******GSM ID1*/
            GetIntFromEdit(textBox479, &Config252->OutputConfFlash2.GsmId[0]);
            // With GsmId[0] set just above, the same two groups are filled: entries 0 to 4 from
            // the GSM ID1 boxes and entries 10 to 14 from the GSM ID2 boxes.
            GetIntFromEdit(textBox477, &Config252->OutputConfFlash2.GsmId[1]);
            GetIntFromEdit(textBox476, &Config252->OutputConfFlash2.GsmId[2]);
            GetIntFromEdit(textBox475, &Config252->OutputConfFlash2.GsmId[3]);
            GetIntFromEdit(textBox474, &Config252->OutputConfFlash2.GsmId[4]);
            /******GSM ID2*/
            GetIntFromEdit(textBox478, &Config252->OutputConfFlash2.GsmId[10]);
            GetIntFromEdit(textBox473, &Config252->OutputConfFlash2.GsmId[11]);
            GetIntFromEdit(textBox472, &Config252->OutputConfFlash2.GsmId[12]);
            GetIntFromEdit(textBox471, &Config252->OutputConfFlash2.GsmId[13]);
            GetIntFromEdit(textBox470, &Config252->OutputConfFlash2.GsmId[14]);
            // GsmSMS1 and GsmSMS2 for output 2 are read from textBox514 and textBox513.
            GetIntFromEdit(textBox514, &Config252->OutputConfFlash2.GsmSMS1);
            GetIntFromEdit(textBox513, &Config252->OutputConfFlash2.GsmSMS2);
        }
		public void Sec252_AudioSAVE()
        {
        }
    }
}
