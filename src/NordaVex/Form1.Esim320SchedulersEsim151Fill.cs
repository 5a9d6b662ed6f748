/*
 * Moves settings between raw device configuration buffers and the form's controls.
 * Sec320_SchedulersSAVE goes from grid to buffer: it parses eight rows of dataTable20 into fixed
 * byte offsets of Config320, checks the values against ranges of 0 to 23 and 0 to 59, packs the
 * tick-box columns into a flag byte, and records each problem in the shared WarningsList at
 * WarningId. The two Sec151 methods go the other way, reading Config151 and the selected device's
 * record in buf99 and setting text boxes, check boxes, radio buttons, numeric boxes and combo
 * boxes. All three address memory through unsafe pointers at fixed offsets, so Config320,
 * Config151 and buf99 must point to filled buffers of the expected layout before any of them is
 * called.
 */
using System;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using System.Messaging;


namespace NordaVex {
	public partial class Form1 : Form
	{
		/// <summary>
		/// Writes the eight rows of dataTable20 into Config320 as five-byte records starting at
		/// byte 426, so row i occupies bytes 426+5i to 430+5i; row 2, for example, fills bytes 436
		/// to 440. Bytes 0 to 3 of a record come from columns 0 to 3, and byte 4 packs the flag
		/// columns. Problems are appended to WarningsList without stopping the loop, so every bad
		/// cell of the pass is recorded.
		/// </summary>
		public unsafe void Sec320_SchedulersSAVE()
		{
			// temp holds the 1-based row number used in warning captions, so row index 0 is
			// reported as "#1".
			int temp;
			int DevModNum = *((int*)((byte*)buf99 + 29484 * (SelectedDevicePage) + 163956 + 8));
			// Rows[i] is indexed directly for i from 0 to 7, so the table must hold at least eight
			// rows.
			for (int i = 0; i < 8; i++)
			{
                // An empty cell is not parsed and goes to the else branch, which stores 0 and logs
                // a warning rather than an error. ToString on a DBNull cell gives an empty string,
                // so a null cell takes the same path.
                if (dataTable20.Rows[i][0].ToString() != "")
                {
                    // Convert.ToInt32 throws on text that is not an integer, and the catch then
                    // logs the cell as corrupted. Because the throw happens before the assignment,
                    // nothing is written and the byte keeps whatever Config320 held before.
                    try
                    {
                        ((sbyte*)Config320)[426 + (i * 5)] = (sbyte)Convert.ToInt32(dataTable20.Rows[i][0].ToString());
                        // Column 0 must be 0 to 23. The value is written before the check, so an
                        // out-of-range number is still stored and only flagged with Err:3. The
                        // sbyte cast keeps the low eight bits, so 200 is stored as -56 and then
                        // fails the < 0 test.
                        if (((sbyte*)Config320)[426 + (i * 5)] >= 24 || ((sbyte*)Config320)[426 + (i * 5)] < 0)
                        {
                            temp = i + 1;

                            // Each warning fills four slots: the tab caption with the row number,
                            // a caption built from two labels naming the field, the message text,
                            // and a severity code. WarningId is then advanced to the next free
                            // entry.
                            WarningsList[WarningId, 0] = tabPage67.Text + " #" + temp.ToString();
                            // The label pair label567/label564 identifies column 0; columns 1, 2
                            // and 3 use label567/label563, label566/label564 and
                            // label566/label563.
                            WarningsList[WarningId, 1] = label567.Text + " - " + label564.Text;
                            WarningsList[WarningId, 2] = valueOutOfRange_str;
                            WarningsList[WarningId, 3] = "Err:3";
                            // WarningId is form state and is not reset here, so entries from this
                            // call follow any already in the list.
                            WarningId++;
                        }
                    }
                    catch (Exception)
                    {
                        // Reached for text that Convert.ToInt32 cannot turn into an int, including
                        // numbers beyond the int range; the message is valueCorrupted_str rather
                        // than valueOutOfRange_str.
                        temp = i + 1;

                        WarningsList[WarningId, 0] = tabPage67.Text + " #" + temp.ToString();
                        WarningsList[WarningId, 1] = label567.Text + " - " + label564.Text;
                        WarningsList[WarningId, 2] = valueCorrupted_str;
                        WarningsList[WarningId, 3] = "Err:3";
                        WarningId++;
                    }
                }
                else
                {
                    ((sbyte*)Config320)[426 + (i * 5)] = 0;
                    // An empty column 0 has just been stored as 0, so a blank field still leaves a
                    // defined byte in the record.
                    temp = i + 1;

                    WarningsList[WarningId, 0] = tabPage67.Text + " #" + temp.ToString();
                    WarningsList[WarningId, 1] = label567.Text + " - " + label564.Text;
                    WarningsList[WarningId, 2] = MissingValue_str;
                    // Missing values are logged as Warn:3, a lower level than the Err:3 used for
                    // corrupt or out-of-range input.
                    WarningsList[WarningId, 3] = "Warn:3";
                    WarningId++;
                }
                // Column 1 goes to byte 1 of the record and follows the same three paths as column
                // 0, with its own range.
                if (dataTable20.Rows[i][1].ToString() != "")
                {
                    try
                    {
                        ((sbyte*)Config320)[426 + (i * 5) + 1] = (sbyte)Convert.ToInt32(dataTable20.Rows[i][1].ToString());
                        // Column 1 must be 0 to 59, so 60 is reported as out of range while 59
                        // passes.
                        if (((sbyte*)Config320)[426 + (i * 5) + 1] >= 60 || ((sbyte*)Config320)[426 + (i * 5) + 1] < 0)
                        {
                            temp = i + 1;

                            WarningsList[WarningId, 0] = tabPage67.Text + " #" + temp.ToString();
                            WarningsList[WarningId, 1] = label567.Text + " - " + label563.Text;
                            WarningsList[WarningId, 2] = valueOutOfRange_str;
                            WarningsList[WarningId, 3] = "Err:3";
                            WarningId++;
                        }
                    }
                    catch (Exception)
                    {
                        temp = i + 1;

                        WarningsList[WarningId, 0] = tabPage67.Text + " #" + temp.ToString();
                        WarningsList[WarningId, 1] = label567.Text + " - " + label563.Text;
                        WarningsList[WarningId, 2] = valueCorrupted_str;
                        WarningsList[WarningId, 3] = "Err:3";
                        WarningId++;
                    }
                }
                else
                {
                    ((sbyte*)Config320)[426 + (i * 5) + 1] = 0;
                    temp = i + 1;

                    WarningsList[WarningId, 0] = tabPage67.Text + " #" + temp.ToString();
                    WarningsList[WarningId, 1] = label567.Text + " - " + label563.Text;
                    WarningsList[WarningId, 2] = MissingValue_str;
                    WarningsList[WarningId, 3] = "Warn:3";
                    WarningId++;
                }
                // Column 2 goes to byte 2 and uses the 0 to 23 range of column 0.
                if (dataTable20.Rows[i][2].ToString() != "")
                {
                    try
                    {
                        ((sbyte*)Config320)[426 + (i * 5) + 2] = (sbyte)Convert.ToInt32(dataTable20.Rows[i][2].ToString());
                        if (((sbyte*)Config320)[426 + (i * 5) + 2] >= 24 || ((sbyte*)Config320)[426 + (i * 5) + 2] < 0)
                        {
                            temp = i + 1;

                            WarningsList[WarningId, 0] = tabPage67.Text + " #" + temp.ToString();
                            WarningsList[WarningId, 1] = label566.Text + " - " + label564.Text;
                            WarningsList[WarningId, 2] = valueOutOfRange_str;
                            WarningsList[WarningId, 3] = "Err:3";
                            WarningId++;
                        }
                    }
                    catch (Exception)
                    {
                        temp = i + 1;

                        WarningsList[WarningId, 0] = tabPage67.Text + " #" + temp.ToString();
                        WarningsList[WarningId, 1] = label566.Text + " - " + label564.Text;
                        WarningsList[WarningId, 2] = valueCorrupted_str;
                        WarningsList[WarningId, 3] = "Err:3";
                        WarningId++;
                    }
                }
                else
                {
                    ((sbyte*)Config320)[426 + (i * 5) + 2] = 0;
                    temp = i + 1;

                    WarningsList[WarningId, 0] = tabPage67.Text + " #" + temp.ToString();
                    WarningsList[WarningId, 1] = label566.Text + " - " + label564.Text;
                    WarningsList[WarningId, 2] = MissingValue_str;
                    WarningsList[WarningId, 3] = "Warn:3";
                    WarningId++;
                }
                // Column 3 goes to byte 3 and uses the 0 to 59 range of column 1.
                if (dataTable20.Rows[i][3].ToString() != "")
                {
                    try
                    {
                        ((sbyte*)Config320)[426 + (i * 5) + 3] = (sbyte)Convert.ToInt32(dataTable20.Rows[i][3].ToString());
                        if (((sbyte*)Config320)[426 + (i * 5) + 3] >= 60 || ((sbyte*)Config320)[426 + (i * 5) + 3] < 0)
                        {
                            temp = i + 1;

                            WarningsList[WarningId, 0] = tabPage67.Text + " #" + temp.ToString();
                            WarningsList[WarningId, 1] = label566.Text + " - " + label563.Text;
                            WarningsList[WarningId, 2] = valueOutOfRange_str;
                            WarningsList[WarningId, 3] = "Err:3";
                            WarningId++;
                        }
                    }
                    catch (Exception)
                    {
                        temp = i + 1;

                        WarningsList[WarningId, 0] = tabPage67.Text + " #" + temp.ToString();
                        WarningsList[WarningId, 1] = label566.Text + " - " + label563.Text;
                        WarningsList[WarningId, 2] = valueCorrupted_str;
                        WarningsList[WarningId, 3] = "Err:3";
                        WarningId++;
                    }
                }
                else
                {
                    ((sbyte*)Config320)[426 + (i * 5) + 3] = 0;
                    temp = i + 1;

                    WarningsList[WarningId, 0] = tabPage67.Text + " #" + temp.ToString();
                    WarningsList[WarningId, 1] = label566.Text + " - " + label563.Text;
                    WarningsList[WarningId, 2] = MissingValue_str;
                    WarningsList[WarningId, 3] = "Warn:3";
                    WarningId++;
                }

				((sbyte*)Config320)[426 + (i * 5) + 4] = (sbyte)(((sbyte*)Config320)[426 + (i * 5) + 4] & ~(1 << 0));
				((sbyte*)Config320)[426 + (i * 5) + 4] = (sbyte)(((sbyte*)Config320)[426 + (i * 5) + 4] & ~(1 << 1));
				((sbyte*)Config320)[426 + (i * 5) + 4] = (sbyte)(((sbyte*)Config320)[426 + (i * 5) + 4] & ~(1 << 2));
				((sbyte*)Config320)[426 + (i * 5) + 4] = (sbyte)(((sbyte*)Config320)[426 + (i * 5) + 4] & ~(1 << 3));
				((sbyte*)Config320)[426 + (i * 5) + 4] = (sbyte)(((sbyte*)Config320)[426 + (i * 5) + 4] & ~(1 << 4));
				((sbyte*)Config320)[426 + (i * 5) + 4] = (sbyte)(((sbyte*)Config320)[426 + (i * 5) + 4] & ~(1 << 5));
				((sbyte*)Config320)[426 + (i * 5) + 4] = (sbyte)(((sbyte*)Config320)[426 + (i * 5) + 4] & ~(1 << 6));
				((sbyte*)Config320)[426 + (i * 5) + 4] = (sbyte)(((sbyte*)Config320)[426 + (i * 5) + 4] & ~(1 << 7));
                
                // Byte 4 is zero here because the eight masks above clear bits 0 to 7 one by one,
                // so a box left unticked in the grid ends up as a cleared bit rather than keeping
                // an older value. Each flag is then ORed in: column 12 sets bit 7, and columns 4
                // to 10 set bits 0 to 6 in order. Equals(true) only matches a boxed true, so false
                // and DBNull both leave the bit clear.
                if (dataTable20.Rows[i][12].Equals(true))
				{
					((sbyte*)Config320)[426 + (i *5) + 4] = (sbyte)(((sbyte*)Config320)[426 + (i * 5) + 4] | 1 << 7);
				}
				// Column 4 maps to bit 0; with columns 4 and 6 ticked and the rest clear, byte 4
				// becomes binary 00000101, that is 5.
				if (dataTable20.Rows[i][4].Equals(true))
				{
					((sbyte*)Config320)[426 + (i * 5) + 4] = (sbyte)(((sbyte*)Config320)[426 + (i * 5) + 4] | 1 << 0);
				}
				if (dataTable20.Rows[i][5].Equals(true))
				{
					((sbyte*)Config320)[426 + (i * 5) + 4] = (sbyte)(((sbyte*)Config320)[426 + (i * 5) + 4] | 1 << 1);
				}
				if (dataTable20.Rows[i][6].Equals(true))
				{
					((sbyte*)Config320)[426 + (i * 5) + 4] = (sbyte)(((sbyte*)Config320)[426 + (i * 5) + 4] | 1 << 2);
				}
				if (dataTable20.Rows[i][7].Equals(true))
				{
					((sbyte*)Config320)[426 + (i * 5) + 4] = (sbyte)(((sbyte*)Config320)[426 + (i * 5) + 4] | 1 << 3);
				}
				if (dataTable20.Rows[i][8].Equals(true))
				{
					((sbyte*)Config320)[426 + (i * 5) + 4] = (sbyte)(((sbyte*)Config320)[426 + (i * 5) + 4] | 1 << 4);
				}
				if (dataTable20.Rows[i][9].Equals(true))
				{
					((sbyte*)Config320)[426 + (i * 5) + 4] = (sbyte)(((sbyte*)Config320)[426 + (i * 5) + 4] | 1 << 5);
				}
				// Column 10 sets bit 6; if column 12 is also ticked, bits 6 and 7 together give
				// 0xC0 unsigned, which the sbyte cast stores as -64.
				if (dataTable20.Rows[i][10].Equals(true))
				{
					((sbyte*)Config320)[426 + (i * 5) + 4] = (sbyte)(((sbyte*)Config320)[426 + (i * 5) + 4] | 1 << 6);
				}
            }
        }
        /// <summary>
        /// Loads the main settings from Config151 into the radio-settings controls: five
        /// phone-number slots, the communication-path radio buttons, two counters and a combo box
        /// fed from bytes 290 and 291, a code combo box and several flag check boxes. It only reads
        /// the buffer and raises no warnings.
        /// </summary>
        public unsafe void Sec151_MainSettings()
        {
            // 11 is the fallback for numericUpDown6 when byte 291 is zero or above the control's
            // Maximum.
            int temp = 11;
            // 1 is the fallback for numericUpDown5 when byte 290 is zero or above its Maximum.
            int counter = 1;
            // The selected device's record in buf99 starts at 163956 + 29484 * SelectedDevicePage;
            // for page 2 that is 222924. The int at +8 of that record is DevModNum, which decides
            // below whether checkBox454 is loaded.
            int DevModNum = *((int*)((byte*)buf99 + 29484 * (SelectedDevicePage) + 163956 + 8));

            IndicationManagement tempIm = null;
            // The control is only updated when entry 2 exists in controlsList, so without it the
            // firmware header is left as it was.
            if (controlsList.ContainsKey(2))
            {
                tempIm = (IndicationManagement)controlsList[2];
                // The firmware text is read from +12 of the same device record as a
                // zero-terminated byte string and appended to firmware_str.
                tempIm.HeaderDevFw = firmware_str + new string((sbyte*)buf99 + 29484 * (SelectedDevicePage) + 163956 + 12);
            }
            #region Radijo Nustatymai

            //Telefono num1
            if (((byte*)Config151)[293] != 35)
            {
                // The five slots sit 20 bytes apart at 293, 313, 333, 353 and 373. A first byte of
                // 35 marks an unused slot and clears the box; otherwise the zero-terminated text
                // is passed through ParseTelNumber with false.
                textBox415.Text = ParseTelNumber(false, new string((sbyte*)Config151 + 293));
            }
            else
            {
                textBox415.Text = "";
            }
            //Telefono num2
            if (((byte*)Config151)[313] != 35)
            {
                textBox414.Text = ParseTelNumber(false, new string((sbyte*)Config151 + 313));
            }
            else
            {
                textBox414.Text = "";
            }
            //Telefono num3
            if (((byte*)Config151)[333] != 35)
            {
                textBox413.Text = ParseTelNumber(false, new string((sbyte*)Config151 + 333));
            }
            else
            {
                textBox413.Text = "";
            }
            //Telefono num4
            if (((byte*)Config151)[353] != 35)
            {
                textBox412.Text = ParseTelNumber(false, new string((sbyte*)Config151 + 353));
            }
            else
            {
                textBox412.Text = "";
            }
            //Telefono num5
            if (((byte*)Config151)[373] != 35)
            {
                textBox411.Text = ParseTelNumber(false, new string((sbyte*)Config151 + 373));
            }
            else
            {
                textBox411.Text = "";
            }
            //Servisinio serverio k0de
            textBox410.Text = new string((sbyte*)Config151 + 396);

            //Komunikacijos keliai

            if (((byte*)Config151)[290] == 0 && ((byte*)Config151)[291] == 0)
            {
                // Bytes 290 and 291 both zero select radioButton83; 290 zero with 291 nonzero
                // selects radioButton82; any nonzero 290 selects radioButton55 whatever 291 holds.
                radioButton83.Checked = true;
            }
            else if (((byte*)Config151)[290] == 0)
            { 
                radioButton82.Checked = true;
            }
            else             
            {
                radioButton55.Checked = true;
            }

            // Any exception in this block is swallowed, and the steps after the failing one are
            // skipped; if setting numericUpDown6 throws, for example, numericUpDown5 and
            // comboBox96 keep their previous values. NumericUpDown.Value throws when given a value
            // outside Minimum and Maximum.
            try
            {
                //siuntimo but flagas
                if (((byte*)Config151)[291] != 00)
                {
                    // A nonzero byte 291 is shown only if it does not exceed
                    // numericUpDown6.Maximum; otherwise the fallback 11 is used, so a stored 200
                    // against a Maximum of 99 shows 11.
                    if (((byte*)Config151)[291] <= numericUpDown6.Maximum)
                    {
                        numericUpDown6.Value = Convert.ToDecimal(((byte*)Config151)[291]);
                    }
                    else
                    {
                        numericUpDown6.Value = Convert.ToDecimal(temp);
                    }
                }
                else
                {
                    numericUpDown6.Value = Convert.ToDecimal(temp);
                }
                //priimimo but flagas
                if (((byte*)Config151)[290] != 0)
                {
                    // Byte 290 is handled the same way for numericUpDown5, falling back to 1 when
                    // it is zero or too large.
                    if (((byte*)Config151)[290] <= numericUpDown5.Maximum)
                    {
                        numericUpDown5.Value = Convert.ToDecimal(((byte*)Config151)[290]);
                    }
                    else
                    {
                        numericUpDown5.Value = Convert.ToDecimal(counter);
                    }
                }
                else
                {
                    numericUpDown5.Value = Convert.ToDecimal(counter);
                }

                // Byte 291 also serves directly as the combo box index when the list has more
                // items than the value; otherwise index 11 is chosen. With 12 items, a stored 11
                // is used as is and a stored 12 also gives index 11.
                if (comboBox96.Items.Count > ((byte*)Config151)[291])
                {
                    comboBox96.SelectedIndex = ((byte*)Config151)[291];
                }
                else
                {
                    comboBox96.SelectedIndex = 11;
                }
            }
            catch (Exception)
            {
            }

            //Zona prarado rysi del otkazov flag
            if (((byte*)Config151)[393] != 0)
            {
                // Bytes 393 and 395 are whole-byte flags: any nonzero value ticks the box and zero
                // clears it.
                checkBox340.Checked = true;//automatinio otkaso
            }
            else
            {
                checkBox340.Checked = false;
            }

            //TMtimei flag
            if (((byte*)Config151)[395] != 0)
            {
                checkBox343.Checked = true;//inicializacija pri vkl
            }
            else
            {
                checkBox343.Checked = false;
            }

            // Dtmf kodas
            if (((byte*)Config151)[401] > 6)
            {
                // Only values 0 to 6 of byte 401 are used as indexes; anything above, such as 7,
                // shows index 0.
                comboBox128.SelectedIndex = 0;
            }
            else
            {
                comboBox128.SelectedIndex = ((byte*)Config151)[401];
            }

            // Byte 402 is another nonzero-means-ticked flag, for checkBox342.
            if (((byte*)Config151)[402] != 0)
            {
                checkBox342.Checked = true;//enCodeType
            }
            else
            {
                checkBox342.Checked = false;
            }
            // checkBox341 is paired with bit 0 of byte 523, rather than with a whole byte like the
            // flags above.
            SetBitFromCheckBox(checkBox341, (byte*)Config151 + 523, 0);
            
            #endregion
            #region juostos kontrles

            // DevModNum below 2 leaves checkBox454 untouched; from 2 upward it reflects byte 548,
            // nonzero meaning ticked. groupBox226 is hidden on both paths.
            if (DevModNum < 2) groupBox226.Visible = false;
            else
            {
                groupBox226.Visible = false;
                if (((byte*)Config151)[548] != 0)
                {
                    checkBox454.Checked = true;
                }
                else
                {
                    checkBox454.Checked = false;
                }
            }
            #endregion
        }
        /// <summary>
        /// Loads the output and zone settings from Config151: reaction flags, scaled output values,
        /// names, per-output bit masks, relay types and zone values. The ten mask bytes at 414 to
        /// 423 are read only when DevModNum is at least 1; everything else is read for every model.
        /// </summary>
        public unsafe void Sec151_Inputs()
        {
            // Same device record lookup as in Sec151_MainSettings; only the model number at +8 is
            // used here.
            int DevModNum = *((int*)((byte*)buf99 + 29484 * (SelectedDevicePage) + 163956 + 8));
            #region Isejimo reakcijos
            //Sirena/garsinis signalas
            if (((byte*)Config151)[272] != 0)
            {
                // Bytes 272 to 276 are five whole-byte flags, each nonzero value ticking one of
                // checkBox449 to checkBox453 in order.
                checkBox449.Checked = true;
            }
            else
            {
                checkBox449.Checked = false;
            }

            //Isejimo reakcija del signalizavimo
            if (((byte*)Config151)[273] != 0)
            {
                checkBox450.Checked = true;
            }
            else
            {
                checkBox450.Checked = false;
            }

            //Isejimo reakcija del tamp
            if (((byte*)Config151)[274] != 0)
            {
                checkBox451.Checked = true;
            }
            else
            {
                checkBox451.Checked = false;
            }

            //Isejimo reakcija del APIR
            if (((byte*)Config151)[275] != 0)
            {
                checkBox452.Checked = true;
            }
            else
            {
                checkBox452.Checked = false;
            }

            //Isejimo reakcija del AP
            if (((byte*)Config151)[276] != 0)
            {
                checkBox453.Checked = true;
            }
            else
            {
                checkBox453.Checked = false;
            }

            //out k0zd1
            uint outValue;
            // Five ints at 252, 256, 260, 264 and 268 are read in the machine's byte order and
            // multiplied by 100 for display, so a stored 15 shows as 1500.
            outValue = (uint)(*((int*)((byte*)Config151 + 252))) * 100;
            textBox419.Text = outValue.ToString();
            //outC1
            outValue = (uint)(*((int*)((byte*)Config151 + 256))) * 100;
            textBox423.Text = outValue.ToString();
            //outK2
            outValue = (uint)(*((int*)((byte*)Config151 + 260))) * 100;
            textBox427.Text = outValue.ToString();
            //outMQ
            outValue = (uint)(*((int*)((byte*)Config151 + 264))) * 100;
            textBox431.Text = outValue.ToString();
            //evac
            outValue = (uint)(*((int*)((byte*)Config151 + 268))) * 100;
            textBox435.Text = outValue.ToString();

            //out pav.
            textBox418.Text = new string((sbyte*)Config151);
            // Names are zero-terminated strings in 25-byte slots: the five slots from byte 0 to
            // 100 fill one column of boxes, and the five from 125 to 225 fill the other.
            textBox422.Text = new string((sbyte*)Config151 + 25);
            textBox426.Text = new string((sbyte*)Config151 + 50);
            textBox430.Text = new string((sbyte*)Config151 + 75);
            textBox434.Text = new string((sbyte*)Config151 + 100);

            //  our pav.
            textBox417.Text = new string((sbyte*)Config151 + 125);
            textBox421.Text = new string((sbyte*)Config151 + 150);
            textBox425.Text = new string((sbyte*)Config151 + 175);
            textBox429.Text = new string((sbyte*)Config151 + 200);
            textBox433.Text = new string((sbyte*)Config151 + 225);

            // With DevModNum 0 the five group boxes are hidden and their mask bits are not read,
            // so those check boxes keep whatever they showed before.
            if (DevModNum < 1)
            {
                groupBox198.Visible = false;
                groupBox203.Visible = false;
                groupBox208.Visible = false;
                groupBox213.Visible = false;
                groupBox218.Visible = false;
            }
            else
            {
                // out 0
                groupBox198.Visible = true;
                groupBox203.Visible = true;
                groupBox208.Visible = true;
                groupBox213.Visible = true;
                groupBox218.Visible = true;

                // Each mask byte from 414 to 423 feeds five check boxes through SetBits, one per
                // bit 0 to 4; bits 5 to 7 are not shown. Byte 414 is output 0, byte 415 output 1,
                // and so on up to byte 423 for output 9.
                SetBits(checkBox354, *((byte*)Config151 + 414), 0);
                SetBits(checkBox353, *((byte*)Config151 + 414), 1);
                SetBits(checkBox352, *((byte*)Config151 + 414), 2);
                SetBits(checkBox351, *((byte*)Config151 + 414), 3);
                SetBits(checkBox350, *((byte*)Config151 + 414), 4);
                // out 1
                SetBits(checkBox375, *((byte*)Config151 + 415), 0);
                SetBits(checkBox374, *((byte*)Config151 + 415), 1);
                SetBits(checkBox373, *((byte*)Config151 + 415), 2);
                SetBits(checkBox372, *((byte*)Config151 + 415), 3);
                SetBits(checkBox371, *((byte*)Config151 + 415), 4);
                // out 2
                SetBits(checkBox396, *((byte*)Config151 + 416), 0);
                SetBits(checkBox395, *((byte*)Config151 + 416), 1);
                SetBits(checkBox394, *((byte*)Config151 + 416), 2);
                SetBits(checkBox393, *((byte*)Config151 + 416), 3);
                SetBits(checkBox392, *((byte*)Config151 + 416), 4);
                // out 3
                SetBits(checkBox417, *((byte*)Config151 + 417), 0);
                SetBits(checkBox416, *((byte*)Config151 + 417), 1);
                SetBits(checkBox415, *((byte*)Config151 + 417), 2);
                SetBits(checkBox414, *((byte*)Config151 + 417), 3);
                SetBits(checkBox413, *((byte*)Config151 + 417), 4);
                // out 4
                SetBits(checkBox438, *((byte*)Config151 + 418), 0);
                SetBits(checkBox437, *((byte*)Config151 + 418), 1);
                SetBits(checkBox436, *((byte*)Config151 + 418), 2);
                SetBits(checkBox435, *((byte*)Config151 + 418), 3);
                SetBits(checkBox434, *((byte*)Config151 + 418), 4);
                // out 5
                SetBits(checkBox349, *((byte*)Config151 + 419), 0);
                SetBits(checkBox348, *((byte*)Config151 + 419), 1);
                SetBits(checkBox347, *((byte*)Config151 + 419), 2);
                SetBits(checkBox346, *((byte*)Config151 + 419), 3);
                SetBits(checkBox345, *((byte*)Config151 + 419), 4);
                // out 6
                SetBits(checkBox370, *((byte*)Config151 + 420), 0);
                SetBits(checkBox369, *((byte*)Config151 + 420), 1);
                SetBits(checkBox368, *((byte*)Config151 + 420), 2);
                SetBits(checkBox367, *((byte*)Config151 + 420), 3);
                SetBits(checkBox366, *((byte*)Config151 + 420), 4);
                // out 7
                SetBits(checkBox391, *((byte*)Config151 + 421), 0);
                SetBits(checkBox390, *((byte*)Config151 + 421), 1);
                SetBits(checkBox389, *((byte*)Config151 + 421), 2);
                SetBits(checkBox388, *((byte*)Config151 + 421), 3);
                SetBits(checkBox387, *((byte*)Config151 + 421), 4);
                // out 8
                SetBits(checkBox412, *((byte*)Config151 + 422), 0);
                SetBits(checkBox411, *((byte*)Config151 + 422), 1);
                SetBits(checkBox410, *((byte*)Config151 + 422), 2);
                SetBits(checkBox409, *((byte*)Config151 + 422), 3);
                SetBits(checkBox408, *((byte*)Config151 + 422), 4);
                // out 9
                SetBits(checkBox433, *((byte*)Config151 + 423), 0);
                SetBits(checkBox432, *((byte*)Config151 + 423), 1);
                SetBits(checkBox431, *((byte*)Config151 + 423), 2);
                SetBits(checkBox430, *((byte*)Config151 + 423), 3);
                SetBits(checkBox429, *((byte*)Config151 + 423), 4);
            }
            //out K0ZD2
            SetBits(checkBox364, *((byte*)Config151 + 424), 0);
            // Bytes 424 to 433 are read for every model, with the same five-bit layout as the
            // masks above.
            SetBits(checkBox363, *((byte*)Config151 + 424), 1);
            SetBits(checkBox362, *((byte*)Config151 + 424), 2);
            SetBits(checkBox361, *((byte*)Config151 + 424), 3);
            SetBits(checkBox360, *((byte*)Config151 + 424), 4);

            //out K0ZD1
            SetBits(checkBox385, *((byte*)Config151 + 425), 0);
            SetBits(checkBox384, *((byte*)Config151 + 425), 1);
            SetBits(checkBox383, *((byte*)Config151 + 425), 2);
            SetBits(checkBox382, *((byte*)Config151 + 425), 3);
            SetBits(checkBox381, *((byte*)Config151 + 425), 4);

            //out C1
            SetBits(checkBox406, *((byte*)Config151 + 426), 0);
            SetBits(checkBox405, *((byte*)Config151 + 426), 1);
            SetBits(checkBox404, *((byte*)Config151 + 426), 2);
            SetBits(checkBox403, *((byte*)Config151 + 426), 3);
            SetBits(checkBox402, *((byte*)Config151 + 426), 4);

            //out K2
            SetBits(checkBox427, *((byte*)Config151 + 427), 0);
            SetBits(checkBox426, *((byte*)Config151 + 427), 1);
            SetBits(checkBox425, *((byte*)Config151 + 427), 2);
            SetBits(checkBox424, *((byte*)Config151 + 427), 3);
            SetBits(checkBox423, *((byte*)Config151 + 427), 4);

            //out MQ
            SetBits(checkBox448, *((byte*)Config151 + 428), 0);
            SetBits(checkBox447, *((byte*)Config151 + 428), 1);
            SetBits(checkBox446, *((byte*)Config151 + 428), 2);
            SetBits(checkBox445, *((byte*)Config151 + 428), 3);
            SetBits(checkBox444, *((byte*)Config151 + 428), 4);

            //out Evac
            SetBits(checkBox359, *((byte*)Config151 + 429), 0);
            SetBits(checkBox358, *((byte*)Config151 + 429), 1);
            SetBits(checkBox357, *((byte*)Config151 + 429), 2);
            SetBits(checkBox356, *((byte*)Config151 + 429), 3);
            SetBits(checkBox355, *((byte*)Config151 + 429), 4);

            //ZE1
            SetBits(checkBox380, *((byte*)Config151 + 430), 0);
            SetBits(checkBox379, *((byte*)Config151 + 430), 1);
            SetBits(checkBox378, *((byte*)Config151 + 430), 2);
            SetBits(checkBox377, *((byte*)Config151 + 430), 3);
            SetBits(checkBox376, *((byte*)Config151 + 430), 4);

            //ZE2
            SetBits(checkBox401, *((byte*)Config151 + 431), 0);
            SetBits(checkBox400, *((byte*)Config151 + 431), 1);
            SetBits(checkBox399, *((byte*)Config151 + 431), 2);
            SetBits(checkBox398, *((byte*)Config151 + 431), 3);
            SetBits(checkBox397, *((byte*)Config151 + 431), 4);

            //ZE3
            SetBits(checkBox422, *((byte*)Config151 + 432), 0);
            SetBits(checkBox421, *((byte*)Config151 + 432), 1);
            SetBits(checkBox420, *((byte*)Config151 + 432), 2);
            SetBits(checkBox419, *((byte*)Config151 + 432), 3);
            SetBits(checkBox418, *((byte*)Config151 + 432), 4);

            //ZE4
            SetBits(checkBox443, *((byte*)Config151 + 433), 0);
            SetBits(checkBox442, *((byte*)Config151 + 433), 1);
            SetBits(checkBox441, *((byte*)Config151 + 433), 2);
            SetBits(checkBox440, *((byte*)Config151 + 433), 3);
            SetBits(checkBox439, *((byte*)Config151 + 433), 4);

            // 1-tymo tipo rele
            SetBitFromCheckBox(checkBox344, (byte*)Config151 + 444, 1); // ZE1
            // Bytes 444 to 448, one per zone, are paired with a check box at bit 1 in these calls,
            // while bit 0 of the same bytes picks a radio button below.
            SetBitFromCheckBox(checkBox365, (byte*)Config151 + 445, 1); // ZE2
            SetBitFromCheckBox(checkBox386, (byte*)Config151 + 446, 1); // ZE3
            SetBitFromCheckBox(checkBox407, (byte*)Config151 + 447, 1); // ZE4
            SetBitFromCheckBox(checkBox428, (byte*)Config151 + 448, 1); // ZE5

            // Bit 0 of byte 444 set selects radioButton99 and clear selects radioButton100; a byte
            // of 3 has both bits set and selects radioButton99.
            if ((((byte*)Config151)[444] & (1 << 0)) != 0) radioButton99.Checked = true;
            else radioButton100.Checked = true;

            // For byte 445 the test is on a clear bit: bit 0 clear selects radioButton101 and set
            // selects radioButton102, while the other four pairs select their first button when
            // the bit is set.
            if ((((byte*)Config151)[445] & (1 << 0)) == 0) radioButton101.Checked = true;
            else radioButton102.Checked = true;

            if ((((byte*)Config151)[446] & (1 << 0)) != 0) radioButton103.Checked = true;
            else radioButton104.Checked = true;

            if ((((byte*)Config151)[447] & (1 << 0)) != 0) radioButton105.Checked = true;
            else radioButton106.Checked = true;

            if ((((byte*)Config151)[448] & (1 << 0)) != 0) radioButton107.Checked = true;
            else radioButton108.Checked = true;

            //zone 1
            outValue = (uint)(*((int*)((byte*)Config151 + 452)));
            // Zone values at 452 to 468, four bytes apart, are shown as stored, without the factor
            // of 100 applied to the values at 252 to 268.
            textBox416.Text = outValue.ToString();
            //zone 2
            outValue = (uint)(*((int*)((byte*)Config151 + 456)));
            textBox420.Text = outValue.ToString();
            //zone 3
            outValue = (uint)(*((int*)((byte*)Config151 + 460)));
            textBox424.Text = outValue.ToString();
            //zone 4
            outValue = (uint)(*((int*)((byte*)Config151 + 464)));
            textBox428.Text = outValue.ToString();
            //zone 5
            outValue = (uint)(*((int*)((byte*)Config151 + 468)));
            textBox432.Text = outValue.ToString();
            #endregion
        }
    }
}
