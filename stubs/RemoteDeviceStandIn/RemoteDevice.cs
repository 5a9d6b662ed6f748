// Stand-in for the remote device (an alarm panel / GSM unit reached over GPRS or Ethernet) that
// NordaVex's ConnectionManagement.RemoteManager configures over TCP. It dials into the program's
// local TCP/IP server on 127.0.0.1 (or listens on 127.0.0.1, standing in for a remote or LAN
// server with the device behind it), says which model it is and answers every request code
// from its own state: the configuration image of its model/version's size, its clock, smart id,
// event/system/diagnostic/RF logs, wireless devices, temperature, Elan module and audio.
// Image sizes come from the USB device stand-in's model table (stubs/DeviceStandIn/DeviceModels.cs).
//
// Framing (the project's own, the same as RemoteManager's):
//   frame   = length (uint32 little-endian, bytes that follow) + code (uint16 LE) + payload
//   code 1  = identify ("imei=N" when reached through a remote server); the answer is
//             "dev=model;ver=version;board=N;verFw=text;imei=N;link=eth|gprs;sec=0|1;"
//   code 2  = "cfgpsw:code" -> "ok" | "err:remaining" | "locked:seconds"
//   code 3  = closing
//   code 13 = audio write "address:size:" + bytes
//   other   = requests; the answer carries the same code.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using DeviceStandIn;

namespace RemoteDeviceStandIn
{
    public class RemoteDevice
    {
        public int Model;
        public int Version;
        public int Board;
        public string Firmware;
        public string Imei = "356000000000001";
        public string Link = "eth";
        /// <summary>Configuration code; null when the device asks for none.</summary>
        public string SecurityCode;
        public int AttemptsLeft = 3;
        public int LockSeconds = 300;

        public byte[] Config;
        public string SmartId = "5A3C 19E0 77B2 0C41 9D8E 2F63 A4B5 1C07";
        public int Temperature = 23;
        public bool ServiceMode;
        /// <summary>Firmware of the device's ELAN3 Ethernet module; its address is the one the link uses.</summary>
        public string ElanFirmware = "3.2";
        public SortedDictionary<string, int> RfDevices = new SortedDictionary<string, int>();
        public SortedDictionary<int, byte[]> Audio = new SortedDictionary<int, byte[]>();
        public List<byte[]>[] EventLogs = { new List<byte[]>(), new List<byte[]>(), new List<byte[]>() };
        public List<string> SystemLog = new List<string>();
        public List<string> DiagnosticLog = new List<string>();
        public List<string> RfLog = new List<string>();
        public List<int> Requests = new List<int>();

        private DateTime clockBase = DateTime.Now;
        private DateTime clockSetAt = DateTime.Now;
        private TcpClient client;
        private TcpListener listener;
        private Thread thread;
        private readonly object stateLock = new object();

        public RemoteDevice(int model, int version, string firmware)
        {
            Model = model;
            Version = version;
            Board = version;
            Firmware = firmware;
            Config = new byte[ImageSize(model, version)];
        }

        /// <summary>
        /// Configuration image sizes of the models and versions the program reads: the USB device
        /// stand-in's table (DeviceStandIn.DeviceModels); a version it does not list takes the
        /// model's newest size, a model it does not list 4096 bytes.
        /// </summary>
        public static int ImageSize(int model, int version)
        {
            if (!DeviceModels.ImageSizes.ContainsKey(model))
            {
                return 4096;
            }
            int size = DeviceModels.ImageSize(model, version);
            return size != 0 ? size : DeviceModels.ImageSize(model, DeviceModels.LatestVersion(model));
        }

        public DateTime Clock
        {
            get
            {
                return clockBase + (DateTime.Now - clockSetAt);
            }
        }

        public bool Connected
        {
            get
            {
                return client != null;
            }
        }

        /// <summary>Dials into the program's local TCP/IP server.</summary>
        public void Dial(int port)
        {
            client = new TcpClient();
            client.Connect(IPAddress.Loopback, port);
            Log(SystemLog, "connected to server 127.0.0.1:" + port);
            thread = new Thread(() => Serve(client)) { IsBackground = true };
            thread.Start();
        }

        /// <summary>Waits on 127.0.0.1:port for the program (remote or LAN server mode).</summary>
        public void Listen(int port)
        {
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            thread = new Thread(() =>
            {
                try
                {
                    client = listener.AcceptTcpClient();
                }
                catch (Exception)
                {
                    return;
                }
                Serve(client);
            }) { IsBackground = true };
            thread.Start();
        }

        public void Close()
        {
            TcpClient c = client;
            client = null;
            if (c != null)
            {
                c.Close();
            }
            if (listener != null)
            {
                listener.Stop();
            }
        }

