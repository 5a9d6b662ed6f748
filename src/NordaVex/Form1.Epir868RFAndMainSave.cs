/*
 * Copies settings between the Windows Forms controls and two unmanaged blocks for the selected
 * device page: Config868, and a per-page record inside buf99. Virtual zones are kept twice, as
 * 56-byte zone records in Config868 and as rows of dataTable18. AddVirtualZ868 claims the first
 * free record and adds a row for it, DeleteVirtualZ868 frees the records of ticked rows, and
 * SaveVirtualZ868 writes the rows' names and modes back into the records. RFlistRefresh868 first
 * drops virtual sensors according to the page's mode value, then passes tower ids, and the zones
 * and contacts bound to each tower, to this page's RF management window, and shows or hides tab
 * pages by counting tower id prefixes. Sec868_MainSettingsSAVE commits pending grid edits, then
 * writes phone numbers, flags, bit masks and names from the controls into fixed offsets of
 * Config868 and buf99.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.IO.Ports;
using System.Data;
using System.Drawing.Imaging;
using System.Security.Cryptography;
using System.Messaging;
using System.Collections.Generic;
using System.Reflection.Emit;


namespace NordaVex
{
    public partial class Form1 : Form
    {
        private DataGridView dataGridViewPirCodes;
        private ComboBox comboBox224;
        private RadioButton radioButton59;
        private RadioButton radioButton58;
        private NumericUpDown numericUpDown3;
        private NumericUpDown numericUpDown4;
        private DataGridView dataGridView33;
        private DataGridView dataGridView32;
        private TextBox textBox581;
        private ComboBox comboBox219;
        private CheckBox checkBox331;
        private TabControl tabControl1;
        private TabPage tabPage5;
        private DataGridView dataGridView28;
        private DataGridView dataGridView51;
        private CheckBox checkBox211;
        private TextBox textBox203;
        private CheckBox checkBox215;
        private CheckBox checkBox214;
        private CheckBox checkBox213;
        private CheckBox checkBox212;
        private TextBox textBox202;
        private TextBox textBox201;
        private TextBox textBox200;
        private TextBox textBox199;
        private TextBox textBox198;
        private CheckBox checkBox216;
        /// <summary>
        /// Its rows are matched on column 0 against ActiveRFid, and column 1 minus its first
        /// character gives a 1-based index into the 22-byte records at Config868 + 1904.
        /// </summary>
        private DataTable dataTable3;
        private DataGridView dataGridView7;
        /// <summary>
        /// Its rows mirror virtual zone records: column 0 holds a label "Z&lt;n&gt;" whose number
        /// is the 1-based record index, and columns 2 to 5 hold the ON/OFF choice, the mode choice,
        /// the delay text and the delete tick.
        /// </summary>
        private DataTable dataTable18;
        private DataColumn dataColumn152;
        private DataColumn dataColumn153;
        private DataColumn dataColumn155;
        private DataColumn dataColumn154;
        private DataColumn dataColumn156;
        private DataColumn dataColumn157;
        private CheckBox checkBox276;
        private CheckBox checkBox275;
        private CheckBox checkBox274;
        private CheckBox checkBox273;
        private CheckBox checkBox272;
        private TextBox textBox328;
        private CheckBox checkBox277;
        private CheckBox checkBox283;
        private CheckBox checkBox282;
        private CheckBox checkBox281;
        private CheckBox checkBox280;
        private CheckBox checkBox279;
        private CheckBox checkBox278;








        /// <summary>
        /// Compared with dataTable2 column 5 and dataTable3 column 0 when the page mode is 3, and
        /// rows that match are removed; while it is null no non-null cell text matches it.
        /// </summary>
        public string ActiveRFid = null;
        /// <summary>
        /// Static, so every Form1 shares it; entries are cast to RFManagement and searched for
        /// DeviceOwner 6 together with the selected page as DeviceOwnerConnectionType.
        /// </summary>
        public static ArrayList RFlist = new ArrayList();

        /// <summary>
        /// The per-page mode int at buf99 + 163956 + page * 29484 + 20564 decides which virtual
        /// sensors are dropped first (2 or 5: zones; 3: sirens and contacts tied to ActiveRFid) and
        /// whether the later steps run at all, since mode 5 returns right after the window is
        /// cleared.
        /// </summary>
        unsafe public void RFlistRefresh868()
        {
            RFManagement RFwindow = null;
            String RFid = null;
            RFManagement RFwindow_T = null;
            int tower, listIdx, zone, row, i, k;
            string towerId = null;
            int outC;
            String rfid = null;
            String label = null;
            ArrayList zn = null;
            ArrayList cn = null;
            ArrayList rt = null;
            object[] buff;

            // Each page owns a 29484-byte record starting at buf99 + 163956; this value is read
            // once here and used for the tab decision further down.
            int btype = *(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8);

            //REMOVE VIRTUAL RF SENSORS FROMZONES
            if ((*(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 20564) == 2) || (*(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 20564) == 5))
            {
                // Rows are dropped when their zone record has byte 51 equal to 2. A label "Z7"
                // parses to 7, which picks record 6 at Config868 + 336, so byte 387 is tested.
                k = 0;
                while (k < dataTable18.Rows.Count)
                {
                    int port = 0;
                    if (Int32.TryParse(dataTable18.Rows[k][0].ToString().Substring(1), out port))
                    {
                        if ((*(byte*)((byte*)Config868 + (port - 1) * 56 + 51)) == 0x02)
                        {
                            dataTable18.Rows.RemoveAt(k);
                            // Decrementing before the k++ below makes the next pass look at the
                            // row that slid into the removed slot, so adjacent matches are not
                            // skipped.
                            k--;
                        }
                    }
                    k++;
                }
                // The surviving rows are written back into their zone records before RF_modul_save
                // runs.
                SaveVirtualZ868();
                RF_modul_save();

            }
            else if ((*(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 20564) == 3))
            {

                //REMOVE VIRTUAL RF SENSORS FROM SIRENAS AND CONCTACTS

                i = 0;
                // Only rows whose column 5 equals ActiveRFid are touched, and column 4 without its
                // first character gives the 1-based zone number.
                while (i < dataTable2.Rows.Count)
                {
                    if ((dataTable2.Rows[i][5]).ToString() == ActiveRFid)
                    {
                        int zoneNumber = 0;
                        if (Int32.TryParse(dataTable2.Rows[i][4].ToString().Substring(1), out zoneNumber))
                        {
                            *(sbyte*)((byte*)Config868 + (zoneNumber - 1) * 56 + 49) = unchecked((sbyte)(0xff));
                            *(sbyte*)((byte*)Config868 + (zoneNumber - 1) * 56 + 51) = unchecked((sbyte)(0xff));
                            // Setting bytes 49 and 51 to 0xFF first gives byte 51 the same 255
                            // that AddVirtualZ868 treats as a free record.
                            dataTable2.Rows.RemoveAt(i);
                            i--;
                        }
                    }
                    i++;
                }

                row = 0;
                // Contact records are 22 bytes long from Config868 + 1904. A value ending in 3
                // picks record 2 at offset 1948, where bytes 19 and 21 are set to 0xFF before the
                // row goes.
                while (row < dataTable3.Rows.Count)
                {
                    if ((dataTable3.Rows[row][0]).ToString() == ActiveRFid)
                    {
                        int port = 0;
                        if (Int32.TryParse(dataTable3.Rows[row][1].ToString().Substring(1), out port))
                        {
                            *(sbyte*)((byte*)Config868 + 1904 + (port - 1) * 22 + 19) = unchecked((sbyte)(0xff));
                            *(sbyte*)((byte*)Config868 + 1904 + (port - 1) * 22 + 21) = unchecked((sbyte)(0xff));
                            dataTable3.Rows.RemoveAt(row);
                            row--;
                        }
                    }
                    row++;
                }
                // The zone rows are saved in mode 3 as well, although only dataTable2 and
                // dataTable3 were trimmed above.
                SaveVirtualZ868();
                RF_modul_save();

            }
            // RESET RFs
            PrepareAndShowRFManagement(SelectedDevicePage, 6);




            // Only the first window owned by device 6 on this page is used, because of the break
            // after it has been rebuilt.
            for (outC = 0; outC < RFlist.Count; outC++)
            {
                RFwindow_T = ((RFManagement)(RFlist[outC]));
                if ((RFwindow_T.DeviceOwner == 6) && (RFwindow_T.DeviceOwnerConnectionType == SelectedDevicePage))
                {



                    RFwindow = ((RFManagement)(RFlist[outC]));

                    // Mode 5 clears the window outright; every other mode only resets its states
                    // before towers are renewed.
                    if (*(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 20564) != 5)
                        RFwindow.ResetStates();
                    else
                        RFwindow.Clear();

                    //provide towers names
                    for (tower = 0; tower < 16; tower++)
                    {
                        // Towers are 16 records of 32 bytes from Config868 + 2852, and the first
                        // four bytes form an eight-digit hex id: bytes 03 A1 00 7F give
                        // "03A1007F".
                        buff = new object[4];
                        buff[0] = *((byte*)Config868 + 2852 + tower * 32);
                        buff[1] = *((byte*)Config868 + 2852 + tower * 32 + 1);
                        buff[2] = *((byte*)Config868 + 2852 + tower * 32 + 2);
                        buff[3] = *((byte*)Config868 + 2852 + tower * 32 + 3);
                        towerId = String.Format("{0:X2}{1:X2}{2:X2}{3:X2}", buff);
                        // An id whose first byte is zero starts with "00" and is skipped, so empty
                        // tower slots are not renewed.
                        if ((String.Compare(towerId, 0, "00", 0, 2) != 0))
                        {
                            RFwindow.RenewRfObject(towerId, 1);
                        }

                    }

                    // The window is generated only after all towers have been renewed, and its
                    // auto refresh timer is switched off.
                    RFwindow.GenerateRFwindow(true);
                    RFwindow.RefreshTimerAuto(false);
                    break;



                }
            }






            // In mode 5 the system info, the tab pages and RFtablesRefresh868 are left as they
            // were.
            if (*(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 20564) == 5)
                return;

            // Second pass over the same list to the same window, this time handing each tower its
            // bound zones and contacts.
            for (listIdx = 0; listIdx < RFlist.Count; listIdx++)
            {
                RFwindow_T = ((RFManagement)(RFlist[listIdx]));
                if ((RFwindow_T.DeviceOwner == 6) && (RFwindow_T.DeviceOwnerConnectionType == SelectedDevicePage))
                {
                    RFwindow = ((RFManagement)(RFlist[listIdx]));

                    //provide towers names
                    for (tower = 0; tower < 16; tower++)
                    {

                        buff = new object[4];
                        buff[0] = *((byte*)Config868 + 2852 + tower * 32);
                        buff[1] = *((byte*)Config868 + 2852 + tower * 32 + 1);
                        buff[2] = *((byte*)Config868 + 2852 + tower * 32 + 2);
                        buff[3] = *((byte*)Config868 + 2852 + tower * 32 + 3);
                        rfid = String.Format("{0:X2}{1:X2}{2:X2}{3:X2}", buff);

                        // The same "00" test as above, so only towers that were renewed get system
                        // info.
                        if ((String.Compare(rfid, 0, "00", 0, 2) != 0))
                        {
                            zn = new ArrayList();
                            cn = new ArrayList();
                            rt = new ArrayList();
                            // Zones 
                            int Maxx_Z = 0;
                            // How many zone records are scanned depends on the type field: 0 scans
                            // 17, 1 scans 33, and any other value scans 34.
                            if ((*(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8) == 0))
                            {
                                Maxx_Z = 17;

                            }
                            else if ((*(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8)) == 1)
                            {
                                Maxx_Z = 33;

                            }
                            else
                            {
                                Maxx_Z = 34;
                            }



                            for (zone = 0; zone < Maxx_Z; zone++)
                            {
                                // A zone belongs to this tower when byte 49 holds the tower index
                                // (0 to 15) and byte 51 is 2.
                                if (((*(byte*)((byte*)Config868 + zone * 56 + 49)) == tower) && ((*(byte*)((byte*)Config868 + zone * 56 + 51)) == 2))
                                {
                                    // ZoneNameUnicode is called first, and the name is then read
                                    // back from buf99 + 163840 as a null-terminated UTF-16 string.
                                    // Zone index 4 yields "Z5: " followed by that name.
                                    ZoneNameUnicode((sbyte*)((byte*)Config868 + ((int)zone) * 56));

                                    int fr = (1 + ((int)zone));
                                    label = "Z" + fr.ToString() + ": " + new string((char*)((byte*)buf99 + 163840));

                                    zn.Add(label);
                                    // rt receives the zone's signed mode byte at offset 43, in
                                    // step with the Z labels added to zn.
                                    int pf = (*(sbyte*)((byte*)Config868 + zone * 56 + 43));
                                    rt.Add(pf);
                                }
                            }
                            // All 32 contact records are scanned, and those whose byte 19 names
                            // this tower and whose byte 21 is 2 are labelled "C<n>" into cn.
                            for (i = 0; i < 32; i++)
                            {
                                if ((((*(byte*)((byte*)Config868 + 1904 + i * 22 + 19)) == tower) && ((*(byte*)((byte*)Config868 + 1904 + i * 22 + 21)) == 2)))
                                {

                                    ZoneNameUnicode((sbyte*)((byte*)Config868 + 1904 + ((int)i) * 22));
                                    int fr = (1 + ((int)i));
                                    label = "C" + fr.ToString() + ": " + new string((char*)((byte*)buf99 + 163840));

                                    cn.Add(label);

                                }
                            }

                            // The int at tower offset 4 is divided by 1000 using integer division,
                            // so 45999 becomes 45; the page's mode value is passed as the last
                            // argument.
                            RFwindow.ProvideSystemInfoForRF(rfid, (*(int*)((byte*)Config868 + 2852 + tower * 32 + 4) / 1000), zn, cn, rt, *(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 20564));

                        }
                    }
                    break;
                }
            }


            // Counters for three groups of tower id prefixes; each group controls one tab page
            // below.
            int zk_ewk = 0;
            int ck_ewk = 0;
            int ew_ewk = 0;
            // Disabled first and enabled again only if some tower id starts with "0A", so the box
            // follows the current towers.
            checkBox331.Enabled = false;
            for (tower = 0; tower < 16; tower++)
            {

                buff = new object[4];
                buff[0] = *((byte*)Config868 + 2852 + tower * 32);
                buff[1] = *((byte*)Config868 + 2852 + tower * 32 + 1);
                buff[2] = *((byte*)Config868 + 2852 + tower * 32 + 2);
                buff[3] = *((byte*)Config868 + 2852 + tower * 32 + 3);
                RFid = String.Format("{0:X2}{1:X2}{2:X2}{3:X2}", buff);
                // The prefixes are tested in an else-if chain, so an id counts in one group at
                // most; ids starting "00", or with any other prefix, count nowhere.
                if (String.Compare(RFid, 0, "09", 0, 2) == 0 || String.Compare(RFid, 0, "0C", 0, 2) == 0 || String.Compare(RFid, 0, "12", 0, 2) == 0)
                {
                    zk_ewk += 1;
                }
                else if (String.Compare(RFid, 0, "03", 0, 2) == 0)
                {
                    ck_ewk += 1;
                }
                else if (String.Compare(RFid, 0, "02", 0, 2) == 0 || String.Compare(RFid, 0, "10", 0, 2) == 0)
                {
                    ew_ewk += 1;
                }
                else if (String.Compare(RFid, 0, "0A", 0, 2) == 0)
                {
                    checkBox331.Enabled = true;
                }
            }

            // The pages below sit in Peripheral Devices (tabPage4), shown while any of them is, as
            // the ePIRW's RF list does (sencit_pradiniai_nustatymai takes it out at start).
            if (zk_ewk != 0 || ck_ewk != 0 || ew_ewk != 0)
            {
                // The Contains check stops a page from being added twice; a page that is added is
                // appended after the existing tabs.
                if (!tabControl8.Controls.Contains(tabPage4))
                    tabControl8.Controls.Add(tabPage4);
            }
            else if (tabControl8.Controls.Contains(tabPage4))
                tabControl8.Controls.Remove(tabPage4);

            // tabPage6 also needs a type value of 4 or more, and LoadEWKParams is called only when
            // the page is shown.
            if (zk_ewk != 0 && (btype >= 4))
            {
                if (!tabControl1.Controls.Contains(tabPage6))
                    tabControl1.Controls.Add(tabPage6);
                LoadEWKParams(SelectedDevicePage, 6);
            }
            else if (tabControl1.Controls.Contains(tabPage6))
                tabControl1.Controls.Remove(tabPage6);

            // tabPage5 follows the "03" count alone.
            if (ck_ewk != 0)
            {
                if (!tabControl1.Controls.Contains(tabPage5))
                    tabControl1.Controls.Add(tabPage5);
            }
            else if (tabControl1.Controls.Contains(tabPage5))
                tabControl1.Controls.Remove(tabPage5);

            // tabPage7 follows the "02" and "10" count alone.
            if (ew_ewk != 0)
            {
                if (!tabControl1.Controls.Contains(tabPage7))
                    tabControl1.Controls.Add(tabPage7);
            }
            else if (tabControl1.Controls.Contains(tabPage7))
                tabControl1.Controls.Remove(tabPage7);

            // The RF tables are refreshed last, after any removals and saves above.
            RFtablesRefresh868();




        }



        /// <summary>
        /// Claims the first free zone record (byte 51 equal to 255), sets it up as a virtual zone
        /// and adds a matching row to dataTable18; if none of the 34 records is free, nothing
        /// changes.
        /// </summary>
        unsafe public void AddVirtualZ868()
        {
            int i;
            DataRow dr = null;
            // A type value of 4 or more makes the EWK zone list follow the add.
            int btype = *(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8);

            //ADDING VIRTUAL RF SENSORS TO ZONES
            for (i = 0; i < 34; i++)
            {   //FIRST FREE ONE
                // All 34 records are scanned whatever the type value. If records 0 to 2 are taken
                // and record 3 is free, the new zone is "Z4".
                if (*((byte*)Config868 + i * 56 + 51) == 255)
                {
                    if (btype >= 4)
                    {
                        // The EWK list is told about the zone (argument 1) before the record is
                        // filled in.
                        RenewEWKZones(SelectedDevicePage, 6, 1, String.Format("Z{0}", i + 1));
                    }
                    *(sbyte*)((byte*)Config868 + i * 56 + 51) = 5;
                    *(sbyte*)((byte*)Config868 + i * 56 + 42) = 0;
                    *(sbyte*)((byte*)Config868 + i * 56 + 43) = 0;
                    *(int*)((byte*)Config868 + i * 56 + 44) = 15;
                    // The record was just given byte 51 = 5, bytes 42 and 43 = 0 and a delay of 15
                    // at offset 44, so the row gets the OFF and follow choices with "--". The
                    // other branches mirror the offset-43 codes 1 to 5 (instant, s24, delay, fire,
                    // silent) that SaveVirtualZ868 writes.
                    dr = ((DataTable)(dataTable18)).NewRow();
                    dr[dataColumn152] = String.Format("Z{0}", i + 1);
                    // The name shown in the row is whatever ZoneNameUnicode leaves at buf99 +
                    // 163840 for the record's first bytes.
                    ZoneNameUnicode((sbyte*)((byte*)Config868 + ((int)i) * 56));
                    dr[dataColumn153] = new string((char*)((byte*)buf99 + 163840));
                    if (*(sbyte*)((byte*)Config868 + i * 56 + 42) == 0)
                    {
                        dr[dataColumn155] = OFFPIR_check;
                    }
                    else {
                        dr[dataColumn155] = ONPIR_check;
                    }
                    if (*(sbyte*)((byte*)Config868 + i * 56 + 43) == 0)
                    {
                        dr[dataColumn154] = followPIR_check;
                        dr[dataColumn156] = "--";
                    }
                    if (*(sbyte*)((byte*)Config868 + i * 56 + 43) == 1)
                    {
                        dr[dataColumn154] = instantPIR_check;
                        dr[dataColumn156] = "--";
                    }
                    if (*(sbyte*)((byte*)Config868 + i * 56 + 43) == 2)
                    {
                        dr[dataColumn154] = s24PIR_check;
                        dr[dataColumn156] = "--";
                    }
                    if (*(sbyte*)((byte*)Config868 + i * 56 + 43) == 3)
                    {
                        dr[dataColumn154] = delayPIR_check;
                        // For mode 3 the delay shown is the int at offset 44, read as unsigned.
                        uint contactDelay = (uint)(*(int*)((byte*)Config868 + i * 56 + 44));
                        dr[dataColumn156] = contactDelay.ToString();
                    }
                    if (*(sbyte*)((byte*)Config868 + i * 56 + 43) == 4)
                    {
                        dr[dataColumn154] = firePIR_check;
                        dr[dataColumn156] = "--";
                    }
                    if (*(sbyte*)((byte*)Config868 + i * 56 + 43) == 5)
                    {
                        dr[dataColumn154] = silentPIR_check;
                        dr[dataColumn156] = "--";
                    }
                    // The tick column starts false; DeleteVirtualZ868 removes only rows where
                    // column 5 is true.
                    dr[dataColumn157] = false;
                    dataTable18.Rows.Add(dr);
                    // Stops after the first free record, so each call adds at most one zone.
                    break;
                }
            }
        }







        /// <summary>
        /// Frees the zone record of every dataTable18 row whose column 5 is true, by writing 0xFF
        /// into bytes 49 and 51 so AddVirtualZ868 can reuse it, and removes those rows.
        /// </summary>
        unsafe public void DeleteVirtualZ868()
        {
            int i;
            //REMOVED VIRTUAL SENSORS FROM ZONE - DELETE IT FROM CONFIG STRUCTURE
            int btype = *(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8);
            for (i = 0; i < dataTable18.Rows.Count; i++)
            {
                // Only a boxed true matches, so false and DBNull cells both keep the row.
                if (dataTable18.Rows[i][5].Equals(true))
                {
                    int port = 0;
                    if (Int32.TryParse(dataTable18.Rows[i][0].ToString().Substring(1), out port))
                    {
                        if (btype >= 4)
                        {
                            // With a type value of 4 or more the EWK zone list is told of the
                            // removal (argument 0) using the row's own label.
                            RenewEWKZones(SelectedDevicePage, 6, 0, dataTable18.Rows[i][0].ToString());
                        }
                        *(sbyte*)((byte*)Config868 + (port - 1) * 56 + 49) = unchecked((sbyte)(0xff));
                        *(sbyte*)((byte*)Config868 + (port - 1) * 56 + 51) = unchecked((sbyte)(0xff));
                        // Stepping i back keeps the next row, which slides into this slot, from
                        // being skipped.
                        dataTable18.Rows.RemoveAt(i);
                        i--;
                    }
                }
            }
        }






        /// <summary>
        /// Writes each dataTable18 row back into the 56-byte zone record its label names: the name
        /// at offset 0, the ON flag at 42, the mode code at 43 and, for delay, the delay int at 44.
        /// </summary>
        unsafe public void SaveVirtualZ868()
        {
            int c;
            uint usPoint;
            System.IntPtr ptAnsi;
            sbyte* tpAnsi;
            char* p;

            for (c = 0; c < dataTable18.Rows.Count; c++)
            {
                // The label is converted to ANSI and atoi starts after its first character, then 1
                // is subtracted: "Z12" gives record 11 at Config868 + 616.
                ptAnsi = Marshal.StringToHGlobalAnsi(dataTable18.Rows[c][0].ToString());
                tpAnsi = (sbyte*)ptAnsi.ToPointer();
                usPoint = (uint)(Module1.atoi(tpAnsi + 1) - 1);
                // The name goes to SaveZoneNameUnicode as UTF-16; its result is then copied from
                // the start of buf99 into the record start.
                ptAnsi = Marshal.StringToHGlobalUni(dataTable18.Rows[c][1].ToString());
                p = (char*)ptAnsi.ToPointer();
                SaveZoneNameUnicode(p);
                Module1.strcpy((sbyte*)Config868 + (int)usPoint * 56, (sbyte*)buf99);
                // ONPIR_check stores 1; any other value in column 2 stores 0.
                if (dataTable18.Rows[c][2].Equals(ONPIR_check))
                {
                    *(sbyte*)((byte*)Config868 + (int)usPoint * 56 + 42) = 0x01;
                }
                else {
                    *(sbyte*)((byte*)Config868 + (int)usPoint * 56 + 42) = 0x00;
                }

                // Column 3 maps follow, instant, s24, delay, fire and silent to codes 0 to 5. A
                // value matching none of them leaves byte 43 unchanged.
                if (dataTable18.Rows[c][3].Equals(followPIR_check))
                {
                    *(sbyte*)((byte*)Config868 + (int)usPoint * 56 + 43) = 0x00;
                }
                else if (dataTable18.Rows[c][3].Equals(instantPIR_check))
                {
                    *(sbyte*)((byte*)Config868 + (int)usPoint * 56 + 43) = 0x01;
                }
                else if (dataTable18.Rows[c][3].Equals(s24PIR_check))
                {
                    *(sbyte*)((byte*)Config868 + (int)usPoint * 56 + 43) = 0x02;
                }
                else if (dataTable18.Rows[c][3].Equals(delayPIR_check))
                {
                    *(sbyte*)((byte*)Config868 + (int)usPoint * 56 + 43) = 0x03;
                    // Only the delay mode reads column 4, storing its atoi value as the int at
                    // offset 44.
                    ptAnsi = Marshal.StringToHGlobalAnsi(dataTable18.Rows[c][4].ToString());
                    tpAnsi = (sbyte*)ptAnsi.ToPointer();
                    *(int*)((byte*)Config868 + (int)usPoint * 56 + 44) = Module1.atoi(tpAnsi);
                }
                else if (dataTable18.Rows[c][3].Equals(firePIR_check))
                {
                    *(sbyte*)((byte*)Config868 + (int)usPoint * 56 + 43) = 0x04;
                }
                else if (dataTable18.Rows[c][3].Equals(silentPIR_check))
                {
                    *(sbyte*)((byte*)Config868 + (int)usPoint * 56 + 43) = 0x05;
                }
            }
        }





        /// <summary>
        /// Copies the main settings page into Config868 and into the per-page record in buf99;
        /// several parts apply only from a given type value up.
        /// </summary>
        unsafe public void Sec868_MainSettingsSAVE()
        {


            sbyte* tpAnsi;
            // Blocks guarded by this value run only for 4 or more, or 9 or more.
            int btype = *(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8);
            // Committing each dirty cell pushes a value still being edited into its bound data
            // source before the rest of the save runs.
            if (this.dataGridView2.IsCurrentCellDirty)
            {
                this.dataGridView2.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
            if (this.dataGridView26.IsCurrentCellDirty)
            {
                this.dataGridView26.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
            if (this.dataGridView7.IsCurrentCellDirty)
            {
                this.dataGridView7.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
            if (this.dataGridView32.IsCurrentCellDirty)
            {
                this.dataGridView32.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
            if (this.dataGridView33.IsCurrentCellDirty)
            {
                this.dataGridView33.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
            if (this.dataGridView28.IsCurrentCellDirty)
            {
                this.dataGridView28.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
            if (this.dataGridView29.IsCurrentCellDirty)
            {
                this.dataGridView29.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
            if (this.dataGridView45.IsCurrentCellDirty)
            {
                this.dataGridView45.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
            if (this.dataGridView47.IsCurrentCellDirty)
            {
                this.dataGridView47.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
            if (this.dataGridView48.IsCurrentCellDirty)
            {
                this.dataGridView48.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
            if (this.dataGridView51.IsCurrentCellDirty)
            {
                this.dataGridView51.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
            if (this.dataGridViewPirCodes.IsCurrentCellDirty)
            {
                this.dataGridViewPirCodes.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }



            System.IntPtr pt;
            // Five numbers from textBox198 to textBox202 go into 20-byte slots 20 apart, from
            // Config868 + 2633 to 2713, after ParseTelNumber has processed them.
            if (textBox198.Text != "")
            {
                pt = Marshal.StringToHGlobalAnsi(ParseTelNumber(false, textBox198.Text));
                tpAnsi = (sbyte*)pt.ToPointer();
                Module1.strcpy((sbyte*)((byte*)Config868 + 2633), (sbyte*)(tpAnsi));
            }
            else
            {
                // An empty box zeroes its whole slot and then puts a single 0x23 byte at the
                // start.
                Module1.memset((void*)((byte*)Config868 + 2633), 0, 20u);
                *(sbyte*)((byte*)Config868 + 2633) = 0x23;
                
            }
            if (textBox199.Text != "")
            {
                pt = Marshal.StringToHGlobalAnsi(ParseTelNumber(false, textBox199.Text));
                tpAnsi = (sbyte*)pt.ToPointer();
                Module1.strcpy((sbyte*)((byte*)Config868 + 2653), (sbyte*)(tpAnsi));
            }
            else
            {
                Module1.memset((void*)((byte*)Config868 + 2653), 0, 20u);
                *(sbyte*)((byte*)Config868 + 2653) = 0x23;
            }
            if (textBox200.Text != "")
            {
                pt = Marshal.StringToHGlobalAnsi(ParseTelNumber(false, textBox200.Text));
                tpAnsi = (sbyte*)pt.ToPointer();
                Module1.strcpy((sbyte*)((byte*)Config868 + 2673), (sbyte*)(tpAnsi));
            }
            else
            {
                Module1.memset((void*)((byte*)Config868 + 2673), 0, 20u);
                *(sbyte*)((byte*)Config868 + 2673) = 0x23;
            }
            if (textBox201.Text != "")
            {
                pt = Marshal.StringToHGlobalAnsi(ParseTelNumber(false, textBox201.Text));
                tpAnsi = (sbyte*)pt.ToPointer();
                Module1.strcpy((sbyte*)((byte*)Config868 + 2693), (sbyte*)(tpAnsi));
            }
            else
            {
                Module1.memset((void*)((byte*)Config868 + 2693), 0, 20u);
                *(sbyte*)((byte*)Config868 + 2693) = 0x23;
            }
            if (textBox202.Text != "")
            {
                pt = Marshal.StringToHGlobalAnsi(ParseTelNumber(false, textBox202.Text));
                tpAnsi = (sbyte*)pt.ToPointer();
                Module1.strcpy((sbyte*)((byte*)Config868 + 2713), (sbyte*)(tpAnsi));
            }
            else
            {
                Module1.memset((void*)((byte*)Config868 + 2713), 0, 20u);
                *(sbyte*)((byte*)Config868 + 2713) = 0x23;
            }
            // Each of these check boxes becomes a single byte, 1 or 0, at its own offset.
            if (checkBox211.Checked == true)
            {
                *(sbyte*)((byte*)Config868 + 2611) = 1;
            }
            else
            {
                *(sbyte*)((byte*)Config868 + 2611) = 0;
            }

            if (checkBox216.Checked == true)
            {
                *(sbyte*)((byte*)Config868 + 2826) = 1;
            }
            else
            {
                *(sbyte*)((byte*)Config868 + 2826) = 0;
            }
            if (checkBox214.Checked == true)
            {
                *(sbyte*)((byte*)Config868 + 2739) = 1;
            }
            else
            {
                *(sbyte*)((byte*)Config868 + 2739) = 0;
            }
            if (checkBox215.Checked == true)
            {
                *(sbyte*)((byte*)Config868 + 2740) = 1;
            }
            else
            {
                *(sbyte*)((byte*)Config868 + 2740) = 0;
            }
            if (checkBox213.Checked == true)
            {
                *(sbyte*)((byte*)Config868 + 2734) = 1;
            }
            else
            {
                *(sbyte*)((byte*)Config868 + 2734) = 0;
            }


        if(btype >= 4)
        {
            // Check boxes 278 to 282 go to bits 0 to 4 of the uint at Config868 + 3848.
            GetBitFromCheckBox_cid(checkBox278,(uint *)((byte*)Config868 + 3848),0);
            GetBitFromCheckBox_cid(checkBox279,(uint *)((byte*)Config868 + 3848),1);
            GetBitFromCheckBox_cid(checkBox280,(uint *)((byte*)Config868 + 3848),2);
            GetBitFromCheckBox_cid(checkBox281,(uint *)((byte*)Config868 + 3848),3);
            GetBitFromCheckBox_cid(checkBox282,(uint *)((byte*)Config868 + 3848),4);
        }

            // The code text is copied to Config868 + 2628 before it is tested below.
            IntPtr numberIptr = Marshal.StringToHGlobalAnsi(textBox203.Text);
            sbyte* numberSbyte = (sbyte*)numberIptr.ToPointer();
            Module1.strcpy((sbyte*)((byte*)Config868 + 2628), (sbyte*)numberSbyte);

            // Byte 2612 becomes 3 when the code is not "0000" and the first number is set, and 2
            // when the code is not "0000" and the first number is empty.
            if (textBox203.Text != "0000")
            {
                if (textBox198.Text != "")
                {
                    *(sbyte*)((byte*)Config868 + 2612) = 3;
                }
                else
                {
                    *(sbyte*)((byte*)Config868 + 2612) = 2;
                }
            }
            else
            {
                // A code of "0000" wipes the first number slot again and empties textBox198,
                // overriding what was written above, and sets byte 2612 to 1.
                Module1.memset((void*)((byte*)Config868 + 2633), 0, 20u);
                *(sbyte*)((byte*)Config868 + 2633) = 0x23;
                textBox198.Text = "";
                *(sbyte*)((byte*)Config868 + 2612) = 1;
            }

            if (btype >= 9)
            {
                // From type value 9 up, textBox581 is also kept at Config868 + 4249.
                IntPtr guard = Marshal.StringToHGlobalAnsi(textBox581.Text);
                sbyte* guardsbyte = (sbyte*)guard.ToPointer();
                Module1.strcpy((sbyte*)((byte*)Config868 + 4249), (sbyte*)guardsbyte);
            }
            // The page name at record offset 20575 takes textBox581 when the type value is above
            // 9, or is 9 and the int at buf99 + 193356 is nonzero; otherwise it takes textBox203.
            // So type 9 with that int at 0 stores the code text.
            if ((btype > 9) || (btype == 9 && *(int*)((byte*)buf99 + 193356) != 0))
            {
                IntPtr virtName = Marshal.StringToHGlobalAnsi(textBox581.Text);
                sbyte* virtNameSbyte = (sbyte*)virtName.ToPointer();
                Module1.strcpy((sbyte*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 20575), (sbyte*)virtNameSbyte);
            }
            else
            {
                IntPtr virtName = Marshal.StringToHGlobalAnsi(textBox203.Text);
                sbyte* virtNameSbyte = (sbyte*)virtName.ToPointer();
                Module1.strcpy((sbyte*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 20575), (sbyte*)virtNameSbyte);
            }


            // radioButton59 zeroes bytes 2609 and 2610; radioButton58 zeroes 2609 and puts
            // numericUpDown4 in 2610; otherwise 2609 takes numericUpDown3 and 2610 the combo
            // index, where an index of -1 is stored as 0xFF.
            if (radioButton59.Checked == true)
            {
                *(sbyte*)((byte*)Config868 + 2609) = 0;
                *(sbyte*)((byte*)Config868 + 2610) = 0;
            }
            else if (radioButton58.Checked == true)
            {
                *(sbyte*)((byte*)Config868 + 2609) = 0;
                *(sbyte*)((byte*)Config868 + 2610) = (sbyte)(int)numericUpDown4.Value;
            }
            else
            {
                *(sbyte*)((byte*)Config868 + 2609) = (sbyte)(int)numericUpDown3.Value;
                *(sbyte*)((byte*)Config868 + 2610) = (sbyte)comboBox224.SelectedIndex;
            }

            if (checkBox212.Checked == true)
            {
                *(sbyte*)((byte*)Config868 + 2735) = 1;
            }
            else
            {
                *(sbyte*)((byte*)Config868 + 2735) = 0;
            }

            // Check box 277 sets bit 0 of the uint at Config868 + 3844, and boxes 273 to 276 set
            // bits 1 to 4.
            if (btype >= 4)
            {
                GetBitFromCheckBox_cid(checkBox277, (uint*)((byte*)Config868 + 3844), 0);
                GetBitFromCheckBox_cid(checkBox273, (uint*)((byte*)Config868 + 3844), 1);
                GetBitFromCheckBox_cid(checkBox274, (uint*)((byte*)Config868 + 3844), 2);
                GetBitFromCheckBox_cid(checkBox275, (uint*)((byte*)Config868 + 3844), 3);
                GetBitFromCheckBox_cid(checkBox276, (uint*)((byte*)Config868 + 3844), 4);
            }

            // No selection (-1) is stored as 0 rather than as a negative byte.
            if (comboBox219.SelectedIndex != -1)
            {
                *(sbyte*)((byte*)Config868 + 2736) = (sbyte)comboBox219.SelectedIndex;
            }
            else
            {
                *(sbyte*)((byte*)Config868 + 2736) = 0;
            }


            if(btype >= 4)
            {
            // A non-empty textBox328 is processed by ParseTelNumber and copied to Config868 +
            // 3853. An empty one writes only 0x23 and a terminating zero, leaving the later bytes
            // as they were.
            if (textBox328.Text != "")
            {
                IntPtr guardCid = Marshal.StringToHGlobalAnsi(ParseTelNumber(false, textBox328.Text));
                sbyte* guardCidSbyte = (sbyte*)guardCid.ToPointer();
                Module1.strcpy((sbyte*)((byte*)Config868 + 3853), (sbyte*)(guardCidSbyte));
            }
            else
            {
                *(sbyte*)((byte*)Config868 + 3853) = 0x23;
                *(sbyte*)((byte*)Config868 + 3854) = 0x00;
            }
                // Bits 0 and 1 of byte 3873 are set or cleared in place, so its other bits keep
                // their values.
                if(checkBox272.Checked)
                {
                    *(sbyte*)((byte*)Config868 + 3873) |= 0x01;
                }
                else
                {
                    *(sbyte*)((byte*)Config868 + 3873) &= ~0x01;
                }

                // Bit 1 of byte 3873 follows checkBox283 in the same read-modify-write way.
                if(checkBox283.Checked)
                {
                    *(sbyte*)((byte*)Config868 + 3873) |= 0x02;
                }
                else
                {
                    *(sbyte*)((byte*)Config868 + 3873) &= ~0x02;
                }
            }
        }
        
       
    }

    }
