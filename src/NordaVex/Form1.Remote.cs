using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using ConnectionManagement;

namespace NordaVex
{
    /// <summary>
    /// The remote (TCP) page of Form1: page 1 of buf99 (163956 + 29484). RemoteManager calls
    /// RemoteDeviceIdentified when a device has told who it is, RemoteAnswerReceived with each
    /// answer to a request of Form1.RemoteRequests.cs, and RemoteDeviceClosed when the link ends.
    /// Status codes of SetRemoteIndicationBars (page +20556, flag +20552): 1 writing, 2 written,
    /// 3 reading, 4 done, 5 failed, 7/8 adding/removing a wireless device, 36 clearing a log,
    /// 38 setting the clock, 41 audio list, 45/46/53 audio write/delete/read.
    /// </summary>
    public partial class Form1
    {
        private const int RemotePage = 1;

        private delegate void RemoteAnswerDelegate(int code, byte[] data);

        /// <summary>The last audio block read from the remote device (request 11).</summary>
        public byte[] RemoteAudioData;

        /// <summary>
        /// Takes the device's identify text ("dev=8;ver=5;board=1;verFw=...;") into page 1:
        /// +0 status, +4 model, +5 the page's model (select_page), +8 version, +12 firmware text,
        /// +20532 info known, the panel type (deviceID[0], and deviceID[1] for the page it holds)
        /// and board version. False for a model the program has no page for.
        /// </summary>
        public unsafe bool RemoteDeviceIdentified(string info)
        {
            int model;
            int version;
            int board;
            int code;
            byte* record = (byte*)buf99 + 163956 + RemotePage * 29484;

            if (!int.TryParse(RemoteManager.Field(info, "dev"), out model) || model < 5 || model > 22 || model == 11 || model == 20)
            {
                return false;
            }
            int.TryParse(RemoteManager.Field(info, "ver"), out version);
            int.TryParse(RemoteManager.Field(info, "board"), out board);
            *(int*)record = 1;
            *(record + 4) = (byte)model;
            *(record + 5) = (byte)model;
            *(int*)(record + 8) = version;
            byte[] fw = Encoding.ASCII.GetBytes(RemoteManager.Field(info, "verFw"));
            Module1.memset(record + 12, 0, 40);
            Marshal.Copy(fw, 0, new IntPtr(record + 12), Math.Min(fw.Length, 39));
            *(int*)(record + 20532) = 1;
            buf99->connection_settings[RemotePage].deviceID[0] = (byte)model;
            buf99->connection_settings[RemotePage].deviceID[1] = (byte)model;
            buf99->connection_settings[RemotePage].panelBoardVersion = board;
            buf99->panel_settings.deviceID[0] = (byte)model;
            buf99->lPanelCode = int.TryParse(RemoteManager.Field(info, "code"), out code) ? code : -1;
            return true;
        }

        public unsafe void RemoteDeviceClosed()
        {
            byte* record = (byte*)buf99 + 163956 + RemotePage * 29484;
            *(int*)record = 0;
            *(int*)(record + 20532) = 0;
        }

