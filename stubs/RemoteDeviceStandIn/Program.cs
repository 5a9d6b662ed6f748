// Stand-in for the remote device that NordaVex configures over TCP (see RemoteDevice.cs): run it
// as its own process to dial into the program's local TCP/IP server on 127.0.0.1.
//   mono RemoteDeviceStandIn.exe --port 5050 [--model 8] [--version 5] [--fw "ET08 1.05"]
//        [--code 1234] [--link gprs] [--imei N] [--listen]
using System;
using System.Threading;

namespace RemoteDeviceStandIn
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            int port = 0;
            int model = 8;
            int version = 5;
            string fw = null;
            string code = null;
            string link = "eth";
            string imei = null;
            bool listen = false;

            for (int i = 0; i < args.Length; i++)
            {
                string next = i + 1 < args.Length ? args[i + 1] : "";
                switch (args[i])
                {
                    case "--port": port = int.Parse(next); i++; break;
                    case "--model": model = int.Parse(next); i++; break;
                    case "--version": version = int.Parse(next); i++; break;
                    case "--fw": fw = next; i++; break;
                    case "--code": code = next; i++; break;
                    case "--link": link = next; i++; break;
                    case "--imei": imei = next; i++; break;
                    case "--listen": listen = true; break;
                }
            }
            if (port <= 0)
            {
                Console.Error.WriteLine("usage: RemoteDeviceStandIn --port N [--model M] [--version V] [--fw TEXT] [--code C] [--link eth|gprs] [--imei N] [--listen]");
                return 2;
            }
            // A version the model table does not list plays the model's newest one.
            if (DeviceStandIn.DeviceModels.ImageSizes.ContainsKey(model) && DeviceStandIn.DeviceModels.ImageSize(model, version) == 0)
            {
                version = DeviceStandIn.DeviceModels.LatestVersion(model);
            }
            var device = new RemoteDevice(model, version, fw ?? ("model " + model + " v" + version));
            device.SecurityCode = code;
            device.Link = link;
            if (imei != null)
            {
                device.Imei = imei;
            }
            if (listen)
            {
                device.Listen(port);
                Console.WriteLine("listening on 127.0.0.1:" + port);
            }
            else
            {
                device.Dial(port);
                Console.WriteLine("connected to 127.0.0.1:" + port);
            }
            device.WaitClosed(Timeout.Infinite);
            Console.WriteLine("closed");
            return 0;
        }
    }
}
