using System;

namespace NordaVex
{
    /// <summary>
    /// Form1 methods that the existing code calls and that issue #14 writes; until then each
    /// throws NotImplementedException with the title.
    /// </summary>
    public partial class Form1
    {
        public void PrepareAndShowRFManagement(int connectionId, int deviceType)
        {
            throw new NotImplementedException("Wireless devices: RF management, virtual zones, keyfobs, door sensors, light sensors, thermostat");
        }

        public void ShowEWKwindow(int connectionId, int deviceType)
        {
            throw new NotImplementedException("Wireless devices: RF management, virtual zones, keyfobs, door sensors, light sensors, thermostat");
        }

        public void ShowEWD2window(int connectionId, int deviceType)
        {
            throw new NotImplementedException("Wireless devices: RF management, virtual zones, keyfobs, door sensors, light sensors, thermostat");
        }

        public void LoadEWKParams(int connectionId, int deviceType)
        {
            throw new NotImplementedException("Wireless devices: RF management, virtual zones, keyfobs, door sensors, light sensors, thermostat");
        }

        public void RFtablesRefresh()
        {
            throw new NotImplementedException("Wireless devices: RF management, virtual zones, keyfobs, door sensors, light sensors, thermostat");
        }

        public void RFtablesRefresh868()
        {
            throw new NotImplementedException("Wireless devices: RF management, virtual zones, keyfobs, door sensors, light sensors, thermostat");
        }

        public void RenewTempSensorTranslations()
        {
            throw new NotImplementedException("Wireless devices: RF management, virtual zones, keyfobs, door sensors, light sensors, thermostat");
        }

        public bool AddRemoveRFobject(string rfid, int type, bool add)
        {
            throw new NotImplementedException("Wireless devices: RF management, virtual zones, keyfobs, door sensors, light sensors, thermostat");
        }

        public void RenewEWKZones(int connectionId, int deviceType, int zoneType, string zone)
        {
            throw new NotImplementedException("Wireless devices: RF management, virtual zones, keyfobs, door sensors, light sensors, thermostat");
        }

        public void ClearEWD2params(bool enabled, int connectionId, int deviceType)
        {
            throw new NotImplementedException("Wireless devices: RF management, virtual zones, keyfobs, door sensors, light sensors, thermostat");
        }

        public string GetTempInfoForTermostat(string rfid)
        {
            throw new NotImplementedException("Wireless devices: RF management, virtual zones, keyfobs, door sensors, light sensors, thermostat");
        }
    }
}