        /// <summary>
        /// Hands the answer to request <paramref name="code"/> to the page, on the UI thread.
        /// </summary>
        public unsafe void RemoteAnswerReceived(int code, byte[] data)
        {
            string text;

            if (this.InvokeRequired)
            {
                this.Invoke(new RemoteAnswerDelegate(RemoteAnswerReceived), new object[] { code, data });
                return;
            }
            text = Encoding.ASCII.GetString(data);
            try
            {
                DevicePageStatus(true);
                switch (code)
                {
                    case 4:
                        RemoteConfigToPage(data);
                        break;
                    case 18:
                    case 19:
                        if (text.StartsWith("OK"))
                        {
                            PrintRemoteMsg(ConfigUploaded_str, false);
                            SetRemoteIndicationBars(true, 2, false, 0, 0);
                        }
                        else
                        {
                            PrintRemoteMsg("Failed to start writing.", false);
                            SetRemoteIndicationBars(true, 5, false, 0, 0);
                        }
                        break;
                    case 10:
                        UploadRemoteDeviceAudioList(data);
                        break;
                    case 11:
                        RemoteAudioData = data;
                        PrintRemoteMsg(AudioReadOK_str, false);
                        SetRemoteIndicationBars(true, 4, false, 0, 0);
                        break;
                    case 12:
                    case 13:
                        RemoteDoneOrFailed(text, code == 12 ? AudioDeleteOK_str : AudioWriteOK_str, code == 12 ? AudioDeleteErr_str : AudioWriteErr_str);
                        AudioMsgReceived((code == 12 ? "audiodelete:" : "audiowrite:") + (text.StartsWith("OK") ? "OK" : "ERR"), RemotePage);
                        break;
                    case 14:
                        UploadRemoteDeviceNodeInfo(data);
                        break;
                    case 21:
                    case 22:
                    case 23:
                        ParseRFpacket(text, RemotePage);
                        break;
                    case 24:
                        RemoteDoneOrFailed(text, clock_set, SetClockErr_str);
                        ShowClockAnswer(text.StartsWith("OK") ? clock_set : SetClockErr_str, text.StartsWith("OK"));
                        break;
                    case 26:
                    case 50:
                        RemoteDoneOrFailed(text, LogCleared, LogClearErr_str);
                        break;
                    case 27:
                    case 28:
                    case 29:
                    case 30:
                    case 35:
                    case 38:
                    case 41:
                        RemoteEventLogToPage(code, data);
                        break;
                    case 44:
                    case 45:
                    case 51:
                    case 54:
                        RemoteLogToFile(code, text);
                        break;
                    case 65:
                        PrintRemoteMsg(text, false);
                        FlagReadOrWriteRemote = 0;
                        break;
                    default:
                        // Smart id (25), temperature (66), Elan info (68): each text parser takes
                        // the answer it recognises.
                        PrintRemoteMsg(text.TrimEnd('\r', '\n'), false);
                        ParseSmartId(text, RemotePage);
                        ParseTemperatureInfo(text, RemotePage);
                        ParseNstPacket(text, RemotePage);
                        ParseLightPacket(text, RemotePage);
                        break;
                }
            }
            catch (Exception ex)
            {
                ErrorToFile(ex.Message + ": " + ex.StackTrace);
            }
        }

        private void RemoteDoneOrFailed(string answer, string okText, string errText)
        {
            if (answer.StartsWith("OK"))
            {
                PrintRemoteMsg(okText, false);
                SetRemoteIndicationBars(true, 4, false, 0, 0);
            }
            else
            {
                PrintRemoteMsg(errText, false);
                SetRemoteIndicationBars(true, 5, false, 0, 0);
            }
        }

        /// <summary>
        /// The remote image lands in the read area (buf99 + 0) with its length at page +20560;
        /// the model's read path for the page's version (GetConfig, as over USB) then fills the
        /// config and the screens, and a voice-message model is asked for its track list
        /// (ReadAudioList).
        /// </summary>
        private unsafe void RemoteConfigToPage(byte[] image)
        {
            byte* record = (byte*)buf99 + 163956 + RemotePage * 29484;
            int model = *(record + 4);
            uint version = *(uint*)(record + 8);
            int length = Math.Min(image.Length, 20480);

            Marshal.Copy(image, 0, new IntPtr((byte*)buf99), length);
            *(int*)(record + 20560) = length;
            SetRemoteIndicationBars(true, 4, false, 0, 100);
            PrintRemoteMsg(DataUploadedFromDevice, false);
            if (!GetConfig(model, version, RemotePage))
            {
                PrintRemoteMsg(VerNotsupportedMsg_str, false);
            }
            ReadAudioList(RemotePage, model);
        }

        /// <summary>
        /// Event (CID) log records, 10 bytes each, go to the page's block of their server:
        /// +20582, +23142, +25702.
        /// </summary>
        private unsafe void RemoteEventLogToPage(int code, byte[] data)
        {
            int serverId = (code == 29 || code == 38) ? 1 : (code == 30 || code == 41) ? 2 : 0;
            byte* block = (byte*)buf99 + 163956 + RemotePage * 29484 + 20582 + serverId * 2560;

            Module1.memset(block, 0, 2560);
            Marshal.Copy(data, 0, new IntPtr(block), Math.Min(data.Length, 2560));
            PrintRemoteMsg(LogReadOK_str, false);
            SetRemoteIndicationBars(true, 4, false, 0, 0);
            FillCIDdataTable364((byte)serverId, (byte)100);
        }

