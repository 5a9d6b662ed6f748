// Stand-in for the USB HID device NordaVex talks to: it listens on 127.0.0.1:<port> and plays a
// StandInDevice for the program's HIDControl, which connects to it when res.dat names it
// (usb device=127.0.0.1:<port>). Packets travel in 65-byte reports, as StandInDevice.cs describes.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace DeviceStandIn
{
    public class StandInServer : IDisposable
    {
        public const int ReportLength = 65;

        public readonly StandInDevice Device;
        private readonly TcpListener listener;
        private readonly Thread thread;
        private TcpClient client;
        private volatile bool stopping;
        // Answers and the device's own reports go out whole, one packet at a time.
        private readonly object writing = new object();

        public StandInServer(StandInDevice device, int port)
        {
            Device = device;
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            thread = new Thread(Serve) { IsBackground = true, Name = "DeviceStandIn" };
            thread.Start();
        }

        /// <summary>The port it listens on (useful when started on port 0).</summary>
        public int Port
        {
            get { return ((IPEndPoint)listener.LocalEndpoint).Port; }
        }

        /// <summary>Drops the connection of the program, as a device unplugged.</summary>
        public void Unplug()
        {
            TcpClient c = client;
            if (c != null)
            {
                c.Close();
            }
        }

        private void Serve()
        {
            while (!stopping)
            {
                try
                {
                    client = listener.AcceptTcpClient();
                }
                catch (Exception)
                {
                    return;
                }
                Device.Connected();
                try
                {
                    NetworkStream stream = client.GetStream();
                    var packet = new MemoryStream();
                    var report = new byte[ReportLength];
                    while (ReadReport(stream, report))
                    {
                        for (int i = 0; i < report[1] && i < ReportLength - 2; i++)
                        {
                            byte b = report[2 + i];
                            if (b == StandInDevice.HostTerminator)
                            {
                                foreach (byte[] reply in Device.Handle(packet.ToArray()))
                                {
                                    lock (writing)
                                    {
                                        WritePacket(stream, reply);
                                    }
                                }
                                packet.SetLength(0);
                            }
                            else
                            {
                                packet.WriteByte(b);
                            }
                        }
                    }
                }
                catch (Exception)
                {
                }
                client.Close();
                client = null;
            }
        }

        /// <summary>The device sends what it measures (StandInDevice.Reports) to the connected program.</summary>
        public void Report()
        {
            TcpClient c = client;
            try
            {
                if (c != null)
                {
                    NetworkStream stream = c.GetStream();
                    foreach (byte[] line in Device.Reports())
                    {
                        lock (writing)
                        {
                            WritePacket(stream, line);
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        private static bool ReadReport(Stream stream, byte[] report)
        {
            int got = 0;
            while (got < report.Length)
            {
                int n = stream.Read(report, got, report.Length - got);
                if (n <= 0)
                {
                    return false;
                }
                got += n;
            }
            return true;
        }

        /// <summary>Splits a packet into reports of up to 63 payload bytes.</summary>
        public static void WritePacket(Stream stream, byte[] packet)
        {
            for (int offset = 0; offset < packet.Length; offset += ReportLength - 2)
            {
                var report = new byte[ReportLength];
                int n = Math.Min(ReportLength - 2, packet.Length - offset);
                report[1] = (byte)n;
                Array.Copy(packet, offset, report, 2, n);
                stream.Write(report, 0, report.Length);
            }
            stream.Flush();
        }

        public void Dispose()
        {
            stopping = true;
            listener.Stop();
            Unplug();
        }
    }
}
