using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using NordaVex;

namespace UDatabase
{
    /// <summary>
    /// User database of one device type and connection (Form1.DatabaseRecordsList). It works
    /// through the shared Form1 controls handed over in iniList; Visible tells which instance
    /// currently owns them.
    ///
    /// Records are 52 bytes (UDatabaseRecord); this project reads them as: +0 telephone number
    /// (15 characters and NUL), +16 user name (14 characters and NUL), +31 relay (1, 2, 3 = both,
    /// 1 by default), the rest kept as it comes; byte 48 carries the crc8 of bytes 0..47 on the
    /// wire and in the file. The device's requests (USB) are udbread, udbclear and udbwrite (see
    /// stubs/DeviceStandIn/StandInDevice.cs); the answers come to ParseMsg as
    /// "udb:&lt;index&gt;:&lt;offset&gt;:&lt;hex&gt;" chunks of 16 bytes, "udbend:&lt;count&gt;",
    /// "udbclear:OK", "udbwrite:&lt;index&gt;:OK|ERR". A database file holds the same udb: lines.
    /// DBstatus: 0 idle, 1 reading, 2 read, 3 writing, 4 write asked for (the timer starts it),
    /// 5 written, 6 failed.
    /// </summary>
    public class UDatabaseManagement
    {
        private const int RecordSize = 52;

        private Form1 MainObj;

        private ArrayList iniList;

        private DataTable table;

        private Label stateLabel;

        private Label indicationLabel;

        private ArrayList records = new ArrayList();

        private int writeIndex;

        private Timer statusTimer;

        private bool visible = true;

        public int DeviceTipas;

        public int ConnectionId;

        public int DBstatus;

        public bool Visible
        {
            get
            {
                return this.visible;
            }
            set
            {
                this.visible = value;
                if (value)
                    this.RenewTable();
                this.indicationLabel.Visible = value;
            }
        }

        public UDatabaseManagement(Form1 obj, int deviceId, int connectionId, ArrayList iniList)
        {
            this.MainObj = obj;
            this.DeviceTipas = deviceId;
            this.ConnectionId = connectionId;
            this.iniList = iniList;
            this.table = (DataTable)iniList[0];
            if (this.table.Columns.Count == 0)
            {
                this.table.Columns.Add("Nr", typeof(int));
                this.table.Columns.Add("Relay", typeof(int));
                this.table.Columns.Add("Name", typeof(string));
                this.table.Columns.Add("Phone", typeof(string));
            }
            // As the page's texts name them (UpdateText_110): button36 Save To Device, button50 Add,
            // button51 Remove Selected, button38 Remove All, button106 Load From File, button107
            // Save To File. Load From Device is Form1's button37.
            ((Button)iniList[1]).Click += delegate { if (this.visible) this.DBstatus = 4; };
            ((Button)iniList[2]).Click += delegate { if (this.visible) this.AddRecord(1, "", ""); };
            ((Button)iniList[3]).Click += delegate { if (this.visible) this.RemoveSelected(); };
            ((Button)iniList[4]).Click += delegate { if (this.visible) this.DeleteAllRecords(); };
            ((Button)iniList[5]).Click += delegate
            {
                OpenFileDialog dialog = new OpenFileDialog();
                if (this.visible && dialog.ShowDialog() == DialogResult.OK)
                    this.LoadFromFile(dialog.FileName);
            };
            ((Button)iniList[6]).Click += delegate
            {
                SaveFileDialog dialog = new SaveFileDialog();
                if (this.visible && dialog.ShowDialog() == DialogResult.OK)
                    this.SaveToFile(dialog.FileName);
            };
            this.stateLabel = (Label)iniList[8];
            this.indicationLabel = (Label)iniList[10];
            this.indicationLabel.Visible = true;
            this.table.RowChanged += this.TableRowChanged;
            this.statusTimer = new Timer();
            this.statusTimer.Interval = 200;
            this.statusTimer.Tick += this.StatusTimerTick;
            this.statusTimer.Start();
            this.RenewTable();
        }

