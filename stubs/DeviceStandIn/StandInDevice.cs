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
//   cfgparam:<len>:<escaped packet>\r (P) -> cfgparam:OK\r\n (ET083 parameter packet, kept as received)
//   getlog:<server>\r (P)               -> log:<server>:2560:<escaped 256 records of 10 bytes>\n
//   clearlog:events.log\r               -> clearlog:OK\r\n (the code's remote request text)
//   setclock:<Y>:<M>:<D>:<h>:<m>\r (P)  -> setclock:OK:<yyyy.MM.dd HH:mm>\r\n (the device's clock, which runs on
//                                          from the time set), setclock:ERR\r\n for a date that does not exist
//   diagtree\r (P)                      -> diagtree:<code>,<section>,<group>;...\r\n, the device's diagnostic codes
//                                          (hex) with the DiagnosticStrings indexes of their section and
//                                          group (an empty group for none), from Diagnostics
//   diag:<code>\r (P)                   -> diag:<code>:<len>:<escaped data>\n, the code's values as typed fields:
//                                          2-byte count (LE), then per field a type byte and its value:
//                                          1 bool (1 byte), 2 int (4 bytes LE), 9 float (4 bytes), 3 text (NUL-ended)
//   diagset:<code>:<index>:<0|1>\r (P)  -> turns output <index> off/on; answered as diag:<code>
// Anything else -> Err:<line>\r\n.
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
        public string SmartId = "";
        // Event log: 3 servers x 256 records x 10 bytes, as the host keeps it at page+20582.
        public byte[][] EventLog = { new byte[2560], new byte[2560], new byte[2560] };
        public byte[] LastParamPacket;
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
        // The device's clock: the time set and when it was set; it runs on from there.
        private DateTime clockBase = DateTime.Now;
        private DateTime clockSetAt = DateTime.Now;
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

        /// <summary>The device's clock now.</summary>
        public DateTime Clock
        {
            get
            {
                lock (this)
                {
                    return clockBase + (DateTime.Now - clockSetAt);
                }
            }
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
                        replies.Add(Binary("cfg:" + Image.Length + ":", Image));
                    }
                    else
                    {
                        byte[] image = Payload(line, "cfgwrite:");
                        if (image != null && image.Length == DeviceModels.ImageSize(Model, Version))
                        {
                            Image = image;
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
                    replies.Add(Line(LastParamPacket != null ? "cfgparam:OK" : "cfgparam:ERR"));
                }
                else if (text.StartsWith("getlog:", StringComparison.Ordinal))
                {
                    int server = int.Parse(text.Substring(7));
                    replies.Add(Binary("log:" + server + ":" + EventLog[server].Length + ":", EventLog[server]));
                }
                else if (text.StartsWith("setclock:", StringComparison.Ordinal))
                {
                    string[] f = text.Split(':');
                    int y, mo, d, h, mi;
                    if (f.Length == 6 && int.TryParse(f[1], out y) && int.TryParse(f[2], out mo) && int.TryParse(f[3], out d)
                        && int.TryParse(f[4], out h) && int.TryParse(f[5], out mi) && y >= 1 && y <= 9999 && mo >= 1 && mo <= 12
                        && d >= 1 && d <= DateTime.DaysInMonth(y, mo) && h < 24 && mi < 60 && h >= 0 && mi >= 0)
                    {
                        clockBase = new DateTime(y, mo, d, h, mi, 0);
                        clockSetAt = DateTime.Now;
                        replies.Add(Line("setclock:OK:" + Clock.ToString("yyyy.MM.dd HH:mm", CultureInfo.InvariantCulture)));
                    }
                    else
                    {
                        replies.Add(Line("setclock:ERR"));
                    }
                }
                else if (text == "diagtree")
                {
                    var tree = new StringBuilder("diagtree:");
                    foreach (int[] d in Diagnostics)
                    {
                        tree.Append(d[0].ToString("X4") + "," + d[1] + "," + (d[2] >= 0 ? d[2].ToString() : "") + ";");
                    }
                    replies.Add(Line(tree.ToString()));
                }
                else if (text.StartsWith("diag:", StringComparison.Ordinal))
                {
                    int code = int.Parse(text.Substring(5), NumberStyles.HexNumber);
                    replies.Add(Binary("diag:" + code.ToString("X4") + ":" + DiagnosticValues(code).Length + ":", DiagnosticValues(code)));
                }
                else if (text.StartsWith("diagset:", StringComparison.Ordinal))
                {
                    string[] f = text.Split(':');
                    int code = int.Parse(f[1], NumberStyles.HexNumber);
                    OutputStates[int.Parse(f[2])] = f[3] == "1";
                    replies.Add(Binary("diag:" + code.ToString("X4") + ":" + DiagnosticValues(code).Length + ":", DiagnosticValues(code)));
                }
                else if (text == "clearlog:events.log")
                {
                    foreach (byte[] log in EventLog)
                    {
                        Array.Clear(log, 0, log.Length);
                    }
                    replies.Add(Line("clearlog:OK"));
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
