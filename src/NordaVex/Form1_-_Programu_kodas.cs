/*
 * Keeps a list of audio track numbers for each connection and rebuilds the track drop-down columns
 * from it. When a track is deleted, it clears references to that track in the assignment tables.
 * It also sends database commands to the UDatabaseManagement instance that matches the selected
 * page's device, finishes form setup, checks a passcode field, sets wireless and smart-security
 * flags in the device configuration structures, and turns RF addresses into hex strings and names.
 * PrepareFullAudioList and RenewAudioList change AudiolistHid364 or AudiolistRemote364 and then
 * call RenewColumnAudioList, which copies that list into sixteen combo columns. Tracks are stored
 * as text numbered one higher than the zero-based audioId. Most methods read
 * buf99->DeviceConnected at SelectedDevicePage, so that entry must be filled in before they run.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Messaging;
using System.Security.Cryptography;
using Microsoft.Win32;

namespace NordaVex
{
    /// <summary>
    /// Programos forma
    /// </summary>
    public partial class Form1 : Form
    {
        #region Funkcijos, naudojamos ne tik visų formos sudedamųjų dalių užkrovimui
        /// <summary>
        /// Patikrina, ar garso įrašas nenaudojamas lentelėse, ir jei naudojamas, paklausia, ar tęsti.
        /// </summary>
        public unsafe int LetAudioToDelete(int audioId)
        {
            #region Variable
            int i;
            ArrayList foundList = null;
            string message = null;
            #endregion
            #region Uždarbis
            // Only a device with id 14 on the selected page is checked. For any other device the
            // method skips to the final return 1, so deletion goes ahead without a prompt.
            if (buf99->DeviceConnected[this.SelectedDevicePage].deviceId == 14)
            {
                // Collects the display name of every row that refers to the track. A name is added
                // once per matching row, so the same name can appear twice if it is found in two
                // tables.
                foundList = new ArrayList();

                #region Patikriname, ar garsas naudojamas lentelėje dataTable4
                // Column 16 of dataTable4 holds the track as text. audioId is zero-based and the
                // cell holds the one-based number, so audioId 2 matches a cell reading "3".
                for (i = 0; i < this.dataTable4.Rows.Count; i++)
                {
                    if (this.dataTable4.Rows[i][16].ToString() == (audioId + 1).ToString())
                        foundList.Add(this.dataTable4.Rows[i][0].ToString());
                }
                #endregion

                #region Patikriname, ar garsas naudojamas lentelėje dataTable5
                // dataTable5 keeps its track in column 19 and its display name in column 1. The
                // other tables use column 0 for the name.
                for (i = 0; i < this.dataTable5.Rows.Count; i++)
                {
                    if (this.dataTable5.Rows[i][19].ToString() == (audioId + 1).ToString())
                        foundList.Add(this.dataTable5.Rows[i][1].ToString());
                }
                #endregion

                #region Patikriname, ar garsas naudojamas lentelėje dataTable14
                // dataTable14, 33, 10, 11, 12 and 13 share one layout: the track is in column 15
                // and the name is in column 0.
                for (i = 0; i < this.dataTable14.Rows.Count; i++)
                {
                    if (this.dataTable14.Rows[i][15].ToString() == (audioId + 1).ToString())
                        foundList.Add(this.dataTable14.Rows[i][0].ToString());
                }
                #endregion

                #region Patikriname, ar garsas naudojamas lentelėje dataTable33
                for (i = 0; i < this.dataTable33.Rows.Count; i++)
                {
                    if (this.dataTable33.Rows[i][15].ToString() == (audioId + 1).ToString())
                        foundList.Add(this.dataTable33.Rows[i][0].ToString());
                }
                #endregion

                #region Patikriname, ar garsas naudojamas lentelėje dataTable10
                for (i = 0; i < this.dataTable10.Rows.Count; i++)
                {
                    if (this.dataTable10.Rows[i][15].ToString() == (audioId + 1).ToString())
                        foundList.Add(this.dataTable10.Rows[i][0].ToString());
                }
                #endregion

                #region Patikriname, ar garsas naudojamas lentelėje dataTable11
                for (i = 0; i < this.dataTable11.Rows.Count; i++)
                {
                    if (this.dataTable11.Rows[i][15].ToString() == (audioId + 1).ToString())
                        foundList.Add(this.dataTable11.Rows[i][0].ToString());
                }
                #endregion

                #region Patikriname, ar garsas naudojamas lentelėje dataTable12
                for (i = 0; i < this.dataTable12.Rows.Count; i++)
                {
                    if (this.dataTable12.Rows[i][15].ToString() == (audioId + 1).ToString())
                        foundList.Add(this.dataTable12.Rows[i][0].ToString());
                }
                #endregion

                #region Patikriname, ar garsas naudojamas lentelėje dataTable13
                for (i = 0; i < this.dataTable13.Rows.Count; i++)
                {
                    if (this.dataTable13.Rows[i][15].ToString() == (audioId + 1).ToString())
                        foundList.Add(this.dataTable13.Rows[i][0].ToString());
                }
                #endregion

                #region Jeigu garsas yra naudojamas, išvedame informacinį pranešimą ir šį tą siūlome
                // Example: if rows named A and B use the track, the message is audioIsUsed_str
                // followed by ": A, B. ", then two newlines and proceed_str.
                if (foundList.Count > 0)
                {
                    message = this.audioIsUsed_str + ": ";
                    for (i = 0; i < foundList.Count; i++)
                    {
                        message += (string)foundList[i];
                        // A comma goes between names and a period after the last one. The check
                        // compares the next index with the count, so a single name gets only the
                        // period.
                        if (i + 1 < foundList.Count)
                            message += ", ";
                        else
                            message += ". ";
                    }
                    message += "\n\n" + this.proceed_str;

                    // The int result works as a permission: Yes returns 1 to let the deletion
                    // proceed, and No returns 0 to stop it.
                    if (MessageBox.Show(message, this.information_str, MessageBoxButtons.YesNo, MessageBoxIcon.Information)
                        == DialogResult.Yes)
                        return 1;
                    else
                        return 0;
                }
                #endregion
            }
            #endregion

            // Reached when the device is not 14 or when no table refers to the track; both cases
            // allow deletion.
            return 1;
        }

        /// <summary>
        /// Pirmykart atnaujiname visą garso įrašų sąrašą visose trintukų kolonėlėse.
        /// </summary>
        public void PrepareFullAudioList(int connectionId)
        {
            #region Variable
            ArrayList list = null;
            int index;
            Exception ex = null;
            string msg = null;
            #endregion
            #region Uždarbis
            try
            {
                list = null;

                // Connection 0 uses the HID list. Every other connection id shares the one remote
                // list.
                if (connectionId == 0)
                    list = this.AudiolistHid364;
                else
                    list = this.AudiolistRemote364;

                #region Išvalome garso įrašų sąrašą
                // Clearing first means repeated calls still leave exactly sixteen entries instead
                // of adding more.
                list.Clear();
                #endregion

                #region Užpildomas garso įrašų sąrašas
                // Adds the strings "1" through "16", using the same one-based numbering as the
                // table cells.
                for (index = 0; index < 16; index++)
                    list.Add((index + 1).ToString());
                #endregion

                // Sends the refilled list to the combo columns. This is the step that makes the
                // change visible in the grids.
                this.RenewColumnAudioList(connectionId);
            }
            catch (Exception e)
            {
                // The exception is caught and its text is built into msg. The method then returns
                // normally, so the caller is not told about the error.
                ex = e;
                msg = ex.Message + ": " + ex.StackTrace;
            }
            #endregion
        }

        /// <summary>
        /// Adds a track to the connection's list (action 1) or removes it (action 0), then
        /// refreshes the columns. On removal for the selected page it also replaces that track in
        /// the tables with none_str. Any other action value changes nothing.
        /// </summary>
        public unsafe void RenewAudioList(int action, int audioId, int connectionId)
        {
            #region Variable
            int i;
            ArrayList list = null;
            Exception ex = null;
            string msg = null;
            #endregion
            #region Uždarbis
            // Only connections whose device id is 14 keep an audio list; all others return at
            // once.
            if (buf99->DeviceConnected[connectionId].deviceId != 14)
                return;

            try
            {
                list = null;

                if (connectionId == 0)
                    list = this.AudiolistHid364;
                else
                    list = this.AudiolistRemote364;

                #region Jeigu naujas garso įrašas yra įrašomas, jį įtraukiame į sąrašą
                if (action == 1)
                {
                    // The Contains check keeps the list free of duplicates when the same track is
                    // recorded again.
                    if (!list.Contains((audioId + 1).ToString()))
                        list.Add((audioId + 1).ToString());
                    // ArrayList.Sort compares the entries as strings, not numbers. For example,
                    // "1", "2", "10" sorts to "1", "10", "2", and the columns show that order.
                    list.Sort();
                    this.RenewColumnAudioList(connectionId);
                }
                #endregion

                #region Jeigu garso įrašas yra trinamas, išmetame jį iš sąrašo
                if (action == 0)
                {
                    // Remove deletes only the first equal entry. Because adding never creates
                    // duplicates, that is the only one.
                    if (list.Contains((audioId + 1).ToString()))
                        list.Remove((audioId + 1).ToString());
                    this.RenewColumnAudioList(connectionId);

                    #region Atnaujiname paskirstymo lenteles ir t.t.
                    // The tables are rewritten only when connectionId is the page currently
                    // selected. For any other connection only the list and the columns change.
                    if (connectionId != this.SelectedDevicePage)
                        return;

                    // Each table has two track columns, and dataTable4 uses 16 and 22. Matching
                    // cells are set to none_str, the entry RenewColumnAudioList puts first in
                    // every track column, so each cell still holds a value that appears in the
                    // column's list.
                    for (i = 0; i < this.dataTable4.Rows.Count; i++)
                    {
                        if (this.dataTable4.Rows[i][16].ToString() == (audioId + 1).ToString())
                            this.dataTable4.Rows[i][16] = this.none_str;
                        if (this.dataTable4.Rows[i][22].ToString() == (audioId + 1).ToString())
                            this.dataTable4.Rows[i][22] = this.none_str;
                    }

                    // dataTable5 keeps its two track references in columns 19 and 25.
                    for (i = 0; i < this.dataTable5.Rows.Count; i++)
                    {
                        if (this.dataTable5.Rows[i][19].ToString() == (audioId + 1).ToString())
                            this.dataTable5.Rows[i][19] = this.none_str;
                        if (this.dataTable5.Rows[i][25].ToString() == (audioId + 1).ToString())
                            this.dataTable5.Rows[i][25] = this.none_str;
                    }

                    // This table and the five below all keep their two track references in columns
                    // 15 and 20.
                    for (i = 0; i < this.dataTable14.Rows.Count; i++)
                    {
                        if (this.dataTable14.Rows[i][15].ToString() == (audioId + 1).ToString())
                            this.dataTable14.Rows[i][15] = this.none_str;
                        if (this.dataTable14.Rows[i][20].ToString() == (audioId + 1).ToString())
                            this.dataTable14.Rows[i][20] = this.none_str;
                    }

                    for (i = 0; i < this.dataTable33.Rows.Count; i++)
                    {
                        if (this.dataTable33.Rows[i][15].ToString() == (audioId + 1).ToString())
                            this.dataTable33.Rows[i][15] = this.none_str;
                        if (this.dataTable33.Rows[i][20].ToString() == (audioId + 1).ToString())
                            this.dataTable33.Rows[i][20] = this.none_str;
                    }

                    for (i = 0; i < this.dataTable10.Rows.Count; i++)
                    {
                        if (this.dataTable10.Rows[i][15].ToString() == (audioId + 1).ToString())
                            this.dataTable10.Rows[i][15] = this.none_str;
                        if (this.dataTable10.Rows[i][20].ToString() == (audioId + 1).ToString())
                            this.dataTable10.Rows[i][20] = this.none_str;
                    }

                    for (i = 0; i < this.dataTable11.Rows.Count; i++)
                    {
                        if (this.dataTable11.Rows[i][15].ToString() == (audioId + 1).ToString())
                            this.dataTable11.Rows[i][15] = this.none_str;
                        if (this.dataTable11.Rows[i][20].ToString() == (audioId + 1).ToString())
                            this.dataTable11.Rows[i][20] = this.none_str;
                    }

                    for (i = 0; i < this.dataTable12.Rows.Count; i++)
                    {
                        if (this.dataTable12.Rows[i][15].ToString() == (audioId + 1).ToString())
                            this.dataTable12.Rows[i][15] = this.none_str;
                        if (this.dataTable12.Rows[i][20].ToString() == (audioId + 1).ToString())
                            this.dataTable12.Rows[i][20] = this.none_str;
                    }

                    for (i = 0; i < this.dataTable13.Rows.Count; i++)
                    {
                        if (this.dataTable13.Rows[i][15].ToString() == (audioId + 1).ToString())
                            this.dataTable13.Rows[i][15] = this.none_str;
                        if (this.dataTable13.Rows[i][20].ToString() == (audioId + 1).ToString())
                            this.dataTable13.Rows[i][20] = this.none_str;
                    }
                    #endregion
                }
                #endregion
            }
            catch (Exception e)
            {
                ex = e;
                msg = ex.Message + ": " + ex.StackTrace;
            }
            #endregion
        }

        /// <summary>
        /// Atnaujiname visą garso įrašų sąrašą visose trintukų kolonėlėse.
        /// </summary>
        public void RenewColumnAudioList(int connectionId)
        {
            #region Variable
            ArrayList list = null;
            int index;
            Exception ex = null;
            string msg = null;
            #endregion
            #region Uždarbis
            try
            {
                list = null;

                // Uses the same rule as the other methods: 0 selects the HID list, and any other
                // id selects the remote list.
                if (connectionId == 0)
                    list = this.AudiolistHid364;
                else
                    list = this.AudiolistRemote364;

                #region Išvalome garso įrašų sąrašą
                // Each column is reset to a single none_str item so that "no track" is always the
                // first choice, ahead of the numbered tracks.
                this.TrackNo.Items.Clear();
                this.TrackNo.Items.Add(this.none_str);

                this.TrackT14.Items.Clear();
                this.TrackT14.Items.Add(this.none_str);

                this.TrackT33.Items.Clear();
                this.TrackT33.Items.Add(this.none_str);

                this.TrackT5.Items.Clear();
                this.TrackT5.Items.Add(this.none_str);

                this.TrackT10.Items.Clear();
                this.TrackT10.Items.Add(this.none_str);

                this.TrackT11.Items.Clear();
                this.TrackT11.Items.Add(this.none_str);

                this.TrackT12.Items.Clear();
                this.TrackT12.Items.Add(this.none_str);

                this.TrackT13.Items.Clear();
                this.TrackT13.Items.Add(this.none_str);


                // The second group of eight TTrack columns is reset the same way, so sixteen
                // columns are kept in step in total.
                this.TTrackT4.Items.Clear();
                this.TTrackT4.Items.Add(this.none_str);

                this.TTrackT14.Items.Clear();
                this.TTrackT14.Items.Add(this.none_str);

                this.TTrackT33.Items.Clear();
                this.TTrackT33.Items.Add(this.none_str);

                this.TTrackT5.Items.Clear();
                this.TTrackT5.Items.Add(this.none_str);

                this.TTrackT10.Items.Clear();
                this.TTrackT10.Items.Add(this.none_str);

                this.TTrackT11.Items.Clear();
                this.TTrackT11.Items.Add(this.none_str);

                this.TTrackT12.Items.Clear();
                this.TTrackT12.Items.Add(this.none_str);

                this.TTrackT13.Items.Clear();
                this.TTrackT13.Items.Add(this.none_str);
                #endregion

                #region Užpildome garso įrašų sąrašą
                // Copies the list in its current order, sorted or not. Each item is cast to
                // string, which works because the other methods only ever add strings.
                for (index = 0; index < list.Count; index++)
                {
                    this.TrackNo.Items.Add((string)list[index]);
                    this.TrackT14.Items.Add((string)list[index]);
                    this.TrackT33.Items.Add((string)list[index]);
                    this.TrackT5.Items.Add((string)list[index]);
                    this.TrackT10.Items.Add((string)list[index]);
                    this.TrackT11.Items.Add((string)list[index]);
                    this.TrackT12.Items.Add((string)list[index]);
                    this.TrackT13.Items.Add((string)list[index]);

                    this.TTrackT4.Items.Add((string)list[index]);
                    this.TTrackT14.Items.Add((string)list[index]);
                    this.TTrackT33.Items.Add((string)list[index]);
                    this.TTrackT5.Items.Add((string)list[index]);
                    this.TTrackT10.Items.Add((string)list[index]);
                    this.TTrackT11.Items.Add((string)list[index]);
                    this.TTrackT12.Items.Add((string)list[index]);
                    this.TTrackT13.Items.Add((string)list[index]);
                }
                #endregion
            }
            catch (Exception e)
            {
                ex = e;
                msg = ex.Message + ": " + ex.StackTrace;
            }
            #endregion
        }

        /// <summary>
        /// Keeps one UDatabaseManagement per (deviceId, connectionId) pair in DatabaseRecordsList
        /// and leaves only that one visible.
        /// </summary>
        public void PrepareUDatabase(int connectionId, int deviceId)
        {
            ArrayList iniList;
            int i;
            UDatabase.UDatabaseManagement dbControl = null;
            iniList = null;
            Exception e;
            int foundId;
            bool found;
            UDatabase.UDatabaseManagement tempDb = null;

            e = null;

            try
            {
                found = false;
                foundId = 0;

                #region hide all
                // Every instance that does not match is hidden. If more than one entry matched,
                // foundId ends at the last of them.
                for (i = 0; i < this.DatabaseRecordsList.Count; i++)
                {
                    dbControl = (UDatabase.UDatabaseManagement)this.DatabaseRecordsList[i];

                    if (dbControl.DeviceTipas == deviceId && dbControl.ConnectionId == connectionId)
                    {
                        foundId = i;
                        found = true;
                    }
                    else dbControl.Visible = false;
                }
                #endregion

                #region if device does not have Udatabase initialize dbControl
                // A new instance receives dataTable1, the buttons, label775, pictureBox28 and
                // label_db_indication. label_db_indication is created in InitializeComponentMine,
                // so that method must run first or a null is passed in.
                if (!found)
                {
                    iniList = new ArrayList();

                    iniList.Add(this.dataTable1);
                    iniList.Add(this.button36);
                    iniList.Add(this.button50);
                    iniList.Add(this.button51);
                    iniList.Add(this.button38);
                    iniList.Add(this.button106);
                    iniList.Add(this.button107);
                    iniList.Add(this.button39);
                    iniList.Add(this.label775);
                    iniList.Add(this.pictureBox28);
                    iniList.Add(this.label_db_indication);

                    this.DatabaseRecordsList.Add(new UDatabase.UDatabaseManagement(this, deviceId, connectionId, iniList));
                }
                #endregion
                else
                {
                    // An existing instance is reused and only made visible again, so its records
                    // stay in place.
                    tempDb = (UDatabase.UDatabaseManagement)this.DatabaseRecordsList[foundId];
                    tempDb.Visible = true;
                }
            }
            catch (Exception ex)
            {
                // Errors are written with ErrorToFile and not shown to the user.
                e = ex;
                ErrorToFile(e.Message + ": " + e.StackTrace);
            }
        }

        /// <summary>
        /// Finds the instance that matches the selected page's device id and connection id and
        /// calls DeleteAllRecords on it. The loop stops at the first match, and nothing happens if
        /// there is none.
        /// </summary>
        public unsafe void UDatabaseDeleteAllRecords()
        {
            int i;
            UDatabase.UDatabaseManagement dbControl = null;

            Exception e = null;

            try
            {
                for (i = 0; i < this.DatabaseRecordsList.Count; i++)
                {
                    dbControl = (UDatabase.UDatabaseManagement)this.DatabaseRecordsList[i];
                    if (dbControl.DeviceTipas == buf99->DeviceConnected[this.SelectedDevicePage].deviceId &&
                        dbControl.ConnectionId == this.SelectedDevicePage)
                    {
                        dbControl.DeleteAllRecords();
                        break;
                    }
                }

            }
            catch (Exception ex)
            {
                e = ex;
                ErrorToFile(e.Message + ": " + e.StackTrace);
            }
        }

        /// <summary>
        /// Uses the same lookup, but the save is only requested by setting DBstatus to 4. No write
        /// takes place inside this method.
        /// </summary>
        public unsafe void UDatabaseSaveRecordsToDevice()
        {
            int i;
            UDatabase.UDatabaseManagement dbControl = null;

            Exception e = null;

            try
            {
                for (i = 0; i < this.DatabaseRecordsList.Count; i++)
                {
                    dbControl = (UDatabase.UDatabaseManagement)this.DatabaseRecordsList[i];
                    if (dbControl.DeviceTipas == buf99->DeviceConnected[this.SelectedDevicePage].deviceId &&
                        dbControl.ConnectionId == this.SelectedDevicePage)
                    {
                        dbControl.DBstatus = 4;
                        break;
                    }
                }

            }
            catch (Exception ex)
            {
                e = ex;
                ErrorToFile(e.Message + ": " + e.StackTrace);
            }
        }

        /// <summary>
        /// Uses the same lookup with no try/catch, so an exception thrown by ParseMsg reaches the
        /// caller. data and delay are passed on unchanged.
        /// </summary>
        public unsafe void UDatabaseMsgReceived(string data, int delay)
        {
            int i;
            UDatabase.UDatabaseManagement dbControl = null;

            for (i = 0; i < this.DatabaseRecordsList.Count; i++)
            {
                dbControl = (UDatabase.UDatabaseManagement)this.DatabaseRecordsList[i];
                if (dbControl.DeviceTipas == buf99->DeviceConnected[this.SelectedDevicePage].deviceId &&
                    dbControl.ConnectionId == this.SelectedDevicePage)
                {
                    dbControl.ParseMsg(data, delay);
                    break;
                }
            }
        }

        /// <summary>
        /// Uses the same lookup without exception handling. The file is read by the matching
        /// instance's LoadFromFile, and nothing is loaded if no instance matches.
        /// </summary>
        public unsafe void LoadUDatabase(string filename)
        {
            int i;
            UDatabase.UDatabaseManagement dbControl = null;

            for (i = 0; i < this.DatabaseRecordsList.Count; i++)
            {
                dbControl = (UDatabase.UDatabaseManagement)this.DatabaseRecordsList[i];
                if (dbControl.DeviceTipas == buf99->DeviceConnected[this.SelectedDevicePage].deviceId &&
                    dbControl.ConnectionId == this.SelectedDevicePage)
                {
                    dbControl.LoadFromFile(filename);
                    break;
                }
            }
        }

        /// <summary>
        /// Papildomas formos komponentų paruošimas po Initialize metodo
        /// </summary>
        public void InitializeComponentMine()
        {
            #region Sukuriame papildomą Label'ą, kurį naudosime UDatabase nustatymams
            // This label is created here and later handed to every UDatabaseManagement by
            // PrepareUDatabase.
            this.label_db_indication = new Label();

            this.tabPage16.Controls.Add(this.label_db_indication);

            this.label_db_indication.Font = new Font("Microsoft Sans Serif", 9, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(186)));
            this.label_db_indication.AutoSize = false;
            this.label_db_indication.TextAlign = ContentAlignment.MiddleRight;

            // It is placed at 440,307 with a fixed size of 290 by 13, right aligned, and stays
            // hidden until something shows it.
            this.label_db_indication.Location = new System.Drawing.Point(440, 307);
            this.label_db_indication.Size = new System.Drawing.Size(290, 13);
            this.label_db_indication.Name = "label_db_indication";
            this.label_db_indication.Text = "Device Database: CONNECTED";
            this.label_db_indication.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_db_indication.Visible = false;
            #endregion

            #region Kiti setupai
            // The Contains check means tabPage61 is removed only if it is still present, so
            // running this twice does no harm.
            if (this.tabControl12.Controls.Contains(this.tabPage61))
                this.tabControl12.Controls.Remove(this.tabPage61);
            #endregion

            #region Nunulinimai
            // Sets 222924 bytes starting at Module1.buf99 to zero, so the DeviceConnected entries
            // read by the other methods start out at zero.
            unsafe { Module1.memset(Module1.buf99, 0, 222924u); }
            #endregion

            #region Pakoreguojame programos viršuje statusbar dalį
            this.toolStripSeparator5.Visible = false;

            // Fits the spacer to whatever is left of 140 pixels. Widths of 60 and 50 give 140 - 60
            // - 50 = 30. A negative result becomes 2, while exactly 0 is kept.
            int returnWidth = 140 - this.toolStripStatusLabel5.Width - this.toolStripSplitButton1.Width;
            if (returnWidth < 0)
                returnWidth = 2;
            this.toolStripStatusLabel9.Size = new Size(returnWidth, this.toolStripStatusLabel9.Height);
            #endregion

            #region Suformuojame spalvas ir sutvarkome komponentus
            // Layout is suspended on the form and both panels while sizes and colors change. It is
            // resumed in reverse order at the end so the layout is done once.
            this.SuspendLayout();
            this.panel117.SuspendLayout();
            this.panel103.SuspendLayout();


            this.Size = new Size(776, 695);

            // Both strips use the same dark blue, RGB 31,54,90. The light text colors set next are
            // chosen to be readable on it.
            Color tool_blue = Color.FromArgb(31, 54, 90);
            this.statusStrip1.BackColor = tool_blue;
            this.menuStrip1.BackColor = tool_blue;
            this.toolStripStatusLabel4.ForeColor = Color.Gainsboro;
            this.toolStripStatusLabel2.ForeColor = Color.Gainsboro;
            this.toolStripStatusLabel9.ForeColor = Color.Gainsboro;

            this.toolStripStatusLabel5.ForeColor = Color.IndianRed;
            this.toolStripStatusLabel8.ForeColor = Color.IndianRed;

            // Each strip gets its own CustomToolStripRenderer instance.
            this.statusStrip1.Renderer = new CustomToolStripRenderer();
            this.menuStrip1.Renderer = new CustomToolStripRenderer();

            // The menu strip is moved into panel117 only once. Its height of 90 is set below.
            if (!this.panel117.Controls.Contains(this.menuStrip1))
                this.panel117.Controls.Add(this.menuStrip1);

            this.panel103.Location = new System.Drawing.Point(320, 20);
            this.panel117.Height = 90;
            this.panel103.BackColor = Color.Transparent;
            #endregion

            this.panel103.ResumeLayout();
            this.panel117.ResumeLayout();
            this.ResumeLayout();
        }


        /// <summary>
        /// Patikrina, ar slaptažodis yra iš 4 skaitmenų ir nėra numatytasis '0000'
        /// </summary>
        public bool E120ConfigValidation()
        {
            // A length other than 4, such as "123" or "12345", fails first. The tab is switched to
            // tabPage14 so the field is visible, and "XX" in the message is replaced with
            // label223's text.
            if (this.textBox158.Text.Length != 4)
            {
                this.tabControl4.SelectedTab = this.tabPage14;
                MessageBox.Show(this.necessary4digitPass_str.Replace("XX", this.label223.Text), "Error", MessageBoxButtons.OK,
                    MessageBoxIcon.Stop);

                return false;
            }
            else if (this.textBox158.Text == "0000")
            {
                this.tabControl4.SelectedTab = this.tabPage14;
                MessageBox.Show(this.necessaryToChangePass_str, "Error", MessageBoxButtons.OK,
                    MessageBoxIcon.Stop);

                return false;
            }
            return true;
        }
        #endregion

        /// <summary>
        /// Sets bWirelessMode in Config868W for device 16 or in ConfigPir3 for device 19, and flags
        /// unsaved configuration as 1. Other device ids skip straight to the write step.
        /// </summary>
        public unsafe bool UpdateRFModeState(bool savingState)
        {
            #region Ipirsname ikrauna
            if (Module1.buf99->DeviceConnected[this.SelectedDevicePage].deviceId == 16)
            {
                unsafe
                {
                    if (savingState)
                        this.Config868W->bWirelessMode = 1;
                    else
                        this.Config868W->bWirelessMode = 0;

                    Module1.buf99->DeviceConnected[this.SelectedDevicePage].hasUnsavedConfiguration = 1;
                }
            }

            else if (Module1.buf99->DeviceConnected[this.SelectedDevicePage].deviceId == 19)
            {
                unsafe
                {
                    if (savingState)
                        this.ConfigPir3->bWirelessMode = 1;
                    else
                        this.ConfigPir3->bWirelessMode = 0;

                    Module1.buf99->DeviceConnected[this.SelectedDevicePage].hasUnsavedConfiguration = 1;
                }
            }
            #endregion

            #region Ikraunam i prietaisa
            unsafe
            {
                // Returns true only after main_write_settings is called on a connected device.
                // Otherwise the change stays in memory and the method returns false.
                if (Module1.buf99->DeviceConnected[this.SelectedDevicePage].connected == 1)
                {
                    this.main_write_settings();
                    return true;
                }
            }

            #endregion

            return false;
        }

        public bool UpdateSmartSecurityStateOnDevice(bool state)
        {
            #region Ipirsname ikrauna

            // Reset first, so the flag stays 0 unless smart security is turned off on device 16 or
            // 6 while noOfWlSens is nonzero. Device 19 never sets it.
            this.FlShowSmartNotification = 0;
            unsafe
            {
                if (Module1.buf99->DeviceConnected[this.SelectedDevicePage].deviceId == 16)
                {
                    unsafe
                    {
                        if (state)
                            this.Config868W->bSmartSecurityEnabled = 1;
                        else
                        {
                            this.Config868W->bSmartSecurityEnabled = 0;

                            if (Module1.buf99->DeviceConnected[this.SelectedDevicePage].noOfWlSens != 0)
                                this.FlShowSmartNotification = 1;
                        }
                    }
                }

                else if (Module1.buf99->DeviceConnected[this.SelectedDevicePage].deviceId == 19)
                {
                    unsafe
                    {
                        if (state)
                            this.ConfigPir3->bSmartSecurityEnabled = 1;
                        else
                            this.ConfigPir3->bSmartSecurityEnabled = 0;
                    }
                }

                else if (Module1.buf99->DeviceConnected[this.SelectedDevicePage].deviceId == 6)
                {
                    unsafe
                    {
                        if (state)
                            this.Config868->bSmartSecurityEnabled = 1;
                        else
                        {
                            this.Config868->bSmartSecurityEnabled = 0;

                            if (Module1.buf99->DeviceConnected[this.SelectedDevicePage].noOfWlSens != 0)
                                this.FlShowSmartNotification = 1;
                        }
                    }
                }
            }

            // Set to 2 for every device id, including ids that match no branch. UpdateRFModeState
            // uses 1 and sets it only for devices 16 and 19.
            unsafe { Module1.buf99->DeviceConnected[this.SelectedDevicePage].hasUnsavedConfiguration = 2; }
            #endregion

            #region Ikraunam i prietaisa
            unsafe
            {
                if (Module1.buf99->DeviceConnected[this.SelectedDevicePage].connected == 1)
                {
                    this.main_write_settings();
                    return true;
                }
            }

            #endregion

            return false;
        }

        #region Dažnai naudojamos funkcijos
        /// <summary>
        /// Pagal indeksą ir prietaiso tipą nustatome skirtingų prietaisų XTR struktūroje esančius RFID ir atitinkamą perkonvertuojame į tekstą
        /// </summary>
        public string GetRfidByIndex(int index, int deviceId, int connectionId)
        {
            #region Variable

            string rfid = null;
            Exception ex = null;

            #endregion

            #region Default reiksme

            // This default is returned for device ids other than 14 and 19, and when an exception
            // occurs.
            rfid = "-n/a-";

            #endregion
            #region Uždarbis
            try
            {
                switch (deviceId)
                {
                    case 14:
                        unsafe
                        {
                            // Formats four address bytes as two-digit uppercase hex, so 0x0A,
                            // 0x1B, 0x00, 0xFF becomes "0A1B00FF". index must lie within
                            // rfControls, because pointer indexing does not check bounds.
                            rfid = string.Format(
                                    "{0:X2}{1:X2}{2:X2}{3:X2}",
                                    this.Config364->rfControls[index].cAddress[0],
                                    this.Config364->rfControls[index].cAddress[1],
                                    this.Config364->rfControls[index].cAddress[2],
                                    this.Config364->rfControls[index].cAddress[3]);
                        }
                        break;
                    case 19:
                        unsafe
                        {
                            // Device 19 reads the same four bytes from ConfigPir3's RF array.
                            rfid = string.Format(
                                "{0:X2}{1:X2}{2:X2}{3:X2}",
                                this.ConfigPir3->RF[index].cAddress[0],
                                this.ConfigPir3->RF[index].cAddress[1],
                                this.ConfigPir3->RF[index].cAddress[2],
                                this.ConfigPir3->RF[index].cAddress[3]);
                        }
                        break;

                    default:
                        break;
                }
            }
            catch (Exception e)
            {
                // The error is logged to file and "-n/a-" is returned.
                ex = e;
                ErrorToFile(ex.Message + ": " + ex.StackTrace);
            }
            #endregion

            return rfid;
        }

        /// <summary>
        /// Pagal RFID nustatome skirtingus tipų įrenginius ir jų pavadinimus
        /// </summary>
        public string GetRfNameByRfid(string rfid)
        {
            #region Variable
            Exception ex = null;
            #endregion

            #region Uždarbis
            try
            {
                // Matches on the first two characters, which is the first address byte from
                // GetRfidByIndex. For example, "0C..." gives EWK2_str and "12..." gives EWK2_str
                // followed by "A". The comparison is exact, so lowercase hex does not match. A
                // null string or one shorter than two characters throws, is logged, and gives
                // "-Unknown-".
                if (rfid.Substring(0, 2) == "02")
                    return this.EWP1_str;
                else if (rfid.Substring(0, 2) == "10")
                    return this.EWP2_str;
                else if (rfid.Substring(0, 2) == "1B")
                    return "EWP3";
                else if (rfid.Substring(0, 2) == "14")
                    return "EWM1";
                else if (rfid.Substring(0, 2) == "05")
                    return this.EW1_str;
                else if (rfid.Substring(0, 2) == "13")
                    return this.EW2_str;
                else if (rfid.Substring(0, 2) == "03")
                    return this.EKB3W_str;
                else if (rfid.Substring(0, 2) == "1A")
                    return "EWKB4";
                else if (rfid.Substring(0, 2) == "18")
                    return "EKB5W";
                else if (rfid.Substring(0, 2) == "07")
                    return this.EWD1_str;
                else if (rfid.Substring(0, 2) == "0E")
                    return this.EWD2_str;
                else if (rfid.Substring(0, 2) == "19")
                    return "EWD3";
                else if (rfid.Substring(0, 2) == "0B")
                    return this.EWF1_str;
                else if (rfid.Substring(0, 2) == "15")
                    return this.EWF1CO_str;
                else if (rfid.Substring(0, 2) == "09")
                    return this.EWK1_str;
                else if (rfid.Substring(0, 2) == "0C")
                    return this.EWK2_str;
                else if (rfid.Substring(0, 2) == "12")
                    return this.EWK2_str + "A";
                else if (rfid.Substring(0, 2) == "06")
                    return this.EWS1_str;
                else if (rfid.Substring(0, 2) == "0A")
                    return this.EWS2_str;
                else if (rfid.Substring(0, 2) == "0D")
                    return this.EWS3_str;
                else if (rfid.Substring(0, 2) == "17")
                    return "EWS4";
                else if (rfid.Substring(0, 2) == "0F")
                    return this.EW1RF_str;
                else if (rfid.Substring(0, 2) == "11")
                    return this.EW2RF_str;
                else if (rfid.Substring(0, 2) == "16")
                    return "EWPC1";
            }
            catch (Exception e)
            {
                ex = e;
                ErrorToFile(ex.Message + ": " + ex.StackTrace);
            }
            #endregion

            #region Numatytoji reikšmė
            // Returned when no prefix matches or an exception was caught.
            return "-Unknown-";
            #endregion
        }
        #endregion
    }
}
