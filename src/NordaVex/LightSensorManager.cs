/*
 * Shows light-sensor rows on a panel hosted in a tab page, moves their settings to and from a
 * native array of 19-byte records, and tracks readings from wireless devices. LoadSettings fills
 * the rows from the records and seeds three dictionaries keyed by the text "Wireless Siren
 * [ID:xxxxxxxx]". ParseMsg updates those dictionaries from "LIGHTM:" packets. A one-second timer
 * ages a counter per key and sets StateID 2 on matching rows once it passes 90 in either
 * direction. SaveSettings writes names, limits and device slots back, while SensorSelectionChanged
 * keeps each device on at most one row.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace NordaVex
{
    /// <summary>
    /// The form itself is not shown; only panel1 is placed into the parent tab through Visible, and
    /// the rows live on that panel.
    /// </summary>
    public class LightSensorManager : Form
    {
        private Form1 mainObj;
        private int deviceOwner;
        private int deviceOwnerConnectionType;

        /// <summary>
        /// Holds the last translation table so it can be handed to every row.
        /// </summary>
        private string[] WordsList;

        /// <summary>
        /// Row order matches record order: row i reads and writes the record at offset i * 19.
        /// </summary>
        private List<LightSensorRecord> objectsList;
        /// <summary>
        /// Last level reported per device key; "--" means no reading yet.
        /// </summary>
        private Dictionary<string, string> rfValues;
        /// <summary>
        /// Ticks since the last packet per key: counts up from 0 after a packet and down from -1
        /// after a load, and a magnitude over 90 sets StateID 2.
        /// </summary>
        private Dictionary<string, int> rfDelays;
        /// <summary>
        /// Value copied into a row's ConnectionState when that device is selected: true after a
        /// load, false when a packet first reports an unknown key.
        /// </summary>
        private Dictionary<string, bool> rfSensorStates;
        private TabPage parentTab;
        private Panel panel1;
        private Timer timer1;
        private IContainer components;

        /// <summary>
        /// Starts with four rows; LoadSettings may rebuild the list to match the device's sensor
        /// count.
        /// </summary>
        public LightSensorManager(TabPage background, int deviceOwner, int connectionId, Form1 obj)
        {
            try
            {
                this.InitializeComponent();
                this.mainObj = obj;
                this.parentTab = background;
                this.deviceOwner = deviceOwner;
                this.deviceOwnerConnectionType = connectionId;
                this.objectsList = new List<LightSensorRecord>();
                LightSensorRecord val = null;
                for (int i = 0; i < 4; i++)
                {
                    // The third argument is i * 105, so the rows get offsets 0, 105, 210 and 315.
                    val = new LightSensorRecord(panel1, i + 1, i * 105);
                    val.SelectionChanged += new SelectionChangedDelegate(this.SensorSelectionChanged);
                    objectsList.Add(val);
                }
                rfValues = new Dictionary<string, string>();
                rfDelays = new Dictionary<string, int>();
                rfSensorStates = new Dictionary<string, bool>();
                // Started last because the tick handler reads rfDelays, which must exist by then.
                this.timer1.Enabled = true;
            }
            catch
            {
                // Frees the form when setup fails, then rethrows so the caller still sees the
                // error.
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Errors are logged, not thrown, so a failing row leaves the rows after it untranslated.
        /// </summary>
        public void LightManagerTranslations(string[] wordsList)
        {
            try
            {
                this.WordsList = wordsList;
                for (int i = 0; i < this.objectsList.Count; i++)
                {
                    this.objectsList[i].LightRecordTranslations(this.WordsList);
                }
            }
            catch (System.Exception ex)
            {
                Form1.ErrorToFile(ex.Message + ": " + ex.StackTrace);
            }
        }

        public string GetLightByIndex(int id)
        {
            // An id at or past the row count returns "0" instead of indexing the list.
            if (id >= objectsList.Count)
            {
                return "0";
            }
            return this.objectsList[id].Limit;
        }

        /// <summary>
        /// Record layout used here: name at offset 0, limit at 16, device slot index at 17, enabled
        /// flag at 18; rfnode slots are 32 bytes apart with a 4-byte id at the start. Each row has
        /// its own try, so one failure is logged and the next row is still written.
        /// </summary>
        public unsafe void SaveSettings(int SensorsCount, LightSensorCfg_t* sensorsCfg, paramInt* rfnode)
        {
            string text = null;
            string text2 = null;
            System.Exception ex = null;
            for (int i = 0; i < this.objectsList.Count; i++)
            {
                try
                {
                    // A name that starts with a digit from 1 to 9 is not written; the row takes
                    // the name decoded from its record instead.
                    Regex r = new Regex("^[1-9]");
                    if (r.Match(this.objectsList[i].SensorName).Success)
                    {
                        // ZoneNameUnicode leaves the decoded text at offset 163840 inside buf99,
                        // which the next line reads.
                        mainObj.ZoneNameUnicode((sbyte*)((nint)sensorsCfg + (nint)i * 19));
                        this.objectsList[i].SensorName = new string((char*)((nint)mainObj.buf99 + 163840));
                    }
                    else
                    {
                        // Other names go through SaveZoneNameUnicode into buf99, and are then
                        // copied into the start of the record.
                        IntPtr val = Marshal.StringToHGlobalUni(this.objectsList[i].SensorName);
                        char* ptr2 = (char*)val.ToPointer();
                        mainObj.SaveZoneNameUnicode(ptr2);
                        Module1.strcpy((sbyte*)((nint)sensorsCfg + (nint)i * 19), (sbyte*)mainObj.buf99);
                    }
                    int result = 0;
                    // The cast keeps only the low byte, so "200" is stored as 0xC8 and "300" wraps
                    // to 44 (0x2C).
                    if (int.TryParse(this.objectsList[i].Limit, out result))
                    {
                        *(sbyte*)((nint)sensorsCfg + (nint)i * 19 + 16) = unchecked((sbyte)result);
                    }
                    else
                    {
                        // A limit that does not parse is not saved; the row is reset to the stored
                        // byte.
                        byte b = *(byte*)((nint)sensorsCfg + (nint)i * 19 + 16);
                        this.objectsList[i].Limit = b.ToString();
                    }
                    // No device: flag 0 and slot -1 (0xFF).
                    if (this.objectsList[i].Sensor == "N/A")
                    {
                        *(sbyte*)((nint)sensorsCfg + (nint)i * 19 + 18) = 0;
                        *(sbyte*)((nint)sensorsCfg + (nint)i * 19 + 17) = -1;
                        continue;
                    }
                    // For "Wireless Siren [ID:0A1B2C3D]" this keeps "0A1B2C3D]", and the next line
                    // trims it to "0A1B2C3D"; text with no "]" throws and is logged.
                    text = this.objectsList[i].Sensor.Substring(this.objectsList[i].Sensor.IndexOf(":") + 1);
                    text = text.Substring(0, text.IndexOf("]"));
                    // 255 means no slot matched; only slots 0 to 31 are searched.
                    int num = 255;
                    for (int j = 0; j < 32; j++)
                    {
                        // Builds eight upper-case hex digits from the slot's first four bytes, the
                        // same form LoadSettings and ParseMsg use.
                        text2 = string.Format("{0:X2}{1:X2}{2:X2}{3:X2}", *(byte*)((nint)rfnode + (nint)j * 32), *(byte*)((nint)rfnode + (nint)j * 32 + 1), *(byte*)((nint)rfnode + (nint)j * 32 + 2), *(byte*)((nint)rfnode + (nint)j * 32 + 3));
                        if (text2 == text)
                        {
                            num = j;
                            break;
                        }
                    }
                    // A device with no matching slot is saved as unassigned, just like "N/A".
                    if (num != 255)
                    {
                        *(sbyte*)((nint)sensorsCfg + (nint)i * 19 + 18) = 1;
                        *(sbyte*)((nint)sensorsCfg + (nint)i * 19 + 17) = (sbyte)num;
                    }
                    else
                    {
                        *(sbyte*)((nint)sensorsCfg + (nint)i * 19 + 18) = 0;
                        *(sbyte*)((nint)sensorsCfg + (nint)i * 19 + 17) = -1;
                    }
                }
                catch (System.Exception ex2)
                {
                    ex = ex2;
                    Form1.ErrorToFile(ex.Message + ": " + ex.StackTrace);
                }
            }
        }

        /// <summary>
        /// Reads the same record layout that SaveSettings writes, and resets every row's device
        /// list before filling it.
        /// </summary>
        public unsafe void LoadSettings(int SensorsCount, LightSensorCfg_t* sensorsCfg, paramInt* rfnode)
        {
            string text = null;
            // A row count that differs from SensorsCount rebuilds the list with one new row per
            // sensor.
            if (objectsList != null && objectsList.Count != SensorsCount)
            {
                objectsList.Clear();
            }
            string text2 = null;
            if (objectsList.Count == 0)
            {
                for (int j = 0; j < SensorsCount; j++)
                {
                    LightSensorRecord val = new LightSensorRecord(panel1, j + 1, j * 105);
                    val.SelectionChanged += new SelectionChangedDelegate(this.SensorSelectionChanged);
                    val.ConnectionState = false;
                    objectsList.Add(val);
                }
            }
            for (int i = 0; i < this.objectsList.Count; i++)
            {
                this.objectsList[i].SensorsClear();
                // Flag 0, and any value other than 1, leaves the row unassigned; flag 1 uses the
                // slot index at offset 17.
                if (*(sbyte*)((nint)sensorsCfg + (nint)i * 19 + 18) == 0)
                {
                    this.objectsList[i].Sensor = "N/A";
                    this.objectsList[i].RealTimeLevel = "N/A";
                    this.objectsList[i].ConnectionState = false;
                }
                else if (*(sbyte*)((nint)sensorsCfg + (nint)i * 19 + 18) == 1)
                {
                    byte b = *(byte*)((nint)sensorsCfg + (nint)i * 19 + 17);
                    // The slot byte is unsigned, so an index up to 255 is read into rfnode without
                    // a range check.
                    text2 = string.Format("{0:X2}{1:X2}{2:X2}{3:X2}", *(byte*)((nint)rfnode + (nint)b * 32), *(byte*)((nint)rfnode + (nint)b * 32 + 1), *(byte*)((nint)rfnode + (nint)b * 32 + 2), *(byte*)((nint)rfnode + (nint)b * 32 + 3));
                    // An id whose first byte is zero is treated as an empty slot.
                    if (text2.StartsWith("00"))
                    {
                        this.objectsList[i].Sensor = "N/A";
                        this.objectsList[i].RealTimeLevel = "N/A";
                        this.objectsList[i].ConnectionState = false;
                    }
                    else
                    {
                        // Same key format as ParseMsg builds, so packets for this device find this
                        // row and its dictionary entries.
                        text = "Wireless Siren [ID:" + text2 + "]";
                        this.objectsList[i].Sensor = text;
                        this.objectsList[i].RealTimeLevel = "--";
                        this.objectsList[i].ConnectionState = true;
                        if (!rfValues.ContainsKey(text))
                        {
                            rfValues.Add(text, "--");
                        }
                        else
                        {
                            rfValues[text] = "--";
                        }
                        // Starting at -1, the timer counts down and reaches -91 after 90 ticks, so
                        // the row gets StateID 2 if no packet arrives first.
                        int num = -1;
                        if (!rfDelays.ContainsKey(text))
                        {
                            rfDelays.Add(text, num);
                        }
                        else
                        {
                            rfDelays[text] = num;
                        }
                        if (!rfSensorStates.ContainsKey(text))
                        {
                            rfSensorStates.Add(text, true);
                        }
                        else
                        {
                            rfSensorStates[text] = true;
                        }
                    }
                }
                else
                {
                    this.objectsList[i].Sensor = "N/A";
                    this.objectsList[i].RealTimeLevel = "N/A";
                    this.objectsList[i].ConnectionState = false;
                }
                // Names are decoded for every row, assigned or not.
                mainObj.ZoneNameUnicode((sbyte*)((nint)sensorsCfg + (nint)i * 19));
                this.objectsList[i].SensorName = new string((char*)((nint)mainObj.buf99 + 163840));
                // The limit is shown as an unsigned byte, 0 to 255.
                byte b2 = *(byte*)((nint)sensorsCfg + (nint)i * 19 + 16);
                this.objectsList[i].Limit = b2.ToString();
            }
        }

        /// <summary>
        /// A packet such as "...LIGHTM:0A1B2C3D;57" gives id "0A1B2C3D" and level "57"; anything
        /// before "LIGHTM:" is ignored.
        /// </summary>
        public void ParseMsg(string receivedPacket)
        {
            try
            {
                if (receivedPacket.Contains("LIGHTM:"))
                {
                    string text = receivedPacket.Substring(receivedPacket.IndexOf("LIGHTM:"));
                    text = text.Substring(text.IndexOf(":") + 1);
                    // Fewer than two fields, for example no ';', drops the packet before any state
                    // changes.
                    string[] array = text.Split(';');
                    if (array.Length < 2)
                    {
                        return;
                    }
                    string text2 = array[0];
                    string text3 = array[1];
                    string text4 = "Wireless Siren [ID:" + text2 + "]";
                    if (!rfValues.ContainsKey(text4))
                    {
                        rfValues.Add(text4, text3);
                    }
                    else
                    {
                        rfValues[text4] = text3;
                    }
                    // Resetting to 0 restarts the up-count, so StateID 2 is only set again after
                    // 91 ticks with no packet.
                    int num = 0;
                    if (!rfDelays.ContainsKey(text4))
                    {
                        rfDelays.Add(text4, num);
                    }
                    else
                    {
                        rfDelays[text4] = num;
                    }
                    // An existing state is kept; only a new key starts at false.
                    if (!rfSensorStates.ContainsKey(text4))
                    {
                        rfSensorStates.Add(text4, false);
                    }
                    bool found = false;
                    int i;
                    // The first row with this device gets the level and StateID 1.
                    for (i = 0; i < this.objectsList.Count; i++)
                    {
                        if (this.objectsList[i].Sensor == text4)
                        {
                            this.objectsList[i].RealTimeLevel = text3;
                            this.objectsList[i].StateID = 1;
                            found = true;
                            break;
                        }
                    }
                    // With no row showing the device, the key goes to every row's
                    // RenewRfSensorsList.
                    if (!found)
                    {
                        for (i = 0; i < this.objectsList.Count; i++)
                        {
                            this.objectsList[i].RenewRfSensorsList(text4);
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                Form1.ErrorToFile(ex.Message + ": " + ex.StackTrace);
            }
        }

        /// <summary>
        /// Raised by a row when its selection changes; index is that row's position in objectsList.
        /// </summary>
        public void SensorSelectionChanged(int index, string value)
        {
            try
            {
                // The changed row's item list goes to RenewRfSensorsList on every other row.
                ArrayList arrayList = objectsList[index].GetSensorItems();
                if (arrayList.Count != 0)
                {
                    for (int i = 0; i < this.objectsList.Count; i++)
                    {
                        if (i != index)
                        {
                            for (int j = 0; j < arrayList.Count; j++)
                            {
                                this.objectsList[i].RenewRfSensorsList((string)arrayList[j]);
                            }
                        }
                    }
                }
                // Choosing "N/A" clears the reading and skips the device lookup and the removal
                // from other rows.
                if (value == "N/A")
                {
                    this.objectsList[index].RealTimeLevel = "N/A";
                    this.objectsList[index].ConnectionState = false;
                    return;
                }
                // Matches keys by prefix against the chosen text; a key whose counter is past ±90
                // also sets StateID 2.
                Dictionary<string, int>.KeyCollection keys = rfDelays.Keys;
                ArrayList arrayList2 = new ArrayList();
                foreach (string item in keys)
                {
                    arrayList2.Add(item);
                }
                for (int k = 0; k < arrayList2.Count; k++)
                {
                    string text = (string)arrayList2[k];
                    if (!value.StartsWith(text))
                    {
                        continue;
                    }
                    if (rfDelays[text] > 90 || rfDelays[text] < -90)
                    {
                        if (rfValues.ContainsKey(text))
                        {
                            this.objectsList[index].RealTimeLevel = rfValues[text];
                        }
                        else
                        {
                            this.objectsList[index].RealTimeLevel = "--";
                        }
                        this.objectsList[index].StateID = 2;
                    }
                    else if (rfValues.ContainsKey(text))
                    {
                        this.objectsList[index].RealTimeLevel = rfValues[text];
                    }
                    else
                    {
                        this.objectsList[index].RealTimeLevel = "--";
                    }
                    (this.objectsList[index]).ConnectionState = 
                        (rfSensorStates.ContainsKey(text) ? rfSensorStates[text] : false);
                }
                // Takes the device from every other row and unassigns any row that held it, so it
                // stays on one row.
                for (int l = 0; l < this.objectsList.Count; l++)
                {
                    if (l != index)
                    {
                        if (this.objectsList[l].Sensor == value)
                        {
                            this.objectsList[l].Sensor = "N/A";
                            this.objectsList[l].RealTimeLevel = "N/A";
                            this.objectsList[l].ConnectionState = false;
                        }
                        this.objectsList[l].RemoveSensorItem(value);
                    }
                }
            }
            catch (System.Exception ex)
            {
                Form1.ErrorToFile(ex.Message + ": " + ex.StackTrace);
            }
        }

        #region Properties
        /// <summary>
        /// Moves panel1 into parentTab on true, filling it, and takes it out on false; the form's
        /// own Visible is not changed.
        /// </summary>
        public new bool Visible
        {
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                // Checking first stops panel1 from being added twice.
                if (value)
                {
                    if (!this.parentTab.Controls.Contains(this.panel1))
                    {
                        this.parentTab.Controls.Add(this.panel1);
                    }
                    this.panel1.Dock = DockStyle.Fill;
                }
                else if (this.parentTab.Controls.Contains(this.panel1))
                {
                    this.parentTab.Controls.Remove(this.panel1);
                }
            }
        }
        public int DeviceOwner
        {
            get
            {
                return this.deviceOwner;
            }
            set
            {
                this.deviceOwner = value;
            }
        }
        public int DeviceOwnerConnectionType
        {
            get
            {
                return this.deviceOwnerConnectionType;
            }
            set
            {
                this.deviceOwnerConnectionType = value;
            }
        }
        #endregion

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            base.SuspendLayout();
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Location = new System.Drawing.Point(12, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(737, 456);
            this.panel1.TabIndex = 0;
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(761, 481);
            base.Controls.Add(this.panel1);
            base.Name = "LightSensorManager";
            this.Text = "LightSensorManager";
            base.ResumeLayout(false);
        }

        private void DisposeComponents()
        {
            if (components != null)
            {
                components.Dispose();
            }
        }

        /// <summary>
        /// Components are disposed before the base form, and the finally still runs the base
        /// dispose if that step throws.
        /// </summary>
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    DisposeComponents();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }

        /// <summary>
        /// Runs every 1000 ms once the constructor enables the timer.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            try
            {
                // The keys are copied first because the loop writes counter values while it walks
                // them.
                Dictionary<string, int>.KeyCollection keys = rfDelays.Keys;
                ArrayList arrayList = new ArrayList();
                foreach (string item in keys)
                {
                    arrayList.Add(item);
                }
                for (int i = 0; i < arrayList.Count; i++)
                {
                    string text = (string)arrayList[i];
                    // Keeps the sign: 0 and up count up, negatives count down, so a counter never
                    // crosses zero by ticking.
                    if (rfDelays[text] >= 0)
                    {
                        rfDelays[text]++;
                    }
                    else
                    {
                        rfDelays[text]--;
                    }
                    // Past ±180 the counter jumps back to ±91, so it stays in the stale range
                    // without growing without limit.
                    if (rfDelays[text] > 180)
                    {
                        rfDelays[text] = 91;
                    }
                    else if (rfDelays[text] < -180)
                    {
                        rfDelays[text] = -91;
                    }
                    // Counters from -90 to 90 count as fresh and leave their rows unchanged.
                    if (rfDelays[text] <= 90 && rfDelays[text] >= -90)
                    {
                        continue;
                    }
                    for (int j = 0; j < this.objectsList.Count; j++)
                    {
                        // Matches rows by prefix of the key and sets StateID 2 only where it is
                        // not already 2.
                        if (this.objectsList[j].Sensor.StartsWith(text) && this.objectsList[j].StateID != 2)
                        {
                            this.objectsList[j].StateID = 2;
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                Form1.ErrorToFile(ex.Message + ": " + ex.StackTrace);
            }
        }
    }
}
