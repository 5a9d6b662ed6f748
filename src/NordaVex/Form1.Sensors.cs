/*
 * Answers sensor questions for the Form1 UI by reading fixed byte offsets in two raw unmanaged
 * buffers, Config364 and buf99, and formatting ID bytes as uppercase hex to compare them with RF
 * ID strings. Per-connection state in buf99 sits in blocks at 163956 + connectionId * 29484; some
 * methods take byte +4 of a block as the device id and others byte +5. Light sensor managers are
 * kept in Lightlist and matched to a device by DeviceOwner and DeviceOwnerConnectionType, and the
 * show, load, save, parse and query methods all repeat that match. Most methods catch exceptions
 * and log them through ErrorToFile. The check-control handlers switch dependent controls on or off
 * and mostly report edits through ValueChanged.
 */
using System;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Diagnostics;
using System.Collections;
using System.Messaging;
using System.Drawing;
using Microsoft.Win32;
using System.Xml.Serialization;
using System.Security.Cryptography;

namespace NordaVex
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// parse for device type to provide name
        /// </summary>
        /// <param name="deviceId"></param>
        /// <param name="rfid"></param>
        /// <param name="values"></param>
        /// <returns></returns>
        public unsafe ArrayList ProvideTempSensorInfoByRfid(int deviceId, int connectionId, string rfid, ArrayList values)
        {
            // Returns a two-item list: the RF name from GetRfNameByRfid, then a sensor name. The
            // sensor name stays empty unless deviceId is 14 and one of the lookups below succeeds.
            // values[0] and values[1] are unboxed directly and this method has no try block, so a
            // value of the wrong boxed type throws InvalidCastException to the caller.
            String rfName = null;
            String name = "";
            String rfs;
            String theName;
            int argType;
            Object[] parsed;
            rfName = GetRfNameByRfid(rfid);
            name = "";

            // Only deviceId 14 is handled; for any other device the name is returned empty.
            switch (deviceId)
            {
                case 14:
                    // values[0] selects the lookup: 4 reads onboard sensor records, 1 to 3 read
                    // zone names, and any other value leaves name empty.
                    argType = (int)values[0];
                    switch (argType)
                    {
                        case 4://onboard
                            // 255 means no RF slot matched; a real slot is 0..31. The loop reads
                            // the 32-byte records starting at offset 6892 and turns the first four
                            // bytes of each into an eight-character uppercase hex string. For
                            // example, bytes 0x0A, 0x1B, 0x2C, 0x3D give "0A1B2C3D", so rfid must
                            // be in exactly that form to match. The first matching slot wins.
                            int id = 255;
                            for (int n = 0; n < 32; n++)//check if this temp device is configured fromm config to valid one instead of N/A
                            {
                                parsed = new Object[4] { ((byte*)Config364)[6892 + n * 32 + 0], ((byte*)Config364)[6892 + n * 32 + 1], ((byte*)Config364)[6892 + n * 32 + 2], ((byte*)Config364)[6892 + n * 32 + 3] };
                                rfs = string.Format("{0:X2}{1:X2}{2:X2}{3:X2}", parsed);
                                if (rfs == rfid)
                                {
                                    id = n;
                                    break;
                                }
                            }
                            if (id != 255)//if it is
                            {
                                // For this type values[1] is cast to string. A leading "ID:" is
                                // dropped, so "ID:28FF…" is compared as "28FF…", the 16-character
                                // hex form built from the sensor records below.
                                theName = (string)values[1];//real name slot in device
                                if (theName.StartsWith("ID:"))
                                {
                                    theName = theName.Substring(3);
                                }

                                bool found = false;
                                // nOfType gives the matched sensor's position among that RF
                                // device's sensors, and so its column in dataTable31. Example:
                                // records 0 and 3 carry slot id and record 5 holds the code.
                                // nOfType ends at 2, and the name is read from column 6 (2 + 4).
                                int nOfType = 0;//n who is this type
                                // Scans 32 records of 26 bytes starting at offset 12580. Byte 0 is
                                // compared with 4 and byte 1 with the slot id. Bytes 2..9 form the
                                // sensor code as 16 uppercase hex characters, and the record's
                                // name bytes from offset 10 are handed to ZoneNameUnicode.
                                for (int i = 0; i < 32; i++)
                                {
                                    if (((sbyte*)Config364)[12580 + i * 26 + 0] == 4)//temperature type
                                    {
                                        parsed = new Object[8] { ((byte*)Config364)[12580 + i * 26 + 2], ((byte*)Config364)[12580 + i * 26 + 3], ((byte*)Config364)[12580 + i * 26 + 4], ((byte*)Config364)[12580 + i * 26 + 5], ((byte*)Config364)[12580 + i * 26 + 6], ((byte*)Config364)[12580 + i * 26 + 7], ((byte*)Config364)[12580 + i * 26 + 8], ((byte*)Config364)[12580 + i * 26 + 9] };
                                        rfs = string.Format("{0:X2}{1:X2}{2:X2}{3:X2}{4:X2}{5:X2}{6:X2}{7:X2}", parsed);

                                        if (rfs == theName)
                                        {
                                            found = true;
                                            // When dataTable31 has rows, its text is used instead
                                            // of the raw buffer. The row is found by RF ID in
                                            // column 0, and name stays empty if no row matches.
                                            if (dataTable31.Rows.Count != 0)
                                            {
                                                for (int b = 0; b < dataTable31.Rows.Count; b++)
                                                {
                                                    if (dataTable31.Rows[b][0].ToString() == rfid)
                                                    {
                                                        name = (dataTable31.Rows[b][nOfType + 4]).ToString();
                                                        break;
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                // The converted name is taken from buf99 at offset
                                                // 163840 immediately after ZoneNameUnicode, as a
                                                // null-terminated UTF-16 string. Every
                                                // ZoneNameUnicode call in this file is read back
                                                // from that same place.
                                                ZoneNameUnicode((sbyte*)Config364 + 12580 + i * 26 + 10);
                                                name = new string((char*)((byte*)buf99 + 163840));
                                            }
                                            break;
                                        }
                                        else
                                        {
                                            // Only non-matching type-4 records whose byte 1 equals
                                            // id raise nOfType. Records after the match are never
                                            // counted, because the loop breaks on the match.
                                            if (((byte*)Config364)[12580 + i * 26 + 1] == id)
                                            {
                                                nOfType++;
                                            }
                                        }

                                    }
                                }
                                // Adopts the sensor into the first type-4 record whose byte 2 is
                                // 255, but only when theName is exactly 16 characters. The loop
                                // stops at that first free record even when the length test fails,
                                // so at most one record is written per call.
                                if (!found)//not configured, configure in device based on config given from device
                                {
                                    for (int i = 0; i < 32; i++)
                                    {
                                        if (((sbyte*)Config364)[12580 + i * 26 + 0] == 4)//temperature type
                                        {
                                            if (((byte*)Config364)[12580 + i * 26 + 2] == 255)//slot not configured
                                            {
                                                //config in device
                                                if (theName.Length == 16)
                                                {
                                                    // Each pair of hex characters becomes one byte,
                                                    // stored through an sbyte cast; for example "28FF"
                                                    // gives 0x28 then 0xFF. A non-hex pair makes
                                                    // Convert.ToInt32 throw FormatException. The bytes
                                                    // already written stay in place, and the exception
                                                    // escapes to the caller.
                                                    for (int a = 0; a < 8; a++)
                                                    {
                                                        string res = theName.Substring(a * 2, 2);
                                                        ((sbyte*)Config364)[12580 + i * 26 + 2 + a] = (sbyte)Convert.ToInt32(res, 16);
                                                    }

                                                    ((sbyte*)Config364)[12580 + i * 26 + 0] = 4;//type 4
                                                    ((sbyte*)Config364)[12580 + i * 26 + 1] = (sbyte)id;//correct slot

                                                    // The name is read only after the record is filled,
                                                    // so it comes from this record's own name bytes at
                                                    // offset 10.
                                                    ZoneNameUnicode((sbyte*)Config364 + 12580 + i * 26 + 10);
                                                    name = new string((char*)((byte*)buf99 + 163840));

                                                    // Puts the new name into the first "--" cell among
                                                    // columns 4..11 of the row whose column 0 is rfid,
                                                    // so sensors fill columns in the order they are
                                                    // adopted. If no cell holds "--", the table is left
                                                    // unchanged.
                                                    for (int b = 0; b < dataTable31.Rows.Count; b++)
                                                    {
                                                        if (dataTable31.Rows[b][0].ToString() == rfid)
                                                        {
                                                            for (int a = 0; a < 8; a++)
                                                            {
                                                                if ((dataTable31.Rows[b][a + 4]).ToString() == "--")
                                                                {
                                                                    dataTable31.Rows[b][a + 4] = name;
                                                                    // The grid cell is restyled only when the grid
                                                                    // exists and has a row at index b, which assumes
                                                                    // grid rows follow dataTable31 rows in order. A "--"
                                                                    // name makes the cell read-only and light gray; any
                                                                    // other name makes it editable and white.
                                                                    if (dataGridView37.Created)
                                                                    {
                                                                        if (dataGridView37.RowCount > b)
                                                                        {
                                                                            if (name == "--")
                                                                            {
                                                                                dataGridView37.Rows[b].Cells[a + 4].ReadOnly = true;
                                                                                Color backcolor = Color.LightGray;
                                                                                dataGridView37.Rows[b].Cells[a + 4].Style.BackColor = backcolor;
                                                                            }
                                                                            else
                                                                            {
                                                                                dataGridView37.Rows[b].Cells[a + 4].ReadOnly = false;
                                                                                Color enabled = Color.White;
                                                                                dataGridView37.Rows[b].Cells[a + 4].Style.BackColor = enabled;
                                                                            }
                                                                        }
                                                                    }
                                                                    break;
                                                                }
                                                            }
                                                        }
                                                    }

                                                }
                                                break;
                                            }
                                        }
                                    }
                                }
                            }
                            break;
                        case 1://wired
                        case 2://central
                        case 3://dallas
                            // skip selects which of several rows or records with the same RF ID
                            // supplies the name: 0 takes the first match, 1 the second, and so on.
                            // When there are fewer than skip + 1 matches, name holds the last
                            // match found.
                            int skip = 0;
                            if (argType == 2 || argType == 3)
                            {
                                skip = (int)values[1];
                            }
                            // Names are looked up only for the connection whose page is selected
                            // and whose buf99 byte +5 in its 29484-byte block is nonzero.
                            // Otherwise name stays empty.
                            if (connectionId == SelectedDevicePage && ((byte*)buf99)[163956 + connectionId * 29484 + 5] != 0)//if this connection is showing now temperature list
                            {
                                if (dataTable5.Rows.Count != 0)
                                {
                                    // Example: rows 3, 7 and 9 match and skip is 1. Row 3 sets
                                    // name and lowers skip to 0; row 7 sets name and breaks, so
                                    // row 7's column 2 is returned.
                                    for (int b = 0; b < dataTable5.Rows.Count; b++)
                                    {
                                        if (dataTable5.Rows[b][0].ToString() == rfid)
                                        {
                                            name = (dataTable5.Rows[b][2]).ToString();
                                            if (skip == 0)
                                            {
                                                break;
                                            }
                                            skip--;
                                        }
                                    }
                                }
                                else
                                {
                                    // With no dataTable5 rows, walks 76 records of 64 bytes. Byte
                                    // 57 holds an RF slot index (255 for none), and byte 59 is
                                    // compared with 2. The slot's four ID bytes at 6892 + index *
                                    // 32 are formatted as in the onboard case. On a match, the
                                    // name comes from the record's first bytes through
                                    // ZoneNameUnicode.
                                    for (int p = 0; p < 76; p++)
                                    {
                                        if (((byte*)Config364)[p * 64 + 57] != 255)
                                            if (((sbyte*)Config364)[p * 64 + 59] == 2)//rf
                                            {
                                                int index = ((byte*)Config364)[p * 64 + 57];//index of rf
                                                parsed = new Object[4] { ((byte*)Config364)[6892 + index * 32 + 0], ((byte*)Config364)[6892 + index * 32 + 1], ((byte*)Config364)[6892 + index * 32 + 2], ((byte*)Config364)[6892 + index * 32 + 3] };
                                                rfs = string.Format("{0:X2}{1:X2}{2:X2}{3:X2}", parsed);
                                                if (rfs == rfid)
                                                {
                                                    ZoneNameUnicode((sbyte*)Config364 + p * 64 + 0);
                                                    name = new string((char*)((byte*)buf99 + 163840));
                                                    if (skip == 0)
                                                    {
                                                        break;
                                                    }
                                                    skip--;
                                                }
                                            }
                                    }
                                }
                            }
                            break;
                        default:
                            break;
                    }
                    break;
                default:
                    break;
            }

            // The list always holds exactly two entries, rfName first and name second.
            ArrayList ret = new ArrayList();
            ret.Add(rfName);
            ret.Add(name);
            return ret;
        }

        /// <summary>
        /// check that timezone matches PC UTC offset hours
        /// </summary>
        /// <param name="timezone"></param>
        /// <returns></returns>
        public static System.Boolean ValidateGMTbyPC(int timezone)
        {
            // Compares only the whole-hour part of the local UTC offset for the current moment,
            // which includes daylight saving when it applies. Example: an offset of +05:30 has
            // Hours 5, so timezone 5 passes. An offset of -03:30 has Hours -3. Minutes are never
            // compared.
            Boolean res;
            TimeZone localZone = null;
            localZone = TimeZone.CurrentTimeZone;
            int hours;
            DateTime currentDate = DateTime.Now;
            TimeSpan currentOffset = localZone.GetUtcOffset(currentDate);
            hours = currentOffset.Hours;
            if (timezone != hours)
            {
                res = false;
            }
            else
            {
                res = true;
            }
            return res;

        }

        /// <summary>
        /// update sensor type in datatables
        /// </summary>
        /// <param name="rfid"></param>
        /// <param name="type"></param>
        /// <param name="connectionId"></param>
        /// <param name="deviceId"></param>
        public void UpdateEwd2ZoneType(string rfid, string type, int connectionId, int deviceId)
        {

            // Applies a door sensor's second-zone type to the second row carrying the same RF ID;
            // the first matching row is treated as zone 1 and left alone. After the second match
            // the loop stops even if type matched no branch, and with fewer than two matches
            // nothing changes. Any exception is logged, not thrown.
            int id;
            bool zone2Found;
            zone2Found = false;
            id = 0;
            Exception exceptionItem = null;
            try
            {
                switch (deviceId)
                {
                    case 16://esim363_v1 types with zone2
                    case 6:
                    case 19:
                        // For these device ids the RF ID is in column 5 of dataTable2. Column 3
                        // holds the enable flag, column 6 the zone type, and column 7 is set to
                        // "--" for enabled types.
                        id = 0;
                        {
                            {
                                while (id < dataTable2.Rows.Count)
                                {
                                    if ((dataTable2.Rows[id][5]).ToString() == rfid)
                                    {
                                        if (zone2Found == false)
                                        {
                                            zone2Found = true;
                                        }
                                        else
                                        {
                                            if (type == ToolStrings[26])//digital
                                            {
                                                dataTable2.Rows[id][3] = true;
                                                // Column 6 receives ToolStrings[171] only when the
                                                // grid column's item list offers that text;
                                                // otherwise the silentPIR_check value is written.
                                                if (!zoneTypeDataGridViewTextBoxColumn.Items.Contains(ToolStrings[171]))
                                                {
                                                    dataTable2.Rows[id][6] = silentPIR_check;
                                                }
                                                else
                                                {
                                                    dataTable2.Rows[id][6] = ToolStrings[171];
                                                }
                                                dataTable2.Rows[id][7] = "--";
                                            }
                                            //door sensors for Esim363_v1
                                            else if (type == ToolStrings[25] || type == ToolStrings[24] || type == "Digital Zone" || type == "EOL Zone")
                                            {
                                                // Door-sensor types match ToolStrings[24],
                                                // ToolStrings[25], or the literal "Digital Zone" or
                                                // "EOL Zone". They enable the zone and set its type
                                                // to silentPIR_check.
                                                dataTable2.Rows[id][3] = true;
                                                dataTable2.Rows[id][6] = silentPIR_check;
                                                dataTable2.Rows[id][7] = "--";
                                            }
                                            else if (type == "N/A")
                                            {
                                                // N/A only clears the enable flag and leaves the
                                                // type columns as they were.
                                                dataTable2.Rows[id][3] = false;
                                            }
                                            break;
                                        }
                                    }
                                    id++;
                                }
                            }
                            break;
                        }
                    //Additional zone for Esim364
                    case 7:
                    case 14:
                        {
                            {
                                {
                                    // Same pass over dataTable5, where the RF ID is in column 0.
                                    // Column 7 is the enable flag, column 5 the zone type, and
                                    // column 6 is set to "--". Digital falls back to silent_check
                                    // when ToolStrings[293] is not in the column's items, and door
                                    // types use instant_check.
                                    id = 0;
                                    while (id < dataTable5.Rows.Count)
                                    {
                                        if ((dataTable5.Rows[id][0]).ToString() == rfid)
                                        {
                                            if (zone2Found == false)
                                            {
                                                zone2Found = true;
                                            }
                                            else
                                            {
                                                if (type == ToolStrings[26])//digital
                                                {
                                                    dataTable5.Rows[id][7] = true;
                                                    if (!zoneTypeDataGridViewTextBoxColumn3.Items.Contains(ToolStrings[293]))
                                                    {
                                                        dataTable5.Rows[id][5] = silent_check;
                                                    }
                                                    else
                                                    {
                                                        dataTable5.Rows[id][5] = ToolStrings[293];
                                                    }
                                                    dataTable5.Rows[id][6] = "--";
                                                }
                                                //door sensors for Esim364
                                                else if (type == ToolStrings[25] || type == ToolStrings[24] || type == "Digital Zone" || type == "EOL Zone")
                                                {
                                                    dataTable5.Rows[id][7] = true;
                                                    dataTable5.Rows[id][5] = instant_check;
                                                    dataTable5.Rows[id][6] = "--";
                                                }
                                                else if (type == "N/A")
                                                {
                                                    dataTable5.Rows[id][7] = false;
                                                }
                                                break;
                                            }
                                        }
                                        id++;
                                    }
                                }
                                break;
                            }
                        }
                    default:
                        // Reached for any other device id; the message is logged and no table
                        // changes.
                        ErrorToFile("Unknown type when selecting door sensor zone2 type.");
                        break;
                }

            }
            catch (Exception ex)
            {
                exceptionItem = ex;
                ErrorToFile(exceptionItem.Message + ": " + exceptionItem.StackTrace);
            }
        }

        /// <summary>
        /// check that door sensor2 is disabled
        /// </summary>
        /// <param name="rfid"></param>
        public unsafe void ewdZone2Disabled(string rfid)
        {
            // Calls DisableEwdZone2 on every ewd2_management entry in ewd2ParamList that matches
            // the selected page. A match needs DeviceTipas equal to that page's buf99 byte +5 and
            // ConnectionId equal to SelectedDevicePage. If no entry matches, nothing happens.
            int nID;
            ewd2_management tmpEwd2 = null;
            for (nID = 0; nID < ewd2ParamList.Count; nID++)
            {
                tmpEwd2 = (ewd2_management)ewd2ParamList[nID];
                if (tmpEwd2.DeviceTipas == ((byte*)buf99)[163956 + SelectedDevicePage * 29484 + 5] && tmpEwd2.ConnectionId == SelectedDevicePage)
                {
                    tmpEwd2.DisableEwdZone2(rfid);
                }

            }

        }

        /// <summary>
        /// prepare array for adding device popup
        /// </summary>
        /// <returns></returns>
        public ArrayList GetDeviceList()
        {
            // Builds the list in a fixed order, adding each model's display string only when its
            // Dev flag is set. With no flags set, an empty list is returned, never null.
            ArrayList toRet = null;
            toRet = new ArrayList();
            if (DevEpir)
            {
                toRet.Add(this.EPIR_str);
            }
            if (DevEpirw)
            {
                toRet.Add(this.EPIRW_str);
            }
            if (DevEpir3)
            {
                toRet.Add(this.EPIR3_str);
            }
            if (DevEsim262)
            {
                toRet.Add(this.ESIM262_str);
            }
            if (DevEsim264)
            {
                toRet.Add(this.ESIM264_str);
            }
            if (DevEsim364)
            {
                toRet.Add(this.ESIM364_str);
            }
            if (DevEsim151)
            {
                toRet.Add(this.ESIM151_str);
            }
            if (DevEsim251)
            {
                toRet.Add(this.ESIM251_str);
            }
            if (DevEsim252)
            {
                toRet.Add(this.ESIM252_str);
            }
            if (DevEsim010)
            {
                toRet.Add(this.ESIM010_str);
            }
            if (DevEsim110)
            {
                toRet.Add(this.ESIM110_str);
            }
            if (DevEsim120)
            {
                toRet.Add(this.ESIM120_str);
            }
            if (DevEsim320)
            {
                toRet.Add(this.ESIM320_str);
            }
            if (DevEt07)
            {
                toRet.Add(this.ET07_str);
            }
            if (DevEt08)
            {
                toRet.Add(this.ET08_str);
            }
            if (DevEt082)
            {
                toRet.Add(this.ET082_str);
            }
            if (DevEt083)
            {
                toRet.Add(this.ET083_str);
            }
            if (DevEsim4)
            {
                toRet.Add(this.ESIM4_str);
            }
            if (DevEsim022)
            {
                toRet.Add(this.ESIM022_str);
            }

            return toRet;
        }

        /// <summary>
        /// send request with next onboard temp sensor
        /// </summary>
        public void RenewThermostatOnBoard()
        {
            // Refreshes column 4 of dataTable17 for each thermostat whose sensor text in column 1
            // has "On Board" after its first '['. Example: "Temp 1 [On Board]" splits into "Temp 1
            // " and "On Board]", so that row is refreshed; text with no '[' is skipped. The first
            // exception stops the pass and is logged.
            int iter;
            Exception ex;
            String[] split = null;
            ex = null;
            try
            {
                for (iter = 0; iter < dataTable17.Rows.Count; iter++)
                {
                    if (dataTable17.Rows[iter][1].ToString() == "Not used")
                    {
                        continue;//skip thermostats without sensor
                    }
                    split = dataTable17.Rows[iter][1].ToString().Split('[');
                    if (split.Length > 1)
                    {
                        // Only the segment right after the first '[' is checked, so "On Board"
                        // appearing before the bracket does not count.
                        if (split[1].Contains("On Board"))
                        {
                            //update in data table value
                            dataTable17.Rows[iter][4] = GetTempInfoForTermostat(dataTable17.Rows[iter][1].ToString());
                            //if it is selected
                            if (iter == ActiveThermostatSlot)
                            {
                                //update in label value
                                if (dataTable17.Rows[iter][4].ToString().Contains("N/A") || dataTable17.Rows[iter][4].ToString().Contains("--"))
                                {
                                    // For the row at ActiveThermostatSlot, label508 shows the same
                                    // value. " oC" is appended only when the value contains
                                    // neither "N/A" nor "--".
                                    label508.Text = dataTable17.Rows[iter][4].ToString();
                                }
                                else
                                {
                                    label508.Text = dataTable17.Rows[iter][4].ToString() + " oC";
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                ex = exc;
                ErrorToFile(ex.Message + ":" + ex.StackTrace);
            }
        }

        /// <summary>
        /// create manager if device is with support for lights sensor
        /// if such manager exist, and it is visible, do not create new one.
        /// show only for certain device, no others
        /// </summary>
        /// <param name="connectionId"></param>
        /// <param name="deviceId"></param>
        public void PrepareAndShowLightSensorManagement(int connectionId, int deviceId)
        {
            // Shows every manager owned by this device and connection and hides all the others. A
            // new manager is created only when none matched and deviceId is 14, so other devices
            // never get one.
            LightSensorManager founded = null;
            int lId;
            LightSensorManager tmpLightManager = null;
            Exception ex = null;
            try
            {
                bool shown = false;
                for (lId = 0; lId < Lightlist.Count; lId++)
                {
                    founded = (LightSensorManager)Lightlist[lId];
                    if (founded.DeviceOwner == deviceId && founded.DeviceOwnerConnectionType == connectionId)
                    {
                        founded.Visible = true;
                        shown = true; //we have managed to show it, not create new one
                    }
                    else
                    {
                        founded.Visible = false;
                    }
                }
                //if not manager funded.
                if (!shown && deviceId == 14)
                {
                    // The new manager is given the form and tabPage_light_sensors. It is
                    // translated before being made visible, so its first display already uses the
                    // current ToolStrings.
                    tmpLightManager = new LightSensorManager(tabPage_light_sensors, deviceId, connectionId, this);
                    tmpLightManager.LightManagerTranslations(ToolStrings);
                    tmpLightManager.Visible = true;
                    Lightlist.Add(tmpLightManager);
                }
            }
            catch (Exception exc)
            {
                ex = exc;
                ErrorToFile(ex.Message + ": " + ex.StackTrace);
            }
        }

        /// <summary>
        /// hide/show light sensors manager
        /// </summary>
        /// <param name="isVisible"></param>
        public unsafe void ShowHideLightSensorsManager(bool isVisible)
        {
            // Applies isVisible only to managers of the selected page, matched through buf99 byte
            // +4 of that page's block. Every other manager is hidden whatever isVisible is.
            LightSensorManager founded = null;
            int lId;
            Exception ex = null;
            try
            {
                for (lId = 0; lId < Lightlist.Count; lId++)
                {
                    founded = (LightSensorManager)Lightlist[lId];
                    if (founded.DeviceOwner == ((byte*)buf99)[163956 + SelectedDevicePage * 29484 + 4] && founded.DeviceOwnerConnectionType == SelectedDevicePage)
                    {
                        founded.Visible = isVisible;
                    }
                    else
                    {
                        founded.Visible = false;
                    }
                }
            }
            catch (Exception exc)
            {
                ex = exc;
                ErrorToFile(ex.Message + ": " + ex.StackTrace);
            }
        }

        /// <summary>
        /// renew managers translations if has to
        /// </summary>
        public void RenewLightSensorTranslations()
        {
            // Passes the current ToolStrings to every manager in Lightlist. An exception stops the
            // loop, so later managers keep their old text, and the exception is logged.
            int lId;
            Exception ex;
            LightSensorManager lManager = null;
            ex = null;
            try
            {
                for (lId = 0; lId < Lightlist.Count; lId++)
                {
                    lManager = (LightSensorManager)Lightlist[lId];
                    lManager.LightManagerTranslations(ToolStrings);
                }
            }
            catch (Exception exc)
            {
                ex = exc;
                ErrorToFile(ex.Message + ": " + ex.StackTrace);
            }
        }

        /// <summary>
        /// load light sensor manager settings from configuration
        /// </summary>
        /// <param name="connectionId"></param>
        /// <param name="deviceId"></param>
        public unsafe void LoadLightSensorSettings(int connectionId, int deviceId)
        {
            // Only device 14 loads. Matching managers get the value 4 and two pointers into
            // Config364: one at 17016 (16433 + 583) for the light sensor config, and one at 6892,
            // the area read as 32-byte RF records in ProvideTempSensorInfoByRfid.
            int lId;
            LightSensorManager founded;
            Exception ex;
            ex = null;
            try
            {
                for (lId = 0; lId < Lightlist.Count; lId++)
                {
                    founded = (LightSensorManager)Lightlist[lId];
                    if (founded.DeviceOwner == deviceId && founded.DeviceOwnerConnectionType == connectionId)
                    {
                        if (deviceId == 14)
                        {
                            founded.LoadSettings(4, (LightSensorCfg_t*)((byte*)Config364 + 16433 + 583), (paramInt*)((byte*)Config364 + 6892));

                        }
                    }
                }
            }
            catch (Exception exc)
            {
                ex = exc;
                ErrorToFile(ex.Message + ": " + ex.StackTrace);
            }
        }

        /// <summary>
        /// save light sensor manager settings to measurement sensor
        /// </summary>
        /// <param name="connectionId"></param>
        /// <param name="deviceId"></param>
        public unsafe void SaveLightSensorSettings(int connectionId, int deviceId)
        {
            // Mirror of LoadLightSensorSettings: matching managers of device 14 write back through
            // the same two Config364 pointers, changing the raw configuration in place.
            int lId;
            LightSensorManager tmpLightSensorManager;
            Exception ex;
            ex = null;
            try
            {
                for (lId = 0; lId < Lightlist.Count; lId++)
                {
                    tmpLightSensorManager = (LightSensorManager)Lightlist[lId];
                    if (tmpLightSensorManager.DeviceOwner == deviceId && tmpLightSensorManager.DeviceOwnerConnectionType == connectionId)
                    {
                        if (deviceId == 14)
                        {
                            tmpLightSensorManager.SaveSettings(4, (LightSensorCfg_t*)((byte*)Config364 + 16433 + 583), (paramInt*)((byte*)Config364 + 6892));
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                ex = exc;
                ErrorToFile(ex.Message + ": " + ex.StackTrace);
            }
        }

        /// <summary>
        /// parse received message for light sensors
        /// </summary>
        /// <param name="receivedPacket"></param>
        /// <param name="connectionId"></param>
        public unsafe void ParseLightPacket(string receivedPacket, int connectionId)
        {
            int nID, nCount;
            LightSensorManager manager;
            Object[] param = null;
            manager = null;
            // Acts only on packets that contain "LIGHTM:"; any other packet returns at once.
            nCount = 0;//count how many received with lights
            if (receivedPacket.Contains("LIGHTM:"))
            {
                nCount = nCount + 1;
            }
            if (nCount == 0)
            {
                return;//no lights in device
            }
            else if (nCount > 1)
            {
                return;//not as expected
            }
            // When called off the UI thread, the method re-enters itself through Invoke with the
            // same arguments and blocks until that run ends. As a result, the managers are touched
            // only on the form's thread.
            if (this.InvokeRequired)
            {
                param = new Object[2] { receivedPacket, connectionId };
                this.Invoke(new ParserDelegate(ParseLightPacket), param);
            }
            else
            {
                // The device id is buf99 byte +4 of this connection's 29484-byte block starting at
                // 163956. Every manager with that owner and connection parses the whole packet.
                int deviceID = ((byte*)buf99)[163956 + connectionId * 29484 + 4];
                for (nID = 0; nID < Lightlist.Count; nID++)
                {
                    manager = (LightSensorManager)Lightlist[nID];
                    if (manager.DeviceOwner == deviceID && manager.DeviceOwnerConnectionType == connectionId)
                    {
                        manager.ParseMsg(receivedPacket);
                    }
                }

            }
        }

        /// <summary>
        /// get light measurement in lux by light index
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public unsafe String GetLightValueByIndex(string index)
        {
            int idx;
            LightSensorManager ldr = null;
            int lightIndex;
            Exception ex = null;
            try
            {
                // index is one leading character followed by a one-based number. For example "L3"
                // parses to 3 and becomes zero-based 2. A non-numeric tail returns "0". An empty
                // or null index makes Substring throw; that is logged, and "0" is returned as
                // well.
                lightIndex = 0;
                if (Int32.TryParse(index.Substring(1), out lightIndex))
                {
                    lightIndex = lightIndex - 1;
                    for (idx = 0; idx < Lightlist.Count; idx++)
                    {
                        ldr = (LightSensorManager)Lightlist[idx];
                        if (ldr.DeviceOwner == ((byte*)buf99)[163956 + SelectedDevicePage * 29484 + 4] && ldr.DeviceOwnerConnectionType == SelectedDevicePage)
                        {
                            // Returns as soon as the first manager of the selected page answers;
                            // later matches are never asked.
                            return ldr.GetLightByIndex(lightIndex);
                        }
                    }
                }
            }
            catch (Exception excep)
            {
                ex = excep;
                ErrorToFile(ex.Message + ": " + ex.StackTrace);
            }
            return "0";
        }

        /// <summary>
        /// cid
        /// </summary>
        /// <param name="cid_id"></param>
        /// <returns></returns>
        private string getCidTextByCode(sbyte cid_id)
        {
            // Maps each code 0 through 42 to one of ToolStrings[354] through ToolStrings[396], in
            // a fixed but non-sequential order. For example, 13 gives ToolStrings[354] and 0 gives
            // ToolStrings[375]. Any other code, including negatives, returns "--".
            String retString;
            if (cid_id == 13)
            {
                retString = ToolStrings[354];
            }
            else if (cid_id == 11)
            {
                retString = ToolStrings[355];
            }
            else if (cid_id == 14)
            {
                retString = ToolStrings[356];
            }
            else if (cid_id == 12)
            {
                retString = ToolStrings[357];
            }
            else if (cid_id == 16)
            {
                retString = ToolStrings[358];
            }
            else if (cid_id == 10)
            {
                retString = ToolStrings[359];
            }
            else if (cid_id == 40)
            {
                retString = ToolStrings[360];
            }
            else if (cid_id == 17)
            {
                retString = ToolStrings[361];
            }
            else if (cid_id == 39)
            {
                retString = ToolStrings[362];
            }
            else if (cid_id == 21)
            {
                retString = ToolStrings[363];
            }
            else if (cid_id == 19)
            {
                retString = ToolStrings[364];
            }
            else if (cid_id == 30)
            {
                retString = ToolStrings[365];
            }
            else if (cid_id == 20)
            {
                retString = ToolStrings[366];
            }
            else if (cid_id == 22)
            {
                retString = ToolStrings[367];
            }
            else if (cid_id == 28)
            {
                retString = ToolStrings[368];
            }
            else if (cid_id == 26)
            {
                retString = ToolStrings[369];
            }
            else if (cid_id == 18)
            {
                retString = ToolStrings[370];
            }
            else if (cid_id == 25)
            {
                retString = ToolStrings[371];
            }
            else if (cid_id == 24)
            {
                retString = ToolStrings[372];
            }
            else if (cid_id == 38)
            {
                retString = ToolStrings[373];
            }
            else if (cid_id == 37)
            {
                retString = ToolStrings[374];
            }
            else if (cid_id == 0)
            {
                retString = ToolStrings[375];
            }
            else if (cid_id == 2)
            {
                retString = ToolStrings[376];
            }
            else if (cid_id == 7)
            {
                retString = ToolStrings[377];
            }
            else if (cid_id == 6)
            {
                retString = ToolStrings[378];
            }
            else if (cid_id == 5)
            {
                retString = ToolStrings[379];
            }
            else if (cid_id == 1)
            {
                retString = ToolStrings[380];
            }
            else if (cid_id == 34)
            {
                retString = ToolStrings[381];
            }
            else if (cid_id == 35)
            {
                retString = ToolStrings[382];
            }
            else if (cid_id == 36)
            {
                retString = ToolStrings[383];
            }
            else if (cid_id == 3)
            {
                retString = ToolStrings[384];
            }
            else if (cid_id == 4)
            {
                retString = ToolStrings[385];
            }
            else if (cid_id == 15)
            {
                retString = ToolStrings[386];
            }
            else if (cid_id == 8)
            {
                retString = ToolStrings[387];
            }
            else if (cid_id == 27)
            {
                retString = ToolStrings[388];
            }
            else if (cid_id == 9)
            {
                retString = ToolStrings[389];
            }
            else if (cid_id == 41)
            {
                retString = ToolStrings[390];
            }
            else if (cid_id == 29)
            {
                retString = ToolStrings[391];
            }
            else if (cid_id == 31)
            {
                retString = ToolStrings[392];
            }
            else if (cid_id == 23)
            {
                retString = ToolStrings[393];
            }
            else if (cid_id == 32)
            {
                retString = ToolStrings[394];
            }
            else if (cid_id == 33)
            {
                retString = ToolStrings[395];
            }
            else if (cid_id == 42)
            {
                retString = ToolStrings[396];
            }
            else
            {
                retString = "--";
            }
            return retString;
        }
        #region check control / to configuration

        private void radioButton94_CheckedChanged(object sender, EventArgs e)
        {
            // All seven check boxes follow the radio button's state, then ValueChanged records the
            // edit.
            checkBox337.Enabled = radioButton94.Checked;
            checkBox336.Enabled = radioButton94.Checked;
            checkBox335.Enabled = radioButton94.Checked;
            checkBox334.Enabled = radioButton94.Checked;
            checkBox333.Enabled = radioButton94.Checked;
            checkBox317.Enabled = radioButton94.Checked;
            checkBox298.Enabled = radioButton94.Checked;
            ValueChanged();
        }

        private void checkBox243_CheckedChanged(object sender, EventArgs e)
        {
            // checkBox243 and checkBox298 share radioButton36, radioButton35 and textBox7.
            // Checking either box enables them, and they are disabled only when both boxes are
            // unchecked, so each handler tests the other box before disabling.
            if (checkBox243.Checked)
            {
                this.radioButton36.Enabled = true;
                this.radioButton35.Enabled = true;
                this.textBox7.Enabled = true;
            }
            else
            {
                if (!this.checkBox298.Checked)
                {
                    this.radioButton36.Enabled = false;
                    this.radioButton35.Enabled = false;
                    this.textBox7.Enabled = false;
                }
            }
            ValueChanged();
        }

        private void checkBox298_CheckedChanged(object sender, EventArgs e)
        {
            // Mirror of checkBox243_CheckedChanged with the roles of the two boxes swapped.
            if (checkBox298.Checked)
            {
                this.radioButton36.Enabled = true;
                this.radioButton35.Enabled = true;
                this.textBox7.Enabled = true;
            }
            else
            {
                if (!this.checkBox243.Checked)
                {
                    this.radioButton36.Enabled = false;
                    this.radioButton35.Enabled = false;
                    this.textBox7.Enabled = false;
                }
            }
            ValueChanged();
        }

        private void checkBox246_CheckedChanged(object sender, EventArgs e)
        {
            this.textBox11.Enabled = this.checkBox246.Checked;
            this.textBox10.Enabled = this.checkBox246.Checked;
            this.textBox9.Enabled = this.checkBox246.Checked;
            ValueChanged();
        }

        private void checkBox244_CheckedChanged(object sender, EventArgs e)
        {
            // Checking checkBox244 forces checkBox245 on and locks it; unchecking only unlocks it
            // and leaves it checked. This handler does not call ValueChanged.
            if (checkBox244.Checked)
            {
                checkBox245.Checked = checkBox244.Checked;
            }
            checkBox245.Enabled = !checkBox244.Checked;
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            // checkBox1, checkBox2 and checkBox3 each enable their own three text boxes, then
            // report through ValueChanged.
            this.textBox6.Enabled = checkBox1.Checked;
            this.textBox4.Enabled = checkBox1.Checked;
            this.textBox2.Enabled = checkBox1.Checked;
            ValueChanged();
        }

        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            this.textBox5.Enabled = checkBox2.Checked;
            this.textBox3.Enabled = checkBox2.Checked;
            this.textBox1.Enabled = checkBox2.Checked;
            ValueChanged();
        }

        private void checkBox3_CheckedChanged(object sender, EventArgs e)
        {
            this.textBox14.Enabled = checkBox3.Checked;
            this.textBox13.Enabled = checkBox3.Checked;
            this.textBox12.Enabled = checkBox3.Checked;
            ValueChanged();
        }

        private void label5_Click(object sender, EventArgs e)
        {
            tabControl5.SelectedTab = tabPage36;
            tabControl37.SelectedTab = tabPage65;
        }

        private void label538_Click(object sender, EventArgs e)
        {
            tabControl17.SelectedTab = tabPage94;
        }

        private void label15_Click(object sender, EventArgs e)
        {
            // label15 and label16 open the same pair of pages: tabPage47, and within it
            // tabPage133.
            tabControl8.SelectedTab = tabPage47;
            tabControl31.SelectedTab = tabPage133;
        }

        private void label16_Click(object sender, EventArgs e)
        {
            tabControl8.SelectedTab = tabPage47;
            tabControl31.SelectedTab = tabPage133;
        }

        private unsafe void label17_Click(object sender, EventArgs e)
        {
            // Chooses the target pages from the selected page's buf99 byte +5. Values 14 or 7 open
            // tabPage41 and tabPage109, and 19 or 16 open tabPage47 and tabPage133. Any other
            // value does nothing.
            if ((((byte*)buf99)[163956 + SelectedDevicePage * 29484 + 5] == 14 || ((byte*)buf99)[163956 + SelectedDevicePage * 29484 + 5] == 7))
            {
                tabControl9.SelectedTab = tabPage41;
                tabControl23.SelectedTab = tabPage109;
            }
            else if ((((byte*)buf99)[163956 + SelectedDevicePage * 29484 + 5] == 19 || ((byte*)buf99)[163956 + SelectedDevicePage * 29484 + 5] == 16))
            {
                tabControl8.SelectedTab = tabPage47;
                tabControl31.SelectedTab = tabPage133;
            }
        }

        private void Link_Click(object sender, System.EventArgs e)
        {
            // sender is compared by reference, so only label373 and label372 navigate; any other
            // sender does nothing.
            if (sender == label373)
            {
                this.tabControl9.SelectedTab = tabPage103;
                this.tabControl29.SelectedTab = tabPage97;
            }
            else if (sender == label372)
            {
                this.tabControl9.SelectedTab = tabPage39;
            }
            else if (sender == label372)
            {
                this.tabControl9.SelectedTab = tabPage39;
            }

        }

        private unsafe void checkBox263_CheckedChanged(object sender, EventArgs e)
        {
            // Enables or disables the dependent controls, then forces dataGridView12 to repaint
            // and calls RedrawUserTable364Items. After that it colors checkBox237, reports through
            // ValueChanged, and toggles a note on label12.
            this.groupBox136.Enabled = checkBox263.Checked;
            tabControl22.Enabled = checkBox263.Checked;
            textBox270.Enabled = checkBox263.Checked;
            if (this.tabPage92.Controls.Contains(this.groupBox337))
            {
                this.groupBox337.Enabled = checkBox263.Checked;
            }
            tabControl28.Enabled = checkBox263.Checked;
            checkBox43.Enabled = checkBox263.Checked;
            groupBox337.Enabled = checkBox263.Checked;

            int width;
            if (this.dataGridView12.Created)
            {
                // Widening column 0 by one pixel and narrowing it back leaves the width unchanged
                // but makes the grid lay out again. Controls[1] is enabled afterwards. This runs
                // only once the grid has been created.
                DataGridViewColumn columnToTrickRefresh = dataGridView12.Columns[0];
                int size = columnToTrickRefresh.Width;
                columnToTrickRefresh.Width = ++size;
                columnToTrickRefresh = dataGridView12.Columns[0];
                width = columnToTrickRefresh.Width;
                columnToTrickRefresh.Width = --width;
                dataGridView12.Controls[1].Enabled = true; //scrollbar enable
            }
            RedrawUserTable364Items();
            //if connected mu_s
            if (((byte*)buf99)[163956 + SelectedDevicePage * 29484 + 5] == 14 && checkBox263.Checked)
            {
                // checkBox237 gets Linen only when device byte +5 is 14 and checkBox263 is
                // checked; otherwise Color.Empty restores the default color.
                checkBox237.BackColor = Color.Linen; ; //special color to show on temp screen
            }
            else
            {
                checkBox237.BackColor = Color.Empty;
            }

            ValueChanged();
            if (checkBox263.Checked)
            {
                // The "\n<> " + ToolStrings[152] suffix is added only once. Removal cuts label12
                // at the first "\n<>", so any text after that marker is removed too.
                if (!this.label12.Text.Contains("\n<> " + ToolStrings[152]))
                {
                    this.label12.Text += "\n<> " + ToolStrings[152];
                }
            }
            else
            {
                if (this.label12.Text.Contains("\n<> " + ToolStrings[152]))
                {
                    this.label12.Text = this.label12.Text.Substring(0, this.label12.Text.IndexOf("\n<>"));
                }
            }
        }

        private void checkBox226_CheckedChanged(object sender, EventArgs e)
        {
            // The five controls follow checkBox226, then ValueChanged records the change.
            tabControl36.Enabled = checkBox226.Checked;
            textBox222.Enabled = checkBox226.Checked;
            groupBox148.Enabled = checkBox226.Checked;
            tabControl46.Enabled = checkBox226.Checked;
            checkBox113.Enabled = checkBox226.Checked;
            ValueChanged();
        }

        private void checkBox4_CheckedChanged(object sender, EventArgs e)
        {
            // Only toggles panel5's visibility; unlike most handlers here, it does not call
            // ValueChanged.
            panel5.Visible = checkBox4.Checked;
        }

        #endregion
    }
}
