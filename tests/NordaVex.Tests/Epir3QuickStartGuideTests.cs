using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using DeviceStandIn;
using Xunit;
using static NordaVex.Tests.ReadAndWriteSettingsTests;

namespace NordaVex.Tests
{
    /// <summary>The Quick Start Guide over an ePIR3 (model 19) page.</summary>
    public class Epir3QuickStartGuideTests
    {
        /// <summary>
        /// Reads a non-public instance field declared on QuickStartGuide itself; these binding
        /// flags find no public fields, and a wrong name makes GetField return null, so GetValue
        /// throws a NullReferenceException.
        /// </summary>
        private static T Get<T>(QuickStartGuide wizard, string name)
        {
            return (T)typeof(QuickStartGuide).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(wizard);
        }

        /// <summary>A shown Form1 connected to the stand-in over USB, the ePIR3 page selected.</summary>
        private static unsafe Form1 ConnectedForm(StandInServer server)
        {
            var form = new Form1();
            form.usbtool.DeviceAddress = "127.0.0.1:" + server.Port;
            form.PreparingCTool();
            // SelectedDevicePage is set through reflection before Show.
            typeof(Form1).GetField("SelectedDevicePage").SetValue(form, 0);
            form.Show();
            // unsafe is needed only to read an int straight out of buf99 at byte offset 163956;
            // the wait also requires toolStripButton2 to be enabled before the ePIR3 page is
            // chosen.
            PumpUntil(() => *(int*)((byte*)form.buf99 + 163956) == 1 && form.Field<ToolStripButton>("toolStripButton2").Enabled);
            form.Call("ePIR3ToolStripMenuItem_Click", null, EventArgs.Empty);
            return form;
        }

        private static void Next(QuickStartGuide wizard)
        {
            // Each call moves the wizard one section on once the current section accepts its
            // input.
            wizard.Call("button2_Click", null, EventArgs.Empty);
        }

        private static string ImageText(StandInDevice device, int offset)
        {
            // Reads from offset up to the first zero byte; with no zero byte after offset, IndexOf
            // gives -1 and GetString throws ArgumentOutOfRangeException.
            int end = Array.IndexOf(device.Image, (byte)0, offset);
            return Encoding.ASCII.GetString(device.Image, offset, end - offset);
        }

        [Fact]
        public void WizardWalksTheSectionsAndWritesTheSettings()
        {
            var device = new StandInDevice(19, 12);
            using (var server = new StandInServer(device, 0))
            using (Form1 form = ConnectedForm(server))
            {
                form.Call("CommandWIZARD_Click", null, EventArgs.Empty);
                var wizard = (QuickStartGuide)form.controlsList[3];
                Assert.True(Get<Panel>(wizard, "LanguagePanel").Visible);
                Next(wizard);
                Assert.True(Get<Panel>(wizard, "PasswordsPanel").Visible);
                // The two passwords typed here are checked afterwards at image offsets 2738 and
                // 5278.
                Get<TextBox>(wizard, "textBox6").Text = "2468";
                Get<TextBox>(wizard, "textBox1").Text = "1357";
                Next(wizard);
                Assert.True(Get<Panel>(wizard, "UsersPanel").Visible);
                Get<TextBox>(wizard, "textBox2").Text = "370 (600) 12345";
                Next(wizard);
                Assert.True(Get<Panel>(wizard, "DateTimePanel").Visible);
                Next(wizard);
                // The section after DateTimePanel is waited for, not asserted at once as the
                // others are.
                PumpUntil(() => Get<Panel>(wizard, "InfoPanel").Visible);
                Next(wizard);
                Assert.True(Get<Panel>(wizard, "AlarmPanel").Visible);
                Get<TextBox>(wizard, "textBox13").Text = "Motion in the hall";
                Next(wizard);
                Assert.True(Get<Panel>(wizard, "WirelessPanel").Visible);
                Next(wizard);
                Assert.True(Get<Panel>(wizard, "SmartPanel").Visible);
                Next(wizard);
                Assert.True(Get<Panel>(wizard, "FinishPanel").Visible);
                Next(wizard);
                Label result = Get<Label>(wizard, "label67");
                // Finishing writes the settings, and label67 must reach WizardEpirStrings[104]
                // before the image is read.
                PumpUntil(() => result.Text == Form1.WizardEpirStrings[104]);

                Assert.Equal("2468", ImageText(device, 2738));
                // The typed "370 (600) 12345" is stored with its spaces and brackets dropped and a
                // plus sign in front: +37060012345.
                Assert.Equal("+37060012345", ImageText(device, 2743));
                Assert.Equal("Motion in the hall", ImageText(device, 4144));
                Assert.Equal("1357", ImageText(device, 5278));
            }
        }

        [Fact]
        public void DefaultSmsPasswordIsRefusedWithItsMessage()
        {
            var device = new StandInDevice(19, 12);
            using (var server = new StandInServer(device, 0))
            using (Form1 form = ConnectedForm(server))
            {
                form.RunWizardNew(false);
                var wizard = (QuickStartGuide)form.controlsList[3];
                Next(wizard);
                // The device has no SMS password yet, so the wizard offers "0000".
                Assert.Equal("0000", Get<TextBox>(wizard, "textBox6").Text);
                Get<TextBox>(wizard, "textBox1").Text = "1357";
                string shown = null;
                // This Windows Forms timer ticks every 50 ms inside the modal loop of the message
                // box that Next opens; it records the box's type name and closes it, so Next can
                // return.
                var timer = new Timer { Interval = 50 };
                timer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                    {
                        if (f != form && f.GetType().Name.Contains("MessageBox"))
                        {
                            shown = f.GetType().Name;
                            f.Close();
                        }
                    }
                };
                timer.Start();
                Next(wizard);
                timer.Dispose();
                // The box must have appeared, and the wizard must stay on the passwords section
                // with WizardEpirStrings[14] in label109.
                Assert.NotNull(shown);
                Assert.True(Get<Panel>(wizard, "PasswordsPanel").Visible);
                Assert.Equal(Form1.WizardEpirStrings[14], Get<Label>(wizard, "label109").Text);
            }
        }
    

        [Fact]
        public void WirelessStepPairsTheTypedDevice()
        {
            var device = new StandInDevice(19, 12);
            using (var server = new StandInServer(device, 0))
            using (Form1 form = ConnectedForm(server))
            {
                form.RunWizardNew(false);
                var wizard = (QuickStartGuide)form.controlsList[3];
                // Jumps straight to the wireless section instead of walking through the earlier
                // ones.
                wizard.Call("ShowWirelessSection");
                Get<TextBox>(wizard, "rfidBox").Text = "0212ab34";
                wizard.Call("button8_Click", null, EventArgs.Empty);
                Assert.True(Get<Panel>(wizard, "WirelessDevManPanel").Visible);
                Label result = Get<Label>(wizard, "label69");
                PumpUntil(() => result.Text == Form1.WizardEpirStrings[66]);
                Assert.True(device.RfDevices.ContainsKey("0212AB34"));
                Assert.True(Get<Panel>(wizard, "panel9").Visible);
            }
        }
    }
}
