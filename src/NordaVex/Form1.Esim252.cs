/*
 * Copies a fixed-length image from buf99 into the Config252 block and then fills the input and
 * output controls from that block. The four public entry points differ only in the byte count they
 * pass to e252_ShowImage. The fill methods then read Config252 alone: inputs by raw byte offset,
 * outputs through the OutputConfFlash1 and OutputConfFlash2 fields. Many of these controls are
 * also filled by Sec151_Outputs or read by the Sec151 SAVE methods, so whichever fill ran last
 * decides what they show.
 */
using System;

namespace NordaVex
{
    /// <summary>
    /// The ESIM252 (model 12) read path: e252_VarOut checks the image's length for the version
    /// and calls the version's converter, which takes the image into Config252 and fills the
    /// page. Every version keeps its settings at the offsets the SAVE methods write (Form1.Esim252InputsSave.cs,
    /// Form1.Esim252OutputsSave.cs); a shorter image leaves the block's tail as it was. The fill methods are the
    /// exact inverses of those SAVE methods.
    /// </summary>
    public partial class Form1
    {
        /// <summary>Version 0: the 1048-byte image into Config252, then the page.</summary>
        public unsafe void e252_RefreshValuesC1()
        {
            // 1048 is the shortest of the four byte counts, and 1292 is the longest.
            e252_ShowImage(1048);
        }

        /// <summary>Version 1: the 1204-byte image into Config252, then the page.</summary>
        public unsafe void e252_RefreshValuesC2()
        {
            e252_ShowImage(1204);
        }

        /// <summary>Version 2: the 1256-byte image into Config252, then the page.</summary>
        public unsafe void e252_RefreshValuesC3()
        {
            e252_ShowImage(1256);
        }

        /// <summary>Version 3: the 1292-byte image into Config252, then the page.</summary>
        public unsafe void e252_RefreshValuesC4()
        {
            e252_ShowImage(1292);
        }

        /// <summary>
        /// Copies first and fills second. Each fill method reads Config252 only, so running them
        /// before the copy would show whatever the block held before. memcpy is given length as the
        /// byte count, so buf99 must hold at least that many bytes.
        /// </summary>
        private unsafe void e252_ShowImage(int length)
        {
            Module1.memcpy(Config252, (void*)buf99, (uint)length);
            // The four fill methods set disjoint sets of controls, so their order does not change
            // the result; Sec252_Audio does nothing.
            Sec252_Inputs();
            Sec252_Output1settings();
            Sec252_Output2settings();
            Sec252_Audio();
        }

