using System;
using System.Windows.Forms;

namespace NordaVex
{
    /// <summary>
    /// EWD2 wireless door sensor window (Form1.ewd2ParamList), one per device type and connection.
    /// </summary>
    public class ewd2_management : Form
    {
        public int DeviceTipas;

        public int ConnectionId;

        public void DisableEwdZone2(string rfid)
        {
            throw new NotImplementedException("Wireless devices: RF management, virtual zones, keyfobs, door sensors, light sensors, thermostat");
        }

        public void PutTextToComponents()
        {
            throw new NotImplementedException("Wireless devices: RF management, virtual zones, keyfobs, door sensors, light sensors, thermostat");
        }
    }
}
