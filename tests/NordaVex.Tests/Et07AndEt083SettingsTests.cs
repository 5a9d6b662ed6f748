using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using DeviceStandIn;
using NordaVex;
using Xunit;

namespace NordaVex.Tests
{
    public class Et07AndEt083SettingsTests
    {
        // socat makes a pty pair under /tmp; the ET07 stand-in answers on one end, the program opens the other.
        internal sealed class Et07Line : IDisposable
        {
            /// <summary>
            /// The process id in the path keeps two test runs on one machine from sharing a link
            /// name.
            /// </summary>
            public readonly string ProgramEnd = "/tmp/ttyET07-" + Process.GetCurrentProcess().Id;
            private readonly Process socat;
            private readonly Process standIn;

            public Et07Line(byte version)
            {
                string dev = ProgramEnd + "dev";
                // Raw mode with echo off passes bytes unchanged and does not send them back to the
                // writer.
                socat = Process.Start(new ProcessStartInfo("socat", "pty,raw,echo=0,link=" + ProgramEnd + " pty,raw,echo=0,link=" + dev) { UseShellExecute = false });
                // Polls every 100 ms for up to 50 tries, about 5 s, for both links to appear. It
                // then goes on even if they have not.
                for (int i = 0; i < 50 && !(File.Exists(ProgramEnd) && File.Exists(dev)); i++)
                {
                    Thread.Sleep(100);
                }
                string exe = Path.Combine(Path.GetDirectoryName(typeof(Et07AndEt083SettingsTests).Assembly.Location), "ET07StandIn.exe");
                standIn = Process.Start(new ProcessStartInfo("mono", exe + " " + dev + " " + version) { UseShellExecute = false, RedirectStandardOutput = true });
                standIn.StandardOutput.ReadLine();
            }

            public void Dispose()
            {
                standIn.Kill();
                socat.Kill();
                standIn.WaitForExit();
                socat.WaitForExit();
                File.Delete(ProgramEnd);
                File.Delete(ProgramEnd + "dev");
            }
        }

        [Fact]
        public unsafe void Et07PageIsReadOverTheSerialPortAndAChangeReadsBack()
        {
            using (var line = new Et07Line(3))
            using (var form = new Form1())
            {
                form.Et07PortName = line.ProgramEnd;
                form.SelectedDevicePage = 0;
                form.et07_pradzia();
                form.et07_read_settings();
                // With SelectedDevicePage 0 this is byte 163956 of buf99. The third int is
                // expected to equal the 3 passed to Et07Line.
                byte* page = (byte*)form.buf99 + 163956 + form.SelectedDevicePage * 29484;
                Assert.Equal(1, *(int*)page);
                Assert.Equal(5, *(sbyte*)(page + 4));
                Assert.Equal(3, *(int*)(page + 8));

                form.Field<TextBox>("textBox168").Text = "+37060000001";
                Assert.True(form.et07_write_settings());
                form.Field<TextBox>("textBox168").Text = "";
                form.et07_read_settings();
                Assert.Equal("+37060000001", form.Field<TextBox>("textBox168").Text);
            }
        }

        [Fact]
        public void Et083ReadChangedWrittenAndReadBack()
        {
            // textBox173 is shown from and saved to the same four bytes at 2776.
            var device = new StandInDevice(22, 0);
            // Presets the int 12 at 2776. The round trip then expects the box to show 12, writes
            // 13 and reads 13 back.
            BitConverter.GetBytes(12).CopyTo(device.Image, 2776);
            ReadAndWriteSettingsTests.ReadChangeWriteReadBack(device, "textBox173", image => BitConverter.ToInt32(image, 2776).ToString(), "13");
        }

        [Fact]
        public unsafe void Et07WithoutItsDeviceShowsNotConnected()
        {
            using (var form = new Form1())
            {
                // socat never creates this path, so opening the port fails.
                form.Et07PortName = "/tmp/ttyET07-absent";
                form.SelectedDevicePage = 0;
                form.Show();
                // The code reports the missing port in a modal box; close it once it is up.
                var timer = new System.Windows.Forms.Timer { Interval = 200 };
                // This is a WinForms timer, so it ticks inside the modal box's own message loop
                // while et07_read_settings is still blocked. It stops after closing the first
                // modal form it finds.
                timer.Tick += (s, e) =>
                {
                    foreach (Form open in Application.OpenForms)
                    {
                        if (open.Modal)
                        {
                            timer.Stop();
                            open.Close();
                            return;
                        }
                    }
                };
                timer.Start();
                form.et07_read_settings();
                timer.Dispose();
                byte* page = (byte*)form.buf99 + 163956;
                // After the failed open, the first int of page 0 stays 0 and ValueChangeAuto is
                // set to 3.
                Assert.Equal(0, *(int*)page);
                Assert.Equal(3, form.ValueChangeAuto);
            }
        }
    }
}
