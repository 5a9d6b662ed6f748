/*
 * Drives the ESIM416 page of the main form. esim4_page marks the buf99 record of the selected page
 * as ESIM416, fills the header indicator, and shows the matching DeviceManagement entries in
 * DeviceList, creating one if none exists. The save, load, write and read handlers each find the
 * entries whose ConnectionId equals SelectedDevicePage and whose DeviceId is ESIM416, and hand the
 * work to them. File results go back through the same buf99 record. crc_16 and the encode/decode
 * pair are byte helpers that work on raw pointers.
 */
namespace NordaVex {
    using System;
    using System.Diagnostics;
    using System.Collections;
    using System.Windows.Forms;
    using System.Collections.Generic;
    using System.Linq;
    using Funkcijos;

    public partial class Form1 : Form {
        /// <summary>
        /// One of the three controls whose drawing esim4_page suspends while the page is rebuilt.
        /// </summary>
        private Panel panel103;
        private ToolStrip toolStrip1;
        /// <summary>
        /// Enabled each time esim4_page runs; the load and save menu items lead to load_config_e4
        /// and save_config_e4.
        /// </summary>
        private ToolStripMenuItem loadConfigToolStripMenuItem;
        private ToolStripMenuItem saveConfigToolStripMenuItem;
        private OpenFileDialog openFileDialog1;
        /// <summary>
        /// Prefix put before the device's fw_ver characters in the header firmware text.
        /// </summary>
        public string firmware_str;

        public unsafe void esim4_page() {
            IndicationManagement indManag;
            DeviceManagement newDevice;
            int k;
            Exception exe = null;
            DeviceManagement device = null;

            // Drawing is suspended for the form and two panels, then resumed in reverse order at
            // the end, after the catch block, so a failure inside the try still restores drawing.
            ControlHelper.SuspendDrawing(this);
            ControlHelper.SuspendDrawing(panel117);
            ControlHelper.SuspendDrawing(panel103);

            ((buffer*)((byte*)buf99 + SelectedDevicePage * 29484))->page = devices.ESIM416;

            loadConfigToolStripMenuItem.Enabled = true;
            saveConfigToolStripMenuItem.Enabled = true;

            // The header is filled only when key 2 is registered. Otherwise the header is left as
            // it was.
            if (controlsList.ContainsKey(2)) {
                indManag = (IndicationManagement)controlsList[2];
                indManag.HeaderDevName = ESIM4_str;
                // A zero dev_flags shows "--" instead of a firmware string, so fw_ver is read only
                // while flags are set.
                if (((buffer*)((byte*)buf99 + SelectedDevicePage * 29484))->dev_flags != 0)
                    indManag.HeaderDevFw = firmware_str + new string(((buffer*)((byte*)buf99 + SelectedDevicePage * 29484))->fw_ver);
                else
                    indManag.HeaderDevFw = "--";
                indManag.HeaderDevState = (uint)((buffer*)((byte*)buf99 + SelectedDevicePage * 29484))->dev_state_bits;
                // The header gets the page index itself, not a device object.
                indManag.HeaderRemoteConfig = SelectedDevicePage;
                indManag.HeaderVisible = true;
            }

            // These calls run outside the try, so an exception here escapes before drawing is
            // resumed.
            // No tab control is the ESIM4's: the previous model's page goes.
            SkyriuAtvaizdavimas();
            RenewDeviceInfoWindow(SelectedDevicePage);
            CommandMeniu(17);
            ShowHelpForm(0);
            HideTabsPics();
            toolStrip1.Visible = true;
            try {
                bool deviceIsNotNull = false;
                // Every device in the list is hidden except those bound to this page with ESIM416
                // as the model. If several match, all of them become visible.
                for (k = 0; k < DeviceList.Count; k++) {
                    device = (DeviceManagement)DeviceList[k];
                    if (device.ConnectionId == SelectedDevicePage && device.DeviceId == devices.ESIM416) {
                        device.Visible = true;
                        deviceIsNotNull = true;
                    } else {
                        device.Visible = false;
                    }
                }
                // The first visit to a page with no matching device creates one and calls
                // TextFromFile_e4. Later visits reuse the stored instance and skip that call.
                if (deviceIsNotNull == false) {
                    newDevice = new DeviceManagement(devices.ESIM416, SelectedDevicePage, this);
                    newDevice.Visible = true;
                    DeviceList.Add(newDevice);
                    TextFromFile_e4();
                }
            } catch (Exception ex) {
                // Errors here are only logged. The user sees no message, unlike the save and load
                // handlers.
                exe = ex;
                ErrorToFile(string.Concat(exe.Message, ": ", exe.StackTrace));
            }
            ControlHelper.ResumeDrawing(panel103);
            ControlHelper.ResumeDrawing(panel117);
            ControlHelper.ResumeDrawing(this);
        }

