using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Windows.Forms;
using Diagnostic;

namespace NordaVex
{
    /// <summary>
    /// The diagnostics of the USB device (stubs/DeviceStandIn/StandInDevice.cs):
    ///   "dcodetree\r" -> "diagtree:&lt;code&gt;,&lt;section&gt;,&lt;group&gt;;..." (hex code, DiagnosticStrings
    ///                  indexes of its section and group, an empty group for none);
    ///   "dcode:&lt;code&gt;\r" -> "dcode:&lt;code&gt;:&lt;len&gt;:&lt;escaped data&gt;" with the typed fields
    ///                  Module1.ParseLen/ParseInt/ParseBoolean/ParseFloat read;
    ///   "dcodeset:&lt;code&gt;:&lt;index&gt;:&lt;0|1&gt;\r" turns an output; the device answers with the
    ///                  code's new "dcode:" data.
    /// </summary>
    public partial class Form1
    {
        private DiagnosticWindow diagnosticWindow;

        /// <summary>Asks the device which diagnostic codes it has; the window opens on the answer.</summary>
        public void RequestDiagnosticAssocTree()
        {
            if (SelectedDevicePage == 0 && CheckHidConnection() != 0)
            {
                HidSend("dcodetree\r");
            }
        }

        /// <summary>Brings the diagnostics window of the device up again when it is open.</summary>
        public void ShowDiagnosticWindow()
        {
            if (diagnosticWindow != null && !diagnosticWindow.IsDisposed)
            {
                diagnosticWindow.Show();
                diagnosticWindow.BringToFront();
            }
        }

        /// <summary>The window's readings are asked for again (a reading's method button).</summary>
        public void RefreshDiagnosticWindow(int connectionId)
        {
            if (diagnosticWindow != null && !diagnosticWindow.IsDisposed)
            {
                diagnosticWindow.RefreshValues();
            }
        }

        public void RequestDiagnosticValues(int connectionId, List<int> codes)
        {
            if (connectionId == 0 && usbtool.HidConnected)
            {
                foreach (int code in codes)
                {
                    HidSend("dcode:" + code.ToString("X4") + "\r");
                }
            }
        }

        public void SetDiagnosticOutput(int connectionId, uint code, int index, bool on)
        {
            if (connectionId == 0 && usbtool.HidConnected)
            {
                HidSend("dcodeset:" + code.ToString("X4") + ":" + index + ":" + (on ? 1 : 0) + "\r");
            }
        }

        /// <summary>The device's diagnostic answers (on the I/O thread); true when the packet was one.</summary>
        private unsafe bool HidDiagnosticAnswer(sbyte* buffer)
        {
            string data = new string(buffer);
            if (data.StartsWith("dcodetree:"))
            {
                List<int[]> associations = new List<int[]>();
                foreach (string entry in data.Substring(10).TrimEnd('\r', '\n').Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    string[] f = entry.Split(',');
                    associations.Add(new int[] { int.Parse(f[0], NumberStyles.HexNumber), int.Parse(f[1]), f[2] == "" ? -1 : int.Parse(f[2]) });
                }
                Invoke(new MethodInvoker(() => OpenDiagnosticWindow(associations)));
                return true;
            }
            if (data.StartsWith("dcode:"))
            {
                string[] head = data.Split(':');
                int code = int.Parse(head[1], NumberStyles.HexNumber);
                int expected = int.Parse(head[2]);
                byte* input = (byte*)buffer + head[0].Length + head[1].Length + head[2].Length + 3;
                int inLength = 0;
                for (int n = 0; n < expected; n++)
                {
                    inLength += input[inLength] == 0xF5 && (input[inLength + 1] == 0xF6 || input[inLength + 1] == 0xF5) ? 2 : 1;
                }
                byte[] values = new byte[expected + 1];
                fixed (byte* p = values)
                {
                    decodeParamConfigData(input, p, inLength);
                }
                Invoke(new MethodInvoker(() =>
                {
                    if (diagnosticWindow != null && !diagnosticWindow.IsDisposed)
                    {
                        diagnosticWindow.ValueReceived(code, values, 1);
                    }
                }));
                return true;
            }
            return false;
        }

        /// <summary>
        /// The tree has come: the window opens with it when the Diagnostic Tool asked for it
        /// (Module1.FlOpenDiagWindow), or is reloaded when it is open.
        /// </summary>
        private void OpenDiagnosticWindow(List<int[]> associations)
        {
            if (diagnosticWindow != null && !diagnosticWindow.IsDisposed)
            {
                diagnosticWindow.LoadTree(associations);
                diagnosticWindow.Show();
                diagnosticWindow.BringToFront();
            }
            else if (Module1.FlOpenDiagWindow == 1)
            {
                diagnosticWindow = new DiagnosticWindow(this, 0);
                diagnosticWindow.LoadTree(associations);
                diagnosticWindow.Show(this);
            }
            Module1.FlOpenDiagWindow = 0;
        }
    }
}
