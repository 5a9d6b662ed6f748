using System;
using System.Collections;

namespace NordaVex
{
    /// <summary>
    /// Wireless device management of one device page (Form1.RFlist).
    /// </summary>
    public class RFManagement
    {
        public int DeviceOwner;

        public int DeviceOwnerConnectionType;

        public bool IsRFModeEnabled;

        public void Clear()
        {
            throw new NotImplementedException("Wireless devices: RF management, virtual zones, keyfobs, door sensors, light sensors, thermostat");
        }

        public void ResetStates()
        {
            throw new NotImplementedException("Wireless devices: RF management, virtual zones, keyfobs, door sensors, light sensors, thermostat");
        }

        public void GenerateRFwindow(bool show)
        {
            throw new NotImplementedException("Wireless devices: RF management, virtual zones, keyfobs, door sensors, light sensors, thermostat");
        }

        public void ProvideSystemInfoForRF(string rfid, int signal, ArrayList zones, ArrayList outputs, ArrayList functions, int mode)
        {
            throw new NotImplementedException("Wireless devices: RF management, virtual zones, keyfobs, door sensors, light sensors, thermostat");
        }

        public void RefreshTimerAuto(bool enabled)
        {
            throw new NotImplementedException("Wireless devices: RF management, virtual zones, keyfobs, door sensors, light sensors, thermostat");
        }

        public void RenewRfObject(string rfid, int type)
        {
            throw new NotImplementedException("Wireless devices: RF management, virtual zones, keyfobs, door sensors, light sensors, thermostat");
        }

        public void RenewRfTexts()
        {
            throw new NotImplementedException("Wireless devices: RF management, virtual zones, keyfobs, door sensors, light sensors, thermostat");
        }
    }
}