        /// <summary>The records as the device holds them now.</summary>
        public int RecordCount
        {
            get
            {
                return this.records.Count;
            }
        }

        public void ReadFromDevice()
        {
            this.ClearRecords();
            this.DBstatus = 1;
            this.ShowState("Reading...");
            this.MainObj.HidRequest("udbread\r");
        }

        /// <summary>A new record with the defaults and the given relay, name and number, to be written.</summary>
        public unsafe void AddRecord(int relay, string name, string phone)
        {
            UDatabaseRecord record = new UDatabaseRecord(this.MainObj, this.records.Count);
            byte* p = (byte*)record.pending_dbRecord;
            PutText(p, 16, phone);
            PutText(p + 16, 15, name);
            p[31] = (byte)relay;
            record.IsPending = true;
            this.records.Add(record);
            this.RenewTable();
        }

        /// <summary>Empties the database here; the next write leaves the device empty too.</summary>
        public void DeleteAllRecords()
        {
            this.ClearRecords();
            this.RenewTable();
        }

        /// <summary>
        /// Removes the record of the grid's current row (the table's position on the form); the
        /// next write leaves it off the device.
        /// </summary>
        private void RemoveSelected()
        {
            int index = this.MainObj.BindingContext[this.table].Position;
            if (index < 0 || index >= this.records.Count)
                return;
            ((UDatabaseRecord)this.records[index]).Dispose();
            this.records.RemoveAt(index);
            this.RenewTable();
        }

        private void ClearRecords()
        {
            foreach (UDatabaseRecord record in this.records)
                record.Dispose();
            this.records.Clear();
        }

