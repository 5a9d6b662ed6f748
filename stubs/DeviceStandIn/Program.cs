// Stand-in for the USB HID device NordaVex configures: run as its own process,
//   mono DeviceStandIn.exe [--port 5077] [--model 8] [--version 5] [--fw "ET08 5.00"] [--password 1234]
//                          [--cfg saved.CFG] [--temp 21.5] [--rf 09AABBCC] [--light 0A112233=350]
//                          [--gsmready 0]
// and point the program at it with the line "usb device=127.0.0.1:5077" in Resources\res.dat.
// --temp is the temperature it measures; --rf pairs a wireless device, --light pairs a light sensor
// with the level it measures (both repeatable). While the program is connected the device sends its
// light readings every 5 seconds.
using System;
using System.Globalization;

namespace DeviceStandIn
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            int port = 5077;
            int model = 8;
            int version = -1;
            string firmware = null;
            string password = "";
            string cfg = null;
            string temperature = null;
            // The wireless devices to pair, as <id>=<light level> (empty for a device that measures none).
            var pairs = new System.Collections.Generic.List<string>();
            bool gsmReady = true;
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                switch (args[i])
                {
                    case "--port": port = int.Parse(args[i + 1]); break;
                    case "--model": model = int.Parse(args[i + 1]); break;
                    case "--version": version = int.Parse(args[i + 1]); break;
                    case "--fw": firmware = args[i + 1]; break;
                    case "--password": password = args[i + 1]; break;
                    case "--cfg": cfg = args[i + 1]; break;
                    case "--temp": temperature = args[i + 1]; break;
                    case "--light": pairs.Add(args[i + 1]); break;
                    case "--rf": pairs.Add(args[i + 1] + "="); break;
                    case "--gsmready": gsmReady = args[i + 1] != "0"; break;
                    default:
                        Console.Error.WriteLine("unknown option " + args[i]);
                        return 2;
                }
            }
            if (!DeviceModels.ImageSizes.ContainsKey(model))
            {
                Console.Error.WriteLine("model " + model + " is not one the program dispatches");
                return 2;
            }
            StandInDevice device = cfg != null ? StandInDevice.FromCfgFile(cfg)
                : new StandInDevice(model, version >= 0 ? version : DeviceModels.LatestVersion(model));
            if (firmware != null)
            {
                device.Firmware = firmware;
            }
            device.Password = password;
            if (temperature != null)
            {
                device.Temperature = temperature;
            }
            foreach (string pair in pairs)
            {
                string[] f = pair.ToUpperInvariant().Split('=');
                int type;
                if (f.Length != 2 || f[0].Length != 8 || !int.TryParse(f[0].Substring(0, 2), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out type)
                    || !device.Pair(f[0], type))
                {
                    Console.Error.WriteLine("cannot pair " + pair.TrimEnd('='));
                    return 2;
                }
                if (f[1] != "")
                {
                    device.LightLevels[f[0]] = f[1];
                }
            }
            device.GsmReady = gsmReady;
            using (var server = new StandInServer(device, port))
            using (new System.Threading.Timer(state => server.Report(), null, 5000, 5000))
            {
                Console.WriteLine("device stand-in: model " + device.Model + " version " + device.Version + " ("
                    + device.Image.Length + " bytes) on 127.0.0.1:" + server.Port + "; Enter stops it");
                // Without a console (started in the background) it runs until it is killed.
                if (Console.ReadLine() == null)
                {
                    System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
                }
            }
            return 0;
        }
    }
}
