// Stand-in for the ET07 unit that NordaVex reads and writes over a serial (COM) port.
// It answers on one end of a pseudo-terminal pair made by socat; the program opens the other end:
//   socat pty,raw,echo=0,link=/tmp/ttyET07 pty,raw,echo=0,link=/tmp/ttyET07dev &
//   mono ET07StandIn.exe /tmp/ttyET07dev [version] [image file]
// and res.dat has "com port=/tmp/ttyET07". It keeps a 2608-byte configuration image (loaded from
// the image file when given, else zeros; saved back there after each write) and answers the line
// protocol of Form1.ET07.cs: "V" -> "V" + version byte, "R" -> "D" + image, "W" + image -> "OK".
// Bytes travel as two hex digits.
using System;
using System.IO;
using System.Text;

namespace ET07StandIn
{
    public static class Program
    {
        private const int ImageSize = 2608;

        public static int Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.Error.WriteLine("usage: ET07StandIn.exe <tty> [version] [image file]");
                return 2;
            }
            byte version = args.Length > 1 ? byte.Parse(args[1]) : (byte)1;
            string imageFile = args.Length > 2 ? args[2] : null;
            byte[] image = new byte[ImageSize];
            if (imageFile != null && File.Exists(imageFile))
            {
                byte[] saved = File.ReadAllBytes(imageFile);
                Array.Copy(saved, image, Math.Min(saved.Length, ImageSize));
            }
            // One stream each way: a read-write FileStream shares its buffer between both.
            using (FileStream tty = new FileStream(args[0], FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (FileStream ttyOut = new FileStream(args[0], FileMode.Open, FileAccess.Write, FileShare.ReadWrite))
            {
                Console.WriteLine("ET07 stand-in on " + args[0]);
                StringBuilder line = new StringBuilder();
                int b;
                while ((b = tty.ReadByte()) >= 0)
                {
                    if (b == '\n')
                    {
                        continue;
                    }
                    if (b != '\r')
                    {
                        line.Append((char)b);
                        continue;
                    }
                    string request = line.ToString();
                    line.Clear();
                    string reply = Answer(request, version, image);
                    if (request.StartsWith("W") && reply == "OK" && imageFile != null)
                    {
                        File.WriteAllBytes(imageFile, image);
                    }
                    byte[] bytes = Encoding.ASCII.GetBytes(reply + "\r\n");
                    ttyOut.Write(bytes, 0, bytes.Length);
                    ttyOut.Flush();
                }
            }
            return 0;
        }

        private static string Answer(string request, byte version, byte[] image)
        {
            if (request == "V")
            {
                return "V" + version.ToString("X2");
            }
            if (request == "R")
            {
                StringBuilder sb = new StringBuilder("D");
                foreach (byte x in image)
                {
                    sb.Append(x.ToString("X2"));
                }
                return sb.ToString();
            }
            if (request.StartsWith("W") && request.Length == 1 + ImageSize * 2)
            {
                for (int i = 0; i < ImageSize; i++)
                {
                    image[i] = Convert.ToByte(request.Substring(1 + i * 2, 2), 16);
                }
                return "OK";
            }
            return "ERR";
        }
    }
}
