using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DeviceStandIn;
using Xunit;
using static NordaVex.Tests.ReadAndWriteSettingsTests;

namespace NordaVex.Tests
{
    /// <summary>The Quick Start Guide walked to its end over the device stand-in.</summary>
    public class QuickStartGuideAcrossModelsTests
    {
        /// <summary>
        /// Reads a non-public instance field of the wizard by name and casts it to T. A misspelt
        /// name makes GetField return null, and the GetValue call on it then throws, so a renamed
        /// control fails the test at the lookup.
        /// </summary>
        private static T Get<T>(QuickStartGuide wizard, string name)
        {
            return (T)typeof(QuickStartGuide).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(wizard);
        }

        /// <summary>
        /// A shown Form1 connected over USB, the model's page selected and read, the wizard
        /// started from the toolbar's Launch Quick Start Guide.
        /// </summary>
        private static unsafe QuickStartGuide StartWizard(Form1 form, StandInServer server, string modelItem)
        {
            form.usbtool.DeviceAddress = "127.0.0.1:" + server.Port;
            form.PreparingCTool();
            form.Show();
            // Waits until the int at buf99 offset 163956 is 1 and the read button is enabled
            // before a model is chosen. That int is the one the save tests set to 1 for a
            // connected device.
            PumpUntil(() => *(int*)((byte*)form.buf99 + 163956) == 1 && form.Field<ToolStripButton>("toolStripButton2").Enabled);
            // Selects the model by invoking its menu handler by name. The read then fills the
            // page, and the read button being enabled again is taken as the read's end.
            form.Call(modelItem, null, EventArgs.Empty);
            form.Field<ToolStripButton>("toolStripButton2").PerformClick();
            PumpUntil(() => form.Field<ToolStripButton>("toolStripButton2").Enabled);
            form.Field<ToolStripButton>("CommandWIZARD").PerformClick();
            // The wizard is taken from slot 3 of controlsList, where CommandWIZARD's click leaves
            // it.
            return (QuickStartGuide)form.controlsList[3];
        }

        /// <summary>Next, with any warning box it opens closed (it would stop the walk).</summary>
        private static void Next(Form1 form, QuickStartGuide wizard)
        {
            // A Windows Forms timer ticks on this thread only while messages are pumped. A modal
            // box runs its own loop, so the tick closes the box and PerformClick can return.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToArray())
                {
                    f.Close();
                }
            };
            timer.Start();
            Get<Button>(wizard, "button2").PerformClick();
            // Disposing the timer once the click has returned stops it from closing boxes in later
            // steps.
            timer.Dispose();
        }

        [Fact]
        public void Epir868WizardWalksToItsWriteAndTheDeviceHoldsWhatWasEntered()
        {
            // Model 6 at version 10, the pair the save tests also use for an ePIR868, so the image
            // follows the version 10 layout checked below.
            var device = new StandInDevice(6, 10);
            using (var server = new StandInServer(device, 0))
            using (var form = new Form1())
            {
                QuickStartGuide wizard = StartWizard(form, server, "ePIR868ToolStripMenuItem_Click");
                // Set on the first step; the language byte checked at the end expects the same 1.
                Get<ComboBox>(wizard, "comboBox2").SelectedIndex = 1;
                Next(form, wizard);
                // The password typed here is read back from image byte 2436 + 188 = 2624.
                Get<TextBox>(wizard, "textBox6").Text = "2468";
                Next(form, wizard);
                // The ePIR868 has no admin password: its hidden box does not hold the step.
                Assert.True(Get<Panel>(wizard, "UsersPanel").Visible);
                // With two numbers the second phone box, textBox3, shows and textBox8 stays
                // hidden. The two numbers land 20 bytes apart, at 2629 and 2649.
                Get<NumericUpDown>(wizard, "numericUpDown1").Value = 2;
                Assert.True(Get<TextBox>(wizard, "textBox3").Visible);
                Assert.False(Get<TextBox>(wizard, "textBox8").Visible);
                Get<TextBox>(wizard, "textBox2").Text = "+37060012345";
                Get<TextBox>(wizard, "textBox3").Text = "+37060054321";
                Next(form, wizard);
                // Two presses pass the remaining user steps, and InfoPanel is waited for before
                // its controls are set.
                Next(form, wizard);
                PumpUntil(() => Get<Panel>(wizard, "InfoPanel").Visible);
                // The count 2 and comboBox3's index 8 are written as the info bytes {2, 8} at 2421
                // + 188 and 2422 + 188.
                Get<RadioButton>(wizard, "radioButton3").Checked = true;
                Get<NumericUpDown>(wizard, "numericUpDown2").Value = 2;
                Get<ComboBox>(wizard, "comboBox3").SelectedIndex = 8;
                Next(form, wizard);
                Get<TextBox>(wizard, "textBox13").Text = "Motion in the hall";
                // The test does not fix how many sections lie before Finish: Next is pressed until
                // FinishPanel shows, and one more Next on it starts the write.
                while (!Get<Panel>(wizard, "FinishPanel").Visible)
                {
                    Next(form, wizard);
                }
                Next(form, wizard);
                // label67 showing Form1.WizardEpirStrings[104] marks the write's end, and the
                // image is read only after it.
                PumpUntil(() => Get<Label>(wizard, "label67").Text == Form1.WizardEpirStrings[104]);

                // The version 10 image keeps Config868's single fields 188 bytes above their
                // version 1 places (Epir868Fields2): password 2436, phones 2441, info 2421/2422,
                // language 2544; the first zone's name is the alarm text.
                const int shift = 188;
                Assert.Equal("2468", Text(device.Image, 2436 + shift));
                Assert.Equal("+37060012345", Text(device.Image, 2441 + shift));
                Assert.Equal("+37060054321", Text(device.Image, 2461 + shift));
                Assert.Equal(new byte[] { 2, 8 }, device.Image.Skip(2421 + shift).Take(2).ToArray());
                Assert.Equal(1, device.Image[2544 + shift]);
                Assert.Equal("Motion in the hall", Text(device.Image, 0));
            }
        }

