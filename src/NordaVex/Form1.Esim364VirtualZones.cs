/*
 * Adds and removes virtual zones in the Config364 zone records and keeps dataTable19 and the
 * shared zone lists in step with them. AddVirtualZE364 scans upward from slot 12 for the first
 * free 64-byte record. It claims that record with default values, registers its name through
 * RenewEWKZones, ZoneList264 and UpdateAvZoneList, and appends one grid row built from the record.
 * DeleteVirtualZE364 reverses this for every row whose column 6 is ticked, and returns the record
 * to the free state that AddVirtualZE364 looks for. Both methods treat a record as free when its
 * byte at Zone364SpecialOffset is 0xff.
 */
namespace NordaVex
{
    using System;

    partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Config364 holds consecutive 64-byte zone records, so record n starts at Config364 + n *
        /// 64. The offsets below are byte positions inside one record; the delay is a 4-byte int at
        /// bytes 48 to 51.
        /// </summary>
        private const int Zone364Size = 64;
        private const int Zone364OutputOffset = 42;
        private const int Zone364TypeOffset = 43;
        private const int Zone364DelayOffset = 48;
        private const int Zone364StateOffset = 57;
        /// <summary>
        /// A value of 0xff here marks the record as unused. AddVirtualZE364 only claims records
        /// holding it, and DeleteVirtualZE364 writes it back.
        /// </summary>
        private const int Zone364SpecialOffset = 59;
        private const int Zone364PartitionOffset = 60;
        private const int Zone364SupervisionOffset = 61;
        /// <summary>
        /// Byte offsets from the start of Config364 of the two tables passed to IsForceEnabled
        /// together with a zone index. The second table is read only when the page value num5 is at
        /// least 6.
        /// </summary>
        private const int Force364TableOffset = 11412;
        private const int Force364Table2Offset = 12172;

        /// <summary>
        /// AddVirtualZE364 rebuilds the item lists of these combo columns on each call, so the rows
        /// it writes hold values the grid offers.
        /// </summary>
        private System.Windows.Forms.DataGridViewComboBoxColumn statusDataGridViewTextBoxColumn7;
        private System.Windows.Forms.DataGridViewComboBoxColumn typeDataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewComboBoxColumn partitionDataGridViewTextBoxColumn1;
        

