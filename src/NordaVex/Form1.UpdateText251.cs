/*
 * Copies localized texts from DeviceTextBuf into the form: captions of tab pages, group boxes,
 * labels, check boxes, radio buttons, buttons and grid column headers, plus entries of the
 * ToolStrings and AudioStrings tables and several string fields. A single method, UpdateText_251,
 * does all of it in one pass. Every index it reads must exist in DeviceTextBuf (up to 179) and in
 * the target arrays, or an IndexOutOfRangeException stops the pass part-way and leaves later
 * controls with their old text. Along the way it places two rows of controls from the widths of
 * their neighbours and rebuilds the item lists of several combo boxes from the strings it has just
 * read. Its last step hands comboBox128 to FillLanguageList.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Media;
using System.Messaging;

namespace NordaVex
{
	public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Reads from DeviceTextBuf and writes to the form's controls and fields without any
        /// parsing or checks, so it must run after DeviceTextBuf is filled. Because it sets control
        /// properties, it must also run on the thread that owns the form, as WinForms requires.
        /// Calling it again reapplies the same texts, and every combo box it rebuilds is cleared
        /// first, so repeated calls do not stack duplicate items.
        /// </summary>
        public void UpdateText_251()
        {
            // ToolStrings is written at indices 312, 313 and 153, so it needs at least 314
            // entries; the source entries 177 to 179 are used nowhere else in this method.
            ToolStrings[312] = DeviceTextBuf[177];

            ToolStrings[313] = DeviceTextBuf[178];


            groupBox74.Text = DeviceTextBuf[28];

            // Entry 163 captions both radioButton82 and radioButton55, so the two options show the
            // same text.
            radioButton83.Text = DeviceTextBuf[162];
            radioButton82.Text = DeviceTextBuf[163];

            radioButton55.Text = DeviceTextBuf[163];

            // The caption of radioButton82 is set above, before its Width is read, so if the
            // control autosizes, the spin box lands just past the new caption. Example:
            // radioButton82 at X = 20 and 90 pixels wide puts numericUpDown6 at (115, 60). The Y
            // values are fixed numbers, not taken from the radio button.
            Point recelengthpt = radioButton82.Location;
            Point recelengthpt2 = new Point(recelengthpt.X + radioButton82.Width + 5, 60);
            numericUpDown6.Location = recelengthpt2;
            label505.Text = DeviceTextBuf[164];
            // label505 sits 5 pixels right of numericUpDown6 and 2 pixels lower (Y 62 against 60).
            // It reads the Location just assigned to the spin box, so this step must follow that
            // move, or the label is placed from the spin box's old position.
            Point recelengthpt3 = numericUpDown6.Location;
            Point recelengthpt4 = new Point(recelengthpt3.X + numericUpDown6.Width + 5, 62); ;
            label505.Location = recelengthpt4;

            // The second row is built as a chain: numericUpDown5 after radioButton55 at Y 90,
            // label494 after it at Y 92, and comboBox96 after the label at Y 89. Each step reads
            // the Location and Width of the control placed just before, so the order of these
            // statements fixes the layout. Example: radioButton55 at X 20 and 90 wide gives
            // numericUpDown5 X 115; with a 50-wide spin box, the label goes to X 170.
            Point isdnlineresourcept = radioButton55.Location;
            Point recelengthpt5 = new Point(isdnlineresourcept.X + radioButton55.Width + 5, 90);
            numericUpDown5.Location = recelengthpt5;
            // The label's text is set before its Width is read for the combo box position, so an
            // autosizing label pushes comboBox96 past its new caption.
            label494.Text = DeviceTextBuf[165];
            Point recelengthpt6 = numericUpDown5.Location;
            Point recelengthpt7 = new Point(recelengthpt6.X + numericUpDown5.Width + 5, 92); ;
            label494.Location = recelengthpt7;
            Point recelengthpt8 = label494.Location;
            Point recelengthpt9 = new Point(recelengthpt8.X + label494.Width + 5, 89); ;
            comboBox96.Location = recelengthpt9;


            checkBox130.Text = DeviceTextBuf[166];

            groupBox85.Text = DeviceTextBuf[167];

            checkBox136.Text = DeviceTextBuf[168];

            checkBox135.Text = DeviceTextBuf[169];
            checkBox134.Text = DeviceTextBuf[170];
            checkBox133.Text = DeviceTextBuf[171];
            label595.Text = DeviceTextBuf[172];


            groupBox84.Text = DeviceTextBuf[173];


            label511.Text = DeviceTextBuf[174];

            label506.Text = DeviceTextBuf[175];

            // Entry 176 is shared by checkBox132 and checkBox131.
            checkBox132.Text = DeviceTextBuf[176];

            checkBox131.Text = DeviceTextBuf[176];

            ToolStrings[153] = DeviceTextBuf[179];

            checkBox102.Text = DeviceTextBuf[161];

            groupBox26.Text = DeviceTextBuf[160];

			// dataGridView53 must already have at least seven columns; its headers take entries
			// 153 to 159 in column order.
			tabPage78.Text = DeviceTextBuf[149];
			tabPage79.Text = DeviceTextBuf[150];
			button61.Text = DeviceTextBuf[151];
			button60.Text = DeviceTextBuf[152];
			dataGridView53.Columns[0].HeaderText = DeviceTextBuf[153];
			dataGridView53.Columns[1].HeaderText = DeviceTextBuf[154];
			dataGridView53.Columns[2].HeaderText = DeviceTextBuf[155];
			dataGridView53.Columns[3].HeaderText = DeviceTextBuf[156];
			dataGridView53.Columns[4].HeaderText = DeviceTextBuf[157];
			dataGridView53.Columns[5].HeaderText = DeviceTextBuf[158];
			dataGridView53.Columns[6].HeaderText = DeviceTextBuf[159];


           groupBox93.Text = DeviceTextBuf[146];

            label739.Text = DeviceTextBuf[147];

            label738.Text = DeviceTextBuf[148];
	        		

            // Entries 115 to 145 fill the following run of controls in index order, each entry
            // used once in this method.
            tabPage68.Text = DeviceTextBuf[115];
			tabPage164.Text = DeviceTextBuf[116];
            checkBox84.Text = DeviceTextBuf[117];
			// Only columns 0 and 3 of dataGridView52 are renamed, so the other columns keep their
			// headers, and the grid needs at least four columns.
			dataGridView52.Columns[0].HeaderText = DeviceTextBuf[118];
			dataGridView52.Columns[3].HeaderText = DeviceTextBuf[119];
			groupBox46.Text = DeviceTextBuf[120]; 
			label539.Text = DeviceTextBuf[121];

            label542.Text = DeviceTextBuf[122];

			label478.Text = DeviceTextBuf[123];

			label477.Text = DeviceTextBuf[124];

			label476.Text = DeviceTextBuf[125];

			label475.Text = DeviceTextBuf[126];

			label474.Text = DeviceTextBuf[127];

			label479.Text = DeviceTextBuf[128];

			groupBox47.Text = DeviceTextBuf[129];

			label480.Text = DeviceTextBuf[130];

			label486.Text = DeviceTextBuf[131];

			label484.Text = DeviceTextBuf[132];

			label485.Text = DeviceTextBuf[133];

			label495.Text = DeviceTextBuf[134];

			label525.Text = DeviceTextBuf[135];

			label513.Text = DeviceTextBuf[136];

			// An ellipsis is appended to entry 137, so the label shows that text followed by three
			// dots.
			label538.Text = DeviceTextBuf[137] +"...";

			groupBox48.Text = DeviceTextBuf[138];

			label546.Text = DeviceTextBuf[139];

			label554.Text = DeviceTextBuf[140];

			label543.Text = DeviceTextBuf[141];

			groupBox49.Text = DeviceTextBuf[142];
			groupBox50.Text = DeviceTextBuf[143];

			radioButton25.Text = DeviceTextBuf[144];
			radioButton24.Text = DeviceTextBuf[145];
	

            // comboBox188 is cleared and given a single item, gprsNet_str, which does not come
            // from DeviceTextBuf. Clearing first keeps repeated calls from adding it twice, and it
            // also drops any current selection.
            comboBox188.Items.Clear();
            object[] file_tmp111 = { gprsNet_str };
            comboBox188.Items.AddRange(file_tmp111);


            // AudioStrings needs at least 17 entries; indices 0 and 4 are not written here and
            // keep whatever they held. Entries 39 and 40 also caption labels and group boxes in
            // each relay block below.
            AudioStrings[1] = DeviceTextBuf[39];

            AudioStrings[2] = DeviceTextBuf[40];

            // Replace removes every '1' character from entry 31, not only a trailing one. For
            // example, 'Relay1' becomes 'Relay' and 'Out 11' becomes 'Out '. The unmodified entry
            // 31 labels tabPage72 further down.
            AudioStrings[3] = DeviceTextBuf[31].Replace("1","");

            AudioStrings[5] = DeviceTextBuf[70];

            AudioStrings[6] = DeviceTextBuf[71];

            AudioStrings[7] = DeviceTextBuf[72];

            AudioStrings[8] = DeviceTextBuf[73];

            AudioStrings[9] = DeviceTextBuf[74];

            AudioStrings[10] = DeviceTextBuf[75];

            AudioStrings[11] = DeviceTextBuf[76];

            AudioStrings[12] = DeviceTextBuf[77];

            AudioStrings[13] = DeviceTextBuf[97];

            AudioStrings[14] = DeviceTextBuf[98];

            AudioStrings[15] = DeviceTextBuf[99];

            AudioStrings[16] = DeviceTextBuf[100];



            // Entries 0 to 7 name a run of tabs. Entries 2 and 3 are also kept in output_tab_str
            // and output1control_tab_str, and the latter field, not the buffer, supplies the text
            // for tabPage83.
            tabPage76.Text = DeviceTextBuf[0];
            tabPage77.Text = DeviceTextBuf[1];

            output_tab_str = DeviceTextBuf[2];

            output1control_tab_str = DeviceTextBuf[3];


            tabPage83.Text = output1control_tab_str;

            tabPage88.Text = DeviceTextBuf[4];

            tabPage84.Text = DeviceTextBuf[5];

            tabPage94.Text = DeviceTextBuf[6];

            tabPage20.Text = DeviceTextBuf[7];



            // Entries 10 to 14 form a five-item set that is reused below for each relay block's
            // labels, for two groups of input check boxes and for two groups of radio buttons, so
            // changing one of these entries changes all of those captions.
            groupBox194.Text = DeviceTextBuf[8];

            label1110.Text = DeviceTextBuf[9];

            label608.Text =  DeviceTextBuf[10];
            label607.Text =  DeviceTextBuf[11];
            label606.Text =  DeviceTextBuf[12];
            label605.Text =  DeviceTextBuf[13];
            label604.Text = DeviceTextBuf[14];

            checkBox340.Text = DeviceTextBuf[15];
            checkBox343.Text = DeviceTextBuf[16];
            checkBox342.Text = DeviceTextBuf[17];
            checkBox341.Text = DeviceTextBuf[18];


            groupBox226.Text = DeviceTextBuf[19];

            checkBox454.Text = DeviceTextBuf[20];

            button192.Text =  DeviceTextBuf[21];
            button191.Text = DeviceTextBuf[22];



            groupBox192.Text = DeviceTextBuf[23];

            label603.Text = DeviceTextBuf[24];

            label1111.Text = DeviceTextBuf[25];

            groupBox193.Text = DeviceTextBuf[26];

            label1112.Text = DeviceTextBuf[27];


            // tabPage72 takes entry 31 unchanged, while AudioStrings[3] holds the same entry with
            // its '1' characters removed.
            tabPage72.Text = DeviceTextBuf[31];
            tabPage73.Text = DeviceTextBuf[32];
            tabPage74.Text = DeviceTextBuf[33];
            tabPage150.Text = DeviceTextBuf[34];
            tabPage151.Text = DeviceTextBuf[35];


            // Each relay block from here on uses the same entries 36 to 46, so relays 1 to 5 show
            // identical captions and differ only in which controls they fill.
            checkBox449.Text = DeviceTextBuf[36];   //relay 1 Autocheck

            // A colon is appended to entries 37 and 46 wherever they caption a label in these
            // blocks; check boxes and group boxes take the entries unchanged.
            label635.Text = DeviceTextBuf[37] + ":";


            groupBox197.Text = DeviceTextBuf[38];

            label610.Text = DeviceTextBuf[39];

            label609.Text = DeviceTextBuf[40];


            // Entries 39 and 40 caption both a pair of labels and a pair of group boxes in the
            // same block.
            groupBox199.Text = DeviceTextBuf[39];
            groupBox198.Text = DeviceTextBuf[40];


            label1138.Text = DeviceTextBuf[41];

            // normal close or normal open

            checkBox364.Text = DeviceTextBuf[42];
            // Ten check boxes per relay share entry 42 and the ten after them share entry 43.
            // Giving any one of them its own caption needs a different index, because the shared
            // entry drives all ten.
            checkBox363.Text = DeviceTextBuf[42];
            checkBox362.Text = DeviceTextBuf[42];
            checkBox361.Text = DeviceTextBuf[42];
            checkBox360.Text = DeviceTextBuf[42];
            checkBox354.Text = DeviceTextBuf[42];
            checkBox353.Text = DeviceTextBuf[42];
            checkBox352.Text = DeviceTextBuf[42];
            checkBox351.Text = DeviceTextBuf[42];
            checkBox350.Text = DeviceTextBuf[42];

            // Toggle
            checkBox359.Text = DeviceTextBuf[43];
            checkBox358.Text = DeviceTextBuf[43];
            checkBox357.Text = DeviceTextBuf[43];
            checkBox356.Text = DeviceTextBuf[43];
            checkBox355.Text = DeviceTextBuf[43];
            checkBox349.Text = DeviceTextBuf[43];
            checkBox348.Text = DeviceTextBuf[43];
            checkBox347.Text = DeviceTextBuf[43];
            checkBox346.Text = DeviceTextBuf[43];
            checkBox345.Text = DeviceTextBuf[43];


            groupBox196.Text = DeviceTextBuf[44];

            checkBox344.Text = DeviceTextBuf[45];

            label1143.Text = DeviceTextBuf[46] + ":";




            // Another five labels reuse entries 10 to 14, the same set as the labels under
            // groupBox194.
            label615.Text = DeviceTextBuf[10];
            label614.Text = DeviceTextBuf[11];
            label613.Text = DeviceTextBuf[12];
            label612.Text = DeviceTextBuf[13];
            label611.Text = DeviceTextBuf[14];
            // relay 2


            checkBox450.Text = DeviceTextBuf[36];

            label655.Text = DeviceTextBuf[37] + ":";

            groupBox202.Text = DeviceTextBuf[38];

            label619.Text = DeviceTextBuf[39];

            label618.Text = DeviceTextBuf[40];

            groupBox204.Text = DeviceTextBuf[39];
            groupBox203.Text = DeviceTextBuf[40];


            label1139.Text = DeviceTextBuf[41];

            // normal close or normal open

            checkBox385.Text = DeviceTextBuf[42];
            checkBox384.Text = DeviceTextBuf[42];
            checkBox383.Text = DeviceTextBuf[42];
            checkBox382.Text = DeviceTextBuf[42];
            checkBox381.Text = DeviceTextBuf[42];
            checkBox375.Text = DeviceTextBuf[42];
            checkBox374.Text = DeviceTextBuf[42];
            checkBox373.Text = DeviceTextBuf[42];
            checkBox372.Text = DeviceTextBuf[42];
            checkBox371.Text = DeviceTextBuf[42];

            // Entry 43 captions the second set of ten check boxes in relay 2.
            checkBox380.Text = DeviceTextBuf[43];
            checkBox379.Text = DeviceTextBuf[43];
            checkBox378.Text = DeviceTextBuf[43];
            checkBox377.Text = DeviceTextBuf[43];
            checkBox376.Text = DeviceTextBuf[43];
            checkBox370.Text = DeviceTextBuf[43];
            checkBox369.Text = DeviceTextBuf[43];
            checkBox368.Text = DeviceTextBuf[43];
            checkBox367.Text = DeviceTextBuf[43];
            checkBox366.Text = DeviceTextBuf[43];

            groupBox201.Text = DeviceTextBuf[44];

            checkBox365.Text = DeviceTextBuf[45];

            label1144.Text = DeviceTextBuf[46] + ":";




            label624.Text = DeviceTextBuf[10];
            label623.Text = DeviceTextBuf[11];
            label622.Text = DeviceTextBuf[12];
            label621.Text = DeviceTextBuf[13];
            label620.Text = DeviceTextBuf[14];

            // relay 3


            checkBox451.Text = DeviceTextBuf[36];

            // The colon suffix on entries 37 and 46 is repeated in each block, so it is part of
            // the label text, not of the buffer entry.
            label656.Text = DeviceTextBuf[37] + ":";

            groupBox207.Text = DeviceTextBuf[38];

            label628.Text = DeviceTextBuf[39];

            label627.Text = DeviceTextBuf[40];

            groupBox209.Text = DeviceTextBuf[39];
            groupBox208.Text = DeviceTextBuf[40];


            label1140.Text = DeviceTextBuf[41];

            // normal close or normal open

            checkBox406.Text = DeviceTextBuf[42];
            checkBox405.Text = DeviceTextBuf[42];
            checkBox404.Text = DeviceTextBuf[42];
            checkBox403.Text = DeviceTextBuf[42];
            checkBox402.Text = DeviceTextBuf[42];
            checkBox396.Text = DeviceTextBuf[42];
            checkBox395.Text = DeviceTextBuf[42];
            checkBox394.Text = DeviceTextBuf[42];
            checkBox393.Text = DeviceTextBuf[42];
            checkBox392.Text = DeviceTextBuf[42];

            checkBox401.Text = DeviceTextBuf[43];
            checkBox400.Text = DeviceTextBuf[43];
            checkBox399.Text = DeviceTextBuf[43];
            checkBox398.Text = DeviceTextBuf[43];
            checkBox397.Text = DeviceTextBuf[43];
            checkBox391.Text = DeviceTextBuf[43];
            checkBox390.Text = DeviceTextBuf[43];
            checkBox389.Text = DeviceTextBuf[43];
            checkBox388.Text = DeviceTextBuf[43];
            checkBox387.Text = DeviceTextBuf[43];

            groupBox206.Text = DeviceTextBuf[44];

            checkBox386.Text = DeviceTextBuf[45];

            label1145.Text = DeviceTextBuf[46] + ":";



            // relay 4

            label633.Text = DeviceTextBuf[10];
            // These five labels repeat entries 10 to 14 once more.
            label632.Text = DeviceTextBuf[11];
            label631.Text = DeviceTextBuf[12];
            label630.Text = DeviceTextBuf[13];
            label629.Text = DeviceTextBuf[14];



            // This relay 4 block has the same indices as relays 1 to 3.
            checkBox452.Text = DeviceTextBuf[36];

            label657.Text = DeviceTextBuf[37] + ":";

            groupBox212.Text = DeviceTextBuf[38];

            label637.Text = DeviceTextBuf[39];

            label636.Text = DeviceTextBuf[40];

            groupBox214.Text = DeviceTextBuf[39];
            groupBox213.Text = DeviceTextBuf[40];


            label1141.Text = DeviceTextBuf[41];

            // normal close or normal open

            checkBox427.Text = DeviceTextBuf[42];
            checkBox426.Text = DeviceTextBuf[42];
            checkBox425.Text = DeviceTextBuf[42];
            checkBox424.Text = DeviceTextBuf[42];
            checkBox423.Text = DeviceTextBuf[42];
            checkBox417.Text = DeviceTextBuf[42];
            checkBox416.Text = DeviceTextBuf[42];
            checkBox415.Text = DeviceTextBuf[42];
            checkBox414.Text = DeviceTextBuf[42];
            checkBox413.Text = DeviceTextBuf[42];

            checkBox422.Text = DeviceTextBuf[43];
            checkBox421.Text = DeviceTextBuf[43];
            checkBox420.Text = DeviceTextBuf[43];
            checkBox419.Text = DeviceTextBuf[43];
            checkBox418.Text = DeviceTextBuf[43];
            checkBox412.Text = DeviceTextBuf[43];
            checkBox411.Text = DeviceTextBuf[43];
            checkBox410.Text = DeviceTextBuf[43];
            checkBox409.Text = DeviceTextBuf[43];
            checkBox408.Text = DeviceTextBuf[43];

            groupBox211.Text = DeviceTextBuf[44];

            checkBox407.Text = DeviceTextBuf[45];

            label1146.Text = DeviceTextBuf[46] + ":";




            // relay 5

            label642.Text = DeviceTextBuf[10];
            label641.Text = DeviceTextBuf[11];
            label640.Text = DeviceTextBuf[12];
            label639.Text = DeviceTextBuf[13];
            label638.Text = DeviceTextBuf[14];




            // Relay 5 is the last block to get the full set of entries 36 to 46.
            checkBox453.Text = DeviceTextBuf[36];

            label658.Text = DeviceTextBuf[37] + ":";

            groupBox217.Text = DeviceTextBuf[38];

            label646.Text = DeviceTextBuf[39];

            label645.Text = DeviceTextBuf[40];

            groupBox219.Text = DeviceTextBuf[39];
            groupBox218.Text = DeviceTextBuf[40];


            label1142.Text = DeviceTextBuf[41];

            // normal close or normal open

            checkBox448.Text = DeviceTextBuf[42];
            checkBox447.Text = DeviceTextBuf[42];
            checkBox446.Text = DeviceTextBuf[42];
            checkBox445.Text = DeviceTextBuf[42];
            checkBox444.Text = DeviceTextBuf[42];
            checkBox438.Text = DeviceTextBuf[42];
            checkBox437.Text = DeviceTextBuf[42];
            checkBox436.Text = DeviceTextBuf[42];
            checkBox435.Text = DeviceTextBuf[42];
            checkBox434.Text = DeviceTextBuf[42];

            checkBox443.Text = DeviceTextBuf[43];
            checkBox442.Text = DeviceTextBuf[43];
            checkBox441.Text = DeviceTextBuf[43];
            checkBox440.Text = DeviceTextBuf[43];
            checkBox439.Text = DeviceTextBuf[43];
            checkBox433.Text = DeviceTextBuf[43];
            checkBox432.Text = DeviceTextBuf[43];
            checkBox431.Text = DeviceTextBuf[43];
            checkBox430.Text = DeviceTextBuf[43];
            checkBox429.Text = DeviceTextBuf[43];

            groupBox216.Text = DeviceTextBuf[44];

            checkBox428.Text = DeviceTextBuf[45];

            label1147.Text = DeviceTextBuf[46] + ":";




            // relay 6

            label651.Text = DeviceTextBuf[10];
            // Only the five labels of entries 10 to 14 are filled after the relay 6 marker; no
            // block of entries 36 to 46 follows it here.
            label650.Text = DeviceTextBuf[11];
            label649.Text = DeviceTextBuf[12];
            label648.Text = DeviceTextBuf[13];
            label647.Text = DeviceTextBuf[14];


            // input

            tabPage152.Text = DeviceTextBuf[47];
            // The six input tabs reuse entries 47 to 49 twice, so the second group of three shows
            // the same titles as the first.
            tabPage153.Text = DeviceTextBuf[48];
            tabPage154.Text = DeviceTextBuf[49];
            tabPage155.Text = DeviceTextBuf[47];
            tabPage156.Text = DeviceTextBuf[48];
            tabPage157.Text = DeviceTextBuf[49];


            // The first input set draws on entries 50 to 67. The same indices are applied again
            // further down to a second set of controls starting at groupBox227.
            groupBox238.Text = DeviceTextBuf[50];

            groupBox237.Text = DeviceTextBuf[51];

            label704.Text = DeviceTextBuf[52];
            label703.Text = DeviceTextBuf[53];
            label702.Text = DeviceTextBuf[54];

            groupBox233.Text = DeviceTextBuf[55];
            groupBox236.Text = DeviceTextBuf[56];
            groupBox234.Text = DeviceTextBuf[57];
            groupBox235.Text = DeviceTextBuf[58];

            // Five labels share entry 59 and the next five share entry 60, a pattern repeated in
            // both input sets.
            label701.Text = DeviceTextBuf[59];
            label700.Text = DeviceTextBuf[59];
            label699.Text = DeviceTextBuf[59];
            label698.Text = DeviceTextBuf[59];
            label697.Text = DeviceTextBuf[59];

            label696.Text = DeviceTextBuf[60];
            label695.Text = DeviceTextBuf[60];
            label694.Text = DeviceTextBuf[60];
            label693.Text = DeviceTextBuf[60];
            label692.Text = DeviceTextBuf[60];

            label653.Text = DeviceTextBuf[61];

            label644.Text = DeviceTextBuf[62] + ":";

            // These check boxes take the shared five-item set 10 to 14; the ten after them take
            // entries 42 and 43 in groups of five.
            checkBox486.Text = DeviceTextBuf[10];
            checkBox485.Text = DeviceTextBuf[11];
            checkBox484.Text = DeviceTextBuf[12];
            checkBox483.Text = DeviceTextBuf[13];
            checkBox482.Text = DeviceTextBuf[14];

            // nor close  or nor open

            checkBox476.Text = DeviceTextBuf[42];

            checkBox475.Text = DeviceTextBuf[42];
            checkBox474.Text = DeviceTextBuf[42];
            checkBox473.Text = DeviceTextBuf[42];
            checkBox472.Text = DeviceTextBuf[42];

            checkBox481.Text = DeviceTextBuf[43];
            checkBox480.Text = DeviceTextBuf[43];
            checkBox479.Text = DeviceTextBuf[43];
            checkBox478.Text = DeviceTextBuf[43];
            checkBox477.Text = DeviceTextBuf[43];

            groupBox241.Text = DeviceTextBuf[56];
            groupBox242.Text = DeviceTextBuf[57];
            groupBox239.Text = DeviceTextBuf[58];

            // Here the order flips: checkBox488 gets entry 43 and checkBox487 gets entry 42.
            checkBox488.Text = DeviceTextBuf[43];
            checkBox487.Text = DeviceTextBuf[42];

            label708.Text = DeviceTextBuf[59];
            label707.Text = DeviceTextBuf[60];



            // Entries 52 and 53 are reused for two label pairs in this area, under groupBox248 and
            // after groupBox246.
            groupBox248.Text = DeviceTextBuf[63];
            label714.Text = DeviceTextBuf[52];
            label713.Text = DeviceTextBuf[53];

            groupBox247.Text = DeviceTextBuf[64];
            groupBox246.Text = DeviceTextBuf[51];

            label712.Text = DeviceTextBuf[52];
            label711.Text = DeviceTextBuf[53];
            groupBox76.Text = DeviceTextBuf[55];


            // The radio buttons under groupBox240 take the same set 10 to 14 as the labels and
            // check boxes, so their captions match those.
            groupBox240.Text = DeviceTextBuf[65];
            radioButton113.Text = DeviceTextBuf[10];
            radioButton112.Text = DeviceTextBuf[11];
            radioButton111.Text = DeviceTextBuf[12];
            radioButton110.Text = DeviceTextBuf[13];
            radioButton109.Text = DeviceTextBuf[14];

            // groupBox245 and groupBox244 each hold a pair of check boxes captioned with entries
            // 56 and 57, the same entries used as group box titles above.
            groupBox245.Text = DeviceTextBuf[66];
            checkBox492.Text = DeviceTextBuf[56];
            checkBox491.Text = DeviceTextBuf[57];



            groupBox244.Text = DeviceTextBuf[67];
            checkBox490.Text = DeviceTextBuf[56];
            checkBox489.Text = DeviceTextBuf[57];


            groupBox243.Text = DeviceTextBuf[58];


            label710.Text = DeviceTextBuf[59];
            label709.Text = DeviceTextBuf[60];




            // The second input set mirrors the first entry for entry on another group of controls.
            // Changing an index in one set leaves the other as it was.
            groupBox227.Text = DeviceTextBuf[50];
            groupBox228.Text = DeviceTextBuf[51];
            label679.Text = DeviceTextBuf[52];
            label680.Text = DeviceTextBuf[53];
            label681.Text = DeviceTextBuf[54];
            groupBox229.Text = DeviceTextBuf[55];

            groupBox230.Text = DeviceTextBuf[56];
            groupBox231.Text = DeviceTextBuf[57];
            groupBox232.Text = DeviceTextBuf[58];


            label691.Text = DeviceTextBuf[59];
            label690.Text = DeviceTextBuf[59];
            label689.Text = DeviceTextBuf[59];
            label688.Text = DeviceTextBuf[59];
            label687.Text = DeviceTextBuf[59];


            label686.Text = DeviceTextBuf[60];
            label685.Text = DeviceTextBuf[60];
            label684.Text = DeviceTextBuf[60];
            label683.Text = DeviceTextBuf[60];
            label682.Text = DeviceTextBuf[60];

            label617.Text = DeviceTextBuf[61];

            label626.Text = DeviceTextBuf[62] + ":";

            checkBox461.Text = DeviceTextBuf[10];
            checkBox460.Text = DeviceTextBuf[11];
            checkBox459.Text = DeviceTextBuf[12];
            checkBox458.Text = DeviceTextBuf[13];
            checkBox457.Text = DeviceTextBuf[14];

            // nor close  or nor open

            checkBox467.Text = DeviceTextBuf[42];

            checkBox468.Text = DeviceTextBuf[42];
            checkBox469.Text = DeviceTextBuf[42];
            checkBox470.Text = DeviceTextBuf[42];
            checkBox471.Text = DeviceTextBuf[42];

            checkBox462.Text = DeviceTextBuf[43];
            checkBox463.Text = DeviceTextBuf[43];
            checkBox464.Text = DeviceTextBuf[43];
            checkBox465.Text = DeviceTextBuf[43];
            checkBox466.Text = DeviceTextBuf[43];

            groupBox258.Text = DeviceTextBuf[56];
            groupBox256.Text = DeviceTextBuf[57];
            groupBox257.Text = DeviceTextBuf[58];

            // The same flip as in the first set: checkBox498 takes entry 43 and checkBox497 takes
            // entry 42.
            checkBox498.Text = DeviceTextBuf[43];
            checkBox497.Text = DeviceTextBuf[42];

            label720.Text = DeviceTextBuf[59];
            label719.Text = DeviceTextBuf[60];



            groupBox255.Text = DeviceTextBuf[63];
            label718.Text = DeviceTextBuf[52];
            label717.Text = DeviceTextBuf[53];

            groupBox254.Text = DeviceTextBuf[64];
            groupBox253.Text = DeviceTextBuf[51];

            label716.Text = DeviceTextBuf[52];
            label715.Text = DeviceTextBuf[53];
            groupBox137.Text = DeviceTextBuf[55];


            groupBox249.Text = DeviceTextBuf[65];
            radioButton118.Text = DeviceTextBuf[10];
            radioButton117.Text = DeviceTextBuf[11];
            radioButton116.Text = DeviceTextBuf[12];
            radioButton115.Text = DeviceTextBuf[13];
            radioButton114.Text = DeviceTextBuf[14];

            groupBox252.Text = DeviceTextBuf[66];
            checkBox496.Text = DeviceTextBuf[56];
            checkBox495.Text = DeviceTextBuf[57];



            groupBox251.Text = DeviceTextBuf[67];
            checkBox494.Text = DeviceTextBuf[56];
            checkBox493.Text = DeviceTextBuf[57];


            groupBox250.Text = DeviceTextBuf[58];


            label706.Text = DeviceTextBuf[59];
            label705.Text = DeviceTextBuf[60];





            // sound channel

            button260.Text = DeviceTextBuf[78];

            groupBox224.Text = DeviceTextBuf[79];

            // Entries 80 to 84 go into string fields rather than controls, so no text on screen
            // changes here; they take effect wherever these fields are read later.
            Ready = DeviceTextBuf[80];
            RecordingStr = DeviceTextBuf[81];
            PlayingStr = DeviceTextBuf[82];
            StopPlaying = DeviceTextBuf[83];
            Stopped = DeviceTextBuf[84];

            // Entries 85 to 96 fill the following labels, group box and check boxes one to one.
            label671.Text = DeviceTextBuf[85];

            label670.Text = DeviceTextBuf[86];

            groupBox225.Text = DeviceTextBuf[87];

            label678.Text = DeviceTextBuf[88];

            label677.Text = DeviceTextBuf[89];

            label676.Text = DeviceTextBuf[90];

            label675.Text = DeviceTextBuf[91];

            label674.Text = DeviceTextBuf[92];

            label673.Text = DeviceTextBuf[93];

            label672.Text = DeviceTextBuf[94];


            checkBox456.Text = DeviceTextBuf[95];

            checkBox455.Text = DeviceTextBuf[96];
  
 
            groupBox261.Text = DeviceTextBuf[101];

            label730.Text = DeviceTextBuf[102];
            label731.Text = DeviceTextBuf[103];
            label732.Text = DeviceTextBuf[104];
            // Entry 105 captions both checkBox518 and groupBox292.
            checkBox518.Text = DeviceTextBuf[105];
             
            groupBox292.Text = DeviceTextBuf[105];
            label839.Text = DeviceTextBuf[106];


            label836.Text = DeviceTextBuf[107];
            // Entries 108 to 112 are kept in fields and then used as the combo items below;
            // entries 113 and 114 are only stored in fields in this method.
            TurnOn251_str = DeviceTextBuf[108];
            TurnOff251_str = DeviceTextBuf[109];
            TOGGLE251_check = DeviceTextBuf[110];
            ON251_check = DeviceTextBuf[111];
            OFF251_check = DeviceTextBuf[112];

            international251_str = DeviceTextBuf[113];
            national251_str = DeviceTextBuf[114];

            // Ten combo boxes, comboBox136 down to comboBox130 and comboBox122 down to
            // comboBox120, get the same three items in order. Index 0 is TurnOn251_str, 1 is
            // TurnOff251_str and 2 is TOGGLE251_check. Each list is cleared first, which prevents
            // duplicates on repeated calls but also resets any selection.
            comboBox136.Items.Clear();
            object[] file_tmp1201 = { TurnOn251_str, TurnOff251_str, TOGGLE251_check };
            comboBox136.Items.AddRange(file_tmp1201);

            comboBox135.Items.Clear();
            object[] file_tmp1202 = { TurnOn251_str, TurnOff251_str, TOGGLE251_check };
            comboBox135.Items.AddRange(file_tmp1202);

            comboBox134.Items.Clear();
            object[] file_tmp1203 = { TurnOn251_str, TurnOff251_str, TOGGLE251_check };
            comboBox134.Items.AddRange(file_tmp1203);

            comboBox133.Items.Clear();
            object[] file_tmp1204 = { TurnOn251_str, TurnOff251_str, TOGGLE251_check };
            comboBox133.Items.AddRange(file_tmp1204);

            comboBox132.Items.Clear();
            object[] file_tmp1205 = { TurnOn251_str, TurnOff251_str, TOGGLE251_check };
            comboBox132.Items.AddRange(file_tmp1205);

            comboBox131.Items.Clear();
            object[] file_tmp1206 = { TurnOn251_str, TurnOff251_str, TOGGLE251_check };
            comboBox131.Items.AddRange(file_tmp1206);

            comboBox130.Items.Clear();
            object[] file_tmp1207 = { TurnOn251_str, TurnOff251_str, TOGGLE251_check };
            comboBox130.Items.AddRange(file_tmp1207);


            comboBox122.Items.Clear();
            object[] file_tmp1208 = { TurnOn251_str, TurnOff251_str, TOGGLE251_check };
            comboBox122.Items.AddRange(file_tmp1208);

            comboBox121.Items.Clear();
            object[] file_tmp1209 = { TurnOn251_str, TurnOff251_str, TOGGLE251_check };
            comboBox121.Items.AddRange(file_tmp1209);

            comboBox120.Items.Clear();
            object[] file_tmp1210 = { TurnOn251_str, TurnOff251_str, TOGGLE251_check };
            comboBox120.Items.AddRange(file_tmp1210);

       
            // comboBox119, comboBox118, comboBox137 and comboBox138 get two items each: index 0 is
            // ON251_check and index 1 is OFF251_check. Clearing first drops any previous
            // selection, so a choice that must survive has to be restored after this method
            // returns.
            comboBox119.Items.Clear();
            object[] file_tmp1211 = { ON251_check, OFF251_check };
            comboBox119.Items.AddRange(file_tmp1211);

            comboBox118.Items.Clear();
            object[] file_tmp1212 = { ON251_check, OFF251_check };
            comboBox118.Items.AddRange(file_tmp1212);

            comboBox137.Items.Clear();
            object[] file_tmp1213 = { ON251_check, OFF251_check };
            comboBox137.Items.AddRange(file_tmp1213);

            comboBox138.Items.Clear();
            object[] file_tmp1214 = { ON251_check, OFF251_check };
            comboBox138.Items.AddRange(file_tmp1214);  

            // This call runs last, once every caption above is in place; what it does with
            // comboBox128 and 7 depends on FillLanguageList.
            FillLanguageList(comboBox128, 7);
        }
    }

}