        [Fact]
        public void EpirwInfoMessageGoesToItsAllsOkMessage()
        {
            // Model 16 at version 1 for the ePIRW. The wizard is not walked: sections are opened
            // by calling their Show methods by name, and boxes of other sections are filled
            // directly through their fields.
            var device = new StandInDevice(16, 1);
            using (var server = new StandInServer(device, 0))
            using (var form = new Form1())
            {
                QuickStartGuide wizard = StartWizard(form, server, "ePIRWToolStripMenuItem_Click");
                wizard.Call("ShowInfoMsgSection");
                // Daily, weekly or monthly: the ePIRW has no hourly message.
                Assert.False(Get<RadioButton>(wizard, "radioButton7").Visible);
                Get<RadioButton>(wizard, "radioButton3").Checked = true;
                Get<NumericUpDown>(wizard, "numericUpDown2").Value = 7;
                Get<ComboBox>(wizard, "comboBox3").SelectedIndex = 8;
                Get<TextBox>(wizard, "textBox6").Text = "2468";
                Get<TextBox>(wizard, "textBox1").Text = "1357";
                Get<TextBox>(wizard, "textBox2").Text = "+37060012345";
                Get<TextBox>(wizard, "textBox13").Text = "Motion in the hall";
                wizard.Call("ShowFinishSection");
                Next(form, wizard);
                PumpUntil(() => Get<Label>(wizard, "label67").Text == Form1.WizardEpirStrings[104]);

                // SecSC_Settings: 4198 0 while it is sent, 4199 weekly, the hour at 2729.
                Assert.Equal(new byte[] { 0, 1, 0 }, device.Image.Skip(4198).Take(3).ToArray());
                // The hour byte holds comboBox3's index, 8, as in the ePIR868 walk.
                Assert.Equal(8, device.Image[2729]);
            }
        }

        [Fact]
        public void DateStepSendsTheZeroPaddedDateAndGoesOnWithTheDevicesAnswer()
        {
            // Model 19 at version 13 for the ePIR3, with the wizard opened straight at its date
            // and time section.
            var device = new StandInDevice(19, 13);
            using (var server = new StandInServer(device, 0))
            using (var form = new Form1())
            {
                QuickStartGuide wizard = StartWizard(form, server, "ePIR3ToolStripMenuItem_Click");
                wizard.Call("ShowDateTimeSection");
                // Month 3, day 7, year 2025, hour 9 and minute 5 are typed without leading zeros.
                // The command checked below carries them as 2025:03:07:09:05.
                Get<TextBox>(wizard, "textBox16").Text = "3";
                Get<TextBox>(wizard, "textBox17").Text = "7";
                Get<TextBox>(wizard, "textBox18").Text = "2025";
                Get<TextBox>(wizard, "textBox15").Text = "9";
                Get<TextBox>(wizard, "textBox14").Text = "5";
                Next(form, wizard);
                // The step waits for the device's answer before it goes on.
                Assert.False(Get<Panel>(wizard, "DateTimePanel").Enabled);
                PumpUntil(() => Get<Panel>(wizard, "InfoPanel").Visible);
                Assert.Contains("setclock:2025:03:07:09:05", device.Received);
                Assert.Equal(new DateTime(2025, 3, 7, 9, 5, 0), device.Clock);
            }
        }
    }
}