        /// <summary>
        /// Claims at most one free zone record per call. It fills the first free record with
        /// defaults and appends one matching row to dataTable19, and does nothing if every record
        /// in the scanned range is in use.
        /// </summary>
        public unsafe void AddVirtualZE364()
        {
            int num;
            int index;
            bool flag;
            object[] typeArray = null;
            object[] typeArray2 = null;
            object[] typeArray3 = null;
            System.Data.DataRow row = null;
            Exception exception = null;
            // num5 is the per-page value at buf99 + 0x28074 + SelectedDevicePage * 0x732c + 8. It
            // chooses which force, output and partition columns and bit layouts are used below.
            int num5 = *((int*)(((byte*)buf99) + 0x28074 + SelectedDevicePage * 0x732c + 8));
            int num6;
            // The same value sets where the scan ends. At 2 or more, slots 12 to 75 (Z13 to Z76)
            // are scanned; otherwise only slots 12 to 43 (Z13 to Z44).
            if (*((uint*)(((byte*)buf99) + 0x28074 + SelectedDevicePage * 0x732c + 8)) >= 2)
            {
                num6 = 0x4c;
            }
            else
            {
                num6 = 0x2c;
            }
            // This is the row count before the add, so it is the index of the row appended below.
            num = dataTable19.Rows.Count;
            statusDataGridViewTextBoxColumn7.Items.Clear();
            typeArray = new object[] { ON_check, OFF_check };
            statusDataGridViewTextBoxColumn7.Items.AddRange(typeArray);
            typeDataGridViewTextBoxColumn4.Items.Clear();
            // The order of these items matches type codes 0 to 5 in the switch below.
            typeArray2 = new object[] { follow_check, instant_check, s24_check, delay_check, fire_check, silent_check };
            typeDataGridViewTextBoxColumn4.Items.AddRange(typeArray2);
            // Labels for type codes 6 to 8 are offered only when the value is 13 or more. The
            // check after the switch replaces any label missing from this list.
            if ((*((uint*)(((byte*)buf99) + 0x28074 + SelectedDevicePage * 0x732c + 8))) >= 13)
            {
                typeDataGridViewTextBoxColumn4.Items.Add(ToolStrings[0xf9]);
                typeDataGridViewTextBoxColumn4.Items.Add(ToolStrings[0x125]);
                typeDataGridViewTextBoxColumn4.Items.Add(ToolStrings[0x126]);
            }
            partitionDataGridViewTextBoxColumn1.Items.Clear();
            typeArray3 = new object[] { partition0, partition1 };
            partitionDataGridViewTextBoxColumn1.Items.AddRange(typeArray3);
            // Slot indexes are zero-based and names are one-based, so slot 12 becomes Z13.
            for (index = 12; index < num6; index++)
            {
                byte* zone = (byte*)Config364 + index * Zone364Size;
                if (zone[Zone364SpecialOffset] != 0xff)
                {
                    continue;
                }
                // The name is registered with RenewEWKZones in mode 1, which DeleteVirtualZE364
                // mirrors with mode 0. It is also stored in ZoneList264, which is indexed by zone
                // number rather than slot.
                RenewEWKZones(SelectedDevicePage, 14, 1, string.Format("Z{0}", index + 1));
                ZoneList264[index + 1] = string.Format("Z{0}", index + 1);
                UpdateAvZoneList(1, "");
                // Claims the record with fixed defaults: special 5, output 0, type 0, delay 15,
                // supervision 0 and partition 0. Because the type is 0, the switch below always
                // takes case 0 for a new zone, so the row shows follow_check, -- as the delay and
                // 0 as the supervision.
                zone[Zone364SpecialOffset] = 5;
                zone[Zone364OutputOffset] = 0;
                zone[Zone364TypeOffset] = 0;
                *(int*)(zone + Zone364DelayOffset) = 15;
                zone[Zone364SupervisionOffset] = 0;
                zone[Zone364PartitionOffset] = 0;
                try
                {
                    row = dataTable19.NewRow();
                    dataTable19.Rows.Add(row);
                    // Column 0 holds the name in Z<number> form. DeleteVirtualZE364 and
                    // UploadZoneConfirmSettings parse the number back by skipping the first
                    // character.
                    dataTable19.Rows[num][0] = string.Format("Z{0}", index + 1);
                    ZoneNameUnicode((sbyte*)zone);
                    // The display name is read as null-terminated UTF-16 text from buf99 +
                    // 0x28000, right after ZoneNameUnicode runs on this record.
                    dataTable19.Rows[num][1] = new string((char*)(((byte*)buf99) + 0x28000));
                    // Column 6 is the delete mark, and DeleteVirtualZE364 removes rows where it is
                    // true, so new rows start unmarked.
                    dataTable19.Rows[num][6] = false;
                    flag = IsForceEnabled((uint*)((byte*)Config364 + Force364TableOffset), (uint)index);
                    dataTable19.Rows[num][7] = flag;
                    if (num5 >= 6)
                    {
                        flag = IsForceEnabled((uint*)((byte*)Config364 + Force364Table2Offset), (uint)index);
                        dataTable19.Rows[num][12] = flag;
                    }
                    // Below 11, any nonzero output byte shows ON. From 11 up, only bit 0 counts,
                    // so a byte of 2 shows ON on an older page but OFF on a newer one.
                    if (num5 < 11)
                    {
                        if (zone[Zone364OutputOffset] != 0)
                        {
                            dataTable19.Rows[num][2] = ON_check;
                        }
                        else
                        {
                            dataTable19.Rows[num][2] = OFF_check;
                        }
                    }
                    else
                    {
                        if ((zone[Zone364OutputOffset] & 1) != 0)
                        {
                            dataTable19.Rows[num][2] = ON_check;
                        }
                        else
                        {
                            dataTable19.Rows[num][2] = OFF_check;
                        }
                    }
                    // Below 3, the partition byte picks one of two combo values, and only the
                    // value 1 gives partition1. From 3 up, bits 0 to 3 become the check columns 8
                    // to 11; for example, a byte of 5 ticks columns 8 and 10.
                    if (num5 < 3)
                    {
                        if (zone[Zone364PartitionOffset] == 1)
                        {
                            dataTable19.Rows[num][5] = partition1;
                        }
                        else
                        {
                            dataTable19.Rows[num][5] = partition0;
                        }
                    }
                    else
                    {
                        if ((zone[Zone364PartitionOffset] & 1) != 0)
                        {
                            dataTable19.Rows[num][8] = true;
                        }
                        else
                        {
                            dataTable19.Rows[num][8] = false;
                        }
                        if ((zone[Zone364PartitionOffset] & 2) != 0)
                        {
                            dataTable19.Rows[num][9] = true;
                        }
                        else
                        {
                            dataTable19.Rows[num][9] = false;
                        }
                        if ((zone[Zone364PartitionOffset] & 4) != 0)
                        {
                            dataTable19.Rows[num][10] = true;
                        }
                        else
                        {
                            dataTable19.Rows[num][10] = false;
                        }
                        if ((zone[Zone364PartitionOffset] & 8) != 0)
                        {
                            dataTable19.Rows[num][11] = true;
                        }
                        else
                        {
                            dataTable19.Rows[num][11] = false;
                        }
                    }
                    // Column 3 gets the type label and column 4 gets the delay only for type 3.
                    // Column 13 gets the supervision byte only for types 0, 1, 3 and 8; other
                    // types show --. A type byte above 8 leaves columns 3, 4 and 13 unset.
                    switch (zone[Zone364TypeOffset])
                    {
                        case 0:
                            dataTable19.Rows[num][3] = follow_check;
                            dataTable19.Rows[num][4] = "--";
                            dataTable19.Rows[num][13] = zone[Zone364SupervisionOffset].ToString();
                            break;
                        case 1:
                            dataTable19.Rows[num][3] = instant_check;
                            dataTable19.Rows[num][4] = "--";
                            dataTable19.Rows[num][13] = zone[Zone364SupervisionOffset].ToString();
                            break;
                        case 2:
                            dataTable19.Rows[num][3] = s24_check;
                            dataTable19.Rows[num][4] = "--";
                            dataTable19.Rows[num][13] = "--";
                            break;
                        case 3:
                            dataTable19.Rows[num][3] = delay_check;
                            dataTable19.Rows[num][4] = ((uint)*(int*)(zone + Zone364DelayOffset)).ToString();
                            dataTable19.Rows[num][13] = zone[Zone364SupervisionOffset].ToString();
                            break;
                        case 4:
                            dataTable19.Rows[num][3] = fire_check;
                            dataTable19.Rows[num][4] = "--";
                            dataTable19.Rows[num][13] = "--";
                            break;
                        case 5:
                            dataTable19.Rows[num][3] = silent_check;
                            dataTable19.Rows[num][4] = "--";
                            dataTable19.Rows[num][13] = "--";
                            break;
                        case 6:
                            dataTable19.Rows[num][3] = ToolStrings[0xf9];
                            dataTable19.Rows[num][4] = "--";
                            dataTable19.Rows[num][13] = "--";
                            break;
                        case 7:
                            dataTable19.Rows[num][3] = ToolStrings[0x125];
                            dataTable19.Rows[num][4] = "--";
                            dataTable19.Rows[num][13] = "--";
                            break;
                        case 8:
                            dataTable19.Rows[num][3] = ToolStrings[0x126];
                            dataTable19.Rows[num][4] = "--";
                            dataTable19.Rows[num][13] = zone[Zone364SupervisionOffset].ToString();
                            break;
                    }
                    // A type label that the combo column does not list is replaced by follow_check
                    // with no delay. This happens, for example, for types 6 to 8 when the value is
                    // below 13.
                    if (!typeDataGridViewTextBoxColumn4.Items.Contains(dataTable19.Rows[num][3].ToString()))
                    {
                        dataTable19.Rows[num][3] = follow_check;
                        dataTable19.Rows[num][4] = "--";
                    }
                    // Stops after the first free record, so each call adds at most one zone.
                    break;
                }
                catch (Exception exception1)
                {
                    // A failure while building the row is written to the error file and also ends
                    // the scan.
                    exception = exception1;
                    ErrorToFile(exception.Message + ": " + exception.StackTrace);
                    break;
                }
            }
        }

