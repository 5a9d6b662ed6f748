/*
 * Runs a single-device TCP link, either as a listening server or as a client, on one background
 * thread, with a one-second timer that watches replies and session time. StartConnection checks
 * the chosen mode and starts ServerLoop or ClientLoop. Each hands its socket to RunSession, which
 * sends the identify frame and then feeds every frame read into HandleFrame until the peer closes.
 * Requests from Form1 go through SendRequest, which records the open code and frame so
 * WatchdogTick can repeat it once and HandleFrame can match the reply. The worker thread, the
 * timer and the UI thread share client, stream, DeviceState and the pending fields; only socket
 * writes and LogLines are guarded by locks.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace ConnectionManagement
{
    /// <summary>
    /// Runs the remote TCP link; Form1 keeps it in controlsList under key 0.
    ///
    /// The TCP framing is this project's own (the tree does not hold the original one); the remote
    /// device stand-in (stubs/RemoteDeviceStandIn) speaks the same:
    ///   frame   = length (uint32, little-endian: the bytes that follow) + code (uint16 LE) + payload
    ///   code 1  = identify: host sends it empty (or "imei=N" through a remote server); the device
    ///             answers "dev=model;ver=version;board=N;verFw=text;imei=N;link=eth|gprs;sec=0|1;"
    ///   code 2  = security: host sends "cfgpsw:code"; the device answers "ok", "err:remaining"
    ///             or "locked:seconds"
    ///   code 3  = closing: either side, empty payload, before the socket closes
    ///   code 13 = audio write: "address:size:" followed by the audio bytes
    ///   every other code is a request of Form1 (4 read settings, 18/19 write settings ...): the
    ///   payload is RequestInfo as ASCII where the request carries one, the image for 18/19; the
    ///   device answers with the same code and its data (the image for 4, text for the others).
    /// </summary>
    public class RemoteManager
    {
        /// <summary>
        /// 0 = no device, 2 = device connected but not ready (info or security request open),
        /// 1 = ready, 3 = waiting for the reply to a request.
        /// </summary>
        public int DeviceState;

        /// <summary>
        /// Text payload of requests 11, 12, 21–24, 26 and 65; SendMessageToRemote sends it as
        /// ASCII, or an empty payload when it is null.
        /// </summary>
        public string RequestInfo;

        /// <summary>
        /// Sent as decimal ASCII text as the payload of request 14.
        /// </summary>
        public int AutoRequestID;

        /// <summary>
        /// Closed; Pending while a client is connecting; Open once the listener runs or the client
        /// is connected. SetServerState keeps Form1 and the window in step with it.
        /// </summary>
        public ConnectionState ServerState;

        /// <summary>
        /// Server type chosen in the window: 0 = Remote Server, 1 = Local TCP/IP Server,
        /// 2 = LAN Server.
        /// </summary>
        public int ServerType = 1;

        /// <summary>
        /// Port text for the local server; in the client modes it is also the port used when the
        /// address has no ":port" part.
        /// </summary>
        public string LocalPort = "";

        /// <summary>
        /// LAN server address, host or host:port, as typed in the window.
        /// </summary>
        public string LanAddress = "";

        /// <summary>
        /// Checked only in Remote Server mode, where the identify request carries it as "imei=N".
        /// </summary>
        public string Imei = "";

        /// <summary>
        /// The remote server's address (host[:port]) that Remote Server mode connects to: the
        /// program's setting (res.dat "remote server="), shown and edited in the window's IP
        /// Address box.
        /// </summary>
        public string ServerAddress
        {
            get
            {
                // Reads through to Form1, so the window and the program setting always hold one
                // value.
                return mainObj.RemoteServerIpAddress;
            }
            set
            {
                mainObj.RemoteServerIpAddress = value;
            }
        }

        /// <summary>
        /// When false, LogEntrie drops every line logged as advanced: sent and received traces,
        /// network errors and "Corrupted message".
        /// </summary>
        public bool AdvancedLog;

        /// <summary>Sessions last 20 minutes; the extension prompt comes 5 minutes before the end.</summary>
        public TimeSpan SessionLength = TimeSpan.FromMinutes(20);

        /// <summary>
        /// The prompt appears once per session period when less than this remains before
        /// sessionEnd; with the defaults it comes 15 minutes in.
        /// </summary>
        public TimeSpan ExtendNotice = TimeSpan.FromMinutes(5);

        /// <summary>A request with no reply is repeated once after this time, then the link closes.</summary>
        public TimeSpan ReplyTimeout = TimeSpan.FromSeconds(30);

        /// <summary>
        /// The raw identify answer, kept so SessionReady can read its "link" field.
        /// </summary>
        public string DeviceInfo;

        /// <summary>
        /// Set to 3 when security is requested, then to the count the device sends after "err:".
        /// </summary>
        public int RemainingAttempts;

        /// <summary>
        /// Shared by the socket thread, the timer and the window; every access is made under
        /// lock(LogLines).
        /// </summary>
        public List<string> LogLines = new List<string>();

        /// <summary>
        /// Its RemoteServerIpAddress backs ServerAddress; OpenManagerWindow replaces this reference
        /// each time it is called.
        /// </summary>
        private NordaVex.Form1 mainObj;
        /// <summary>
        /// Null until OpenManagerWindow runs, so calls into the window check for null first.
        /// </summary>
        private RemoteManagerWindow window;
        private Dictionary<string, string> words = new Dictionary<string, string>();
        /// <summary>
        /// Serializes writes so that frames from the UI thread, the timer and the socket thread
        /// never interleave on the stream.
        /// </summary>
        private readonly object sendLock = new object();
        /// <summary>
        /// Non-null only while the local server is running.
        /// </summary>
        private TcpListener listener;
        /// <summary>
        /// The one connected device; null means no device. ServerLoop closes any new caller while
        /// this is set.
        /// </summary>
        private TcpClient client;
        private NetworkStream stream;
        private Thread worker;
        /// <summary>
        /// Fires every second from StartConnection until StopRemoteConnection disposes it.
        /// </summary>
        private System.Threading.Timer watchdog;
        /// <summary>
        /// Cleared to end the loops; volatile because the socket thread reads it while other
        /// threads write it.
        /// </summary>
        private volatile bool running;
        /// <summary>
        /// Set by SessionReady and ExtendSession; the watchdog closes the link once the current
        /// time passes it.
        /// </summary>
        private DateTime sessionEnd;
        /// <summary>
        /// Limits the extension prompt to one per session period; it is reset whenever sessionEnd
        /// moves.
        /// </summary>
        private bool extendAsked;
        /// <summary>
        /// Code of the request awaiting its reply, or 0 when none is open; HandleFrame matches
        /// replies against it.
        /// </summary>
        private int pendingCode;
        /// <summary>
        /// The exact bytes of the open request, kept so the watchdog can send them a second time.
        /// </summary>
        private byte[] pendingFrame;
        private DateTime pendingSince;
        /// <summary>
        /// True once the open request has been repeated; a second timeout then closes the link.
        /// </summary>
        private bool pendingRepeated;
        /// <summary>
        /// Length that a code 11 reply must have, set by PrepareAudioRead.
        /// </summary>
        private int expectedAudioSize;
        private bool startupVisible;

        public RemoteManager(NordaVex.Form1 mainObj)
        {
            // The server starts closed; nothing runs until StartConnection is called.
            this.mainObj = mainObj;
            ServerState = ConnectionState.Closed;
        }

        /// <summary>
        /// Shows (true) or hides the setup part of the manager window; the start page sets it
        /// while the server is closed.
        /// </summary>
        public bool StartupVisible
        {
            get
            {
                return startupVisible;
            }
            set
            {
                startupVisible = value;
                // Opening the window also re-enables setup while the server is closed, through
                // ShowSetup in OpenManagerWindow.
                if (value)
                {
                    OpenManagerWindow(mainObj);
                }
                else if (window != null && !window.IsDisposed)
                {
                    // Hiding only disables the setup group; the window itself stays as it is.
                    window.ShowSetup(false);
                }
            }
        }

        public string Text(string key)
        {
            string value;
            // A missing or empty translation falls back to the key itself, so the English key
            // shows instead of an empty text.
            if (words.TryGetValue(key, out value) && !string.IsNullOrEmpty(value))
            {
                return value;
            }
            return key;
        }

        /// <summary>
        /// Starts the link chosen in the window: the local server on LocalPort, or a client to
        /// the remote server (res.dat "remote server=", host[:port]) or to the LAN server.
        /// </summary>
        public bool StartConnection()
        {
            int port;
            string host;

            // Only one link runs at a time, so both Pending and Open refuse a new start.
            if (ServerState != ConnectionState.Closed)
            {
                LogEntrie(Text("Remote connection is already established."), false);
                return false;
            }
            // ServerType 1 listens for the device; types 0 and 2 connect out.
            if (ServerType == 1)
            {
                if (string.IsNullOrEmpty(LocalPort))
                {
                    LogEntrie(Text("Can not run local TCP/IP Server: Port is not provided."), false);
                    return false;
                }
                // For example, "8080" passes, while "0", "70000" and "80a" are rejected.
                if (!int.TryParse(LocalPort, out port) || port <= 0 || port > 65535)
                {
                    LogEntrie(Text("Can not run local TCP/IP Server: Provided port is corrupted."), false);
                    return false;
                }
                LogEntrie(Text("Running local TCP/IP Server"), false);
                try
                {
                    // Listens on every local interface.
                    listener = new TcpListener(IPAddress.Any, port);
                    listener.Start();
                }
                catch (Exception ex)
                {
                    listener = null;
                    LogEntrie(Text("Can not run TCP/IP server: no internet connection") + " (" + ex.Message + ")", false);
                    return false;
                }
                // running must be set before the thread starts, or ServerLoop would end at once.
                running = true;
                SetServerState(ConnectionState.Open);
                LogEntrie(Text("TCP/IP Server activated. Waiting for incoming connections"), false);
                // The thread is only created here; the shared code below starts it for all modes.
                worker = new Thread(ServerLoop);
            }
            else
            {
                if (ServerType == 0)
                {
                    if (string.IsNullOrEmpty(Imei))
                    {
                        LogEntrie(Text("IMEI is not provided"), false);
                        return false;
                    }
                    // Remote mode reads the address straight from Form1's setting, the same value
                    // ServerAddress exposes.
                    host = mainObj.RemoteServerIpAddress;
                    LogEntrie(Text("Connecting to Remote Server..."), false);
                }
                else
                {
                    host = LanAddress;
                    LogEntrie(Text("Connecting to LAN Server"), false);
                }
                if (string.IsNullOrEmpty(host))
                {
                    LogEntrie(Text("IP address is not provided."), false);
                    return false;
                }
                port = 0;
                if (host.Contains(":"))
                {
                    int.TryParse(host.Substring(host.LastIndexOf(':') + 1), out port);
                    host = host.Substring(0, host.LastIndexOf(':'));
                }
                else
                {
                    int.TryParse(LocalPort, out port);
                }
                if (port <= 0 || port > 65535)
                {
                    LogEntrie(Text("Can not run local TCP/IP Server: Provided port is corrupted."), false);
                    return false;
                }
                running = true;
                // The link stays Pending until Connect succeeds in ClientLoop.
                SetServerState(ConnectionState.Pending);
                string h = host;
                int p = port;
                worker = new Thread(() => ClientLoop(h, p));
            }
            // A background thread, so it never keeps the process alive on exit.
            worker.IsBackground = true;
            worker.Start();
            // The first tick comes after one second, then one every second.
            watchdog = new System.Threading.Timer(WatchdogTick, null, 1000, 1000);
            return true;
        }

        private void ServerLoop()
        {
            while (running)
            {
                TcpClient c = null;
                try
                {
                    // Blocks until a device connects. listener.Stop in StopRemoteConnection makes
                    // this throw, which ends the loop.
                    c = listener.AcceptTcpClient();
                }
                catch (Exception)
                {
                    break;
                }
                // One device at a time: a second caller is closed at once.
                if (client != null)
                {
                    c.Close();
                    continue;
                }
                LogEntrie(Text("New connection pending..."), false);
                // RunSession blocks for the whole device session, so the next accept happens only
                // after that device has gone.
                RunSession(c);
            }
        }

        private void ClientLoop(string host, int port)
        {
            TcpClient c = new TcpClient();
            try
            {
                // Blocks this worker thread, not the UI thread.
                c.Connect(host, port);
            }
            catch (Exception ex)
            {
                LogEntrie((ServerType == 0 ? Text("Can not connect to remote server: no internet connection") : Text("Can not connect to LAN server: no internet connection")) + " (" + ex.Message + ")", false);
                // A failed connect ends client mode entirely; the user must press Connect again.
                running = false;
                SetServerState(ConnectionState.Closed);
                return;
            }
            SetServerState(ConnectionState.Open);
            LogEntrie(ServerType == 0 ? Text("Running connection with remote server") : Text("Running connection with LAN server"), false);
            RunSession(c);
            // When the device side ended the session rather than a stop request, client mode shuts
            // down fully, since it has no listener to wait on.
            if (running)
            {
                StopRemoteConnection(true);
            }
        }

        /// <summary>
        /// One device session: info request, version check, optional security request, then
        /// replies until either side closes.
        /// </summary>
        private void RunSession(TcpClient c)
        {
            // Publishes the socket for the senders and the watchdog; CloseDevice clears both
            // fields.
            client = c;
            stream = c.GetStream();
            // In state 2, SendMessageToRemote and the write methods refuse to send until the
            // session is ready.
            DeviceState = 2;
            mainObj.UpdateRemoteDevState((int)ConnectionState.Pending);
            LogEntrie(Text("Device connected. Requesting info..."), false);
            // The identify request waits for its answer as the other requests do (WatchdogTick).
            pendingFrame = BuildFrame(1, Encoding.ASCII.GetBytes(ServerType == 0 ? "imei=" + Imei : ""));
            pendingCode = 1;
            pendingSince = DateTime.Now;
            pendingRepeated = false;
            WriteRaw(pendingFrame);
            try
            {
                // Ends when a stop clears running, or when CloseDevice, called from HandleFrame or
                // another thread, clears client.
                while (running && client != null)
                {
                    int code;
                    // Blocks until a whole frame arrives; null means the peer closed the stream.
                    byte[] payload = ReadFrame(stream, out code);
                    if (payload == null)
                    {
                        break;
                    }
                    HandleFrame(code, payload);
                }
            }
            catch (Exception ex)
            {
                // A read fails both on network errors and when another thread closes the socket;
                // the message is skipped only once running has been cleared.
                if (running)
                {
                    LogEntrie(Text("Network connection lost.") + " (" + ex.Message + ")", true);
                }
            }
            // Runs on every exit path; if the device was already closed, it finds client null and
            // only clears the fields.
            CloseDevice();
        }

        /// <summary>
        /// Runs on the socket thread for every frame. The link handles codes 1, 2 and 3 itself; any
        /// other code must be the reply to the open request.
        /// </summary>
        private void HandleFrame(int code, byte[] payload)
        {
            string text = Encoding.ASCII.GetString(payload);

            if (AdvancedLog)
            {
                LogEntrie(" << Received: " + code + " (" + payload.Length + " bytes)", true);
            }
            if (code == 1)
            {
                // Clears the open identify request so the watchdog stops timing it.
                pendingCode = 0;
                DeviceInfo = text;
                // Form1 decides whether the identify text names a device it accepts.
                if (!mainObj.RemoteDeviceIdentified(text))
                {
                    LogEntrie(Text("Unknown device"), false);
                    // Tells the device the link is closing before the socket closes.
                    SendFrame(3, new byte[0]);
                    CloseDevice();
                    return;
                }
                LogEntrie(Text("Device version validated"), false);
                // "...;sec=1;" asks for a code; any other value, or no sec field, goes straight to
                // ready.
                if (Field(text, "sec") == "1")
                {
                    LogEntrie(Text("Security request"), false);
                    // Starts at 3 until the device reports its own count.
                    RemainingAttempts = 3;
                    if (window != null)
                    {
                        window.ShowSecurity(true, RemainingAttempts);
                    }
                }
                else
                {
                    SessionReady();
                }
            }
            else if (code == 2)
            {
                // Security answers are not matched against pendingCode; they arrive while
                // DeviceState is still 2.
                if (text == "ok")
                {
                    if (window != null)
                    {
                        window.ShowSecurity(false, 0);
                    }
                    SessionReady();
                }
                else if (text.StartsWith("err:"))
                {
                    // "err:2" gives 2; a remainder that is not a number sets 0.
                    int.TryParse(text.Substring(4), out RemainingAttempts);
                    LogEntrie(Text("Remaining attempts") + ": " + RemainingAttempts, false);
                    if (window != null)
                    {
                        window.ShowSecurity(true, RemainingAttempts);
                    }
                }
                else if (text.StartsWith("locked:"))
                {
                    // "locked:120" logs 120 seconds left and closes the device link.
                    LogEntrie(Text("Remote connection is locked") + ". " + Text("Time Left") + ": " + text.Substring(7) + " " + Text("seconds"), false);
                    if (window != null)
                    {
                        window.ShowSecurity(false, 0);
                    }
                    CloseDevice();
                }
            }
            else if (code == 3)
            {
                LogEntrie(Text("Device is closing connection"), false);
                CloseDevice();
            }
            else if (code == pendingCode)
            {
                // Any other code counts as a reply only when it equals the open request's code.
                pendingCode = 0;
                pendingFrame = null;
                // Ready again, so the next request may be sent.
                DeviceState = 1;
                // The audio read is sized by PrepareAudioRead; a shorter answer is a failed read.
                if (code == 11 && payload.Length != expectedAudioSize)
                {
                    LogEntrie(Text("Corrupted message"), true);
                }
                // Form1 receives every matching reply, even a short audio read; the size check
                // above only logs.
                mainObj.RemoteAnswerReceived(code, payload);
            }
            else
            {
                LogEntrie(Text("Unknown remote command") + ": " + code, true);
            }
        }

        /// <summary>
        /// Moves the session to ready after the identify or security answer, starting the session
        /// clock and reporting the link type to Form1.
        /// </summary>
        private void SessionReady()
        {
            // Each ready session starts a fresh window, 20 minutes with the defaults.
            sessionEnd = DateTime.Now + SessionLength;
            extendAsked = false;
            DeviceState = 1;
            // "link=gprs" reports GPRS to Form1; any other value, or no link field, reports
            // Ethernet.
            if (Field(DeviceInfo, "link") == "gprs")
            {
                mainObj.UpdateRemoteDevState((int)ConnectionState.GPRS);
            }
            else
            {
                mainObj.UpdateRemoteDevState((int)ConnectionState.Ethernet);
            }
            LogEntrie(Text("Connected"), false);
        }

        /// <summary>The value of "key=value;" in the device's identify text, or "".</summary>
        public static string Field(string info, string key)
        {
            if (info == null)
            {
                return "";
            }
            // "dev=A;link=eth;" splits into "dev=A", "link=eth" and "", so Field(...,"link")
            // returns "eth". The key is trimmed but the value is not, parts without "=" or
            // starting with it are skipped, and the first match wins.
            foreach (string part in info.Split(';'))
            {
                int eq = part.IndexOf('=');
                if (eq > 0 && part.Substring(0, eq).Trim() == key)
                {
                    return part.Substring(eq + 1);
                }
            }
            return "";
        }

        /// <summary>Answers the security request with the code typed in the window.</summary>
        public bool SendSecurityCode(string code)
        {
            // Sent outside SendRequest, so no pending code or timeout applies; HandleFrame handles
            // the answer under code 2.
            return SendFrame(2, Encoding.ASCII.GetBytes("cfgpsw:" + code));
        }

        /// <summary>Answer to the extension prompt: another 20 minutes, or close now.</summary>
        public void ExtendSession(bool extend)
        {
            if (extend)
            {
                // Restarts the full session length from now, not from the old end.
                sessionEnd = DateTime.Now + SessionLength;
                extendAsked = false;
            }
            else
            {
                // Declining closes the device link; in local mode the listener keeps running.
                StopRemoteConnection(false);
            }
        }

        /// <summary>
        /// Timer callback on a pool thread, once a second: it repeats or abandons an unanswered
        /// request and enforces the session length.
        /// </summary>
        private void WatchdogTick(object state)
        {
            try
            {
                // There is nothing to time while no device is connected.
                if (client == null)
                {
                    return;
                }
                // pendingSince resets on the repeat, so with the 30 s default a silent device is
                // closed about a minute after the request; the check runs once per second.
                if (pendingCode != 0 && DateTime.Now - pendingSince > ReplyTimeout)
                {
                    if (!pendingRepeated)
                    {
                        pendingRepeated = true;
                        pendingSince = DateTime.Now;
                        LogEntrie(Text("Repeating request..."), false);
                        // Sends the same frame bytes a second time.
                        WriteRaw(pendingFrame);
                    }
                    else
                    {
                        LogEntrie(Text("Device is not responding. Closing connection"), false);
                        StopRemoteConnection(false);
                        return;
                    }
                }
                // Session time counts only when the device is ready (1) or a request is waiting
                // (3); the identify and security stage (2) has no session limit.
                if (DeviceState == 1 || DeviceState == 3)
                {
                    // With 20-minute sessions and a 5-minute notice, the prompt shows about 15
                    // minutes after SessionReady.
                    if (!extendAsked && sessionEnd - DateTime.Now < ExtendNotice)
                    {
                        extendAsked = true;
                        LogEntrie(Text("Remote connection will be closed in less than 5 min. Extend for another 20 minutes?"), false);
                        if (window != null)
                        {
                            window.ShowExtend(true);
                        }
                    }
                    if (DateTime.Now > sessionEnd)
                    {
                        LogEntrie(Text("Closing remote connection"), false);
                        StopRemoteConnection(false);
                    }
                }
            }
            catch (Exception ex)
            {
                // Catching here keeps an exception from escaping the timer callback; it is written
                // to the error file instead.
                NordaVex.Form1.ErrorToFile(ex.Message + ": " + ex.StackTrace);
            }
        }

        /// <summary>
        /// Sends request messageId to a ready device with the payload that request carries; returns
        /// false when the device is not ready or the write fails.
        /// </summary>
        public bool SendMessageToRemote(int messageId)
        {
            byte[] payload;

            // Only one request may be open: a waiting request (state 3) or a device that is not
            // ready refuses the send.
            if (client == null || DeviceState != 1)
            {
                return false;
            }
            switch (messageId)
            {
                case 11:
                case 12:
                case 21:
                case 22:
                case 23:
                case 24:
                case 26:
                case 65:
                    payload = Encoding.ASCII.GetBytes(RequestInfo ?? "");
                    break;
                case 14:
                    payload = Encoding.ASCII.GetBytes(AutoRequestID.ToString());
                    break;
                default:
                    // All other codes, such as 4 for read settings, go out with an empty payload.
                    payload = new byte[0];
                    break;
            }
            return SendRequest(messageId, payload);
        }

        public bool WriteAudio(byte[] data, int address)
        {
            byte[] head;
            byte[] payload;

            if (client == null || DeviceState != 1 || data == null)
            {
                return false;
            }
            // The header is decimal text: address 4096 with 1000 bytes gives "4096:1000:",
            // followed by the 1000 bytes.
            head = Encoding.ASCII.GetBytes(address.ToString() + ":" + data.Length.ToString() + ":");
            payload = new byte[head.Length + data.Length];
            Buffer.BlockCopy(head, 0, payload, 0, head.Length);
            Buffer.BlockCopy(data, 0, payload, head.Length, data.Length);
            return SendRequest(13, payload);
        }

        public bool WriteConfig(byte[] data, int code)
        {
            if (client == null || DeviceState != 1 || data == null)
            {
                return false;
            }
            // The data goes out unchanged as the payload, under whatever code the caller passes.
            return SendRequest(code, data);
        }

        public void PrepareAudioRead(int size)
        {
            // Checked against the length of the next code 11 reply; the value stays until it is
            // changed.
            expectedAudioSize = size;
        }

        public void PrepareConfigRead()
        {
            // Only logs; no state changes.
            LogEntrie(Text("Waiting for response from device..."), true);
        }

        /// <summary>
        /// Every request from Form1 passes through here, so the watchdog and HandleFrame see it as
        /// the single open request.
        /// </summary>
        private bool SendRequest(int code, byte[] payload)
        {
            byte[] frame = BuildFrame(code, payload);
            // The pending fields are set before the write, so a reply arriving at once on the
            // socket thread finds them.
            pendingCode = code;
            pendingFrame = frame;
            pendingSince = DateTime.Now;
            pendingRepeated = false;
            DeviceState = 3;
            // On a failed write the request is undone, leaving the device usable at state 1.
            if (!WriteRaw(frame))
            {
                pendingCode = 0;
                DeviceState = 1;
                return false;
            }
            if (AdvancedLog)
            {
                LogEntrie(" >> Sent: " + code + " (" + payload.Length + " bytes)", true);
            }
            return true;
        }

        public static byte[] BuildFrame(int code, byte[] payload)
        {
            // Layout is a 4-byte length, a 2-byte code, then the payload. Code 4 with an empty
            // payload gives the 6 bytes 02 00 00 00 04 00, since BitConverter uses little-endian
            // order on common hardware.
            byte[] frame = new byte[6 + payload.Length];
            // The length counts the code's 2 bytes plus the payload, not the length field itself.
            BitConverter.GetBytes((uint)(2 + payload.Length)).CopyTo(frame, 0);
            BitConverter.GetBytes((ushort)code).CopyTo(frame, 4);
            Buffer.BlockCopy(payload, 0, frame, 6, payload.Length);
            return frame;
        }

        /// <summary>Reads one frame; null when the peer has closed the link.</summary>
        public static byte[] ReadFrame(Stream s, out int code)
        {
            byte[] head = new byte[6];
            code = 0;
            if (!ReadExact(s, head, 6))
            {
                return null;
            }
            // A length of 2 means an empty payload; values above int.MaxValue cast to negative
            // numbers and are rejected by the check below.
            int length = (int)BitConverter.ToUInt32(head, 0);
            if (length < 2)
            {
                throw new IOException("corrupted frame");
            }
            code = BitConverter.ToUInt16(head, 4);
            // Allocates the full declared size before reading.
            byte[] payload = new byte[length - 2];
            // A close in the middle of a frame is treated like a clean close.
            if (!ReadExact(s, payload, payload.Length))
            {
                return null;
            }
            return payload;
        }

        private static bool ReadExact(Stream s, byte[] buf, int count)
        {
            int done = 0;
            while (done < count)
            {
                // Stream.Read may return fewer bytes than asked, so it loops; a return of 0 means
                // the peer closed.
                int n = s.Read(buf, done, count - done);
                if (n <= 0)
                {
                    return false;
                }
                done += n;
            }
            return true;
        }

        private bool SendFrame(int code, byte[] payload)
        {
            return WriteRaw(BuildFrame(code, payload));
        }

        private bool WriteRaw(byte[] frame)
        {
            // The local copy keeps a concurrent CloseDevice, which clears stream, from nulling it
            // between the check and the write.
            NetworkStream s = stream;
            if (s == null || frame == null)
            {
                return false;
            }
            try
            {
                lock (sendLock)
                {
                    s.Write(frame, 0, frame.Length);
                }
                return true;
            }
            catch (Exception ex)
            {
                // A failed write is logged as an advanced line, and the method returns false.
                LogEntrie(Text("Network connection lost.") + " (" + ex.Message + ")", true);
                return false;
            }
        }

        /// <summary>
        /// Closes only the device socket; the listener, the timer and running stay as they are.
        /// </summary>
        private void CloseDevice()
        {
            // client is set to null first, so a second caller sees the device as gone and skips
            // the close.
            TcpClient c = client;
            client = null;
            stream = null;
            // Drops any open request so the watchdog does not repeat it.
            pendingCode = 0;
            if (c != null)
            {
                // Closing the client also ends a read blocked in RunSession on the socket thread.
                c.Close();
                DeviceState = 0;
                mainObj.RemoteDeviceClosed();
                mainObj.UpdateRemoteDevState((int)ConnectionState.Closed);
                LogEntrie(Text("Connection closed."), false);
            }
        }

        /// <summary>
        /// Also called from the worker thread; the window marshals RenewState itself.
        /// </summary>
        private void SetServerState(ConnectionState state)
        {
            ServerState = state;
            mainObj.UpdateRemoteState((int)state);
            if (window != null)
            {
                window.RenewState();
            }
        }

        /// <summary>
        /// Closes the device link (saying so to the device first); with closeServer the local
        /// server or the client link stops too.
        /// </summary>
        public void StopRemoteConnection(bool closeServer)
        {
            LogEntrie(Text("Disconnecting..."), false);
            if (client != null)
            {
                // The closing frame goes out before the socket closes.
                SendFrame(3, new byte[0]);
                CloseDevice();
            }
            // Client modes always stop entirely, since they have no listener to fall back on;
            // local mode keeps listening unless closeServer is set.
            if (closeServer || ServerType != 1)
            {
                // Ends the ServerLoop or ClientLoop loop.
                running = false;
                if (listener != null)
                {
                    LogEntrie(Text("Closing local TCP/IP Server"), false);
                    // Makes a blocked AcceptTcpClient throw, which ends ServerLoop.
                    listener.Stop();
                    listener = null;
                }
                if (watchdog != null)
                {
                    watchdog.Dispose();
                    watchdog = null;
                }
                if (ServerState != ConnectionState.Closed)
                {
                    SetServerState(ConnectionState.Closed);
                }
            }
        }

        /// <summary>
        /// Stops the link when its form is disposed and waits for its thread, which writes into
        /// the form's buf99. It may be waiting in Invoke for this (the UI) thread, so its calls
        /// run here while the form still exists.
        /// </summary>
        public void Close()
        {
            // Captures the thread before the stop can change anything.
            Thread thread = worker;
            if (ServerState != ConnectionState.Closed)
            {
                StopRemoteConnection(true);
            }
            if (thread != null)
            {
                // Joins in 10 ms steps while pumping messages, so the worker's calls queued to the
                // UI thread can complete instead of deadlocking.
                while (!thread.Join(10))
                {
                    Application.DoEvents();
                }
                // One more pump for anything queued just before the thread ended.
                Application.DoEvents();
            }
        }

        /// <summary>
        /// May be called from any thread; lines marked advanced are kept only while AdvancedLog is
        /// on.
        /// </summary>
        public void LogEntrie(string msg, bool advanced)
        {
            string line;

            if (advanced && !AdvancedLog)
            {
                return;
            }
            // For example, "14:03:07  Connected".
            line = DateTime.Now.ToString("HH:mm:ss") + "  " + msg;
            lock (LogLines)
            {
                LogLines.Add(line);
            }
            // The window marshals the line itself when this runs on the socket thread.
            if (window != null && !window.IsDisposed)
            {
                window.AddLogLine(line);
            }
        }

        public void ClearLog()
        {
            lock (LogLines)
            {
                LogLines.Clear();
            }
            // "Log Cleared" becomes the first line of the new log.
            LogEntrie(Text("Log Cleared"), false);
        }

        public RemoteManagerWindow Window
        {
            get
            {
                return window;
            }
        }

        public void OpenManagerWindow(NordaVex.Form1 mainObj)
        {
            this.mainObj = mainObj;
            if (window == null || window.IsDisposed)
            {
                // A disposed window is rebuilt, and its constructor loads the existing LogLines.
                window = new RemoteManagerWindow(this);
                window.RenewTexts();
            }
            // Setup can be edited only while no server or client link runs.
            window.ShowSetup(ServerState == ConnectionState.Closed);
            window.RenewState();
            window.Show();
            window.BringToFront();
        }

        public void RenewRemManagerText(Dictionary<string, string> words)
        {
            // Copies the dictionary, so later changes to the caller's dictionary do not affect
            // lookups.
            this.words = new Dictionary<string, string>(words);
            if (window != null && !window.IsDisposed)
            {
                window.RenewTexts();
            }
        }

        public void FillStartupWizardText()
        {
            if (window != null && !window.IsDisposed)
            {
                window.FillSetupTexts();
            }
        }
    }
}
