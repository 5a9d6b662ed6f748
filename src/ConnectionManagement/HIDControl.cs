using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace ConnectionManagement
{
    /// <summary>
    /// The USB HID link to a device (Form1.usbtool). Outgoing packets are queued in
    /// outgoingMessages by Form1.WriteToHid; one I/O thread writes them to the device and hands
    /// every packet the device sends, without its LF and NUL-terminated, to Form1 (which runs
    /// SwitchToDeviceParsers).
    ///
    /// The device is read and written as a Stream of 65-byte HID reports:
    ///   [0] report id 0, [1] payload length n (1..63), [2..2+n) payload.
    /// Host -> device packets are lines ending in CR (binary escaped by encodeParamConfigData);
    /// device -> host packets end in LF (binary escaped 0x0A -> F5 F6, which decodeParamConfigData
    /// undoes). The requests and answers are listed at the top of stubs/DeviceStandIn/StandInDevice.cs:
    /// info, status, smartid, cfgread, cfgpsw:, cfgwrite:, cfgparam:, getlog:.
    ///
    /// Settings (Resources\res.dat):
    ///   usb vid=0x....  usb pid=0x....   the USB device, opened through HidSharp;
    ///   usb device=127.0.0.1:5077         a device stand-in on TCP used in its place.
    /// </summary>
    public class HIDControl : IDisposable
    {
        private const int StandInReportLength = 65;

        public bool HidConnected;

        public ConcurrentQueue<byte[]> outgoingMessages = new ConcurrentQueue<byte[]>();

        // Settings: the stand-in's address, or the USB vendor and product id.
        public string DeviceAddress;
        public int VendorId;
        public int ProductId;

        private readonly NordaVex.Form1 mainObj;
        private readonly Action<byte[]> packetReceived;
        private readonly Action<bool> connectionChanged;
        private Thread ioThread;
        private volatile bool disposed;
        // Set by Disconnect: the device stays open but nothing is exchanged with it until it is
        // lost (unplugged, or the stand-in stopped); its next connection brings the link back.
        private volatile bool held;
        private Stream deviceStream;
        private TcpClient standInClient;
        private int reportLength;

        private readonly List<KeyValuePair<string, bool>> logEntries = new List<KeyValuePair<string, bool>>();
        private Form managerWindow;
        private RichTextBox logBox;
        private CheckBox simplifiedLog;
        private Button clearButton;
        private Button saveButton;
        private Dictionary<string, string> texts = new Dictionary<string, string>();

        /// <param name="packetReceived">gets each packet from the device, its LF replaced by a NUL</param>
        /// <param name="connectionChanged">gets true when the device is opened, false when it is lost</param>
        public HIDControl(NordaVex.Form1 mainObj, Action<byte[]> packetReceived, Action<bool> connectionChanged)
        {
            this.mainObj = mainObj;
            this.packetReceived = packetReceived;
            this.connectionChanged = connectionChanged;
            ReadSettings();
            // The parsers marshal to the UI thread through the form's handle, so the link starts
            // once the handle exists.
            if (mainObj.IsHandleCreated)
            {
                Start();
            }
            else
            {
                mainObj.HandleCreated += (s, e) => Start();
            }
        }

        private void ReadSettings()
        {
            string path = Path.Combine(Application.StartupPath, "Resources\\res.dat");
            if (!File.Exists(path))
            {
                return;
            }
            foreach (string line in File.ReadAllLines(path))
            {
                string value = line.Substring(line.IndexOf("=") + 1).Trim();
                if (line.StartsWith("usb device="))
                {
                    DeviceAddress = value;
                }
                else if (line.StartsWith("usb vid="))
                {
                    VendorId = ParseId(value);
                }
                else if (line.StartsWith("usb pid="))
                {
                    ProductId = ParseId(value);
                }
            }
        }

        private static int ParseId(string value)
        {
            if (value.StartsWith("0x", StringComparison.OrdinalIgnoreCase))
            {
                return Convert.ToInt32(value.Substring(2), 16);
            }
            return int.Parse(value);
        }

        private void Start()
        {
            if (ioThread == null && !disposed)
            {
                ioThread = new Thread(Run) { IsBackground = true, Name = "HIDControl" };
                ioThread.Start();
            }
        }

        /// <summary>Opens the stand-in when the settings name one, else the USB HID device.</summary>
        private bool Open()
        {
            if (!string.IsNullOrEmpty(DeviceAddress))
            {
                string[] parts = DeviceAddress.Split(':');
                var client = new TcpClient();
                client.Connect(parts[0], int.Parse(parts[1]));
                client.NoDelay = true;
                standInClient = client;
                deviceStream = client.GetStream();
                reportLength = StandInReportLength;
                return true;
            }
            if (VendorId == 0 && ProductId == 0)
            {
                return false;
            }
            HidSharp.HidDevice device = HidSharp.DeviceList.Local.GetHidDeviceOrNull(VendorId, ProductId);
            HidSharp.HidStream hidStream;
            if (device == null || !device.TryOpen(out hidStream))
            {
                return false;
            }
            hidStream.ReadTimeout = 50;
            deviceStream = hidStream;
            reportLength = device.GetMaxInputReportLength();
            return true;
        }

        private void Close()
        {
            Stream stream = deviceStream;
            deviceStream = null;
            if (stream != null)
            {
                stream.Dispose();
            }
            if (standInClient != null)
            {
                standInClient.Close();
                standInClient = null;
            }
        }

        private void Run()
        {
            var packet = new MemoryStream();
            while (!disposed)
            {
                if (deviceStream == null)
                {
                    try
                    {
                        if (!Open())
                        {
                            Thread.Sleep(1000);
                            continue;
                        }
                    }
                    catch (Exception)
                    {
                        Close();
                        Thread.Sleep(1000);
                        continue;
                    }
                    byte[] stale;
                    while (outgoingMessages.TryDequeue(out stale))
                    {
                    }
                    packet.SetLength(0);
                    HidConnected = true;
                    LogEntrie("USB device connected", false);
                    connectionChanged(true);
                }
                try
                {
                    byte[] message;
                    while (outgoingMessages.TryDequeue(out message))
                    {
                        if (!held)
                        {
                            WritePacket(message);
                        }
                    }
                    byte[] report = ReadReport();
                    if (report == null || held)
                    {
                        continue;
                    }
                    for (int i = 0; i < report[1] && i < report.Length - 2; i++)
                    {
                        if (report[2 + i] == 0x0A)
                        {
                            Deliver(packet.ToArray());
                            packet.SetLength(0);
                        }
                        else
                        {
                            packet.WriteByte(report[2 + i]);
                        }
                    }
                }
                catch (Exception ex)
                {
                    if (disposed)
                    {
                        break;
                    }
                    NordaVex.Form1.ErrorToFile("HIDControl: " + ex.Message);
                    Close();
                    held = false;
                    HidConnected = false;
                    LogEntrie("USB device disconnected", false);
                    connectionChanged(false);
                }
            }
        }

        /// <summary>
        /// The user's Disconnect: the link is no longer connected and nothing is sent to or taken
        /// from the device, until it is lost and connected again.
        /// </summary>
        public void Disconnect()
        {
            if (HidConnected)
            {
                held = true;
                HidConnected = false;
                LogEntrie("USB device disconnected", false);
            }
        }

        private void Deliver(byte[] data)
        {
            var copy = new byte[data.Length + 1];
            Array.Copy(data, copy, data.Length);
            var shown = new StringBuilder(" << Received:");
            foreach (byte b in data)
            {
                shown.Append(b >= 0x20 && b < 0x7F || b == 0x0D || b == 0x0A ? (char)b : '.');
            }
            LogEntrie(shown.ToString(), true);
            packetReceived(copy);
        }

        /// <summary>Splits a packet into reports of up to reportLength - 2 payload bytes.</summary>
        private void WritePacket(byte[] message)
        {
            int chunk = reportLength - 2;
            for (int offset = 0; offset < message.Length; offset += chunk)
            {
                var report = new byte[reportLength];
                int n = Math.Min(chunk, message.Length - offset);
                report[1] = (byte)n;
                Array.Copy(message, offset, report, 2, n);
                deviceStream.Write(report, 0, report.Length);
            }
            deviceStream.Flush();
        }

        /// <summary>One whole report, or null when none has come within a short wait.</summary>
        private byte[] ReadReport()
        {
            if (standInClient != null)
            {
                if (standInClient.Available == 0)
                {
                    if (standInClient.Client.Poll(20000, SelectMode.SelectRead) && standInClient.Available == 0)
                    {
                        throw new IOException("connection closed by the device");
                    }
                    return null;
                }
            }
            var report = new byte[reportLength];
            int got = 0;
            while (got < report.Length)
            {
                int n;
                try
                {
                    n = deviceStream.Read(report, got, report.Length - got);
                }
                catch (TimeoutException)
                {
                    if (got == 0)
                    {
                        return null;
                    }
                    continue;
                }
                if (n <= 0)
                {
                    throw new IOException("connection closed by the device");
                }
                got += n;
            }
            return report;
        }

        public void Dispose()
        {
            disposed = true;
            Close();
            HidConnected = false;
            // The owner frees buf99 after this, so a packet being parsed is let finish first. Its
            // parser may be waiting in Invoke for this (the UI) thread, so the calls it queued run
            // here while the form still exists; else they would run later on the freed blocks.
            if (ioThread != null)
            {
                while (!ioThread.Join(10))
                {
                    Application.DoEvents();
                }
                Application.DoEvents();
            }
            if (managerWindow != null)
            {
                managerWindow.Dispose();
                managerWindow = null;
            }
        }

        /// <summary>
        /// Adds a line to the activity log. Advanced lines (the packets sent and received) are left
        /// out of the window while its simplified view is chosen.
        /// </summary>
        public void LogEntrie(string msg, bool advanced)
        {
            string line = DateTime.Now.ToString("HH:mm:ss") + " " + msg.TrimEnd('\r', '\n', '\0');
            lock (logEntries)
            {
                logEntries.Add(new KeyValuePair<string, bool>(line, advanced));
            }
            RichTextBox box = logBox;
            if (box != null && box.IsHandleCreated)
            {
                box.BeginInvoke(new Action(() => AppendToWindow(line, advanced)));
            }
        }

        private void AppendToWindow(string line, bool advanced)
        {
            if (advanced && simplifiedLog.Checked)
            {
                return;
            }
            logBox.SelectionStart = logBox.TextLength;
            logBox.SelectionColor = advanced ? Color.DimGray : Color.Black;
            logBox.AppendText(line + "\n");
        }

        private void FillWindow()
        {
            logBox.Clear();
            lock (logEntries)
            {
                foreach (KeyValuePair<string, bool> entry in logEntries)
                {
                    AppendToWindow(entry.Key, entry.Value);
                }
            }
        }

        /// <summary>The activity log window: what was sent to the device and what came back.</summary>
        public void OpenManagerWindow(NordaVex.Form1 mainObj)
        {
            if (managerWindow == null || managerWindow.IsDisposed)
            {
                managerWindow = new Form();
                managerWindow.Size = new Size(640, 420);
                managerWindow.StartPosition = FormStartPosition.CenterParent;
                logBox = new RichTextBox { Dock = DockStyle.Fill, ReadOnly = true, BackColor = Color.White };
                var bottom = new Panel { Dock = DockStyle.Bottom, Height = 34 };
                simplifiedLog = new CheckBox { Location = new Point(8, 8), AutoSize = true };
                simplifiedLog.CheckedChanged += (s, e) => FillWindow();
                saveButton = new Button { Location = new Point(340, 5), Size = new Size(140, 24) };
                saveButton.Click += SaveLog_Click;
                clearButton = new Button { Location = new Point(486, 5), Size = new Size(140, 24) };
                clearButton.Click += (s, e) =>
                {
                    lock (logEntries)
                    {
                        logEntries.Clear();
                    }
                    logBox.Clear();
                };
                bottom.Controls.Add(simplifiedLog);
                bottom.Controls.Add(saveButton);
                bottom.Controls.Add(clearButton);
                managerWindow.Controls.Add(logBox);
                managerWindow.Controls.Add(bottom);
                ApplyTexts();
                managerWindow.FormClosed += (s, e) => logBox = null;
                managerWindow.Show(mainObj);
                FillWindow();
            }
            else
            {
                managerWindow.Activate();
            }
        }

        private void SaveLog_Click(object sender, EventArgs e)
        {
            if (logBox.Text == "")
            {
                MessageBox.Show("Log is empty.");
                return;
            }
            using (var dialog = new SaveFileDialog { Filter = "RTF Files(*.rtf)|*.rtf" })
            {
                if (dialog.ShowDialog() == DialogResult.OK && dialog.FileName.Length > 0)
                {
                    logBox.SaveFile(dialog.FileName);
                }
            }
        }

        /// <summary>Texts of the window in the chosen language, looked up by their English keys.</summary>
        public void RenewHIDManagerText(Dictionary<string, string> words)
        {
            texts = words;
            ApplyTexts();
        }

        private string Text(string key)
        {
            string value;
            return texts.TryGetValue(key, out value) && !string.IsNullOrEmpty(value) ? value : key;
        }

        private void ApplyTexts()
        {
            if (managerWindow == null)
            {
                return;
            }
            managerWindow.Text = Text("USB Connection Management");
            simplifiedLog.Text = Text("Simplified Log");
            saveButton.Text = Text("Save Log As...");
            clearButton.Text = Text("Clear Log");
        }
    }
}