        /// <summary>The five inputs from Config252: the inverse of Sec252_InputsSAVE.</summary>
        public unsafe void Sec252_Inputs()
        {
            // Names in 25-byte slots from 0 (first texts) and 125 (second texts).
            textBox418.Text = new string((sbyte*)Config252 + 0);
            textBox417.Text = new string((sbyte*)Config252 + 125);
            textBox422.Text = new string((sbyte*)Config252 + 25);
            textBox421.Text = new string((sbyte*)Config252 + 150);
            textBox426.Text = new string((sbyte*)Config252 + 50);
            textBox425.Text = new string((sbyte*)Config252 + 175);
            textBox430.Text = new string((sbyte*)Config252 + 75);
            textBox429.Text = new string((sbyte*)Config252 + 200);
            textBox434.Text = new string((sbyte*)Config252 + 100);
            textBox433.Text = new string((sbyte*)Config252 + 225);
            // Any nonzero byte at 272..276 checks the box; Sec151_InputsSAVE writes only 0 or 1 at
            // these offsets of Config151.
            checkBox449.Checked = ((byte*)Config252)[272] != 0;
            checkBox450.Checked = ((byte*)Config252)[273] != 0;
            checkBox451.Checked = ((byte*)Config252)[274] != 0;
            checkBox452.Checked = ((byte*)Config252)[275] != 0;
            checkBox453.Checked = ((byte*)Config252)[276] != 0;
            // The five ints at 252..268 are shown multiplied by 100. A stored 12 shows as 1200, so
            // the last two digits typed before a save that divides by 100 do not come back.
            textBox419.Text = (*(int*)((byte*)Config252 + 252) * 100).ToString();
            textBox423.Text = (*(int*)((byte*)Config252 + 256) * 100).ToString();
            textBox427.Text = (*(int*)((byte*)Config252 + 260) * 100).ToString();
            textBox431.Text = (*(int*)((byte*)Config252 + 264) * 100).ToString();
            textBox435.Text = (*(int*)((byte*)Config252 + 268) * 100).ToString();
            // The five relay ints at 460..476 are shown as stored, without scaling.
            textBox416.Text = (*(int*)((byte*)Config252 + 460)).ToString();
            textBox420.Text = (*(int*)((byte*)Config252 + 464)).ToString();
            textBox424.Text = (*(int*)((byte*)Config252 + 468)).ToString();
            textBox428.Text = (*(int*)((byte*)Config252 + 472)).ToString();
            textBox432.Text = (*(int*)((byte*)Config252 + 476)).ToString();
            // Bytes 425..444 each feed five check boxes through SetBits. Bit 0 goes to the
            // highest-numbered box of each group and bit 4 to the lowest, so checkBox354 gets bit
            // 0 of 425 and checkBox350 gets bit 4. Bits 5 to 7 feed no check box.
            SetBits(checkBox354, ((byte*)Config252)[425], 0);
            SetBits(checkBox353, ((byte*)Config252)[425], 1);
            SetBits(checkBox352, ((byte*)Config252)[425], 2);
            SetBits(checkBox351, ((byte*)Config252)[425], 3);
            SetBits(checkBox350, ((byte*)Config252)[425], 4);
            SetBits(checkBox375, ((byte*)Config252)[426], 0);
            SetBits(checkBox374, ((byte*)Config252)[426], 1);
            SetBits(checkBox373, ((byte*)Config252)[426], 2);
            SetBits(checkBox372, ((byte*)Config252)[426], 3);
            SetBits(checkBox371, ((byte*)Config252)[426], 4);
            SetBits(checkBox396, ((byte*)Config252)[427], 0);
            SetBits(checkBox395, ((byte*)Config252)[427], 1);
            SetBits(checkBox394, ((byte*)Config252)[427], 2);
            SetBits(checkBox393, ((byte*)Config252)[427], 3);
            SetBits(checkBox392, ((byte*)Config252)[427], 4);
            SetBits(checkBox417, ((byte*)Config252)[428], 0);
            SetBits(checkBox416, ((byte*)Config252)[428], 1);
            SetBits(checkBox415, ((byte*)Config252)[428], 2);
            SetBits(checkBox414, ((byte*)Config252)[428], 3);
            SetBits(checkBox413, ((byte*)Config252)[428], 4);
            SetBits(checkBox438, ((byte*)Config252)[429], 0);
            SetBits(checkBox437, ((byte*)Config252)[429], 1);
            SetBits(checkBox436, ((byte*)Config252)[429], 2);
            SetBits(checkBox435, ((byte*)Config252)[429], 3);
            SetBits(checkBox434, ((byte*)Config252)[429], 4);
            SetBits(checkBox349, ((byte*)Config252)[430], 0);
            SetBits(checkBox348, ((byte*)Config252)[430], 1);
            SetBits(checkBox347, ((byte*)Config252)[430], 2);
            SetBits(checkBox346, ((byte*)Config252)[430], 3);
            SetBits(checkBox345, ((byte*)Config252)[430], 4);
            SetBits(checkBox370, ((byte*)Config252)[431], 0);
            SetBits(checkBox369, ((byte*)Config252)[431], 1);
            SetBits(checkBox368, ((byte*)Config252)[431], 2);
            SetBits(checkBox367, ((byte*)Config252)[431], 3);
            SetBits(checkBox366, ((byte*)Config252)[431], 4);
            SetBits(checkBox391, ((byte*)Config252)[432], 0);
            SetBits(checkBox390, ((byte*)Config252)[432], 1);
            SetBits(checkBox389, ((byte*)Config252)[432], 2);
            SetBits(checkBox388, ((byte*)Config252)[432], 3);
            SetBits(checkBox387, ((byte*)Config252)[432], 4);
            SetBits(checkBox412, ((byte*)Config252)[433], 0);
            SetBits(checkBox411, ((byte*)Config252)[433], 1);
            SetBits(checkBox410, ((byte*)Config252)[433], 2);
            SetBits(checkBox409, ((byte*)Config252)[433], 3);
            SetBits(checkBox408, ((byte*)Config252)[433], 4);
            SetBits(checkBox433, ((byte*)Config252)[434], 0);
            SetBits(checkBox432, ((byte*)Config252)[434], 1);
            SetBits(checkBox431, ((byte*)Config252)[434], 2);
            SetBits(checkBox430, ((byte*)Config252)[434], 3);
            SetBits(checkBox429, ((byte*)Config252)[434], 4);
            SetBits(checkBox364, ((byte*)Config252)[435], 0);
            SetBits(checkBox363, ((byte*)Config252)[435], 1);
            SetBits(checkBox362, ((byte*)Config252)[435], 2);
            SetBits(checkBox361, ((byte*)Config252)[435], 3);
            SetBits(checkBox360, ((byte*)Config252)[435], 4);
            SetBits(checkBox385, ((byte*)Config252)[436], 0);
            SetBits(checkBox384, ((byte*)Config252)[436], 1);
            SetBits(checkBox383, ((byte*)Config252)[436], 2);
            SetBits(checkBox382, ((byte*)Config252)[436], 3);
            SetBits(checkBox381, ((byte*)Config252)[436], 4);
            SetBits(checkBox406, ((byte*)Config252)[437], 0);
            SetBits(checkBox405, ((byte*)Config252)[437], 1);
            SetBits(checkBox404, ((byte*)Config252)[437], 2);
            SetBits(checkBox403, ((byte*)Config252)[437], 3);
            SetBits(checkBox402, ((byte*)Config252)[437], 4);
            SetBits(checkBox427, ((byte*)Config252)[438], 0);
            SetBits(checkBox426, ((byte*)Config252)[438], 1);
            SetBits(checkBox425, ((byte*)Config252)[438], 2);
            SetBits(checkBox424, ((byte*)Config252)[438], 3);
            SetBits(checkBox423, ((byte*)Config252)[438], 4);
            SetBits(checkBox448, ((byte*)Config252)[439], 0);
            SetBits(checkBox447, ((byte*)Config252)[439], 1);
            SetBits(checkBox446, ((byte*)Config252)[439], 2);
            SetBits(checkBox445, ((byte*)Config252)[439], 3);
            SetBits(checkBox444, ((byte*)Config252)[439], 4);
            SetBits(checkBox359, ((byte*)Config252)[440], 0);
            SetBits(checkBox358, ((byte*)Config252)[440], 1);
            SetBits(checkBox357, ((byte*)Config252)[440], 2);
            SetBits(checkBox356, ((byte*)Config252)[440], 3);
            SetBits(checkBox355, ((byte*)Config252)[440], 4);
            SetBits(checkBox380, ((byte*)Config252)[441], 0);
            SetBits(checkBox379, ((byte*)Config252)[441], 1);
            SetBits(checkBox378, ((byte*)Config252)[441], 2);
            SetBits(checkBox377, ((byte*)Config252)[441], 3);
            SetBits(checkBox376, ((byte*)Config252)[441], 4);
            SetBits(checkBox401, ((byte*)Config252)[442], 0);
            SetBits(checkBox400, ((byte*)Config252)[442], 1);
            SetBits(checkBox399, ((byte*)Config252)[442], 2);
            SetBits(checkBox398, ((byte*)Config252)[442], 3);
            SetBits(checkBox397, ((byte*)Config252)[442], 4);
            SetBits(checkBox422, ((byte*)Config252)[443], 0);
            SetBits(checkBox421, ((byte*)Config252)[443], 1);
            SetBits(checkBox420, ((byte*)Config252)[443], 2);
            SetBits(checkBox419, ((byte*)Config252)[443], 3);
            SetBits(checkBox418, ((byte*)Config252)[443], 4);
            SetBits(checkBox443, ((byte*)Config252)[444], 0);
            SetBits(checkBox442, ((byte*)Config252)[444], 1);
            SetBits(checkBox441, ((byte*)Config252)[444], 2);
            SetBits(checkBox440, ((byte*)Config252)[444], 3);
            SetBits(checkBox439, ((byte*)Config252)[444], 4);
            // Bit 1 of 455..459 goes to one check box each; bit 0 of the same bytes drives the
            // radio pairs below.
            SetBitFromCheckBox(checkBox344, (byte*)Config252 + 455, 1);
            SetBitFromCheckBox(checkBox365, (byte*)Config252 + 456, 1);
            SetBitFromCheckBox(checkBox386, (byte*)Config252 + 457, 1);
            SetBitFromCheckBox(checkBox407, (byte*)Config252 + 458, 1);
            SetBitFromCheckBox(checkBox428, (byte*)Config252 + 459, 1);
            // Bit 0 of 455..459 is the input's mode; the SAVE sets it for radioButton99, 103,
            // 105 and 107 and clears it for radioButton101, each the first of its pair.
            if ((((byte*)Config252)[455] & 1) != 0) radioButton99.Checked = true; else radioButton100.Checked = true;
            if ((((byte*)Config252)[456] & 1) == 0) radioButton101.Checked = true; else radioButton102.Checked = true;
            if ((((byte*)Config252)[457] & 1) != 0) radioButton103.Checked = true; else radioButton104.Checked = true;
            if ((((byte*)Config252)[458] & 1) != 0) radioButton105.Checked = true; else radioButton106.Checked = true;
            if ((((byte*)Config252)[459] & 1) != 0) radioButton107.Checked = true; else radioButton108.Checked = true;
        }