        /// <summary>
        /// Does nothing if the dialog is cancelled.
        /// </summary>
        public unsafe void save_config_e4() {
            Exception exe = null; DeviceManagement device = null;
            try {
                saveFileDialog1.Filter = "Config Files (*.CFG)|*.CFG|All Files (*.*)|*.*";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK) {
                    for (int k = 0; k < DeviceList.Count; k++) {
                        device = (DeviceManagement)DeviceList[k];
                        if (device.ConnectionId == SelectedDevicePage && device.DeviceId == devices.ESIM416) {
                            // A nonzero return sets stage 21 and file_operation_result 1 in the
                            // page record. A zero return leaves the record untouched, so no result
                            // is signalled.
                            if (device.SaveConfigToFile(saveFileDialog1.FileName.ToString()) != 0) {
                                ((buffer*)((byte*)buf99 + SelectedDevicePage * 29484))->download_config_stage = 21;//Config saved to a file 
                                ((buffer*)((byte*)buf99 + SelectedDevicePage * 29484))->file_operation_result = 1;
                            }
                        }
                    }
                }
            } catch (Exception ex) {
                exe = ex;
                // File errors are shown in a message box and also logged.
                System.Windows.Forms.MessageBox.Show(exe.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ErrorToFile(string.Concat(exe.Message, ": ", exe.StackTrace));
            }
        }

