using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace NordaVex
{
    /// <summary>
    /// What DeviceManagement asks of the window: the device exchange over USB (the configuration
    /// image ConfigE4 as "cfgread" / "cfgwrite:&lt;len&gt;:&lt;escaped image&gt;", the password
    /// request, the clock and the diagnostic request; see stubs/DeviceStandIn/StandInDevice.cs),
    /// the key:value configuration file, the texts, and the SMS parameter and command lists.
    /// </summary>
    public partial class ESIM4_management : Form
    {
        private const int UsbPage = 163956;

        // User numbers N = 1..10 in their 16-byte slots at (N - 1) * 16, and the arm and disarm
        // checkboxes whose bit N - 1 they set, as WMainSettingsSAVE pairs them.
        private TextBox[] UserBoxes
        {
            get { return new TextBox[] { textBox28, textBox27, textBox26, textBox96, textBox95, textBox94, textBox99, textBox98, textBox97, textBox100 }; }
        }

        private CheckBox[] ArmBoxes
        {
            get { return new CheckBox[] { checkBox1, checkBox2, checkBox3, checkBox4, checkBox5, checkBox32, checkBox31, checkBox30, checkBox29, checkBox28 }; }
        }

        private CheckBox[] DisarmBoxes
        {
            get { return new CheckBox[] { checkBox6, checkBox7, checkBox8, checkBox9, checkBox10, checkBox26, checkBox25, checkBox24, checkBox23, checkBox22 }; }
        }

        // Bits 0 to 7 of the event word at 762, in WSystem's order.
        private CheckBox[] EventBoxes
        {
            get { return new CheckBox[] { checkBox44, checkBox64, checkBox75, checkBox87, checkBox90, checkBox89, checkBox88, checkBox91 }; }
        }

        /// <summary>The window's title, from the text of its model.</summary>
        protected virtual string DevName
        {
            get { return this.MainObj.ESIM4_str; }
        }

        /// <summary>
        /// A packet from the device (NUL-terminated text; an image packet carries escaped binary
        /// after its header). Runs on the UI thread.
        /// </summary>
        public unsafe void ParseHIDMessage(sbyte* buffer)
        {
            string data = new string(buffer);
            if (data.StartsWith("cfg:"))
            {
                int colon = data.IndexOf(':', 4);
                int expected = int.Parse(data.Substring(4, colon - 4));
                byte* input = (byte*)buffer + colon + 1;
                // The escaped length: F5 F6 and F5 F5 stand for one byte each.
                int inLength = 0;
                for (int n = 0; n < expected; n++)
                {
                    inLength += input[inLength] == 0xF5 && (input[inLength + 1] == 0xF6 || input[inLength + 1] == 0xF5) ? 2 : 1;
                }
                this.MainObj.DevicePageStatus(true);
                if (expected != ConfigE4Size)
                {
                    MessageBox.Show(this.MainObj.corruptedStructure_str + string.Format(" ({0})", ConfigE4Size), "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                this.MainObj.decodeParamConfigData(input, this.ConfigE4, inLength);
                this.VertionIndex = *(int*)((byte*)this.MainObj.buf99 + UsbPage + this.connectionId * 29484 + 8);
                this.WMainSettings();
                this.WInOutSettings();
                this.WSystem();
                this.RenewSmsLists(this, EventArgs.Empty);
            }
            else if (data.StartsWith("cfgpsw?"))
            {
                this.MainObj.AnswerToHIDPasswordRequest(this.MainObj.FirstPassHID ?? "", this.MainObj.SecondPassHID ?? "");
            }
            else if (data.StartsWith("diag:"))
            {
                // One "name=value;" pair a line.
                this.textBox1.Text = data.Substring(5).TrimEnd('\r', '\n').Replace(";", Environment.NewLine);
                this.tabControl2.SelectedTab = this.tabPage22;
                this.MainObj.DevicePageStatus(true);
            }
            else if (data.StartsWith("cfgpsw:"))
            {
                if (!data.StartsWith("cfgpsw:OK"))
                {
                    this.MainObj.DevicePageStatus(true);
                }
            }
            else if (data.StartsWith("cfgwrite:"))
            {
                this.MainObj.DevicePageStatus(true);
            }
            else if (data.StartsWith("setclock:"))
            {
                // The clock windows show the answer (ShowClockAnswer also ends the page's wait).
                this.MainObj.ShowClockAnswer(data.StartsWith("setclock:OK") ? this.MainObj.clock_set : this.MainObj.SetClockErr_str, data.StartsWith("setclock:OK"));
            }
        }

        private unsafe void SendToDevice(string text)
        {
            byte[] bytes = Encoding.ASCII.GetBytes(text);
            fixed (byte* p = bytes)
            {
                this.MainObj.WriteToHid((sbyte*)p, (uint)bytes.Length);
            }
        }

        public void StartReadingDevConfig()
        {
            if (this.MainObj.CheckHidConnection() != 0)
            {
                this.MainObj.DevicePageStatus(false);
                this.SendToDevice("cfgread\r");
            }
        }

        /// <summary>
        /// The screens go into ConfigE4 (a rejected SMS password stops here) and the image to the
        /// device.
        /// </summary>
        public unsafe void StartWritingDevConfig()
        {
            if (this.MainObj.CheckHidConnection() == 0)
            {
                return;
            }
            if (this.WMainSettingsSAVE() != 0)
            {
                return;
            }
            this.WInOutSettingsSAVE();
            this.WSystemSAVE();
            byte[] header = Encoding.ASCII.GetBytes("cfgwrite:" + ConfigE4Size + ":");
            byte[] packet = new byte[header.Length + 2 * ConfigE4Size + 1];
            Array.Copy(header, packet, header.Length);
            fixed (byte* p = packet)
            {
                int encoded = this.MainObj.encodeParamConfigData(this.ConfigE4, p + header.Length, ConfigE4Size);
                p[header.Length + encoded] = 0x0D;
                this.MainObj.DevicePageStatus(false);
                this.MainObj.WriteToHid((sbyte*)p, (uint)(header.Length + encoded + 1));
            }
        }

        /// <summary>The device answers its state, shown on the diagnostics page.</summary>
        public void StartDevDiagnostic()
        {
            if (this.MainObj.CheckHidConnection() != 0)
            {
                this.MainObj.DevicePageStatus(false);
                this.SendToDevice("diag\r");
            }
        }

        /// <summary>
        /// The date parts arrive unchecked from DeviceManagement: a part that is no number or out
        /// of range is logged and nothing is sent.
        /// </summary>
        public void SetDevClock(string Year, string Month, string Day, string Hour, string Minute)
        {
            int year, month, day, hour, minute;
            if (!int.TryParse(Year, out year) || !int.TryParse(Month, out month) || !int.TryParse(Day, out day)
                || !int.TryParse(Hour, out hour) || !int.TryParse(Minute, out minute)
                || year < 2000 || year > 2099 || month < 1 || month > 12 || day < 1 || day > DateTime.DaysInMonth(year, month)
                || hour < 0 || hour > 23 || minute < 0 || minute > 59)
            {
                Form1.ErrorToFile("SetDevClock: invalid date " + Year + "-" + Month + "-" + Day + " " + Hour + ":" + Minute);
                return;
            }
            if (this.MainObj.CheckHidConnection() != 0)
            {
                this.MainObj.DevicePageStatus(false);
                this.SendToDevice(string.Format("setclock:{0:0000}:{1:00}:{2:00}:{3:00}:{4:00}\r", year, month, day, hour, minute));
            }
        }

        /// <summary>
        /// The file's first line: the model of the page's device, as the other models' .CFG
        /// files name it ("dev=N;").
        /// </summary>
        private unsafe string FileHeader
        {
            get { return "dev=" + *((byte*)this.MainObj.buf99 + UsbPage + this.connectionId * 29484 + 4) + ";"; }
        }

        /// <summary>
        /// FileHeader, then the screens as the key:value lines of ConfigFileBuffer, one a line.
        /// Returns 1 when written, 0 when the SMS password was rejected.
        /// </summary>
        public int SaveDevConfigToFile(string filename)
        {
            if (this.WMainSettingsSAVE() != 0)
            {
                return 0;
            }
            this.WInOutSettingsSAVE();
            this.WSystemSAVE();
            var lines = new List<string> { this.FileHeader };
            lines.AddRange((string[])this.ConfigFileBuffer.ToArray(typeof(string)));
            File.WriteAllLines(filename, lines);
            return 1;
        }

        /// <summary>
        /// Sets the screens from a file of key:value lines as SaveDevConfigToFile writes them; a
        /// key the file leaves out keeps its value. Returns 1; a file of another model (another
        /// FileHeader) is refused with CfgNotUploaded and returns 0.
        /// </summary>
        public int LoadDevConfigFromFile(string filename)
        {
            Dictionary<string, TextBox> texts = this.TextKeys();
            Dictionary<string, CheckBox> flags = this.FlagKeys();
            string[] lines = File.ReadAllLines(filename);
            if (lines.Length == 0 || lines[0] != this.FileHeader)
            {
                MessageBox.Show(this.MainObj.CfgNotUploaded, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return 0;
            }
            foreach (string line in lines)
            {
                int first = line.IndexOf(':');
                if (first < 0)
                {
                    continue;
                }
                string key = line.Substring(0, first);
                string value = line.Substring(first + 1);
                string[] parts = value.Split(':');
                if (key == "ibutton" && parts.Length >= 2)
                {
                    int index = Convert.ToInt32(parts[0]);
                    if (parts[1] == "id" || parts[1] == "name")
                    {
                        // The rest after "N:id:" or "N:name:" is the text itself.
                        this.dataTable4.Rows[index][parts[1] == "id" ? 2 : 3] = value.Substring(parts[0].Length + parts[1].Length + 2);
                    }
                    else
                    {
                        this.dataTable4.Rows[index][1] = parts[1] == "on";
                    }
                }
                else if ((key.StartsWith("Schedule") || key == "SingleSchedule") && parts.Length == 5)
                {
                    System.Data.DataRow row = key == "SingleSchedule" ? this.dataTable2.Rows[0] : this.dataTable1.Rows[Convert.ToInt32(key.Substring(8)) - 1];
                    row[0] = parts[0] == "on";
                    for (int k = 1; k < 5; k++)
                    {
                        row[k] = parts[k];
                    }
                }
                else if (flags.ContainsKey(line.Substring(0, line.LastIndexOf(':'))))
                {
                    flags[line.Substring(0, line.LastIndexOf(':'))].Checked = line.Substring(line.LastIndexOf(':') + 1) == "on";
                }
                else if (texts.ContainsKey(key))
                {
                    texts[key].Text = value;
                }
            }
            this.RenewSmsLists(this, EventArgs.Empty);
            return 1;
        }

        /// <summary>
        /// The settings the SMS window lists have changed (a read, a file, an edit here): its
        /// parameter and command lists are renewed while it is open.
        /// </summary>
        private void RenewSmsLists(object sender, EventArgs e)
        {
            this.MainObj.RenewQrGeneratorParamList();
            this.MainObj.RenewQrGeneratorCommandsList();
        }

        /// <summary>The keys of the text lines the SAVE methods write, with their boxes.</summary>
        private Dictionary<string, TextBox> TextKeys()
        {
            var keys = new Dictionary<string, TextBox>();
            TextBox[] users = this.UserBoxes;
            for (int i = 0; i < users.Length; i++)
            {
                keys.Add("User" + (i + 1), users[i]);
            }
            keys.Add("SystemArmingMsg", textBox2);
            keys.Add("SystemDisarmingMsg", textBox3);
            keys.Add("SMSPassword", textBox60);
            keys.Add("startupSMSmsg", textBox63);
            keys.Add("Input1AlarmMSG", textBox34);
            keys.Add("Input1RestoreMSG", textBox33);
            keys.Add("Input2AlarmMSG", textBox25);
            keys.Add("Input2RestoreMSG", textBox24);
            keys.Add("Input3AlarmMSG", textBox4);
            keys.Add("Input3RestoreMSG", textBox5);
            keys.Add("Input4AlarmMSG", textBox6);
            keys.Add("Input4RestoreMSG", textBox7);
            keys.Add("OutputName", textBox35);
            keys.Add("textBox87", textBox87);
            keys.Add("textBox102", textBox102);
            keys.Add("textBox93", textBox93);
            keys.Add("textBox62", textBox62);
            keys.Add("textBox108", textBox108);
            keys.Add("textBox135", textBox135);
            keys.Add("textBox195", textBox195);
            keys.Add("PeriodicTestDays", textBox85);
            keys.Add("PeriodicTestHours", textBox86);
            keys.Add("PeriodicTestPeriod", textBox88);
            keys.Add("PeriodicTestTime", textBox89);
            return keys;
        }

        /// <summary>The keys of the on/off lines the SAVE methods write, with their checkboxes.</summary>
        private Dictionary<string, CheckBox> FlagKeys()
        {
            var keys = new Dictionary<string, CheckBox>();
            CheckBox[] arm = this.ArmBoxes;
            CheckBox[] disarm = this.DisarmBoxes;
            CheckBox[] events = this.EventBoxes;
            for (int i = 0; i < arm.Length; i++)
            {
                keys.Add("User" + (i + 1) + ":arm", arm[i]);
                keys.Add("User" + (i + 1) + ":disarm", disarm[i]);
            }
            for (int i = 0; i < events.Length; i++)
            {
                keys.Add("Event" + (i + 1), events[i]);
            }
            keys.Add("SystemAnswer", checkBox27);
            keys.Add("startupSMS", checkBox39);
            keys.Add("AutoTimeSynchronization", checkBox102);
            keys.Add("OutputBuzzer", checkBox11);
            keys.Add("Input1AlarmSMS", checkBox40);
            keys.Add("Input2AlarmSMS", checkBox42);
            keys.Add("Input3AlarmSMS", checkBox19);
            keys.Add("Input4AlarmSMS", checkBox17);
            keys.Add("Input1AlarmCall", checkBox63);
            keys.Add("Input2AlarmCall", checkBox61);
            keys.Add("Input3AlarmCall", checkBox15);
            keys.Add("Input4AlarmCall", checkBox13);
            keys.Add("Input1RestoreSMS", checkBox41);
            keys.Add("Input2RestoreSMS", checkBox43);
            keys.Add("Input3RestoreSMS", checkBox18);
            keys.Add("Input4RestoreSMS", checkBox16);
            keys.Add("Input1RestoreCall", checkBox62);
            keys.Add("Input2RestoreCall", checkBox60);
            keys.Add("Input3RestoreCall", checkBox14);
            keys.Add("Input4RestoreCall", checkBox12);
            keys.Add("checkBox56", checkBox56);
            keys.Add("checkBox67", checkBox67);
            keys.Add("PeriodicTest", checkBox55);
            return keys;
        }

        /// <summary>
        /// The captions of the window, in the order Form1.DefaultText_e4 lists them in
        /// DeviceTextBuf.
        /// </summary>
        private Control[] TextControls()
        {
            var controls = new List<Control> { tabPage21, tabPage22 };
            controls.AddRange(this.ArmBoxes);
            controls.AddRange(this.DisarmBoxes);
            controls.AddRange(new Control[] { checkBox27, checkBox39, checkBox102, label80, checkBox11,
                checkBox40, checkBox42, checkBox19, checkBox17, checkBox41, checkBox43, checkBox18, checkBox16,
                checkBox63, checkBox61, checkBox15, checkBox13, checkBox62, checkBox60, checkBox14, checkBox12,
                checkBox55 });
            controls.AddRange(this.EventBoxes);
            controls.AddRange(new Control[] { checkBox56, checkBox67, groupBox94 });
            return controls.ToArray();
        }

        /// <summary>Takes the captions from MainObj.DeviceTextBuf, as TextFromFile_e4 left them.</summary>
        public void UpdateDevText()
        {
            Control[] controls = this.TextControls();
            for (int i = 0; i < controls.Length; i++)
            {
                controls[i].Text = this.MainObj.DeviceTextBuf[i];
            }
            this.Text = this.DevName;
        }

        /// <summary>
        /// Fills MainObj.Paramslist with the settings of the screens: per row the key, the value
        /// and the SMS that sets it ("&lt;password&gt; set &lt;key&gt;:&lt;value&gt;"). Rows past the
        /// list are cleared. A rejected SMS password leaves the list empty.
        /// </summary>
        public void DevParametersList()
        {
            string[,] list = this.MainObj.Paramslist;
            int row = 0;
            if (this.WMainSettingsSAVE() == 0)
            {
                this.WInOutSettingsSAVE();
                this.WSystemSAVE();
                string password = this.GetSMSPassword();
                Dictionary<string, CheckBox> flags = this.FlagKeys();
                foreach (string line in this.ConfigFileBuffer)
                {
                    if (row == list.GetLength(0))
                    {
                        break;
                    }
                    // An on/off line ends in its value; a text line's value may hold colons.
                    int colon = flags.ContainsKey(line.Substring(0, line.LastIndexOf(':'))) ? line.LastIndexOf(':') : line.IndexOf(':');
                    list[row, 0] = line.Substring(0, colon);
                    list[row, 1] = line.Substring(colon + 1);
                    list[row, 2] = password + " " + this.MainObj.KeyWord[34] + " " + line;
                    list[row, 3] = null;
                    row++;
                }
            }
            for (; row < list.GetLength(0); row++)
            {
                list[row, 0] = list[row, 1] = list[row, 2] = list[row, 3] = null;
            }
        }

        /// <summary>
        /// Fills MainObj.Commandslist with the device's SMS keywords (MainObj.KeyWord): per row
        /// the keyword and the SMS that sends it ("&lt;password&gt; &lt;keyword&gt;").
        /// </summary>
        public void DevCommandsList()
        {
            string[,] list = this.MainObj.Commandslist;
            string password = this.GetSMSPassword();
            for (int row = 0; row < list.GetLength(0); row++)
            {
                if (row < this.MainObj.KeyWord.Length)
                {
                    list[row, 0] = this.MainObj.KeyWord[row];
                    list[row, 1] = password + " " + this.MainObj.KeyWord[row];
                }
                else
                {
                    list[row, 0] = list[row, 1] = null;
                }
                list[row, 2] = list[row, 3] = null;
            }
        }

        /// <summary>The SMS password as the screen holds it (the block's slot at 160 after a read).</summary>
        public string GetSMSPassword()
        {
            return this.textBox60.Text;
        }

        /// <summary>The periodic test of the layouts from VertionIndex 4: period (988) and time (989).</summary>
        private void updatePeriodicTestSettings(sbyte period, sbyte time)
        {
            this.textBox88.Text = period.ToString();
            this.textBox89.Text = time.ToString();
        }

        /// <summary>
        /// The main settings screen from ConfigE4: the exact inverse of WMainSettingsSAVE, at its
        /// offsets and under its VertionIndex rules.
        /// </summary>
        private unsafe void WMainSettings()
        {
            if (this.VertionIndex != 0)
            {
                for (int index = 0; index < 8; ++index)
                {
                    byte* record = (byte*)this.ConfigE4 + 766 + index * 17;
                    this.dataTable4.Rows[index][1] = (*((byte*)this.ConfigE4 + 902) & (1 << index)) != 0;
                    // The 8 bytes before the name are the key's id; SAVE leaves them to the
                    // device, so they are only shown (hex), empty when unset.
                    string id = "";
                    for (int k = 0; k < 8; k++)
                    {
                        id += record[k].ToString("X2");
                    }
                    this.dataTable4.Rows[index][2] = id == "0000000000000000" ? "" : id;
                    this.dataTable4.Rows[index][3] = new string((sbyte*)record + 8);
                }
            }
            TextBox[] users = this.UserBoxes;
            int count = this.VertionIndex != 1 ? 10 : 5;
            for (int i = 0; i < count; i++)
            {
                users[i].Text = new string((sbyte*)this.ConfigE4 + i * 16);
            }
            if (this.VertionIndex != 0)
            {
                CheckBox[] arm = this.ArmBoxes;
                CheckBox[] disarm = this.DisarmBoxes;
                for (int i = 0; i < count; i++)
                {
                    arm[i].Checked = (*((short*)this.ConfigE4 + 452) & (1 << i)) != 0;
                    disarm[i].Checked = (*((short*)this.ConfigE4 + 453) & (1 << i)) != 0;
                }
                this.textBox2.Text = new string((sbyte*)this.ConfigE4 + 908);
                this.textBox3.Text = new string((sbyte*)this.ConfigE4 + 932);
            }
            this.textBox60.Text = new string((sbyte*)this.ConfigE4 + 160);
            this.checkBox27.Checked = *((sbyte*)this.ConfigE4 + 404) != 0;
            this.checkBox39.Checked = *((sbyte*)this.ConfigE4 + 405) != 0;
            this.textBox63.Text = new string((sbyte*)this.ConfigE4 + 406);
            this.checkBox102.Checked = *((sbyte*)this.ConfigE4 + 765) != 0;
        }

        /// <summary>
        /// The system screen into ConfigE4 and ConfigFileBuffer: the exact inverse of WSystem, at
        /// its offsets and under its VertionIndex and fClockONifState rules. Flags in shared words
        /// change by read-modify-write.
        /// </summary>
        private unsafe void WSystemSAVE()
        {
            *((byte*)this.ConfigE4 + 436) = (byte)(this.checkBox56.Checked ? 1 : 0);
            this.ConfigFileBuffer.Add(this.checkBox56.Checked ? "checkBox56:on" : "checkBox56:off");
            *((byte*)this.ConfigE4 + 437) = Convert.ToByte(this.textBox87.Text);
            this.ConfigFileBuffer.Add("textBox87:" + this.textBox87.Text);
            // The text runs up to the duration word at 540.
            CopyConfigText((sbyte*)this.ConfigE4 + 503, this.textBox102.Text, 540 - 503);
            this.ConfigFileBuffer.Add("textBox102:" + this.textBox102.Text);
            *(ushort*)((byte*)this.ConfigE4 + 476) = Convert.ToUInt16(this.textBox93.Text);
            this.ConfigFileBuffer.Add("textBox93:" + this.textBox93.Text);
            *((byte*)this.ConfigE4 + 381) = Convert.ToByte(this.textBox62.Text);
            this.ConfigFileBuffer.Add("textBox62:" + this.textBox62.Text);
            // Off is a zero duration; the box shows minutes, the block holds seconds.
            *(ushort*)((byte*)this.ConfigE4 + 540) = (ushort)(this.checkBox67.Checked ? Convert.ToInt32(this.textBox108.Text) * 60 : 0);
            this.ConfigFileBuffer.Add(this.checkBox67.Checked ? "checkBox67:on" : "checkBox67:off");
            this.ConfigFileBuffer.Add("textBox108:" + this.textBox108.Text);
            *((byte*)this.ConfigE4 + 758) = Convert.ToByte(this.textBox135.Text);
            this.ConfigFileBuffer.Add("textBox135:" + this.textBox135.Text);
            if (!this.fClockONifState)
            {
                *((sbyte*)this.ConfigE4 + 764) = Convert.ToSByte(this.textBox195.Text);
                this.ConfigFileBuffer.Add("textBox195:" + this.textBox195.Text);
            }
            if (this.VertionIndex < 4)
            {
                *((byte*)this.ConfigE4 + 431) = (byte)(this.checkBox55.Checked ? 1 : 0);
                this.ConfigFileBuffer.Add(this.checkBox55.Checked ? "PeriodicTest:on" : "PeriodicTest:off");
                *(uint*)((byte*)this.ConfigE4 + 432) = (uint)(Convert.ToInt32(this.textBox85.Text) * 86400 + Convert.ToInt32(this.textBox86.Text) * 3600);
                this.ConfigFileBuffer.Add("PeriodicTestDays:" + this.textBox85.Text);
                this.ConfigFileBuffer.Add("PeriodicTestHours:" + this.textBox86.Text);
            }
            else
            {
                *((sbyte*)this.ConfigE4 + 988) = Convert.ToSByte(this.textBox88.Text);
                *((sbyte*)this.ConfigE4 + 989) = Convert.ToSByte(this.textBox89.Text);
                this.ConfigFileBuffer.Add("PeriodicTestPeriod:" + this.textBox88.Text);
                this.ConfigFileBuffer.Add("PeriodicTestTime:" + this.textBox89.Text);
            }
            CheckBox[] events = this.EventBoxes;
            for (int i = 0; i < events.Length; i++)
            {
                *(short*)((byte*)this.ConfigE4 + 762) = (short)(events[i].Checked ? (*(short*)((byte*)this.ConfigE4 + 762) | (1 << i)) : (*(short*)((byte*)this.ConfigE4 + 762) & ~(1 << i)));
                this.ConfigFileBuffer.Add("Event" + (i + 1) + (events[i].Checked ? ":on" : ":off"));
            }
            // Five schedule rows of 5 bytes from 444, then the single row at 469.
            for (int index1 = 0; index1 < 5; index1++)
            {
                this.ScheduleSAVE(this.dataTable1.Rows[index1], (byte*)this.ConfigE4 + 444 + index1 * 5, "Schedule" + (index1 + 1));
            }
            this.ScheduleSAVE(this.dataTable2.Rows[0], (byte*)this.ConfigE4 + 469, "SingleSchedule");
        }

        private unsafe void ScheduleSAVE(System.Data.DataRow row, byte* dest, string key)
        {
            bool enabled = row[0].Equals((object)true);
            dest[0] = (byte)(enabled ? 1 : 0);
            string line = key + (enabled ? ":on" : ":off");
            for (int k = 1; k < 5; k++)
            {
                dest[k] = Convert.ToByte(row[k].ToString());
                line += ":" + row[k].ToString();
            }
            this.ConfigFileBuffer.Add(line);
        }

        /// <summary>
        /// Copies text as ANSI into a slot of size bytes: at most size - 1 of them and a
        /// terminator.
        /// </summary>
        private static unsafe void CopyConfigText(sbyte* dest, string text, int size)
        {
            IntPtr ansi = Marshal.StringToHGlobalAnsi(text);
            sbyte* src = (sbyte*)ansi.ToPointer();
            int i = 0;
            for (; i < size - 1 && src[i] != 0; i++)
            {
                dest[i] = src[i];
            }
            dest[i] = 0;
            Marshal.FreeHGlobal(ansi);
        }
    }
}
