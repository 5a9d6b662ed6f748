using System;
using System.IO;
using System.Windows.Forms;

namespace NordaVex
{
    public partial class Form1
    {
        // Name of the error log beside the exe.
        private const string ErrorLogFileName = "error.log";

        // Option bytes of the outputs (Sec151/251/252 outputs): the action in the low two bits,
        // the user's check box in the top bit.
        private const byte OutputOptionMask = 0x03;
        private const byte OutputUserFlag = 0x80;

        private static readonly object errorLogLock = new object();

        /// <summary>
        /// Returns value with the given bit set when isChecked, cleared otherwise.
        /// </summary>
        public byte GetBits(byte value, bool isChecked, uint bit)
        {
            if (isChecked)
            {
                return (byte)(value | (1 << (int)bit));
            }
            return (byte)(value & ~(1 << (int)bit));
        }

        /// <summary>
        /// Ticks the check box when the given bit of value is set.
        /// </summary>
        public void SetBits(CheckBox checkBox, byte value, int bit)
        {
            checkBox.Checked = (value & (1 << bit)) != 0;
        }

        /// <summary>
        /// Stores the check box in the given bit of the byte at field.
        /// </summary>
        public unsafe void GetBitFromCheckBox(CheckBox checkBox, byte* field, int bit)
        {
            *field = GetBits(*field, checkBox.Checked, (uint)bit);
        }

        /// <summary>
        /// Ticks the check box from the given bit of the byte at field.
        /// </summary>
        public unsafe void SetBitFromCheckBox(CheckBox checkBox, byte* field, int bit)
        {
            SetBits(checkBox, *field, bit);
        }

        /// <summary>
        /// Stores the check box in bit number bit of the 32-bit words from field on.
        /// </summary>
        public unsafe void GetBitFromCheckBox_cid(CheckBox checkBox, uint* field, int bit)
        {
            uint mask = 1u << (bit % 32);
            if (checkBox.Checked)
            {
                field[bit / 32] |= mask;
            }
            else
            {
                field[bit / 32] &= ~mask;
            }
        }

        /// <summary>
        /// Ticks the check box from bit number bit of the 32-bit words from field on.
        /// </summary>
        public unsafe void SetBitFromCheckBox_cid(CheckBox checkBox, uint* field, int bit)
        {
            checkBox.Checked = (field[bit / 32] & (1u << (bit % 32))) != 0;
        }

        /// <summary>
        /// Stores the number in the text box (0 to 255) in the byte at field. Other text leaves
        /// the byte as it is.
        /// </summary>
        public unsafe void GetIntFromEdit(TextBox textBox, byte* field)
        {
            int value;
            if (int.TryParse(textBox.Text.Trim(), out value) && value >= 0 && value <= 255)
            {
                *field = (byte)value;
            }
        }

        /// <summary>
        /// Shows the byte at field in the text box.
        /// </summary>
        public unsafe void SetIntFromEdit(TextBox textBox, byte* field)
        {
            textBox.Text = (*field).ToString();
        }

        /// <summary>
        /// The action value of an output option combo box text: turn on 0, turn off 1, toggle 2.
        /// </summary>
        public byte GetOutputOption(string text)
        {
            if (text == TurnOff251_str)
            {
                return 1;
            }
            if (text == TOGGLE251_check)
            {
                return 2;
            }
            return 0;
        }

        /// <summary>
        /// Shows the action of an output option byte in the combo box.
        /// </summary>
        public void SetOutputOption(ComboBox comboBox, byte option)
        {
            switch (option & OutputOptionMask)
            {
                case 0:
                    comboBox.Text = TurnOn251_str;
                    break;
                case 1:
                    comboBox.Text = TurnOff251_str;
                    break;
                case 2:
                    comboBox.Text = TOGGLE251_check;
                    break;
                default:
                    comboBox.SelectedIndex = -1;
                    comboBox.Text = "";
                    break;
            }
        }

