// Stand-in for the device (alarm panel / GSM unit of any model NordaVex dispatches) that the program
// reaches over USB HID through ConnectionManagement.HIDControl. It keeps the device's state and answers
// the program's requests from it, so a read after a write returns what was written.
//
// The protocol. The code fixes only its edges (the cfgpsw: answer, the text replies its parsers accept,
// the escape rules of encodeParamConfigData / decodeParamConfigData); the rest, marked (P), is this
// project's own.
//
// Transport: 65-byte HID reports, [0] report id 0, [1] payload length n (1..63), [2..2+n) payload.
// A packet is the payload of consecutive reports up to its terminator.
//   host -> device: a line ending in CR (0x0D); binary inside it is escaped by the host's
//                   encodeParamConfigData (0x0D -> F5 F6, 0xF5 -> F5 F5).
//   device -> host: a line ending in LF (0x0A, text lines end CR LF); binary inside it is escaped by
//                   the device (0x0A -> F5 F6, 0xF5 -> F5 F5), which decodeParamConfigData undoes.
// Requests and answers:
//   info\r (P)                          -> dev=<model>;ver=<version>;verFw=<firmware>;\r\n
//   status\r (P)                        -> RTTEMP:<t>\r\n  usernst:<n>\r\n  gsmlevel=<n>\r\n
//   smartid\r (P)                       -> SmartSecurity ID: <id>\r\n
//   cfgread\r (P)                       -> cfg:<len>:<escaped image>\n, or cfgpsw?\r\n while locked
//   cfgpsw:<pw>[;<second>]\r            -> cfgpsw:OK\r\n and the request that waited for it is
//                                          answered; cfgpsw:ERR\r\n when the password is wrong
//   cfgwrite:<len>:<escaped image>\r (P) -> cfgwrite:OK\r\n when len is the image size of the
//                                          device's version (the image is stored), else cfgwrite:ERR\r\n;
//                                          cfgpsw?\r\n while locked
//                                          ET083 (22) sends its parameter list first:
//                                          cfgparams:<format>:<key>:<id>=<size>,...\r\n (P, ET083Params.cs)
//   cfgparam:<len>:<escaped packet>\r (P) -> cfgparam:OK\r\n when the ET083 parameter packet passes
//                                          ET083Params.Apply (it is then applied to the image), else
//                                          cfgparam:ERR\r\n
//   getlog:<server>\r (P)               -> log:<server>:2560:<escaped 256 records of 10 bytes>\n
//   clearlog:events.log\r               -> clearlog:OK\r\n (the code's remote request text)
// Wireless devices (P; the answers are the lines Form1.ParseRFpacket reads from a remote device):
//   rfadd:<id>:<type>\r                 -> rfadd:<id>:OK\r\n when <id> (8 hex digits) is not paired and
//                                          fewer than 16 are (it is paired), else rfadd:<id>:ERR\r\n;
//                                          a model with an RF node table (DeviceModels.RfNodeTable)
//                                          also needs a free record there and keeps the ID in it
//                                          (+0..+3), where its page's read finds it
//   rfremove:<id>\r                     -> rfremove:<id>:OK|ERR\r\n (its RF node record is cleared)
//   rftest:<id>\r                       -> rftest:<id>:OK\r\n, or rftest:<id>:not found\r\n
//   rflist\r                            -> rfnode:<id>:<type>\r\n per paired device
//   status\r also answers LIGHTM:<id>;<lux>;\r\n per paired device with a light level (LightLevels);
//   the same lines (Reports) are what the device sends by itself while it measures (StandInServer.Report).
//   setclock:<YYYY>:<MM>:<DD>:<hh>:<mm>\r (P) -> setclock:OK\r\n, the device's clock is set (the fields
//                                          in RemoteSetClock's order); setclock:ERR\r\n for a bad date
//   diag\r (P)                          -> diag:gsmlevel=<n>;temp=<t>;clock=<YYYY-MM-DD hh:mm>;\r\n
//   audiolist\r (P)                     -> audiolist:<address>:<size>;...\r\n, the voice tracks kept
//   audiowrite:<address>:<len>:<escaped data>\r (P) -> audiowrite:OK\r\n (track kept), else audiowrite:ERR\r\n
//   audiodelete:<address>\r (P)         -> audiodelete:OK\r\n, audiodelete:ERR\r\n when no such track
//   udbread\r (P)                       -> for each user record udb:<index>:<offset>:<hex of 16 bytes>\r\n
//                                          (offsets 0, 16, 32, 48; the record's byte 48 is its crc8 over
//                                          bytes 0..47), then udbend:<count>\r\n
//   udbwrite:<index>:<104 hex chars>\r (P) -> udbwrite:<index>:OK\r\n when byte 48 is the crc8 of
//                                          bytes 0..47 (the record is kept), else udbwrite:<index>:ERR\r\n
//   udbclear\r (P)                      -> udbclear:OK\r\n, every record gone
//   ptstatus\r (P)                      -> ptstatus:<0|1>\r\n
//   datafw:<offset>:<len>:<escaped data>\r (P) -> datafw:<offset>:OK\r\n (kept at offset), else datafw:<offset>:ERR\r\n
//   writefw:<len>\r (P)                 -> writefw:OK\r\n when len bytes were received: the firmware is
//                                          installed, which leaves the configuration image cleared;
//                                          else writefw:ERR\r\n
//   dcodetree\r (P)                     -> dcodetree:<code>,<section>,<group>;...\r\n, the device's diagnostic codes
//                                          (hex) with the DiagnosticStrings indexes of their section and
//                                          group (an empty group for none), from Diagnostics
//   dcode:<code>\r (P)                  -> dcode:<code>:<len>:<escaped data>\n, the code's values as typed fields:
//                                          2-byte count (LE), then per field a type byte and its value:
//                                          1 bool (1 byte), 2 int (4 bytes LE), 9 float (4 bytes), 3 text (NUL-ended)
//   dcodeset:<code>:<index>:<0|1>\r (P) -> turns output <index> off/on; answered as dcode:<code>
// Anything else -> Err:<line>\r\n.
// The device logs its own events in server 0's log (P; event codes as CIDEventShow364 names them, the
// record's time from the device's clock): a configuration written 0x0B (INFO), the clock set 0x17
// (time not set) restored, a wireless device added 0x11 (RF node) restored / removed 0x11 alarm with
// its record number + 1 as zone, a wrong password 0x06 (tamper).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace DeviceStandIn
{
    public class StandInDevice
    {
        public const byte HostTerminator = 0x0D;
        public const byte DeviceTerminator = 0x0A;

        public int Model;
        public int Version;
        public string Firmware;
        public byte[] Image;
        // Empty: the device asks for no password.
        public string Password = "";
        public string Temperature = "23.5";
        public int Nst = -71000;
        public int GsmLevel = 3;
        // ESIM4: its GSM modem is ready (it reports gsmready:1); the clock can be set only then.
        public bool GsmReady = true;
        public string SmartId = "";
        // Event log: 3 servers x 256 records x 10 bytes, as the host keeps it at page+20582.
        public byte[][] EventLog = { new byte[2560], new byte[2560], new byte[2560] };
        public byte[] LastParamPacket;
        // ET083: the key its parameter packets must carry.
        public uint ParamKey = (uint)new Random().Next();
        // Paired wireless devices (ID -> type) and the light level each light sensor measures.
        public readonly Dictionary<string, int> RfDevices = new Dictionary<string, int>();
        public readonly Dictionary<string, string> LightLevels = new Dictionary<string, string>();
        // The device's clock; set by setclock:, it runs on from then with the host's time.
        public DateTime Clock = new DateTime(2000, 1, 1);
        private DateTime clockSetAt = DateTime.Now;
        // Voice tracks by address.
        public SortedDictionary<int, byte[]> Audio = new SortedDictionary<int, byte[]>();
        // User database records (52 bytes each, byte 48 their crc8) by index.
        public SortedDictionary<int, byte[]> Users = new SortedDictionary<int, byte[]>();
        public bool PTStatus;
        // Firmware being received and the last one installed.
        public MemoryStream FirmwareUpload = new MemoryStream();
        public byte[] InstalledFirmware;
        // Diagnostics: the codes the device reports (code, section, group as DiagnosticStrings
        // indexes, -1 for no group) and the values they read.
        public List<int[]> Diagnostics = new List<int[]>
        {
            new[] { 0x0101, 7, 8 }, new[] { 0x0104, 7, 8 }, new[] { 0x0201, 7, 9 }, new[] { 0x0202, 7, 9 },
            new[] { 0x0402, 10, 12 }, new[] { 0x0401, 10, 12 }, new[] { 0x0504, 13, -1 }, new[] { 0x0501, 13, -1 },
            new[] { 0x0801, 17, 52 }, new[] { 0x0901, 18, -1 }, new[] { 0x0701, 15, 16 }, new[] { 0x0702, 15, 16 },
        };
        public bool BatteryConnected = true;
        public int BatteryMillivolts = 13250;
        public bool MainPower = true;
        public int MainMillivolts = 14100;
        // Output and zone types: 0 = not in use.
        public int[] OutputTypes = { 1, 1 };
        public bool[] OutputStates = { false, false };
        public int[] ZoneTypes = { 1, 1, 16, 0 };
        public bool[] ZoneAlarms = { false, false, false, false };
        // Per partition: state (0 armed, 1 disarmed, 2 pending to disarm, 3 pending to arm) and
        // how it last changed (0 not used, 1 iButton, 2 keyboard, 3 zone, 4 call, 5 remote, 6 keyboard 2, 7 SMS, 8 keyfob).
        public int[] PartitionStates = { 1 };
        public int[] PartitionModes = { 0 };
        // Per partition, the trouble bits DParamTroublesList reads (bit 0 AC loss, 1 low battery ...).
        public uint[] Troubles = { 0 };
        public string Operator = "LT-TEST";
        // The requests this device received, in order (each line without its terminator).
        public readonly List<string> Received = new List<string>();

        private bool unlocked;
        private byte[] waitingRequest;

        public StandInDevice(int model, int version)
        {
            int size = DeviceModels.ImageSize(model, version);
            if (size == 0)
            {
                throw new ArgumentException("no image size for model " + model + " version " + version);
            }
            Model = model;
            Version = version;
            Firmware = DeviceModels.Names[model] + " " + version + ".00";
            Image = new byte[size];
        }

        /// <summary>
        /// A device seeded from a .CFG file as the program saves it: dev=, ver=, verFw= lines, then
        /// con= followed by the raw image.
        /// </summary>
        public static StandInDevice FromCfgFile(string path)
        {
            byte[] data = File.ReadAllBytes(path);
            string text = Encoding.ASCII.GetString(data);
            int con = text.IndexOf("con=", StringComparison.Ordinal);
            string head = text.Substring(0, con);
            var device = new StandInDevice(int.Parse(Field(head, "dev=")), int.Parse(Field(head, "ver=")));
            device.Firmware = Field(head, "verFw=");
            int length = Math.Min(device.Image.Length, data.Length - con - 4);
            Array.Copy(data, con + 4, device.Image, 0, length);
            return device;
        }

        private static string Field(string text, string key)
        {
            int start = text.IndexOf(key, StringComparison.Ordinal) + key.Length;
            return text.Substring(start, text.IndexOf(';', start) - start);
        }

        /// <summary>A new connection: the device is locked again.</summary>
        public void Connected()
        {
            lock (this)
            {
                unlocked = false;
                waitingRequest = null;
            }
        }

        /// <summary>Answers one request line (without its CR); returns the packets to send back.</summary>
        public List<byte[]> Handle(byte[] line)
        {
            lock (this)
            {
                var replies = new List<byte[]>();
                string text = Encoding.ASCII.GetString(line);
                Received.Add(text);
                if (text.StartsWith("cfgpsw:", StringComparison.Ordinal))
                {
                    string[] passwords = text.Substring(7).Split(';');
                    if (passwords[0] == Password)
                    {
                        unlocked = true;
                        replies.Add(Line("cfgpsw:OK"));
                        if (waitingRequest != null)
                        {
                            byte[] request = waitingRequest;
                            waitingRequest = null;
                            replies.AddRange(Handle(request));
                        }
                    }
                    else
                    {
                        LogEvent(0x06, 0, 1);
                        replies.Add(Line("cfgpsw:ERR"));
                    }
                }
                else if (text == "info")
                {
                    replies.Add(Line("dev=" + Model + ";ver=" + Version + ";verFw=" + Firmware + ";"));
                }
                else if (text == "status")
                {
                    replies.Add(Line("RTTEMP:" + Temperature));
                    replies.Add(Line("usernst:" + Nst.ToString(CultureInfo.InvariantCulture)));
                    replies.Add(Line("gsmlevel=" + GsmLevel));
                    if (Model == 17)
                    {
                        replies.Add(Line("gsmready:" + (GsmReady ? 1 : 0)));
                    }
                    replies.AddRange(Reports());
                }
                else if (text.StartsWith("rfadd:", StringComparison.Ordinal))
                {
                    string[] f = text.Substring(6).Split(':');
                    int type = 0;
                    bool ok = (f.Length < 2 || int.TryParse(f[1], out type)) && Pair(f[0], type);
                    replies.Add(Line("rfadd:" + f[0] + ":" + (ok ? "OK" : "ERR")));
                }
                else if (text.StartsWith("rfremove:", StringComparison.Ordinal))
                {
                    string id = text.Substring(9);
                    int node = RfNode(id);
                    bool ok = RfDevices.Remove(id);
                    LightLevels.Remove(id);
                    if (node >= 0)
                    {
                        Array.Clear(Image, node, 32);
                    }
                    if (ok)
                    {
                        LogEvent(0x11, (byte)(RfNodeNumber(node) + 1), 1);
                    }
                    replies.Add(Line("rfremove:" + id + ":" + (ok ? "OK" : "ERR")));
                }
                else if (text.StartsWith("rftest:", StringComparison.Ordinal))
                {
                    string id = text.Substring(7);
                    replies.Add(Line("rftest:" + id + ":" + (RfDevices.ContainsKey(id) ? "OK" : "not found")));
                }
                else if (text == "rflist")
                {
                    foreach (KeyValuePair<string, int> node in RfDevices)
                    {
                        replies.Add(Line("rfnode:" + node.Key + ":" + node.Value));
                    }
                }
                else if (text == "smartid")
                {
                    replies.Add(Line("SmartSecurity ID: " + SmartId));
                }
                else if (text == "cfgread" || text.StartsWith("cfgwrite:", StringComparison.Ordinal))
                {
                    if (Password != "" && !unlocked)
                    {
                        waitingRequest = line;
                        replies.Add(Line("cfgpsw?"));
                    }
                    else if (text == "cfgread")
                    {
                        if (Model == 22)
                        {
                            replies.Add(Line(ET083Params.ListLine(ParamKey)));
                        }
                        replies.Add(Binary("cfg:" + Image.Length + ":", Image));
                    }
                    else
                    {
                        byte[] image = Payload(line, "cfgwrite:");
                        if (image != null && image.Length == DeviceModels.ImageSize(Model, Version))
                        {
                            Image = image;
                            LogEvent(0x0B, 0, 1);
                            replies.Add(Line("cfgwrite:OK"));
                        }
                        else
                        {
                            replies.Add(Line("cfgwrite:ERR"));
                        }
                    }
                }
                else if (text.StartsWith("cfgparam:", StringComparison.Ordinal))
                {
                    LastParamPacket = Payload(line, "cfgparam:");
                    bool applied = Model == 22 && ET083Params.Apply(LastParamPacket, ParamKey, Image);
                    replies.Add(Line(applied ? "cfgparam:OK" : "cfgparam:ERR"));
                }
                else if (text.StartsWith("getlog:", StringComparison.Ordinal))
                {
                    int server = int.Parse(text.Substring(7));
                    replies.Add(Binary("log:" + server + ":" + EventLog[server].Length + ":", EventLog[server]));
                }
                else if (text.StartsWith("setclock:", StringComparison.Ordinal))
                {
                    DateTime clock;
                    if (DateTime.TryParseExact(text.Substring(9), "yyyy:MM:dd:HH:mm", CultureInfo.InvariantCulture, DateTimeStyles.None, out clock))
                    {
                        Clock = clock;
                        clockSetAt = DateTime.Now;
                        LogEvent(0x17, 0, 3);
                        replies.Add(Line("setclock:OK"));
                    }
                    else
                    {
                        replies.Add(Line("setclock:ERR"));
                    }
                }
                else if (text == "dcodetree")
                {
                    var tree = new StringBuilder("dcodetree:");
                    foreach (int[] d in Diagnostics)
                    {
                        tree.Append(d[0].ToString("X4") + "," + d[1] + "," + (d[2] >= 0 ? d[2].ToString() : "") + ";");
                    }
                    replies.Add(Line(tree.ToString()));
                }
                else if (text.StartsWith("dcode:", StringComparison.Ordinal))
                {
                    int code = int.Parse(text.Substring(6), NumberStyles.HexNumber);
                    replies.Add(Binary("dcode:" + code.ToString("X4") + ":" + DiagnosticValues(code).Length + ":", DiagnosticValues(code)));
                }
                else if (text.StartsWith("dcodeset:", StringComparison.Ordinal))
                {
                    string[] f = text.Split(':');
                    int code = int.Parse(f[1], NumberStyles.HexNumber);
                    OutputStates[int.Parse(f[2])] = f[3] == "1";
                    replies.Add(Binary("dcode:" + code.ToString("X4") + ":" + DiagnosticValues(code).Length + ":", DiagnosticValues(code)));
                }
                else if (text == "diag")
                {
                    replies.Add(Line("diag:gsmlevel=" + GsmLevel + ";temp=" + Temperature + ";clock="
                        + (Clock + (DateTime.Now - clockSetAt)).ToString("yyyy-MM-dd HH:mm", CultureInfo.InvariantCulture) + ";"));
                }
                else if (text == "clearlog:events.log")
                {
                    foreach (byte[] log in EventLog)
                    {
                        Array.Clear(log, 0, log.Length);
                    }
                    replies.Add(Line("clearlog:OK"));
                }
                else if (text == "audiolist")
                {
                    var list = new StringBuilder("audiolist:");
                    foreach (KeyValuePair<int, byte[]> track in Audio)
                    {
                        list.Append(track.Key + ":" + track.Value.Length + ";");
                    }
                    replies.Add(Line(list.ToString()));
                }
                else if (text.StartsWith("audiowrite:", StringComparison.Ordinal))
                {
                    int colon = text.IndexOf(':', 11);
                    int address;
                    byte[] data = colon > 0 && int.TryParse(text.Substring(11, colon - 11), out address)
                        ? Payload(line, text.Substring(0, colon + 1)) : null;
                    if (data != null)
                    {
                        Audio[int.Parse(text.Substring(11, colon - 11))] = data;
                    }
                    replies.Add(Line(data != null ? "audiowrite:OK" : "audiowrite:ERR"));
                }
                else if (text.StartsWith("audiodelete:", StringComparison.Ordinal))
                {
                    int address;
                    replies.Add(Line(int.TryParse(text.Substring(12), out address) && Audio.Remove(address) ? "audiodelete:OK" : "audiodelete:ERR"));
                }
                else if (text == "udbread")
                {
                    foreach (KeyValuePair<int, byte[]> user in Users)
                    {
                        for (int offset = 0; offset < user.Value.Length; offset += 16)
                        {
                            int n = Math.Min(16, user.Value.Length - offset);
                            replies.Add(Line("udb:" + user.Key + ":" + offset + ":" + BitConverter.ToString(user.Value, offset, n).Replace("-", "")));
                        }
                    }
                    replies.Add(Line("udbend:" + Users.Count));
                }
                else if (text.StartsWith("udbwrite:", StringComparison.Ordinal))
                {
                    string[] f = text.Split(':');
                    byte[] record = f.Length == 3 && f[2].Length == 104 ? new byte[52] : null;
                    for (int i = 0; record != null && i < 52; i++)
                    {
                        record[i] = Convert.ToByte(f[2].Substring(i * 2, 2), 16);
                    }
                    bool ok = record != null && record[48] == Crc8(record, 48);
                    if (ok)
                    {
                        Users[int.Parse(f[1])] = record;
                    }
                    replies.Add(Line("udbwrite:" + f[1] + (ok ? ":OK" : ":ERR")));
                }
                else if (text == "udbclear")
                {
                    Users.Clear();
                    replies.Add(Line("udbclear:OK"));
                }
                else if (text == "ptstatus")
                {
                    replies.Add(Line("ptstatus:" + (PTStatus ? 1 : 0)));
                }
                else if (text.StartsWith("datafw:", StringComparison.Ordinal))
                {
                    int colon = text.IndexOf(':', 7);
                    int offset = int.Parse(text.Substring(7, colon - 7));
                    byte[] data = Payload(line, text.Substring(0, colon + 1));
                    if (data != null && offset == FirmwareUpload.Length)
                    {
                        FirmwareUpload.Write(data, 0, data.Length);
                        replies.Add(Line("datafw:" + offset + ":OK"));
                    }
                    else
                    {
                        replies.Add(Line("datafw:" + offset + ":ERR"));
                    }
                }
                else if (text.StartsWith("writefw:", StringComparison.Ordinal))
                {
                    if (text.Substring(8) == FirmwareUpload.Length.ToString())
                    {
                        InstalledFirmware = FirmwareUpload.ToArray();
                        Image = new byte[Image.Length];
                        replies.Add(Line("writefw:OK"));
                    }
                    else
                    {
                        replies.Add(Line("writefw:ERR"));
                    }
                    FirmwareUpload = new MemoryStream();
                }
                else
                {
                    replies.Add(Line("Err:" + text));
                }
                return replies;
            }
        }

        /// <summary>
        /// Adds an event record (b0 event+1, b1 zone/user, b2 qualifier, b3 partition, b4..9 date)
        /// at the first free slot of a server's log.
        /// </summary>
        public void AddEvent(int server, byte eventCode, byte zone, byte qualifier, byte partition, DateTime time)
        {
            lock (this)
            {
                byte[] log = EventLog[server];
                for (int i = 0; i < log.Length; i += 10)
                {
                    if (log[i] == 0)
                    {
                        byte[] record = { (byte)(eventCode + 1), zone, qualifier, partition, (byte)(time.Year - 2000),
                            (byte)time.Month, (byte)time.Day, (byte)time.Hour, (byte)time.Minute, (byte)time.Second };
                        Array.Copy(record, 0, log, i, 10);
                        return;
                    }
                }
            }
        }

        /// <summary>An event of the device itself, logged for server 0 at the device's clock.</summary>
        private void LogEvent(byte eventCode, byte zone, byte qualifier)
        {
            AddEvent(0, eventCode, zone, qualifier, 0, Clock + (DateTime.Now - clockSetAt));
        }

        /// <summary>
        /// Pairs a wireless device (8 hex digits) as rfadd does: kept in RfDevices and, for a model
        /// with an RF node table, in the table's first free record of the image. False when the ID
        /// is malformed or paired, or no place is left.
        /// </summary>
        public bool Pair(string id, int type)
        {
            lock (this)
            {
                uint value;
                int table = DeviceModels.RfNodeTable(Model, Version);
                int node = -1;
                if (id.Length != 8 || !uint.TryParse(id, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out value)
                    || value >> 24 == 0 || RfDevices.ContainsKey(id) || RfDevices.Count >= 16)
                {
                    return false;
                }
                if (table >= 0)
                {
                    for (int n = table; n + 32 <= Math.Min(Image.Length, table + 32 * DeviceModels.RfNodeCount(Model)) && node < 0; n += 32)
                    {
                        if (Image[n] == 0)
                        {
                            node = n;
                        }
                    }
                    if (node < 0)
                    {
                        return false;
                    }
                    Array.Clear(Image, node, 32);
                    for (int i = 0; i < 4; i++)
                    {
                        Image[node + i] = (byte)(value >> (24 - 8 * i));
                    }
                }
                RfDevices[id] = type;
                LogEvent(0x11, (byte)(RfNodeNumber(node) + 1), 3);
                return true;
            }
        }

        /// <summary>The image offset of the RF node record that holds the ID; -1 when none does.</summary>
        private int RfNode(string id)
        {
            int table = DeviceModels.RfNodeTable(Model, Version);
            if (table >= 0)
            {
                for (int n = table; n + 32 <= Math.Min(Image.Length, table + 32 * DeviceModels.RfNodeCount(Model)); n += 32)
                {
                    if (BitConverter.ToString(Image, n, 4).Replace("-", "") == id)
                    {
                        return n;
                    }
                }
            }
            return -1;
        }

        /// <summary>The number of the RF node record at an image offset (0 for none).</summary>
        private int RfNodeNumber(int node)
        {
            return node < 0 ? 0 : (node - DeviceModels.RfNodeTable(Model, Version)) / 32;
        }

        /// <summary>The measurement lines the device sends: LIGHTM:&lt;id&gt;;&lt;lux&gt;; per paired light sensor.</summary>
        public List<byte[]> Reports()
        {
            lock (this)
            {
                var lines = new List<byte[]>();
                foreach (KeyValuePair<string, string> light in LightLevels)
                {
                    if (RfDevices.ContainsKey(light.Key))
                    {
                        lines.Add(Line("LIGHTM:" + light.Key + ";" + light.Value + ";"));
                    }
                }
                return lines;
            }
        }

        /// <summary>A diagnostic code's values as typed fields (see the list of requests).</summary>
        private byte[] DiagnosticValues(int code)
        {
            var fields = new List<byte[]>();
            int count;
            switch (code)
            {
                case 0x0101: fields.Add(Bool(BatteryConnected)); break;
                case 0x0104: fields.Add(Int(BatteryMillivolts)); break;
                case 0x0201: fields.Add(Bool(MainPower)); break;
                case 0x0202: fields.Add(Int(MainMillivolts)); break;
                case 0x0402: foreach (int t in OutputTypes) fields.Add(Int(t)); break;
                case 0x0401: foreach (bool on in OutputStates) fields.Add(Bool(on)); break;
                case 0x0504: foreach (int t in ZoneTypes) fields.Add(Int(t)); break;
                case 0x0501: foreach (bool alarm in ZoneAlarms) fields.Add(Bool(alarm)); break;
                case 0x0701: fields.Add(Int(GsmLevel * 20)); break;
                case 0x0702: fields.Add(Text(Operator)); break;
                case 0x0801:
                    for (int i = 0; i < PartitionStates.Length; i++)
                    {
                        fields.Add(Int(PartitionStates[i]));
                        fields.Add(Int(PartitionModes[i]));
                    }
                    break;
                case 0x0901: foreach (uint t in Troubles) fields.Add(Int((int)t)); break;
            }
            // The partition list counts partitions (two fields each), the others their fields.
            count = code == 0x0801 ? PartitionStates.Length : fields.Count;
            var data = new MemoryStream();
            data.WriteByte((byte)count);
            data.WriteByte((byte)(count >> 8));
            foreach (byte[] f in fields)
            {
                data.Write(f, 0, f.Length);
            }
            return data.ToArray();
        }

        private static byte[] Bool(bool value)
        {
            return new byte[] { 1, (byte)(value ? 1 : 0) };
        }

        private static byte[] Int(int value)
        {
            return new byte[] { 2, (byte)value, (byte)(value >> 8), (byte)(value >> 16), (byte)(value >> 24) };
        }

        private static byte[] Text(string value)
        {
            byte[] text = Encoding.ASCII.GetBytes(value);
            byte[] field = new byte[text.Length + 2];
            field[0] = 3;
            Array.Copy(text, 0, field, 1, text.Length);
            return field;
        }

        /// <summary>CRC-8, polynomial 0x07, initial 0, as the program's AudioCenter.crc8.</summary>
        public static byte Crc8(byte[] data, int length)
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

        private static byte[] Line(string text)
        {
            return Encoding.ASCII.GetBytes(text + "\r\n");
        }

        /// <summary>Header text, the data escaped the device's way, LF.</summary>
        private static byte[] Binary(string header, byte[] data)
        {
            var output = new MemoryStream();
            byte[] head = Encoding.ASCII.GetBytes(header);
            output.Write(head, 0, head.Length);
            foreach (byte b in data)
            {
                if (b == DeviceTerminator)
                {
                    output.WriteByte(0xF5);
                    output.WriteByte(0xF6);
                }
                else if (b == 0xF5)
                {
                    output.WriteByte(0xF5);
                    output.WriteByte(0xF5);
                }
                else
                {
                    output.WriteByte(b);
                }
            }
            output.WriteByte(DeviceTerminator);
            return output.ToArray();
        }

        /// <summary>
        /// The data of "&lt;key&gt;&lt;len&gt;:&lt;escaped data&gt;" unescaped the host's way
        /// (F5 F6 -> 0x0D, F5 F5 -> 0xF5); null when it does not hold len bytes.
        /// </summary>
        private static byte[] Payload(byte[] line, string key)
        {
            int colon = Array.IndexOf(line, (byte)':', key.Length);
            int length;
            if (colon < 0 || !int.TryParse(Encoding.ASCII.GetString(line, key.Length, colon - key.Length), out length))
            {
                return null;
            }
            var data = new MemoryStream();
            for (int i = colon + 1; i < line.Length; i++)
            {
                if (line[i] == 0xF5 && i + 1 < line.Length && line[i + 1] == 0xF6)
                {
                    data.WriteByte(HostTerminator);
                    i++;
                }
                else if (line[i] == 0xF5 && i + 1 < line.Length && line[i + 1] == 0xF5)
                {
                    data.WriteByte(0xF5);
                    i++;
                }
                else
                {
                    data.WriteByte(line[i]);
                }
            }
            return data.Length == length ? data.ToArray() : null;
        }
    }
}
