/*
 * Runs a firmware install as a small state machine driven by device replies. RunFwFileInstall
 * reads the file and asks for the PT status. ParseMessages then moves the step field forward on
 * each matching reply: it backs the configuration up, sends blocks through SendBlock, and finally
 * sends the write command. Replies that do not fit the current step are ignored, and Fail returns
 * to idle. SaveCurrentConfig and GetConfigForCurrentDev hold one configuration backup, which Form1
 * stores before sending and fetches after a successful write.
 */
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace NordaVex
{
    /// <summary>
    /// Device firmware update (ePIR3 on USB); Form1 keeps it in controlsList under key 5.
    /// RunFwFileInstall asks the device for its PT status ("ptstatus"), backs the configuration
    /// up (Form1.SaveCurrentConfigForFWManager, which hands it to SaveCurrentConfig), sends the
    /// firmware file in "datafw:&lt;offset&gt;:&lt;len&gt;:&lt;escaped data&gt;" blocks, each
    /// answered "datafw:&lt;offset&gt;:OK", then "writefw:&lt;len&gt;"; on "writefw:OK" the
    /// configuration the install cleared is put back (Form1.LoadConfigOnCurrentDevFWManager,
    /// which asks GetConfigForCurrentDev for it and writes it when IsRewriteNeeded).
    /// </summary>
    public class FwUpdateManager : Form
    {
        /// <summary>
        /// Both the size of each datafw block and the amount sent advances on each acknowledged
        /// block.
        /// </summary>
        public const int BlockSize = 1024;

        /// <summary>The restored configuration is written back to the device.</summary>
        public bool IsRewriteNeeded = true;

        public bool PTStatus;

        public string FirmwareFile = "";

        private Form1 MainObj;
        private byte[] firmware;
        /// <summary>
        /// Bytes acknowledged so far; it is also the offset of the next block.
        /// </summary>
        private int sent;
        // 0 idle, 1 waiting for the PT status, 2 sending, 3 installing.
        private int step;
        private int backupVersion;
        private byte[] backupData;
        private TextBox fileBox;
        private ProgressBar progress;
        private Label stateLabel;

        public FwUpdateManager(Form1 obj)
        {
            this.MainObj = obj;
            this.Text = this.FwText(UTIL_Class.text_messages.en_var_ReFlash_Find_new_FW_ver) ?? "Firmware";
            this.ClientSize = new Size(440, 130);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.fileBox = new TextBox();
            this.fileBox.Location = new Point(8, 10);
            this.fileBox.Size = new Size(330, 20);
            // Keeps FirmwareFile in step with whatever is typed or browsed, so RunFwFileInstall
            // reads the path currently shown.
            this.fileBox.TextChanged += delegate { this.FirmwareFile = this.fileBox.Text; };
            this.Controls.Add(this.fileBox);
            Button browse = new Button();
            browse.Text = "...";
            browse.Location = new Point(344, 8);
            browse.Size = new Size(88, 24);
            browse.Click += delegate
            {
                OpenFileDialog dialog = new OpenFileDialog();
                if (dialog.ShowDialog() == DialogResult.OK)
                    this.fileBox.Text = dialog.FileName;
            };
            this.Controls.Add(browse);
            this.progress = new ProgressBar();
            this.progress.Location = new Point(8, 42);
            this.progress.Size = new Size(424, 20);
            this.Controls.Add(this.progress);
            this.stateLabel = new Label();
            this.stateLabel.Location = new Point(8, 70);
            this.stateLabel.Size = new Size(424, 20);
            this.Controls.Add(this.stateLabel);
            Button install = new Button();
            install.Text = "Install";
            install.Location = new Point(344, 96);
            install.Size = new Size(88, 26);
            // Install goes through Form1 rather than calling RunFwFileInstall directly.
            install.Click += delegate { this.MainObj.RunFwUploadToDevice(); };
            this.Controls.Add(install);
            // A user close only hides the window, so Form1's instance and any install in progress
            // survive; other close reasons, such as application exit, proceed normally.
            this.FormClosing += delegate (object sender, FormClosingEventArgs e)
            {
                if (e.CloseReason == CloseReason.UserClosing)
                {
                    e.Cancel = true;
                    this.Hide();
                }
            };
        }

        /// <summary>
        /// A firmware text as the messages group left it in ToolStrings[259..284]
        /// (UpdateText_messages), in the order of en_var_ReFlash_GetStart..en_var_ReFlash_Block_Msg_2;
        /// DeviceTextBuf holds the page's texts by the time the window shows them.
        /// </summary>
        private string FwText(UTIL_Class.text_messages id)
        {
            // Maps the enum onto ToolStrings by its distance from en_var_ReFlash_GetStart:
            // GetStart reads index 259, and an id two places after it reads 261.
            return this.MainObj.ToolStrings[259 + (int)id - (int)UTIL_Class.text_messages.en_var_ReFlash_GetStart];
        }

        /// <summary>Percent of the firmware file the device has taken.</summary>
        public int Progress
        {
            get
            {
                return this.progress.Value;
            }
        }

        public string State
        {
            get
            {
                return this.stateLabel.Text;
            }
            set
            {
                this.stateLabel.Text = value;
            }
        }

        public unsafe bool RunFwFileInstall()
        {
            // Refuses to start while a previous install is still waiting on a reply; step returns
            // to 0 only through Fail or the writefw reply.
            if (this.step != 0)
                return false;
            // The install proceeds only when the int at that offset of buf99 is 1 and the byte
            // four past the base is 19; otherwise the not-available text is shown and nothing is
            // sent to the device.
            if (*(int*)((byte*)this.MainObj.buf99 + 163956 + 20532) != 1 || *((byte*)this.MainObj.buf99 + 163956 + 4) != 19)
            {
                this.State = this.FwText(UTIL_Class.text_messages.en_var_ReFlash_NA_Msg_1);
                return false;
            }
            try
            {
                this.firmware = File.ReadAllBytes(this.FirmwareFile);
            }
            catch (Exception ex)
            {
                this.State = this.FwText(UTIL_Class.text_messages.en_var_ReFlash_ERROR_6) + ": " + ex.Message;
                return false;
            }
            this.sent = 0;
            this.progress.Value = 0;
            this.step = 1;
            this.State = this.FwText(UTIL_Class.text_messages.en_var_ReFlash_GetStart);
            this.MainObj.HidRequest("ptstatus\r");
            return true;
        }

        public void ParseMessages(string data)
        {
            // Stripping CR and LF lets the EndsWith(":OK") and "1" comparisons see the bare reply.
            data = data.TrimEnd('\r', '\n');
            // Each prefix is accepted only in its own step, so stray or late replies do not
            // advance the install.
            if (data.StartsWith("ptstatus:") && this.step == 1)
            {
                // Nine is the length of "ptstatus:"; the flag is true only for exactly "1" and
                // does not stop the install here.
                this.PTStatus = data.Substring(9) == "1";
                // The configuration is kept before the device loses it to the install.
                if (!this.MainObj.SaveCurrentConfigForFWManager(0))
                {
                    this.Fail(this.FwText(UTIL_Class.text_messages.en_var_ReFlash_Block_Msg_2));
                    return;
                }
                this.step = 2;
                this.State = this.FwText(UTIL_Class.text_messages.en_var_ReFlash_ERROR_10);
                this.SendBlock();
            }
            else if (data.StartsWith("datafw:") && this.step == 2)
            {
                if (!data.EndsWith(":OK"))
                {
                    this.Fail(this.FwText(UTIL_Class.text_messages.en_var_ReFlash_ERROR_4));
                    return;
                }
                // Example with 2500 bytes: replies move sent to 1024, 2048 and then 2500 (capped).
                // Progress becomes 40, 81 and then 100, after which writefw:2500 is sent.
                this.sent = Math.Min(this.firmware.Length, this.sent + BlockSize);
                // The long multiply keeps 100 × sent from overflowing int on large files.
                this.progress.Value = (int)(100L * this.sent / this.firmware.Length);
                if (this.sent < this.firmware.Length)
                {
                    this.SendBlock();
                }
                else
                {
                    this.step = 3;
                    this.State = this.FwText(UTIL_Class.text_messages.en_var_ReFlash_ERROR_5);
                    this.MainObj.HidRequest("writefw:" + this.firmware.Length + "\r");
                }
            }
            else if (data.StartsWith("writefw:") && this.step == 3)
            {
                // Step is reset before the outcome is checked, so both success and failure leave
                // the manager idle.
                this.step = 0;
                if (!data.EndsWith(":OK"))
                {
                    this.Fail(this.FwText(UTIL_Class.text_messages.en_var_ReFlash_Fail_msg_1));
                    return;
                }
                this.State = this.FwText(UTIL_Class.text_messages.en_var_ReFlash_Done_Msg_1);
                // The backup is written back only after a successful write.
                this.MainObj.LoadConfigOnCurrentDevFWManager(0);
            }
        }

        private unsafe void SendBlock()
        {
            // The last block carries only the remainder, for example 452 bytes after two full
            // blocks of a 2500-byte file.
            int length = Math.Min(BlockSize, this.firmware.Length - this.sent);
            byte[] header = Encoding.ASCII.GetBytes("datafw:" + this.sent + ":" + length + ":");
            // Room for the header, up to two encoded bytes per data byte, and the trailing
            // carriage return.
            byte[] packet = new byte[header.Length + 2 * length + 1];
            Array.Copy(header, packet, header.Length);
            // Both arrays are pinned so the pointers stay valid while encoding and writing.
            fixed (byte* p = packet)
            fixed (byte* d = this.firmware)
            {
                int encoded = this.MainObj.encodeParamConfigData(d + this.sent, p + header.Length, length);
                // The carriage return goes right after the bytes actually encoded, so the written
                // length follows the encoder's count rather than the buffer size.
                p[header.Length + encoded] = 0x0D;
                this.MainObj.WriteToHid((sbyte*)p, (uint)(header.Length + encoded + 1));
            }
        }

        private void Fail(string text)
        {
            // Returning to idle lets the user start a new install; the progress bar keeps its last
            // value.
            this.step = 0;
            this.State = text;
        }

        /// <summary>Keeps the configuration image of the given settings version.</summary>
        public bool SaveCurrentConfig(int sn, byte[] data)
        {
            // A later call replaces the earlier backup; the call always reports success.
            this.backupVersion = sn;
            this.backupData = data;
            return true;
        }

        /// <summary>The configuration kept before the install: its version and image; null when none is kept.</summary>
        public ArrayList GetConfigForCurrentDev(string deviceName, string firmware)
        {
            // Nothing is returned until SaveCurrentConfig has stored data; the device name and
            // firmware arguments do not select among backups.
            if (this.backupData == null)
                return null;
            ArrayList result = new ArrayList();
            result.Add(this.backupVersion);
            result.Add(this.backupData);
            return result;
        }
    }
}