        /// <summary>Output 1 from Config252: the inverse of Sec252_Output1settingsSAVE.</summary>
        public unsafe void Sec252_Output1settings()
        {
            // Output1Name is read up to its first zero byte through the sbyte* string constructor.
            textBox437.Text = new string(Config252->OutputConfFlash1.Output1Name);
            // Opts1 8 is the off text; any other value shows the on text.
            if (Config252->OutputConfFlash1.Opts1 == 8) comboBox119.Text = OFF251_check; else comboBox119.Text = ON251_check;
            // Each RT byte feeds both a check box through SetBytes and a combo box through
            // SetOutputOption. Sec151_Outputs makes the same pairs in the opposite call order.
            SetBytes(checkBox486, Config252->OutputConfFlash1.RT1);
            SetBytes(checkBox485, Config252->OutputConfFlash1.RT2);
            SetBytes(checkBox484, Config252->OutputConfFlash1.RT3);
            SetBytes(checkBox483, Config252->OutputConfFlash1.RT4);
            SetBytes(checkBox482, Config252->OutputConfFlash1.RT5);
            SetOutputOption(comboBox136, Config252->OutputConfFlash1.RT1);
            SetOutputOption(comboBox135, Config252->OutputConfFlash1.RT2);
            SetOutputOption(comboBox134, Config252->OutputConfFlash1.RT3);
            SetOutputOption(comboBox133, Config252->OutputConfFlash1.RT4);
            SetOutputOption(comboBox132, Config252->OutputConfFlash1.RT5);
            // Each time is seconds from midnight, shown as hours, minutes and seconds.
            textBox504.Text = (Config252->OutputConfFlash1.BeginTime1 / 3600).ToString();
            textBox499.Text = (Config252->OutputConfFlash1.BeginTime1 % 3600 / 60).ToString();
            textBox494.Text = (Config252->OutputConfFlash1.BeginTime1 % 60).ToString();
            textBox503.Text = (Config252->OutputConfFlash1.BeginTime2 / 3600).ToString();
            textBox498.Text = (Config252->OutputConfFlash1.BeginTime2 % 3600 / 60).ToString();
            textBox493.Text = (Config252->OutputConfFlash1.BeginTime2 % 60).ToString();
            textBox502.Text = (Config252->OutputConfFlash1.BeginTime3 / 3600).ToString();
            textBox497.Text = (Config252->OutputConfFlash1.BeginTime3 % 3600 / 60).ToString();
            textBox492.Text = (Config252->OutputConfFlash1.BeginTime3 % 60).ToString();
            textBox501.Text = (Config252->OutputConfFlash1.BeginTime4 / 3600).ToString();
            textBox496.Text = (Config252->OutputConfFlash1.BeginTime4 % 3600 / 60).ToString();
            textBox491.Text = (Config252->OutputConfFlash1.BeginTime4 % 60).ToString();
            // EndTime1 fills the last row of boxes (textBox500, textBox495 and textBox490), after
            // the four begin times.
            textBox500.Text = (Config252->OutputConfFlash1.EndTime1 / 3600).ToString();
            textBox495.Text = (Config252->OutputConfFlash1.EndTime1 % 3600 / 60).ToString();
            textBox490.Text = (Config252->OutputConfFlash1.EndTime1 % 60).ToString();
            // The four length fields are shown as stored, with no unit conversion.
            textBox512.Text = Config252->OutputConfFlash1.LenBy10.ToString();
            textBox511.Text = Config252->OutputConfFlash1.LenBy60.ToString();
            textBox510.Text = Config252->OutputConfFlash1.LenBy10WithOutRepair.ToString();
            textBox509.Text = Config252->OutputConfFlash1.LenBy60WithOutRepair.ToString();
            // LenFor10Yes uses the reverse sense of Opts1: 0 shows the on text, and any other
            // value shows the off text.
            if (Config252->OutputConfFlash1.LenFor10Yes == 0) comboBox137.Text = ON251_check; else comboBox137.Text = OFF251_check;
            // Month and Month2 each give bits 0 to 4 to five check boxes, counting down from
            // checkBox481 and from checkBox476.
            SetBitFromCheckBox(checkBox481, &Config252->OutputConfFlash1.Month, 0);
            SetBitFromCheckBox(checkBox480, &Config252->OutputConfFlash1.Month, 1);
            SetBitFromCheckBox(checkBox479, &Config252->OutputConfFlash1.Month, 2);
            SetBitFromCheckBox(checkBox478, &Config252->OutputConfFlash1.Month, 3);
            SetBitFromCheckBox(checkBox477, &Config252->OutputConfFlash1.Month, 4);
            SetBitFromCheckBox(checkBox476, &Config252->OutputConfFlash1.Month2, 0);
            SetBitFromCheckBox(checkBox475, &Config252->OutputConfFlash1.Month2, 1);
            SetBitFromCheckBox(checkBox474, &Config252->OutputConfFlash1.Month2, 2);
            SetBitFromCheckBox(checkBox473, &Config252->OutputConfFlash1.Month2, 3);
            SetBitFromCheckBox(checkBox472, &Config252->OutputConfFlash1.Month2, 4);
            // Daynames bits 0 to 3 go to checkBox492, checkBox490, checkBox491 and checkBox489 in
            // that order, not in checkbox-number order.
            SetBitFromCheckBox(checkBox492, &Config252->OutputConfFlash1.Daynames, 0);
            SetBitFromCheckBox(checkBox490, &Config252->OutputConfFlash1.Daynames, 1);
            SetBitFromCheckBox(checkBox491, &Config252->OutputConfFlash1.Daynames, 2);
            SetBitFromCheckBox(checkBox489, &Config252->OutputConfFlash1.Daynames, 3);
            // Bits 0 and 1 of OctaveOffset go to checkBox488 and checkBox487.
            SetBitFromCheckBox(checkBox488, &Config252->OutputConfFlash1.OctaveOffset, 0);
            SetBitFromCheckBox(checkBox487, &Config252->OutputConfFlash1.OctaveOffset, 1);
            // Opts4 values 0 to 4 check radioButton113 down to radioButton109. Any other value
            // checks none of them and leaves the group as it was.
            if (Config252->OutputConfFlash1.Opts4 == 0) radioButton113.Checked = true;
            if (Config252->OutputConfFlash1.Opts4 == 1) radioButton112.Checked = true;
            if (Config252->OutputConfFlash1.Opts4 == 2) radioButton111.Checked = true;
            if (Config252->OutputConfFlash1.Opts4 == 3) radioButton110.Checked = true;
            if (Config252->OutputConfFlash1.Opts4 == 4) radioButton109.Checked = true;
            // SetIntFromEdit gets the address of each field, so the call works on the field inside
            // Config252 itself.
            SetIntFromEdit(textBox506, &Config252->OutputConfFlash1.Khz);
            SetIntFromEdit(textBox505, &Config252->OutputConfFlash1.Hz);
            // GsmId entries 0 to 4 and 10 to 14 each have a text box here; entries 5 to 9 have
            // none.
            SetIntFromEdit(textBox489, &Config252->OutputConfFlash1.GsmId[0]);
            SetIntFromEdit(textBox487, &Config252->OutputConfFlash1.GsmId[1]);
            SetIntFromEdit(textBox486, &Config252->OutputConfFlash1.GsmId[2]);
            SetIntFromEdit(textBox485, &Config252->OutputConfFlash1.GsmId[3]);
            SetIntFromEdit(textBox484, &Config252->OutputConfFlash1.GsmId[4]);
            SetIntFromEdit(textBox488, &Config252->OutputConfFlash1.GsmId[10]);
            SetIntFromEdit(textBox483, &Config252->OutputConfFlash1.GsmId[11]);
            SetIntFromEdit(textBox482, &Config252->OutputConfFlash1.GsmId[12]);
            SetIntFromEdit(textBox481, &Config252->OutputConfFlash1.GsmId[13]);
            SetIntFromEdit(textBox480, &Config252->OutputConfFlash1.GsmId[14]);
            // GsmSMS1 and GsmSMS2 go last, to textBox508 and textBox507.
            SetIntFromEdit(textBox508, &Config252->OutputConfFlash1.GsmSMS1);
            SetIntFromEdit(textBox507, &Config252->OutputConfFlash1.GsmSMS2);
        }

