/*
 * Copies the loaded language's strings from the numbered DeviceTextBuf table onto the settings
 * screens. UpdateText_264 sets control captions, tooltips and grid headers directly. It also
 * caches many texts in fields and in the ToolStrings, EWKToolStrings and AudioStrings arrays,
 * which later steps of the same method read back. From those cached strings it rebuilds combo
 * boxes, grid combo columns and the first column of four data tables. Order matters in two ways: a
 * cached string must be assigned before any list that uses it, and a label's text must be set
 * before its width places the control after it. Partway through, the method also calls
 * RenewTempSensorTranslations, LoadEwkSentences and PutTextToComponents on some devices, so those
 * run after their strings are cached.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Xml.XPath;
using System.IO.Ports;
using System.Messaging;

namespace NordaVex
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Pushes the current language's texts from DeviceTextBuf into the settings screens:
        /// captions, grid headers, cached strings used elsewhere, dropdown choices and
        /// text-dependent control positions. Each DeviceTextBuf index used here must exist in the
        /// loaded text set, or the indexer fails partway through and leaves the screens half
        /// translated.
        /// </summary>
        public void UpdateText_264()
        {
            // Grid columns are addressed by position, so reordering the columns in a grid changes
            // which header each text lands on.
            dataGridView35.Columns[3].HeaderText = DeviceTextBuf[672];

            //DS-2

            checkBox164.Text = DeviceTextBuf[670];
            // ToolStrings uses its own slot numbers, which do not line up with DeviceTextBuf
            // indices. Here slot 353 gets text 671, while slots 350 to 352 get 666 to 668. Other
            // readers fetch these slots by number, so a slot must keep the meaning its readers
            // expect.
            ToolStrings[353] = DeviceTextBuf[671];
            ToolStrings[350] = DeviceTextBuf[666];
            ToolStrings[351] = DeviceTextBuf[667];
            ToolStrings[352] = DeviceTextBuf[668];

            // Six check boxes share text 669, so they always show the same caption. Giving one of
            // them different wording would need its own DeviceTextBuf entry.
            checkBox158.Text = DeviceTextBuf[669];
            checkBox159.Text = DeviceTextBuf[669];
            checkBox160.Text = DeviceTextBuf[669];
            checkBox161.Text = DeviceTextBuf[669];
            checkBox162.Text = DeviceTextBuf[669];
            checkBox163.Text = DeviceTextBuf[669];
            


            //end of DS-2

            label757.Text = DeviceTextBuf[665];

            

            //Repeater

            tabPage191.Text = DeviceTextBuf[657];

            // Headers go to columns 0 to 4 in order. Column 0 reuses text 244, which also heads
            // column 0 of dataGridView39 and dataGridView46, fills EWKToolStrings[27] and builds
            // label9 to label23, so editing that entry changes all of them.
            dataGridView50.Columns[0].HeaderText = DeviceTextBuf[244];
            dataGridView50.Columns[1].HeaderText = DeviceTextBuf[658];
            dataGridView50.Columns[2].HeaderText = DeviceTextBuf[659];
            dataGridView50.Columns[3].HeaderText = DeviceTextBuf[660];
            dataGridView50.Columns[4].HeaderText = DeviceTextBuf[661];

            // The trailing "..." is appended in code and not stored in the translation. The same
            // pattern is used below with texts 408, 440, 479 and 514.
            button34.Text = DeviceTextBuf[662] + "...";
            label754.Text = DeviceTextBuf[663];
            label753.Text = DeviceTextBuf[664] + "...";

            // Text 66 also captions RemoveT39, button100 and buttons 276 to 279, so all these
            // controls change together.
            Column5.Text = DeviceTextBuf[66];

            //End of Repeater

            ToolStrings[341] = DeviceTextBuf[655];
            // Slots 341 and 342 take texts 655 and 656, two consecutive entries stored in two
            // consecutive slots.
            ToolStrings[342] = DeviceTextBuf[656];

            //WearableTransmitter

            ToolStrings[328] = DeviceTextBuf[642];
            // Slots 328 to 340 take texts 642 to 654 one for one, so each slot number is its text
            // index minus 314. For example, slot 333 holds text 647.
            ToolStrings[329] = DeviceTextBuf[643];
            ToolStrings[330] = DeviceTextBuf[644];
            ToolStrings[331] = DeviceTextBuf[645];
            ToolStrings[332] = DeviceTextBuf[646];
            ToolStrings[333] = DeviceTextBuf[647];
            ToolStrings[334] = DeviceTextBuf[648];
            ToolStrings[335] = DeviceTextBuf[649];
            ToolStrings[336] = DeviceTextBuf[650];
            ToolStrings[337] = DeviceTextBuf[651];
            ToolStrings[338] = DeviceTextBuf[652];
            ToolStrings[339] = DeviceTextBuf[653];
            ToolStrings[340] = DeviceTextBuf[654];

            // These four slots follow an offset of 315, so slot 323 holds text 638. Slot 327 is
            // not assigned anywhere in this method.
            ToolStrings[323] = DeviceTextBuf[638];
            ToolStrings[324] = DeviceTextBuf[639];
            ToolStrings[325] = DeviceTextBuf[640];
            ToolStrings[326] = DeviceTextBuf[641];

            //End of WearableTransmitter

            //EWS5-MR

            checkBox152.Text = DeviceTextBuf[635];
            
            // Slots 321 and 322 take texts 636 and 637, the two entries that follow checkBox152's
            // text 635.
            ToolStrings[321] = DeviceTextBuf[636];
            ToolStrings[322] = DeviceTextBuf[637];

            //End of EWS5-MR

            radioButton11.Text = DeviceTextBuf[343];
            // Three radio buttons share text 571, and each starts a row in the manual dialing
            // block. Each button's width at this point is read below to place the next control in
            // its row, so positions follow whatever width the text gives.
            radioButton12.Text = DeviceTextBuf[571];
            radioButton91.Text = DeviceTextBuf[571];
            radioButton56.Text = DeviceTextBuf[571];

            //Manual Dialing

            System.Drawing.Point controlDrawPos = radioButton91.Location;

            // The combo starts 5 px right of the radio button's right edge, so a longer
            // translation pushes it right. Y is fixed at 45.
            System.Drawing.Point pos = new System.Drawing.Point(controlDrawPos.X + radioButton91.Width + 5, 45);
            // Worked example: a radio button at X 20 that is 110 px wide puts the combo at 20 +
            // 110 + 5 = 135.
            comboBox106.Location = pos;

            // The label's text is set before any width that depends on it is read below. Moving
            // the text assignment after the positioning would place controls using the old text's
            // width.
            label733.Text = DeviceTextBuf[634];
            
            // This reads the combo's new location, set just above, not the designer location. The
            // label therefore follows the combo wherever the combo has moved.
            controlDrawPos = comboBox106.Location;

            // The label is placed 2 px lower than the combo (47 against 45), so its text sits
            // level with the combo's text.
            pos = new System.Drawing.Point(controlDrawPos.X + comboBox106.Width + 5, 47);
            // Continuing the example, a combo at X 135 that is 60 px wide puts the label at 135 +
            // 60 + 5 = 200.
            label733.Location = pos;

            // The second row repeats the chain: radio button, then numericUpDown1, then label75,
            // each 5 px apart.
            controlDrawPos = radioButton12.Location;
            // The same pattern is used for the next row: control at Y 70, and its trailing label
            // at Y 72.
            pos = new System.Drawing.Point(controlDrawPos.X + radioButton12.Width + 5, 70);
            // The numeric box's X depends only on radioButton12's location and width, because this
            // radio button's own text was set earlier.
            numericUpDown1.Location = pos;

            // label75's width is never read in this method, so setting its text here or after its
            // move gives the same layout. Only its left edge depends on numericUpDown1.
            label75.Text = DeviceTextBuf[572];

            controlDrawPos = numericUpDown1.Location;
            // This reads numericUpDown1's location from just after its move. For a numeric box at
            // X 135 that is 50 px wide, the label starts at X 190.
            pos = new System.Drawing.Point(controlDrawPos.X + numericUpDown1.Width + 5, 72);
            label75.Location = pos;

            controlDrawPos = radioButton56.Location;
            // Third row: control at Y 95, label at Y 97.
            pos = new System.Drawing.Point(controlDrawPos.X + radioButton56.Width + 5, 95);
            // The third row's chain is the longest: radioButton56, then numericUpDown2, then
            // label91, then comboBox186. A wider text 571 therefore shifts all three of the later
            // controls.
            numericUpDown2.Location = pos;

            // This text must be set before line 138 reads label91.Width, so the combo placed after
            // it clears the new text.
            label91.Text = DeviceTextBuf[573];

            // numericUpDown2 was moved just above. This line picks up its new X so the label
            // follows it.
            controlDrawPos = numericUpDown2.Location;
            pos = new System.Drawing.Point(controlDrawPos.X + numericUpDown2.Width + 5, 97);
            label91.Location = pos;

            // This is the only step in the block that reads a label's width, which is why
            // label91's text must be set before this point.
            controlDrawPos = label91.Location;
            // The combo follows the label's right edge plus 5 px, at Y 94, which is slightly above
            // the label.
            pos = new System.Drawing.Point(controlDrawPos.X + label91.Width + 5, 94);
            // Worked example: label91 at X 190 and 80 px wide puts comboBox186 at 190 + 80 + 5 =
            // 275.
            comboBox186.Location = pos;

            //End of Manual Dialing

            //Monitoring automation

            groupBox64.Text = DeviceTextBuf[621];
            // Each of the four check boxes in this group takes the next consecutive text, 622 to
            // 625.
            checkBox124.Text = DeviceTextBuf[622];
            checkBox125.Text = DeviceTextBuf[623];
            checkBox126.Text = DeviceTextBuf[624];
            checkBox127.Text = DeviceTextBuf[625];
            label375.Text = DeviceTextBuf[626];

            groupBox87.Text = DeviceTextBuf[627];
            label409.Text = DeviceTextBuf[628];
            label408.Text = DeviceTextBuf[629];

            // AudioStrings is a third cache array, filled the same way as ToolStrings, by a fixed
            // slot number. Here slot 23 gets text 630.
            AudioStrings[23] = DeviceTextBuf[630];

            label377.Text = DeviceTextBuf[631];

            // Text 618 and text 617 are placed in reverse order on these two radio buttons.
            radioButton14.Text = DeviceTextBuf[618];
            radioButton34.Text = DeviceTextBuf[617];

            // checkBox128 reuses text 617, the same caption as radioButton34 just above.
            checkBox128.Text = DeviceTextBuf[617];

            // Only columns 8 and 9 of dataGridView39 are set here. Columns 0, 1, 2 and 7 get their
            // headers further down, and the remaining columns are not set by this method.
            dataGridView39.Columns[8].HeaderText = DeviceTextBuf[612];
            dataGridView39.Columns[9].HeaderText = DeviceTextBuf[613];

            groupBox34.Text = DeviceTextBuf[614];
            checkBox123.Text = DeviceTextBuf[615];
            label360.Text = DeviceTextBuf[616];

            // EWKToolStrings slot 57 is set here, away from the main EWKToolStrings block further
            // down. Slot 56 is set a few lines below.
            EWKToolStrings[57] = DeviceTextBuf[611];

            //End of Monitoring automation

            ToolStrings[296] = DeviceTextBuf[424];
            // Slots 296 to 301 reuse texts shown elsewhere. Slot 299 takes text 80, which is also
            // tabPage106's caption.
            ToolStrings[297] = DeviceTextBuf[426];
            ToolStrings[298] = DeviceTextBuf[427];
            ToolStrings[299] = DeviceTextBuf[80];
            ToolStrings[300] = DeviceTextBuf[608];
            ToolStrings[301] = DeviceTextBuf[609];

            //EWKB+
            ToolStrings[302] = DeviceTextBuf[420];
            // Slots 302 to 307 also reuse texts found elsewhere in this method. Text 420 heads
            // column 2 of dataGridView46, text 94 forms label113, and text 193 is also remove_str.
            ToolStrings[303] = DeviceTextBuf[422];
            ToolStrings[304] = DeviceTextBuf[423];
            ToolStrings[305] = DeviceTextBuf[94];
            ToolStrings[306] = DeviceTextBuf[193];
            ToolStrings[307] = DeviceTextBuf[194];
            // This runs only after ToolStrings 302 to 307 above are assigned.
            RenewTempSensorTranslations();

            //End of EWKB+

            tabPage185.Text = DeviceTextBuf[494]; 
            
            // dataGridView49 gets column 3 here and columns 0 and 1 further down. Column 2 is not
            // set by this method.
            dataGridView49.Columns[3].HeaderText = DeviceTextBuf[607];

            // These three assignments fill three different caches from three consecutive texts,
            // 602 to 604.
            EWKToolStrings[56] = DeviceTextBuf[602]; 
            ToolStrings[247] = DeviceTextBuf[603]; 
            ToolStrings[248] = DeviceTextBuf[604];

            string zoneLabelLocalised;

            
            // Text 90 is also used unchanged, colon included, as label314's caption further down.
            // Only the grid header strips the colon.
            zoneLabelLocalised = DeviceTextBuf[90];

            // The grid header drops any colon that the shared label text carries, so "Zone:"
            // becomes "Zone".
            if (zoneLabelLocalised.Contains(":"))
            {
                // String.Replace removes every colon in the text, not just a trailing one. The
                // Contains test only skips the call when the text has no colon.
                zoneLabelLocalised = zoneLabelLocalised.Replace(":", "");
            }
            // Only dataGridView8 gets this column-21 header. The other zone grids get no header
            // from text 90.
            dataGridView8.Columns[21].HeaderText = zoneLabelLocalised;
            // Texts 605 and 606 go to a label and a check box that are not tied to the zone header
            // above.
            label321.Text = DeviceTextBuf[605];
            checkBox120.Text = DeviceTextBuf[606];

            //ZENDATRA KNX
            label389.Text = DeviceTextBuf[601];
            // label389 and label173 share text 601, so both always show the same caption.
            label173.Text = DeviceTextBuf[601];
            //end of ZENDATRA KNX

            tabPage169.Text = DeviceTextBuf[600]; tabPage171.Text = DeviceTextBuf[600]; tabPage173.Text = DeviceTextBuf[600];
            // Each line sets three tab pages to one text. Text 583 is also groupBox44's caption
            // further down.
            tabPage170.Text = DeviceTextBuf[583]; tabPage172.Text = DeviceTextBuf[583]; tabPage174.Text = DeviceTextBuf[583];
            // Text 342 is also cached as enabled264_str further down, so these three check boxes
            // and that string always match.
            checkBox44.Text = DeviceTextBuf[342]; checkBox103.Text = DeviceTextBuf[342]; checkBox112.Text = DeviceTextBuf[342];

            // The template is cached in slot 220 before it is used, so code reading
            // ToolStrings[220] gets the text with "[0]" still in it.
            ToolStrings[220] = DeviceTextBuf[599];
            // "[0]" is a placeholder for the number in the tab title, filled with 1, 2 and 3 here.
            tabPage118.Text = ToolStrings[220].Replace("[0]", "1");
            // String.Replace fills every "[0]" in the template. A template with the placeholder
            // twice would get the number twice.
            tabPage141.Text = ToolStrings[220].Replace("[0]", "2");
            tabPage167.Text = ToolStrings[220].Replace("[0]", "3");

            //WB3 style

            dataGridView8.Columns[18].HeaderText = DeviceTextBuf[596];
            dataGridView8.Columns[19].HeaderText = DeviceTextBuf[597];
            dataGridView8.Columns[20].HeaderText = DeviceTextBuf[598];

            // Texts 596 to 598 head three adjacent columns in every zone grid, but the column
            // numbers differ by grid. They are columns 18 to 20 in dataGridView8, dataGridView19
            // and dataGridView40, 21 to 23 in dataGridView9, 17 to 19 in dataGridView14 to
            // dataGridView17, and only 13 and 14 in dataGridView27.
            dataGridView19.Columns[18].HeaderText = DeviceTextBuf[596];
            dataGridView19.Columns[19].HeaderText = DeviceTextBuf[597];
            dataGridView19.Columns[20].HeaderText = DeviceTextBuf[598];

            dataGridView40.Columns[18].HeaderText = DeviceTextBuf[596];
            dataGridView40.Columns[19].HeaderText = DeviceTextBuf[597];
            dataGridView40.Columns[20].HeaderText = DeviceTextBuf[598];

            // dataGridView9 carries its extra columns ahead of this group, so the same three
            // headers land three columns further right than in dataGridView8.
            dataGridView9.Columns[21].HeaderText = DeviceTextBuf[596];
            dataGridView9.Columns[22].HeaderText = DeviceTextBuf[597];
            dataGridView9.Columns[23].HeaderText = DeviceTextBuf[598];

            // dataGridView14 to dataGridView17 have one column fewer than dataGridView8 ahead of
            // this group, so each header sits one column further left.
            dataGridView14.Columns[17].HeaderText = DeviceTextBuf[596];
            dataGridView14.Columns[18].HeaderText = DeviceTextBuf[597];
            dataGridView14.Columns[19].HeaderText = DeviceTextBuf[598];

            dataGridView15.Columns[17].HeaderText = DeviceTextBuf[596];
            dataGridView15.Columns[18].HeaderText = DeviceTextBuf[597];
            dataGridView15.Columns[19].HeaderText = DeviceTextBuf[598];

            dataGridView16.Columns[17].HeaderText = DeviceTextBuf[596];
            dataGridView16.Columns[18].HeaderText = DeviceTextBuf[597];
            dataGridView16.Columns[19].HeaderText = DeviceTextBuf[598];

            dataGridView17.Columns[17].HeaderText = DeviceTextBuf[596];
            dataGridView17.Columns[18].HeaderText = DeviceTextBuf[597];
            dataGridView17.Columns[19].HeaderText = DeviceTextBuf[598];

            // dataGridView27 gets only the first two of the three texts, in columns 13 and 14.
            // Text 598 is not placed on it.
            dataGridView27.Columns[13].HeaderText = DeviceTextBuf[596];
            dataGridView27.Columns[14].HeaderText = DeviceTextBuf[597];

            // Slots 215 to 217 hold the same three texts, 430, 431 and 551, that are loaded into
            // the three switch combos below. Slot 219 takes text 595, which also builds the relay
            // tab captions and heads the comboBox139 to comboBox142 lists.
            ToolStrings[215] = DeviceTextBuf[430];
            ToolStrings[216] = DeviceTextBuf[431];
            ToolStrings[217] = DeviceTextBuf[551];
            ToolStrings[218] = DeviceTextBuf[593];
            ToolStrings[219] = DeviceTextBuf[595];

            // Text 594 is the only caption in this block that is not also cached.
            checkBox43.Text = DeviceTextBuf[594];

            //End of WB3 style

            //WHD16X4 & WHD8X2 relays

            tabPage126.Text = DeviceTextBuf[595] + " 1";
            // Unlike label9 to label23 below, these tab captions put a space before the number,
            // giving the form "X 1", "X 2", "X 3" for a text X.
            tabPage127.Text = DeviceTextBuf[595] + " 2";
            tabPage140.Text = DeviceTextBuf[595] + " 3";

            // Six labels share text 261 with a colon appended in code.
            label151.Text = DeviceTextBuf[261] + ":";
            label153.Text = DeviceTextBuf[261] + ":";
            label157.Text = DeviceTextBuf[261] + ":";
            label161.Text = DeviceTextBuf[261] + ":";
            label162.Text = DeviceTextBuf[261] + ":";
            label163.Text = DeviceTextBuf[261] + ":";

            // The lists are cleared before refilling, so repeated calls do not duplicate items.
            comboBox53.Items.Clear();
            // Clearing all three lists before any refill means none of them ever holds both
            // old-language and new-language entries.
            comboBox90.Items.Clear();
            comboBox91.Items.Clear();

            // Each combo gets its own array with the same three choices.
            string[] SwitchPullTranslate = new string[3];

            // Item order is 430, 431, 551. A stored selection index in any of the three combos
            // refers to this order.
            SwitchPullTranslate[0] = DeviceTextBuf[430];
            SwitchPullTranslate[1] = DeviceTextBuf[431];
            SwitchPullTranslate[2] = DeviceTextBuf[551];

            comboBox53.Items.AddRange(SwitchPullTranslate);

            SwitchPullTranslate = new string[3];

            SwitchPullTranslate[0] = DeviceTextBuf[430];
            SwitchPullTranslate[1] = DeviceTextBuf[431];
            SwitchPullTranslate[2] = DeviceTextBuf[551];

            comboBox90.Items.AddRange(SwitchPullTranslate);

            SwitchPullTranslate = new string[3];

            SwitchPullTranslate[0] = DeviceTextBuf[430];
            SwitchPullTranslate[1] = DeviceTextBuf[431];
            SwitchPullTranslate[2] = DeviceTextBuf[551];

            comboBox91.Items.AddRange(SwitchPullTranslate);

            //end of WHD8X2 & WHD16X4

            //WideDual-SP or WideDual-SL box 11/12/2019

            groupBox61.Text = DeviceTextBuf[590];
            // The two radio captions are set before the layout below, but only radioButton64's
            // width is read there.
            radioButton65.Text = DeviceTextBuf[591];
            radioButton64.Text = DeviceTextBuf[592];

            // Only X is recomputed here. Each control keeps its own current Y.
            controlDrawPos = textBox28.Location;
            // Worked example: radioButton64 at X 30 that is 90 px wide moves textBox28 to X 125,
            // keeping textBox28's current Y.
            System.Drawing.Point anchorPos = radioButton64.Location;
            pos = new System.Drawing.Point(anchorPos.X + radioButton64.Width + 5, controlDrawPos.Y);
            textBox28.Location = pos;

            // The label follows the text box, which has just been moved, so this step must run
            // after the previous one.
            controlDrawPos = label139.Location;
            // Reading textBox28's location after the move above makes label139 follow it. For a
            // box at X 125 that is 40 px wide, label139 goes to X 170.
            anchorPos = textBox28.Location;
            pos = new System.Drawing.Point(anchorPos.X + textBox28.Width + 5, controlDrawPos.Y);
            label139.Location = pos;

            // label139's width is not read here, so setting its text after the move does not
            // affect placement. Text 486 is also cached below as sec_str.
            label139.Text = DeviceTextBuf[486];

            //end of WideDual-SP box

            //SerialTransmitter tab 9

            toolTip2.SetToolTip(pictureBox1, DeviceTextBuf[91]);
            // Text 91 is the tooltip for pictureBox1, pictureBox13 and, further down,
            // pictureBox235.
            toolTip2.SetToolTip(pictureBox13, DeviceTextBuf[91]);

            // Text 589 lands in column 17 for dataGridView8, dataGridView19 and dataGridView40,
            // column 19 for dataGridView9, column 16 for dataGridView14 to dataGridView17, and
            // column 12 for dataGridView27.
            dataGridView8.Columns[17].HeaderText = DeviceTextBuf[589];

            dataGridView19.Columns[17].HeaderText = DeviceTextBuf[589];

            dataGridView40.Columns[17].HeaderText = DeviceTextBuf[589];

            // The two-column offset for dataGridView9 matches the WB3 headers above, which start
            // at column 21 instead of 18.
            dataGridView9.Columns[19].HeaderText = DeviceTextBuf[589];

            // The one-column offset for dataGridView14 to dataGridView17 matches their WB3
            // headers, which start at 17.
            dataGridView14.Columns[16].HeaderText = DeviceTextBuf[589];

            dataGridView15.Columns[16].HeaderText = DeviceTextBuf[589];

            dataGridView16.Columns[16].HeaderText = DeviceTextBuf[589];

            dataGridView17.Columns[16].HeaderText = DeviceTextBuf[589];

            // dataGridView27 is four columns to the left of dataGridView8 in this part of the
            // grid.
            dataGridView27.Columns[12].HeaderText = DeviceTextBuf[589];

            // Text 208 is also used by label1011, label431, label1024 and label1025 further down.
            label107.Text = DeviceTextBuf[208];
            button19.Text = DeviceTextBuf[588];

            label113.Text = DeviceTextBuf[94] + ":";

            // groupBox44 reuses text 583, the caption of tabPage170, tabPage172 and tabPage174
            // above.
            groupBox44.Text = DeviceTextBuf[583];
            radioButton67.Text = DeviceTextBuf[585];
            radioButton66.Text = DeviceTextBuf[586];

            groupBox45.Text = DeviceTextBuf[587];
            checkBox12.Text = DeviceTextBuf[582];
            groupBox31.Text = DeviceTextBuf[580];
            groupBox33.Text = DeviceTextBuf[581];

            // Slot 132 is read back further down for checkBox83's caption, so this assignment must
            // come first.
            ToolStrings[131] = DeviceTextBuf[503];
            ToolStrings[132] = DeviceTextBuf[579];

            // The literal "EKB3" in the translated text is replaced by the current EKB3_str device
            // name.
            groupBox24.Text = DeviceTextBuf[575].Replace("EKB3", EKB3_str);
            // Texts 576 and 577 go to the two radio buttons inside groupBox24.
            radioButton60.Text = DeviceTextBuf[576];
            radioButton61.Text = DeviceTextBuf[577];

            // Slots 99 to 106 mix texts from across the table. Slot 100 takes text 447, which is
            // also partition3 and label111, and slot 103 takes text 556, which is also button5's
            // caption.
            ToolStrings[99] = DeviceTextBuf[33];
            ToolStrings[100] = DeviceTextBuf[447];
            ToolStrings[101] = DeviceTextBuf[539];
            ToolStrings[102] = DeviceTextBuf[68];
            ToolStrings[103] = DeviceTextBuf[556];
            ToolStrings[104] = DeviceTextBuf[557];
            ToolStrings[105] = DeviceTextBuf[545];
            // Slot 106 is read back as the last SMS event text further down, so it must be filled
            // before that list is built.
            ToolStrings[106] = DeviceTextBuf[574];

            // Only columns 12 and 13 of dataGridView13 get headers here. Column 0 is set further
            // down with text 368.
            dataGridView13.Columns[12].HeaderText = DeviceTextBuf[543];
            dataGridView13.Columns[13].HeaderText = DeviceTextBuf[544];

            // Text 209 on groupBox20 is also the caption of groupBox311, groupBox312, groupBox314
            // and groupBox316.
            tabPage87.Text = DeviceTextBuf[540];
            groupBox19.Text = DeviceTextBuf[541];
            groupBox20.Text = DeviceTextBuf[209];

            tabPage89.Text = DeviceTextBuf[401];
            tabPage90.Text = DeviceTextBuf[542];

            // checkBox91 and radioButton19 share text 547.
            tabPage91.Text = DeviceTextBuf[546];
            checkBox91.Text = DeviceTextBuf[547];
            radioButton19.Text = DeviceTextBuf[547];
            label90.Text = DeviceTextBuf[548];
            label87.Text = DeviceTextBuf[549];
            label86.Text = DeviceTextBuf[550];

            tabPage128.Text = DeviceTextBuf[70];
            // The number suffix is appended with no space.
            label9.Text = DeviceTextBuf[244] + "1";
            label21.Text = DeviceTextBuf[244] + "2";
            label22.Text = DeviceTextBuf[244] + "3";
            label23.Text = DeviceTextBuf[244] + "4";

            // Text 128 appears only on this tab page in this method.
            tabPage31.Text = DeviceTextBuf[128];

            // Text 1 captions tabPage92, tabPage98 and tabPage40, so these three tabs always share
            // one caption.
            tabPage92.Text = DeviceTextBuf[1];
            tabPage38.Text = DeviceTextBuf[465];

            // Each tab caption is followed by the captions of the controls on that tab, in text
            // order.
            tabPage86.Text = DeviceTextBuf[552];
            checkBox42.Text = DeviceTextBuf[553];

            tabPage98.Text = DeviceTextBuf[1];
            groupBox21.Text = DeviceTextBuf[554];
            groupBox22.Text = DeviceTextBuf[555];
            button5.Text = DeviceTextBuf[556];

            tabPage93.Text = DeviceTextBuf[558];
            checkBox58.Text = DeviceTextBuf[559];

            // Text 251 on tabPage97 is not used anywhere else in this method.
            tabPage97.Text = DeviceTextBuf[251];
            tabPage105.Text = DeviceTextBuf[560];
            checkBox48.Text = DeviceTextBuf[563];
            label76.Text = DeviceTextBuf[564];
            label77.Text = DeviceTextBuf[565];
            label79.Text = DeviceTextBuf[566];
            label80.Text = DeviceTextBuf[567];
            label82.Text = DeviceTextBuf[568];
            button6.Text = DeviceTextBuf[184];

            // The slot order here is 56, 57, 44, 46. Slots 45 and 47 to 55 are not filled by this
            // method.
            ToolStrings[56] = DeviceTextBuf[535];
            ToolStrings[57] = DeviceTextBuf[536];
            ToolStrings[44] = DeviceTextBuf[247];
            ToolStrings[46] = DeviceTextBuf[414];

            // The literal "EWS3" in the text is replaced by the current EWS3_str name.
            checkBox109.Text = DeviceTextBuf[537].Replace("EWS3", EWS3_str);
            checkBox110.Text = DeviceTextBuf[538].Replace("EWS3", EWS3_str);

            // Slots 19 and 20 take texts 516 and 517 and start a run that continues to slot 40.
            ToolStrings[19] = DeviceTextBuf[516];
            ToolStrings[20] = DeviceTextBuf[517];

            // Slots 21 and 22 are text 92 with a digit appended and no space. Text 92 also heads
            // column 0 of most zone grids.
            ToolStrings[21] = DeviceTextBuf[92] + "1";
            ToolStrings[22] = DeviceTextBuf[92] + "2";

            ToolStrings[23] = DeviceTextBuf[518];
            ToolStrings[24] = DeviceTextBuf[519];
            ToolStrings[25] = DeviceTextBuf[520];
            ToolStrings[26] = DeviceTextBuf[521];
            ToolStrings[27] = DeviceTextBuf[522];
            ToolStrings[28] = DeviceTextBuf[523];
            ToolStrings[29] = DeviceTextBuf[524];
            // "XX" in the template is filled with one of two inserted texts, giving four variants
            // from two templates.
            ToolStrings[30] = DeviceTextBuf[525].Replace("XX", DeviceTextBuf[532]);
            // The pairs use the same inserted texts: slots 30 and 32 insert text 532, and slots 31
            // and 33 insert text 533. String.Replace fills every "XX", so a template with two
            // placeholders gets the text twice.
            ToolStrings[31] = DeviceTextBuf[525].Replace("XX", DeviceTextBuf[533]);
            ToolStrings[32] = DeviceTextBuf[526].Replace("XX", DeviceTextBuf[532]);
            ToolStrings[33] = DeviceTextBuf[526].Replace("XX", DeviceTextBuf[533]);
            // Slots 34 to 37 take texts 527 to 530 in order.
            ToolStrings[34] = DeviceTextBuf[527];
            ToolStrings[35] = DeviceTextBuf[528];
            ToolStrings[36] = DeviceTextBuf[529];
            ToolStrings[37] = DeviceTextBuf[530];
            // Slot 40 takes text 531, the next text after slot 37's. Slots 38 and 39 are not
            // assigned by this method.
            ToolStrings[40] = DeviceTextBuf[531];

            // The list can be null before any devices are loaded. Only visible entries of type 7
            // or 14 refresh their own texts.
            if (ewd2ParamList != null)
            {
                // The loop reads Count on each pass, so it always covers the whole list as it
                // stands during this call.
                for (int dev = 0; dev < ewd2ParamList.Count; dev++)
                {
                    // The explicit cast throws for any element that is not an ewd2_management.
                    ewd2_management aEwdTranslate = (ewd2_management)ewd2ParamList[dev];

                    // Only entries whose DeviceTipas is 7 or 14 are considered. Other device types
                    // do not have their texts refreshed by this method.
                    if (aEwdTranslate.DeviceTipas == 7 || aEwdTranslate.DeviceTipas == 14)
                    {
                        if (aEwdTranslate.Visible)
                        {
                            // Entries that are not Visible are skipped and keep whatever texts
                            // they already had.
                            aEwdTranslate.PutTextToComponents();
                        }
                    }
                }
            }

            // AudioStrings slots 0 and 4 are set here, and slot 23 was set earlier. The slots in
            // between are not set by this method.
            checkBox86.Text = DeviceTextBuf[512];
            AudioStrings[0] = DeviceTextBuf[510];
            AudioStrings[4] = DeviceTextBuf[511];

            // The three buttons with "..." and the three without come in matching groups of three.
            button56.Text = DeviceTextBuf[514] + "...";
            button3.Text = DeviceTextBuf[514] + "...";
            button14.Text = DeviceTextBuf[514] + "...";
            button58.Text = DeviceTextBuf[515];
            button1.Text = DeviceTextBuf[515];
            button4.Text = DeviceTextBuf[515];
            button64.Text = DeviceTextBuf[513];

            //end of tab 9

            //Tab 7

            tabPage71.Text = DeviceTextBuf[504];
            // The colon is appended in code, the same way as for other group and label captions.
            groupBox98.Text = DeviceTextBuf[505] + ":";

            label659.Text = DeviceTextBuf[506];
            label654.Text = DeviceTextBuf[507];

            // Item 0 of every track list is the "none" text, so index n means track n for n from 1
            // to 16.
            none_str = DeviceTextBuf[508];

            // Clearing then adding none_str first guarantees that item 0 is the "none" entry in
            // every track list, even on repeated calls.
            TrackNo.Items.Clear();
            TrackNo.Items.Add(none_str);

            TrackT14.Items.Clear();
            TrackT14.Items.Add(none_str);

            TrackT33.Items.Clear();
            TrackT33.Items.Add(none_str);

            TrackT5.Items.Clear();
            TrackT5.Items.Add(none_str);

            // TrackT10 and TrackT11 are grid combo columns. A grid cell holding a value that is
            // not in the refilled list makes the grid raise its DataError event.
            TrackT10.Items.Clear();
            TrackT10.Items.Add(none_str);

            TrackT11.Items.Clear();
            TrackT11.Items.Add(none_str);

            TrackT12.Items.Clear();
            TrackT12.Items.Add(none_str);

            TrackT13.Items.Clear();
            TrackT13.Items.Add(none_str);

            //CMS Contact ID track
            TTrackT4.Items.Clear();
            // The eight TTrack lists mirror the eight Track lists above and get the same items.
            TTrackT4.Items.Add(none_str);

            TTrackT14.Items.Clear();
            TTrackT14.Items.Add(none_str);

            TTrackT33.Items.Clear();
            TTrackT33.Items.Add(none_str);

            TTrackT5.Items.Clear();
            TTrackT5.Items.Add(none_str);

            TTrackT10.Items.Clear();
            TTrackT10.Items.Add(none_str);

            TTrackT11.Items.Clear();
            TTrackT11.Items.Add(none_str);

            TTrackT12.Items.Clear();
            TTrackT12.Items.Add(none_str);

            TTrackT13.Items.Clear();
            TTrackT13.Items.Add(none_str);

            // Adds tracks 1 to 16 as plain numbers, after the "none" entry.
            for (int track = 0; track < 16; track++)
            {
                // Items are strings, so track 3 is stored as "3" at index 3, one past the "none"
                // entry at index 0.
                TrackNo.Items.Add((track + 1).ToString());
                TrackT14.Items.Add((track + 1).ToString());
                TrackT33.Items.Add((track + 1).ToString());
                TrackT5.Items.Add((track + 1).ToString());
                TrackT10.Items.Add((track + 1).ToString());
                TrackT11.Items.Add((track + 1).ToString());
                TrackT12.Items.Add((track + 1).ToString());
                TrackT13.Items.Add((track + 1).ToString());

                //CMS track CONTACT ID
                TTrackT4.Items.Add((track + 1).ToString());
                TTrackT14.Items.Add((track + 1).ToString());
                TTrackT33.Items.Add((track + 1).ToString());
                TTrackT5.Items.Add((track + 1).ToString());
                TTrackT10.Items.Add((track + 1).ToString());
                TTrackT11.Items.Add((track + 1).ToString());
                TTrackT12.Items.Add((track + 1).ToString());
                TTrackT13.Items.Add((track + 1).ToString());
            }

            // Grid headers combine two texts with a space. The same prefix is used with a
            // different second text at line 594.
            string CMStranslate = DeviceTextBuf[509] + " " + DeviceTextBuf[619];

            // The combined header goes to column 15 in dataGridView8, dataGridView19 and
            // dataGridView40, column 17 in dataGridView9, and column 14 in dataGridView14 to
            // dataGridView17. dataGridView27 gets no CMS header.
            dataGridView8.Columns[15].HeaderText = CMStranslate;
            dataGridView19.Columns[15].HeaderText = CMStranslate;
            dataGridView40.Columns[15].HeaderText = CMStranslate;
            dataGridView9.Columns[17].HeaderText = CMStranslate;
            // The grids from dataGridView14 onward use one column fewer than dataGridView8 here,
            // matching the offsets used for their other headers.
            dataGridView14.Columns[14].HeaderText = CMStranslate;
            dataGridView15.Columns[14].HeaderText = CMStranslate;
            dataGridView16.Columns[14].HeaderText = CMStranslate;
            dataGridView17.Columns[14].HeaderText = CMStranslate;

            // The variable is reused: the same text 509 prefix is joined with text 620 for the
            // next column of each grid.
            CMStranslate = DeviceTextBuf[509] + " " + DeviceTextBuf[620];

            dataGridView8.Columns[16].HeaderText = CMStranslate;
            dataGridView19.Columns[16].HeaderText = CMStranslate;
            dataGridView40.Columns[16].HeaderText = CMStranslate;
            dataGridView9.Columns[18].HeaderText = CMStranslate;
            dataGridView14.Columns[15].HeaderText = CMStranslate;
            dataGridView15.Columns[15].HeaderText = CMStranslate;
            dataGridView16.Columns[15].HeaderText = CMStranslate;
            dataGridView17.Columns[15].HeaderText = CMStranslate;

            //End of Tab 7

            //Zone bypass

            zoneBypass_str = DeviceTextBuf[499];
            // The colon is added in code, so text 501 is stored without it.
            label471.Text = DeviceTextBuf[501] + ":";
            // This reuses ToolStrings[132], which is assigned earlier in this method, so that
            // assignment must stay above.
            checkBox83.Text = ToolStrings[132];

            //end of Zone bypass

            Remaining_str = DeviceTextBuf[498];

            //Tab 2-3

            wirelessAntennaFailed_str = DeviceTextBuf[497];

            // Text 492 on tabPage52 appears only here in this method.
            tabPage52.Text = DeviceTextBuf[492];
            dataGridView49.Columns[0].HeaderText = DeviceTextBuf[102];
            dataGridView49.Columns[1].HeaderText = DeviceTextBuf[493];

            groupBox17.Text = DeviceTextBuf[494];
            checkBox74.Text = DeviceTextBuf[495];
            label78.Text = DeviceTextBuf[408] + "...";
            // Worked offsets for text 496: column 14 in dataGridView8, dataGridView19 and
            // dataGridView40, column 16 in dataGridView9, column 13 in dataGridView14 to
            // dataGridView17, and column 11 in dataGridView27.
            dataGridView8.Columns[14].HeaderText = DeviceTextBuf[496];
            dataGridView19.Columns[14].HeaderText = DeviceTextBuf[496];
            dataGridView40.Columns[14].HeaderText = DeviceTextBuf[496];
            dataGridView9.Columns[16].HeaderText = DeviceTextBuf[496];
            // From this grid on, headers use one column fewer than dataGridView8, matching the
            // rest of this header block.
            dataGridView14.Columns[13].HeaderText = DeviceTextBuf[496];
            dataGridView15.Columns[13].HeaderText = DeviceTextBuf[496];
            dataGridView16.Columns[13].HeaderText = DeviceTextBuf[496];
            dataGridView17.Columns[13].HeaderText = DeviceTextBuf[496];
            // dataGridView27 sits three columns to the left of dataGridView8 here, and four
            // columns to the left for the SerialTransmitter headers.
            dataGridView27.Columns[11].HeaderText = DeviceTextBuf[496];

            //Communication

            //Dual SIM
            primarySIM_str = DeviceTextBuf[490];
            // Texts 490 and 491 are cached here and read later to fill the SIM combos, so they
            // must be set first.
            secondarySIM_str = DeviceTextBuf[491];

            label363.Text = DeviceTextBuf[489];

            // Text 486 is cached once and copied onto thirteen labels. It also captions label139
            // above.
            sec_str = DeviceTextBuf[486];
            label454.Text = sec_str; label453.Text = sec_str; label346.Text = sec_str; label112.Text = sec_str; label116.Text = sec_str;
            label114.Text = sec_str; label809.Text = sec_str; label92.Text = sec_str; label1265.Text = sec_str; label1049.Text = sec_str;
            label911.Text = sec_str; label154.Text = sec_str; label158.Text = sec_str;

            //Tab 24

            label344.Text = DeviceTextBuf[487];

            // Reuses another caption by swapping each "1" for "5".
            label271.Text = DeviceTextBuf[162].Replace("1", "5");

            //Tab 2-3

            RFnodeGone_str = DeviceTextBuf[481];

            // tabPage24 and tabPage26 share one caption, as do tabPage25 and tabPage27 below.
            tabPage24.Text = DeviceTextBuf[483];
            tabPage26.Text = DeviceTextBuf[483];

            //Tab 4

            tabPage25.Text = DeviceTextBuf[484];
            tabPage27.Text = DeviceTextBuf[484];

            //Dual SIM
            disabledDual_str = DeviceTextBuf[470];
            // These four cached strings are read at the end of the method to build the dual SIM
            // combos, so they must be assigned first.
            automaticDual_str = DeviceTextBuf[471];
            manualDual_str = DeviceTextBuf[472];
            noChangeDual_str = DeviceTextBuf[473];

            //end of Tab 24

            //Tab 2-3

            groupBox35.Text = DeviceTextBuf[474];
            // Texts 474 to 479 are taken in order for this group.
            label233.Text = DeviceTextBuf[475];

            checkBox73.Text = DeviceTextBuf[476];

            label258.Text = DeviceTextBuf[477];
            label259.Text = DeviceTextBuf[478];
            label288.Text = DeviceTextBuf[479] + "...";

            // Six labels share text 480.
            label234.Text = DeviceTextBuf[480];
            label235.Text = DeviceTextBuf[480];
            label242.Text = DeviceTextBuf[480];
            label243.Text = DeviceTextBuf[480];
            label261.Text = DeviceTextBuf[480];
            label260.Text = DeviceTextBuf[480];

            // Text 155 gets a space and the numbers 2 to 5 appended. Without a suffix, it is also
            // label726's caption further down.
            label335.Text = DeviceTextBuf[155] + " 2";
            label333.Text = DeviceTextBuf[155] + " 3";
            label327.Text = DeviceTextBuf[155] + " 4";
            label331.Text = DeviceTextBuf[155] + " 5";

            label325.Text = DeviceTextBuf[253];
            label290.Text = DeviceTextBuf[254];
            label289.Text = DeviceTextBuf[255];

            //end of Tab 2-3

            KeyboardFailRestore_str = DeviceTextBuf[467];

            // Text 467, cached as KeyboardFailRestore_str just above, becomes entry 24 of the CID
            // event list further down.
            label146.Text = DeviceTextBuf[468];
            label145.Text = DeviceTextBuf[469];

            button29.Text = DeviceTextBuf[457];

            // The three event grids, dataGridView44, dataGridView20 and dataGridView21, get
            // identical headers in columns 0 to 7.
            dataGridView44.Columns[0].HeaderText = DeviceTextBuf[458];
            // Column 1 takes text 466, out of sequence, while columns 2 to 7 take 459 to 464 in
            // order.
            dataGridView44.Columns[1].HeaderText = DeviceTextBuf[466];
            dataGridView44.Columns[2].HeaderText = DeviceTextBuf[459];
            dataGridView44.Columns[3].HeaderText = DeviceTextBuf[460];
            dataGridView44.Columns[4].HeaderText = DeviceTextBuf[461];
            dataGridView44.Columns[5].HeaderText = DeviceTextBuf[462];
            dataGridView44.Columns[6].HeaderText = DeviceTextBuf[463];
            dataGridView44.Columns[7].HeaderText = DeviceTextBuf[464];

            button2.Text = DeviceTextBuf[457];

            dataGridView20.Columns[0].HeaderText = DeviceTextBuf[458];
            dataGridView20.Columns[1].HeaderText = DeviceTextBuf[466];
            dataGridView20.Columns[2].HeaderText = DeviceTextBuf[459];
            dataGridView20.Columns[3].HeaderText = DeviceTextBuf[460];
            dataGridView20.Columns[4].HeaderText = DeviceTextBuf[461];
            dataGridView20.Columns[5].HeaderText = DeviceTextBuf[462];
            dataGridView20.Columns[6].HeaderText = DeviceTextBuf[463];
            dataGridView20.Columns[7].HeaderText = DeviceTextBuf[464];

            button13.Text = DeviceTextBuf[457];

            dataGridView21.Columns[0].HeaderText = DeviceTextBuf[458];
            dataGridView21.Columns[1].HeaderText = DeviceTextBuf[466];
            dataGridView21.Columns[2].HeaderText = DeviceTextBuf[459];
            dataGridView21.Columns[3].HeaderText = DeviceTextBuf[460];
            dataGridView21.Columns[4].HeaderText = DeviceTextBuf[461];
            dataGridView21.Columns[5].HeaderText = DeviceTextBuf[462];
            dataGridView21.Columns[6].HeaderText = DeviceTextBuf[463];
            dataGridView21.Columns[7].HeaderText = DeviceTextBuf[464];

            // Text 401 is cached as trouble_str and also captions tabPage89 and heads column 0 of
            // dataGridView18.
            trouble_str = DeviceTextBuf[401];
            event_str = DeviceTextBuf[451];
            sent_str = DeviceTextBuf[452];
            notSent_str = DeviceTextBuf[453];
            noDataCorrupted_str = DeviceTextBuf[454];

            // Text 69 is cached, then shown on label24 through the cached field, so both always
            // match.
            ExitDelay_str = DeviceTextBuf[69];
            label24.Text = ExitDelay_str;
            Column4.Text = DeviceTextBuf[450];

            // Column 0 reuses text 244, and columns 3 to 6 of dataGridView46 are not set by this
            // method.
            dataGridView46.Columns[0].HeaderText = DeviceTextBuf[244];
            dataGridView46.Columns[1].HeaderText = DeviceTextBuf[59];
            dataGridView46.Columns[2].HeaderText = DeviceTextBuf[420];
            dataGridView46.Columns[7].HeaderText = DeviceTextBuf[245];
            RemoveT39.Text = DeviceTextBuf[66];

            // Both strings are later placed in the CID event list, and GprsConnectionLost_str is
            // also placed in the transmitter list, so they must be assigned here first.
            KronosPing_str = DeviceTextBuf[448];
            GprsConnectionLost_str = DeviceTextBuf[449];

            // Texts 446 and 447 are also cached as partition2 and partition3 further down, without
            // the colon.
            label110.Text = DeviceTextBuf[446] + ":";
            label111.Text = DeviceTextBuf[447] + ":";

            checkBox49.Text = DeviceTextBuf[445];

            // Only column 1 of dataGridView12 is set here. Columns 0 and 2 are set in the TAB 2-3
            // block further down.
            dataGridView12.Columns[1].HeaderText = DeviceTextBuf[442];

            tabPage9.Text = DeviceTextBuf[441];

            // The device model suffix is appended untranslated.
            tabPage23.Text = DeviceTextBuf[435] + " EKB3W/EWKB4";
            tabPage195.Text = DeviceTextBuf[435] + " EWKB5";
            // The model suffixes appended to the tab captions above are fixed text, so a
            // translation cannot reorder them.
            dataGridView38.Columns[0].HeaderText = DeviceTextBuf[102];
            dataGridView38.Columns[1].HeaderText = DeviceTextBuf[18];
            dataGridView38.Columns[2].HeaderText = DeviceTextBuf[438];
            dataGridView38.Columns[3].HeaderText = DeviceTextBuf[439];
            label88.Text = DeviceTextBuf[440] + "...";

            // dataGridView56 gets only its column 0 header from this method.
            dataGridView56.Columns[0].HeaderText = DeviceTextBuf[102];
            label774.Text = DeviceTextBuf[440] + "...";

            // Columns 0, 1, 2 and 7 are set here, and columns 8 and 9 were set above.
            dataGridView39.Columns[0].HeaderText = DeviceTextBuf[244];
            dataGridView39.Columns[1].HeaderText = DeviceTextBuf[434];
            dataGridView39.Columns[2].HeaderText = DeviceTextBuf[11];
            dataGridView39.Columns[7].HeaderText = DeviceTextBuf[36];

            //Default numbers
            dataGridView34.Columns[1].HeaderText = DeviceTextBuf[353];
            // Column 0 of dataGridView34 is not set by this method.
            dataGridView34.Columns[2].HeaderText = DeviceTextBuf[432];
            dataGridView34.Columns[3].HeaderText = DeviceTextBuf[18];
            //End of default numbers

            //end of Communication

            //Tab 2-3

            tabPage13.Text = DeviceTextBuf[58];
            // noAlarms_str and zoneTamperAlarm take texts 416 and 417, and the two temperature
            // strings take 412 and 413.
            noAlarms_str = DeviceTextBuf[416];
            zoneTamperAlarm = DeviceTextBuf[417];
            UsedTemp_str = DeviceTextBuf[412];
            NotUsedTemp_str = DeviceTextBuf[413];

            //end of Tab 2-3

            tabPage8.Text = DeviceTextBuf[407];

            label17.Text = DeviceTextBuf[408] + "...";
            // Column 20 of dataGridView9 has no counterpart set on the other zone grids.
            dataGridView9.Columns[20].HeaderText = DeviceTextBuf[409];

            tabPage51.Text = DeviceTextBuf[410];

            // Columns 0 to 2 are set here. Column 3 was set at the start of the method with text
            // 672.
            dataGridView35.Columns[0].HeaderText = DeviceTextBuf[102];
            dataGridView35.Columns[1].HeaderText = DeviceTextBuf[103];
            dataGridView35.Columns[2].HeaderText = DeviceTextBuf[104];

            // Texts 0 to 9 caption ten tab pages, but the tab numbers do not follow the text
            // order. For example, tabPage44 gets text 4, tabPage48 gets 5 and tabPage45 gets 6.
            tabPage39.Text = DeviceTextBuf[0];
            tabPage40.Text = DeviceTextBuf[1];
            tabPage41.Text = DeviceTextBuf[2];
            tabPage42.Text = DeviceTextBuf[3];
            tabPage44.Text = DeviceTextBuf[4];
            tabPage48.Text = DeviceTextBuf[5];
            tabPage45.Text = DeviceTextBuf[6];
            tabPage10.Text = DeviceTextBuf[7];
            tabPage11.Text = DeviceTextBuf[8];
            tabPage103.Text = DeviceTextBuf[9];

            groupBox116.Text = DeviceTextBuf[10];

            // Texts 11 to 16 go to label933 and then label343 down to label339.
            label933.Text = DeviceTextBuf[11];
            label343.Text = DeviceTextBuf[12];
            label342.Text = DeviceTextBuf[13];
            label341.Text = DeviceTextBuf[14];
            label340.Text = DeviceTextBuf[15];
            label339.Text = DeviceTextBuf[16];

            // Five labels share text 17, which also captions label366 to label374 further down.
            label932.Text = DeviceTextBuf[17];
            label931.Text = DeviceTextBuf[17];
            label930.Text = DeviceTextBuf[17];
            label929.Text = DeviceTextBuf[17];
            label928.Text = DeviceTextBuf[17];
            label934.Text = DeviceTextBuf[18];

            // Five check boxes share text 19.
            checkBox512.Text = DeviceTextBuf[19];
            checkBox511.Text = DeviceTextBuf[19];
            checkBox510.Text = DeviceTextBuf[19];
            checkBox509.Text = DeviceTextBuf[19];
            checkBox508.Text = DeviceTextBuf[19];

            checkBox234.Text = DeviceTextBuf[20];

            groupBox114.Text = DeviceTextBuf[21];

            label338.Text = DeviceTextBuf[22];
            label336.Text = DeviceTextBuf[23];
            label337.Text = DeviceTextBuf[24];

            // digit4_str is cached once, then copied to labels and used as the source of the
            // dropdown items below.
            digit4_str = DeviceTextBuf[25];

            // label935 and label936 read the cached field, while label938 reads the buffer
            // directly. Both give the same text.
            label935.Text = digit4_str;
            label936.Text = digit4_str;

            // label938 keeps any parentheses. Only the dropdown items below have them removed.
            label938.Text = DeviceTextBuf[25];

            // Parentheses are stripped for the dropdown. The second choice is made by turning each
            // "4" into "6", so "(4 digits)" gives "4 digits" and "6 digits".
            string digitTranslate = digit4_str.Replace("(", "");
            digitTranslate = digitTranslate.Replace(")", "");
            comboBox185.Items.Clear();
            object[] objArray2 = new object[]
            {
                digitTranslate,
                digitTranslate.Replace("4", "6")
            };
            comboBox185.Items.AddRange(objArray2);

            // Texts 27 to 29 go to a group box, a label and a group box. Texts 26, 30 and 31 are
            // not used by this method.
            groupBox115.Text = DeviceTextBuf[27];

            label922.Text = DeviceTextBuf[28];

            groupBox112.Text = DeviceTextBuf[29];

            //end of Tab 2-3

            //Tab 8

            groupBox310.Text = DeviceTextBuf[32];

            label516.Text = DeviceTextBuf[33] + ":";
            // Same one-based shift as the partition captions. Every "0" in the label is replaced,
            // not just the number.
            if (label516.Text.Contains("0")) label516.Text = label516.Text.Replace("0", "1");

            label517.Text = DeviceTextBuf[34] + ":";
            // Every "1" in the label becomes "2", matching the second partition's numbering.
            if (label517.Text.Contains("1")) label517.Text = label517.Text.Replace("1", "2");

            // Texts 35 to 44 fill two groups in order.
            groupBox308.Text = DeviceTextBuf[35];
            checkBox237.Text = DeviceTextBuf[36];
            checkBox236.Text = DeviceTextBuf[37];
            checkBox238.Text = DeviceTextBuf[38];

            groupBox309.Text = DeviceTextBuf[39];
            // checkBox289 and checkBox68 to checkBox72 share base text 40. The first shows it
            // unchanged and the others replace the "1".
            checkBox289.Text = DeviceTextBuf[40];
            checkBox293.Text = DeviceTextBuf[41];
            checkBox292.Text = DeviceTextBuf[42];
            checkBox291.Text = DeviceTextBuf[43];
            checkBox290.Text = DeviceTextBuf[44];
            // The text is reused for items 6 to 10 by replacing every "1". For example, "Output 1"
            // becomes "Output 6", and item 10 becomes "Output 10".
            checkBox68.Text = DeviceTextBuf[40].Replace("1", "6");
            checkBox69.Text = DeviceTextBuf[40].Replace("1", "7");
            checkBox70.Text = DeviceTextBuf[40].Replace("1", "8");
            checkBox71.Text = DeviceTextBuf[40].Replace("1", "9");
            checkBox72.Text = DeviceTextBuf[40].Replace("1", "10");

            // Both arm/disarm texts are cached. Only InformAllArmDisarm is shown on a control in
            // this method.
            InformAllArmDisarm = DeviceTextBuf[45];
            InformUser1ArmDisarm = DeviceTextBuf[46];

            // The check box takes the cached field, so it always matches InformAllArmDisarm.
            checkBox239.Text = InformAllArmDisarm;

            groupBox117.Text = DeviceTextBuf[47];
            checkBox240.Text = DeviceTextBuf[48];
            label451.Text = DeviceTextBuf[49];

            label452.Text = DeviceTextBuf[50];

            //tampa

            label347.Text = DeviceTextBuf[52];

            // The literal "EWS2" is replaced by EWS2_str.
            checkBox330.Text = DeviceTextBuf[53].Replace("EWS2", EWS2_str);
            // Texts 54 and 55 are set without any name substitution.
            checkBox264.Text = DeviceTextBuf[54];
            checkBox294.Text = DeviceTextBuf[55];

            groupBox121.Text = DeviceTextBuf[56];

            checkBox266.Text = DeviceTextBuf[57];

            groupBox119.Text = DeviceTextBuf[58];

            label376.Text = DeviceTextBuf[59];
            label354.Text = DeviceTextBuf[60];
            label353.Text = DeviceTextBuf[61];
            label352.Text = DeviceTextBuf[62];
            label351.Text = DeviceTextBuf[63];
            label350.Text = DeviceTextBuf[64];

            label365.Text = DeviceTextBuf[65];

            // Text 66 on these five buttons matches Column5 and RemoveT39 above.
            button279.Text = DeviceTextBuf[66];
            button278.Text = DeviceTextBuf[66];
            button277.Text = DeviceTextBuf[66];
            button276.Text = DeviceTextBuf[66];
            button100.Text = DeviceTextBuf[66];
            checkBox241.Text = DeviceTextBuf[67];
            //end of Tab 8

            //Tab 1, monitoring

            checkBox247.Text = DeviceTextBuf[71];
            // Texts 71 to 73 form the monitoring tab's captions in order.
            button103.Text = DeviceTextBuf[72];
            button118.Text = DeviceTextBuf[73];

            //end of Tab 1

            //Tab 4

            groupBox135.Text = DeviceTextBuf[74];

            // Text 77 goes to groupBox277, and text 79 gets a colon appended in code.
            label402.Text = DeviceTextBuf[75];
            label404.Text = DeviceTextBuf[76];

            groupBox277.Text = DeviceTextBuf[77];
            label808.Text = DeviceTextBuf[78];
            label807.Text = DeviceTextBuf[79] + ":";

            // These five labels share text 17 with labels 928 to 932 above.
            label374.Text = DeviceTextBuf[17];
            label369.Text = DeviceTextBuf[17];
            label368.Text = DeviceTextBuf[17];
            label367.Text = DeviceTextBuf[17];
            label366.Text = DeviceTextBuf[17];

            // Texts 80 to 84 caption five tabs. The next three tabs reuse 482, 81 and 485, so
            // tabPage116 matches tabPage107.
            tabPage106.Text = DeviceTextBuf[80];
            tabPage107.Text = DeviceTextBuf[81];
            tabPage109.Text = DeviceTextBuf[82];
            tabPage110.Text = DeviceTextBuf[83];
            tabPage108.Text = DeviceTextBuf[84];
            tabPage115.Text = DeviceTextBuf[482];
            // tabPage116 reuses text 81, the same caption as tabPage107.
            tabPage116.Text = DeviceTextBuf[81];
            tabPage117.Text = DeviceTextBuf[485];

            //end of Tab 4

            //Tab 9

            checkBox503.Text = DeviceTextBuf[85];
            // Texts 85 to 89 continue in order here, and text 89 captions three group boxes.
            checkBox235.Text = DeviceTextBuf[86];
            checkBox265.Text = DeviceTextBuf[87];

            label359.Text = DeviceTextBuf[88];
            groupBox132.Text = DeviceTextBuf[89];
            groupBox66.Text = DeviceTextBuf[89];
            groupBox65.Text = DeviceTextBuf[89];
            label314.Text = DeviceTextBuf[90];

            // pictureBox235 gets the same tooltip text 91 as pictureBox1 and pictureBox13.
            toolTip2.SetToolTip(pictureBox235, DeviceTextBuf[91]);

            // Text 98 is cached as dt_force_str and also heads column 6 of the zone grids below.
            dt_force_str = DeviceTextBuf[98];

            // Layout of dataGridView8 after this method: columns 0 to 9 come from here, 14 takes
            // text 496, 15 and 16 are CMS, 17 takes 589, 18 to 20 are WB3, and 21 is the zone
            // header. Columns 10 to 13 are not set.
            dataGridView8.Columns[0].HeaderText = DeviceTextBuf[92];
            dataGridView8.Columns[1].HeaderText = DeviceTextBuf[93];
            // Column 2 takes text 610 instead of 94, although texts 95 to 101 fill the columns
            // that follow.
            dataGridView8.Columns[2].HeaderText = DeviceTextBuf[610];
            dataGridView8.Columns[3].HeaderText = DeviceTextBuf[95];
            dataGridView8.Columns[4].HeaderText = DeviceTextBuf[96];
            dataGridView8.Columns[5].HeaderText = DeviceTextBuf[97];
            dataGridView8.Columns[6].HeaderText = DeviceTextBuf[98];
            dataGridView8.Columns[7].HeaderText = DeviceTextBuf[99];
            dataGridView8.Columns[8].HeaderText = DeviceTextBuf[100];
            dataGridView8.Columns[9].HeaderText = DeviceTextBuf[101];

            // dataGridView19 and dataGridView40 copy dataGridView8's headers exactly, column for
            // column.
            dataGridView19.Columns[0].HeaderText = DeviceTextBuf[92];
            dataGridView19.Columns[1].HeaderText = DeviceTextBuf[93];
            dataGridView19.Columns[2].HeaderText = DeviceTextBuf[610];
            dataGridView19.Columns[3].HeaderText = DeviceTextBuf[95];
            dataGridView19.Columns[4].HeaderText = DeviceTextBuf[96];
            dataGridView19.Columns[5].HeaderText = DeviceTextBuf[97];
            dataGridView19.Columns[6].HeaderText = DeviceTextBuf[98];
            dataGridView19.Columns[7].HeaderText = DeviceTextBuf[99];
            dataGridView19.Columns[8].HeaderText = DeviceTextBuf[100];
            dataGridView19.Columns[9].HeaderText = DeviceTextBuf[101];

            dataGridView40.Columns[0].HeaderText = DeviceTextBuf[92];
            dataGridView40.Columns[1].HeaderText = DeviceTextBuf[93];
            dataGridView40.Columns[2].HeaderText = DeviceTextBuf[610];
            dataGridView40.Columns[3].HeaderText = DeviceTextBuf[95];
            dataGridView40.Columns[4].HeaderText = DeviceTextBuf[96];
            dataGridView40.Columns[5].HeaderText = DeviceTextBuf[97];
            dataGridView40.Columns[6].HeaderText = DeviceTextBuf[98];
            dataGridView40.Columns[7].HeaderText = DeviceTextBuf[99];
            dataGridView40.Columns[8].HeaderText = DeviceTextBuf[100];
            dataGridView40.Columns[9].HeaderText = DeviceTextBuf[101];

            // This grid has one extra leading column, so its headers are shifted compared with the
            // grids above.
            dataGridView9.Columns[0].HeaderText = DeviceTextBuf[102];
            dataGridView9.Columns[1].HeaderText = DeviceTextBuf[92];
            dataGridView9.Columns[2].HeaderText = DeviceTextBuf[93];
            dataGridView9.Columns[3].HeaderText = DeviceTextBuf[99];
            dataGridView9.Columns[4].HeaderText = DeviceTextBuf[534];
            dataGridView9.Columns[5].HeaderText = DeviceTextBuf[105];
            dataGridView9.Columns[6].HeaderText = DeviceTextBuf[95];
            dataGridView9.Columns[7].HeaderText = DeviceTextBuf[100];
            dataGridView9.Columns[8].HeaderText = DeviceTextBuf[610];
            dataGridView9.Columns[9].HeaderText = DeviceTextBuf[97];
            dataGridView9.Columns[10].HeaderText = DeviceTextBuf[98];
            dataGridView9.Columns[11].HeaderText = DeviceTextBuf[101];

            // dataGridView14 to dataGridView17 skip text 96, so from column 4 on each header sits
            // one column left of where it sits in dataGridView8. For example, text 97 is in column
            // 4 instead of 5.
            dataGridView14.Columns[0].HeaderText = DeviceTextBuf[92];
            dataGridView14.Columns[1].HeaderText = DeviceTextBuf[93];
            dataGridView14.Columns[2].HeaderText = DeviceTextBuf[610];
            dataGridView14.Columns[3].HeaderText = DeviceTextBuf[95];
            // Column 4 here takes text 97, which is column 5 in dataGridView8.
            dataGridView14.Columns[4].HeaderText = DeviceTextBuf[97];
            dataGridView14.Columns[5].HeaderText = DeviceTextBuf[98];
            dataGridView14.Columns[6].HeaderText = DeviceTextBuf[99];
            dataGridView14.Columns[7].HeaderText = DeviceTextBuf[100];
            dataGridView14.Columns[8].HeaderText = DeviceTextBuf[101];

            dataGridView15.Columns[0].HeaderText = DeviceTextBuf[92];
            dataGridView15.Columns[1].HeaderText = DeviceTextBuf[93];
            dataGridView15.Columns[2].HeaderText = DeviceTextBuf[610];
            dataGridView15.Columns[3].HeaderText = DeviceTextBuf[95];
            dataGridView15.Columns[4].HeaderText = DeviceTextBuf[97];
            dataGridView15.Columns[5].HeaderText = DeviceTextBuf[98];
            dataGridView15.Columns[6].HeaderText = DeviceTextBuf[99];
            dataGridView15.Columns[7].HeaderText = DeviceTextBuf[100];
            dataGridView15.Columns[8].HeaderText = DeviceTextBuf[101];

            dataGridView16.Columns[0].HeaderText = DeviceTextBuf[92];
            dataGridView16.Columns[1].HeaderText = DeviceTextBuf[93];
            dataGridView16.Columns[2].HeaderText = DeviceTextBuf[610];
            dataGridView16.Columns[3].HeaderText = DeviceTextBuf[95];
            dataGridView16.Columns[4].HeaderText = DeviceTextBuf[97];
            dataGridView16.Columns[5].HeaderText = DeviceTextBuf[98];
            dataGridView16.Columns[6].HeaderText = DeviceTextBuf[99];
            dataGridView16.Columns[7].HeaderText = DeviceTextBuf[100];
            dataGridView16.Columns[8].HeaderText = DeviceTextBuf[101];

            dataGridView17.Columns[0].HeaderText = DeviceTextBuf[92];
            dataGridView17.Columns[1].HeaderText = DeviceTextBuf[93];
            dataGridView17.Columns[2].HeaderText = DeviceTextBuf[610];
            dataGridView17.Columns[3].HeaderText = DeviceTextBuf[95];
            dataGridView17.Columns[4].HeaderText = DeviceTextBuf[97];
            dataGridView17.Columns[5].HeaderText = DeviceTextBuf[98];
            dataGridView17.Columns[6].HeaderText = DeviceTextBuf[99];
            dataGridView17.Columns[7].HeaderText = DeviceTextBuf[100];
            dataGridView17.Columns[8].HeaderText = DeviceTextBuf[101];

            // dataGridView27 has only seven headed columns, with texts 92, 93, 610, 95, 100, 98
            // and 101 in that order.
            dataGridView27.Columns[0].HeaderText = DeviceTextBuf[92];
            dataGridView27.Columns[1].HeaderText = DeviceTextBuf[93];
            dataGridView27.Columns[2].HeaderText = DeviceTextBuf[610];
            dataGridView27.Columns[3].HeaderText = DeviceTextBuf[95];
            dataGridView27.Columns[4].HeaderText = DeviceTextBuf[100];
            dataGridView27.Columns[5].HeaderText = DeviceTextBuf[98];
            dataGridView27.Columns[6].HeaderText = DeviceTextBuf[101];

            // Texts 106 to 109 go to two button-and-group sets, so button125 matches button22 and
            // groupBox155 matches groupBox29.
            button125.Text = DeviceTextBuf[106];
            button126.Text = DeviceTextBuf[107];
            groupBox155.Text = DeviceTextBuf[108];
            button127.Text = DeviceTextBuf[109];

            button22.Text = DeviceTextBuf[106];
            button23.Text = DeviceTextBuf[107];
            groupBox29.Text = DeviceTextBuf[108];
            button21.Text = DeviceTextBuf[109];

            // label390 and label391 share text 110.
            label390.Text = DeviceTextBuf[110];
            label391.Text = DeviceTextBuf[110];

            groupBox323.Text = DeviceTextBuf[111];
            // Four group boxes repeat the same four texts, 111 to 114, on their own label and
            // button sets.
            label1048.Text = DeviceTextBuf[112];
            label1046.Text = DeviceTextBuf[113];
            button108.Text = DeviceTextBuf[114];

            groupBox322.Text = DeviceTextBuf[111];
            label1044.Text = DeviceTextBuf[112];
            label1042.Text = DeviceTextBuf[113];
            button109.Text = DeviceTextBuf[114];

            groupBox321.Text = DeviceTextBuf[111];
            label1040.Text = DeviceTextBuf[112];
            label1038.Text = DeviceTextBuf[113];
            button110.Text = DeviceTextBuf[114];

            groupBox320.Text = DeviceTextBuf[111];
            label1036.Text = DeviceTextBuf[112];
            label1034.Text = DeviceTextBuf[113];
            button111.Text = DeviceTextBuf[114];

            // Texts 115 and 116 are placed in reverse control order, on button159 and then
            // button158.
            button159.Text = DeviceTextBuf[115];
            button158.Text = DeviceTextBuf[116];

            // Text 370 heads the last column of dataGridView11, dataGridView30, dataGridView41,
            // dataGridView10, dataGridView12 and dataGridView18.
            dataGridView11.Columns[0].HeaderText = DeviceTextBuf[117];
            dataGridView11.Columns[1].HeaderText = DeviceTextBuf[118];
            dataGridView11.Columns[2].HeaderText = DeviceTextBuf[119];
            dataGridView11.Columns[3].HeaderText = DeviceTextBuf[120];
            dataGridView11.Columns[4].HeaderText = DeviceTextBuf[370];

            // dataGridView30 and dataGridView41 lack the column with text 120, so text 370 sits in
            // column 3.
            dataGridView30.Columns[0].HeaderText = DeviceTextBuf[117];
            dataGridView30.Columns[1].HeaderText = DeviceTextBuf[118];
            dataGridView30.Columns[2].HeaderText = DeviceTextBuf[119];
            dataGridView30.Columns[3].HeaderText = DeviceTextBuf[370];

            dataGridView41.Columns[0].HeaderText = DeviceTextBuf[117];
            dataGridView41.Columns[1].HeaderText = DeviceTextBuf[118];
            dataGridView41.Columns[2].HeaderText = DeviceTextBuf[119];
            dataGridView41.Columns[3].HeaderText = DeviceTextBuf[370];

            // dataGridView10 has a leading column headed by text 102, and adds text 121 in column
            // 3.
            dataGridView10.Columns[0].HeaderText = DeviceTextBuf[102];
            dataGridView10.Columns[1].HeaderText = DeviceTextBuf[117];
            dataGridView10.Columns[2].HeaderText = DeviceTextBuf[118];
            dataGridView10.Columns[3].HeaderText = DeviceTextBuf[121];
            dataGridView10.Columns[4].HeaderText = DeviceTextBuf[119];
            dataGridView10.Columns[5].HeaderText = DeviceTextBuf[370];

            // Texts 124 to 127 appear twice, on this set and on button26, button25, groupBox30 and
            // button24 below.
            groupBox122.Text = DeviceTextBuf[122];
            checkBox248.Text = DeviceTextBuf[123];
            button165.Text = DeviceTextBuf[124];
            button164.Text = DeviceTextBuf[125];

            groupBox75.Text = DeviceTextBuf[126];
            button163.Text = DeviceTextBuf[127];

            button26.Text = DeviceTextBuf[124];
            button25.Text = DeviceTextBuf[125];
            groupBox30.Text = DeviceTextBuf[126];
            button24.Text = DeviceTextBuf[127];

            // Texts 129 to 143 go to fourteen check boxes in descending control order, from
            // checkBox263 down to checkBox250.
            checkBox263.Text = DeviceTextBuf[129];
            checkBox262.Text = DeviceTextBuf[130];
            checkBox261.Text = DeviceTextBuf[131];
            checkBox260.Text = DeviceTextBuf[132];
            checkBox259.Text = DeviceTextBuf[133];
            checkBox258.Text = DeviceTextBuf[134];
            checkBox257.Text = DeviceTextBuf[135];

            groupBox128.Text = DeviceTextBuf[136];
            checkBox256.Text = DeviceTextBuf[137];
            checkBox255.Text = DeviceTextBuf[138];
            checkBox254.Text = DeviceTextBuf[139];
            checkBox253.Text = DeviceTextBuf[140];
            checkBox252.Text = DeviceTextBuf[141];
            checkBox251.Text = DeviceTextBuf[142];
            checkBox250.Text = DeviceTextBuf[143];

            groupBox129.Text = DeviceTextBuf[144];

            // label178 and label174 share text 145, and the next three labels share text 146.
            label178.Text = DeviceTextBuf[145];
            label174.Text = DeviceTextBuf[145];

            label348.Text = DeviceTextBuf[146];
            label156.Text = DeviceTextBuf[146];
            label160.Text = DeviceTextBuf[146];

            tabPage99.Text = DeviceTextBuf[147];
            tabPage100.Text = DeviceTextBuf[148];
            tabPage101.Text = DeviceTextBuf[149];

            // Texts 151 to 154 are applied to two sets of four labels, and label727 gets text 151
            // a third time.
            label388.Text = DeviceTextBuf[151];
            label387.Text = DeviceTextBuf[152];
            label386.Text = DeviceTextBuf[153];
            label385.Text = DeviceTextBuf[154];

            // The second set orders its controls differently: label842 gets text 153 and label843
            // gets text 154.
            label845.Text = DeviceTextBuf[151];
            label844.Text = DeviceTextBuf[152];
            label842.Text = DeviceTextBuf[153];
            label843.Text = DeviceTextBuf[154];

            label727.Text = DeviceTextBuf[151];
            label726.Text = DeviceTextBuf[155];

            // Texts 156 and 157 are each shared by three labels.
            label345.Text = DeviceTextBuf[156];
            label175.Text = DeviceTextBuf[156];
            label179.Text = DeviceTextBuf[156];

            label437.Text = DeviceTextBuf[157];
            label155.Text = DeviceTextBuf[157];
            label159.Text = DeviceTextBuf[157];

            label438.Text = DeviceTextBuf[158];
            label392.Text = DeviceTextBuf[159];

            groupBox136.Text = DeviceTextBuf[160];

            // Texts 161 to 164 go to labels 746 to 749. Text 162 is also the source for label271,
            // with each "1" replaced by "5".
            label746.Text = DeviceTextBuf[161];
            label747.Text = DeviceTextBuf[162];
            label748.Text = DeviceTextBuf[163];
            label749.Text = DeviceTextBuf[164];

            label841.Text = DeviceTextBuf[165];
            checkBox269.Text = DeviceTextBuf[166];

            // The three radio captions are also cached below as voiceCalls_str, gprsNet_str and
            // rs485_str.
            radioButton75.Text = DeviceTextBuf[167];
            radioButton76.Text = DeviceTextBuf[168];
            radioButton93.Text = DeviceTextBuf[169];

            // The same translated texts serve both as the radio captions above and as cached
            // strings.
            voiceCalls_str = DeviceTextBuf[167];
            gprsNet_str = DeviceTextBuf[168];
            rs485_str = DeviceTextBuf[169];
            // csd_str takes text 149, which is also tabPage101's caption.
            csd_str = DeviceTextBuf[149];

            // Texts 170 to 172 go to three consecutive tab pages.
            tabPage119.Text = DeviceTextBuf[170];
            tabPage120.Text = DeviceTextBuf[171];
            tabPage121.Text = DeviceTextBuf[172];

            // Texts 180 and 183 are cached, and texts 181, 182 and 184 to 189 are not read here
            // except 184, which captions button6.
            device_type_str = DeviceTextBuf[180];
            signal_level_str = DeviceTextBuf[183];
            label530.Text = DeviceTextBuf[190];

            // remove_str is text 193, which is also cached in ToolStrings slot 306.
            add_str = DeviceTextBuf[192];
            remove_str = DeviceTextBuf[193];

            // Texts 195 to 198 are cached in order as four status strings.
            bad_signal_str = DeviceTextBuf[195];
            not_active_str = DeviceTextBuf[196];
            zone_alarm_str = DeviceTextBuf[197];
            tamper_alarm_str = DeviceTextBuf[198];

            // Two sets of four tab pages share texts 201 to 204.
            tabPage122.Text = DeviceTextBuf[201];
            tabPage123.Text = DeviceTextBuf[202];
            tabPage124.Text = DeviceTextBuf[203];
            tabPage125.Text = DeviceTextBuf[204];

            tabPage111.Text = DeviceTextBuf[201];
            tabPage112.Text = DeviceTextBuf[202];
            tabPage113.Text = DeviceTextBuf[203];
            tabPage114.Text = DeviceTextBuf[204];

            // Texts 205 to 212 are applied to four matching blocks of controls, each with the same
            // layout of group, two labels with colons, a label, a group, a label with a colon, a
            // check box and a group.
            groupBox131.Text = DeviceTextBuf[205];
            // The colon is appended in code for each of the four blocks.
            label428.Text = DeviceTextBuf[206] + ":";
            label487.Text = DeviceTextBuf[207] + ":";
            label1011.Text = DeviceTextBuf[208];

            groupBox311.Text = DeviceTextBuf[209];
            label424.Text = DeviceTextBuf[210] + ":";
            checkBox504.Text = DeviceTextBuf[211];

            groupBox142.Text = DeviceTextBuf[212];

            // This is the second of the four blocks, with the same texts as the first.
            groupBox313.Text = DeviceTextBuf[205];
            label1012.Text = DeviceTextBuf[206] + ":";
            label1013.Text = DeviceTextBuf[207] + ":";
            label431.Text = DeviceTextBuf[208];

            groupBox312.Text = DeviceTextBuf[209];
            label425.Text = DeviceTextBuf[210] + ":";
            checkBox505.Text = DeviceTextBuf[211];

            groupBox143.Text = DeviceTextBuf[212];

            groupBox315.Text = DeviceTextBuf[205];
            label490.Text = DeviceTextBuf[206] + ":";
            label1014.Text = DeviceTextBuf[207] + ":";
            label1024.Text = DeviceTextBuf[208];

            groupBox314.Text = DeviceTextBuf[209];
            label426.Text = DeviceTextBuf[210] + ":";
            checkBox506.Text = DeviceTextBuf[211];

            groupBox144.Text = DeviceTextBuf[212];

            groupBox317.Text = DeviceTextBuf[205];
            label433.Text = DeviceTextBuf[206] + ":";
            label492.Text = DeviceTextBuf[207] + ":";
            label1025.Text = DeviceTextBuf[208];

            groupBox316.Text = DeviceTextBuf[209];
            label427.Text = DeviceTextBuf[210] + ":";
            checkBox507.Text = DeviceTextBuf[211];

            groupBox145.Text = DeviceTextBuf[212];

            // Texts 213 and 214 are cached as Connected and NotConnected.
            Connected = DeviceTextBuf[213];
            NotConnected = DeviceTextBuf[214];

            //Tab 2-3

            EWKToolStrings[24] = DeviceTextBuf[217] + ":";
            // EWKToolStrings slots 24 to 48 follow no single offset. Slots 35 to 45 take texts 231
            // to 241 (slot minus 196), while the rest reuse texts shown elsewhere. Slots 49 to 53
            // are not filled by this method.
            EWKToolStrings[25] = DeviceTextBuf[243];
            EWKToolStrings[26] = DeviceTextBuf[114];
            EWKToolStrings[27] = DeviceTextBuf[244];
            EWKToolStrings[28] = DeviceTextBuf[245];
            EWKToolStrings[29] = DeviceTextBuf[246];
            EWKToolStrings[30] = DeviceTextBuf[247];
            EWKToolStrings[31] = DeviceTextBuf[248];
            EWKToolStrings[32] = DeviceTextBuf[249];
            // Slot 33 reuses text 102, the common column-0 header of several grids.
            EWKToolStrings[33] = DeviceTextBuf[102];
            EWKToolStrings[34] = DeviceTextBuf[250];
            EWKToolStrings[35] = DeviceTextBuf[231];
            EWKToolStrings[36] = DeviceTextBuf[232];
            EWKToolStrings[37] = DeviceTextBuf[233];
            EWKToolStrings[38] = DeviceTextBuf[234];
            EWKToolStrings[39] = DeviceTextBuf[235];
            EWKToolStrings[40] = DeviceTextBuf[236];
            EWKToolStrings[41] = DeviceTextBuf[237];
            EWKToolStrings[42] = DeviceTextBuf[238];
            EWKToolStrings[43] = DeviceTextBuf[239];
            EWKToolStrings[44] = DeviceTextBuf[240];
            EWKToolStrings[45] = DeviceTextBuf[241];
            EWKToolStrings[46] = DeviceTextBuf[285];
            EWKToolStrings[47] = DeviceTextBuf[286];
            EWKToolStrings[48] = DeviceTextBuf[18] + ":";

            // Slots 54 and 55 are the last ones filled before LoadEwkSentences runs.
            EWKToolStrings[54] = DeviceTextBuf[215];
            EWKToolStrings[55] = DeviceTextBuf[216];
            // This runs after EWKToolStrings 24 to 55 are filled in above.
            LoadEwkSentences(SelectedDevicePage, ewkbPlusSettings.deviceType);

            // Labels 1032, 1031 and 1030 share texts 253 to 255 with labels 325, 290 and 289
            // above.
            label1032.Text = DeviceTextBuf[253];
            label1031.Text = DeviceTextBuf[254];
            label1030.Text = DeviceTextBuf[255];
            label1026.Text = DeviceTextBuf[257];
            label81.Text = DeviceTextBuf[257];
            label84.Text = DeviceTextBuf[257];
            label1029.Text = DeviceTextBuf[258];
            label1028.Text = DeviceTextBuf[259];
            label1027.Text = DeviceTextBuf[260];
            label83.Text = DeviceTextBuf[260];
            label136.Text = DeviceTextBuf[260];
            label910.Text = DeviceTextBuf[263];
            label909.Text = DeviceTextBuf[264] + ":";
            label853.Text = DeviceTextBuf[265];
            button266.Text = DeviceTextBuf[266];

            // Fixed text, not taken from the translation buffer.
            n_a_str = "N/A";

            // Texts 268 to 272 are cached as five types, but the type combos below list only the
            // first three.
            type1_check = DeviceTextBuf[268];
            type2_check = DeviceTextBuf[269];
            type3_check = DeviceTextBuf[270];
            type4_check = DeviceTextBuf[271];
            type5_check = DeviceTextBuf[272];

            // Partition captions are numbered from 1 on screen. If the text contains "0", every
            // "0" in it becomes "1", so "Partition 0" becomes "Partition 1".
            if (DeviceTextBuf[273].Contains("0"))
            {
                partition0 = DeviceTextBuf[273].Replace("0", "1");
            }
            else
            {
                // A text without "0" is kept as it is, so partition0 then shows the translation
                // unchanged.
                partition0 = DeviceTextBuf[273];
            }

            // Same shift for the second partition: each "1" becomes "2", so "Partition 1" becomes
            // "Partition 2".
            if (DeviceTextBuf[274].Contains("1"))
            {
                partition1 = DeviceTextBuf[274].Replace("1", "2");
            }
            else
            {
                // A text without "1" is kept as it is.
                partition1 = DeviceTextBuf[274];
            }

            // partition2 and partition3 are taken as they are, with no digit shift, unlike
            // partition0 and partition1.
            partition2 = DeviceTextBuf[446];
            partition3 = DeviceTextBuf[447];

            // Texts 275 to 300 are cached in order. Several of them fill the zone type, status and
            // event combos below.
            follow_check = DeviceTextBuf[275];
            instant_check = DeviceTextBuf[276];
            s24_check = DeviceTextBuf[277];
            delay_check = DeviceTextBuf[278];
            fire_check = DeviceTextBuf[279];
            silent_check = DeviceTextBuf[280];
            ok_check = DeviceTextBuf[281];
            alarm_check = DeviceTextBuf[282];
            siren_check = DeviceTextBuf[283];
            output_check = DeviceTextBuf[284];
            ON_check = DeviceTextBuf[285];
            OFF_check = DeviceTextBuf[286];
            pulse_check = DeviceTextBuf[287];
            // Texts 288 to 297 are the ten event choices loaded into comboBox209 below, in this
            // same order.
            sec_on = DeviceTextBuf[288];
            sec_off = DeviceTextBuf[289];
            alarm_on = DeviceTextBuf[290];
            alarm_off = DeviceTextBuf[291];
            temp_fall = DeviceTextBuf[292];
            temp_exc = DeviceTextBuf[293];
            sch_start = DeviceTextBuf[294];
            sch_end = DeviceTextBuf[295];
            // zone_open and zone_close are the last two event choices, at item indices 8 and 9 of
            // comboBox209.
            zone_open = DeviceTextBuf[296];
            zone_close = DeviceTextBuf[297];
            all_partitions = DeviceTextBuf[298];
            arm_status = DeviceTextBuf[299];
            zone_status = DeviceTextBuf[300];

            // These label texts are set before the repositioning block below reads their widths.
            label967.Text = DeviceTextBuf[301];
            Action_str = DeviceTextBuf[301];

            label973.Text = DeviceTextBuf[302];
            pgmOutput_str = DeviceTextBuf[302];

            label972.Text = DeviceTextBuf[303];
            when_str = DeviceTextBuf[303];

            label971.Text = DeviceTextBuf[304];
            in_str = DeviceTextBuf[304];

            label965.Text = DeviceTextBuf[305];
            label969.Text = DeviceTextBuf[306];
            label970.Text = DeviceTextBuf[307];

            label1226.Text = DeviceTextBuf[308];

            label964.Text = DeviceTextBuf[309];
            label966.Text = DeviceTextBuf[309];

            radioButton145.Text = DeviceTextBuf[285];
            radioButton144.Text = DeviceTextBuf[286];

            //Repositioning
            System.Drawing.Point point = label967.Location;
            // Worked example: label967 at X 10 that is 50 px wide puts comboBox211 at X 60. A 100
            // px combo then puts label973 at X 160 on Y 33. No gap is added in this chain, unlike
            // the 5 px gaps above.
            pos = new System.Drawing.Point(point.X + label967.Width, 30);
            comboBox211.Location = pos;

            point = comboBox211.Location;
            // Labels sit at Y 33 and combos at Y 30, so the labels are 3 px lower than the combos
            // in this row.
            pos = new System.Drawing.Point(point.X + comboBox211.Width, 33);
            label973.Location = pos;

            point = label973.Location;
            pos = new System.Drawing.Point(point.X + label973.Width, 30);
            comboBox210.Location = pos;

            point = comboBox210.Location;
            pos = new System.Drawing.Point(point.X + comboBox210.Width, 33);
            label972.Location = pos;

            point = label972.Location;
            pos = new System.Drawing.Point(point.X + label972.Width, 30);
            // Each control's X depends on every control to its left, so a longer text 302 or 303
            // shifts comboBox209 and everything after it.
            comboBox209.Location = pos;

            point = comboBox209.Location;
            pos = new System.Drawing.Point(point.X + comboBox209.Width, 33);
            label971.Location = pos;

            point = label971.Location;
            pos = new System.Drawing.Point(point.X + label971.Width, 30);
            // comboBox208 ends the chain, and its width is not read.
            comboBox208.Location = pos;

            //end of Repositioning

            noAction_str = DeviceTextBuf[310];
            // These cached strings feed the schedule radio buttons, check boxes and labels below.
            always_str = DeviceTextBuf[311];
            // The colon is added in code. The radio button below therefore shows it too, because
            // it takes this cached field.
            atSpecifiedTime_str = DeviceTextBuf[312] + ":";
            monday_str = DeviceTextBuf[314]; tuesday_str = DeviceTextBuf[315]; wednesday_str = DeviceTextBuf[316]; thursday_str = DeviceTextBuf[317];
            friday_str = DeviceTextBuf[318]; saturday_str = DeviceTextBuf[319]; sunday_str = DeviceTextBuf[320];
            startAt_str = DeviceTextBuf[321];
            endsAt_str = DeviceTextBuf[322];

            // The two radio buttons read the cached fields, so they always match always_str and
            // atSpecifiedTime_str.
            radioButton147.Text = always_str;
            radioButton146.Text = atSpecifiedTime_str;

            label993.Text = DeviceTextBuf[313] + ":";

            // The seven day check boxes go from Monday on checkBox537 down to Saturday on
            // checkBox532, and Sunday is on checkBox249.
            checkBox537.Text = monday_str;
            checkBox536.Text = tuesday_str;
            checkBox535.Text = wednesday_str;
            checkBox534.Text = thursday_str;
            checkBox533.Text = friday_str;
            checkBox532.Text = saturday_str;
            checkBox249.Text = sunday_str;

            label995.Text = DeviceTextBuf[321];
            label994.Text = DeviceTextBuf[322];

            label992.Text = DeviceTextBuf[323];
            label991.Text = DeviceTextBuf[324];
            label990.Text = DeviceTextBuf[325];

            // Texts 326 and 327 are cached, and label1005 also shows text 327.
            notUsed_str = DeviceTextBuf[326];
            onlyIf_str = DeviceTextBuf[327];

            label1005.Text = DeviceTextBuf[327];
            label1225.Text = DeviceTextBuf[328];

            label1007.Text = DeviceTextBuf[329];
            // Text 330 is both cached as system_str and shown on label1008.
            system_str = DeviceTextBuf[330];
            label1008.Text = DeviceTextBuf[330];

            label1037.Text = DeviceTextBuf[331];
            // label1010 reuses text 304, the same as label971 and in_str.
            label1010.Text = DeviceTextBuf[304];

            // The combo sits 2 px right of the label's right edge, so the label's text from line
            // 1514 must already be set.
            point = label1010.Location;
            pos = new System.Drawing.Point(point.X + label1010.Width + 2, 17);
            comboBox213.Location = pos;

            // Text 332 is cached as is_str and shown on label1041 before that label's width is
            // read.
            is_str = DeviceTextBuf[332];
            label1041.Text = DeviceTextBuf[332];

            // The label text is set at line 1521, just above, before its width is read.
            point = label1041.Location;
            pos = new System.Drawing.Point(point.X + label1041.Width + 2, 17);
            // comboBox213 and comboBox215 both sit at Y 17, each 2 px after its own label, so the
            // two pairs move independently of each other.
            comboBox215.Location = pos;

            // Texts 333 to 347 are cached in order, and several of them fill the combos below.
            onCertainDaus_str = DeviceTextBuf[333];
            activatedFor_str = DeviceTextBuf[334];
            zone_str = DeviceTextBuf[335];
            controlNo_str = DeviceTextBuf[336];
            for_str = DeviceTextBuf[337];
            toLessThan_str = DeviceTextBuf[338];
            toMoreThan_str = DeviceTextBuf[339];
            // armed_str and disarmed_str are the two items of comboBox214.
            armed_str = DeviceTextBuf[340];
            disarmed_str = DeviceTextBuf[341];
            enabled264_str = DeviceTextBuf[342];
            disabled264_str = DeviceTextBuf[343];
            violated264_str = DeviceTextBuf[344];
            restored264_str = DeviceTextBuf[345];

            // TurnOn264_str and TurnOff264_str are items 0 and 1 of comboBox211, ahead of
            // pulse_check.
            TurnOn264_str = DeviceTextBuf[346];
            TurnOff264_str = DeviceTextBuf[347];

            // Slot 168 takes text 348.
            ToolStrings[168] = DeviceTextBuf[348];
            label514.Text = DeviceTextBuf[349];
            label515.Text = DeviceTextBuf[350];
            checkBox316.Text = DeviceTextBuf[351];

            // Texts 354 to 361 are cached in order. Texts 352 and 353 are not read in this block,
            // and text 353 heads dataGridView34's column 1 above.
            international264_str = DeviceTextBuf[354];
            national264_str = DeviceTextBuf[355];
            schematics_str = DeviceTextBuf[356];
            type1noAtz_str = DeviceTextBuf[357];
            type2noAtz_str = DeviceTextBuf[358];
            type3noAtz_str = DeviceTextBuf[359];
            type4Atz_str = DeviceTextBuf[360];
            type5Atz_str = DeviceTextBuf[361];

            //TAB 2-3

            dataGridView13.Columns[0].HeaderText = DeviceTextBuf[368];
            // Text 368 heads column 0 of both dataGridView13 and dataGridView12.
            dataGridView12.Columns[0].HeaderText = DeviceTextBuf[368];
            dataGridView12.Columns[2].HeaderText = DeviceTextBuf[370];

            // dataGridView18 gets two headers: text 401, the same as trouble_str, and text 370.
            dataGridView18.Columns[0].HeaderText = DeviceTextBuf[401];
            dataGridView18.Columns[1].HeaderText = DeviceTextBuf[370];
            // These event strings must be assigned before the data table lists below, which read
            // them.
            GenAlarmRestore_str = DeviceTextBuf[371];
            AClossRestore_str = DeviceTextBuf[372];
            ACloss_str = DeviceTextBuf[402];
            OpenCloseByUser_str = DeviceTextBuf[373];
            TestEvent_str = DeviceTextBuf[374];
            BatteryFailedEvent_str = DeviceTextBuf[375];
            BatteryDeadOrMissing_str = DeviceTextBuf[376];
            TamperTrouble_str = DeviceTextBuf[377];
            SilentAlarm_str = DeviceTextBuf[378];
            SystemStart_str = DeviceTextBuf[379];
            h24Alarm_str = DeviceTextBuf[380];
            FireAlarm_str = DeviceTextBuf[381];
            LowBatteryTrouble_str = DeviceTextBuf[382];
            HighTemp_str = DeviceTextBuf[383];
            LowTemp_str = DeviceTextBuf[384];
            RFnodeGoneRestore_str = DeviceTextBuf[385];
            OpenCloseByDuress_str = DeviceTextBuf[386];
            OpenCloseByGBR_str = DeviceTextBuf[387];
            OpenClosePartial_str = DeviceTextBuf[388];
            BellFailed_str = DeviceTextBuf[389];
            JammerDetected_str = DeviceTextBuf[390];
            TimeNotSet_str = DeviceTextBuf[391];
            GSMfailed_str = DeviceTextBuf[392];
            GSMantennaFailed_str = DeviceTextBuf[393];
            SystemShutdown_str = DeviceTextBuf[394];
            KeyboardLoss_str = DeviceTextBuf[395];
            SystemArmed_str = DeviceTextBuf[396];
            SystenDisarmed_str = DeviceTextBuf[397];
            GeneralAlarm_str = DeviceTextBuf[398];
            TempInfo_str = DeviceTextBuf[399];
            PeriodicalInfo_str = DeviceTextBuf[400];

            // The Restore strings cached here are read by the CID and SMS lists below.
            WirelessModule_str = DeviceTextBuf[403];
            TamperAlarmRestore_str = DeviceTextBuf[404];
            BellFailRestore_str = DeviceTextBuf[405];
            GSMantennaFailRestore_str = DeviceTextBuf[406];

            // Default text for each row, for example "1: -OFF- No action". The number prefix is
            // not translated.
            label968.Text = "1: -" + OFF_check + "- " + noAction_str;
            label962.Text = "1: -" + OFF_check + "- " + noAction_str;
            // Label numbers do not follow row numbers. Row 10 is label952, rows 11 to 15 are
            // label951 down to label947, and row 16 is label953.
            label961.Text = "2: -" + OFF_check + "- " + noAction_str;
            label960.Text = "3: -" + OFF_check + "- " + noAction_str;
            label959.Text = "4: -" + OFF_check + "- " + noAction_str;
            label958.Text = "5: -" + OFF_check + "- " + noAction_str;
            label957.Text = "6: -" + OFF_check + "- " + noAction_str;
            label956.Text = "7: -" + OFF_check + "- " + noAction_str;
            label955.Text = "8: -" + OFF_check + "- " + noAction_str;
            label954.Text = "9: -" + OFF_check + "- " + noAction_str;
            label952.Text = "10: -" + OFF_check + "- " + noAction_str;
            label951.Text = "11: -" + OFF_check + "- " + noAction_str;
            label950.Text = "12: -" + OFF_check + "- " + noAction_str;
            label949.Text = "13: -" + OFF_check + "- " + noAction_str;
            label948.Text = "14: -" + OFF_check + "- " + noAction_str;
            label947.Text = "15: -" + OFF_check + "- " + noAction_str;
            // label953 holds row 16, placed after label947 instead of between label954 and
            // label952.
            label953.Text = "16: -" + OFF_check + "- " + noAction_str;

            // The same row mapping pattern applies here. Row 10 is label979 and row 16 is
            // label980, while label1000, like label968, gets the row-1 text.
            label1000.Text = "1: " + always_str;
            label989.Text = "1: " + always_str;
            label988.Text = "2: " + always_str;
            label987.Text = "3: " + always_str;
            label986.Text = "4: " + always_str;
            label985.Text = "5: " + always_str;
            label984.Text = "6: " + always_str;
            label983.Text = "7: " + always_str;
            label982.Text = "8: " + always_str;
            label981.Text = "9: " + always_str;
            label979.Text = "10: " + always_str;
            label978.Text = "11: " + always_str;
            label977.Text = "12: " + always_str;
            label976.Text = "13: " + always_str;
            label975.Text = "14: " + always_str;
            label974.Text = "15: " + always_str;
            label980.Text = "16: " + always_str;

            // Only four rows use notUsed_str. label1009 and label1004 both get the "1:" text.
            label1009.Text = "1: " + notUsed_str;
            label1004.Text = "1: " + notUsed_str;
            label1003.Text = "2: " + notUsed_str;
            label1002.Text = "3: " + notUsed_str;
            label1001.Text = "4: " + notUsed_str;

            // The buffer is sized 50, which is the upper limit on rows any of the tables below can
            // read.
            string[] gprsChannelMsgST = new string[50] ;

            // i is the write cursor shared by all four lists. It is reset to 0 before each list.
            int i;

            // CID list order: entry 0 is GenAlarmRestore_str and entry 25 is
            // GprsConnectionLost_str, 26 entries in all.
            i = 0;
            gprsChannelMsgST[i] = GenAlarmRestore_str;
            i++;
            gprsChannelMsgST[i] = AClossRestore_str;
            i++;
            gprsChannelMsgST[i] = OpenCloseByUser_str;
            i++;
            gprsChannelMsgST[i] = TestEvent_str;
            i++;
            gprsChannelMsgST[i] = BatteryFailedEvent_str;
            i++;
            gprsChannelMsgST[i] = BatteryDeadOrMissing_str;
            i++;
            gprsChannelMsgST[i] = TamperAlarmRestore_str;
            i++;
            gprsChannelMsgST[i] = SilentAlarm_str;
            i++;
            // KronosPing_str is entry 8, so row 8 of dataTableCID shows that text.
            gprsChannelMsgST[i] = KronosPing_str;
            i++;
            gprsChannelMsgST[i] = SystemStart_str;
            i++;
            gprsChannelMsgST[i] = h24Alarm_str;
            i++;
            gprsChannelMsgST[i] = FireAlarm_str;
            i++;
            gprsChannelMsgST[i] = LowBatteryTrouble_str;
            i++;
            gprsChannelMsgST[i] = HighTemp_str;
            i++;
            gprsChannelMsgST[i] = LowTemp_str;
            i++;
            gprsChannelMsgST[i] = RFnodeGoneRestore_str;
            i++;
            gprsChannelMsgST[i] = OpenCloseByDuress_str;
            i++;
            gprsChannelMsgST[i] = OpenCloseByGBR_str;
            i++;
            gprsChannelMsgST[i] = OpenClosePartial_str;
            i++;
            gprsChannelMsgST[i] = BellFailRestore_str;
            i++;
            gprsChannelMsgST[i] = TimeNotSet_str;
            i++;
            gprsChannelMsgST[i] = GSMfailed_str;
            i++;
            gprsChannelMsgST[i] = GSMantennaFailRestore_str;
            i++;
            gprsChannelMsgST[i] = SystemShutdown_str;
            i++;
            gprsChannelMsgST[i] = KeyboardFailRestore_str;
            i++;
            // This is entry 25, the last CID entry, which leaves i at 26.
            gprsChannelMsgST[i] = GprsConnectionLost_str;
            i++;

            // Row x gets entry x of the array, so the order of assignments above must match the
            // row order of dataTableCID. Only the first 26 entries are set here, so any further
            // row gets a null. A table with more than 50 rows would throw.
            for (int x = 0; x < dataTableCID.Rows.Count; x++)
            {
                dataTableCID.Rows[x][0] = gprsChannelMsgST[x];
            }

            //SMS

            i = 0;
            // The array is reused without clearing, so this list overwrites only entries 0 to 17.
            // Entries 18 to 25 still hold the CID texts from OpenClosePartial_str to
            // GprsConnectionLost_str, and entries 26 to 49 stay null. A dataTableSMS row past 17
            // therefore shows one of those.
            gprsChannelMsgST[i] = SystemArmed_str;
            i++;
            gprsChannelMsgST[i] = SystenDisarmed_str;
            i++;
            gprsChannelMsgST[i] = GeneralAlarm_str;
            i++;
            gprsChannelMsgST[i] = AClossRestore_str;
            i++;
            gprsChannelMsgST[i] = BatteryFailedEvent_str;
            i++;
            gprsChannelMsgST[i] = BatteryDeadOrMissing_str;
            i++;
            gprsChannelMsgST[i] = LowBatteryTrouble_str;
            i++;
            gprsChannelMsgST[i] = BellFailRestore_str;
            i++;
            gprsChannelMsgST[i] = TimeNotSet_str;
            i++;
            gprsChannelMsgST[i] = GSMfailed_str;
            i++;
            gprsChannelMsgST[i] = GSMantennaFailRestore_str;
            i++;
            gprsChannelMsgST[i] = TamperAlarmRestore_str;
            i++;
            gprsChannelMsgST[i] = KeyboardLoss_str;
            i++;
            gprsChannelMsgST[i] = TempInfo_str;
            i++;
            gprsChannelMsgST[i] = SystemStart_str;
            i++;
            gprsChannelMsgST[i] = PeriodicalInfo_str;
            i++;
            // RFnodeGone_str is entry 16. Entry 17, from ToolStrings[106], is the last SMS entry.
            gprsChannelMsgST[i] = RFnodeGone_str;
            i++;
            // This reads ToolStrings[106], which is assigned earlier in this method, so that
            // assignment must stay above this point.
            gprsChannelMsgST[i] = ToolStrings[106];
            i++;

            // Row x takes entry x. This list must keep the same order as the rows of dataTableSMS.
            for (int x = 0; x < dataTableSMS.Rows.Count; x++)
            {
                dataTableSMS.Rows[x][0] = gprsChannelMsgST[x];
            }

            //Ethernet

            i = 0;
            // Only entries 0 to 9 are overwritten for this list. Entries 10 to 17 still hold SMS
            // texts, starting with GSMantennaFailRestore_str.
            gprsChannelMsgST[i] = AClossRestore_str;
            i++;
            gprsChannelMsgST[i] = LowBatteryTrouble_str;
            i++;
            gprsChannelMsgST[i] = BatteryDeadOrMissing_str;
            i++;
            gprsChannelMsgST[i] = BatteryFailedEvent_str;
            i++;
            gprsChannelMsgST[i] = BellFailed_str;
            i++;
            gprsChannelMsgST[i] = TamperTrouble_str;
            i++;
            gprsChannelMsgST[i] = TimeNotSet_str;
            i++;
            gprsChannelMsgST[i] = GSMfailed_str;
            i++;
            gprsChannelMsgST[i] = GSMantennaFailed_str;
            i++;
            gprsChannelMsgST[i] = wirelessAntennaFailed_str;
            // wirelessAntennaFailed_str is entry 9, the last Ethernet entry.
            i++;

            // Row x of dataTableTrEKB2 takes entry x, so the order above is the row order.
            for (int x = 0; x < dataTableTrEKB2.Rows.Count; x++)
            {
                dataTableTrEKB2.Rows[x][0] = gprsChannelMsgST[x];
            }

            //Tranmitter Tab

            i = 0;           
            // Only four entries, 0 to 3, are set for the transmitter list. Entries 4 to 9 still
            // hold the Ethernet texts from BellFailed_str onward.
            gprsChannelMsgST[i] = GenAlarmRestore_str;
            i++;
            gprsChannelMsgST[i] = TestEvent_str;
            i++;
            gprsChannelMsgST[i] = TimeNotSet_str;
            i++;
            gprsChannelMsgST[i] = GprsConnectionLost_str;
            i++;


            // Row x of dataTable42 takes entry x, so rows 0 to 3 get the four texts above and
            // later rows get whatever the earlier lists left there.
            for (int x = 0; x < dataTable42.Rows.Count; x++)
            {
                dataTable42.Rows[x][0] = gprsChannelMsgST[x];
            }

            // Items are added in this order, so a stored item index maps to the entries in this
            // same order.
            comboBox211.Items.Clear();
            // Index 0 is TurnOn264_str, 1 is TurnOff264_str and 2 is pulse_check.
            object[] objectArray = new object[]
            {
                TurnOn264_str,
                TurnOff264_str,
                pulse_check
            };
            comboBox211.Items.AddRange(objectArray);

            // comboBox209 is the one that the repositioning block above places after label972.
            comboBox209.Items.Clear();
            // The position of each event in this list gives its index. Keep this order if item
            // indices are stored.
            objectArray = new object[]
                {
                    sec_on,
                    sec_off,
                    alarm_on,
                    alarm_off,
                    temp_fall,
                    temp_exc,
                    sch_start,
                    sch_end,
                    zone_open,
                    zone_close
                };
            // Index 0 is sec_on and index 9 is zone_close. For example, index 4 is temp_fall.
            comboBox209.Items.AddRange(objectArray);

            comboBox208.Items.Clear();
            // Two partitions followed by the "all" choice.
            objectArray = new object[]
            {
                partition0,
                partition1,
                all_partitions
            };
            // Index 2 is the "all partitions" choice.
            comboBox208.Items.AddRange(objectArray);

            comboBox212.Items.Clear();
            objectArray = new object[] 
            {
                arm_status,
                zone_status
            };
            // This combo has two choices, arm status and zone status.
            comboBox212.Items.AddRange(objectArray);

            comboBox213.Items.Clear();
            objectArray = new object[] 
            {
                partition0,
                partition1
            };
            // Unlike comboBox208, this combo has no "all" choice.
            comboBox213.Items.AddRange(objectArray);
            
            comboBox215.Items.Clear();
            objectArray = new object[]
            {
                violated264_str,
                restored264_str
            };
            // Index 0 is violated and index 1 is restored.
            comboBox215.Items.AddRange(objectArray);
            
            comboBox214.Items.Clear();
            objectArray = new object[]
            {
                armed_str,
                disarmed_str
            };
            // Index 0 is armed and index 1 is disarmed.
            comboBox214.Items.AddRange(objectArray);

            comboBox102.Items.Clear();
            object[] comboBox102_st = new object[3];
            // These entries are built from the EKB3_str and EKB2_str device names with a fixed HW
            // suffix. Nothing here comes from DeviceTextBuf.
            comboBox102_st[0] = EKB3_str + " HW1";
            comboBox102_st[1] = EKB3_str + " HW2";
            // Item 2 is EKB2_str alone, so index 2 selects that device name.
            comboBox102_st[2] = EKB2_str;
            comboBox102.Items.AddRange(comboBox102_st);

            comboBox103.Items.Clear();
            object[] comboBox103_st = new object[3];
            comboBox103_st[0] = EKB3_str + " HW1";
            comboBox103_st[1] = EKB3_str + " HW2";
            comboBox103_st[2] = EKB2_str;
            comboBox103.Items.AddRange(comboBox103_st);

            comboBox104.Items.Clear();
            object[] comboBox104_st = new object[3];
            comboBox104_st[0] = EKB3_str + " HW1";
            comboBox104_st[1] = EKB3_str + " HW2";
            comboBox104_st[2] = EKB2_str;
            comboBox104.Items.AddRange(comboBox104_st);

            comboBox105.Items.Clear();
            object[] comboBox105_st = new object[3];
            comboBox105_st[0] = EKB3_str + " HW1";
            comboBox105_st[1] = EKB3_str + " HW2";
            comboBox105_st[2] = EKB2_str;
            comboBox105.Items.AddRange(comboBox105_st);

            // Clearing Items drops the selection, so each of these combos is set back to its first
            // entry.
            comboBox102.SelectedIndex = 0;
            // Setting SelectedIndex from -1 to 0 raises each combo's SelectedIndexChanged event,
            // so any handler on these four combos runs during this method.
            comboBox103.SelectedIndex = 0;
            comboBox104.SelectedIndex = 0;
            comboBox105.SelectedIndex = 0;

            comboBox139.Items.Clear();
            // The five-item list is the same for comboBox139 to comboBox142. Index 4 is the fixed
            // "N/A".
            object[] comboBox139_st = new object[5];
            // ToolStrings[219] is assigned earlier in this method and must keep that order.
            comboBox139_st[0] = ToolStrings[219];
            comboBox139_st[1] = voiceCalls_str;
            comboBox139_st[2] = rs485_str;
            comboBox139_st[3] = csd_str;
            // n_a_str is fixed as "N/A" above, so this last choice is never translated.
            comboBox139_st[4] = n_a_str;
            comboBox139.Items.AddRange(comboBox139_st);
            
            comboBox140.Items.Clear();
            object[] comboBox140_st = new object[5];
            comboBox140_st[0] = ToolStrings[219];
            comboBox140_st[1] = voiceCalls_str;
            comboBox140_st[2] = rs485_str;
            comboBox140_st[3] = csd_str;
            comboBox140_st[4] = n_a_str;
            comboBox140.Items.AddRange(comboBox140_st);

            comboBox141.Items.Clear();
            object[] comboBox141_st = new object[5];
            comboBox141_st[0] = ToolStrings[219];
            comboBox141_st[1] = voiceCalls_str;
            comboBox141_st[2] = rs485_str;
            comboBox141_st[3] = csd_str;
            comboBox141_st[4] = n_a_str;
            comboBox141.Items.AddRange(comboBox141_st);
            
            comboBox142.Items.Clear();
            object[] comboBox142_st = new object[5];
            comboBox142_st[0] = ToolStrings[219];
            comboBox142_st[1] = voiceCalls_str;
            comboBox142_st[2] = rs485_str;
            comboBox142_st[3] = csd_str;
            comboBox142_st[4] = n_a_str;
            comboBox142.Items.AddRange(comboBox142_st);
            
            comboBox82.Items.Clear();
            object[] comboBox82_st = new object[3];
            // Index 0 to 2 map to type1_check to type3_check. type4_check and type5_check are not
            // offered.
            comboBox82_st[0] = type1_check;
            comboBox82_st[1] = type2_check;
            comboBox82_st[2] = type3_check;
            comboBox82.Items.AddRange(comboBox82_st);
            // Shows the first type as the current text after refilling the list.
            comboBox82.Text = type1_check;

            comboBox220.Items.Clear();
            object[] comboBox220_st = new object[3];
            comboBox220_st[0] = type1_check;
            comboBox220_st[1] = type2_check;
            comboBox220_st[2] = type3_check;
            comboBox220.Items.AddRange(comboBox220_st);
            // Each type combo has its text set to item 0's string right after the refill.
            comboBox220.Text = type1_check;

            comboBox50.Items.Clear();
            object[] comboBox50_st = new object[3];
            comboBox50_st[0] = type1_check;
            comboBox50_st[1] = type2_check;
            comboBox50_st[2] = type3_check;
            comboBox50.Items.AddRange(comboBox50_st);
            comboBox50.Text = type1_check;

            // Fourteen combos get the same two partition choices, partition0 at index 0 and
            // partition1 at index 1.
            comboBox76.Items.Clear();
            object[] comboBox76_st = new object[2];
            comboBox76_st[0] = partition0;
            comboBox76_st[1] = partition1;
            comboBox76.Items.AddRange(comboBox76_st);

            comboBox77.Items.Clear();
            object[] comboBox77_st = new object[2];
            comboBox77_st[0] = partition0;
            comboBox77_st[1] = partition1;
            comboBox77.Items.AddRange(comboBox77_st);

            comboBox78.Items.Clear();
            object[] comboBox78_st = new object[2];
            comboBox78_st[0] = partition0;
            comboBox78_st[1] = partition1;
            comboBox78.Items.AddRange(comboBox78_st);

            comboBox83.Items.Clear();
            object[] comboBox83_st = new object[2];
            comboBox83_st[0] = partition0;
            comboBox83_st[1] = partition1;
            comboBox83.Items.AddRange(comboBox83_st);

            comboBox84.Items.Clear();
            object[] comboBox84_st = new object[2];
            comboBox84_st[0] = partition0;
            comboBox84_st[1] = partition1;
            comboBox84.Items.AddRange(comboBox84_st);

            comboBox85.Items.Clear();
            object[] comboBox85_st = new object[2];
            comboBox85_st[0] = partition0;
            comboBox85_st[1] = partition1;
            comboBox85.Items.AddRange(comboBox85_st);

            comboBox86.Items.Clear();
            object[] comboBox86_st = new object[2];
            comboBox86_st[0] = partition0;
            comboBox86_st[1] = partition1;
            comboBox86.Items.AddRange(comboBox86_st);

            comboBox87.Items.Clear();
            object[] comboBox87_st = new object[2];
            comboBox87_st[0] = partition0;
            comboBox87_st[1] = partition1;
            comboBox87.Items.AddRange(comboBox87_st);

            comboBox88.Items.Clear();
            object[] comboBox88_st = new object[2];
            comboBox88_st[0] = partition0;
            comboBox88_st[1] = partition1;
            comboBox88.Items.AddRange(comboBox88_st);

            comboBox89.Items.Clear();
            object[] comboBox89_st = new object[2];
            comboBox89_st[0] = partition0;
            comboBox89_st[1] = partition1;
            comboBox89.Items.AddRange(comboBox89_st);

            comboBox72.Items.Clear();
            object[] comboBox72_st = new object[2];
            comboBox72_st[0] = partition0;
            comboBox72_st[1] = partition1;
            comboBox72.Items.AddRange(comboBox72_st);

            comboBox73.Items.Clear();
            object[] comboBox73_st = new object[2];
            comboBox73_st[0] = partition0;
            comboBox73_st[1] = partition1;
            comboBox73.Items.AddRange(comboBox73_st);

            comboBox74.Items.Clear();
            object[] comboBox74_st = new object[2];
            comboBox74_st[0] = partition0;
            comboBox74_st[1] = partition1;
            comboBox74.Items.AddRange(comboBox74_st);

            comboBox75.Items.Clear();
            object[] comboBox75_st = new object[2];
            comboBox75_st[0] = partition0;
            comboBox75_st[1] = partition1;
            comboBox75.Items.AddRange(comboBox75_st);

            // The zone type choices appear in the same order in every grid column below, so an
            // index means the same type in every grid.
            zoneTypeDataGridViewTextBoxColumn2.Items.Clear();
            // Index 0 is follow_check and index 5 is silent_check. For example, index 3 is
            // delay_check in every zone type column.
            object[] zoneTypeDataGridViewTextBoxColumn2_st = new object[6];
            zoneTypeDataGridViewTextBoxColumn2_st[0] = follow_check;
            zoneTypeDataGridViewTextBoxColumn2_st[1] = instant_check;
            zoneTypeDataGridViewTextBoxColumn2_st[2] = s24_check;
            zoneTypeDataGridViewTextBoxColumn2_st[3] = delay_check;
            zoneTypeDataGridViewTextBoxColumn2_st[4] = fire_check;
            zoneTypeDataGridViewTextBoxColumn2_st[5] = silent_check;
            zoneTypeDataGridViewTextBoxColumn2.Items.AddRange(zoneTypeDataGridViewTextBoxColumn2_st);

            // Partition columns use the same two-item order as the partition combos, so index 1 is
            // partition1.
            Partition.Items.Clear();
            object[] Partition_st = new object[2];
            Partition_st[0] = partition0;
            Partition_st[1] = partition1;
            Partition.Items.AddRange(Partition_st);

            // typeDataGridViewTextBoxColumn2 gets the same six zone types as the zone type
            // columns.
            typeDataGridViewTextBoxColumn2.Items.Clear();
            object[] typeDataGridViewTextBoxColumn2_st = new object[6];
            typeDataGridViewTextBoxColumn2_st[0] = follow_check;
            typeDataGridViewTextBoxColumn2_st[1] = instant_check;
            typeDataGridViewTextBoxColumn2_st[2] = s24_check;
            typeDataGridViewTextBoxColumn2_st[3] = delay_check;
            typeDataGridViewTextBoxColumn2_st[4] = fire_check;
            typeDataGridViewTextBoxColumn2_st[5] = silent_check;
            typeDataGridViewTextBoxColumn2.Items.AddRange(typeDataGridViewTextBoxColumn2_st);

            partitionDataGridViewTextBoxColumn.Items.Clear();
            object[] partitionDataGridViewTextBoxColumn_st = new object[2];
            partitionDataGridViewTextBoxColumn_st[0] = partition0;
            partitionDataGridViewTextBoxColumn_st[1] = partition1;
            partitionDataGridViewTextBoxColumn.Items.AddRange(partitionDataGridViewTextBoxColumn_st);

            zoneTypeDataGridViewTextBoxColumn3.Items.Clear();
            object[] zoneTypeDataGridViewTextBoxColumn3_st = new object[6];
            zoneTypeDataGridViewTextBoxColumn3_st[0] = follow_check;
            zoneTypeDataGridViewTextBoxColumn3_st[1] = instant_check;
            zoneTypeDataGridViewTextBoxColumn3_st[2] = s24_check;
            zoneTypeDataGridViewTextBoxColumn3_st[3] = delay_check;
            zoneTypeDataGridViewTextBoxColumn3_st[4] = fire_check;
            zoneTypeDataGridViewTextBoxColumn3_st[5] = silent_check;
            zoneTypeDataGridViewTextBoxColumn3.Items.AddRange(zoneTypeDataGridViewTextBoxColumn3_st);

            RFPartition.Items.Clear();
            object[] RFPartition_st = new object[2];
            RFPartition_st[0] = partition0;
            RFPartition_st[1] = partition1;
            RFPartition.Items.AddRange(RFPartition_st);

            // ON comes first, so index 0 means ON and index 1 means OFF in this column and in the
            // other status columns below.
            statusDataGridViewTextBoxColumn7.Items.Clear();
            object[] statusDataGridViewTextBoxColumn7_st = new object[2];
            statusDataGridViewTextBoxColumn7_st[0] = ON_check;
            statusDataGridViewTextBoxColumn7_st[1] = OFF_check;
            statusDataGridViewTextBoxColumn7.Items.AddRange(statusDataGridViewTextBoxColumn7_st);

            typeDataGridViewTextBoxColumn4.Items.Clear();
            object[] typeDataGridViewTextBoxColumn4_st = new object[6];
            typeDataGridViewTextBoxColumn4_st[0] = follow_check;
            typeDataGridViewTextBoxColumn4_st[1] = instant_check;
            typeDataGridViewTextBoxColumn4_st[2] = s24_check;
            typeDataGridViewTextBoxColumn4_st[3] = delay_check;
            typeDataGridViewTextBoxColumn4_st[4] = fire_check;
            typeDataGridViewTextBoxColumn4_st[5] = silent_check;
            typeDataGridViewTextBoxColumn4.Items.AddRange(typeDataGridViewTextBoxColumn4_st);

            partitionDataGridViewTextBoxColumn1.Items.Clear();
            object[] partitionDataGridViewTextBoxColumn1_st = new object[2];
            partitionDataGridViewTextBoxColumn1_st[0] = partition0;
            partitionDataGridViewTextBoxColumn1_st[1] = partition1;
            partitionDataGridViewTextBoxColumn1.Items.AddRange(partitionDataGridViewTextBoxColumn1_st);

            // This column and zoneTypeDataGridViewTextBoxColumn5 are declared with the keyboard
            // zone grids and get the same six types.
            zoneTypeDataGridViewTextBoxColumn4.Items.Clear();
            object[] zoneTypeDataGridViewTextBoxColumn4_st = new object[6];
            zoneTypeDataGridViewTextBoxColumn4_st[0] = follow_check;
            zoneTypeDataGridViewTextBoxColumn4_st[1] = instant_check;
            zoneTypeDataGridViewTextBoxColumn4_st[2] = s24_check;
            zoneTypeDataGridViewTextBoxColumn4_st[3] = delay_check;
            zoneTypeDataGridViewTextBoxColumn4_st[4] = fire_check;
            zoneTypeDataGridViewTextBoxColumn4_st[5] = silent_check;
            zoneTypeDataGridViewTextBoxColumn4.Items.AddRange(zoneTypeDataGridViewTextBoxColumn4_st);

            // dataGridViewTextBoxColumn1 is declared as a combo column, so it takes the partition
            // list like the other partition columns.
            dataGridViewTextBoxColumn1.Items.Clear();
            object[] dataGridViewTextBoxColumn1_st = new object[2];
            dataGridViewTextBoxColumn1_st[0] = partition0;
            dataGridViewTextBoxColumn1_st[1] = partition1;
            dataGridViewTextBoxColumn1.Items.AddRange(dataGridViewTextBoxColumn1_st);

            // Same six-item zone type list, in the same order, as the other zone type columns.
            zoneTypeDataGridViewTextBoxColumn5.Items.Clear();
            object[] zoneTypeDataGridViewTextBoxColumn5_st = new object[6];
            zoneTypeDataGridViewTextBoxColumn5_st[0] = follow_check;
            zoneTypeDataGridViewTextBoxColumn5_st[1] = instant_check;
            zoneTypeDataGridViewTextBoxColumn5_st[2] = s24_check;
            zoneTypeDataGridViewTextBoxColumn5_st[3] = delay_check;
            zoneTypeDataGridViewTextBoxColumn5_st[4] = fire_check;
            zoneTypeDataGridViewTextBoxColumn5_st[5] = silent_check;
            zoneTypeDataGridViewTextBoxColumn5.Items.AddRange(zoneTypeDataGridViewTextBoxColumn5_st);
                        
            // Column1 gets the two partition choices.
            Column1.Items.Clear();
            object[] Column1_st = new object[2];
            Column1_st[0] = partition0;
            Column1_st[1] = partition1;
            Column1.Items.AddRange(Column1_st);

            zoneTypeDataGridViewTextBoxColumn6.Items.Clear();
            object[] zoneTypeDataGridViewTextBoxColumn6_st = new object[6];
            zoneTypeDataGridViewTextBoxColumn6_st[0] = follow_check;
            zoneTypeDataGridViewTextBoxColumn6_st[1] = instant_check;
            zoneTypeDataGridViewTextBoxColumn6_st[2] = s24_check;
            zoneTypeDataGridViewTextBoxColumn6_st[3] = delay_check;
            zoneTypeDataGridViewTextBoxColumn6_st[4] = fire_check;
            zoneTypeDataGridViewTextBoxColumn6_st[5] = silent_check;
            zoneTypeDataGridViewTextBoxColumn6.Items.AddRange(zoneTypeDataGridViewTextBoxColumn6_st);

            Column2.Items.Clear();
            object[] Column2_st = new object[2];
            Column2_st[0] = partition0;
            Column2_st[1] = partition1;
            Column2.Items.AddRange(Column2_st);

            zoneTypeDataGridViewTextBoxColumn7.Items.Clear();
            object[] zoneTypeDataGridViewTextBoxColumn7_st = new object[6];
            zoneTypeDataGridViewTextBoxColumn7_st[0] = follow_check;
            zoneTypeDataGridViewTextBoxColumn7_st[1] = instant_check;
            zoneTypeDataGridViewTextBoxColumn7_st[2] = s24_check;
            zoneTypeDataGridViewTextBoxColumn7_st[3] = delay_check;
            zoneTypeDataGridViewTextBoxColumn7_st[4] = fire_check;
            zoneTypeDataGridViewTextBoxColumn7_st[5] = silent_check;
            zoneTypeDataGridViewTextBoxColumn7.Items.AddRange(zoneTypeDataGridViewTextBoxColumn7_st);

            Column3.Items.Clear();
            object[] Column3_st = new object[2];
            Column3_st[0] = partition0;
            Column3_st[1] = partition1;
            Column3.Items.AddRange(Column3_st);

            // This column was filled at line 2097. The Clear here replaces those items, so the
            // fill here is the one that stays.
            typeDataGridViewTextBoxColumn4.Items.Clear();
            object[] typeDataGridViewTextBoxColumn4_st2 = new object[6];
            typeDataGridViewTextBoxColumn4_st2[0] = follow_check;
            typeDataGridViewTextBoxColumn4_st2[1] = instant_check;
            typeDataGridViewTextBoxColumn4_st2[2] = s24_check;
            typeDataGridViewTextBoxColumn4_st2[3] = delay_check;
            typeDataGridViewTextBoxColumn4_st2[4] = fire_check;
            typeDataGridViewTextBoxColumn4_st2[5] = silent_check;
            typeDataGridViewTextBoxColumn4.Items.AddRange(typeDataGridViewTextBoxColumn4_st2);

            // This column is filled a second time here. The list that stays has the same two
            // entries as the first fill.
            partitionDataGridViewTextBoxColumn1.Items.Clear();
            object[] partitionDataGridViewTextBoxColumn1_st2 = new object[2];
            partitionDataGridViewTextBoxColumn1_st2[0] = partition0;
            partitionDataGridViewTextBoxColumn1_st2[1] = partition1;
            partitionDataGridViewTextBoxColumn1.Items.AddRange(partitionDataGridViewTextBoxColumn1_st2);

            // Index 0 is output_check and index 1 is siren_check.
            typeDataGridViewTextBoxColumn1.Items.Clear();
            object[] typeDataGridViewTextBoxColumn1_st = new object[2];
            typeDataGridViewTextBoxColumn1_st[0] = output_check;
            typeDataGridViewTextBoxColumn1_st[1] = siren_check;
            typeDataGridViewTextBoxColumn1.Items.AddRange(typeDataGridViewTextBoxColumn1_st);

            // Status, statusDataGridViewCheckBoxColumn2, statusDataGridViewCheckBoxColumn9 and
            // statusT34DataGridViewCheckBoxColumn all list ON then OFF.
            Status.Items.Clear();
            object[] Status_st = new object[2];
            Status_st[0] = ON_check;
            Status_st[1] = OFF_check;
            Status.Items.AddRange(Status_st);

            // The column is cleared and given Items, the same as the other status columns.
            statusDataGridViewCheckBoxColumn2.Items.Clear();
            object[] statusDataGridViewCheckBoxColumn2_st = new object[2];
            statusDataGridViewCheckBoxColumn2_st[0] = ON_check;
            statusDataGridViewCheckBoxColumn2_st[1] = OFF_check;
            statusDataGridViewCheckBoxColumn2.Items.AddRange(statusDataGridViewCheckBoxColumn2_st);

            statusDataGridViewCheckBoxColumn9.Items.Clear();
            object[] statusDataGridViewCheckBoxColumn9_st = new object[2];
            statusDataGridViewCheckBoxColumn9_st[0] = ON_check;
            statusDataGridViewCheckBoxColumn9_st[1] = OFF_check;
            statusDataGridViewCheckBoxColumn9.Items.AddRange(statusDataGridViewCheckBoxColumn9_st);

            statusT34DataGridViewCheckBoxColumn.Items.Clear();
            object[] statusT34DataGridViewCheckBoxColumn_st = new object[2];
            statusT34DataGridViewCheckBoxColumn_st[0] = ON_check;
            statusT34DataGridViewCheckBoxColumn_st[1] = OFF_check;
            statusT34DataGridViewCheckBoxColumn.Items.AddRange(statusT34DataGridViewCheckBoxColumn_st);

            // This is the last partition column filled, with the same two choices.
            partitionDataGridViewTextBoxColumn2.Items.Clear();
            object[] partitionDataGridViewTextBoxColumn2_st = new object[2];
            partitionDataGridViewTextBoxColumn2_st[0] = partition0;
            partitionDataGridViewTextBoxColumn2_st[1] = partition1;
            partitionDataGridViewTextBoxColumn2.Items.AddRange(partitionDataGridViewTextBoxColumn2_st);

            // Disabled, automatic, manual. The order of these three is the item index.
            comboBox52.Items.Clear();
            // Index 0 is disabled, 1 is automatic and 2 is manual.
            object[] comboBox52_st = new object[3];
            comboBox52_st[0] = disabledDual_str;
            comboBox52_st[1] = automaticDual_str;
            comboBox52_st[2] = manualDual_str;
            comboBox52.Items.AddRange(comboBox52_st);

            // Primary, secondary, no change. This same order is used in every SIM combo below.
            comboBox178.Items.Clear();
            object[] comboBox178_st = new object[3];
            comboBox178_st[0] = primarySIM_str;
            comboBox178_st[1] = secondarySIM_str;
            comboBox178_st[2] = noChangeDual_str;
            comboBox178.Items.AddRange(comboBox178_st);

            // comboBox124, comboBox175, comboBox176, comboBox177, comboBox181 and comboBox180
            // repeat comboBox178's list, so index 2 always means no change.
            comboBox124.Items.Clear();
            object[] comboBox124_st = new object[3];
            comboBox124_st[0] = primarySIM_str;
            comboBox124_st[1] = secondarySIM_str;
            comboBox124_st[2] = noChangeDual_str;
            comboBox124.Items.AddRange(comboBox124_st);

            comboBox175.Items.Clear();
            object[] comboBox175_st = new object[3];
            comboBox175_st[0] = primarySIM_str;
            comboBox175_st[1] = secondarySIM_str;
            comboBox175_st[2] = noChangeDual_str;
            comboBox175.Items.AddRange(comboBox175_st);

            comboBox176.Items.Clear();
            object[] comboBox176_st = new object[3];
            comboBox176_st[0] = primarySIM_str;
            comboBox176_st[1] = secondarySIM_str;
            comboBox176_st[2] = noChangeDual_str;
            comboBox176.Items.AddRange(comboBox176_st);

            comboBox177.Items.Clear();
            object[] comboBox177_st = new object[3];
            comboBox177_st[0] = primarySIM_str;
            comboBox177_st[1] = secondarySIM_str;
            comboBox177_st[2] = noChangeDual_str;
            comboBox177.Items.AddRange(comboBox177_st);

            comboBox181.Items.Clear();
            object[] comboBox181_st = new object[3];
            comboBox181_st[0] = primarySIM_str;
            comboBox181_st[1] = secondarySIM_str;
            comboBox181_st[2] = noChangeDual_str;
            comboBox181.Items.AddRange(comboBox181_st);

            comboBox180.Items.Clear();
            object[] comboBox180_st = new object[3];
            comboBox180_st[0] = primarySIM_str;
            comboBox180_st[1] = secondarySIM_str;
            comboBox180_st[2] = noChangeDual_str;
            // The method ends here. None of the SIM combos has its selection set after its refill.
            comboBox180.Items.AddRange(comboBox180_st);
        }
    }
}