        public void WaitClosed(int milliseconds)
        {
            if (thread != null)
            {
                thread.Join(milliseconds);
            }
        }

        private void Serve(TcpClient c)
        {
            NetworkStream s = c.GetStream();
            try
            {
                while (true)
                {
                    int code;
                    byte[] payload = ReadFrame(s, out code);
                    if (payload == null || code == 3)
                    {
                        break;
                    }
                    byte[] answer;
                    lock (stateLock)
                    {
                        Requests.Add(code);
                        answer = Answer(code, payload);
                    }
                    if (answer != null)
                    {
                        Write(s, code, answer);
                    }
                    if (code == 2 && Encoding.ASCII.GetString(answer).StartsWith("locked"))
                    {
                        break;
                    }
                }
            }
            catch (IOException)
            {
            }
            catch (ObjectDisposedException)
            {
            }
            client = null;
            c.Close();
        }

        /// <summary>The answer to one request, from the device's state; null for no answer.</summary>
        public byte[] Answer(int code, byte[] payload)
        {
            string text = Encoding.ASCII.GetString(payload);
            string[] f = text.Split(':');
            switch (code)
            {
                case 1:
                    if (text.StartsWith("imei=") && text.Substring(5) != Imei)
                    {
                        return null;
                    }
                    return Ascii("dev=" + Model + ";ver=" + Version + ";board=" + Board + ";verFw=" + Firmware + ";imei=" + Imei
                        + ";link=" + Link + ";sec=" + (SecurityCode == null ? "0" : "1") + ";");
                case 2:
                    if (AttemptsLeft <= 0)
                    {
                        return Ascii("locked:" + LockSeconds);
                    }
                    if (text == "cfgpsw:" + SecurityCode)
                    {
                        AttemptsLeft = 3;
                        return Ascii("ok");
                    }
                    AttemptsLeft--;
                    return Ascii(AttemptsLeft > 0 ? "err:" + AttemptsLeft : "locked:" + LockSeconds);
                case 4:
                    Log(SystemLog, "configuration read");
                    return (byte[])Config.Clone();
                case 18:
                case 19:
                    if (payload.Length != Config.Length)
                    {
                        Log(SystemLog, "configuration write refused: " + payload.Length + " bytes");
                        return Ascii("ERR");
                    }
                    Config = payload;
                    Log(SystemLog, "configuration written");
                    AddEvent(0, 1, 0, 1);
                    return Ascii("OK");
                case 10:
                    return Ascii(string.Concat(Audio.Select(a => a.Key + ":" + a.Value.Length + "\r\n")));
                case 11:
                    {
                        int address, size;
                        byte[] data;
                        if (f.Length < 2 || !int.TryParse(f[0], out address) || !int.TryParse(f[1], out size) || !Audio.TryGetValue(address, out data))
                        {
                            return new byte[0];
                        }
                        return data.Take(size).ToArray();
                    }
                case 12:
                    {
                        int address;
                        return Ascii(int.TryParse(f[0], out address) && Audio.Remove(address) ? "OK" : "ERR");
                    }
                case 13:
                    {
                        int address, size;
                        int head = text.IndexOf(':', text.IndexOf(':') + 1) + 1;
                        if (f.Length < 3 || !int.TryParse(f[0], out address) || !int.TryParse(f[1], out size) || payload.Length - head != size)
                        {
                            return Ascii("ERR");
                        }
                        Audio[address] = payload.Skip(head).ToArray();
                        return Ascii("OK");
                    }
                case 14:
                    return Ascii(string.Concat(RfDevices.Select(d => "rfnode:" + d.Key + ":" + d.Value + "\r\n")));
                case 21:
                    {
                        string id = f[0];
                        int type = 0;
                        if (f.Length > 1)
                        {
                            int.TryParse(f[1], out type);
                        }
                        bool ok = id.Length > 0 && !RfDevices.ContainsKey(id);
                        if (ok)
                        {
                            RfDevices[id] = type;
                            AddEvent(0, 3, 0, (byte)RfDevices.Count);
                        }
                        Log(RfLog, "add " + id + (ok ? " ok" : " failed"));
                        return Ascii("rfadd:" + id + ":" + (ok ? "OK" : "ERR"));
                    }
                case 22:
                    {
                        bool ok = RfDevices.Remove(f[0]);
                        Log(RfLog, "remove " + f[0] + (ok ? " ok" : " failed"));
                        return Ascii("rfremove:" + f[0] + ":" + (ok ? "OK" : "ERR"));
                    }
                case 23:
                    {
                        int type;
                        Log(RfLog, "test " + f[0]);
                        return Ascii("rftest:" + f[0] + ":" + (RfDevices.TryGetValue(f[0], out type) ? "OK" : "not found"));
                    }
                case 24:
                    {
                        int y, mo, d, h, mi;
                        if (f.Length < 5 || !int.TryParse(f[0], out y) || !int.TryParse(f[1], out mo) || !int.TryParse(f[2], out d)
                            || !int.TryParse(f[3], out h) || !int.TryParse(f[4], out mi))
                        {
                            return Ascii("ERR");
                        }
                        try
                        {
                            clockBase = new DateTime(y, mo, d, h, mi, 0);
                        }
                        catch (ArgumentOutOfRangeException)
                        {
                            return Ascii("ERR");
                        }
                        clockSetAt = DateTime.Now;
                        Log(SystemLog, "clock set");
                        AddEvent(0, 2, 0, 0);
                        return Ascii("OK");
                    }
                case 25:
                    return Ascii("SmartSecurity ID: " + SmartId + "\r");
                case 26:
                    if (text == "clearlog:events.log")
                    {
                        EventLogs[0].Clear();
                    }
                    else if (text.StartsWith("clearevents"))
                    {
                        int server;
                        int.TryParse(text.Substring(11).TrimStart(':'), out server);
                        EventLogs[Math.Min(Math.Max(server, 0), 2)].Clear();
                    }
                    else if (text == "clearlog:system.log" || text == "clearlog:notif.log")
                    {
                        SystemLog.Clear();
                    }
                    else
                    {
                        return Ascii("ERR");
                    }
                    return Ascii("OK");
                case 27:
                case 28:
                case 35:
                    return Events(0);
                case 29:
                case 38:
                    return Events(1);
                case 30:
                case 41:
                    return Events(2);
                case 44:
                case 45:
                    return Ascii(string.Join("\r\n", SystemLog));
                case 50:
                    DiagnosticLog.Clear();
                    return Ascii("OK");
                case 51:
                    return Ascii(string.Join("\r\n", DiagnosticLog));
                case 54:
                    return Ascii(string.Join("\r\n", RfLog));
                case 65:
                    ServiceMode = text == "servicemode:on";
                    Log(SystemLog, text);
                    return Ascii(text + " OK");
                case 66:
                    return Ascii("RTTEMP:" + Temperature + "\r");
                case 68:
                    return Ascii("ELAN:fw=" + ElanFirmware + ";ip=" + ((IPEndPoint)client.Client.LocalEndPoint).Address + ";state=" + (ServiceMode ? "service" : "online"));
                default:
                    Log(DiagnosticLog, "unknown request " + code);
                    return Ascii("ERR");
            }
        }

