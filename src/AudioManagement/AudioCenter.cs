using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using NordaVex;

namespace AudioManagement
{
    /// <summary>
    /// Voice messages of one device (Form1.AudioList holds one per device type and connection):
    /// the 16 tracks the device keeps, files chosen to be written to a track, tracks marked to be
    /// deleted. SaveAllToDevice sends the changes one at a time; each answer sends the next.
    /// Over USB (connection 0) the requests are the stand-in's audiolist / audiowrite /
    /// audiodelete lines; over the remote link they are requests 10, 13 (WriteAudio) and 12.
    /// Track n lives at device address n * SlotSize.
    /// </summary>
    public class AudioCenter : Form
    {
        public const int TrackCount = 16;

        public const int SlotSize = 0x10000;

        public int ConnectionId;

        public int DeviceTipas;

        /// <summary>Size of each track on the device; 0 when the track is empty.</summary>
        public int[] TrackSize = new int[TrackCount];

        private Form1 MainObj;
        private byte[][] pendingData = new byte[TrackCount][];
        private bool[] pendingDelete = new bool[TrackCount];
        private int busyTrack = -1;
        private ListView trackList;
        private Label stateLabel;

        public AudioCenter(Form1 obj, int connectionId, int deviceTipas)
        {
            this.MainObj = obj;
            this.ConnectionId = connectionId;
            this.DeviceTipas = deviceTipas;
            // The centre's window belongs to the main window and goes with it.
            obj.Disposed += delegate { this.Dispose(); };
            this.Text = "Voice messages";
            this.ClientSize = new Size(420, 380);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.trackList = new ListView();
            this.trackList.View = View.Details;
            this.trackList.FullRowSelect = true;
            this.trackList.MultiSelect = false;
            this.trackList.Location = new Point(8, 8);
            this.trackList.Size = new Size(404, 300);
            this.trackList.Columns.Add("Track", 60);
            this.trackList.Columns.Add("Size, B", 100);
            this.trackList.Columns.Add("State", 220);
            for (int i = 0; i < TrackCount; i++)
            {
                this.trackList.Items.Add(new ListViewItem(new string[] { (i + 1).ToString(), "", "" }));
            }
            this.Controls.Add(this.trackList);
            this.AddButton("Refresh", 8, delegate { this.RequestList(); });
            this.AddButton("Add file...", 110, delegate { this.ChooseFile(); });
            this.AddButton("Delete", 212, delegate
            {
                if (this.trackList.SelectedIndices.Count > 0)
                    this.DeleteTrack(this.trackList.SelectedIndices[0]);
            });
            this.AddButton("Save all", 314, delegate { this.SaveAllToDevice(); });
            this.stateLabel = new Label();
            this.stateLabel.Location = new Point(8, 350);
            this.stateLabel.Size = new Size(404, 20);
            this.Controls.Add(this.stateLabel);
            // The window is hidden, not disposed, so AudioList keeps a usable centre.
            this.FormClosing += delegate (object sender, FormClosingEventArgs e)
            {
                if (e.CloseReason == CloseReason.UserClosing)
                {
                    e.Cancel = true;
                    this.Hide();
                }
            };
            this.RenewList();
        }

        private void AddButton(string text, int x, EventHandler click)
        {
            Button button = new Button();
            button.Text = text;
            button.Location = new Point(x, 316);
            button.Size = new Size(98, 26);
            button.Click += click;
            this.Controls.Add(button);
        }

        /// <summary>Asks the device which tracks it holds.</summary>
        public void RequestList()
        {
            if (this.ConnectionId == 0)
                this.MainObj.HidRequest("audiolist\r");
            else
                this.MainObj.RemoteCheckAudio();
        }

        /// <summary>The remote device's track list (request 10): "address:size" lines.</summary>
        public void RemoteUpdateAudioList(byte[] data)
        {
            this.UpdateAudioList(Encoding.ASCII.GetString(data));
        }