        /// <summary>
        /// Removes every row of dataTable19 whose column 6 is true and frees the record behind it.
        /// Rows whose name does not parse as a number after the first character are left in place.
        /// </summary>
        public unsafe void DeleteVirtualZE364()
        {
            int num2;
            int index;
            index = 0;
            while (index < dataTable19.Rows.Count)
            {
                if (dataTable19.Rows[index][6].Equals(true))
                {
                    // Z13 gives 13. ZoneList264 is indexed by that number and the record by 13 - 1
                    // = 12, the inverse of the naming in AddVirtualZE364.
                    if (int.TryParse(dataTable19.Rows[index][0].ToString().Substring(1), out num2))
                    {
                        ZoneList264[num2] = "";
                        UpdateAvZoneList(2, dataTable19.Rows[index][0].ToString());
                        RenewEWKZones(SelectedDevicePage, 14, 0, dataTable19.Rows[index][0].ToString());
                        byte* zone = (byte*)Config364 + (num2 - 1) * Zone364Size;
                        // Writing 0xff to the special byte makes the record free again for
                        // AddVirtualZE364.
                        zone[Zone364StateOffset] = 0xff;
                        zone[Zone364SpecialOffset] = 0xff;
                        dataTable19.Rows.RemoveAt(index);
                        // Stepping back cancels the increment below, so the row that moved into
                        // this index after RemoveAt is checked as well.
                        index--;
                    }
                }
                index++;
            }
        }

        #region Declarations
        #endregion
    }
}