        public unsafe void load_config_e4() {
            Exception exe = null; DeviceManagement device = null;
            try {
                openFileDialog1.Filter = "Config Files (*.CFG)|*.CFG|All Files (*.*)|*.*";
                // Clearing FileName stops the previous choice from being preset in the dialog.
                openFileDialog1.FileName = "";
                if (openFileDialog1.ShowDialog() == DialogResult.OK) {
                    for (int k = 0; k < DeviceList.Count; k++) {
                        device = (DeviceManagement)DeviceList[k];
                        if (device.ConnectionId == SelectedDevicePage && device.DeviceId == devices.ESIM416) {
                            // Same pattern as saving, but success marks stage 22.
                            if (device.LoadConfigFromFile(openFileDialog1.FileName.ToString()) != 0) {
                                ((buffer*)((byte*)buf99 + SelectedDevicePage * 29484))->download_config_stage = 22;
                                ((buffer*)((byte*)buf99 + SelectedDevicePage * 29484))->file_operation_result = 1;
                            }
                        }
                    }
                }
            }
            catch (Exception ex) {
                exe = ex;
                System.Windows.Forms.MessageBox.Show(exe.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ErrorToFile(string.Concat(exe.Message, ": ", exe.StackTrace));
            }
        }
        
        /// <summary>
        /// Only starts the write on each matching device; nothing here waits for it to finish or
        /// checks the result.
        /// </summary>
        public void e4_write_settings() {
            Exception exe = null; DeviceManagement device = null;
            try {
                for (int k = 0; k < DeviceList.Count; k++) {
                    device = (DeviceManagement)DeviceList[k];
                    if (device.ConnectionId == SelectedDevicePage && device.DeviceId == devices.ESIM416) {
                        device.StartWritingConfig();
                    }
                }
            } catch (Exception ex) {
                exe = ex;
                ErrorToFile(string.Concat(exe.Message, ": ", exe.StackTrace));
            }
        }

        /// <summary>
        /// Read counterpart of e4_write_settings, with the same matching and logging.
        /// </summary>
        public void e4_read_settings() {
            Exception exe = null; DeviceManagement device = null;
            try {
                for (int k = 0; k < DeviceList.Count; k++) {
                    device = (DeviceManagement)DeviceList[k];
                    if (device.ConnectionId == SelectedDevicePage && device.DeviceId == devices.ESIM416) {
                        device.StartReadingConfig();
                    }
                }
            } catch (Exception ex) {
                exe = ex;
                ErrorToFile(string.Concat(exe.Message, ": ", exe.StackTrace));
            }
        }

        /// <summary>
        /// Bitwise CRC-16 with reflected polynomial 0xA001, initial value 0 and no final XOR, the
        /// CRC-16/ARC parameters. A zero length returns 0. For the single byte 0x01 the register
        /// goes A001, F001, D801, CC01, C601, C301, C181 and ends at 0xC0C1.
        /// </summary>
        public unsafe ushort crc_16(byte* pucData, ushort ucLen) {
            ushort _crc16_byte = 0;
            uint n = 0;
            byte m;
            ushort Res16 = 0;
            byte LSB;
            ushort[] POLY16 = { 0xA001 };

            for (n = 0; n < ucLen; n++) {
                // Each byte is XORed into the low end, then shifted out one bit at a time over
                // eight rounds.
                _crc16_byte = (ushort)(_crc16_byte ^ *(pucData + n));
                for (m = 0; m < 8; ++m) {
                    LSB = (byte)(_crc16_byte & 0x1);
                    _crc16_byte >>= 1;
                    if (LSB == 1) {
                        _crc16_byte = (ushort)(_crc16_byte ^ POLY16[0]);
                    }
                }
            }
            Res16 = _crc16_byte;
            return (Res16);
        }

        /// <summary>
        /// Turns each pair F5 F6 into 0x0A and each pair F5 F5 into a single F5. A lone F5 followed
        /// by anything else is copied as it is. Example: 41 F5 F5 F6 gives 41 F5 F6, length 3,
        /// because the consumed second byte is skipped by i++. The output is never longer than
        /// inLength.
        /// </summary>
        public unsafe int decodeParamConfigData(byte* input, byte* output, int inLength) {
            int outLength = 0;
            for (int i = 0; i < inLength; i++) {
                if (input[i] == 0xF5) {
                    if (input[i + 1] == 0xF6) {
                        output[outLength] = 0x0A;
                        // Skips the second byte of the pair so it is not processed again.
                        i++;
                        outLength++;
                    }
                    else if (input[i + 1] == 0xF5) {
                        output[outLength] = 0xF5;
                        i++;
                        outLength++;
                    } else {
                        output[outLength] = input[i];
                        outLength++;
                    }
                } else {
                    output[outLength] = input[i];
                    outLength++;
                }
            }
            return outLength;
        }

        /// <summary>
        /// Writes 0x0D as F5 F6 and F5 as F5 F5, copying all other bytes. Example: 0D F5 41 gives
        /// F5 F6 F5 F5 41, length 5. The output buffer must hold up to twice inLength bytes.
        /// </summary>
        public unsafe int encodeParamConfigData(byte* input, byte* output, int inLength) {
            int outLength = 0;
            for (int i = 0; i < inLength; i++) {
                if (input[i] == 0x0D) {
                    output[outLength] = 0xF5;
                    outLength++;
                    output[outLength] = 0xF6;
                    outLength++;
                }
                else if (input[i] == 0xF5) {
                    output[outLength] = 0xF5;
                    outLength++;
                    output[outLength] = 0xF5;
                    outLength++;
                } else {
                    output[outLength] = input[i];
                    outLength++;
                }
            }
            // Returns the number of bytes written to output.
            return outLength;
        }
    }
}
