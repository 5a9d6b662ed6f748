using System;
using System.Collections;
using System.Windows.Forms;

namespace NordaVex
{
    /// <summary>
    /// Issue #9: what the RF-removal paths (RFlistRefresh868, RFlistRefresh) and the scheduler
    /// fills (Sec110_Schedulers, Sec320_Schedulers) call.
    /// </summary>
    public partial class Form1
    {
        /// <summary>
        /// ePIR868: the page's RF window, as the device's rfadd / rfremove answers left it, into
        /// the 16 RF node records at 2852 of Config868, which RFlistRefresh868 reads next.
        /// </summary>
        public unsafe void RF_modul_save()
        {
            SaveRFNodes((byte*)Config868 + 2852, 6);
        }

        /// <summary>ESIM264: the same into the 16 subunit records at 4028 of Config264 (RFlistRefresh).</summary>
        public unsafe void SaveRFinfo()
        {
            SaveRFNodes(SubUnit264(0), 7);
        }

        /// <summary>
        /// Takes the RF window of the shown page (owner model) into a table of 16 records of 32
        /// bytes (+0..+3 the ID as the refreshes read it, "1A2B3C4D"): a record whose device the
        /// window no longer lists is cleared (a first byte 00 marks a free record); a listed device
        /// without a record gets the first free one.
        /// </summary>
        private unsafe void SaveRFNodes(byte* table, int owner)
        {
            ArrayList listed = null;
            foreach (RFManagement rf in RFlist)
            {
                if (rf.DeviceOwner == owner && rf.DeviceOwnerConnectionType == SelectedDevicePage)
                {
                    listed = rf.GetRfids();
                    break;
                }
            }
            if (listed == null)
            {
                return;
            }
            for (int r = 0; r < 16; r++)
            {
                byte* node = table + r * 32;
                string id = RFNodeId(node);
                if (string.Compare(id, 0, "00", 0, 2) == 0)
                {
                    continue;
                }
                if (listed.Contains(id))
                {
                    listed.Remove(id);
                }
                else
                {
                    Module1.memset(node, 0, 32);
                }
            }
            foreach (string id in listed)
            {
                for (int r = 0; r < 16; r++)
                {
                    byte* node = table + r * 32;
                    if (node[0] == 0 && id.Length == 8)
                    {
                        for (int b = 0; b < 4; b++)
                        {
                            node[b] = Convert.ToByte(id.Substring(b * 2, 2), 16);
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// The line of one scheduler (0..7) on the Output Schedulers tab (label562 "1: " ..
        /// label555 "8: ", "Every Day" until filled) from its row of dataTable20 as
        /// Sec110_Schedulers / Sec320_Schedulers left it: hours and minutes in columns 0..3, the
        /// days Monday..Sunday in 4..10, enabled in 12.
        /// </summary>
        public void ShowSchedulersInfo110(int scheduler)
        {
            Label[] lines = new Label[] { label562, label561, label560, label559, label558, label557, label556, label555 };
            string[] days = new string[] { monday110_str, tuesday110_str, wednesday110_str, thursday110_str, friday110_str, saturday110_str, sunday110_str };
            System.Data.DataRow row = dataTable20.Rows[scheduler];
            string text = (scheduler + 1).ToString() + ": ";
            if (!(row[12] is bool) || !(bool)row[12])
            {
                lines[scheduler].Text = text + OFF110_str;
                return;
            }
            string chosen = "";
            int count = 0;
            for (int d = 0; d < 7; d++)
            {
                if (row[4 + d] is bool && (bool)row[4 + d])
                {
                    chosen += days[d] + " ";
                    count++;
                }
            }
            text += count == 7 ? always110_str : atSpecifiedTime110_str + " " + chosen.TrimEnd();
            text += " " + startsAt110_str + " " + row[0] + ":" + row[1] + ", " + endsAt110_str + " " + row[2] + ":" + row[3];
            lines[scheduler].Text = text;
        }
    }
}
