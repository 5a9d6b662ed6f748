using System;
using System.Collections;
using System.Windows.Forms;

namespace NordaVex
{
    /// <summary>
    /// One light sensor row of LightSensorManager, placed in its panel.
    /// </summary>
    public class LightSensorRecord
    {
        private Panel workground;

        private int recordId;

        private int locationY;

        public event SelectionChangedDelegate SelectionChanged;

        public bool ConnectionState { get; set; }

        public string Limit { get; set; }

        public string RealTimeLevel { get; set; }

        public string Sensor { get; set; }

        public string SensorName { get; set; }

        public int StateID { get; set; }

        public LightSensorRecord(Panel workground, int recordId, int locationY)
        {
            this.workground = workground;
            this.recordId = recordId;
            this.locationY = locationY;
        }

        public ArrayList GetSensorItems()
        {
            throw new NotImplementedException("Wireless devices: RF management, virtual zones, keyfobs, door sensors, light sensors, thermostat");
        }

        public void LightRecordTranslations(string[] words)
        {
            throw new NotImplementedException("Wireless devices: RF management, virtual zones, keyfobs, door sensors, light sensors, thermostat");
        }

        public void RemoveSensorItem(string sensor)
        {
            throw new NotImplementedException("Wireless devices: RF management, virtual zones, keyfobs, door sensors, light sensors, thermostat");
        }

        public void RenewRfSensorsList(string sensor)
        {
            throw new NotImplementedException("Wireless devices: RF management, virtual zones, keyfobs, door sensors, light sensors, thermostat");
        }

        public void SensorsClear()
        {
            throw new NotImplementedException("Wireless devices: RF management, virtual zones, keyfobs, door sensors, light sensors, thermostat");
        }
    }
}