        /// <summary>
        /// Adds the records of a database file (udb: lines) to the ones here, to be written. A file
        /// with a bad record is refused (UDatabaseStrings[3]) and adds nothing.
        /// </summary>
        public void LoadFromFile(string filename)
        {
            int first = this.records.Count;
            foreach (string line in File.ReadAllLines(filename))
            {
                if (this.ParseChunk(line, 1, first, true) == 1)
                {
                    while (this.records.Count > first)
                    {
                        ((UDatabaseRecord)this.records[first]).Dispose();
                        this.records.RemoveAt(first);
                    }
                    MessageBox.Show(this.MainObj.UDatabaseStrings[3], "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            this.RenewTable();
        }

        public unsafe void SaveToFile(string filename)
        {
            StringBuilder text = new StringBuilder();
            for (int i = 0; i < this.records.Count; i++)
            {
                string hex = RecordHex((UDatabaseRecord)this.records[i]);
                for (int offset = 0; offset < RecordSize; offset += 16)
                    text.Append("udb:" + i + ":" + offset + ":" + hex.Substring(offset * 2, Math.Min(32, hex.Length - offset * 2)) + "\r\n");
            }
            File.WriteAllText(filename, text.ToString());
        }

        /// <summary>The device's answers (see the class summary); other packets are not for the database.</summary>
        public void ParseMsg(string data, int delay)
        {
            data = data.TrimEnd('\r', '\n');
            if (data.StartsWith("udb:") && this.DBstatus == 1)
            {
                if (this.ParseChunk(data, 0, -1, false) == 1)
                {
                    this.DBstatus = 6;
                    this.ShowState("Read failed");
                }
            }
            else if (data.StartsWith("udbend:") && this.DBstatus == 1)
            {
                this.DBstatus = 2;
                this.ShowState("Read: " + this.records.Count);
                this.RenewTable();
            }
            else if ((data.StartsWith("udbclear:OK") || data.StartsWith("udbwrite:")) && this.DBstatus == 3)
            {
                if (data.StartsWith("udbwrite:") && !data.EndsWith(":OK"))
                {
                    this.DBstatus = 6;
                    this.ShowState("Write failed");
                    return;
                }
                this.WriteNext();
            }
        }

        /// <summary>
        /// One "udb:index:offset:hex" chunk. index &lt; 0 takes the record index from the line
        /// (the device), else the file's records are numbered from index on. Returns
        /// UDatabaseRecord.ParseIncomingMsg's result (1 = bad record), 0 for a line that is none.
        /// </summary>
        private int ParseChunk(string line, int mode, int index, bool addOn)
        {
            int number;
            int offset;
            string[] f = line.Split(':');
            if (f.Length != 4 || f[0] != "udb" || !int.TryParse(f[1], out number) || !int.TryParse(f[2], out offset))
                return 0;
            if (index >= 0)
                number = index + number;
            while (this.records.Count <= number)
                this.records.Add(new UDatabaseRecord(this.MainObj, this.records.Count));
            return ((UDatabaseRecord)this.records[number]).ParseIncomingMsg(f[3], offset, RecordSize, mode, this.DBstatus, addOn);
        }

        private void StatusTimerTick(object sender, EventArgs e)
        {
            if (this.DBstatus != 4)
                return;
            // Writing leaves the device with exactly these records: it is emptied, then each one
            // is sent and waits for its answer.
            this.DBstatus = 3;
            this.writeIndex = 0;
            this.ShowState("Writing...");
            this.MainObj.HidRequest("udbclear\r");
        }

        private void WriteNext()
        {
            if (this.writeIndex == this.records.Count)
            {
                foreach (UDatabaseRecord record in this.records)
                    record.ConfirmPendingChanges();
                this.DBstatus = 5;
                this.ShowState("Written: " + this.records.Count);
                this.RenewTable();
                return;
            }
            this.MainObj.HidRequest("udbwrite:" + this.writeIndex + ":" + RecordHex((UDatabaseRecord)this.records[this.writeIndex]) + "\r");
            this.writeIndex++;
        }

        /// <summary>The pending copy as 104 hex characters, its crc8 in byte 48.</summary>
        private static unsafe string RecordHex(UDatabaseRecord record)
        {
            byte[] bytes = new byte[RecordSize];
            Marshal.Copy((IntPtr)record.pending_dbRecord, bytes, 0, RecordSize);
            fixed (byte* p = bytes)
            {
                bytes[48] = AudioManagement.AudioCenter.crc8(p, 48);
            }
            return BitConverter.ToString(bytes).Replace("-", "");
        }

        private void ShowState(string text)
        {
            if (this.visible)
                this.stateLabel.Text = text;
        }

        private bool renewing;

        private unsafe void RenewTable()
        {
            if (!this.visible)
                return;
            this.renewing = true;
            this.table.Rows.Clear();
            for (int i = 0; i < this.records.Count; i++)
            {
                byte* p = (byte*)((UDatabaseRecord)this.records[i]).pending_dbRecord;
                this.table.Rows.Add(i + 1, (int)p[31], new string((sbyte*)p + 16, 0, TextLength(p + 16, 15)), new string((sbyte*)p, 0, TextLength(p, 16)));
            }
            this.renewing = false;
        }

        /// <summary>An edited row goes into its record's pending copy.</summary>
        private unsafe void TableRowChanged(object sender, DataRowChangeEventArgs e)
        {
            if (this.renewing || e.Action != DataRowAction.Change)
                return;
            int index = this.table.Rows.IndexOf(e.Row);
            if (index < 0 || index >= this.records.Count)
                return;
            UDatabaseRecord record = (UDatabaseRecord)this.records[index];
            byte* p = (byte*)record.pending_dbRecord;
            PutText(p, 16, e.Row[3].ToString());
            PutText(p + 16, 15, e.Row[2].ToString());
            p[31] = Convert.ToByte(e.Row[1]);
            record.IsPending = true;
        }

        private static unsafe void PutText(byte* p, int size, string text)
        {
            byte[] bytes = Encoding.ASCII.GetBytes(text);
            int n = Math.Min(bytes.Length, size - 1);
            Module1.memset(p, 0, (uint)size);
            Marshal.Copy(bytes, 0, (IntPtr)p, n);
        }

        private static unsafe int TextLength(byte* p, int size)
        {
            int n = 0;
            while (n < size && p[n] != 0)
                n++;
            return n;
        }
    }
}
