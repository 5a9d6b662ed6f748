/*
 * Copies the reporting settings of the selected device from two unmanaged buffers into the
 * controls of this page, as part of the Form1 partial class. Config364 supplies the stored
 * settings, read at fixed byte offsets as single bytes, 32-bit words and zero-terminated strings.
 * The per-device block in buf99 supplies the values that decide which controls and list entries
 * exist. The method writes into buf99 in two places: the state word at offset 29436 of the device
 * block, only while FlLoadingConfig is 0, and the three event-code tables it zeroes before
 * FillCIDdataTable364 refills them. Later steps read the Text of combo boxes set earlier in the
 * same call, so the channel selection and the secondary-option checks must stay in their current
 * order.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Media;
using System.Messaging;

namespace NordaVex
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Fills the reporting-station page from Config364 and the per-device block in buf99. The
        /// device block starts at 163956 + SelectedDevicePage * 29484. Its values at offsets 8 and
        /// 29416 decide which tabs, fields, channel options and event rows appear. The order of the
        /// steps matters: the channel lists must be built before the stored codes are selected in
        /// them, and the event rows must be filled before their bits are read.
        /// </summary>
        public unsafe void Sec364_MSSettings()
        {   
            // a is reused three times: first for each stored channel code, then as the running
            // count of event rows, then as the bit position of each row. As an sbyte it holds -128
            // to 127. The longest event list below has 37 rows and reaches bit 39, so both uses
            // fit.
            sbyte a;
            // b, c and i receive the three displayed bytes of an event-code slot near the end of
            // the method. Each is an int, so a signed byte prints as a plain decimal with no
            // padding.
            int b;
            int c;
            int i;
            // tmp_str holds one built item text so that the same string can be added to all six
            // channel boxes, for example "ELAN3 " followed by ToolStrings[218].
            string tmp_str = null;
            
            // The byte at 6463 switches the whole reporting section on or off. Everything that the
            // checkbox enables below follows from this.
            if (*(byte*)((byte*)Config364 + 6463) == 0)//ms -en/dis
            {
                // Assigning Checked raises the checkbox's CheckedChanged event when the value
                // changes, so any handler attached to it runs in the middle of this fill.
                checkBox263.Checked = false;
                // State is written back to buf99 only while no configuration is loading, so the
                // load itself does not overwrite the stored state.
                if (FlLoadingConfig == 0)
                {
                    *(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 29436) = 0;
                }
            }
            else
            {
                // Any non-zero byte, such as 1 or 255, checks the box. The device state is then
                // written as exactly 1, not as the stored byte.
                checkBox263.Checked = true;
                if (FlLoadingConfig == 0)
                {
                    *(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 29436) = 1;
                }
            }

            
            // The colour of checkBox237 shows whether the section is on, since its checked state
            // is not changed here.
            if (checkBox263.Checked == true)
            {
                Color myColor = Color.Linen;
                checkBox237.BackColor = myColor;
            }
            else
            {
                // Color.Empty makes the checkbox take its background from its parent again, which
                // undoes the Linen set while the section is on.
                checkBox237.BackColor = Color.Empty;
            }

            

            // Disabling a container disables every control inside it in WinForms. This one
            // assignment therefore greys out the server and phone pages without changing the
            // children's own Enabled values.
            groupBox136.Enabled = checkBox263.Checked;
            tabControl22.Enabled = checkBox263.Checked;
            
            // The account field and the server tab control are disabled along with the section,
            // but their contents are still filled below. A disabled page therefore still shows the
            // stored values.
            textBox270.Enabled = checkBox263.Checked;
            tabControl28.Enabled = checkBox263.Checked;

            // The device value at offset 8 is compared many times in this method against
            // thresholds such as 3, 9, 11, 12, 13, 15 and 17, and each threshold adds controls or
            // list entries. Here a value of 13 or more brings in tabPage185 and its two-byte code.
            if (*(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8) < 13)
            {
                // The Contains checks make the add and remove steps repeatable, so calling this
                // method again for the same device never adds a page twice.
                if (tabControl28.Controls.Contains(tabPage185))
                {                                        
                    tabControl28.Controls.Remove(tabPage185);
                }
            }
            else
            {
                if (tabControl28.Controls.Contains(tabPage185) == false)
                {
                    // Controls.Add appends the page as the last tab. A page that was removed and
                    // is added again may therefore sit in a different position than in the
                    // designer layout.
                    tabControl28.Controls.Add(tabPage185);
                }
                // Two bytes are shown as four zero-padded hex digits. For example, 0x12 and 0x05
                // give "1205".
                textBox104.Text = String.Format("{0:X2}{1:X2}", *(byte*)((byte*)Config364 + 12564), *(byte*)((byte*)Config364 + 12565));
                // A value of all zeros, shown as "0000", is taken to mean the option is off, and
                // the field is disabled to match.
                if (textBox104.Text == "0000")
                {
                    // checkBox120 is derived from the code and not stored separately. Only the
                    // exact text "0000" unchecks it, so bytes 0x00 and 0x01, shown as "0001",
                    // leave it checked.
                    checkBox120.Checked = false;
                }
                else
                {
                    checkBox120.Checked = true;
                }
                // The code field is enabled exactly when checkBox120 is checked, so an all-zero
                // code is shown greyed out.
                textBox104.Enabled = checkBox120.Checked;
            }    

            // When the value at offset 29416 is 1, both phone tabs are removed and the phone
            // fields below are not refreshed.
            if ((*(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 29416) == 1))
            {
                // With both phone tabs removed, the phone text boxes on them keep whatever text
                // they held from an earlier call, because the branch that refreshes them is
                // skipped.
                if (tabControl22.Controls.Contains(tabPage99))
                {                    
                    tabControl22.Controls.Remove(tabPage99);
                }
                if (tabControl22.Controls.Contains(tabPage101) == true)
                {                  
                    tabControl22.Controls.Remove(tabPage101);
                }
            }
            else
            {
                if (tabControl22.Controls.Contains(tabPage99) == false)
                {
                    // Re-adding appends tabPage99 and then tabPage101 at the end, so the two keep
                    // the same relative order each time they return.
                    tabControl22.Controls.Add(tabPage99);
                }
                if (tabControl22.Controls.Contains(tabPage101) == false)
                {
                    tabControl22.Controls.Add(tabPage101);
                }

                byte d;
                // d is a single unsigned byte, so the field shows a decimal from 0 to 255. For
                // example, 0x0A shows "10".
                d = *(byte*)((byte*)Config364 + 10947);
                textBox269.Text = d.ToString();

                // A string field whose first byte is 35, the '#' character, is shown as empty.
                // Otherwise the bytes are read up to the first zero byte. The fields here start 21
                // bytes apart: 10884, 10905, 10926, and so on.
                if ((*(sbyte*)((byte*)Config364 + 10884)) != 35)
                {
                    // new string(sbyte*) decodes with the system's default ANSI code page, so
                    // non-ASCII bytes may show differently on other machines.
                    textBox268.Text = new string((sbyte*)(byte*)((byte*)Config364 + 10884));
                }
                else
                {
                    textBox268.Text = "";
                }

                // Each string field is tested on its own. A '#' in the first byte of one field
                // does not affect the fields next to it.
                if ((*(sbyte*)((byte*)Config364 + 10905)) != 35)
                {
                    textBox267.Text = new string((sbyte*)(byte*)((byte*)Config364 + 10905));
                }
                else
                {
                    textBox267.Text = "";
                }

                if ((*(sbyte*)((byte*)Config364 + 10926)) != 35)
                {
                    textBox266.Text = new string((sbyte*)(byte*)((byte*)Config364 + 10926));
                }
                else
                {
                    textBox266.Text = "";
                }

                // textBox522 reads 11012, which starts a second run of 21-byte fields. The run
                // continues at 11033, 11054, 11075 and 11096 and is closed by the byte at 11117.
                // This is the same shape as the run at 10884, 10905 and 10926, closed by the byte
                // at 10947.
                if ((*(sbyte*)((byte*)Config364 + 11012)) != 35)
                {
                    textBox522.Text = new string((sbyte*)(byte*)((byte*)Config364 + 11012));
                }
                else
                {
                    textBox522.Text = "";
                }
                
                // Below 4, the second group of phone fields and their labels is hidden, and the "
                // 1" suffix is removed from label726 so that it names a single number.
                if (*(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8) < 4)
                {
                    // Hidden fields are not cleared. Their Text keeps the values from an earlier
                    // device until the branch below fills them again.
                    textBox117.Visible = false;
                    textBox116.Visible = false;
                    textBox114.Visible = false;
                    textBox115.Visible = false;
                    label335.Visible = false;
                    label333.Visible = false;
                    label327.Visible = false;
                    label331.Visible = false;

                    // Replace removes every occurrence of " 1" in the label text, not only a
                    // trailing one.
                    if (label726.Text.Contains(" 1") == true)
                    {
                        label726.Text = label726.Text.Replace(" 1", "");
                    }
                }
                else
                {
                    // The suffix is added only once. The Contains check stops it from repeating on
                    // later calls.
                    if (label726.Text.Contains(" 1") == false)
                    {
                        label726.Text = label726.Text + " 1";
                    }

                    // These four fields and their labels are filled only when shown, which happens
                    // for device values of 4 and higher.
                    textBox117.Visible = true;
                    textBox116.Visible = true;
                    textBox114.Visible = true;
                    textBox115.Visible = true;
                    label335.Visible = true;
                    label333.Visible = true;
                    label327.Visible = true;
                    label331.Visible = true;

                    // The same '#' rule applies here. A field whose first byte is '#' shows empty
                    // even if later bytes hold digits.
                    if ((*(sbyte*)((byte*)Config364 + 11033)) != 35)
                    {
                        textBox117.Text = new string((sbyte*)(byte*)((byte*)Config364 + 11033));
                    }
                    else
                    {
                        textBox117.Text = "";
                    }

                    if ((*(sbyte*)((byte*)Config364 + 11054)) != 35)
                    {
                        textBox116.Text = new string((sbyte*)(byte*)((byte*)Config364 + 11054));
                    }
                    else
                    {
                        textBox116.Text = "";
                    }

                    if ((*(sbyte*)((byte*)Config364 + 11075)) != 35)
                    {
                        textBox114.Text = new string((sbyte*)(byte*)((byte*)Config364 + 11075));
                    }
                    else
                    {
                        textBox114.Text = "";
                    }

                    if ((*(sbyte*)((byte*)Config364 + 11096)) != 35)
                    {
                        textBox115.Text = new string((sbyte*)(byte*)((byte*)Config364 + 11096));
                    }
                    else
                    {
                        textBox115.Text = "";
                    }
                }

                // d is reused for the byte at 11117 and shown as 0 to 255 in textBox523. This
                // happens whenever the phone tabs are present, whether or not the second group of
                // fields is visible.
                d = *(byte*)((byte*)Config364 + 11117);
                textBox523.Text = d.ToString();
            }
            // textBox270 is filled from 6472 in every case. textBox95 is filled from the same
            // address only in the branch for 12 and higher.
            textBox270.Text = new string((sbyte*)(byte*)((byte*)Config364 + 6472));
            
            // Below 12, only the first of three address and hex-code rows is used. The second and
            // third rows are hidden and their text boxes are not filled. The three strings in this
            // block start 7 bytes apart, at 6472, 6479 and 6486. The three 4-byte codes start 4
            // bytes apart, at 6876, 6880 and 6884.
            if (*(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8) < 12)
            {
                // The four bytes are shown from the highest address down, with no zero padding.
                // For example, bytes 6876..6879 = 06, 05, 34, 12 show as "123456", while a byte of
                // 0x05 adds only one digit.
                object[] objectArray252 = new object[] { *(byte*)((byte*)Config364 + 6879), *(byte*)((byte*)Config364 + 6878), *(byte*)((byte*)Config364 + 6877), *(byte*)((byte*)Config364 + 6876) };
                // The same 4-byte field is formatted the same way in both branches, so textBox243
                // is filled for every device value.
                textBox243.Text = string.Format("{0:X}{1:X}{2:X}{3:X}", objectArray252);

                // textBox95 is neither filled nor hidden in this branch, so it keeps whatever text
                // it had before.
                label174.Visible = false;
                label175.Visible = false;
                textBox96.Visible = false;
                textBox97.Visible = false;
                label178.Visible = false;
                label179.Visible = false;
                textBox98.Visible = false;
                textBox99.Visible = false;
            }
            else
            {
                // textBox95 shows the same string at 6472 that textBox270 shows, so for values of
                // 12 and higher the first account string appears in two places.
                textBox95.Text = new string((sbyte*)(byte*)((byte*)Config364 + 6472));
                object[] objectArray253 = new object[] { *(byte*)((byte*)Config364 + 6879), *(byte*)((byte*)Config364 + 6878), *(byte*)((byte*)Config364 + 6877), *(byte*)((byte*)Config364 + 6876) };
                textBox243.Text = string.Format("{0:X}{1:X}{2:X}{3:X}", objectArray253);

                label174.Visible = true;
                label175.Visible = true;
                textBox96.Visible = true;
                textBox97.Visible = true;
                
                // The second row reads the string at 6479 and the hex code in bytes 6880 to 6883,
                // printed starting from 6883.
                textBox96.Text = new string((sbyte*)(byte*)((byte*)Config364 + 6479));
                object[] objectArray254 = new object[] { *(byte*)((byte*)Config364 + 6883), *(byte*)((byte*)Config364 + 6882), *(byte*)((byte*)Config364 + 6881), *(byte*)((byte*)Config364 + 6880) };
                // As with textBox243, each byte is printed with {0:X}, so 0x00 gives "0" and 0xAB
                // gives "AB". The result can be 4 to 8 characters long.
                textBox97.Text = string.Format("{0:X}{1:X}{2:X}{3:X}", objectArray254);

                label178.Visible = true;
                label179.Visible = true;
                textBox98.Visible = true;
                textBox99.Visible = true;

                // The third row uses the string at 6486 and bytes 6884 to 6887, again printed from
                // the highest address down.
                textBox98.Text = new string((sbyte*)(byte*)((byte*)Config364 + 6486));
                object[] objectArray255 = new object[] { *(byte*)((byte*)Config364 + 6887), *(byte*)((byte*)Config364 + 6886), *(byte*)((byte*)Config364 + 6885), *(byte*)((byte*)Config364 + 6884) };
                textBox99.Text = string.Format("{0:X}{1:X}{2:X}{3:X}", objectArray255);
            }
            
            // Server settings are shown when the value at offset 29416 is 0 or the value at offset
            // 8 is 9 or more. Otherwise tabControl28 is hidden, and none of the controls inside it
            // are refreshed.
            if ((*(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 29416) == 0) || (*(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8) >= 9))
            {
                // Server fields are stored per server. The strings are at 6529, 6593 and 6657, 64
                // bytes apart. The 32-bit numbers are at 6852, 6856 and 6860. The option bytes are
                // at 6849, 6850 and 6851. The single bytes are at 10869, 10870 and 10871. The
                // further 32-bit numbers are at 10872, 10876 and 10880.
                tabControl28.Visible = true;
                textBox276.Text = new string((sbyte*)(byte*)((byte*)Config364 + 6529));
                // The field is cast to uint so that stored values at or above 2^31 display as
                // large positive numbers instead of negative ones.
                textBox275.Text = (uint)(*(int*)((byte*)Config364 + 6852)) + "";
                // The strings at 6721 and 6737 are read the same way, up to the first zero byte.
                // They have no '#' check, unlike the phone fields.
                textBox274.Text = new string((sbyte*)(byte*)((byte*)Config364 + 6721));
                textBox273.Text = new string((sbyte*)(byte*)((byte*)Config364 + 6737));

                // While not loading, a non-zero state value at offset 29436 is refined to 2 or 3
                // depending on the byte at 6849. A state of 0, written above when the section is
                // off, is left unchanged.
                if (*(byte*)((byte*)Config364 + 6849) == 0)
                {
                    radioButton74.Checked = true;
                    if (*(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 29436) != 0 && FlLoadingConfig == 0)
                    {
                        *(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 29436) = 2;
                    }
                }
                else if (*(byte*)((byte*)Config364 + 6849) != 0)
                {
                    // With a non-zero byte at 6849, a state of 1 set above becomes 3. A state that
                    // was already 2 from an earlier call also becomes 3, because only a non-zero
                    // value is tested.
                    radioButton73.Checked = true;
                    if (*(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 29436) != 0 && FlLoadingConfig == 0)
                    {
                        *(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 29436) = 3;
                    }
                }

                // The byte at 10869 is shown as 0 to 255. The 32-bit value at 10872 is shown
                // unsigned, so for example 0xFFFFFFFF shows as 4294967295.
                textBox300.Text = *(byte*)((byte*)Config364 + 10869) + "";
                textBox282.Text = (uint)(*(int*)((byte*)Config364 + 10872)) + "";

                // The second and third server tabs appear for values of 11 or more at offset 8,
                // and only when the value at offset 29416 is 0 or the value at offset 8 is 15 or
                // more. The first tab gets the suffix " 1" only when the other tabs exist.
                if ((*(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8) >= 11) && ((*(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 29416) == 0) || (*(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8) >= 15)))
                {
                    // DeviceTextBuf[595] is the base title of the first server tab. The suffix is
                    // rebuilt from it on every call, so it does not pile up.
                    tabPage126.Text = DeviceTextBuf[595] + " 1";

                    if (tabControl28.Controls.Contains(tabPage127) == false)
                    {
                        tabControl28.Controls.Add(tabPage127);
                    }
                    if (tabControl28.Controls.Contains(tabPage140) == false)
                    {
                        tabControl28.Controls.Add(tabPage140);
                    }
                    // Server 2 reads the string at 6593 and the 32-bit value at 6856. Server 3
                    // reads the string at 6657 and the value at 6860.
                    textBox62.Text = new string((sbyte*)(byte*)((byte*)Config364 + 6593));
                    textBox61.Text = (uint)(*(int*)((byte*)Config364 + 6856)) + "";
                    textBox79.Text = new string((sbyte*)(byte*)((byte*)Config364 + 6657));
                    textBox78.Text = (uint)(*(int*)((byte*)Config364 + 6860)) + "";
                    // The bytes at 10870 and 10871 and the 32-bit values at 10876 and 10880 belong
                    // to servers 2 and 3. They continue the per-server runs that start at 10869
                    // and 10872.
                    textBox85.Text = *(byte*)((byte*)Config364 + 10870) + "";
                    textBox87.Text = *(byte*)((byte*)Config364 + 10871) + "";
                    textBox86.Text = (uint)(*(int*)((byte*)Config364 + 10876)) + "";
                    textBox88.Text = (uint)(*(int*)((byte*)Config364 + 10880)) + "";

                    // Each server's option byte picks one of its two radio buttons. A value of 0
                    // selects the first, and any non-zero value selects the second.
                    if (*(byte*)((byte*)Config364 + 6850) == 0)
                    {
                        radioButton71.Checked = true;
                    }
                    else if (*(byte*)((byte*)Config364 + 6850) != 0)
                    {
                        radioButton70.Checked = true;
                    }
                    if (*(byte*)((byte*)Config364 + 6851) == 0)
                    {
                        radioButton77.Checked = true;
                    }
                    else if (*(byte*)((byte*)Config364 + 6851) != 0)
                    {
                        radioButton72.Checked = true;
                    }
                }
                else
                {
                    // Without the extra tabs, the first tab shows the plain title and the fields
                    // for servers 2 and 3 are not refreshed.
                    tabPage126.Text = DeviceTextBuf[595];

                    if (tabControl28.Controls.Contains(tabPage127))
                    {
                        tabControl28.Controls.Remove(tabPage127);
                    }
                    if (tabControl28.Controls.Contains(tabPage140))
                    {
                        tabControl28.Controls.Remove(tabPage140);
                    }
                }

                if ((*(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8) >= 11))
                {
                    // From 11 up, each server has a checkbox whose checked state is derived from
                    // its address text instead of being read from storage.
                    checkBox44.Visible = true;
                    checkBox103.Visible = true;
                    checkBox112.Visible = true;

                    if (textBox276.Text == "0.0.0.0")
                    {
                        checkBox44.Checked = false;
                    }
                    else
                    {
                        checkBox44.Checked = true;
                    }
                    // Every input for server 1, including its channel option box comboBox53 and
                    // the hex code in textBox243, follows checkBox44.
                    textBox276.Enabled = checkBox44.Checked;
                    textBox275.Enabled = checkBox44.Checked;
                    radioButton74.Enabled = checkBox44.Checked;
                    radioButton73.Enabled = checkBox44.Checked;
                    textBox300.Enabled = checkBox44.Checked;
                    textBox282.Enabled = checkBox44.Checked;
                    comboBox53.Enabled = checkBox44.Checked;
                    textBox243.Enabled = checkBox44.Checked;

                    // When this condition fails, servers 2 and 3 keep whatever Enabled state they
                    // had from before.
                    if ((*(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 29416) == 0) || (*(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8) >= 15))
                    {
                        if (textBox62.Text == "0.0.0.0")
                        {
                            checkBox103.Checked = false;
                        }
                        else
                        {
                            checkBox103.Checked = true;
                        }
                        textBox62.Enabled = checkBox103.Checked;
                        textBox61.Enabled = checkBox103.Checked;
                        radioButton71.Enabled = checkBox103.Checked;
                        radioButton70.Enabled = checkBox103.Checked;
                        textBox85.Enabled = checkBox103.Checked;
                        textBox86.Enabled = checkBox103.Checked;
                        comboBox90.Enabled = checkBox103.Checked;
                        textBox96.Enabled = checkBox103.Checked;
                        // textBox96 to textBox99 are the second and third address rows, shown only
                        // for values of 12 and higher. They are enabled or disabled here even
                        // while hidden.
                        textBox97.Enabled = checkBox103.Checked;

                        if (textBox79.Text == "0.0.0.0")
                        {
                            checkBox112.Checked = false;
                        }
                        else
                        {
                            checkBox112.Checked = true;
                        }
                        textBox79.Enabled = checkBox112.Checked;
                        textBox78.Enabled = checkBox112.Checked;
                        radioButton77.Enabled = checkBox112.Checked;
                        radioButton72.Enabled = checkBox112.Checked;
                        textBox87.Enabled = checkBox112.Checked;
                        textBox88.Enabled = checkBox112.Checked;
                        comboBox91.Enabled = checkBox112.Checked;
                        textBox98.Enabled = checkBox112.Checked;
                        textBox99.Enabled = checkBox112.Checked;
                    }

                }
                else
                {
                    // Below 11 there is no per-server checkbox, so all server fields are enabled
                    // unconditionally.
                    checkBox44.Visible = false;
                    // The hidden checkboxes keep their Checked values from an earlier call.
                    checkBox103.Visible = false;
                    checkBox112.Visible = false;

                    // Unlike the branch for 11 and up, this branch does not touch textBox243 or
                    // textBox96 to textBox99, so their Enabled values stay as they were.
                    textBox276.Enabled = true;
                    textBox275.Enabled = true;
                    radioButton74.Enabled = true;
                    radioButton73.Enabled = true;
                    textBox300.Enabled = true;
                    textBox282.Enabled = true;
                    comboBox53.Enabled = true;

                    textBox62.Enabled = true;
                    textBox61.Enabled = true;
                    radioButton71.Enabled = true;
                    radioButton70.Enabled = true;
                    textBox85.Enabled = true;
                    textBox86.Enabled = true;
                    comboBox90.Enabled = true;
                    textBox79.Enabled = true;
                    textBox78.Enabled = true;
                    radioButton77.Enabled = true;
                    radioButton72.Enabled = true;
                    textBox87.Enabled = true;
                    textBox88.Enabled = true;
                    comboBox91.Enabled = true;

                }

                // A device value of 0 has no channel option boxes. The three combo boxes and their
                // labels are hidden, and their items are not rebuilt.
                if (*(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8) == 0)
                {
                    comboBox53.Visible = false;
                    comboBox90.Visible = false;
                    comboBox91.Visible = false;
                    label161.Visible = false;
                    label162.Visible = false;
                    label163.Visible = false;
                }
                else
                {
                    comboBox53.Visible = true;
                    comboBox90.Visible = true;
                    comboBox91.Visible = true;
                    label161.Visible = true;
                    label162.Visible = true;
                    label163.Visible = true;

                    // The combo lists are cleared before refilling, which also clears their
                    // selection. A stored value outside the cases handled below leaves the box
                    // with no selection.
                    comboBox53.Items.Clear();
                    comboBox90.Items.Clear();
                    comboBox91.Items.Clear();

                    if ((*(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 29416) == 0) || (*(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8) >= 15))
                    {
                        // The three-item lists use ToolStrings[215] to ToolStrings[217], and the
                        // two-item lists below drop ToolStrings[217]. In either branch, all three
                        // boxes get lists of the same length.
                        string[] comboBox53Values = new string[] { ToolStrings[215], ToolStrings[216], ToolStrings[217] };
                        comboBox53.Items.AddRange(comboBox53Values);

                        string[] comboBox90Values = new string[] { ToolStrings[215], ToolStrings[216], ToolStrings[217] };
                        comboBox90.Items.AddRange(comboBox90Values);

                        string[] comboBox91Values = new string[] { ToolStrings[215], ToolStrings[216], ToolStrings[217] };
                        comboBox91.Items.AddRange(comboBox91Values);
                    }
                    else
                    {
                        string[] comboBox53Values = new string[] { ToolStrings[215], ToolStrings[216] };
                        comboBox53.Items.AddRange(comboBox53Values);

                        string[] comboBox90Values = new string[] { ToolStrings[215], ToolStrings[216] };
                        comboBox90.Items.AddRange(comboBox90Values);

                        string[] comboBox91Values = new string[] { ToolStrings[215], ToolStrings[216] };
                        comboBox91.Items.AddRange(comboBox91Values);
                    }


                    // A stored value of 2 is accepted only when the three-item list was built.
                    // With the two-item list, any value other than 0 or 1 leaves the box
                    // unselected.
                    if (*(sbyte*)((byte*)Config364 + 11118) == 0)
                    {
                        // The stored value at 11118 is a signed byte. For example, 1 selects index
                        // 1 with either list, and 2 selects index 2 only with the three-item list.
                        // A value of -1 selects index 0 with the three-item list and nothing with
                        // the two-item list.
                        comboBox53.SelectedIndex = 0;
                    }
                    else if (*(sbyte*)((byte*)Config364 + 11118) == 1)
                    {
                        comboBox53.SelectedIndex = 1;
                    }
                    else if ((*(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 29416) == 0) || (*(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8) >= 15))
                    {
                        // Any value other than 0, 1 or 2 falls back to the first item.
                        if (*(sbyte*)((byte*)Config364 + 11118) == 2)
                        {
                            comboBox53.SelectedIndex = 2;
                        }
                        else
                        {
                            comboBox53.SelectedIndex = 0;
                        }
                    }

                    // comboBox90 and comboBox91 are selected only for values of 11 and higher, the
                    // same condition under which their server tabs are shown.
                    if (*(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8) >= 11)
                    {
                        // This test repeats the condition that built the three-item lists, so
                        // these selections run only while each box holds three items.
                        if ((*(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 29416) == 0) || (*(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8) >= 15))
                        {

                            // Server 2's stored value is at 11119 and server 3's at 11120, next to
                            // server 1's at 11118. Each follows the same rules: 0 and 1 select by
                            // index, 2 selects index 2, and any other value falls back to the
                            // first item.
                            if (*(sbyte*)((byte*)Config364 + 11119) == 0)
                            {
                                comboBox90.SelectedIndex = 0;
                            }
                            else if (*(sbyte*)((byte*)Config364 + 11119) == 1)
                            {
                                comboBox90.SelectedIndex = 1;
                            }
                            else if ((*(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 29416) == 0) || (*(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8) >= 15))
                            {
                                if (*(sbyte*)((byte*)Config364 + 11119) == 2)
                                {
                                    comboBox90.SelectedIndex = 2;
                                }
                                else
                                {
                                    comboBox90.SelectedIndex = 0;
                                }
                            }

                            if (*(sbyte*)((byte*)Config364 + 11120) == 0)
                            {
                                comboBox91.SelectedIndex = 0;
                            }
                            else if (*(sbyte*)((byte*)Config364 + 11120) == 1)
                            {
                                comboBox91.SelectedIndex = 1;
                            }
                            else if ((*(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 29416) == 0) || (*(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8) >= 15))
                            {
                                if (*(sbyte*)((byte*)Config364 + 11120) == 2)
                                {
                                    comboBox91.SelectedIndex = 2;
                                }
                                else
                                {
                                    comboBox91.SelectedIndex = 0;
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                // While hidden, the server tab control keeps its controls' earlier text, because
                // every fill above sits inside the visible branch.
                tabControl28.Visible = false;
            }
            
            // This is the same condition that shows the second and third server tabs. The checkbox
            // for the byte at 12556 appears only when the merged channel entries it selects can be
            // offered.
            if ((*(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8) >= 11) && ((*(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 29416) == 0) || (*(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8) >= 15)))
            {
                // checkBox43 mirrors the byte at 12556: any non-zero value checks it. The same
                // byte chooses between separate and combined channel entries further down.
                checkBox43.Visible = true;
                if ((*(byte*)((byte*)Config364 + 12556)) != 0)
                {
                    checkBox43.Checked = true;
                }
                else
                {
                    checkBox43.Checked = false;
                }
            }
            else
            {
                checkBox43.Visible = false;
            }

            // The 32-bit value at 10536 is shown unsigned, and the byte at 11011 is shown as 0 to
            // 255.
            textBox301.Text = (uint)(*(int*)((byte*)Config364 + 10536)) + "";
            textBox557.Text = *(byte*)((byte*)Config364 + 11011) + "";

            // These three strings at 10948, 10969 and 10990 are 21 bytes apart and are followed by
            // the byte at 11011 shown above, the same pattern as the phone fields. Unlike those,
            // they are filled whatever the value at offset 29416.
            if ((*(sbyte*)((byte*)Config364 + 10948)) != 35)
            {
                textBox558.Text = new string((sbyte*)(byte*)((byte*)Config364 + 10948));
            }
            else
            {
                textBox558.Text = "";
            }

            if ((*(sbyte*)((byte*)Config364 + 10969)) != 35)
            {
                textBox559.Text = new string((sbyte*)(byte*)((byte*)Config364 + 10969));
            }
            else
            {
                textBox559.Text = "";
            }

            if ((*(sbyte*)((byte*)Config364 + 10990)) != 35)
            {
                textBox560.Text = new string((sbyte*)(byte*)((byte*)Config364 + 10990));
            }
            else
            {
                textBox560.Text = "";
            }

            // When checkBox12 is hidden, panel22 moves up into the space the checkbox would use,
            // from y = 30 to y = 4.
            if (*(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8) < 9)
            {
                // Below 9, checkBox12 is hidden and its Checked state is left unchanged.
                checkBox12.Visible = false;
                panel22.Location = new Point(3, 4);
            }
            else
            {
                panel22.Location = new Point(3, 30);
                checkBox12.Visible = true;
                // Bit 3 (0x8) of the 16-bit field at 12262 drives checkBox12.
                if ((*(ushort*)((byte*)Config364 + 12262) & 0x8) != 0)
                {
                    checkBox12.Checked = true;
                }
                else
                {
                    checkBox12.Checked = false;
                }
            }

            // The label is kept 130 pixels in from the group box's right edge, at a fixed height
            // of 198.
            label288.Location = new Point(groupBox136.Width - 130, 198);

            // label757 shows only when the value at offset 8 is non-zero and the value at offset
            // 29416 is 0.
            if (*(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8) == 0 || *(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 29416) != 0)
            {
                // For example, values of 5 at offset 8 and 0 at offset 29416 show the label, while
                // 5 and 1 hide it. A value of 0 at offset 8 hides it regardless.
                label757.Visible = false;
            }
            else
            {
                label757.Visible = true;
            }
            
            // All six channel boxes are rebuilt on every call, so their item order must match the
            // index-based selections in the switches below.
            comboBox139.Items.Clear();
            // Clearing the items also drops each box's selection, so each box ends this section
            // with only the selection or text chosen by the switches below.
            comboBox140.Items.Clear();
            comboBox141.Items.Clear();
            comboBox142.Items.Clear();
            comboBox160.Items.Clear();
            comboBox182.Items.Clear();
            
            // A non-zero value at offset 29416 builds lists with no GPRS, voice, CSD or SMS
            // entries. They hold "PSTN", rs485_str below 11, and ELAN3 entries from 9 up.
            if ((*(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 29416) != 0))
            {
                if (*(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8) >= 11)
                {
                    // From 11 up, the list starts with "PSTN" at index 0, so a stored code of 0
                    // selects PSTN in this branch.
                    comboBox139.Items.Add("PSTN");
                    comboBox140.Items.Add("PSTN");
                    comboBox141.Items.Add("PSTN");
                    comboBox142.Items.Add("PSTN");
                    comboBox160.Items.Add("PSTN");
                    comboBox182.Items.Add("PSTN");
                }
                else
                {
                    // Below 11, with a non-zero value at offset 29416, rs485_str is index 0 and
                    // "PSTN" is index 1.
                    object[] items = { rs485_str, "PSTN" };
                    // Each box gets its own array, but the items are the same strings in the same
                    // order.
                    comboBox139.Items.AddRange(items);
                    object[] items1 = { rs485_str, "PSTN" };
                    comboBox140.Items.AddRange(items1);
                    object[] items2 = { rs485_str, "PSTN" };
                    comboBox141.Items.AddRange(items2);
                    object[] items3 = { rs485_str, "PSTN" };
                    comboBox142.Items.AddRange(items3);

                    object[] items4 = { rs485_str, "PSTN" };
                    comboBox160.Items.AddRange(items4);
                    object[] items5 = { rs485_str, "PSTN" };
                    comboBox182.Items.AddRange(items5);
                }

                // Below 9, no ELAN3 entry is added. At value 8, for example, the first box holds
                // rs485_str and "PSTN", and the other boxes add "N/A" after them.
                if (*(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8) >= 9)
                {
                    if (*(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8) >= 15)
                    {
                        if ((*(byte*)((byte*)Config364 + 12556)) == 0)
                        {
                            // For values of 15 and higher, with the byte at 12556 equal to 0,
                            // three separate ELAN3 entries are offered. With a non-zero byte
                            // there, they merge into one combined entry built from
                            // ToolStrings[218].
                            object[] items69 = { ToolStrings[219] + " 1 (ELAN3)", ToolStrings[219] + " 2 (ELAN3)", ToolStrings[219] + " 3 (ELAN3)" };
                            comboBox139.Items.AddRange(items69);

                            object[] items70 = { ToolStrings[219] + " 1 (ELAN3)", ToolStrings[219] + " 2 (ELAN3)", ToolStrings[219] + " 3 (ELAN3)" };
                            comboBox140.Items.AddRange(items70);

                            object[] items71 = { ToolStrings[219] + " 1 (ELAN3)", ToolStrings[219] + " 2 (ELAN3)", ToolStrings[219] + " 3 (ELAN3)" };
                            comboBox141.Items.AddRange(items71);

                            object[] items72 = { ToolStrings[219] + " 1 (ELAN3)", ToolStrings[219] + " 2 (ELAN3)", ToolStrings[219] + " 3 (ELAN3)" };
                            comboBox142.Items.AddRange(items72);

                            object[] items73 = { ToolStrings[219] + " 1 (ELAN3)", ToolStrings[219] + " 2 (ELAN3)", ToolStrings[219] + " 3 (ELAN3)" };
                            comboBox160.Items.AddRange(items73);

                            object[] items74 = { ToolStrings[219] + " 1 (ELAN3)", ToolStrings[219] + " 2 (ELAN3)", ToolStrings[219] + " 3 (ELAN3)" };
                            comboBox182.Items.AddRange(items74);
                        }
                        else
                        {
                            // One string goes into all six boxes. The later switches build the
                            // same text again and match it by value, not by reference.
                            tmp_str = "ELAN3 " + ToolStrings[218];
                            comboBox139.Items.Add(tmp_str);
                            comboBox140.Items.Add(tmp_str);
                            comboBox141.Items.Add(tmp_str);
                            comboBox142.Items.Add(tmp_str);
                            comboBox160.Items.Add(tmp_str);
                            comboBox182.Items.Add(tmp_str);
                        }
                    }
                    else
                    {
                        // For values 9 to 14, only ELAN3 entry 1 exists, so codes that name
                        // entries 2 and 3 end up as "N/A" in the switches.
                        tmp_str = ToolStrings[219] + " 1 (ELAN3)";
                        comboBox139.Items.Add(tmp_str);
                        comboBox140.Items.Add(tmp_str);
                        comboBox141.Items.Add(tmp_str);
                        comboBox142.Items.Add(tmp_str);
                        comboBox160.Items.Add(tmp_str);
                        comboBox182.Items.Add(tmp_str);
                    }
                }
            }
            else if (*(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8) >= 11)
            {
                // Here is the first box for value 15, a value of 0 at offset 29416 and byte 12556
                // at 0: GPRS 1, GPRS 2, GPRS 3, voice, CSD, PSTN, SMS, ELAN3 1, ELAN3 2, ELAN3 3,
                // and then "N/A", eleven items in all.
                if ((*(byte*)((byte*)Config364 + 12556)) == 0)
                {
                    // With the value at offset 29416 equal to 0 and the value at offset 8 at 11 or
                    // more, the list starts with three GPRS entries. Index-based selections of 1
                    // and 2 below assume this order.
                    object[] items = { ToolStrings[219] + " 1 (GPRS)", ToolStrings[219] + " 2 (GPRS)", ToolStrings[219] + " 3 (GPRS)", voiceCalls_str, csd_str, "PSTN", "SMS" };
                    comboBox139.Items.AddRange(items);

                    object[] items1 = { ToolStrings[219] + " 1 (GPRS)", ToolStrings[219] + " 2 (GPRS)", ToolStrings[219] + " 3 (GPRS)", voiceCalls_str, csd_str, "PSTN", "SMS" };
                    comboBox140.Items.AddRange(items1);

                    object[] items2 = { ToolStrings[219] + " 1 (GPRS)", ToolStrings[219] + " 2 (GPRS)", ToolStrings[219] + " 3 (GPRS)", voiceCalls_str, csd_str, "PSTN", "SMS" };
                    comboBox141.Items.AddRange(items2);
                    
                    object[] items3 = { ToolStrings[219] + " 1 (GPRS)", ToolStrings[219] + " 2 (GPRS)", ToolStrings[219] + " 3 (GPRS)", voiceCalls_str, csd_str, "PSTN", "SMS" };
                    comboBox142.Items.AddRange(items3);
                    
                    object[] items4 = { ToolStrings[219] + " 1 (GPRS)", ToolStrings[219] + " 2 (GPRS)", ToolStrings[219] + " 3 (GPRS)", voiceCalls_str, csd_str, "PSTN", "SMS" };
                    comboBox160.Items.AddRange(items4);

                    object[] items5 = { ToolStrings[219] + " 1 (GPRS)", ToolStrings[219] + " 2 (GPRS)", ToolStrings[219] + " 3 (GPRS)", voiceCalls_str, csd_str, "PSTN", "SMS" };
                    comboBox182.Items.AddRange(items5);

                    if (*(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8) >= 15)
                    {
                        object[] items75 = { ToolStrings[219] + " 1 (ELAN3)", ToolStrings[219] + " 2 (ELAN3)", ToolStrings[219] + " 3 (ELAN3)" };
                        comboBox139.Items.AddRange(items75);

                        object[] items76 = { ToolStrings[219] + " 1 (ELAN3)", ToolStrings[219] + " 2 (ELAN3)", ToolStrings[219] + " 3 (ELAN3)" };
                        comboBox140.Items.AddRange(items76);

                        object[] items77 = { ToolStrings[219] + " 1 (ELAN3)", ToolStrings[219] + " 2 (ELAN3)", ToolStrings[219] + " 3 (ELAN3)" };
                        comboBox141.Items.AddRange(items77);

                        object[] items78 = { ToolStrings[219] + " 1 (ELAN3)", ToolStrings[219] + " 2 (ELAN3)", ToolStrings[219] + " 3 (ELAN3)" };
                        comboBox142.Items.AddRange(items78);

                        object[] items79 = { ToolStrings[219] + " 1 (ELAN3)", ToolStrings[219] + " 2 (ELAN3)", ToolStrings[219] + " 3 (ELAN3)" };
                        comboBox160.Items.AddRange(items79);

                        object[] items80 = { ToolStrings[219] + " 1 (ELAN3)", ToolStrings[219] + " 2 (ELAN3)", ToolStrings[219] + " 3 (ELAN3)" };
                        comboBox182.Items.AddRange(items80);
                    }
                    else
                    {
                        tmp_str = ToolStrings[219] + " 1 (ELAN3)";
                        comboBox139.Items.Add(tmp_str);
                        comboBox140.Items.Add(tmp_str);
                        comboBox141.Items.Add(tmp_str);
                        comboBox142.Items.Add(tmp_str);
                        comboBox160.Items.Add(tmp_str);
                        comboBox182.Items.Add(tmp_str);
                    }
                }
                else
                {
                    // When the byte at 12556 is non-zero, the three GPRS entries are replaced by
                    // one combined entry, and a single combined ELAN3 entry is added after it.
                    object[] items = { "GPRS " + ToolStrings[218], voiceCalls_str, csd_str, "PSTN", "SMS" };

                    // The one array is passed to all six AddRange calls, and each collection holds
                    // its own list of the same strings.
                    comboBox139.Items.AddRange(items);
                    comboBox140.Items.AddRange(items);
                    comboBox141.Items.AddRange(items);
                    comboBox142.Items.AddRange(items);
                    comboBox160.Items.AddRange(items);
                    comboBox182.Items.AddRange(items);

                    // The combined ELAN3 entry follows SMS. In this case the first box reads:
                    // combined GPRS, voice, CSD, PSTN, SMS, combined ELAN3, and then "N/A" if the
                    // condition below adds it.
                    tmp_str = "ELAN3 " + ToolStrings[218];
                    comboBox139.Items.Add(tmp_str);
                    comboBox140.Items.Add(tmp_str);
                    comboBox141.Items.Add(tmp_str);
                    comboBox142.Items.Add(tmp_str);
                    comboBox160.Items.Add(tmp_str);
                    comboBox182.Items.Add(tmp_str);
                }
            }
            else
            {
                // Below 11, the first item is a single unnumbered GPRS entry, and rs485_str is the
                // third item.
                object[] items = { ToolStrings[219] + " (GPRS)", voiceCalls_str, rs485_str, csd_str, "PSTN", "SMS" };
                // Here rs485_str sits at index 2, between voice and CSD. This matches case 2 of
                // the switches below, which shows rs485_str for values below 11.
                comboBox139.Items.AddRange(items);

                object[] items1 = { ToolStrings[219] + " (GPRS)", voiceCalls_str, rs485_str, csd_str, "PSTN", "SMS" };
                comboBox140.Items.AddRange(items1);
                
                object[] items2 = { ToolStrings[219] + " (GPRS)", voiceCalls_str, rs485_str, csd_str, "PSTN", "SMS" };
                comboBox141.Items.AddRange(items2);
                
                object[] items3 = { ToolStrings[219] + " (GPRS)", voiceCalls_str, rs485_str, csd_str, "PSTN", "SMS" };
                comboBox142.Items.AddRange(items3);
                
                object[] items4 = { ToolStrings[219] + " (GPRS)", voiceCalls_str, rs485_str, csd_str, "PSTN", "SMS" };
                comboBox160.Items.AddRange(items4);

                object[] items5 = { ToolStrings[219] + " (GPRS)", voiceCalls_str, rs485_str, csd_str, "PSTN", "SMS" };
                comboBox182.Items.AddRange(items5);

                // For values 9 and 10, one ELAN3 entry follows SMS. Below 9, the list ends at SMS.
                if (*(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8) >= 9)
                {
                    object[] items69 = { ToolStrings[219] + " 1 (ELAN3)" };
                    comboBox139.Items.AddRange(items69);

                    object[] items70 = { ToolStrings[219] + " 1 (ELAN3)" };
                    comboBox140.Items.AddRange(items70);
                    
                    object[] items71 = { ToolStrings[219] + " 1 (ELAN3)" };
                    comboBox141.Items.AddRange(items71);
                    
                    object[] items72 = { ToolStrings[219] + " 1 (ELAN3)" };
                    comboBox142.Items.AddRange(items72);

                    object[] items73 = { ToolStrings[219] + " 1 (ELAN3)" };
                    comboBox160.Items.AddRange(items73);

                    object[] items74 = { ToolStrings[219] + " 1 (ELAN3)" };
                    comboBox182.Items.AddRange(items74);
                }
            }

            // The first channel box gets an "N/A" entry only under this condition, while the later
            // boxes always get one. "N/A" is appended last, so it is never index 0.
            if ((*(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8) == 13 && (uint)(*(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 29400)) > 1) || (*(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8) > 13))
            {
                // The condition reads the 32-bit value at offset 29400 as unsigned, so a negative
                // value counts as greater than 1. For example, value 13 with 2 at offset 29400
                // adds "N/A", and with 1 it does not.
                comboBox139.Items.Add("N/A");
            }
            // Every later box ends with "N/A", so the forced "N/A" text set in the chain below
            // names an item in its list.
            comboBox140.Items.Add("N/A");
            comboBox141.Items.Add("N/A");
            comboBox142.Items.Add("N/A");
            comboBox160.Items.Add("N/A");
            comboBox182.Items.Add("N/A");
            
            // The six channel codes are consecutive signed bytes at 10860 to 10865, one for each
            // box in order from comboBox139 to comboBox182.
            a = *(sbyte*)((byte*)Config364 + 10860);
            // t is 1 when the device value at offset 8 is 13 or higher, and 0 otherwise. Each
            // stored channel code of 2 or more is shifted up by t before the switch, so one set of
            // case labels serves both encodings. For example, with t = 1 a stored 2 lands on case
            // 3 (csd_str), and a stored 5 lands on case 6 (ELAN3 entry 1). Codes 0 and 1 are never
            // shifted.
            sbyte t = (sbyte)((*(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8) >= 13) ? 1 : 0);
            if (a >= 2)
            {
                // This is sbyte arithmetic under unchecked. A stored 127 plus t = 1 wraps to -128
                // and falls through to the default case instead of throwing.
                unchecked { a += t; }
            }
            // After the shift, the case labels mean: 0 the first item, 1 voice, 2 rs485_str or
            // "N/A", 3 CSD, 4 PSTN, 5 SMS, 6 ELAN3 1, 7 and 8 GPRS 2 and 3, and 9 and 10 ELAN3 2
            // and 3. For example, with value 13 a stored 4 becomes 5 and shows "SMS".
            switch (a)
            {
                case 0:
                    // Index 0 is whatever the branch above put first: GPRS 1, the combined GPRS
                    // entry, the unnumbered GPRS entry, "PSTN" or rs485_str.
                    comboBox139.SelectedIndex = 0;
                    break;
                case 1:
                    // Setting Text to a string that is not in the item list shows the string
                    // without selecting any item. The checks further down rely on this to detect
                    // values the current list does not offer.
                    comboBox139.Text = voiceCalls_str;
                    break;
                case 2:
                    if (*(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8) >= 11)
                    {
                        // This is the same condition that added "N/A" to comboBox139. When it
                        // holds, the text "N/A" is shown; otherwise the first item is selected.
                        if ((*(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8) >= 13 && (uint)(*(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 29400)) > 1) || (*(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8) > 13))
                        {
                            comboBox139.Text = "N/A";
                        }
                        else
                        {
                            comboBox139.SelectedIndex = 0;
                        }
                    }
                    else
                    {
                        // rs485_str is in the list only for values below 11, which is exactly this
                        // branch.
                        comboBox139.Text = rs485_str;
                    }
                    break;
                case 3:
                    // CSD, PSTN and SMS are chosen by text, so they do not depend on their index
                    // in the current list. If the first box's list lacks the text, the check after
                    // the switches replaces it.
                    comboBox139.Text = csd_str;
                    break;
                case 4:
                    comboBox139.Text = "PSTN";
                    break;
                case 5:
                    comboBox139.Text = "SMS";
                    break;
                case 6:
                    if (*(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8) < 9)
                    {
                        // Below 9 there is no ELAN3 entry, so code 6 falls back to the first item
                        // in the first box.
                        comboBox139.SelectedIndex = 0;
                    }
                    else if (*(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8) >= 11)
                    {
                        if ((*(byte*)((byte*)Config364 + 12556)) == 0)
                        {
                            // This text matches the entry added for values of 11 and higher when
                            // the byte at 12556 is 0.
                            comboBox139.Text = ToolStrings[219] + " 1 (ELAN3)";
                        }
                        else
                        {
                            comboBox139.Text = "ELAN3 " + ToolStrings[218];
                        }
                    }
                    else if (*(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8) < 11)
                    {
                        // This branch, for values of 9 and 10, sets text without a number, but the
                        // list built for values of 9 and higher only holds the " 1 (ELAN3)" form.
                        // The mismatch is then handled by the checks at the end of the channel
                        // section.
                        comboBox139.Text = ToolStrings[219] + " (ELAN3)";
                    }
                    break;
                case 7:
                    // For the first box, cases 7 and 8 choose GPRS entries 2 and 3 by index only
                    // when the value at offset 8 is 11 or more and the byte at 12556 is 0. These
                    // are the only branches where that list begins with the three GPRS entries.
                    if (*(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8) < 11 || (*(byte*)((byte*)Config364 + 12556)) != 0)
                    {
                        if ((*(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8) >= 13 && (uint)(*(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 29400)) > 1) || (*(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8) > 13))
                        {
                            comboBox139.Text = "N/A";
                        }
                        else
                        {
                            comboBox139.SelectedIndex = 0;
                        }
                    }
                    else
                    {
                        comboBox139.SelectedIndex = 1;
                    }
                    break;
                case 8:
                    if (*(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8) < 11 || (*(byte*)((byte*)Config364 + 12556)) != 0)
                    {
                        if ((*(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8) >= 13 && (uint)(*(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 29400)) > 1) || (*(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8) > 13))
                        {
                            comboBox139.Text = "N/A";
                        }
                        else
                        {
                            comboBox139.SelectedIndex = 0;
                        }
                    }
                    else
                    {
                        comboBox139.SelectedIndex = 2;
                    }
                    break;
                case 9:
                    // Codes 9 and 10, after the shift, name ELAN3 entries 2 and 3. These entries
                    // exist only for values of 15 and higher; below that the slot shows "N/A".
                    if (*(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8) < 15)
                    {
                        // For example, a stored 8 at value 13 becomes 9 and shows "N/A", because
                        // ELAN3 entry 2 first appears at 15.
                        comboBox139.Text = "N/A";
                    }
                    else if ((*(byte*)((byte*)Config364 + 12556)) == 0)
                    {
                        comboBox139.Text = ToolStrings[219] + " 2 (ELAN3)";
                    }
                    else
                    {
                        // With a non-zero byte at 12556, the three ELAN3 entries are one combined
                        // entry, so codes 6, 9 and 10 all show it.
                        comboBox139.Text = "ELAN3 " + ToolStrings[218];
                    }
                    break;
                case 10:
                    if (*(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8) < 15)
                    {
                        comboBox139.Text = "N/A";
                    }
                    else if ((*(byte*)((byte*)Config364 + 12556)) == 0)
                    {
                        comboBox139.Text = ToolStrings[219] + " 3 (ELAN3)";
                    }
                    else
                    {
                        comboBox139.Text = "ELAN3 " + ToolStrings[218];
                    }
                    break;
                default:
                    // Codes above 10 and negative codes reach the default. For example, a stored
                    // 127 that wrapped to -128 lands here.
                    if ((*(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8) >= 13 && (uint)(*(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 29400)) > 1) || (*(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8) > 13))
                    {
                        comboBox139.Text = "N/A";
                    }
                    else
                    {
                        comboBox139.SelectedIndex = 0;
                    }
                    break;
            }

            
            // The second box applies the same code shift as the first. Where the first box falls
            // back to its first item, this one shows "N/A" instead: in case 2 from 11 up, in case
            // 6 below 9, and in the default.
            a = *(sbyte*)((byte*)Config364 + 10861);            
            if (a >= 2)
            {
                unchecked { a += t; }
            }
            switch (a)
            {
                case 0:
                    comboBox140.SelectedIndex = 0;
                    break;
                case 1:
                    comboBox140.Text = voiceCalls_str;
                    break;
                case 2:
                    if (*(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8) >= 11)
                    {
                        // The second box has no index fallback here. From 11 up, a code of 2 shows
                        // "N/A", which then disables the third box.
                        comboBox140.Text = "N/A";
                    }
                    else
                    {
                        comboBox140.Text = rs485_str;
                    }
                    break;
                case 3:
                    comboBox140.Text = csd_str;
                    break;
                case 4:
                    comboBox140.Text = "PSTN";
                    break;
                case 5:
                    comboBox140.Text = "SMS";
                    break;
                case 6:
                    if (*(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8) < 9)
                    {
                        // Below 9 there is no ELAN3 entry, so code 6 shows "N/A", and the rest of
                        // the chain becomes "N/A".
                        comboBox140.Text = "N/A";
                    }
                    else if (*(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8) >= 11)
                    {
                        if ((*(byte*)((byte*)Config364 + 12556)) == 0)
                        {
                            comboBox140.Text = ToolStrings[219] + " 1 (ELAN3)";
                        }
                        else
                        {
                            comboBox140.Text = "ELAN3 " + ToolStrings[218];
                        }
                    }
                    else if (*(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8) < 11)
                    {
                        comboBox140.Text = ToolStrings[219] + " (ELAN3)";
                    }
                    break;
                case 7:
                    if (*(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8) < 11)
                    {
                        // Below 11 there is no numbered GPRS 2 entry, so code 7 shows "N/A".
                        comboBox140.Text = "N/A";
                    }
                    else if ((*(byte*)((byte*)Config364 + 12556)) == 0)
                    {
                        // Index 1 is "GPRS 2" only in the list built when the value at offset
                        // 29416 is 0, the value at offset 8 is 11 or more, and the byte at 12556
                        // is 0. With the byte at 12556 non-zero, index 0 is the single combined
                        // GPRS entry.
                        comboBox140.SelectedIndex = 1;
                    }
                    else
                    {
                        comboBox140.SelectedIndex = 0;
                    }
                    break;
                case 8:
                    // Unlike case 7, case 8 does not test the value at offset 8 before it selects
                    // by index.
                    if ((*(byte*)((byte*)Config364 + 12556)) == 0)
                    {
                        comboBox140.SelectedIndex = 2;
                    }
                    else
                    {
                        comboBox140.SelectedIndex = 0;
                    }
                    break;
                case 9:
                    if (*(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8) < 15)
                    {
                        // Codes 9 and 10 show "N/A" below 15, as in the first box.
                        comboBox140.Text = "N/A";
                    }
                    else if ((*(byte*)((byte*)Config364 + 12556)) == 0)
                    {
                        comboBox140.Text = ToolStrings[219] + " 2 (ELAN3)";
                    }
                    else
                    {
                        comboBox140.Text = "ELAN3 " + ToolStrings[218];
                    }
                    break;
                case 10:
                    if (*(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8) < 15)
                    {
                        comboBox140.Text = "N/A";
                    }
                    else if ((*(byte*)((byte*)Config364 + 12556)) == 0)
                    {
                        comboBox140.Text = ToolStrings[219] + " 3 (ELAN3)";
                    }
                    else
                    {
                        comboBox140.Text = "ELAN3 " + ToolStrings[218];
                    }
                    break;
                default:
                    // Showing "N/A" here disables the third box and forces "N/A" through the rest
                    // of the chain.
                    comboBox140.Text = "N/A";
                    break;
            }
            
            // The channel slots form a chain. Once a slot shows "N/A", the next slot is disabled
            // and forced to "N/A" without reading its stored code, so that "N/A" carries down to
            // the last slot. Enabled is set to false for a forced slot and back to true otherwise.
            if (comboBox140.Text == "N/A")
            {
                // In this case the stored code at 10862 is not read, so whatever it holds has no
                // effect on the page.
                comboBox141.Enabled = false;
                comboBox141.Text = "N/A";
            }
            else
            {
                comboBox141.Enabled = true;
                // The third box reads its code from 10862 and applies the same shift by t.
                a = *(sbyte*)((byte*)Config364 + 10862);
                if (a >= 2)
                {
                    unchecked { a += t; }
                }
                // This switch maps codes the same way as the second box's switch. Each case that
                // cannot be shown gives "N/A", which in turn disables the fourth box.
                switch (a)
                {
                    case 0:
                        comboBox141.SelectedIndex = 0;
                        break;
                    case 1:
                        comboBox141.Text = voiceCalls_str;                        
                        break;
                    case 2:
                        // From 11 up, rs485_str is in no list, so code 2 shows "N/A" and disables
                        // the fourth box.
                        if (*(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8) >= 11)
                        {
                            comboBox141.Text = "N/A";
                        }
                        else
                        {
                            comboBox141.Text = rs485_str;
                        }
                        break;
                    case 3:
                        comboBox141.Text = csd_str;
                        break;
                    case 4:
                        comboBox141.Text = "PSTN";
                        break;
                    case 5:
                        comboBox141.Text = "SMS";
                        break;
                    case 6:
                        if (*(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8) < 9)
                        {
                            comboBox141.Text = "N/A";
                        }
                        else if (*(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8) >= 11)
                        {
                            if ((*(byte*)((byte*)Config364 + 12556)) == 0)
                            {
                                comboBox141.Text = ToolStrings[219] + " 1 (ELAN3)";
                            }
                            else
                            {
                                comboBox141.Text = "ELAN3 " + ToolStrings[218];
                            }
                        }
                        else if (*(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8) < 11)
                        {
                            comboBox141.Text = ToolStrings[219] + " (ELAN3)";
                        }
                        break;
                    case 7:
                        if (*(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8) < 11)
                        {
                            comboBox141.Text = "N/A";
                        }
                        else if ((*(byte*)((byte*)Config364 + 12556)) == 0)
                        {
                            comboBox141.SelectedIndex = 1;
                        }
                        else
                        {
                            comboBox141.SelectedIndex = 0;
                        }
                        break;
                    case 8:
                        if ((*(byte*)((byte*)Config364 + 12556)) == 0)
                        {
                            comboBox141.SelectedIndex = 2;
                        }
                        else
                        {
                            comboBox141.SelectedIndex = 0;
                        }
                        break;
                    case 9:
                        if (*(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8) < 15)
                        {
                            comboBox141.Text = "N/A";
                        }
                        else if ((*(byte*)((byte*)Config364 + 12556)) == 0)
                        {
                            comboBox141.Text = ToolStrings[219] + " 2 (ELAN3)";
                        }
                        else
                        {
                            comboBox141.Text = "ELAN3 " + ToolStrings[218];
                        }
                        break;
                    case 10:
                        if (*(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8) < 15)
                        {
                            comboBox141.Text = "N/A";
                        }
                        else if ((*(byte*)((byte*)Config364 + 12556)) == 0)
                        {
                            comboBox141.Text = ToolStrings[219] + " 3 (ELAN3)";
                        }
                        else
                        {
                            comboBox141.Text = "ELAN3 " + ToolStrings[218];
                        }
                        break;
                    default:
                        comboBox141.Text = "N/A";
                        break;
                }
            }

            // The fourth box follows the third in the same way the third follows the second.
            if (comboBox141.Text == "N/A")
            {
                comboBox142.Enabled = false;
                comboBox142.Text = "N/A";
            }
            else
            {
                comboBox142.Enabled = true;
                a = *(sbyte*)((byte*)Config364 + 10863);
                if (a >= 2)
                {
                    unchecked { a += t; }
                }
                // This is the same mapping as in the earlier boxes. For example, code 5 at value
                // 11, where t is 0, shows "SMS".
                switch (a)
                {
                    case 0:
                        comboBox142.SelectedIndex = 0;
                        break;
                    case 1:
                        comboBox142.Text = voiceCalls_str;                        
                        break;
                    case 2:
                        if (*(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8) >= 11)
                        {
                            comboBox142.Text = "N/A";
                        }
                        else
                        {
                            comboBox142.Text = rs485_str;
                        }
                        break;
                    case 3:
                        comboBox142.Text = csd_str;
                        break;
                    case 4:
                        comboBox142.Text = "PSTN";
                        break;
                    case 5:
                        comboBox142.Text = "SMS";
                        break;
                    case 6:
                        if (*(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8) < 9)
                        {
                            comboBox142.Text = "N/A";
                        }
                        else if (*(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8) >= 11)
                        {
                            if ((*(byte*)((byte*)Config364 + 12556)) == 0)
                            {
                                comboBox142.Text = ToolStrings[219] + " 1 (ELAN3)";
                            }
                            else
                            {
                                comboBox142.Text = "ELAN3 " + ToolStrings[218];
                            }
                        }
                        else if (*(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8) < 11)
                        {
                            comboBox142.Text = ToolStrings[219] + " (ELAN3)";
                        }
                        break;
                    case 7:
                        if (*(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8) < 11)
                        {
                            comboBox142.Text = "N/A";
                        }
                        else if ((*(byte*)((byte*)Config364 + 12556)) == 0)
                        {
                            comboBox142.SelectedIndex = 1;
                        }
                        else
                        {
                            comboBox142.SelectedIndex = 0;
                        }
                        break;
                    case 8:
                        if ((*(byte*)((byte*)Config364 + 12556)) == 0)
                        {
                            comboBox142.SelectedIndex = 2;
                        }
                        else
                        {
                            comboBox142.SelectedIndex = 0;
                        }
                        break;
                    case 9:
                        if (*(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8) < 15)
                        {
                            comboBox142.Text = "N/A";
                        }
                        else if ((*(byte*)((byte*)Config364 + 12556)) == 0)
                        {
                            comboBox142.Text = ToolStrings[219] + " 2 (ELAN3)";
                        }
                        else
                        {
                            comboBox142.Text = "ELAN3 " + ToolStrings[218];
                        }
                        break;
                    case 10:
                        if (*(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8) < 15)
                        {
                            comboBox142.Text = "N/A";
                        }
                        else if ((*(byte*)((byte*)Config364 + 12556)) == 0)
                        {
                            comboBox142.Text = ToolStrings[219] + " 3 (ELAN3)";
                        }
                        else
                        {
                            comboBox142.Text = "ELAN3 " + ToolStrings[218];
                        }
                        break;
                    default:
                        comboBox142.Text = "N/A";
                        break;
                }
            }

            // The fifth box, comboBox160, is forced to "N/A" when the fourth shows it.
            if (comboBox142.Text == "N/A")
            {
                comboBox160.Enabled = false;
                comboBox160.Text = "N/A";
            }
            else
            {
                comboBox160.Enabled = true;
                // The fifth box's code is at 10864.
                a = *(sbyte*)((byte*)Config364 + 10864);
                if (a >= 2)
                {
                    unchecked { a += t; }
                }
                switch (a)
                {
                    case 0:
                        comboBox160.SelectedIndex = 0;
                        break;
                    case 1:
                        comboBox160.Text = voiceCalls_str;
                        break;
                    case 2:
                        if (*(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8) >= 11)
                        {
                            comboBox160.Text = "N/A";
                        }
                        else
                        {
                            comboBox160.Text = rs485_str;
                        }
                        break;
                    case 3:
                        comboBox160.Text = csd_str;
                        break;
                    case 4:
                        comboBox160.Text = "PSTN";
                        break;
                    case 5:
                        comboBox160.Text = "SMS";
                        break;
                    case 6:
                        if (*(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8) < 9)
                        {
                            comboBox160.Text = "N/A";
                        }
                        else if (*(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8) >= 11)
                        {
                            if ((*(byte*)((byte*)Config364 + 12556)) == 0)
                            {
                                comboBox160.Text = ToolStrings[219] + " 1 (ELAN3)";
                            }
                            else
                            {
                                comboBox160.Text = "ELAN3 " + ToolStrings[218];
                            }
                        }
                        else if (*(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8) < 11)
                        {
                            comboBox160.Text = ToolStrings[219] + " (ELAN3)";
                        }
                        break;
                    case 7:
                        if (*(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8) < 11)
                        {
                            comboBox160.Text = "N/A";
                        }
                        else if ((*(byte*)((byte*)Config364 + 12556)) == 0)
                        {
                            comboBox160.SelectedIndex = 1;
                        }
                        else
                        {
                            comboBox160.SelectedIndex = 0;
                        }
                        break;
                    case 8:
                        if ((*(byte*)((byte*)Config364 + 12556)) == 0)
                        {
                            comboBox160.SelectedIndex = 2;
                        }
                        else
                        {
                            comboBox160.SelectedIndex = 0;
                        }
                        break;
                    case 9:
                        if (*(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8) < 15)
                        {
                            comboBox160.Text = "N/A";
                        }
                        else if ((*(byte*)((byte*)Config364 + 12556)) == 0)
                        {
                            comboBox160.Text = ToolStrings[219] + " 2 (ELAN3)";
                        }
                        else
                        {
                            comboBox160.Text = "ELAN3 " + ToolStrings[218];
                        }
                        break;
                    case 10:
                        if (*(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8) < 15)
                        {
                            comboBox160.Text = "N/A";
                        }
                        else if ((*(byte*)((byte*)Config364 + 12556)) == 0)
                        {
                            comboBox160.Text = ToolStrings[219] + " 3 (ELAN3)";
                        }
                        else
                        {
                            comboBox160.Text = "ELAN3 " + ToolStrings[218];
                        }
                        break;
                    default:
                        comboBox160.Text = "N/A";
                        break;
                }
            }

            // The sixth channel slot is shown only when the value at offset 8 is non-zero.
            if (*(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8) != 0)
            {
                // The sixth box is shown only when the value at offset 8 is non-zero. When hidden,
                // it still holds the list built above, and its text stays as it was.
                comboBox182.Visible = true;
                // The sixth box is chained to the fifth only while it is visible.
                if (comboBox160.Text == "N/A")
                {
                    comboBox182.Enabled = false;
                    comboBox182.Text = "N/A";
                }
                else
                {
                    comboBox182.Enabled = true;
                    // The sixth code is at 10865, the last of the six consecutive bytes.
                    a = *(sbyte*)((byte*)Config364 + 10865);
                    if (a >= 2)
                    {
                        unchecked { a += t; }
                    }
                    switch (a)
                    {
                        case 0:
                            comboBox182.SelectedIndex = 0;
                            break;
                        case 1:
                            comboBox182.Text = voiceCalls_str;                            
                            break;
                        case 2:
                            if (*(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8) >= 11)
                            {
                                comboBox182.Text = "N/A";
                            }
                            else
                            {
                                comboBox182.Text = rs485_str;
                            }
                            break;
                        case 3:
                            comboBox182.Text = csd_str;
                            break;
                        case 4:
                            comboBox182.Text = "PSTN";
                            break;
                        case 5:
                            comboBox182.Text = "SMS";
                            break;
                        case 6:
                            if (*(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8) < 9)
                            {
                                comboBox182.Text = "N/A";
                            }
                            else if (*(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8) >= 11)
                            {
                                if ((*(byte*)((byte*)Config364 + 12556)) == 0)
                                {
                                    comboBox182.Text = ToolStrings[219] + " 1 (ELAN3)";
                                }
                                else
                                {
                                    comboBox182.Text = "ELAN3 " + ToolStrings[218];
                                }
                            }
                            else if (*(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8) < 11)
                            {
                                comboBox182.Text = ToolStrings[219] + " (ELAN3)";
                            }
                            break;
                        case 7:
                            if (*(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8) < 11)
                            {
                                comboBox182.Text = "N/A";
                            }
                            else if ((*(byte*)((byte*)Config364 + 12556)) == 0)
                            {
                                comboBox182.SelectedIndex = 1;
                            }
                            else
                            {
                                comboBox182.SelectedIndex = 0;
                            }
                            break;
                        case 8:
                            if ((*(byte*)((byte*)Config364 + 12556)) == 0)
                            {
                                comboBox182.SelectedIndex = 2;
                            }
                            else
                            {
                                comboBox182.SelectedIndex = 0;
                            }
                            break;
                        case 9:
                            if (*(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8) < 15)
                            {
                                comboBox182.Text = "N/A";
                            }
                            else if ((*(byte*)((byte*)Config364 + 12556)) == 0)
                            {
                                comboBox182.Text = ToolStrings[219] + " 2 (ELAN3)";
                            }
                            else
                            {
                                comboBox182.Text = "ELAN3 " + ToolStrings[218];
                            }
                            break;
                        case 10:
                            if (*(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8) < 15)
                            {
                                comboBox182.Text = "N/A";
                            }
                            else if ((*(byte*)((byte*)Config364 + 12556)) == 0)
                            {
                                comboBox182.Text = ToolStrings[219] + " 3 (ELAN3)";
                            }
                            else
                            {
                                comboBox182.Text = "ELAN3 " + ToolStrings[218];
                            }
                            break;
                        default:
                            comboBox182.Text = "N/A";
                            break;
                    }
                }
            }
            else
            {
                comboBox182.Visible = false;
            }

            // This check falls back to the first item when the first box's text is missing from
            // its own list.
            if (comboBox139.Items.Contains(comboBox139.Text) == false)
            {
                // For example, at value 9 a stored 6 sets the text ToolStrings[219] + " (ELAN3)",
                // which is not in that list, so the first item is selected instead.
                comboBox139.SelectedIndex = 0;
            }
            if (comboBox140.Items.Contains(comboBox139.Text) == false)
            {
                comboBox140.Text = "N/A";
            }
            if (comboBox141.Items.Contains(comboBox139.Text) == false)
            {
                comboBox141.Text = "N/A";
            }
            if (comboBox142.Items.Contains(comboBox139.Text) == false)
            {
                comboBox142.Text = "N/A";
            }
            if (comboBox160.Items.Contains(comboBox139.Text) == false)
            {
                comboBox160.Text = "N/A";
            }
            if (comboBox182.Items.Contains(comboBox139.Text) == false)
            {
                comboBox182.Text = "N/A";
            }

            // The cast to uint makes any negative stored value count as 4 or more.
            if ((uint)(*(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8)) >= 4)
            {
                // The secondary option for each slot is enabled only when comboBox52 is at index 2
                // and the slot's channel is not rs485_str, "PSTN" or "N/A".
                if ((comboBox139.Text == rs485_str) || (comboBox139.Text == "PSTN") || (comboBox139.Text == "N/A"))
                {
                    // For example, with comboBox139 showing "SMS" and comboBox52 at index 2,
                    // comboBox124 is enabled. With "PSTN" it is disabled, whatever comboBox52
                    // shows.
                    comboBox124.Enabled = false;
                }
                else if (comboBox52.SelectedIndex == 2)
                {
                    // comboBox52 is read from its current selection, which this method does not
                    // set.
                    comboBox124.Enabled = true;
                }
                else
                {
                    comboBox124.Enabled = false;
                }

                // comboBox175 pairs with comboBox140, comboBox176 with comboBox141, comboBox177
                // with comboBox142, comboBox181 with comboBox160, and comboBox180 with
                // comboBox182. For device values 0 to 3 none of them are changed.
                if ((comboBox140.Text == rs485_str) || (comboBox140.Text == "PSTN") || (comboBox140.Text == "N/A"))
                {
                    comboBox175.Enabled = false;
                }
                else if (comboBox52.SelectedIndex == 2)
                {
                    comboBox175.Enabled = true;
                }
                else
                {
                    comboBox175.Enabled = false;
                }

                if ((comboBox141.Text == rs485_str) || (comboBox141.Text == "PSTN") || (comboBox141.Text == "N/A"))
                {
                    comboBox176.Enabled = false;
                }
                else if (comboBox52.SelectedIndex == 2)
                {
                    comboBox176.Enabled = true;
                }
                else
                {
                    comboBox176.Enabled = false;
                }

                if ((comboBox142.Text == rs485_str) || (comboBox142.Text == "PSTN") || (comboBox142.Text == "N/A"))
                {
                    comboBox177.Enabled = false;
                }
                else if (comboBox52.SelectedIndex == 2)
                {
                    comboBox177.Enabled = true;
                }
                else
                {
                    comboBox177.Enabled = false;
                }

                if ((comboBox160.Text == rs485_str) || (comboBox160.Text == "PSTN") || (comboBox160.Text == "N/A"))
                {
                    comboBox181.Enabled = false;
                }
                else if (comboBox52.SelectedIndex == 2)
                {
                    comboBox181.Enabled = true;
                }
                else
                {
                    comboBox181.Enabled = false;
                }

                // comboBox182 is tested even while hidden, using the text left in it.
                if ((comboBox182.Text == rs485_str) || (comboBox182.Text == "PSTN") || (comboBox182.Text == "N/A"))
                {
                    comboBox180.Enabled = false;
                }
                else if (comboBox52.SelectedIndex == 2)
                {
                    comboBox180.Enabled = true;
                }
                else
                {
                    comboBox180.Enabled = false;
                }
            }

            // The six checkboxes in panel2 appear from 17 up. The picture and label inside it are
            // also shown only when the value at offset 29416 is 0.
            if (*(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8) >= 17)
            {
                panel2.Visible = true;

                if ((*(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 29416) == 0))
                {
                    pictureBox45.Visible = true;
                    label758.Visible = true;
                }
                else
                {
                    pictureBox45.Visible = false;
                    label758.Visible = false;
                }

                // Bits 0 to 5 of the byte at 17119 map in order to checkBox158 through
                // checkBox163. Bits 6 and 7 are not shown.
                if ((*(byte*)((byte*)Config364 + 17119) & 0x1) != 0)
                {
                    // For example, a byte of 0x05 at 17119 checks checkBox158 and checkBox160 and
                    // clears the other four.
                    checkBox158.Checked = true;
                }
                else
                {
                    checkBox158.Checked = false;
                }
                if ((*(byte*)((byte*)Config364 + 17119) & 0x2) != 0)
                {
                    checkBox159.Checked = true;
                }
                else
                {
                    checkBox159.Checked = false;
                }
                if ((*(byte*)((byte*)Config364 + 17119) & 0x4) != 0)
                {
                    checkBox160.Checked = true;
                }
                else
                {
                    checkBox160.Checked = false;
                }
                if ((*(byte*)((byte*)Config364 + 17119) & 0x8) != 0)
                {
                    checkBox161.Checked = true;
                }
                else
                {
                    checkBox161.Checked = false;
                }
                if ((*(byte*)((byte*)Config364 + 17119) & 0x10) != 0)
                {
                    checkBox162.Checked = true;
                }
                else
                {
                    checkBox162.Checked = false;
                }
                if ((*(byte*)((byte*)Config364 + 17119) & 0x20) != 0)
                {
                    checkBox163.Checked = true;
                }
                else
                {
                    checkBox163.Checked = false;
                }
            }
            else
            {
                // Below 17, the panel and its picture and label are hidden, and the six checkboxes
                // are not updated.
                panel2.Visible = false;
                pictureBox45.Visible = false;
                label758.Visible = false;
            }


            if (*(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8) >= 8)
            {
                // button58 is shown for device values of 8 and higher.
                button58.Visible = true;
            }
            else
            {
                button58.Visible = false;
            }
            
            if (*(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8) >= 11)
            {
                // From 11 up, tabPage141 and tabPage167 are added to tabControl35, which matches
                // the two extra event-code tables filled below at the same threshold.
                if (tabControl35.Controls.Contains(tabPage141) == false)
                {
                    tabControl35.Controls.Add(tabPage141);
                }
                if (tabControl35.Controls.Contains(tabPage167) == false)
                {
                    tabControl35.Controls.Add(tabPage167);
                }

                // ToolStrings[220] contains a "[0]" placeholder. It is replaced by "1" when
                // further numbered tabs exist, and removed otherwise.
                tabPage118.Text = ToolStrings[220].Replace("[0]", "1");
            }
            else
            {
                if (tabControl35.Controls.Contains(tabPage141))
                {
                    tabControl35.Controls.Remove(tabPage141);
                }
                if (tabControl35.Controls.Contains(tabPage167))
                {
                    tabControl35.Controls.Remove(tabPage167);
                }

                // Replace removes only the placeholder, so any character written before "[0]"
                // stays in the title.
                tabPage118.Text = ToolStrings[220].Replace("[0]", "");
            }

            if (*(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8) >= 3)
            {
                // tabPage38 and the event-code tables exist only from 3 up.
                if (tabControl10.Controls.Contains(tabPage38) == false)
                {
                    tabControl10.Controls.Add(tabPage38);
                }

                // Each event-code table is a 2560-byte block, and the three blocks sit back to
                // back at offsets 20582, 23142 and 25702. Each block is zeroed before
                // FillCIDdataTable364 is called for it.
                Module1.memset((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 20582, 0, 2560);
                // Table 0 is filled right after its block is zeroed. FillCIDdataTable364 receives
                // the table number and 100. The three blocks together run from 20582 to 28261 in
                // the device block, 2560 bytes each.
                FillCIDdataTable364((byte)0, (byte)100);
                if (*(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8) >= 11)
                {
                    Module1.memset((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 23142, 0, 2560);
                    Module1.memset((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 25702, 0, 2560);

                    // Tables 1 and 2 are zeroed and filled only from 11 up. Below that, their
                    // blocks keep their earlier bytes.
                    FillCIDdataTable364((byte)1, (byte)100);
                    FillCIDdataTable364((byte)2, (byte)100);
                }
            }
            else
            {
                if (tabControl10.Controls.Contains(tabPage38))
                {
                    tabControl10.Controls.Remove(tabPage38);
                }
            }

            if (*(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8) == 0)
            {
                // Value 0 shows groupBox128 instead of the event-code column.
                groupBox128.Visible = true;
                // Without the event-code column, the account field is limited to 4 characters.
                // From 3 up, it takes 6 characters and event codes take 3.
                textBox270.MaxLength = 4;
                CID_Code.Visible = false;
            }
            else if (*(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8) < 3)
            {
                // Values 1 and 2 show neither groupBox128 nor the code column.
                groupBox128.Visible = false;
                CID_Code.Visible = false;
                textBox270.MaxLength = 4;
            }
            else if (*(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8) == 3)
            {
                // Value 3 and values above 3 set the same state here.
                groupBox128.Visible = false;
                CID_Code.Visible = true;
                CID_Code.MaxInputLength = 3;
                textBox270.MaxLength = 6;
            }
            else
            {
                groupBox128.Visible = false;
                CID_Code.Visible = true;
                CID_Code.MaxInputLength = 3;
                textBox270.MaxLength = 6;
            }

            if (*(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8) == 0)
            {
                // Value 0 uses the fixed checkboxes in panel9 instead of the grid. Each call
                // passes a checkbox, a pointer to the 32-bit word at 6464 and a bit number from 0
                // to 5.
                dataGridView12.Visible = false;
                panel9.Visible = true;

                // The checkbox order does not follow bit order. checkBox258 maps to bit 0 and
                // checkBox259 to bit 1, ahead of checkBox262 on bit 2.
                SetBitFromCheckBox_cid(checkBox262, (uint*)((byte*)Config364 + 6464), 2);
                SetBitFromCheckBox_cid(checkBox261, (uint*)((byte*)Config364 + 6464), 3);
                SetBitFromCheckBox_cid(checkBox260, (uint*)((byte*)Config364 + 6464), 4);
                SetBitFromCheckBox_cid(checkBox259, (uint*)((byte*)Config364 + 6464), 1);
                SetBitFromCheckBox_cid(checkBox258, (uint*)((byte*)Config364 + 6464), 0);
                SetBitFromCheckBox_cid(checkBox257, (uint*)((byte*)Config364 + 6464), 5);

            }
            else
            {
                panel9.Visible = false;
                dataGridView12.Visible = true;

                // The array is fixed at 50 entries. Every optional entry below increments a, so a
                // ends up as the number of rows to show.
                string[] CIDevents = new string[50];
                // a starts as the write index into CIDevents and ends as the row count.
                a = 0;
                // The first seven rows are the same for every device value and map to bits 0 to 6.
                CIDevents[a] = GenAlarmRestore_str; a++;
                CIDevents[a] = AClossRestore_str; a++;
                CIDevents[a] = OpenCloseByUser_str; a++;
                CIDevents[a] = TestEvent_str; a++;
                CIDevents[a] = BatteryFailedEvent_str; a++;
                CIDevents[a] = BatteryDeadOrMissing_str; a++;
                CIDevents[a] = TamperAlarmRestore_str; a++;

                // From 15 up, a different event name takes this position, so the bit at position 7
                // keeps its index while its label changes.
                if (*(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8) >= 15)
                {
                    CIDevents[a] = ToolStrings[324]; a++;
                }
                else
                {
                    CIDevents[a] = SilentAlarm_str; a++;
                }

                if (*(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8) >= 3)
                {
                    // This row holds bit 8.
                    CIDevents[a] = KronosPing_str; a++;
                }

                // SystemStart_str holds bit 9 and h24Alarm_str holds bit 12, because the bit loop
                // jumps from position 10 to 12.
                CIDevents[a] = SystemStart_str; a++;
                CIDevents[a] = h24Alarm_str; a++;
                CIDevents[a] = FireAlarm_str; a++;
                CIDevents[a] = LowBatteryTrouble_str; a++;
                CIDevents[a] = HighTemp_str; a++;
                CIDevents[a] = LowTemp_str; a++;
                CIDevents[a] = RFnodeGoneRestore_str; a++;
                CIDevents[a] = OpenCloseByDuress_str; a++;
                CIDevents[a] = OpenCloseByGBR_str; a++;

                // From 13 up, this position carries ToolStrings[295], and OpenClosePartial_str
                // moves to the block added at position 28 and beyond.
                if (*(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8) >= 13)
                {
                    CIDevents[a] = ToolStrings[295]; a++;
                }
                else
                {
                    CIDevents[a] = OpenClosePartial_str; a++;
                }

                CIDevents[a] = BellFailRestore_str; a++;
               
                if (*(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8) >= 15)
                {
                    // ToolStrings[352] holds bit 22. Below 15 it is absent, and the loop skips
                    // that bit.
                    CIDevents[a] = ToolStrings[352]; a++;
                }

                // For example, at value 3 with 0 at offset 29416, TimeNotSet_str is row 20 and
                // reads bit 23. The list then has 26 rows, the last being GprsConnectionLost_str
                // on bit 28.
                CIDevents[a] = TimeNotSet_str; a++;

                // GSM events appear only when the value at offset 29416 is 0. The skip at a == 24
                // in the bit loop depends on this.
                if (*(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 29416) == 0)
                {
                    // The two GSM rows hold bits 24 and 25.
                    CIDevents[a] = GSMfailed_str; a++;
                    CIDevents[a] = GSMantennaFailRestore_str; a++;
                }

                CIDevents[a] = SystemShutdown_str; a++;
                CIDevents[a] = KeyboardFailRestore_str; a++;

                if (*(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8) >= 3)
                {
                    CIDevents[a] = GprsConnectionLost_str; a++;
                }

                if (*(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8) >= 6)
                {
                    // zoneBypass_str reads bit 30 whenever it is present, because the loop jumps
                    // over position 29.
                    CIDevents[a] = zoneBypass_str; a++;
                }

                if (*(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8) >= 13)
                {
                    // These four rows take bits 31, 32, 33 and 34, so the last three come from the
                    // second word at 12560.
                    CIDevents[a] = ToolStrings[251]; a++;
                    CIDevents[a] = ToolStrings[250]; a++;
                    CIDevents[a] = ToolStrings[285]; a++;
                    CIDevents[a] = OpenClosePartial_str; a++;
                }

                if (*(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8) >= 15)
                {
                    if (*(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 29416) == 0)
                    {
                        // ToolStrings[325] holds bit 35 and ToolStrings[326] holds bit 36. When
                        // the value at offset 29416 is non-zero, the first of these rows is absent
                        // and the loop skips bit 35.
                        CIDevents[a] = ToolStrings[325]; a++;
                    }

                    CIDevents[a] = ToolStrings[326]; a++;
                }

                if (*(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8) >= 16)
                {
                    // ToolStrings[341] holds bit 37 and ToolStrings[342] holds bit 38. The second
                    // row is again absent, and its bit skipped, when the value at offset 29416 is
                    // non-zero.
                    CIDevents[a] = ToolStrings[341]; a++;
                    if (*(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 29416) == 0)
                    {
                        CIDevents[a] = ToolStrings[342]; a++;
                    }
                }

                if (*(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8) >= 17)
                {
                    // ToolStrings[350] is the last row, on bit 39. With value 17 and 0 at offset
                    // 29416, the list has 37 rows.
                    CIDevents[a] = ToolStrings[350]; a++;
                }

                // The table is rebuilt only when the row count changes. If two devices produce the
                // same count, the names in column 0 are refreshed by the loop below.
                if (a != dataTableCID.Rows.Count)
                {
                    // DataTable.Clear removes every row but keeps the columns.
                    dataTableCID.Clear();

                    for (int j = 0; j < a; j++)
                    {
                        // The rows are added and named here. Their checkbox and code cells are
                        // filled by the loop below, which runs in every case.
                        dataTableCID.Rows.Add(dataTableCID.NewRow());
                        dataTableCID.Rows[j][0] = CIDevents[j];
                    }
                }

                // Each table row is mapped to a bit position a that is not the row index. Some
                // positions are skipped depending on the device values, so rows and bits stay
                // aligned only if these skips match the order in which CIDevents was filled above.
                a = 0;
                for (int j = 0; j < dataTableCID.Rows.Count; j++)
                {
                    // The name is written again even for rows just added. This is what refreshes
                    // the labels when the row count has not changed.
                    dataTableCID.Rows[j][0] = CIDevents[j];
                    // Position 10 jumps to 12, so bits 10 and 11 are never shown here.
                    if (a == 10)
                    {
                        a += 2;
                    }
                    else if (a == 8)
                    {
                        // When the value at offset 8 is below 3, the row for KronosPing_str is not
                        // in the list, so bit 8 is skipped.
                        if (*(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8) < 3)
                        {
                            a++;
                        }
                    }
                    else if ((a == 24) && (*(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 29416) != 0))
                    {
                        // When the value at offset 29416 is non-zero, the two GSM rows are absent,
                        // so bits 24 and 25 are skipped.
                        a += 2;
                    }
                    else if (a == 29)
                    {
                        // Bit 29 is always skipped.
                        a++;
                    }
                    else if ((a == 35) && (*(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 29416) != 0))
                    {
                        // Position 35 is the ToolStrings[325] row, which is absent when the value
                        // at offset 29416 is non-zero.
                        a++;
                    }
                    else if ((a == 38) && (*(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 29416) != 0))
                    {
                        // Position 38 is the ToolStrings[342] row, which is absent under the same
                        // condition.
                        a++;
                    }
                    else if ((a == 22) && (*(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8) < 15))
                    {
                        // When the value at offset 8 is below 15, the row added from
                        // ToolStrings[352] is absent, so bit 22 is skipped. Because this test
                        // comes after the a == 10, 8, 24, 29, 35 and 38 tests in the same chain,
                        // only one skip is applied per row.
                        a++;
                    }

                    // Positions 0 to 31 are read from the 32-bit word at Config364 + 6464, and
                    // positions 32 and up are read from the word at Config364 + 12560. For
                    // example, a = 34 tests bit 2 of the second word.
                    if (a < 32)
                    {
                        // For a = 31 the shift gives int.MinValue, whose only set bit is bit 31,
                        // so the test still checks just that bit.
                        if ((*(int*)((byte*)Config364 + 6464) & (1 << a)) != 0)
                        {
                            dataTableCID.Rows[j][1] = true;
                        }
                        else
                        {
                            dataTableCID.Rows[j][1] = false;
                        }
                    }
                    else
                    {
                        // The shift binds after the subtraction, so this is 1 << (a - 32).
                        if ((*(int*)((byte*)Config364 + 12560) & (1 << a - 32)) != 0)
                        {
                            dataTableCID.Rows[j][1] = true;
                        }
                        else
                        {
                            dataTableCID.Rows[j][1] = false;
                        }
                    }

                    // The code column is filled only when the value at offset 8 is 3 or more.
                    // Otherwise it keeps whatever it held before.
                    if (*(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8) >= 3)
                    {
                        // Each event has a 4-byte slot starting at Config364 + 6472 + 5230, which
                        // is Config364 + 11702. Bytes 1, 2 and 3 of the slot are joined as signed
                        // decimals, and byte 0 is not shown. For example, slot bytes (x, 1, 3, 0)
                        // give "130". A byte at or above 0x80 prints with a minus sign.
                        c = *(sbyte*)((byte*)Config364 + 6472 + 5230 + a * 4 + 3);
                        // For example, a = 12 reads the slot at 11702 + 48 = 11750, using bytes
                        // 11751, 11752 and 11753.
                        b = *(sbyte*)((byte*)Config364 + 6472 + 5230 + a * 4 + 2);
                        i = *(sbyte*)((byte*)Config364 + 6472 + 5230 + a * 4 + 1);
                        // The parts are joined with no separator, so bytes 1, 12 and 3 give
                        // "1123", the same text as bytes 11, 2 and 3.
                        dataTableCID.Rows[j][2] = i.ToString() + b.ToString() + c.ToString();
                    }
                    // a advances once per row after any skip, so each row reads the bit one past
                    // the previous row's bit unless a skip applied.
                    a++;
                }

                // Created is false until the grid's window exists, so on an early call the
                // column-width change and the child enabling are skipped.
                if (dataGridView12.Created == true)
                {
                    DataGridViewColumn firstColumn = dataGridView12.Columns[0];
                    // Net width is unchanged. The two assignments each change the column width
                    // once, and the grid handles each change.
                    firstColumn.Width = firstColumn.Width + 1;
                    firstColumn.Width = firstColumn.Width - 1;
                    // This indexes the grid's child controls by position and re-enables the first
                    // two.
                    dataGridView12.Controls[1].Enabled = true;
                    dataGridView12.Controls[0].Enabled = true;
                }
            }

            if (*(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8) == 0)
            {
                // Only when the value at offset 8 is 0 do checkBox256 to checkBox49 map to bits 0
                // to 7 of the word at 6468.
                SetBitFromCheckBox_cid(checkBox256, (uint*)((byte*)Config364 + 6468), 0);
                SetBitFromCheckBox_cid(checkBox255, (uint*)((byte*)Config364 + 6468), 1);
                SetBitFromCheckBox_cid(checkBox254, (uint*)((byte*)Config364 + 6468), 2);
                SetBitFromCheckBox_cid(checkBox253, (uint*)((byte*)Config364 + 6468), 3);
                SetBitFromCheckBox_cid(checkBox252, (uint*)((byte*)Config364 + 6468), 4);
                SetBitFromCheckBox_cid(checkBox251, (uint*)((byte*)Config364 + 6468), 5);
                SetBitFromCheckBox_cid(checkBox250, (uint*)((byte*)Config364 + 6468), 6);
                SetBitFromCheckBox_cid(checkBox49, (uint*)((byte*)Config364 + 6468), 7);
            }
        }
    }
}
