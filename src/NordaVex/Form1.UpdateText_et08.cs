/*
 * Copies entries from the DeviceTextBuf string table into this form's visible text: tab pages,
 * group boxes, labels, check boxes, radio buttons, buttons, grid column headers, tooltips and
 * combo box lists. It also fills the ToolStrings table and several string fields. Control runs
 * straight down one method, with one branch on the content of a single entry and two guarded
 * hand-offs to other objects. ToolStrings is shared state: slots are written here and then passed
 * whole to the first output-controls object and the first security-panel object. Some string
 * fields are written first and then read back to build combo lists and one composite label.
 */
using System;
using System.IO.Ports;
using System.IO.Pipes;
using System.Net.Sockets;
using System.Drawing;
using System.Collections.Generic;
using System.Security.Permissions;
using System.Windows.Forms;

namespace NordaVex
{
   public partial class Form1 : System.Windows.Forms.Form
	{

      /// <summary>
      /// Takes no arguments and returns nothing. Every value comes from DeviceTextBuf, read up to
      /// index 349, and goes into ToolStrings, written up to index 410. An index past the end of
      /// either table throws partway through, leaving the controls before it already updated.
      /// Because it sets WinForms control properties, it has to run on the thread that owns the
      /// form. Calling it again is harmless for the combo boxes, because each list is cleared
      /// before it is refilled.
      /// </summary>
      public void UpdateText_et08()
      {
         // One source entry can feed several controls: entry 348 labels three check boxes here, so
         // changing that entry's text changes all three.
         checkBox137.Text = DeviceTextBuf[347];
         checkBox138.Text = DeviceTextBuf[348];
         checkBox149.Text = DeviceTextBuf[348];
         checkBox150.Text = DeviceTextBuf[348];
         label788.Text = DeviceTextBuf[349];

         // ToolStrings slots are filled in runs with a fixed offset between target and source:
         // ToolStrings[404] takes entry 340 and ToolStrings[410] takes entry 346, an offset of 64.
         ToolStrings[404] = DeviceTextBuf[340];
         ToolStrings[405] = DeviceTextBuf[341];
         ToolStrings[406] = DeviceTextBuf[342];
         ToolStrings[407] = DeviceTextBuf[343];
         ToolStrings[408] = DeviceTextBuf[344];
         ToolStrings[409] = DeviceTextBuf[345];
         ToolStrings[410] = DeviceTextBuf[346];
         tabPage193.Text = DeviceTextBuf[339];

         // Columns are addressed by position, so each grid must already have more columns than the
         // highest index used, or Columns[n] throws ArgumentOutOfRangeException.
         dataGridView55.Columns[0].HeaderText = DeviceTextBuf[336];
         dataGridView55.Columns[1].HeaderText = DeviceTextBuf[337];
         dataGridView55.Columns[2].HeaderText = DeviceTextBuf[338];

         // Run of 43 slots, ToolStrings[354] to [396], taken from entries 293 to 335 with a
         // constant offset of 61.
         ToolStrings[354] = DeviceTextBuf[293];
         ToolStrings[355] = DeviceTextBuf[294];
         ToolStrings[356] = DeviceTextBuf[295];
         ToolStrings[357] = DeviceTextBuf[296];
         ToolStrings[358] = DeviceTextBuf[297];
         ToolStrings[359] = DeviceTextBuf[298];
         ToolStrings[360] = DeviceTextBuf[299];
         ToolStrings[361] = DeviceTextBuf[300];
         ToolStrings[362] = DeviceTextBuf[301];
         ToolStrings[363] = DeviceTextBuf[302];
         ToolStrings[364] = DeviceTextBuf[303];
         ToolStrings[365] = DeviceTextBuf[304];
         ToolStrings[366] = DeviceTextBuf[305];
         ToolStrings[367] = DeviceTextBuf[306];
         ToolStrings[368] = DeviceTextBuf[307];
         ToolStrings[369] = DeviceTextBuf[308];
         ToolStrings[370] = DeviceTextBuf[309];
         ToolStrings[371] = DeviceTextBuf[310];
         ToolStrings[372] = DeviceTextBuf[311];
         ToolStrings[373] = DeviceTextBuf[312];
         ToolStrings[374] = DeviceTextBuf[313];
         ToolStrings[375] = DeviceTextBuf[314];
         ToolStrings[376] = DeviceTextBuf[315];
         ToolStrings[377] = DeviceTextBuf[316];
         ToolStrings[378] = DeviceTextBuf[317];
         ToolStrings[379] = DeviceTextBuf[318];
         ToolStrings[380] = DeviceTextBuf[319];
         ToolStrings[381] = DeviceTextBuf[320];
         ToolStrings[382] = DeviceTextBuf[321];
         ToolStrings[383] = DeviceTextBuf[322];
         ToolStrings[384] = DeviceTextBuf[323];
         ToolStrings[385] = DeviceTextBuf[324];
         ToolStrings[386] = DeviceTextBuf[325];
         ToolStrings[387] = DeviceTextBuf[326];
         ToolStrings[388] = DeviceTextBuf[327];
         ToolStrings[389] = DeviceTextBuf[328];
         ToolStrings[390] = DeviceTextBuf[329];
         ToolStrings[391] = DeviceTextBuf[330];
         ToolStrings[392] = DeviceTextBuf[331];
         ToolStrings[393] = DeviceTextBuf[332];
         ToolStrings[394] = DeviceTextBuf[333];
         ToolStrings[395] = DeviceTextBuf[334];
         ToolStrings[396] = DeviceTextBuf[335];

         tabPage194.Text = DeviceTextBuf[291];
         groupBox124.Text = DeviceTextBuf[292];
         checkBox157.Text = DeviceTextBuf[288];
         label755.Text = DeviceTextBuf[289];
         // The parenthesised range is a literal suffix, so it reads the same whatever language the
         // buffer holds; only entry 200 is translated.
         label756.Text = DeviceTextBuf[200] + " (10...300)";

         groupBox94.Text = DeviceTextBuf[282];
         checkBox142.Text = DeviceTextBuf[283];
         checkBox141.Text = DeviceTextBuf[284];
         checkBox140.Text = DeviceTextBuf[285];
         checkBox139.Text = DeviceTextBuf[286];
         label579.Text = DeviceTextBuf[287];

         // Short run with offset 20: slots 289 to 292 take entries 269 to 272.
         ToolStrings[289] = DeviceTextBuf[269];
         ToolStrings[290] = DeviceTextBuf[270];
         ToolStrings[291] = DeviceTextBuf[271];
         ToolStrings[292] = DeviceTextBuf[272];
         tabPageDataLink.Text = DeviceTextBuf[273];
         checkBoxDataTest.Text = DeviceTextBuf[274];
         labelDataTestServer.Text = DeviceTextBuf[275];
         labelDataTestServerPort.Text = DeviceTextBuf[276];
         labelDataTest.Text = DeviceTextBuf[206];
         labelDataTestMin.Text = DeviceTextBuf[201];

         groupBoxSmsNotif082.Text = DeviceTextBuf[277];
         // Columns 0 and 2 to 7 get headers here. Columns 3 to 7 share entry 165 and differ only
         // by a digit appended with no space, so an entry "X" gives "X1" through "X5".
         dataGridViewSmsNotif082.Columns[0].HeaderText = DeviceTextBuf[163];
         dataGridViewSmsNotif082.Columns[2].HeaderText = DeviceTextBuf[278];
         dataGridViewSmsNotif082.Columns[3].HeaderText = DeviceTextBuf[165] + "1";
         dataGridViewSmsNotif082.Columns[4].HeaderText = DeviceTextBuf[165] + "2";
         dataGridViewSmsNotif082.Columns[5].HeaderText = DeviceTextBuf[165] + "3";
         dataGridViewSmsNotif082.Columns[6].HeaderText = DeviceTextBuf[165] + "4";
         dataGridViewSmsNotif082.Columns[7].HeaderText = DeviceTextBuf[165] + "5";

         groupBoxDataTest.Text= DeviceTextBuf[279];
         labelDataLinkSMSMsg.Text = DeviceTextBuf[278];
         labelDataLinkPeriodicSMS.Text = DeviceTextBuf[280];
         labelDataLinkPeriodicSMSh.Text = DeviceTextBuf[281];
         // Entry 165 is reused with a colon instead of a digit. C# concatenation treats a null
         // entry as empty, which would leave only the colon.
         labelDataLinkPeriodicUserSel.Text = DeviceTextBuf[165] + ":";
         
         radioButton18.Text = DeviceTextBuf[265];
         label36.Text = DeviceTextBuf[266];
         label167.Text = DeviceTextBuf[267];
         label166.Text = DeviceTextBuf[268];
         label165.Text = DeviceTextBuf[200];

         tabPage166.Text = DeviceTextBuf[264];
         groupBox39.Text = DeviceTextBuf[30];
         checkBox111.Text = DeviceTextBuf[263];
         // Three labels share entry 260 plus a colon; the same entry with a suffix appears in
         // several places, so its text should not end in punctuation of its own.
         label134.Text = DeviceTextBuf[260] + ":";
         label133.Text = DeviceTextBuf[260] + ":";
         label132.Text = DeviceTextBuf[260] + ":";
         
         // ToolStrings[160] and [161] must be set before the combo lists below copy them; moving
         // these lines later would fill the lists with the previous values.
         ToolStrings[160] = DeviceTextBuf[261];
         ToolStrings[161] = DeviceTextBuf[262];
         // The lists are cleared before refilling so repeated calls do not append duplicates;
         // clearing also drops any current selection.
         comboBox48.Items.Clear();
         comboBox65.Items.Clear();
         comboBox66.Items.Clear();
         object[] obj;
         obj = new object[2];
         // Item order is reversed relative to the slot numbers: position 0 shows ToolStrings[161]
         // and position 1 shows ToolStrings[160]. All three lists use this order, so a given index
         // means the same choice in each.
         obj[0] = ToolStrings[161];
         obj[1] = ToolStrings[160];
         comboBox48.Items.AddRange(obj);
         object[] obj1;
         obj1 = new object[2];
         obj1[0] = ToolStrings[161];
         obj1[1] = ToolStrings[160];
         comboBox65.Items.AddRange(obj1);
         object[] obj2;
         obj2 = new object[2];
         obj2[0] = ToolStrings[161];
         obj2[1] = ToolStrings[160];
         comboBox66.Items.AddRange(obj2);

         tabPage29.Text = DeviceTextBuf[224];
         tabPage21.Text = DeviceTextBuf[111];
         tabPage22.Text = DeviceTextBuf[119];
         groupBox16.Text = DeviceTextBuf[225];
         groupBox14.Text = DeviceTextBuf[225];
         
         tabPage56.Text = DeviceTextBuf[7];
         radioButton13.Text = DeviceTextBuf[226];
         groupBox13.Text = DeviceTextBuf[227];
         checkBox39.Text = DeviceTextBuf[228];

         // Slots 59 to 98 are written before the hand-off below, so they are in place when the
         // output controls and security panel receive the table. Several slots reuse entries that
         // are also applied to controls further down.
         ToolStrings[59] = DeviceTextBuf[229];
         ToolStrings[60] = DeviceTextBuf[230];
         ToolStrings[61] = DeviceTextBuf[231];
         ToolStrings[62] = DeviceTextBuf[232];
         ToolStrings[63] = DeviceTextBuf[233];

         // Source order is not sequential here: slot 65 takes entry 159 and slot 66 takes entry
         // 157.
         ToolStrings[64] = DeviceTextBuf[156];
         ToolStrings[65] = DeviceTextBuf[159];
         ToolStrings[66] = DeviceTextBuf[157];

         ToolStrings[67] = DeviceTextBuf[26];
         // Slot 68 gets entry 215 plus a colon, the same text later given to label759.
         ToolStrings[68] = DeviceTextBuf[215] + ":";
         ToolStrings[69] = DeviceTextBuf[28];
         ToolStrings[70] = DeviceTextBuf[29];

         ToolStrings[71] = DeviceTextBuf[234];
         ToolStrings[72] = DeviceTextBuf[235];
         ToolStrings[73] = DeviceTextBuf[236];
         ToolStrings[74] = DeviceTextBuf[237];
         ToolStrings[75] = DeviceTextBuf[238];
         ToolStrings[76] = DeviceTextBuf[239];
         ToolStrings[77] = DeviceTextBuf[240];

         ToolStrings[78] = DeviceTextBuf[241];
         ToolStrings[79] = DeviceTextBuf[242];
         ToolStrings[80] = DeviceTextBuf[243];
         ToolStrings[81] = DeviceTextBuf[244];
         ToolStrings[82] = DeviceTextBuf[245];
         ToolStrings[83] = DeviceTextBuf[246];
         ToolStrings[84] = DeviceTextBuf[247];
         ToolStrings[85] = DeviceTextBuf[248];
         ToolStrings[86] = DeviceTextBuf[249];
         ToolStrings[87] = DeviceTextBuf[250];
         ToolStrings[88] = DeviceTextBuf[251];
         ToolStrings[89] = DeviceTextBuf[252];
         ToolStrings[90] = DeviceTextBuf[253];
         ToolStrings[91] = DeviceTextBuf[254];
         ToolStrings[92] = DeviceTextBuf[255];
         ToolStrings[93] = DeviceTextBuf[256];
         ToolStrings[94] = DeviceTextBuf[257];
         // Slots 95 and 96 reuse entries 29 and 200 instead of continuing the run that ended at
         // entry 257.
         ToolStrings[95] = DeviceTextBuf[29];
         ToolStrings[96] = DeviceTextBuf[200];

         ToolStrings[97] = DeviceTextBuf[258];
         ToolStrings[98] = DeviceTextBuf[259];

         // Only the first element is used, and only when the collection exists and has at least
         // one element; a null or empty collection skips the step. An explicit cast throws
         // InvalidCastException if the element's runtime type differs.
         if (OutputControls != null && OutputControls.Count > 0)
         {
            et082OutControls outc;
            outc = (et082OutControls)OutputControls[0];
            // UploadText is called for each index 0 to 15 (sixteen calls), and each call receives
            // the whole ToolStrings table rather than a single entry.
            for (int i = 0; i < 16; i++)
            {
               outc.UploadText(i, ToolStrings);
            }
         }
         // Same guard pattern: only element 0 receives the translations, and nothing happens when
         // the collection is null or empty.
         if (SecurityPanelSettings != null && SecurityPanelSettings.Count > 0)
         {
            et082SecurityPanel sp;
            sp = (et082SecurityPanel)SecurityPanelSettings[0];
            sp.PutTextTranslations(ToolStrings);
         }
         groupBox5.Text = DeviceTextBuf[214];
         groupBox32.Text = DeviceTextBuf[213];
         tabPage60.Text = DeviceTextBuf[216];
         tabPage64.Text = DeviceTextBuf[217];
         groupBox120.Text = DeviceTextBuf[218];

         // label142 joins entry 0, a space and entry 28. The eight labels after it join entry 23,
         // a digit 1 to 8 with no space, a space, then entry 28; with entry 23 "A" and entry 28
         // "B", label62 reads "A2 B".
         label142.Text = DeviceTextBuf[0] + " " + DeviceTextBuf[28];
         label42.Text = DeviceTextBuf[23] + "1" + " " + DeviceTextBuf[28];
         label62.Text = DeviceTextBuf[23] + "2" + " " + DeviceTextBuf[28];
         label63.Text = DeviceTextBuf[23] + "3" + " " + DeviceTextBuf[28];
         label70.Text = DeviceTextBuf[23] + "4" + " " + DeviceTextBuf[28];
         label71.Text = DeviceTextBuf[23] + "5" + " " + DeviceTextBuf[28];
         label72.Text = DeviceTextBuf[23] + "6" + " " + DeviceTextBuf[28];
         label73.Text = DeviceTextBuf[23] + "7" + " " + DeviceTextBuf[28];
         label74.Text = DeviceTextBuf[23] + "8" + " " + DeviceTextBuf[28];

         label64.Text = DeviceTextBuf[219] + ":";
         // Moves label66 to sit 5 pixels right of label64 on the same row, using label64's width
         // after its new text is set. If label64 sizes itself to its text, that width follows the
         // translation; for example, X 10 and width 120 give X 135.
         label66.Location = new System.Drawing.Point(label64.Location.X + label64.Width + 5, label64.Location.Y);
         // Contains and Replace compare ordinally and case-sensitively, and the ET082 test runs
         // first, so text holding both markers has only ET082 replaced. "Use ET083" becomes "Use "
         // followed by ET083_str, and text with neither marker is used unchanged. A null entry 220
         // throws NullReferenceException here.
         if (DeviceTextBuf[220].Contains("ET082"))
         {
            radioButton51.Text = DeviceTextBuf[220].Replace("ET082", ET082_str);
         }
         else if (DeviceTextBuf[220].Contains("ET083"))
         {
            radioButton51.Text = DeviceTextBuf[220].Replace("ET083", ET083_str);
         }
         else
         {
            radioButton51.Text = DeviceTextBuf[220];
         }

         tabPage65.Text = DeviceTextBuf[221];
         tabPage59.Text = DeviceTextBuf[222];
         radioButton50.Text = DeviceTextBuf[212];
         radioButton44.Text = DeviceTextBuf[203]; 
         radioButton45.Text = DeviceTextBuf[211];
         // Unlike the lines around it, this stores the entry in a field instead of on a control.
         allTypes_str = DeviceTextBuf[210];

         groupBox56.Text = DeviceTextBuf[204];
         checkBox85.Text = DeviceTextBuf[205];
         label594.Text = DeviceTextBuf[206];
         label602.Text = DeviceTextBuf[207];

         groupBox51.Text = DeviceTextBuf[208];
         groupBox52.Text = DeviceTextBuf[171];
         groupBox53.Text = DeviceTextBuf[172];
         groupBox54.Text = DeviceTextBuf[173];
         groupBox59.Text = DeviceTextBuf[202];

         // Entry 200 feeds many targets in this method: label756, label165, these four labels and
         // ToolStrings[96].
         label541.Text = DeviceTextBuf[200];
         label362.Text = DeviceTextBuf[200];
         label812.Text = DeviceTextBuf[200];
         label1266.Text = DeviceTextBuf[200];
         // These fields only hold translated text; this method does not read them back.
         minutes082_str = DeviceTextBuf[201];

         label361.Text = DeviceTextBuf[199];
         reportGSMloss_str = DeviceTextBuf[198];

         // SetToolTip replaces any tooltip text already set on each picture box, so repeated calls
         // do not stack tooltips.
         toolTip2.SetToolTip(pictureBox40, DeviceTextBuf[192]);
         toolTip2.SetToolTip(pictureBox41, DeviceTextBuf[193]);
         toolTip2.SetToolTip(pictureBox44, DeviceTextBuf[194]);
         toolTip2.SetToolTip(pictureBox43, DeviceTextBuf[195]);
         toolTip2.SetToolTip(pictureBox42, DeviceTextBuf[196]);

         label214.Text = DeviceTextBuf[197] + ":";
         label209.Text = DeviceTextBuf[190];
         label211.Text = DeviceTextBuf[191];

         radioButton1.Text = DeviceTextBuf[182];
         groupBox9.Text = DeviceTextBuf[183];
         label34.Text = DeviceTextBuf[184] + ":";
         label33.Text = DeviceTextBuf[185] + ":";
         label44.Text = DeviceTextBuf[124] + "...";

         // Both fields must be set before label25 is built from them, joined by " x ": with "P"
         // and "Q" it reads "P x Q".
         generateAtLeast_str = DeviceTextBuf[186];
         mbMonth_str = DeviceTextBuf[187];
         label25.Text = generateAtLeast_str + " x " + mbMonth_str;
         checkBox9.Text = DeviceTextBuf[188];

         checkBox54.Text = DeviceTextBuf[181];
         groupBox8.Text = DeviceTextBuf[177];
         checkBox10.Text = DeviceTextBuf[178];
         label27.Text = DeviceTextBuf[179];
         label32.Text = DeviceTextBuf[180];

         groupBox6.Text = DeviceTextBuf[5];
         checkBox8.Text = DeviceTextBuf[174];
         button10.Text = DeviceTextBuf[175];
         button7.Text = DeviceTextBuf[176];

         // Tab page captions take entries 0 to 8, one entry per page in order.
         tabPage36.Text = DeviceTextBuf[0]; 
         tabPage18.Text = DeviceTextBuf[1]; 
         tabPage28.Text = DeviceTextBuf[2]; 
         tabPage66.Text = DeviceTextBuf[3]; 
         tabPage95.Text = DeviceTextBuf[4]; 
         tabPage96.Text = DeviceTextBuf[5]; 
         tabPage17.Text = DeviceTextBuf[6]; 
         tabPage149.Text = DeviceTextBuf[7]; 
         tabPage37.Text = DeviceTextBuf[8];
         groupBox273.Text = DeviceTextBuf[10];
         label852.Text = DeviceTextBuf[11] + ":";
         checkBox499.Text = DeviceTextBuf[11];
         checkBox525.Text = DeviceTextBuf[12];
         checkBox526.Text = DeviceTextBuf[13];
         checkBox527.Text = DeviceTextBuf[14];
         groupBox340.Text = DeviceTextBuf[15];
         label537.Text = DeviceTextBuf[16];
         label545.Text = DeviceTextBuf[17];
         label1235.Text = DeviceTextBuf[18];
         groupBox339.Text = DeviceTextBuf[19];
         label920.Text = DeviceTextBuf[20];
         label921.Text = DeviceTextBuf[21];
         label917.Text = DeviceTextBuf[22];
         label918.Text = DeviceTextBuf[23];
         label919.Text = DeviceTextBuf[24];
         label540.Text = DeviceTextBuf[25];
         groupBox332.Text = DeviceTextBuf[26];
         // Same text as ToolStrings[68]: entry 215 with a trailing colon.
         label759.Text = DeviceTextBuf[215] + ":";
         label760.Text = DeviceTextBuf[28];
         checkBox501.Text = DeviceTextBuf[29];
         groupBox260.Text = DeviceTextBuf[30];
         // label199 adds an ellipsis to entry 30, which also names groupBox260 and groupBox39.
         label199.Text = DeviceTextBuf[30] + "...";
         checkBox210.Text = DeviceTextBuf[213];
         label1097.Text = DeviceTextBuf[32];
         label1096.Text = DeviceTextBuf[33];
         label1095.Text = DeviceTextBuf[34];
         groupBox83.Text = DeviceTextBuf[35];
         button49.Text = DeviceTextBuf[36];
         label250.Text = DeviceTextBuf[38];
         // ToolStrings[397] to [403] take entries 39 to 45, an offset of 358.
         ToolStrings[397] = DeviceTextBuf[39];
         ToolStrings[398] = DeviceTextBuf[40];
         ToolStrings[399] = DeviceTextBuf[41];
         ToolStrings[400] = DeviceTextBuf[42];
         ToolStrings[401] = DeviceTextBuf[43];
         ToolStrings[402] = DeviceTextBuf[44];
         ToolStrings[403] = DeviceTextBuf[45];
         groupBox18.Text = DeviceTextBuf[46];
         label750.Text = DeviceTextBuf[47];
         label751.Text = DeviceTextBuf[48];
         groupBox274.Text = DeviceTextBuf[55];
         label798.Text = DeviceTextBuf[56];
         groupBox275.Text = DeviceTextBuf[57];
         label804.Text = DeviceTextBuf[58];
         label803.Text = DeviceTextBuf[59];
         label802.Text = DeviceTextBuf[60];
         groupBox276.Text = DeviceTextBuf[61];
         label806.Text = DeviceTextBuf[62];
         label805.Text = DeviceTextBuf[63];
         groupBox278.Text = DeviceTextBuf[64];
         label810.Text = DeviceTextBuf[65];
         label846.Text = DeviceTextBuf[66];
         button261.Text = DeviceTextBuf[68];
         groupBox77.Text = DeviceTextBuf[70];
         label245.Text = DeviceTextBuf[71];
         label246.Text = DeviceTextBuf[72];
         label247.Text = DeviceTextBuf[73];
         label248.Text = DeviceTextBuf[74];
         label249.Text = DeviceTextBuf[75];
         checkBox297.Text = DeviceTextBuf[76];
         // Each of these four group boxes appends a literal suffix after a space; only the leading
         // part comes from the buffer.
         groupBox79.Text = DeviceTextBuf[77] + " QXYZ";
         groupBox78.Text = DeviceTextBuf[78] + " Q";
         groupBox80.Text = DeviceTextBuf[79] + " CCC";
         groupBox81.Text = DeviceTextBuf[80] + " GG";
         // Grids 4, 3, 5 and 6 share entries 81 to 83 for their first three columns.
         // dataGridView4's columns 3 to 7 reuse entries 71 to 75, which also label label245 to
         // label249.
         dataGridView4.Columns[0].HeaderText = DeviceTextBuf[81];
         dataGridView4.Columns[1].HeaderText = DeviceTextBuf[82];
         dataGridView4.Columns[2].HeaderText = DeviceTextBuf[83];
         dataGridView4.Columns[3].HeaderText = DeviceTextBuf[71];
         dataGridView4.Columns[4].HeaderText = DeviceTextBuf[72];
         dataGridView4.Columns[5].HeaderText = DeviceTextBuf[73];
         dataGridView4.Columns[6].HeaderText = DeviceTextBuf[74];
         dataGridView4.Columns[7].HeaderText = DeviceTextBuf[75];
         dataGridView3.Columns[0].HeaderText = DeviceTextBuf[81];
         dataGridView3.Columns[1].HeaderText = DeviceTextBuf[82];
         dataGridView3.Columns[2].HeaderText = DeviceTextBuf[83];
         dataGridView5.Columns[0].HeaderText = DeviceTextBuf[81];
         dataGridView5.Columns[1].HeaderText = DeviceTextBuf[82];
         dataGridView5.Columns[2].HeaderText = DeviceTextBuf[83];
         dataGridView5.Columns[3].HeaderText = DeviceTextBuf[89];
         dataGridView6.Columns[0].HeaderText = DeviceTextBuf[81];
         dataGridView6.Columns[1].HeaderText = DeviceTextBuf[82];
         dataGridView6.Columns[2].HeaderText = DeviceTextBuf[83];
         // These three tab captions are literals, so they are the same in every language.
         tabPage146.Text = "IP 1";
         tabPage147.Text = "IP 2";
         tabPage148.Text = "IP 3";
         label524.Text = DeviceTextBuf[88];
         label523.Text = DeviceTextBuf[89];
         label522.Text = DeviceTextBuf[90];
         label521.Text = DeviceTextBuf[91];
         label519.Text = DeviceTextBuf[92];
         label518.Text = DeviceTextBuf[93];
         label520.Text = DeviceTextBuf[94];
         label473.Text = DeviceTextBuf[95];
         label527.Text = DeviceTextBuf[96];
         label526.Text = DeviceTextBuf[97];
         // The second and third IP pages reuse entries 91 and 94 to 97 from the first page's
         // labels, so matching fields read the same on every page.
         label1080.Text = DeviceTextBuf[91];
         label1081.Text = DeviceTextBuf[94];
         label529.Text = DeviceTextBuf[95];
         label840.Text = DeviceTextBuf[96];
         label528.Text = DeviceTextBuf[97];
         label1091.Text = DeviceTextBuf[91];
         label1092.Text = DeviceTextBuf[94];
         label1085.Text = DeviceTextBuf[95];
         label1090.Text = DeviceTextBuf[96];
         label1084.Text = DeviceTextBuf[97];
         groupBox291.Text = DeviceTextBuf[95];
         tabPage82.Text = DeviceTextBuf[98];
         label1103.Text = DeviceTextBuf[99];
         label1102.Text = DeviceTextBuf[100];
         label1234.Text = DeviceTextBuf[101];
         tabPage85.Text = DeviceTextBuf[102];
         // Entry 112 appears here with a colon, while label1073, label868 and label194 show it
         // without one.
         label1100.Text = DeviceTextBuf[112] + ":";
         label1099.Text = DeviceTextBuf[104];
         groupBox337.Text = DeviceTextBuf[105];
         checkBox332.Text = DeviceTextBuf[106];
         label1260.Text = DeviceTextBuf[107];
         label1258.Text = DeviceTextBuf[108];
         label1259.Text = DeviceTextBuf[109];
         label1267.Text = DeviceTextBuf[110] + ":";
         groupBox178.Text = DeviceTextBuf[111];
         label1073.Text = DeviceTextBuf[112];
         label533.Text = DeviceTextBuf[113] + ":";
         label532.Text = DeviceTextBuf[114] + ":";
         label531.Text = DeviceTextBuf[115] + ":";
         label847.Text = DeviceTextBuf[116];
         label535.Text = DeviceTextBuf[117];
         label544.Text = DeviceTextBuf[118];
         groupBox176.Text = DeviceTextBuf[119];
         label536.Text = DeviceTextBuf[120];
         label1261.Text = DeviceTextBuf[121];
         checkBox299.Text = DeviceTextBuf[122];
         groupBox177.Text =DeviceTextBuf[123];
         label534.Text = DeviceTextBuf[124];
         label1071.Text =DeviceTextBuf[125];
         // This group repeats the entries 112 to 116, 120 to 122 and 123 to 125 used just above,
         // so both sets of labels change together.
         label868.Text = DeviceTextBuf[112];
         label863.Text = DeviceTextBuf[113] + ":";
         label862.Text = DeviceTextBuf[114] + ":";
         label861.Text =  DeviceTextBuf[115] + ":";
         label869.Text =  DeviceTextBuf[116];
         label871.Text = DeviceTextBuf[120];
         label872.Text = DeviceTextBuf[121];
         checkBox521.Text = DeviceTextBuf[122];
         groupBox298.Text = DeviceTextBuf[123];
         label854.Text =DeviceTextBuf[124];
         label1072.Text =DeviceTextBuf[125];
         checkBox522.Text =DeviceTextBuf[126];
         checkBox523.Text =DeviceTextBuf[127];
         checkBox524.Text =DeviceTextBuf[128];
         label855.Text =DeviceTextBuf[129];
         label856.Text =DeviceTextBuf[130];
         label857.Text =DeviceTextBuf[131];
         label858.Text =DeviceTextBuf[132];
         label859.Text =DeviceTextBuf[133];
         label860.Text =DeviceTextBuf[134];
         groupBox279.Text =DeviceTextBuf[135];
         checkBox285.Text =DeviceTextBuf[136];
         label813.Text =DeviceTextBuf[137] + ":";
         radioButton120.Text =DeviceTextBuf[138];
         radioButton121.Text =DeviceTextBuf[139];
         label811.Text =DeviceTextBuf[140];
         label851.Text =DeviceTextBuf[141];
         groupBox15.Text =DeviceTextBuf[142];
         radioButton15.Text =DeviceTextBuf[143];
         radioButton16.Text =DeviceTextBuf[144];
         radioButton17.Text =DeviceTextBuf[145];
         label194.Text =DeviceTextBuf[112];
         // Voice_str and VoiceCalls08_str take entries 13 and 19, the same entries shown on
         // checkBox526 and groupBox339.
         Voice_str = DeviceTextBuf[13];
         toolTip2.SetToolTip(button243, DeviceTextBuf[146]);
         toolTip2.SetToolTip(button244, DeviceTextBuf[147]);
         label239.Text =DeviceTextBuf[148] + ":";
         label238.Text =DeviceTextBuf[149] + ":";
         button44.Text =DeviceTextBuf[150];
         button40.Text =DeviceTextBuf[151];
         // normal08_str and reportsTelLoss_str must be set before the four combo lists at the end
         // are filled from them.
         normal08_str = DeviceTextBuf[152];
         reportsTelLoss_str = DeviceTextBuf[153];
         byComMethod_str = DeviceTextBuf[154];
         eventCode_str = DeviceTextBuf[77];
         label13.Text = DeviceTextBuf[155];
         groupBox60.Text = DeviceTextBuf[156];
         radioButton37.Text = DeviceTextBuf[157];
         radioButton40.Text = DeviceTextBuf[158];
         radioButton41.Text = DeviceTextBuf[159];
         checkBox246.Text = DeviceTextBuf[161];
         label186.Text = DeviceTextBuf[162];
         label185.Text = DeviceTextBuf[163];
         label184.Text = DeviceTextBuf[164];
         // Joined with a slash and no spaces: entries "X" and "Y" give "X/Y".
         label183.Text = DeviceTextBuf[165] + "/" + DeviceTextBuf[166];
         VoiceCalls08_str = DeviceTextBuf[19];
         groupBox2.Text = DeviceTextBuf[167];
         groupBox1.Text = DeviceTextBuf[168];
         label4.Text = DeviceTextBuf[169];
         label5.Text = DeviceTextBuf[170] + "...";
         label3.Text = DeviceTextBuf[163];
         label2.Text = DeviceTextBuf[164];
         label1.Text = DeviceTextBuf[165] + "/" + DeviceTextBuf[166];
         checkBox1.Text = DeviceTextBuf[171];
         checkBox2.Text = DeviceTextBuf[172];
         checkBox3.Text = DeviceTextBuf[173];

         // Four combo boxes get the same two-item list, each cleared first so a repeat call adds
         // no duplicates. Position 0 is normal08_str and position 1 is reportsTelLoss_str in every
         // list, so a selected index maps to the same choice in all four.
         comboBox225.Items.Clear();
         object[] items = new object[2];
         items[0] = normal08_str;
         items[1] = reportsTelLoss_str;
         comboBox225.Items.AddRange(items);
         comboBox172.Items.Clear();
         object[] items1 = new object[2];
         items1[0] = normal08_str;
         items1[1] = reportsTelLoss_str;
         comboBox172.Items.AddRange(items1);
         comboBox173.Items.Clear();
         object[] items2 = new object[2];
         items2[0] = normal08_str;
         items2[1] = reportsTelLoss_str;
         comboBox173.Items.AddRange(items2);
         comboBox174.Items.Clear();
         object[] items3 = new object[2];
         items3[0] = normal08_str;
         items3[1] = reportsTelLoss_str;
         comboBox174.Items.AddRange(items3);
      }
	}
}