        /// <summary>Output 2 from Config252: the inverse of Sec252_Output2settingsSAVE.</summary>
        public unsafe void Sec252_Output2settings()
        {
            // Same layout as output 1, read from OutputConfFlash2 into the second set of controls;
            // Output2Name ends at its first zero byte.
            textBox436.Text = new string(Config252->OutputConfFlash2.Output2Name);
            // Opts1 8 is the off text; any other value shows the on text.
            if (Config252->OutputConfFlash2.Opts1 == 8) comboBox118.Text = OFF251_check; else comboBox118.Text = ON251_check;
            // RT1..RT5 feed checkBox461 down to checkBox457 and comboBox131, comboBox130,
            // comboBox122, comboBox121 and comboBox120, whose numbers are not consecutive.
            SetBytes(checkBox461, Config252->OutputConfFlash2.RT1);
            SetBytes(checkBox460, Config252->OutputConfFlash2.RT2);
            SetBytes(checkBox459, Config252->OutputConfFlash2.RT3);
            SetBytes(checkBox458, Config252->OutputConfFlash2.RT4);
            SetBytes(checkBox457, Config252->OutputConfFlash2.RT5);
            SetOutputOption(comboBox131, Config252->OutputConfFlash2.RT1);
            SetOutputOption(comboBox130, Config252->OutputConfFlash2.RT2);
            SetOutputOption(comboBox122, Config252->OutputConfFlash2.RT3);
            SetOutputOption(comboBox121, Config252->OutputConfFlash2.RT4);
            SetOutputOption(comboBox120, Config252->OutputConfFlash2.RT5);
            // Each time is seconds from midnight, shown as hours, minutes and seconds.
            textBox459.Text = (Config252->OutputConfFlash2.BeginTime1 / 3600).ToString();
            textBox464.Text = (Config252->OutputConfFlash2.BeginTime1 % 3600 / 60).ToString();
            textBox469.Text = (Config252->OutputConfFlash2.BeginTime1 % 60).ToString();
            textBox458.Text = (Config252->OutputConfFlash2.BeginTime2 / 3600).ToString();
            textBox463.Text = (Config252->OutputConfFlash2.BeginTime2 % 3600 / 60).ToString();
            textBox468.Text = (Config252->OutputConfFlash2.BeginTime2 % 60).ToString();
            textBox457.Text = (Config252->OutputConfFlash2.BeginTime3 / 3600).ToString();
            textBox462.Text = (Config252->OutputConfFlash2.BeginTime3 % 3600 / 60).ToString();
            textBox467.Text = (Config252->OutputConfFlash2.BeginTime3 % 60).ToString();
            textBox456.Text = (Config252->OutputConfFlash2.BeginTime4 / 3600).ToString();
            textBox461.Text = (Config252->OutputConfFlash2.BeginTime4 % 3600 / 60).ToString();
            textBox466.Text = (Config252->OutputConfFlash2.BeginTime4 % 60).ToString();
            textBox455.Text = (Config252->OutputConfFlash2.EndTime1 / 3600).ToString();
            textBox460.Text = (Config252->OutputConfFlash2.EndTime1 % 3600 / 60).ToString();
            textBox465.Text = (Config252->OutputConfFlash2.EndTime1 % 60).ToString();
            // The length fields go to textBox518 down to textBox515 as stored; as for output 1,
            // LenFor10Yes 0 shows the on text.
            textBox518.Text = Config252->OutputConfFlash2.LenBy10.ToString();
            textBox517.Text = Config252->OutputConfFlash2.LenBy60.ToString();
            textBox516.Text = Config252->OutputConfFlash2.LenBy10WithOutRepair.ToString();
            textBox515.Text = Config252->OutputConfFlash2.LenBy60WithOutRepair.ToString();
            if (Config252->OutputConfFlash2.LenFor10Yes == 0) comboBox138.Text = ON251_check; else comboBox138.Text = OFF251_check;
            // Unlike output 1, the month check boxes count up: checkBox462 takes bit 0 of Month,
            // and checkBox471 takes bit 4 of Month2.
            SetBitFromCheckBox(checkBox462, &Config252->OutputConfFlash2.Month, 0);
            SetBitFromCheckBox(checkBox463, &Config252->OutputConfFlash2.Month, 1);
            SetBitFromCheckBox(checkBox464, &Config252->OutputConfFlash2.Month, 2);
            SetBitFromCheckBox(checkBox465, &Config252->OutputConfFlash2.Month, 3);
            SetBitFromCheckBox(checkBox466, &Config252->OutputConfFlash2.Month, 4);
            SetBitFromCheckBox(checkBox467, &Config252->OutputConfFlash2.Month2, 0);
            SetBitFromCheckBox(checkBox468, &Config252->OutputConfFlash2.Month2, 1);
            SetBitFromCheckBox(checkBox469, &Config252->OutputConfFlash2.Month2, 2);
            SetBitFromCheckBox(checkBox470, &Config252->OutputConfFlash2.Month2, 3);
            SetBitFromCheckBox(checkBox471, &Config252->OutputConfFlash2.Month2, 4);
            // Daynames bits 0 to 3 go to checkBox496, checkBox494, checkBox495 and checkBox493,
            // the same out-of-order pattern as output 1.
            SetBitFromCheckBox(checkBox496, &Config252->OutputConfFlash2.Daynames, 0);
            SetBitFromCheckBox(checkBox494, &Config252->OutputConfFlash2.Daynames, 1);
            SetBitFromCheckBox(checkBox495, &Config252->OutputConfFlash2.Daynames, 2);
            SetBitFromCheckBox(checkBox493, &Config252->OutputConfFlash2.Daynames, 3);
            // OctaveOffset bit 0 goes to checkBox498 and bit 1 to checkBox497.
            SetBitFromCheckBox(checkBox498, &Config252->OutputConfFlash2.OctaveOffset, 0);
            SetBitFromCheckBox(checkBox497, &Config252->OutputConfFlash2.OctaveOffset, 1);
            // Opts4 values 0 to 4 check radioButton118 down to radioButton114; other values leave
            // the group as it was.
            if (Config252->OutputConfFlash2.Opts4 == 0) radioButton118.Checked = true;
            if (Config252->OutputConfFlash2.Opts4 == 1) radioButton117.Checked = true;
            if (Config252->OutputConfFlash2.Opts4 == 2) radioButton116.Checked = true;
            if (Config252->OutputConfFlash2.Opts4 == 3) radioButton115.Checked = true;
            if (Config252->OutputConfFlash2.Opts4 == 4) radioButton114.Checked = true;
            SetIntFromEdit(textBox520, &Config252->OutputConfFlash2.Khz);
            SetIntFromEdit(textBox519, &Config252->OutputConfFlash2.Hz);
            // As for output 1, GsmId entries 5 to 9 have no text box.
            SetIntFromEdit(textBox479, &Config252->OutputConfFlash2.GsmId[0]);
            SetIntFromEdit(textBox477, &Config252->OutputConfFlash2.GsmId[1]);
            SetIntFromEdit(textBox476, &Config252->OutputConfFlash2.GsmId[2]);
            SetIntFromEdit(textBox475, &Config252->OutputConfFlash2.GsmId[3]);
            SetIntFromEdit(textBox474, &Config252->OutputConfFlash2.GsmId[4]);
            SetIntFromEdit(textBox478, &Config252->OutputConfFlash2.GsmId[10]);
            SetIntFromEdit(textBox473, &Config252->OutputConfFlash2.GsmId[11]);
            SetIntFromEdit(textBox472, &Config252->OutputConfFlash2.GsmId[12]);
            SetIntFromEdit(textBox471, &Config252->OutputConfFlash2.GsmId[13]);
            SetIntFromEdit(textBox470, &Config252->OutputConfFlash2.GsmId[14]);
            SetIntFromEdit(textBox514, &Config252->OutputConfFlash2.GsmSMS1);
            SetIntFromEdit(textBox513, &Config252->OutputConfFlash2.GsmSMS2);
        }

        /// <summary>The twin of Sec252_AudioSAVE, which stores nothing: nothing to show.</summary>
        public void Sec252_Audio()
        {
        }
    }
}