        /// <summary>
        /// Returns the output option byte with the user flag set when isChecked, cleared otherwise.
        /// </summary>
        public byte GetBytes(byte option, bool isChecked)
        {
            if (isChecked)
            {
                return (byte)(option | OutputUserFlag);
            }
            return (byte)(option & ~OutputUserFlag);
        }

        /// <summary>
        /// Ticks the check box from the user flag of an output option byte.
        /// </summary>
        public void SetBytes(CheckBox checkBox, byte option)
        {
            checkBox.Checked = (option & OutputUserFlag) != 0;
        }

        /// <summary>
        /// Cleans a phone number: blanks, dashes and brackets go. In international format the
        /// number gets a leading '+' (a leading "00" becomes '+'). Cleaning a cleaned number
        /// changes nothing, so the same call serves both showing and storing.
        /// </summary>
        public string ParseTelNumber(bool international, string number)
        {
            if (number == null)
            {
                return "";
            }
            int end = number.IndexOf('\0');
            if (end >= 0)
            {
                number = number.Substring(0, end);
            }
            System.Text.StringBuilder cleaned = new System.Text.StringBuilder();
            foreach (char c in number.Trim())
            {
                if (c != ' ' && c != '-' && c != '(' && c != ')')
                {
                    cleaned.Append(c);
                }
            }
            string result = cleaned.ToString();
            if (international && result.Length > 0)
            {
                if (result.StartsWith("00"))
                {
                    result = "+" + result.Substring(2);
                }
                else if (result[0] != '+')
                {
                    result = "+" + result;
                }
            }
            return result;
        }

        /// <summary>
        /// Whether the zone's bit is set in a force table: one bit per zone, 32 zones per word.
        /// </summary>
        public unsafe bool IsForceEnabled(uint* table, uint zone)
        {
            return (table[zone / 32] & (1u << (int)(zone % 32))) != 0;
        }

        /// <summary>
        /// Marks the configuration of the selected page as changed (its unsaved flags in the page
        /// record of buf99). Changes made while a configuration is being loaded do not count.
        /// </summary>
        public unsafe void ValueChanged()
        {
            if (FlLoadingConfig != 0 || Module1.buf99 == null)
            {
                return;
            }
            byte* record = (byte*)Module1.buf99 + 163956 + SelectedDevicePage * 29484;
            // DeviceConnected[page].hasUnsavedConfiguration
            record[28302] = 1;
            // connection_settings[page].lFlags: the page is saved before another page is selected.
            *(int*)(record + 28316) |= 1;
        }

        /// <summary>
        /// Lets the user work on the device page again (true), or holds it while a request to the
        /// device runs (false): the read and write buttons and the wait cursor.
        /// </summary>
        public void DevicePageStatus(bool enabled)
        {
            toolStripButton2.Enabled = enabled;
            toolStripButton3.Enabled = enabled;
            UseWaitCursor = !enabled;
        }

        /// <summary>
        /// Appends the message, with the time, to the error log beside the exe. A failure to
        /// write the log is ignored, so logging never raises an error of its own.
        /// </summary>
        public static void ErrorToFile(string message)
        {
            try
            {
                string path = Path.Combine(Application.StartupPath, ErrorLogFileName);
                lock (errorLogLock)
                {
                    File.AppendAllText(path, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + message + Environment.NewLine);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The number in one part of a dotted text such as an IP address, counting parts from the
        /// right: for "192.168.1.10" index 3 gives 192 and index 0 gives 10. A missing part gives 0.
        /// </summary>
        public static unsafe sbyte parinktas_id(sbyte* text, int index)
        {
            if (text == null)
            {
                return 0;
            }
            string s = new string(text);
            string[] parts = s.Split('.');
            int position = parts.Length - 1 - index;
            if (position < 0 || position >= parts.Length)
            {
                return 0;
            }
            int value = 0;
            foreach (char c in parts[position].Trim())
            {
                if (c < '0' || c > '9')
                {
                    break;
                }
                value = value * 10 + (c - '0');
            }
            return unchecked((sbyte)value);
        }
    }
}
