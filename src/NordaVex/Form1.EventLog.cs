using System;
using System.Data;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace NordaVex
{
    /// <summary>
    /// The event (Contact-ID) log of a device page: the three 2560-byte blocks of 256 records at
    /// page +20582, +23142, +25702 (one per monitoring server), shown in dataTable23, dataTable15
    /// and dataTable16 (grids 44, 20, 21; the export buttons 56, 3, 14 write them to CSV). A record
    /// is 10 bytes: b0 event + 1 with bit 7 "sent", b1 zone/user, b2 qualifier (1 = A/O, 3 = R/C),
    /// b3 partition, b4..9 YY MM DD hh mm ss. The table columns are those of FillCIDdataTable251:
    /// 0 event, 1 zone, 2 qualifier, 3 date, 4 CID code, 5 description, 7 position, 8 sent.
    /// Over USB the log is read with "getlog:&lt;server&gt;\r" and cleared with
    /// "clearlog:events.log\r" (stubs/DeviceStandIn/StandInDevice.cs).
    /// </summary>
    public partial class Form1
    {
        /// <summary>Fills the server's table with count records by CIDEventShow (ePIR family).</summary>
        public void FillCIDdataTable(int from, int count)
        {
            FillCIDrows(from, count, false);
        }

        /// <summary>Fills the server's table with count records by CIDEventShow364 (364 family).</summary>
        public void FillCIDdataTable364(byte from, byte count)
        {
            FillCIDrows(from, count, true);
        }

        private DataTable CIDtable(int serverId)
        {
            return serverId == 2 ? dataTable16 : serverId == 1 ? dataTable15 : dataTable23;
        }

        /// <summary>The record's date as FillCIDdataTable251 sorts it: "9" for an empty date.</summary>
        private static unsafe string CIDrecordDate(byte* record)
        {
            if (record[4] == 0 && record[5] == 0 && record[6] == 0 && record[7] == 0 && record[8] == 0 && record[9] == 0)
            {
                return "9";
            }
            return $"{record[4] + 2000}.{record[5]:00}.{record[6]:00} {record[7]:00}:{record[8]:00}:{record[9]:00}";
        }

        private unsafe void FillCIDrows(int serverId, int maxCount, bool family364)
        {
            byte* block = (byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 20582 + serverId * 2560;
            DataTable table = CIDtable(serverId);
            int[] order = new int[maxCount];
            string[] dates = new string[maxCount];
            for (int i = 0; i < maxCount; i++)
            {
                order[i] = i;
                dates[i] = CIDrecordDate(block + i * 10);
            }
            // In date order, the empty records last; records of the same date keep their order.
            Array.Sort(order, (a, b) =>
            {
                int c = string.CompareOrdinal(dates[a], dates[b]);
                return c != 0 ? c : a.CompareTo(b);
            });
            table.Rows.Clear();
            for (int k = 0; k < maxCount; k++)
            {
                DataRow row = table.NewRow();
                try
                {
                    byte* record = block + order[k] * 10;
                    row[7] = (k + 1).ToString();
                    row[8] = (record[0] & 0x80) != 0 ? sent_str : notSent_str;
                    bool empty = (record[0] & 0x7F) == 0;
                    for (int b = 1; b < 10; b++)
                    {
                        empty = empty && record[b] == 0;
                    }
                    if (empty)
                    {
                        row[8] = noDataCorrupted_str;
                        for (int c = 0; c <= 5; c++)
                        {
                            row[c] = " -- ";
                        }
                    }
                    else
                    {
                        byte index = (byte)((record[0] & 0x7F) - 1);
                        // A name or code the texts have not set stays empty (DBNull).
                        row[0] = (object)(family364 ? CIDEventShow364(index) : CIDEventShow(index)) ?? DBNull.Value;
                        row[4] = (object)CIDcode ?? DBNull.Value;
                        bool noZone = family364 && (index == 8 || index == 9 || index == 10 || index == 11 || index == 29 || index == 3);
                        if (noZone)
                        {
                            row[1] = " -- ";
                            row[2] = " -- ";
                            row[5] = " -- ";
                        }
                        else
                        {
                            row[1] = $"{record[1]:000}";
                            bool openClose = family364 && (index == 2 || index == 18);
                            if (record[2] == 1)
                            {
                                row[2] = openClose ? "O" : "A";
                            }
                            else if (record[2] == 3)
                            {
                                row[2] = openClose ? "C" : "R";
                            }
                            else
                            {
                                row[2] = $"{record[2]:000}";
                            }
                            row[5] = (object)CIDdescription ?? DBNull.Value;
                        }
                        row[3] = CIDrecordDate(record);
                    }
                }
                catch (Exception ex)
                {
                    ErrorToFile(ex.Message);
                }
                table.Rows.Add(row);
            }
        }

        /// <summary>
        /// Get Events Log: the USB device sends the log of each of its servers ("getlog:n\r"),
        /// a remote device the log of server 0 (one request at a time).
        /// </summary>
        private unsafe void CommandGETLOG_Click(object sender, EventArgs e)
        {
            if (SelectedDevicePage != 0)
            {
                RemoteReadCIDlog(0);
                return;
            }
            if (CheckHidConnection() != 0)
            {
                DevicePageStatus(false);
                for (int server = 0; server < CIDserverCount(0); server++)
                {
                    HidSend("getlog:" + server + "\r");
                }
            }
        }

        /// <summary>Clear Events Log: the device empties its event log.</summary>
        private void CommandCLEARLOG_Click(object sender, EventArgs e)
        {
            if (SelectedDevicePage != 0)
            {
                RemoteClearLog(1, 0);
                return;
            }
            if (CheckHidConnection() != 0)
            {
                DevicePageStatus(false);
                HidSend("clearlog:events.log\r");
            }
        }

        /// <summary>
        /// The servers a page's device keeps a log for, as its page fill reads them: ePIR3 from
        /// version 7 and the 364 family from version 11 have three, the others one.
        /// </summary>
        private unsafe int CIDserverCount(int page)
        {
            byte* record = DataTempPtr(page);
            int version = *(int*)(record + HardwareOffset);
            if ((record[DeviceOffset] == 19 && version >= 7) || (record[DeviceOffset] == 14 && version >= 11))
            {
                return 3;
            }
            return 1;
        }

        /// <summary>
        /// The USB device's log answers (on the I/O thread): "log:&lt;server&gt;:&lt;len&gt;:" and len
        /// record bytes escaped by the device go to the server's block and its table;
        /// "clearlog:OK" empties the blocks and the tables. True when the packet was one of them.
        /// </summary>
        private unsafe bool HidEventLogAnswer(sbyte* buffer)
        {
            string data = new string(buffer);
            if (data.StartsWith("log:"))
            {
                string[] head = data.Split(':');
                int server = int.Parse(head[1]);
                int expected = int.Parse(head[2]);
                byte* input = (byte*)buffer + head[0].Length + head[1].Length + head[2].Length + 3;
                int inLength = 0;
                for (int n = 0; n < expected; n++)
                {
                    inLength += input[inLength] == 0xF5 && (input[inLength + 1] == 0xF6 || input[inLength + 1] == 0xF5) ? 2 : 1;
                }
                byte[] log = new byte[expected * 2 + 1];
                fixed (byte* p = log)
                {
                    int length = decodeParamConfigData(input, p, inLength);
                    byte* block = (byte*)buf99 + DataTempBase + 20582 + server * 2560;
                    Module1.memset(block, 0, 2560);
                    Marshal.Copy(log, 0, (IntPtr)block, Math.Min(length, 2560));
                }
                Invoke(new MethodInvoker(() => ShowCIDlog(server)));
                return true;
            }
            if (data.StartsWith("clearlog:"))
            {
                Invoke(new MethodInvoker(() =>
                {
                    if (data.StartsWith("clearlog:OK"))
                    {
                        Module1.memset((byte*)buf99 + DataTempBase + 20582, 0, 3 * 2560);
                        dataTable23.Rows.Clear();
                        dataTable15.Rows.Clear();
                        dataTable16.Rows.Clear();
                    }
                    DevicePageStatus(true);
                }));
                return true;
            }
            return false;
        }

        /// <summary>The page's model fills its table from the server's block.</summary>
        private unsafe void ShowCIDlog(int server)
        {
            switch (*((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 4))
            {
                case 6:
                case 16:
                case 19:
                    FillCIDdataTable(server, 100);
                    break;
                case 9:
                case 12:
                    FillCIDdataTable251(server, 100);
                    break;
                default:
                    FillCIDdataTable364((byte)server, (byte)100);
                    break;
            }
            DevicePageStatus(true);
        }
    }
}
