using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Text;
using DeviceStandIn;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using NordaVex;
using Xunit;

namespace NordaVex.Tests
{
    /// <summary>
    /// ePIRW "sencit" (model 16, Config868W) and ePIR3 (model 19, ConfigPir3): the image
    /// read into the page, the page packed back into buf99's outgoing area.
    /// </summary>
    public class EpirwAndEpir3ImageTests
    {
        private const int PageBase = 163956;
        private const int PageSize = 29484;

        /// <summary>Selects page 0 as the given model and hardware version.</summary>
        private static unsafe void SetPage(Form1 form, byte model, int version)
        {
            byte* page = (byte*)form.buf99 + PageBase;
            // Both model bytes get the same value, so the converters see the model whichever of +4
            // and +5 they read.
            page[4] = model;
            page[5] = model;
            *(int*)(page + 8) = version;
        }

        [Fact]
        public unsafe void Pir3_ScreenIsPackedIntoTheOutgoingImage()
        {
            using (var form = new Form1())
            {
                SetPage(form, 19, 12);
                form.Field<TextBox>("textBox305").Text = "10.1.2.3";
                form.Field<TextBox>("textBox304").Text = "5001";
                form.Field<CheckBox>("checkBox114").Checked = true;
                form.Field<TextBox>("textBox126").Text = "";
                // Version 12 packs 5476 bytes. The IP address is a zero-terminated string at 3605
                // and the port a native int at 3928.
                int length = (int)form.Call("PutConfig_pir3", 12u);
                Assert.Equal(5476, length);
                byte* image = (byte*)form.buf99 + 20480;
                Assert.Equal("10.1.2.3", new string((sbyte*)(image + 3605)));
                Assert.Equal(5001, *(int*)(image + 3928));
                Assert.Equal(35, image[5288]);
            }
        }
    

        [Fact]
        public unsafe void Epirw_VirtualAndRfZonesArePackedIntoTheOutgoingImage()
        {
            using (var form = new Form1())
            {
                SetPage(form, 16, 3);
                // Config868W holds 56-byte zone records, with zone n at (n - 1) * 56, so zone 3
                // starts at 112 and zone 5 at 224. Byte 53 of a record is its kind and byte 51 its
                // RF device.
                byte* block = (byte*)form.Config868W;
                // Zone 3 is a virtual zone (kind 5), zone 5 is linked (kind 2) to RF device 0.
                block[2 * 56 + 53] = 5;
                block[4 * 56 + 53] = 2;
                block[4 * 56 + 51] = 0;
                // The four bytes from 3060, 09 AB 00 00, appear in the RF zone table as the hex
                // text "09AB0000".
                block[3060] = 0x09;
                block[3061] = 0xAB;
                // The screens the converter fills before SecSC_Wireless, whose RF device list
                // is not written yet.
                form.Call("SecSC_Settings");
                form.Call("SecSC_Parameters");
                form.Call("SecSC_ZonesWireless");
                form.Call("Sec868W_ZonesVirtual");
                // After these calls the first row of dataTable18 is virtual zone 3 and the first
                // row of dataTable2 is the RF-linked zone.
                form.Call("RFzonesRefreshSC");
                var virtualZones = form.Field<DataTable>("dataTable18");
                var rfZones = form.Field<DataTable>("dataTable2");
                Assert.Equal("Z3", virtualZones.Rows[0][0]);
                Assert.Equal("09AB0000", rfZones.Rows[0][5]);
                virtualZones.Rows[0][1] = "Hall";
                rfZones.Rows[0][3] = true;
                // Version 3 packs 4780 bytes. The edited name lands at the start of zone 3's
                // record, and the checked column 3 sets byte 45 of zone 5's record to 1.
                Assert.Equal(4780, (int)form.Call("PutConfig_868W", 3u));
                byte* image = (byte*)form.buf99 + 20480;
                Assert.Equal("Hall", new string((sbyte*)(image + 2 * 56)));
                Assert.Equal(1, image[4 * 56 + 45]);
            }
        }
    

        [Fact]
        public unsafe void Pir3_ImageOfTheWrongSizeShowsTheCorruptedStructureMessage()
        {
            using (var form = new Form1())
            {
                // Version 12 expects 5476 bytes, as Pir3_ScreenIsPackedIntoTheOutgoingImage shows;
                // the length stored next is 5000.
                SetPage(form, 19, 12);
                *(int*)((byte*)form.buf99 + PageBase + 20560) = 5000;
                string caption = null;
                var timer = new Timer { Interval = 200 };
                timer.Tick += (sender, e) =>
                {
                    foreach (Form open in Application.OpenForms)
                    {
                        // Any modal window other than the main form is taken to be the message
                        // box. The timer stops before the close, so no further tick looks at the
                        // closing window.
                        if (open != form && open.Modal)
                        {
                            caption = open.Text;
                            timer.Stop();
                            open.Close();
                            return;
                        }
                    }
                };
                timer.Start();
                int result = (int)form.Call("GetConfig_pir3", 12u);
                timer.Dispose();
                Assert.Equal(1, result);
                Assert.Equal("Error", caption);
            }
        }

        [Fact]
        public unsafe void Pir3_ReadThroughTheDeviceFillsThePage()
        {
            var device = new StandInDevice(19, 13);
            Encoding.ASCII.GetBytes("10.1.2.3").CopyTo(device.Image, 3605);
            device.Image[5168] = 1;
            // Records the log's length before the test; an unchanged length at the end means the
            // read logged no error.
            string log = Path.Combine(Application.StartupPath, "error.log");
            long logLength = File.Exists(log) ? new FileInfo(log).Length : 0;
            // RFlist is static and shared by every Form1, so entries left by another test are
            // cleared first.
            Form1.RFlist.Clear();
            using (var server = new StandInServer(device, 0))
            using (var form = new Form1())
            {
                form.PreparingCTool();
                form.usbtool.DeviceAddress = "127.0.0.1:" + server.Port;
                form.Show();
                var watch = Stopwatch.StartNew();
                // Pumps messages until the int at page+20532 reaches 1, giving up after 10 s. The
                // next wait uses the same stopwatch, so both waits together end by 20 s.
                while (*(int*)((byte*)form.buf99 + PageBase + 20532) != 1 && watch.ElapsedMilliseconds < 10000)
                {
                    Application.DoEvents();
                }
                form.Call("toolStripButton2_Click", null, EventArgs.Empty);
                while (form.Field<TextBox>("textBox305").Text == "" && watch.ElapsedMilliseconds < 20000)
                {
                    Application.DoEvents();
                }
                Assert.Equal("10.1.2.3", form.Field<TextBox>("textBox305").Text);
                // The value 1 put at image byte 5168 shows as "Kronos" in comboBox92.
                Assert.Equal("Kronos", form.Field<ComboBox>("comboBox92").Text);
                Assert.Equal(logLength, File.Exists(log) ? new FileInfo(log).Length : 0);
            }
        }
    }
}