        /// <summary>The system, diagnostic and RF logs are text: they are saved beside the exe.</summary>
        private void RemoteLogToFile(int code, string text)
        {
            string name = code == 51 ? "diagnostic" : code == 54 ? "rf" : "system";
            string path = Path.Combine(Application.StartupPath, "remote_" + name + ".log");

            if (text.Length == 0)
            {
                PrintRemoteMsg(logFileEmpty_str, false);
                SetRemoteIndicationBars(true, 4, false, 0, 0);
                return;
            }
            File.WriteAllText(path, text);
            PrintRemoteMsg(log_created + ": " + path, false);
            SetRemoteIndicationBars(true, 4, false, 0, 0);
        }

        /// <summary>
        /// Opens the remote device's page: the page of the model the device reported.
        /// </summary>
        public unsafe void ShowTCPdeviceTab(uint connectionId)
        {
            select_page();
        }

        /// <summary>
        /// The Remote button of the status bar: the remote manager, and the remote device's page
        /// once a device has told who it is.
        /// </summary>
        private unsafe void toolStripSplitButton2_ButtonClick(object sender, EventArgs e)
        {
            OpeningRemoteManagement();
            if (*(int*)((byte*)buf99 + 163956 + RemotePage * 29484 + 20532) != 0)
            {
                OpeningRemoteConfig();
            }
        }

        /// <summary>
        /// An item of the Remote button: the toolbar command of the same caption, on the remote
        /// device's page.
        /// </summary>
        private unsafe void RemotePageCommand(EventHandler command)
        {
            OpeningRemoteConfig();
            if (*(int*)((byte*)buf99 + 163956 + RemotePage * 29484 + 20532) != 0)
            {
                command(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Packs the page's settings into the write image (buf99 + 20480, tcp_packet_write) with
        /// the model's writer for the page's version (PutConfig, as over USB), and returns its
        /// length; 0 when the model has no writer for that version (lPanelCode is then -1).
        /// </summary>
        public unsafe int TCPwriteSettings_MAIN(int connectionId)
        {
            byte* record = (byte*)buf99 + 163956 + connectionId * 29484;
            int model = *(record + 4);
            int version = *(int*)(record + 8);

            int length = PutConfig(model, (uint)version);
            if (length != 0)
            {
                return length;
            }
            buf99->lPanelCode = -1;
            return 0;
        }

        /// <summary>
        /// Shows the state of a remote request on the remote page: the status code goes to page
        /// 1 (+20556, with +20552 set while visible), the progress with it.
        /// </summary>
        public unsafe void SetRemoteIndicationBars(bool visible, int barsId, bool reading, int connectionId, int progress)
        {
            byte* record = (byte*)buf99 + 163956 + RemotePage * 29484;

            if (this.InvokeRequired)
            {
                this.Invoke(new Action<bool, int, bool, int, int>(SetRemoteIndicationBars), new object[] { visible, barsId, reading, connectionId, progress });
                return;
            }
            *(int*)(record + 20556) = barsId;
            *(int*)(record + 20552) = visible ? 1 : 0;
            RemoteBarsProgress = reading ? progress : 100;
            if (SelectedDevicePage == RemotePage && controlsList.ContainsKey((int)ControlsTag.IndicationManager))
            {
                RenewDevIndicationBars();
            }
        }

        public int RemoteBarsProgress;

        /// <summary>
        /// Wireless device answers, one per line: "rfnode:id:type", "rfadd:id:OK|ERR",
        /// "rfremove:id:OK|ERR", "rftest:id:signal". Each goes to the remote log and bars and, as
        /// over USB, to the RF manager of the model on this connection (RFAnswer).
        /// </summary>
        public void ParseRFpacket(string packet, int connectionId)
        {
            foreach (string line in packet.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] f = line.Split(':');
                if (f.Length < 3)
                {
                    continue;
                }
                switch (f[0])
                {
                    case "rfadd":
                        RemoteDoneOrFailed(f[2], RFadded_str + ": " + f[1], add_fail + ": " + f[1]);
                        break;
                    case "rfremove":
                        RemoteDoneOrFailed(f[2], RFremoved_str + ": " + f[1], remove_fail + ": " + f[1]);
                        break;
                    case "rftest":
                        PrintRemoteMsg(f[1] + ": " + f[2], false);
                        break;
                }
                RFAnswer(line, connectionId);
            }
        }
    }
}
