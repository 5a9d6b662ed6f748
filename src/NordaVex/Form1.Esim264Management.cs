/*
 * Moves the panel's management and zone settings between the Config264 byte block and the form's
 * controls. Each method reads the selected device's version from the record in buf99 that
 * SelectedDevicePage picks. It uses that version to choose which offsets apply and which controls,
 * grid columns and tab pages are shown, moved or resized. Sec264_Management fills the management
 * page, and Sec262_ManagementSAVE writes the editable entries back to the same offsets, except
 * that textBox66 goes to a Module1 field. The four zone methods rebuild zone lists and choices,
 * add or remove pages of tabControl23, and call the grid fill routines for programmable outputs
 * and keypads. All values go through raw pointers, so each offset must match the block layout of
 * the version being handled.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace NordaVex
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Grid column on the programmable outputs grid. Sec264_ZonesEPGM1 shows it only from
        /// version 9, and only once tabPage107 is present.
        /// </summary>
        private DataGridViewCheckBoxColumn ForceEPGMZoneDt;
        /// <summary>
        /// Wireless zone column that Sec264_ZonesWireless shows only from version 9.
        /// </summary>
        private DataGridViewCheckBoxColumn ForceRFzoneDt;
        /// <summary>
        /// Wireless partition column that Sec264_ZonesWireless shows from version 4 and hides below
        /// it.
        /// </summary>
        private DataGridViewComboBoxColumn RFPartition;
        /// <summary>
        /// This column and the three after it are the keypad force columns. Sec264_ZonesKeyboards
        /// always switches all four together at version 9.
        /// </summary>
        private DataGridViewCheckBoxColumn ForceEkb1Dt;
        private DataGridViewCheckBoxColumn ForceEkb2Dt;
        private DataGridViewCheckBoxColumn ForceEkb3Dt;
        private DataGridViewCheckBoxColumn ForceEkb4Dt;
        /// <summary>
        /// Shown only from version 18 (0x12). It is the group whose comboBox220 selection is read
        /// from byte 7054.
        /// </summary>
        private GroupBox groupBox66;
        /// <summary>
        /// Holds the three type choices. The selection follows byte 7054: 2 picks the third item, 1
        /// the second, and any other value the first.
        /// </summary>
        private ComboBox comboBox220;
        /// <summary>
        /// Mirrors byte 6763, any nonzero value checking it. It is shown and loaded only from
        /// version 8, and this code never writes it back.
        /// </summary>
        private CheckBox checkBox503;
        /// <summary>
        /// Shown only from version 8. Below 8, comboBox156 and textBox538 are not refreshed and
        /// keep their previous text.
        /// </summary>
        private GroupBox groupBox277;
        /// <summary>
        /// Shows the unsigned 16-bit value at offset 6862, from version 8 on.
        /// </summary>
        private TextBox textBox538;
        /// <summary>
        /// Shows byte 6860 as "C" plus its number, or "N/A" when the byte is zero.
        /// </summary>
        private ComboBox comboBox156;
        /// <summary>
        /// Enabled only when textBox245, the fifth hex entry, holds text after a load.
        /// </summary>
        private Button button100;
        /// <summary>
        /// Enabled only when textBox249, the first hex entry, holds text after a load.
        /// </summary>
        private Button button279;
        /// <summary>
        /// Enabled only when textBox246, the fourth hex entry, holds text.
        /// </summary>
        private Button button276;
        /// <summary>
        /// Enabled only when textBox248, the second hex entry, holds text.
        /// </summary>
        private Button button278;
        /// <summary>
        /// Enabled only when textBox247, the third hex entry, holds text.
        /// </summary>
        private Button button277;
        /// <summary>
        /// Its pages are removed and added by version rather than hidden, so the page order can
        /// change across loads.
        /// </summary>
        private TabControl tabControl23;
        /// <summary>
        /// Programmable outputs page, present only from version 6.
        /// </summary>
        private TabPage tabPage107;
        /// <summary>
        /// Wireless zones page, present only from version 1.
        /// </summary>
        private TabPage tabPage109;
        /// <summary>
        /// Keypad zones page, present only from version 4.
        /// </summary>
        private TabPage tabPage110;
        /// <summary>
        /// These labels, with label188 and label193 below, are shown and hidden together with
        /// textBox30 to textBox32, according to the device record's flag at offset 29412.
        /// </summary>
        private Label label192;
        private Label label191;
        private Label label189;
        private Label label190;
        /// <summary>
        /// Shows byte 4023 as an unsigned value from 0 to 255, only when the flag at 29412 is set.
        /// </summary>
        private TextBox textBox30;
        /// <summary>
        /// Shows byte 4024, under the same flag as textBox30.
        /// </summary>
        private TextBox textBox31;
        private Label label188;
        private Label label193;
        /// <summary>
        /// Shows byte 4025, under the same flag as textBox30.
        /// </summary>
        private TextBox textBox32;
        /// <summary>
        /// Shown only from version 4, together with the wider groupBox119 layout.
        /// </summary>
        private Panel panel105;
        /// <summary>
        /// Hidden below version 1 and shown from version 1 on, together with
        /// getEventsLogToolStripMenuItem, button103 and button118.
        /// </summary>
        private ToolStripMenuItem clearEventsLogToolStripMenuItem;
        private ToolStripMenuItem getEventsLogToolStripMenuItem;
        /// <summary>
        /// The save stores its converted value times 100 in Module1.Z1_TimeIn_262, so a converted
        /// value of 5 is stored as 500. Nothing in this code fills it back.
        /// </summary>
        private TextBox textBox66;
        /// <summary>
        /// Mirrors byte 3612, any nonzero value checking it. It is loaded by Sec264_ZonesOnBoard,
        /// and Sec262_ManagementSAVE does not write it.
        /// </summary>
        private CheckBox checkBox235;
        /// <summary>
        /// Arming notice box tied to byte 3609. The load checks it for any nonzero byte, and the
        /// save writes 1 or 0.
        /// </summary>
        private CheckBox checkBox264;
        /// <summary>
        /// This label and label347 move with textBox242 when the silent level row shifts at version
        /// 7.
        /// </summary>
        private Label label344;
        private Label label347;
        /// <summary>
        /// Silent level tied to byte 2976. The save casts the converted text to sbyte, so only the
        /// low byte of the number is kept.
        /// </summary>
        private TextBox textBox242;
        /// <summary>
        /// Height is 100 below version 6 and from version 15 on, and 150 for versions 6 to 14.
        /// </summary>
        private GroupBox groupBox117;
        /// <summary>
        /// Inverted on the device: checked saves 0 to byte 2981 and unchecked saves 8. It is only
        /// used below version 15.
        /// </summary>
        private CheckBox checkBox240;
        /// <summary>
        /// Tied to byte 3628. It is loaded on every version but saved only from version 8.
        /// </summary>
        private CheckBox checkBox247;
        /// <summary>
        /// Lower temperature limit, stored as a 32-bit int at offset 3520.
        /// </summary>
        private TextBox textBox250;
        /// <summary>
        /// Upper temperature limit, stored as a 32-bit int at offset 3524.
        /// </summary>
        private TextBox textBox251;
        /// <summary>
        /// Unsigned 32-bit value at offset 2816, shown and saved as a decimal number.
        /// </summary>
        private TextBox textBox244;
        /// <summary>
        /// Its item list is rebuilt on each load: two choices when zone 8 is in tamper mode, and
        /// three otherwise.
        /// </summary>
        private ComboBox comboBox82;
        /// <summary>
        /// Width is 420 below version 4 and 460 from version 4 on, which makes room for panel105.
        /// </summary>
        private GroupBox groupBox119;
        /// <summary>
        /// Inverted against byte 3442: a zero byte checks it, and saving a checked box writes 0.
        /// </summary>
        private CheckBox checkBox241;
        /// <summary>
        /// This box and textBox246 to textBox249 show the five hex entries, first entry in
        /// textBox249 and last in textBox245. Text is empty when an entry's first byte is zero.
        /// </summary>
        private TextBox textBox245;
        private TextBox textBox246;
        private TextBox textBox247;
        private TextBox textBox248;
        private TextBox textBox249;
        /// <summary>
        /// Checked when byte 3608 equals exactly 2. That switches the on-board zone count from 6 to
        /// 12.
        /// </summary>
        private CheckBox checkBox265;
        /// <summary>
        /// Lists "N/A" plus one "Z" entry per row of dataTable4. Its selection comes from byte
        /// 3626.
        /// </summary>
        private ComboBox comboBox69;
        /// <summary>
        /// Height 180 when the extra byte values at 4023 to 4025 are shown, and 100 otherwise.
        /// </summary>
        private GroupBox groupBox135;
        /// <summary>
        /// Shows byte 4022 as an unsigned value.
        /// </summary>
        private TextBox textBox281;
        /// <summary>
        /// Shows byte 4021 as an unsigned value.
        /// </summary>
        private TextBox textBox272;
        /// <summary>
        /// Mirrors byte 6260 only for versions 1 to 14. It is hidden on every other version.
        /// </summary>
        private CheckBox checkBox266;
        /// <summary>
        /// Shown from version 1 and hidden below it.
        /// </summary>
        private Button button103;
        /// <summary>
        /// Placed at x 228 below version 4 and at x 340 from version 4 on.
        /// </summary>
        private Panel panel8;
        /// <summary>
        /// Hidden below version 6. From version 6 it sits at y 60 below version 15 and at y 10 from
        /// 15 on.
        /// </summary>
        private Panel panel14;
        /// <summary>
        /// Shows the unsigned 32-bit value at 6288. It is refreshed only from version 6.
        /// </summary>
        private TextBox textBox315;
        /// <summary>
        /// Shows the unsigned 32-bit value at 6284. It is refreshed only from version 6.
        /// </summary>
        private TextBox textBox314;
        /// <summary>
        /// Shown from version 1 and hidden below it, like button103.
        /// </summary>
        private Button button118;
        /// <summary>
        /// Filled by PGMzones while its layout is suspended.
        /// </summary>
        private DataGridView dataGridView19;
        /// <summary>
        /// Shown from version 7. Depending on version and the record flag at 29400, it reads either
        /// the whole byte 3528 or only bit 0 of it.
        /// </summary>
        private CheckBox checkBox294;

        #region Sec264_Management + Save

        /// <summary>
        /// Saves the operator's management entries into Config264 at the offsets Sec264_Management
        /// fills them from. Entries that a version check hides keep what the block holds, so the
        /// arming notice flag changes only from version 4, the event log flag only from version 8
        /// and the inverted byte at 2981 only below version 15. textBox66 has no fill and no
        /// offset in the block: it stays in its Module1 field.
        /// </summary>
        public unsafe void Sec262_ManagementSAVE()
        {

            // The device version is the int 8 bytes into the selected device's record in buf99;
            // each record is 29484 bytes from offset 163956, so device page 2 reads at 163956 +
            // 58968 + 8 = 222932. Every version check in this file reads that same field.
            int version = *(int*)((byte*)buf99 + 163956 + 29484 * SelectedDevicePage + 8);
            // Byte 3609 is written only from version 4, yet Sec264_Management loads checkBox264
            // from it on every version. Below version 4 a change to the box is therefore not
            // stored.
            if (version >= 4)
            {
                if (checkBox264.Checked)
                {
                    *((sbyte*)((byte*)Config264 + 3609)) = 0x1;
                }
                else
                {
                    *((sbyte*)((byte*)Config264 + 3609)) = 0;
                }
            }
            //SilentLevel
            *((sbyte*)((byte*)Config264 + 2976)) = (sbyte)Module1.atoi((sbyte*)(Marshal.StringToHGlobalAnsi(textBox242.Text).ToPointer()));
            //int_CheckBox_LockIB
            if (  checkBox241.Checked )
            {
                *((byte*)((byte*)Config264 + 3442)) = 0x0;
            } else {
                *((byte*)((byte*)Config264 + 3442)) = 0x1;
            }
            // Unchecked saves 8, not 1. The load checks this box only when byte 2981 is zero, so
            // any nonzero value reads back as unchecked.
            if (version < 15)
            {
                if (checkBox240.Checked)
                {
                    *((sbyte*)((byte*)Config264 + 2981)) = 0x0;
                } else {
                    *((sbyte*)((byte*)Config264 + 2981)) = 0x8;
                }
            }
            // int_TextBox_LaikasIssijungimui, as the fill shows it
            *((uint*)((byte*)Config264 + 2816)) = (uint)Module1.atoi((sbyte*)(Marshal.StringToHGlobalAnsi(textBox244.Text).ToPointer()));
            //int_TextBox_LaikasIsejimui
            Module1.Z1_TimeIn_262 = (uint)(Module1.atoi((sbyte*)(Marshal.StringToHGlobalAnsi(textBox66.Text).ToPointer()))*100);
            //int_TempControlVariableMax
            *((int*)((byte*)Config264 + 3524)) = Module1.atoi((sbyte*)(Marshal.StringToHGlobalAnsi(textBox251.Text).ToPointer()));
            //int_TempControlVariableMin
            *((int*)((byte*)Config264 + 3520)) = Module1.atoi((sbyte*)(Marshal.StringToHGlobalAnsi(textBox250.Text).ToPointer()));
            // The event log flag is written only from version 8, while the load sets checkBox247
            // from byte 3628 on every version.
            if (version >= 8)
            {
                if (checkBox247.Checked)
                {
                    *((sbyte*)((byte*)Config264 + 3628)) = 0x1;
                }
                else
                {
                    *((sbyte*)((byte*)Config264 + 3628)) = 0x0;
                }
            }
        }

        /// <summary>
        /// Fills the management page from Config264 and shows, hides or moves controls by the
        /// device version. Layout branches both place and hide controls, so each
        /// threshold has to set both sides of a change.
        /// </summary>
        public unsafe void Sec264_Management()
        {
            //Sec264_MenagementLoad
            int version = *(int*)((byte*)buf99 + 163956 + 29484 * SelectedDevicePage + 8);

            // The two temperature limits are shown on every version, and the save writes them back
            // on every version too.
            textBox251.Text = (*((int*)((byte*)Config264 + 3524))).ToString();

            textBox250.Text = (*((int*)((byte*)Config264 + 3520))).ToString();    
   
            // The siren option at byte 6260 exists only for versions 1 to 14. Below 1 and from 15
            // on the checkbox is hidden and its value left as it was.
            if ( version < 1 )
            {
                //init_sirena hidden
                checkBox266.Visible = false;

            } else {
                // Made visible here for every version from 1, then hidden again below for version
                // 15 and up.
                checkBox266.Visible = true;
                if (version < 15)
                {
                    // Any nonzero byte checks the box; only zero leaves it unchecked.
                    if ( *((sbyte*)((byte*)Config264 + 6260)) != 0x0 )
                    {
                        checkBox266.Checked = true;
                    } else {
                        checkBox266.Checked = false;
                    }
                } else {
                    checkBox266.Visible = false;
                } 
                
            }
            // SilentLevel 

            textBox244.Text = (*((uint*)((byte*)Config264 + 2816))).ToString();

            // Read as sbyte, so a stored byte of 200 (0xC8) shows as -56.
            textBox242.Text = (*((sbyte*)((byte*)Config264 + 2976))).ToString();

            //init_NotifArming
            if (*((sbyte*)((byte*)Config264 + 3609)) != 0x0)
            {
                // Any nonzero value at 3609 checks the box, while the save only ever writes 1 or 0
                // there.
                checkBox264.Checked = true;
            } else {
                checkBox264.Checked = false;
            }        

            // Below version 7 the silent level row sits 10 pixels lower, because checkBox294 above
            // it is hidden.
            if (version < 7)
            {
                // Below version 7 both checkBox294 and checkBox330 are hidden, and neither one is
                // loaded.
                label347.Location = new Point(4, 38);
                //init_SilentLevel_T
                textBox242.Location = new Point(131, 35);
                //init_SilentLevel_T_2
                label344.Location = new Point(184, 39);
                //init__Checkbox_AvariniaiIrangos
                checkBox294.Visible = false;
                // init__Checkbox_ZemasRibuLaikuKuriuParoTzonam
                checkBox330.Visible = false;

            } else {

                // From version 7 the row moves up 10 pixels to make room for checkBox294 above it.
                label347.Location = new Point(4, 28);
                //init_SilentLevel_T
                textBox242.Location = new Point(131, 25);
                //init_SilentLevel_T_2
                label344.Location = new Point(184, 29);

                //init__Checkbox_AvariniaiIrangos

                checkBox294.Visible = true;

                // For versions 7 and 8 byte 3528 acts as a single on/off value for checkBox294.
                // From version 9 on its bits carry separate options, and bit 0 drives checkBox294.
                if ( version < 9 )
                {
                    // For versions 7 and 8 checkBox330 stays hidden, because byte 3528 carries no
                    // separate bits yet.
                    checkBox330.Visible = false;
                    if ( *((byte*)((byte*)Config264 + 3528)) != 0x0 )
                    {
                        checkBox294.Checked = true;
                    } else {
                        checkBox294.Checked = false;
                    }
                } else {

                        switch(version)
                        {
                            // For versions 9, 11 and 14 the bit layout is used only when the
                            // device record's flag at offset 29400 is set. Otherwise the byte is
                            // read as on/off as in older versions, and checkBox330 stays hidden.
                            case 9:
                            case 11:
                            case 14:
                                // This flag is the int at offset 29400 in the same 29484-byte
                                // device record that holds the version.
                                if(*((int*)((byte*)buf99 + 163956 + 29484 * SelectedDevicePage + 29400)) != 0x0) {
                                    if( (*((byte*)((byte*)Config264 + 3528)) & 0x1) != 0x0 ) {
                                        checkBox294.Checked = true;
                                    } else {
                                        checkBox294.Checked = false;
                                    }

                                    // init_ZemasRibuLaikuKuriuParoTzonam
                                    checkBox330.Visible = true;

                                    // Bit 1 (value 2) of byte 3528 drives checkBox330.
                                    if( ( *((byte*)((byte*)Config264 + 3528) ) & 0x2 ) != 0x0 ) {
                                        checkBox330.Checked = true;
                                    } else {
                                        checkBox330.Checked = false;
                                    }
                                } else {
                                        // init_ZemasRibuLaikuKuriuParoTzonam
                                    checkBox330.Visible = false;

                                    // Here the whole byte counts, so a byte of 0x02 checks
                                    // checkBox294, while under the bit layout it would leave
                                    // checkBox294 unchecked.
                                    if( *((byte*)((byte*)Config264 + 3528)) != 0x0 ) {
                                        checkBox294.Checked = true;
                                    } else {
                                        checkBox294.Checked = false;
                                    }
                                }
                            break;
                            // Every version from 9 not listed above, including 10, 12, 13, 15 and
                            // up, uses the bit layout with no flag check.
                            default:
                                if( (*((byte*)((byte*)Config264 + 3528)) & 0x1 ) != 0x0 ) {
                                    checkBox294.Checked = true;
                                } else {
                                    checkBox294.Checked = false;
                                }

                                // init_ZemasRibuLaikuKuriuParoTzonam
                                checkBox330.Visible = true;

                                if((*((byte*)((byte*)Config264 + 3528)) & 0x2 )!= 0x0 )
                                {
                                    checkBox330.Checked = true;
                                } else {
                                    checkBox330.Checked = false;
                                }
                            break; 
                        }

            }       
                   
                // Bits 2 and 3 of byte 3528 are shown from version 18, or on version 16 with the
                // flag at offset 29400 set. They are shown disabled, so they are read-only here.
                if ( 18 <= version || ( 16 == version && (*((int*)((byte*)buf99 + 163956 + 29484 * SelectedDevicePage + 29400)) != 0x0) ) )
                {
                    // The whole block sits inside the version 7 and up branch. Below 7,
                    // checkBox109 and checkBox110 are not touched and keep their previous
                    // visibility and state.
                    checkBox109.Visible = true;
                    checkBox110.Visible = true;

                    checkBox109.Enabled = false;
                    checkBox110.Enabled = false;

                    // Bit 2 (value 4) drives checkBox109 and bit 3 (value 8) drives checkBox110.
                    if ( ( *((byte*)((byte*)Config264 + 3528)) & 0x4  ) != 0x0) 
                    {
                        checkBox109.Checked = true;
                    } else {
                        checkBox109.Checked = false;
                    }

                    if ( ( *((byte*)((byte*)Config264 + 3528)) & 0x8 ) != 0x0) 
                    {
                        checkBox110.Checked = true;
                    } else {
                        checkBox110.Checked = false;
                    }


                } else {

                    // Both boxes are hidden, but their Checked state is left as it was.
                    checkBox109.Visible = false;
                    checkBox110.Visible = false;

                }


            }
            

            // The setting at 2981 is inverted: a zero byte checks the box. From version 15 the box
            // is hidden and keeps its last state.
            if ( version < 15 )
            {
                //init_SutrikusiIssijungimas
                checkBox240.Visible = true;
                //init_Verif_Polling
                if ( *((sbyte*)((byte*)Config264 + 2981)) == 0  ) 
                {
                    // Only a zero byte checks the box, so both 8 and any other nonzero value read
                    // back as unchecked.
                    checkBox240.Checked = true;
                } else {
                    checkBox240.Checked = false;
                }

            }
            else	
            {
                //init_SutrikusiIssijungimas
                checkBox240.Visible = false;
            }



            // Below 6 panel14 is hidden and the group shrinks to 100. From 15 on checkBox240 is
            // hidden, so panel14 moves up into its place and the group shrinks back to 100.
            if (version < 6)
            {
                //init_SithesisPatikinimoLaiko
                panel14.Visible = false;

                // Below version 6 checkBox240 sits at y 35. It keeps that spot even though panel14
                // is hidden.
                checkBox240.Location = new Point(17, 35);
                groupBox117.Size = new Size(215, 100);

            } else {
                if(version < 15) {
                    groupBox117.Size = new Size(215, 150);
                    panel14.Location = new Point(5, 60);
                } else {
                    groupBox117.Size = new Size(215, 100);
                    panel14.Location = new Point(5, 10);
                }

                // From version 6 checkBox240 moves to y 25. This also happens from 15 on, where
                // the box is hidden.
                checkBox240.Location = new Point(17, 25);
                //init_SithesisPatikinimoLaiko

                panel14.Visible = true;
                //init_DarbasStiprPatik
                textBox314.Text = (*((uint*)((byte*)Config264 + 6284))).ToString();
                //init_PertrauktiesInp
                textBox315.Text = (*((uint*)((byte*)Config264 + 6288))).ToString();
            }

            // init_IssaugotiEvtLoga
            if(*((sbyte*)((byte*)Config264 + 3628))!= 0x0)
            {
                // Any nonzero byte at 3628 checks the box, whatever the version.
                checkBox247.Checked = true;
            } else {
                checkBox247.Checked = false;
            }

            // Below version 1 the log buttons and both event log menu items are hidden, and
            // checkBox247 is shifted to (30, 33).
            if(version < 1) {
                // init_IssaugotiEvtLogaOkCancel
                checkBox247.Location = new Point(30, 33);
                //init_TimeOnOff
                button103.Visible = false;
                button118.Visible = false;
                getEventsLogToolStripMenuItem.Visible = false;
                clearEventsLogToolStripMenuItem.Visible = false;
                


            } else {
                    // init_IssaugotiEvtLogaOkCancel
                checkBox247.Location = new Point(25, 28);
                //init_TimeOnOff
                button103.Visible = true;
                button118.Visible = true;
                getEventsLogToolStripMenuItem.Visible = true;
                clearEventsLogToolStripMenuItem.Visible = true;
            }

          
            //init_BeeplerVolume & init_LedBrightness

            textBox272.Text = (*((byte*)((byte*)Config264 + 4021))).ToString();
            // Both values are read as unsigned bytes, so they show from 0 to 255.
            textBox281.Text = (*((byte*)((byte*)Config264 + 4022))).ToString();

            // Whether the device record's flag at offset 29412 is set decides if the three extra
            // byte values at 4023 to 4025 are shown. When it is clear those boxes are hidden and
            // keep old text.
            if( *((int*)((byte*)buf99 + 163956 + 29484 * SelectedDevicePage + 29412)) != 0x0) {
                //init_RedLedVolume & init_GreenLedBrightness & init_BlueLedBrightness
                groupBox135.Size = new Size(220, 180);

                textBox30.Visible = true;
                textBox31.Visible = true;
                textBox32.Visible = true;
                label190.Visible = true;
                label189.Visible = true;
                label193.Visible = true;
                label191.Visible = true;
                label192.Visible = true;
                label188.Visible = true;

                // Shown only while the flag at 29412 is set. When it is clear these boxes keep the
                // text from the last load.
                textBox30.Text = (*((byte*)((byte*)Config264 + 4023))).ToString();
                textBox31.Text = (*((byte*)((byte*)Config264 + 4024))).ToString();
                textBox32.Text = (*((byte*)((byte*)Config264 + 4025))).ToString();


            } else {

                // With the flag clear the group shrinks to 100 pixels, hiding the space the three
                // extra rows used.
                groupBox135.Size = new Size(220, 100);

                textBox30.Visible = false;
                textBox31.Visible = false;
                textBox32.Visible = false;
                label190.Visible = false;
                label189.Visible = false;
                label193.Visible = false;
                label191.Visible = false;
                label192.Visible = false;
                label188.Visible = false;

            }
            

            // Below version 7 the five entries are 7-byte blocks from 3443. From version 7 they
            // are 8-byte blocks from 3478, and the eighth byte of each block holds the partition
            // that is read further down. In every block a zero first byte means empty. The six
            // following bytes are shown last-first as hex, so bytes 01..06 at 3444..3449 show as
            // "060504030201".
            if ( version < 7) {
                
                    //init_ApieAtaskaitiniMonitoroti
                    if (*((sbyte*)((byte*)Config264 + 3443)) != 0x0 ) {
                        // Each value is an sbyte, so a byte above 0x7F is negative and X2 prints
                        // all 8 hex digits, for example 0x80 gives "FFFFFF80" instead of "80".
                        textBox249.Text = String.Format("{0:X2}{1:X2}{2:X2}{3:X2}{4:X2}{5:X2}", 
                        ( *((sbyte*)((byte*)Config264 + 3449)) ), ( *((sbyte*)((byte*)Config264 + 3448)) ), ( *((sbyte*)((byte*)Config264 + 3447)) ), 
                        ( *((sbyte*)((byte*)Config264 + 3446)) ), ( *((sbyte*)((byte*)Config264 + 3445)) ), ( *((sbyte*)((byte*)Config264 + 3444)) )
                        );
                    }  else {
                        // An empty string here disables button279 further down.
                        textBox249.Text = "";
                    }

                    if(*((sbyte*)((byte*)Config264 + 3450)) != 0x0) {
                        textBox248.Text = String.Format("{0:X2}{1:X2}{2:X2}{3:X2}{4:X2}{5:X2}", 
                        ( *((sbyte*)((byte*)Config264 + 3456)) ), ( *((sbyte*)((byte*)Config264 + 3455)) ), ( *((sbyte*)((byte*)Config264 + 3454)) ), 
                        ( *((sbyte*)((byte*)Config264 + 3453)) ), ( *((sbyte*)((byte*)Config264 + 3452)) ), ( *((sbyte*)((byte*)Config264 + 3451)) )
                        );
                    } else {
                        textBox248.Text = "";
                    }

                    if( *((sbyte*)((byte*)Config264 + 3457)) != 0x0) {
                        textBox247.Text = String.Format("{0:X2}{1:X2}{2:X2}{3:X2}{4:X2}{5:X2}", 
                        ( *((sbyte*)((byte*)Config264 + 3463)) ), ( *((sbyte*)((byte*)Config264 + 3462)) ), ( *((sbyte*)((byte*)Config264 + 3461)) ), 
                        ( *((sbyte*)((byte*)Config264 + 3460)) ), ( *((sbyte*)((byte*)Config264 + 3459)) ), ( *((sbyte*)((byte*)Config264 + 3458)) )
                        );
                    } else {
                        textBox247.Text = "";
                    }

                    if( *((sbyte*)((byte*)Config264 + 3464)) != 0x0) {
                        textBox246.Text = String.Format("{0:X2}{1:X2}{2:X2}{3:X2}{4:X2}{5:X2}", 
                        ( *((sbyte*)((byte*)Config264 + 3470)) ), ( *((sbyte*)((byte*)Config264 + 3469)) ), ( *((sbyte*)((byte*)Config264 + 3468)) ), 
                        ( *((sbyte*)((byte*)Config264 + 3467)) ), ( *((sbyte*)((byte*)Config264 + 3466)) ), ( *((sbyte*)((byte*)Config264 + 3465)) )
                        );
                    } else {
                        textBox246.Text = "";
                    }

                    if( *((sbyte*)((byte*)Config264 + 3471)) != 0x0) {
                        textBox245.Text = String.Format("{0:X2}{1:X2}{2:X2}{3:X2}{4:X2}{5:X2}", 
                        ( *((sbyte*)((byte*)Config264 + 3477)) ), ( *((sbyte*)((byte*)Config264 + 3476)) ), ( *((sbyte*)((byte*)Config264 + 3475)) ), 
                        ( *((sbyte*)((byte*)Config264 + 3474)) ), ( *((sbyte*)((byte*)Config264 + 3473)) ), ( *((sbyte*)((byte*)Config264 + 3472)) )
                        );
                    } else {
                        textBox245.Text = "";
                    }

      
            } else{ 
     
                    // From version 7, entry n (from 0) starts at 3478 + 8n, with its shown bytes
                    // at 3479 + 8n to 3484 + 8n. For example, the third entry starts at 3494 and
                    // shows bytes 3495 to 3500.
                    if( *((sbyte*)((byte*)Config264 + 3478)) != 0x0) {
                        textBox249.Text = String.Format("{0:X2}{1:X2}{2:X2}{3:X2}{4:X2}{5:X2}", 
                        ( *((sbyte*)((byte*)Config264 + 3484)) ), ( *((sbyte*)((byte*)Config264 + 3483)) ), ( *((sbyte*)((byte*)Config264 + 3482)) ), 
                        ( *((sbyte*)((byte*)Config264 + 3481)) ), ( *((sbyte*)((byte*)Config264 + 3480)) ), ( *((sbyte*)((byte*)Config264 + 3479)) )
                        );
                    }  else {
                        textBox249.Text = "";
                    }

                    if( *((sbyte*)((byte*)Config264 + 3486)) != 0x0) {
                        textBox248.Text = String.Format("{0:X2}{1:X2}{2:X2}{3:X2}{4:X2}{5:X2}", 
                        ( *((sbyte*)((byte*)Config264 + 3492)) ), ( *((sbyte*)((byte*)Config264 + 3491)) ), ( *((sbyte*)((byte*)Config264 + 3490)) ), 
                        ( *((sbyte*)((byte*)Config264 + 3489)) ), ( *((sbyte*)((byte*)Config264 + 3488)) ), ( *((sbyte*)((byte*)Config264 + 3487)) )
                        );
                    }  else {
                        textBox248.Text = "";
                    }

                    if( *((sbyte*)((byte*)Config264 + 3494)) != 0x0) {
                        textBox247.Text = String.Format("{0:X2}{1:X2}{2:X2}{3:X2}{4:X2}{5:X2}", 
                        ( *((sbyte*)((byte*)Config264 + 3500)) ), ( *((sbyte*)((byte*)Config264 + 3499)) ), ( *((sbyte*)((byte*)Config264 + 3498)) ), 
                        ( *((sbyte*)((byte*)Config264 + 3497)) ), ( *((sbyte*)((byte*)Config264 + 3496)) ), ( *((sbyte*)((byte*)Config264 + 3495)) )
                        );
                    }  else {
                        textBox247.Text = "";
                    }

                    if( *((sbyte*)((byte*)Config264 + 3502)) != 0x0) {
                        textBox246.Text = String.Format("{0:X2}{1:X2}{2:X2}{3:X2}{4:X2}{5:X2}", 
                        ( *((sbyte*)((byte*)Config264 + 3508)) ), ( *((sbyte*)((byte*)Config264 + 3507)) ), ( *((sbyte*)((byte*)Config264 + 3506)) ), 
                        ( *((sbyte*)((byte*)Config264 + 3505)) ), ( *((sbyte*)((byte*)Config264 + 3504)) ), ( *((sbyte*)((byte*)Config264 + 3503)) )
                        );
                    }  else {
                        textBox246.Text = "";
                    }

                    if( *((sbyte*)((byte*)Config264 + 3510)) != 0x0) {
                        textBox245.Text = String.Format("{0:X2}{1:X2}{2:X2}{3:X2}{4:X2}{5:X2}", 
                        ( *((sbyte*)((byte*)Config264 + 3516)) ), ( *((sbyte*)((byte*)Config264 + 3515)) ), ( *((sbyte*)((byte*)Config264 + 3514)) ), 
                        ( *((sbyte*)((byte*)Config264 + 3513)) ), ( *((sbyte*)((byte*)Config264 + 3512)) ), ( *((sbyte*)((byte*)Config264 + 3511)) )
                        );
                    } else {
                        textBox245.Text = "";
                    }

            }

            //init_OkZones1-4

            if(textBox249.Text != "")
            {
                // These checks run after both layout branches, so each button follows its entry.
                // An entry whose first byte is zero always disables its button.
                button279.Enabled = true;
            } else {
                button279.Enabled = false;
            }
            if(textBox248.Text != "")
            {
                button278.Enabled = true;
            } else {
                button278.Enabled = false;
            }
            if(textBox247.Text != "")
            {
                button277.Enabled = true;
            } else {
                button277.Enabled = false;
            }
            if(textBox246.Text != "")
            {
                button276.Enabled = true;
            } else {
                button276.Enabled = false;
            }
            if(textBox245.Text != "")
            {
                // The fifth entry, textBox245, controls button100 rather than a button numbered
                // like the others.
                button100.Enabled = true;
            } else {
                button100.Enabled = false;
            }

            //init_PanelGroup2

            if (version < 4)
            {
                // Below version 4 the partition selections are not loaded, and panel105 is hidden.
                panel8.Location = new Point(228, 43);
                groupBox119.Size = new Size(420, 240);
                panel105.Visible = false;

            } else {

                panel8.Location = new Point(340, 43);
                groupBox119.Size = new Size(460, 240);
                panel105.Visible = true;
                
                    //init_PartSel
                if ( version < 7 )
                {
                        // For versions 4 to 6 the five partitions are single bytes at 6270 to
                        // 6274. Only the value 1 shows partition1; any other value, including 2,
                        // shows partition0.
                        if ( *((sbyte*)((byte*)Config264 + 6270)) == 0x1 )
                        {
                            comboBox85.Text = partition1;
                        } else {
                            comboBox85.Text = partition0;                        
                        }
                        if ( *((sbyte*)((byte*)Config264 + 6271)) == 0x1 )
                        {
                            comboBox86.Text = partition1;
                        } else {
                            comboBox86.Text = partition0;                        
                        }
                        if ( *((sbyte*)((byte*)Config264 + 6272)) == 0x1 )
                        {
                            comboBox87.Text = partition1;
                        } else {
                            comboBox87.Text = partition0;                        
                        }
                        if ( *((sbyte*)((byte*)Config264 + 6273)) == 0x1 )
                        {
                            comboBox88.Text = partition1;
                        } else {
                            comboBox88.Text = partition0;                        
                        }
                        if ( *((sbyte*)((byte*)Config264 + 6274)) == 0x1 )
                        {
                            comboBox89.Text = partition1;
                        } else {
                            comboBox89.Text = partition0;                        
                        }

                } else {
                        //init_PartSel
                        if ( *((sbyte*)((byte*)Config264 + 3485)) == 0x1 )
                        {
                            // From version 7 each partition is the eighth byte of its 8-byte
                            // block: 3485, 3493, 3501, 3509 and 3517.
                            comboBox85.Text = partition1;
                        } else {
                            comboBox85.Text = partition0;                        
                        }
                        if ( *((sbyte*)((byte*)Config264 + 3493)) == 0x1 )
                        {
                            comboBox86.Text = partition1;
                        } else {
                            comboBox86.Text = partition0;                        
                        }
                        if ( *((sbyte*)((byte*)Config264 + 3501)) == 0x1 )
                        {
                            comboBox87.Text = partition1;
                        } else {
                            comboBox87.Text = partition0;                        
                        }
                        if ( *((sbyte*)((byte*)Config264 + 3509)) == 0x1 )
                        {
                            comboBox88.Text = partition1;
                        } else {
                            comboBox88.Text = partition0;                        
                        }
                        if ( *((sbyte*)((byte*)Config264 + 3517)) == 0x1 )
                        {
                            comboBox89.Text = partition1;
                        } else {
                            comboBox89.Text = partition0;                        
                        }
                                                
                }

            }

            //init_RunawayIgnor3
            if ( *((byte*)((byte*)Config264 + 3442)) != 0 )
            {
                // A nonzero byte at 3442 unchecks the box. This matches the save, which writes 1
                // for an unchecked box.
                checkBox241.Checked = false;

            } else {

                checkBox241.Checked = true;


            }

            // Only from version 8 is byte 6860 shown, as "C" plus its number, with 0 shown as
            // "N/A".
            if(version < 8 )
            {
                // Below version 8 the group is hidden, and comboBox156 and textBox538 are not
                // refreshed.
                groupBox277.Visible = false;

            } else {
                    groupBox277.Visible = true;
                    if(*((sbyte*)((byte*)Config264 + 6860)) == 0x0){
                        comboBox156.Text = "N/A";
                    } else {
                        // The byte is read as sbyte, so a stored 0x85 shows as "C-123".
                        comboBox156.Text = String.Format("C{0}", *((sbyte*)((byte*)Config264 + 6860)));
                    }

                    // Read as an unsigned 16-bit value, so it shows from 0 to 65535.
                    textBox538.Text = (*((ushort*)((byte*)Config264 + 6862))).ToString();

            }
        }
        #endregion

        #region Sec_264_ZonesOnBoard + Sec_264_ZonesEPGM1 + Sec_264_ZonesWireless + Sec_264_ZonesKeyboards

        /// <summary>
        /// Loads the on-board zone options. It rebuilds ZoneList264 and the comboBox69 list, so it
        /// has to run after dataTable4 holds its rows.
        /// </summary>
        public unsafe void Sec264_ZonesOnBoard()
        {
            //-Zone check event registration enabled-
            if (*((sbyte*)((byte*)Config264 + 3612)) != 0x0)
            {
                // Any nonzero byte at 3612 checks the box.
                checkBox235.Checked = true;
            }
            else
            {
                checkBox235.Checked = false;
            }
            //------Force power lines active------
            if (8 <= *((int*)((byte*)buf99 + 163956 + 29484 * SelectedDevicePage + 8)))
            {
                // Shown and loaded only from version 8. Below 8 the box is hidden and keeps its
                // last state.
                checkBox503.Visible = true;
                if (*((byte*)((byte*)Config264 + 6763)) != 0x0)
                {
                    checkBox503.Checked = true;
                }
                else
                {
                    checkBox503.Checked = false;
                }
            }
            else
            {
                checkBox503.Visible = false;
            }

            //-----Zone 8 with temper------
            if (*((sbyte*)((byte*)Config264 + 3608)) == 2)
            {
                // Tamper mode on zone 8 (byte 3608 equal to 2). The first argument passed below is
                // 12 (0xc), the zone count used further down; the other branch passes 6.
                checkBox265.Checked = true;
                E264ZonesUpdate(0xc, 0);
                comboBox82.Items.Clear();
                // In tamper mode the list has two choices. Any nonzero byte at 3630 selects the
                // second.
                object[] objArray2 = new object[] { type4_check, type5_check };
                comboBox82.Items.AddRange(objArray2);
                if (*((sbyte*)((byte*)Config264 + 3630)) != 0)
                {
                    comboBox82.SelectedIndex = 1;
                }
                else
                {
                    comboBox82.SelectedIndex = 0;
                }
            }
            else
            {
                checkBox265.Checked = false;
                E264ZonesUpdate(6, 0);
                comboBox82.Items.Clear();
                // Without tamper mode the list has three choices from byte 3631: 2 selects the
                // third, 1 the second, and any other value the first.
                object[] items = new object[] { type1_check, type2_check, type3_check };
                comboBox82.Items.AddRange(items);
                if (*((sbyte*)((byte*)Config264 + 3631)) == 2)
                {
                    comboBox82.SelectedIndex = 2;
                }
                else if (*((sbyte*)((byte*)Config264 + 3631)) == 1)
                {
                    comboBox82.SelectedIndex = 1;
                }
                else
                {
                    comboBox82.SelectedIndex = 0;
                }
            }
            // Enabled on every load, whichever branch ran.
            checkBox265.Enabled = true;
            //-----------Update Zone List-----------
            ZoneList264[0] = "N/A";
            // Entries 1..num become "Z1".."Zn" and entries up to index 44 are cleared. ZoneList264
            // therefore needs at least 45 slots.
            int num = 6;
            if (checkBox265.Checked)
            {
                // With 12 zones, entries 1 to 12 become "Z1" to "Z12" and entries 13 to 44 are
                // cleared.
                num = 12;
            }
            int index = 1;
            while (index < (num + 1))
            {
                ZoneList264[index] = string.Format("Z{0}", index);
                index++;
            }
            for (int i = num + 1; i < 0x2d; i++)
            {
                ZoneList264[i] = "";
            }
            // Called after ZoneList264 has been rebuilt, so it sees the new entries.
            UpdateAvZoneList(1, "");

            // This list grows with the number of dataTable4 rows, not with the 6 or 12 zone count
            // used above.
            comboBox69.Items.Clear();
            comboBox69.Items.Add("N/A");
            int num3 = 0;
            // With 6 rows the list has 7 items, so stored bytes 0 to 5 select "Z1" to "Z6", and 6
            // or more show "N/A".
            int dataTableCount = dataTable4.Rows.Count;
            while (num3 < dataTableCount)
            {
                comboBox69.Items.Add("Z" + (num3 + 1).ToString());
                num3++;
            }
            // The byte is a zero-based zone index; 0xFF or an index past the list shows "N/A". The
            // list has the "N/A" entry plus one per row, so index 3 selects item 4, "Z4".
            if ((*((byte*)((byte*)Config264 + 3626)) == 0xff) || (*((byte*)((byte*)Config264 + 3626)) > (comboBox69.Items.Count - 2)))
            {
                comboBox69.SelectedIndex = 0;
            }
            else
            {
                comboBox69.SelectedIndex = *((byte*)((byte*)Config264 + 3626)) + 1;
            }
        }
        /// <summary>
        /// Shows the programmable outputs tab from version 6 and fills its grid there. From version
        /// 18 (0x12) it also shows groupBox66, with the selection read from byte 7054.
        /// </summary>
        public unsafe void Sec264_ZonesEPGM1()
        {
            //-----Initialization of programmable outputs-----
            if (*((int*)((byte*)buf99 + 163956 + 29484 * SelectedDevicePage + 8)) < 6)
            {
                // Tab pages are removed or re-added instead of hidden. The Contains check stops a
                // page from being added twice when this runs again. A re-added page goes to the
                // end of the tab order.
                if (tabControl23.Controls.Contains(tabPage107))
                {
                    tabControl23.Controls.Remove(tabPage107);
                }
            }
            else
            {
                if (!tabControl23.Controls.Contains(tabPage107))
                {
                    tabControl23.Controls.Add(tabPage107);
                }
                if (*((int*)((byte*)buf99 + 163956 + 29484 * SelectedDevicePage + 8)) < 9)
                {
                    // For versions 6 to 8 the page is present but the force column stays hidden.
                    ForceEPGMZoneDt.Visible = false;
                }
                else
                {
                    ForceEPGMZoneDt.Visible = true;
                }
                // Layout is suspended while PGMzones fills the grid, so the grid lays out once
                // instead of once per row.
                dataGridView19.SuspendLayout();
                PGMzones();
                dataGridView19.ResumeLayout();
            }
            //-----Monitoring Incidents for arming and alarm siren-----
            if (*((int*)((byte*)buf99 + 163956 + 29484 * SelectedDevicePage + 8)) < 0x12)
            {
                // Below version 18, groupBox66 is hidden and comboBox220 is not refreshed.
                groupBox66.Visible = false;
            }
            else
            {
                groupBox66.Visible = true;
                comboBox220.Items.Clear();
                object[] items = new object[] { type1_check, type2_check, type3_check };
                comboBox220.Items.AddRange(items);
                // Same mapping as byte 3631 in Sec264_ZonesOnBoard: 2 selects the third item, 1
                // the second, and any other value the first.
                if (*((sbyte*)((byte*)Config264 + 7054)) == 2)
                {
                    comboBox220.SelectedIndex = 2;
                }
                else if (*((sbyte*)((byte*)Config264 + 7054)) == 1)
                {
                    comboBox220.SelectedIndex = 1;
                }
                else
                {
                    comboBox220.SelectedIndex = 0;
                }
            }
        }
        /// <summary>
        /// Removes the wireless page below version 1 and restores it otherwise. It then shows the
        /// partition column from version 4 and the force column from version 9, and reads no
        /// Config264 byte.
        /// </summary>
        public unsafe void Sec264_ZonesWireless()
        {
            //-----Wireless zone initialization-----
            if (*((int*)((byte*)buf99 + 163956 + 29484 * SelectedDevicePage + 8)) < 1)
            {
                if (tabControl23.Controls.Contains(tabPage109))
                {
                    tabControl23.Controls.Remove(tabPage109);
                }
            }
            else
            {
                if (!tabControl23.Controls.Contains(tabPage109))
                {
                    tabControl23.Controls.Add(tabPage109);
                }
                if (*((int*)((byte*)buf99 + 163956 + 29484 * SelectedDevicePage + 8)) < 4)
                {
                    // For versions 1 to 3 the page is present without the partition column.
                    RFPartition.Visible = false;
                }
                else
                {
                    RFPartition.Visible = true;
                }
                if (*((int*)((byte*)buf99 + 163956 + 29484 * SelectedDevicePage + 8)) < 9)
                {
                    ForceRFzoneDt.Visible = false;
                }
                else
                {
                    ForceRFzoneDt.Visible = true;
                }
            }
        }
        /// <summary>
        /// From version 4 the keypad tab is shown and all four keypad zone grids are filled. The
        /// force columns appear only from version 9.
        /// </summary>
        public unsafe void Sec264_ZonesKeyboards()
        {
            // Below version 4 the keypad page is removed and the four keypad grids are not filled.
            if (*((int*)((byte*)buf99 + 163956 + 29484 * SelectedDevicePage + 8)) < 4)
            {
                if (tabControl23.Controls.Contains(tabPage110))
                {
                    tabControl23.Controls.Remove(tabPage110);
                }
            }
            else
            {
                if (!tabControl23.Controls.Contains(tabPage110))
                {
                    tabControl23.Controls.Add(tabPage110);
                }
                if (*((int*)((byte*)buf99 + 163956 + 29484 * SelectedDevicePage + 8)) < 9)
                {
                    ForceEkb1Dt.Visible = false;
                    ForceEkb2Dt.Visible = false;
                    ForceEkb3Dt.Visible = false;
                    ForceEkb4Dt.Visible = false;
                }
                else
                {
                    ForceEkb1Dt.Visible = true;
                    ForceEkb2Dt.Visible = true;
                    ForceEkb3Dt.Visible = true;
                    ForceEkb4Dt.Visible = true;
                }
                // The four grids are refilled on each load from version 4, after the force
                // columns' visibility is set.
                keyboard1_zonos();
                keyboard2_zonos();
                keyboard3_zonos();
                keyboard4_zonos();
            }
        }//---------Layout---------(SECTION ZONES) ZONES -  ENDS
        #endregion
    }
}