        /// <summary>Event records, 10 bytes: event+1, zone/user, qualifier, partition, YY MM DD hh mm ss.</summary>
        private void AddEvent(int server, byte eventCode, byte zone, byte partition)
        {
            DateTime t = Clock;
            EventLogs[server].Add(new byte[] { (byte)(eventCode + 1), zone, 1, partition, (byte)(t.Year - 2000), (byte)t.Month, (byte)t.Day, (byte)t.Hour, (byte)t.Minute, (byte)t.Second });
        }

        private byte[] Events(int server)
        {
            return EventLogs[server].SelectMany(r => r).ToArray();
        }

        private void Log(List<string> log, string what)
        {
            log.Add(Clock.ToString("yyyy-MM-dd HH:mm:ss") + " " + what);
        }

        private static byte[] Ascii(string s)
        {
            return Encoding.ASCII.GetBytes(s);
        }

        private static void Write(Stream s, int code, byte[] payload)
        {
            byte[] frame = new byte[6 + payload.Length];
            BitConverter.GetBytes((uint)(2 + payload.Length)).CopyTo(frame, 0);
            BitConverter.GetBytes((ushort)code).CopyTo(frame, 4);
            payload.CopyTo(frame, 6);
            s.Write(frame, 0, frame.Length);
        }

        private static byte[] ReadFrame(Stream s, out int code)
        {
            byte[] head = new byte[6];
            code = 0;
            if (!ReadExact(s, head))
            {
                return null;
            }
            code = BitConverter.ToUInt16(head, 4);
            byte[] payload = new byte[BitConverter.ToUInt32(head, 0) - 2];
            return ReadExact(s, payload) ? payload : null;
        }

        private static bool ReadExact(Stream s, byte[] buf)
        {
            int done = 0;
            while (done < buf.Length)
            {
                int n = s.Read(buf, done, buf.Length - done);
                if (n <= 0)
                {
                    return false;
                }
                done += n;
            }
            return true;
        }
    }
}
