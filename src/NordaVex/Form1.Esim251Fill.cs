/*
 * Copies one settings block, reached through the raw pointer Config251, into the controls of a
 * WinForms page by reading bytes, 32-bit ints and zero-terminated strings at fixed byte offsets. A
 * model number is read from buf99 for the device page chosen by SelectedDevicePage, and it decides
 * how some values are scaled and which controls are disabled or shown. Sec251_Inputs fills five
 * input channels, Sec251_Outputs fills five output channels and their timers, and
 * Sec251_AudioSettings only adds or removes one tab page. Each method reads the model itself, and
 * none of them relies on another having run first.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace NordaVex
{
    public unsafe partial class Form1 : Form
    {
        //Section 251 - Inputs
        public void Sec251_Inputs()
        {
            // buf99 holds one 29484-byte record per device page, starting at byte 163956, and the
            // model int sits 8 bytes into that record; for page 1 it is read at 163956 + 29484 + 8
            // = 193448.
            int iBox_MODEL = *(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8);

            // Bytes 272 to 276 hold one flag per channel, and any nonzero byte counts as set, so a
            // stored 2 checks the box just as 1 does.
            if (((byte*)Config251)[272] != 0) checkBox449.Checked = true; else checkBox449.Checked = false;
            if (((byte*)Config251)[273] != 0) checkBox450.Checked = true; else checkBox450.Checked = false;
            if (((byte*)Config251)[274] != 0) checkBox451.Checked = true; else checkBox451.Checked = false;
            if (((byte*)Config251)[275] != 0) checkBox452.Checked = true; else checkBox452.Checked = false;
            if (((byte*)Config251)[276] != 0) checkBox453.Checked = true; else checkBox453.Checked = false;

            // The five ints at 252, 256, 260, 264 and 268 are shown with a scale that depends on
            // the model: model 2 multiplies by 20 and every other model multiplies by 100.
            if (iBox_MODEL != 2)
            {
                uint nTemp;
                // The multiply is done in int before the cast to uint, so a stored 7 displays as
                // "700", while a negative stored value displays as a large unsigned number instead
                // of with a minus sign.
                nTemp = (uint)(*(int*)((byte*)Config251 + 252) * 100); textBox419.Text = nTemp.ToString();
                nTemp = (uint)(*(int*)((byte*)Config251 + 256) * 100); textBox423.Text = nTemp.ToString();
                nTemp = (uint)(*(int*)((byte*)Config251 + 260) * 100); textBox427.Text = nTemp.ToString();
                nTemp = (uint)(*(int*)((byte*)Config251 + 264) * 100); textBox431.Text = nTemp.ToString();
                nTemp = (uint)(*(int*)((byte*)Config251 + 268) * 100); textBox435.Text = nTemp.ToString();
            }
            else
            {
                uint nTemp;
                // Under model 2 the same stored 7 displays as "140".
                nTemp = (uint)(*(int*)((byte*)Config251 + 252) * 20); textBox419.Text = nTemp.ToString();
                nTemp = (uint)(*(int*)((byte*)Config251 + 256) * 20); textBox423.Text = nTemp.ToString();
                nTemp = (uint)(*(int*)((byte*)Config251 + 260) * 20); textBox427.Text = nTemp.ToString();
                nTemp = (uint)(*(int*)((byte*)Config251 + 264) * 20); textBox431.Text = nTemp.ToString();
                nTemp = (uint)(*(int*)((byte*)Config251 + 268) * 20); textBox435.Text = nTemp.ToString();
            }

            // The ten strings sit in 25-byte slots at offsets 0 to 225. Each is read as a
            // zero-terminated ANSI string, so its text has to end with a zero byte inside its 25
            // bytes, or the read runs on into the next slot.
            textBox418.Text = new string((sbyte*)((byte*)Config251 + 0));
            textBox422.Text = new string((sbyte*)((byte*)Config251 + 25));
            textBox426.Text = new string((sbyte*)((byte*)Config251 + 50));
            textBox430.Text = new string((sbyte*)((byte*)Config251 + 75));
            textBox434.Text = new string((sbyte*)((byte*)Config251 + 100));
            // The second bank of five strings, at 125 to 225, fills the textbox paired with each
            // channel's first string; for example, textBox417 sits beside textBox418.
            textBox417.Text = new string((sbyte*)((byte*)Config251 + 125));
            textBox421.Text = new string((sbyte*)((byte*)Config251 + 150));
            textBox425.Text = new string((sbyte*)((byte*)Config251 + 175));
            textBox429.Text = new string((sbyte*)((byte*)Config251 + 200));
            textBox433.Text = new string((sbyte*)((byte*)Config251 + 225));

            // Bytes 409 to 428 form four groups of five, one byte per channel in each group. Each
            // byte is handed to SetBits with the bit indexes 0 to 4, and the checkbox numbers fall
            // by one per bit and rise by 21 per channel.
            SetBits(checkBox354, *(byte*)((byte*)Config251 + 409), 0);
            SetBits(checkBox353, *(byte*)((byte*)Config251 + 409), 1);
            SetBits(checkBox352, *(byte*)((byte*)Config251 + 409), 2);
            SetBits(checkBox351, *(byte*)((byte*)Config251 + 409), 3);
            SetBits(checkBox350, *(byte*)((byte*)Config251 + 409), 4);

            SetBits(checkBox375, *(byte*)((byte*)Config251 + 410), 0);
            SetBits(checkBox374, *(byte*)((byte*)Config251 + 410), 1);
            SetBits(checkBox373, *(byte*)((byte*)Config251 + 410), 2);
            SetBits(checkBox372, *(byte*)((byte*)Config251 + 410), 3);
            SetBits(checkBox371, *(byte*)((byte*)Config251 + 410), 4);

            SetBits(checkBox396, *(byte*)((byte*)Config251 + 411), 0);
            SetBits(checkBox395, *(byte*)((byte*)Config251 + 411), 1);
            SetBits(checkBox394, *(byte*)((byte*)Config251 + 411), 2);
            SetBits(checkBox393, *(byte*)((byte*)Config251 + 411), 3);
            SetBits(checkBox392, *(byte*)((byte*)Config251 + 411), 4);

            SetBits(checkBox417, *(byte*)((byte*)Config251 + 412), 0);
            SetBits(checkBox416, *(byte*)((byte*)Config251 + 412), 1);
            SetBits(checkBox415, *(byte*)((byte*)Config251 + 412), 2);
            SetBits(checkBox414, *(byte*)((byte*)Config251 + 412), 3);
            SetBits(checkBox413, *(byte*)((byte*)Config251 + 412), 4);

            SetBits(checkBox438, *(byte*)((byte*)Config251 + 413), 0);
            SetBits(checkBox437, *(byte*)((byte*)Config251 + 413), 1);
            SetBits(checkBox436, *(byte*)((byte*)Config251 + 413), 2);
            SetBits(checkBox435, *(byte*)((byte*)Config251 + 413), 3);
            SetBits(checkBox434, *(byte*)((byte*)Config251 + 413), 4);

            // The second group, bytes 414 to 418, repeats the same five-channel layout.
            SetBits(checkBox349, *(byte*)((byte*)Config251 + 414), 0);
            SetBits(checkBox348, *(byte*)((byte*)Config251 + 414), 1);
            SetBits(checkBox347, *(byte*)((byte*)Config251 + 414), 2);
            SetBits(checkBox346, *(byte*)((byte*)Config251 + 414), 3);
            SetBits(checkBox345, *(byte*)((byte*)Config251 + 414), 4);

            SetBits(checkBox370, *(byte*)((byte*)Config251 + 415), 0);
            SetBits(checkBox369, *(byte*)((byte*)Config251 + 415), 1);
            SetBits(checkBox368, *(byte*)((byte*)Config251 + 415), 2);
            SetBits(checkBox367, *(byte*)((byte*)Config251 + 415), 3);
            SetBits(checkBox366, *(byte*)((byte*)Config251 + 415), 4);

            SetBits(checkBox391, *(byte*)((byte*)Config251 + 416), 0);
            SetBits(checkBox390, *(byte*)((byte*)Config251 + 416), 1);
            SetBits(checkBox389, *(byte*)((byte*)Config251 + 416), 2);
            SetBits(checkBox388, *(byte*)((byte*)Config251 + 416), 3);
            SetBits(checkBox387, *(byte*)((byte*)Config251 + 416), 4);

            SetBits(checkBox412, *(byte*)((byte*)Config251 + 417), 0);
            SetBits(checkBox411, *(byte*)((byte*)Config251 + 417), 1);
            SetBits(checkBox410, *(byte*)((byte*)Config251 + 417), 2);
            SetBits(checkBox409, *(byte*)((byte*)Config251 + 417), 3);
            SetBits(checkBox408, *(byte*)((byte*)Config251 + 417), 4);

            SetBits(checkBox433, *(byte*)((byte*)Config251 + 418), 0);
            SetBits(checkBox432, *(byte*)((byte*)Config251 + 418), 1);
            SetBits(checkBox431, *(byte*)((byte*)Config251 + 418), 2);
            SetBits(checkBox430, *(byte*)((byte*)Config251 + 418), 3);
            SetBits(checkBox429, *(byte*)((byte*)Config251 + 418), 4);

            // The third group, bytes 419 to 423, follows the same layout.
            SetBits(checkBox364, *(byte*)((byte*)Config251 + 419), 0);
            SetBits(checkBox363, *(byte*)((byte*)Config251 + 419), 1);
            SetBits(checkBox362, *(byte*)((byte*)Config251 + 419), 2);
            SetBits(checkBox361, *(byte*)((byte*)Config251 + 419), 3);
            SetBits(checkBox360, *(byte*)((byte*)Config251 + 419), 4);

            SetBits(checkBox385, *(byte*)((byte*)Config251 + 420), 0);
            SetBits(checkBox384, *(byte*)((byte*)Config251 + 420), 1);
            SetBits(checkBox383, *(byte*)((byte*)Config251 + 420), 2);
            SetBits(checkBox382, *(byte*)((byte*)Config251 + 420), 3);
            SetBits(checkBox381, *(byte*)((byte*)Config251 + 420), 4);

            SetBits(checkBox406, *(byte*)((byte*)Config251 + 421), 0);
            SetBits(checkBox405, *(byte*)((byte*)Config251 + 421), 1);
            SetBits(checkBox404, *(byte*)((byte*)Config251 + 421), 2);
            SetBits(checkBox403, *(byte*)((byte*)Config251 + 421), 3);
            SetBits(checkBox402, *(byte*)((byte*)Config251 + 421), 4);

            SetBits(checkBox427, *(byte*)((byte*)Config251 + 422), 0);
            SetBits(checkBox426, *(byte*)((byte*)Config251 + 422), 1);
            SetBits(checkBox425, *(byte*)((byte*)Config251 + 422), 2);
            SetBits(checkBox424, *(byte*)((byte*)Config251 + 422), 3);
            SetBits(checkBox423, *(byte*)((byte*)Config251 + 422), 4);

            SetBits(checkBox448, *(byte*)((byte*)Config251 + 423), 0);
            SetBits(checkBox447, *(byte*)((byte*)Config251 + 423), 1);
            SetBits(checkBox446, *(byte*)((byte*)Config251 + 423), 2);
            SetBits(checkBox445, *(byte*)((byte*)Config251 + 423), 3);
            SetBits(checkBox444, *(byte*)((byte*)Config251 + 423), 4);

            // The fourth group, bytes 424 to 428, follows the same layout.
            SetBits(checkBox359, *(byte*)((byte*)Config251 + 424), 0);
            SetBits(checkBox358, *(byte*)((byte*)Config251 + 424), 1);
            SetBits(checkBox357, *(byte*)((byte*)Config251 + 424), 2);
            SetBits(checkBox356, *(byte*)((byte*)Config251 + 424), 3);
            SetBits(checkBox355, *(byte*)((byte*)Config251 + 424), 4);

            SetBits(checkBox380, *(byte*)((byte*)Config251 + 425), 0);
            SetBits(checkBox379, *(byte*)((byte*)Config251 + 425), 1);
            SetBits(checkBox378, *(byte*)((byte*)Config251 + 425), 2);
            SetBits(checkBox377, *(byte*)((byte*)Config251 + 425), 3);
            SetBits(checkBox376, *(byte*)((byte*)Config251 + 425), 4);

            SetBits(checkBox401, *(byte*)((byte*)Config251 + 426), 0);
            SetBits(checkBox400, *(byte*)((byte*)Config251 + 426), 1);
            SetBits(checkBox399, *(byte*)((byte*)Config251 + 426), 2);
            SetBits(checkBox398, *(byte*)((byte*)Config251 + 426), 3);
            SetBits(checkBox397, *(byte*)((byte*)Config251 + 426), 4);

            SetBits(checkBox422, *(byte*)((byte*)Config251 + 427), 0);
            SetBits(checkBox421, *(byte*)((byte*)Config251 + 427), 1);
            SetBits(checkBox420, *(byte*)((byte*)Config251 + 427), 2);
            SetBits(checkBox419, *(byte*)((byte*)Config251 + 427), 3);
            SetBits(checkBox418, *(byte*)((byte*)Config251 + 427), 4);

            SetBits(checkBox443, *(byte*)((byte*)Config251 + 428), 0);
            SetBits(checkBox442, *(byte*)((byte*)Config251 + 428), 1);
            SetBits(checkBox441, *(byte*)((byte*)Config251 + 428), 2);
            SetBits(checkBox440, *(byte*)((byte*)Config251 + 428), 3);
            SetBits(checkBox439, *(byte*)((byte*)Config251 + 428), 4);

            // Bytes 439 to 443 are one per channel. SetBitFromCheckBox gets their address and bit
            // index 1, and the radio buttons below are then chosen from bit 0 of the same bytes.
            SetBitFromCheckBox(checkBox344, (byte*)((byte*)Config251 + 439), 1);
            SetBitFromCheckBox(checkBox365, (byte*)((byte*)Config251 + 440), 1);
            SetBitFromCheckBox(checkBox386, (byte*)((byte*)Config251 + 441), 1);
            SetBitFromCheckBox(checkBox407, (byte*)((byte*)Config251 + 442), 1);
            SetBitFromCheckBox(checkBox428, (byte*)((byte*)Config251 + 443), 1);

            // Each pair of radio buttons stands for the two states of bit 0, and setting one of
            // the pair to true is enough to select it.
            if ((*(byte*)((byte*)Config251 + 439) & 0x01) != 0)
                radioButton99.Checked = true;
            else
                radioButton100.Checked = true;

            // This test uses == 0, so for byte 440 the first button of the pair goes with a clear
            // bit, while for bytes 439, 441, 442 and 443 the first button goes with a set bit.
            if (((*(byte*)((byte*)Config251 + 440)) & 0x01) == 0)
                radioButton101.Checked = true;
            else
                radioButton102.Checked = true;

            if (((*(byte*)((byte*)Config251 + 441)) & 0x01) != 0)
                radioButton103.Checked = true;
            else
                radioButton104.Checked = true;

            if (((*(byte*)((byte*)Config251 + 442)) & 0x01) != 0)
                radioButton105.Checked = true;
            else
                radioButton106.Checked = true;

            if (((*(byte*)((byte*)Config251 + 443)) & 0x01) != 0)
                radioButton107.Checked = true;
            else
                radioButton108.Checked = true;

            // Models other than 2 leave the byte-1001 controls exactly as they were.
            if (iBox_MODEL != 2)
            {
            }
            else
            {
                // Byte 1001 is a bitmask with one bit per channel, 0x01 to 0x10. For example, 0x05
                // selects the first radio of channels 1 and 3 and disables their group boxes.
                if (((*(byte*)((byte*)Config251 + 1001)) & 0x01) != 0)
                {
                    radioButton133.Checked = true;
                    // When the bit is set, the channel's two group boxes are disabled. Nothing
                    // here enables them again when the bit is clear, so their Enabled state stays
                    // as earlier code left it.
                    groupBox199.Enabled = false; groupBox198.Enabled = false;
                }
                else
                    radioButton132.Checked = true;

                if (((*(byte*)((byte*)Config251 + 1001)) & 0x02) != 0)
                {
                    radioButton134.Checked = true;
                    groupBox204.Enabled = false; groupBox203.Enabled = false;
                }
                else
                    radioButton135.Checked = true;

                if (((*(byte*)((byte*)Config251 + 1001)) & 0x04) != 0)
                {
                    radioButton136.Checked = true;
                    groupBox209.Enabled = false; groupBox208.Enabled = false;
                }
                else
                    radioButton137.Checked = true;

                if (((*(byte*)((byte*)Config251 + 1001)) & 0x08) != 0)
                {
                    radioButton138.Checked = true;
                    groupBox214.Enabled = false; groupBox213.Enabled = false;
                }
                else
                    radioButton139.Checked = true;

                if (((*(byte*)((byte*)Config251 + 1001)) & 0x10) != 0)
                {
                    radioButton140.Checked = true;
                    groupBox219.Enabled = false; groupBox218.Enabled = false;
                }
                else
                    radioButton141.Checked = true;
            }

            // The ints at 444 to 460 are shown as uint with no scaling, so a stored -1 displays as
            // 4294967295.
            uint ii = (uint)*(int*)((byte*)Config251 + 444);
            textBox416.Text = ii.ToString();
            ii = (uint)*(int*)((byte*)Config251 + 448);
            textBox420.Text = ii.ToString();
            ii = (uint)*(int*)((byte*)Config251 + 452);
            textBox424.Text = ii.ToString();
            ii = (uint)*(int*)((byte*)Config251 + 456);
            textBox428.Text = ii.ToString();
            ii = (uint)*(int*)((byte*)Config251 + 460);
            textBox432.Text = ii.ToString();

        }

        //Section 251 - Outputs
        public void Sec251_Outputs()
        {
            int iBox_MODEL = *(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8);

            // The name text starts at offset 277 and is read up to its first zero byte.
            textBox437.Text = new string((sbyte*)((byte*)Config251 + 277));

            // Only the exact value 8 in byte 289 shows the OFF text; any other value, 0 included,
            // shows ON.
            if (((byte*)Config251)[289] == 8) comboBox119.Text = OFF251_check; else comboBox119.Text = ON251_check;

            // Each of bytes 476 to 480 belongs to one output channel and feeds two controls:
            // SetBytes gets it for a checkbox here, and SetOutputOption gets it for a combo box
            // below.
            SetBytes(checkBox486, *(byte*)((byte*)Config251 + 476));
            SetBytes(checkBox485, *(byte*)((byte*)Config251 + 477));
            SetBytes(checkBox484, *(byte*)((byte*)Config251 + 478));
            SetBytes(checkBox483, *(byte*)((byte*)Config251 + 479));
            SetBytes(checkBox482, *(byte*)((byte*)Config251 + 480));

            // The same five bytes go to SetOutputOption, so a checkbox and a combo box reflect one
            // stored value per channel.
            SetOutputOption(comboBox136, *(byte*)((byte*)Config251 + 476));
            SetOutputOption(comboBox135, *(byte*)((byte*)Config251 + 477));
            SetOutputOption(comboBox134, *(byte*)((byte*)Config251 + 478));
            SetOutputOption(comboBox133, *(byte*)((byte*)Config251 + 479));
            SetOutputOption(comboBox132, *(byte*)((byte*)Config251 +480));

            // The int at 492 is a number of seconds, split into hours, minutes and seconds. For
            // example, 3725 gives P1 = 3725 / 3600 = 1, P2 = (3725 - 3600) / 60 = 2 and P3 = 3725
            // - 3600 - 120 = 5. Because of the byte casts the split holds only for totals below
            // 256 hours, that is, 921600 seconds.
            byte P1 = (byte)((uint)*(int*)((byte*)Config251 + 492) / 3600);
            byte P2 = (byte)((uint)(*(int*)((byte*)Config251 + 492) - P1 * 3600) / 60);
            // P3 is what remains after whole hours and minutes are taken away, so for totals in
            // range it is always 0 to 59.
            byte P3 = (byte)(*(int*)((byte*)Config251 + 492) - P1 * 3600 - P2 * 60);
            textBox504.Text = P1.ToString();
            textBox499.Text = P2.ToString();
            textBox494.Text = P3.ToString();

            // The same split is repeated for the counters at 496, 500, 504 and 508, and each
            // counter fills its own hour, minute and second boxes.
            P1 = (byte)((uint)*(int*)((byte*)Config251 + 496) / 3600);
            P2 = (byte)((uint)(*(int*)((byte*)Config251 + 496) - P1 * 3600) / 60);
            P3 = (byte)(*(int*)((byte*)Config251 + 496) - P1 * 3600 - P2 * 60);
            textBox503.Text = P1.ToString();
            textBox498.Text = P2.ToString();
            textBox493.Text = P3.ToString();

            P1 = (byte)((uint)*(int*)((byte*)Config251 + 500) / 3600);
            P2 = (byte)((uint)(*(int*)((byte*)Config251 + 500) - P1 * 3600) / 60);
            P3 = (byte)(*(int*)((byte*)Config251 + 500) - P1 * 3600 - P2 * 60);
            textBox502.Text = P1.ToString();
            textBox497.Text = P2.ToString();
            textBox492.Text = P3.ToString();

            P1 = (byte)((uint)*(int*)((byte*)Config251 + 504) / 3600);
            P2 = (byte)((uint)(*(int*)((byte*)Config251 + 504) - P1 * 3600) / 60);
            P3 = (byte)(*(int*)((byte*)Config251 + 504) - P1 * 3600 - P2 * 60);
            textBox501.Text = P1.ToString();
            textBox496.Text = P2.ToString();
            textBox491.Text = P3.ToString();

            P1 = (byte)((uint)*(int*)((byte*)Config251 + 508) / 3600);
            P2 = (byte)((uint)(*(int*)((byte*)Config251 + 508) - P1 * 3600) / 60);
            P3 = (byte)(*(int*)((byte*)Config251 + 508) - P1 * 3600 - P2 * 60);
            textBox500.Text = P1.ToString();
            textBox495.Text = P2.ToString();
            textBox490.Text = P3.ToString();

            // Bytes 481, 482, 484 and 485 are shown as raw byte values from 0 to 255.
            P1 = *(byte*)((byte*)Config251 + 481); textBox512.Text = P1.ToString();
            P1 = *(byte*)((byte*)Config251 + 482); textBox511.Text = P1.ToString();
            // For byte 483 zero means ON and any other value means OFF. This runs the opposite way
            // to the check on byte 289.
            if (*(byte*)((byte*)Config251 + 483) == 0) comboBox137.Text = ON251_check;
            else comboBox137.Text = OFF251_check;
            P1 = *(byte*)((byte*)Config251 + 484); textBox510.Text = P1.ToString();
            P1 = *(byte*)((byte*)Config251 + 485); textBox509.Text = P1.ToString();

            // Bytes 512 and 513 each go to five checkboxes, one for each of bits 0 to 4, through
            // SetBitFromCheckBox.
            SetBitFromCheckBox(checkBox481, (byte*)((byte*)Config251 + 512), 0);
            SetBitFromCheckBox(checkBox480, (byte*)((byte*)Config251 + 512), 1);
            SetBitFromCheckBox(checkBox479, (byte*)((byte*)Config251 + 512), 2);
            SetBitFromCheckBox(checkBox478, (byte*)((byte*)Config251 + 512), 3);
            SetBitFromCheckBox(checkBox477, (byte*)((byte*)Config251 + 512), 4);

            SetBitFromCheckBox(checkBox476, (byte*)((byte*)Config251 + 513), 0);
            SetBitFromCheckBox(checkBox475, (byte*)((byte*)Config251 + 513), 1);
            SetBitFromCheckBox(checkBox474, (byte*)((byte*)Config251 + 513), 2);
            SetBitFromCheckBox(checkBox473, (byte*)((byte*)Config251 + 513), 3);
            SetBitFromCheckBox(checkBox472, (byte*)((byte*)Config251 + 513), 4);

            // Only bits 0 to 3 of byte 486 are used. The checkbox order is 492, 490, 491, 489, so
            // the box numbers do not follow the bit order.
            SetBitFromCheckBox(checkBox492, (byte*)((byte*)Config251 + 486), 0);
            SetBitFromCheckBox(checkBox490, (byte*)((byte*)Config251 + 486), 1);
            SetBitFromCheckBox(checkBox491, (byte*)((byte*)Config251 + 486), 2);
            SetBitFromCheckBox(checkBox489, (byte*)((byte*)Config251 + 486), 3);

            // Byte 487 is one of five values. Values 0 to 4 select radioButton113 down to
            // radioButton109 in turn, and a value above 4 matches none of them, so the previous
            // selection stays.
            if ((*(byte*)((byte*)Config251 + 487)) == 0)
                radioButton113.Checked = true;

            if ((*(byte*)((byte*)Config251 + 487)) == 1)
                radioButton112.Checked = true;

            if ((*(byte*)((byte*)Config251 + 487)) == 2)
                radioButton111.Checked = true;

            if ((*(byte*)((byte*)Config251 + 487)) == 3)
                radioButton110.Checked = true;

            if ((*(byte*)((byte*)Config251 + 487)) == 4)
                radioButton109.Checked = true;

            // Only bits 0 and 1 of byte 514 are passed on, each with its own checkbox.
            SetBitFromCheckBox(checkBox488, (byte*)((byte*)Config251 + 514), 0);
            SetBitFromCheckBox(checkBox487, (byte*)((byte*)Config251 + 514), 1);
            // Each SetIntFromEdit call gets the address of a single byte: 488, 489, then 515 to
            // 526. The textbox numbers do not follow the offsets (textBox489 goes with 515 and
            // textBox488 with 520), so check the offset when changing one of these.
            SetIntFromEdit(textBox508, (byte*)((byte*)Config251 + 488));
            SetIntFromEdit(textBox507, (byte*)((byte*)Config251 + 489));
            SetIntFromEdit(textBox489, (byte*)((byte*)Config251 + 515));
            SetIntFromEdit(textBox487, (byte*)((byte*)Config251 + 516));
            SetIntFromEdit(textBox486, (byte*)((byte*)Config251 + 517));
            SetIntFromEdit(textBox485, (byte*)((byte*)Config251 + 518));
            SetIntFromEdit(textBox484, (byte*)((byte*)Config251 + 519));
            SetIntFromEdit(textBox488, (byte*)((byte*)Config251 + 520));
            SetIntFromEdit(textBox483, (byte*)((byte*)Config251 + 521));
            SetIntFromEdit(textBox482, (byte*)((byte*)Config251 + 522));
            SetIntFromEdit(textBox481, (byte*)((byte*)Config251 + 523));
            SetIntFromEdit(textBox480, (byte*)((byte*)Config251 + 524));
            SetIntFromEdit(textBox506, (byte*)((byte*)Config251 + 525));
            SetIntFromEdit(textBox505, (byte*)((byte*)Config251 + 526));
        }

        //Section 251 - Audio settings
        public void Sec251_AudioSettings()
        {
            // This method uses only the model number and reads nothing from Config251.
            int iBox_MODEL = *(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8);

            // A model below 1 (0 or negative) hides tabPage84, and any model from 1 up shows it.
            if (iBox_MODEL < 1)
            {
                // The Contains guards make repeated calls harmless, with no duplicate Add and no
                // pointless Remove. Remove keeps the tabPage84 object, so the later Add can bring
                // it back, but Add appends it after the pages already present.
                if (tabControl17.Controls.Contains(tabPage84)) tabControl17.Controls.Remove(tabPage84);
            }
            else
            {
                if (!tabControl17.Controls.Contains(tabPage84)) tabControl17.Controls.Add(tabPage84);
            }
        }

    }
}