        /// <summary>
        /// Takes a track list of "address:size" items separated by ';' or line ends; the combo
        /// columns of the page follow it (Form1.RenewAudioList).
        /// </summary>
        public void UpdateAudioList(string text)
        {
            int address;
            int size;
            Array.Clear(this.TrackSize, 0, TrackCount);
            foreach (string item in text.Split(new char[] { ';', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] fields = item.Split(':');
                if (fields.Length == 2 && int.TryParse(fields[0], out address) && int.TryParse(fields[1], out size)
                    && address % SlotSize == 0 && address / SlotSize < TrackCount)
                {
                    this.TrackSize[address / SlotSize] = size;
                }
            }
            for (int i = 0; i < TrackCount; i++)
            {
                this.MainObj.RenewAudioList(this.TrackSize[i] > 0 ? 1 : 0, i, this.ConnectionId);
            }
            this.RenewList();
        }

        private void ChooseFile()
        {
            if (this.trackList.SelectedIndices.Count == 0)
                return;
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "Audio files (*.wav)|*.wav|All Files (*.*)|*.*";
            if (dialog.ShowDialog() == DialogResult.OK)
                this.AddTrack(this.trackList.SelectedIndices[0], dialog.FileName);
        }

        /// <summary>Marks a file to be written to a track by the next SaveAllToDevice.</summary>
        public void AddTrack(int track, string fileName)
        {
            this.pendingData[track] = File.ReadAllBytes(fileName);
            this.pendingDelete[track] = false;
            this.RenewList();
        }

        /// <summary>
        /// Marks a track to be deleted by the next SaveAllToDevice, once the page allows it
        /// (Form1.LetAudioToDelete asks when a table still uses the track).
        /// </summary>
        public void DeleteTrack(int track)
        {
            if (this.MainObj.LetAudioToDelete(track) != 1)
                return;
            this.pendingData[track] = null;
            this.pendingDelete[track] = this.TrackSize[track] > 0;
            this.RenewList();
        }

        /// <summary>Sends the first pending change; the answer to it sends the next.</summary>
        public void SaveAllToDevice()
        {
            if (this.busyTrack >= 0)
                return;
            for (int i = 0; i < TrackCount; i++)
            {
                if (this.pendingData[i] != null)
                {
                    this.busyTrack = i;
                    if (this.ConnectionId == 0)
                        this.MainObj.HidWriteAudio(this.pendingData[i], i * SlotSize);
                    else if (!this.MainObj.RemoteWriteAudio(this.pendingData[i], i * SlotSize))
                        this.busyTrack = -1;
                    break;
                }
                if (this.pendingDelete[i])
                {
                    this.busyTrack = i;
                    if (this.ConnectionId == 0)
                        this.MainObj.HidRequest("audiodelete:" + (i * SlotSize).ToString() + "\r");
                    else if (!this.MainObj.RemoteDeleteAudio(i * SlotSize))
                        this.busyTrack = -1;
                    break;
                }
            }
            this.RenewList();
        }

        /// <summary>
        /// The device's answers: "audiolist:..." the track list, "audiowrite:OK|ERR" and
        /// "audiodelete:OK|ERR" the result of the change sent last.
        /// </summary>
        public void ParseMsg(string data)
        {
            int track = this.busyTrack;
            if (data.StartsWith("audiolist:"))
            {
                this.UpdateAudioList(data.Substring(10));
                return;
            }
            if (track < 0 || !(data.StartsWith("audiowrite:") || data.StartsWith("audiodelete:")))
                return;
            this.busyTrack = -1;
            if (!data.Contains(":OK"))
            {
                this.stateLabel.Text = data.StartsWith("audiowrite:") ? this.MainObj.AudioWriteErr_str : this.MainObj.AudioDeleteErr_str;
                this.RenewList();
                return;
            }
            if (data.StartsWith("audiowrite:"))
            {
                this.TrackSize[track] = this.pendingData[track].Length;
                this.pendingData[track] = null;
                this.MainObj.RenewAudioList(1, track, this.ConnectionId);
            }
            else
            {
                this.TrackSize[track] = 0;
                this.pendingDelete[track] = false;
                this.MainObj.RenewAudioList(0, track, this.ConnectionId);
            }
            this.SaveAllToDevice();
        }

        private void RenewList()
        {
            bool pending = false;
            for (int i = 0; i < TrackCount; i++)
            {
                ListViewItem item = this.trackList.Items[i];
                item.SubItems[1].Text = this.TrackSize[i] > 0 ? this.TrackSize[i].ToString() : "";
                if (i == this.busyTrack)
                    item.SubItems[2].Text = "sending...";
                else if (this.pendingData[i] != null)
                    item.SubItems[2].Text = "to write (" + this.pendingData[i].Length + " B)";
                else if (this.pendingDelete[i])
                    item.SubItems[2].Text = "to delete";
                else
                    item.SubItems[2].Text = this.TrackSize[i] > 0 ? "on device" : "";
                pending = pending || this.pendingData[i] != null || this.pendingDelete[i];
            }
            if (this.busyTrack < 0 && !pending)
                this.stateLabel.Text = "";
        }

        /// <summary>CRC-8 (polynomial 0x07, initial 0) over length bytes.</summary>
        public static unsafe byte crc8(byte* data, int length)
        {
            byte crc = 0;
            for (int i = 0; i < length; i++)
            {
                crc ^= data[i];
                for (int bit = 0; bit < 8; bit++)
                {
                    crc = (byte)((crc & 0x80) != 0 ? (crc << 1) ^ 0x07 : crc << 1);
                }
            }
            return crc;
        }
    }
}
