/*
 * Checks which tabs each model's page holds after Select Device, and that the controls used by its
 * fills and saves can be brought on screen. Reachable follows the route a user would take: it
 * selects every tab page that contains the control, then checks that the control is visible. Each
 * test opens its own shown form, because Visible is only true on a form that is shown. The ePIR868
 * test reads from a StandInServer through the program's Read Settings button.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DeviceStandIn;
using Xunit;

namespace NordaVex.Tests
{
    /// <summary>
    /// Each model's page shows its own tabs, and the controls its fills and SAVEs read
    /// sit on tabs the user reaches with the mouse (Select Device, then the tabs on the way).
    /// </summary>
    public class ModelPageTabsTests
    {
        private static Form1 Start()
        {
            var form = new Form1();
            form.PreparingCTool();
            form.Show();
            return form;
        }

        private static void Select(Form1 form, string item)
        {
            // The menu item's field name is the model name followed by ToolStripMenuItem, for
            // example eT07ToolStripMenuItem.
            form.Field<ToolStripMenuItem>(item + "ToolStripMenuItem").PerformClick();
            Application.DoEvents();
        }

        /// <summary>The user opens each tab on the way to the control: is it then on screen?</summary>
        private static bool Reachable(Form1 form, string name)
        {
            var control = form.Field<Control>(name);
            // Walks from the control up to the form and selects each enclosing TabPage in its
            // TabControl. Messages are pumped only after every level has been set.
            for (Control c = control; c != null; c = c.Parent)
            {
                if (c is TabPage)
                {
                    var tabs = c.Parent as TabControl;
                    // A tab page outside a tab control can never be selected, so the control is
                    // reported as unreachable.
                    if (tabs == null)
                    {
                        return false;
                    }
                    tabs.SelectedTab = (TabPage)c;
                }
            }
            Application.DoEvents();
            // Visible is true only when every parent is visible too, so an unselected tab on the
            // way or a hidden container makes this false.
            return control.Visible;
        }

        private static TabPage[] Pages(Form1 form, string tabControl)
        {
            // Copies the pages to an array, so a later page switch that changes the TabControl
            // does not change the result.
            return form.Field<TabControl>(tabControl).TabPages.Cast<TabPage>().ToArray();
        }

        [Fact]
        public void Epir868ReadShowsItsMainSettingsAfterTheEpirwPage()
        {
            var device = new StandInDevice(6, 10);
            // Presets the phone that the ePIR868 read must show in textBox198.
            ReadAndWriteSettingsTests.Put(device.Image, 2629, "+37060000001");
            using (var server = new StandInServer(device, 0))
            using (Form1 form = ReadAndWriteSettingsTests.Start(server))
            {
                Select(form, "ePIR868");
                Assert.Contains(form.Field<TabPage>("tabPage4"), Pages(form, "tabControl8"));
                Select(form, "ePIRW");
                // The ePIRW page puts its own three pages first and removes tabPage4. Switching
                // back must undo both.
                Assert.Equal(new[] { form.Field<TabPage>("tabPage80"), form.Field<TabPage>("tabPage81"), form.Field<TabPage>("tabPage35") }, Pages(form, "tabControl8").Take(3));
                Assert.DoesNotContain(form.Field<TabPage>("tabPage4"), Pages(form, "tabControl8"));

                Select(form, "ePIR868");
                form.Call("toolStripButton2_Click", null, EventArgs.Empty);
                // The read answers asynchronously, so the test pumps messages until the value
                // appears.
                ReadAndWriteSettingsTests.PumpUntil(() => form.Field<TextBox>("textBox198").Text == "+37060000001");
                Assert.True(Reachable(form, "textBox198"));
                Assert.Contains(form.Field<TabPage>("tabPage4"), Pages(form, "tabControl8"));
                // The ePIRW page moved the header beside the menu strip; the ePIR868's is back.
                Assert.Equal(new Point(320, 20), form.Field<Panel>("panel103").Location);

                Select(form, "ePIR3");
                Assert.True(Reachable(form, "textBox305"));
                Assert.DoesNotContain(form.Field<TabPage>("tabPage32"), Pages(form, "tabControl8"));
            }
        }

        [Fact]
        public void Et07PageIsTheEt08PageCutDown()
        {
            using (var form = Start())
            {
                Select(form, "eT07");
                var et07 = Pages(form, "tabControl5");
                foreach (string et08Only in new[] { "tabPage28", "tabPage66", "tabPage95", "tabPage96" })
                {
                    // These four pages belong only to the ET08 page and must be absent on the ET07
                    // page.
                    Assert.DoesNotContain(form.Field<TabPage>(et08Only), et07);
                }
                // Sec07_MessagingSettings' recipients and the system parameters it reads.
                Assert.True(Reachable(form, "textBox168"));
                Assert.True(Reachable(form, "textBox173"));

                Select(form, "eT08");
                Assert.Contains(form.Field<TabPage>("tabPage28"), Pages(form, "tabControl5"));
                // Selecting eT08 after eT07 brings tabPage28 back and leaves tabPage17 out.
                Assert.DoesNotContain(form.Field<TabPage>("tabPage17"), Pages(form, "tabControl5"));
                Assert.Contains(form.Field<TabPage>("tabPageDataLink"), Pages(form, "tabControl37"));
            }
        }

        [Fact]
        public void Et08PageAfterTheEt07HasTheControlsEt07PradziaChanged()
        {
            using (var form = Start())
            {
                Select(form, "eT07");
                Select(form, "eT08");
                Assert.True(Reachable(form, "groupBox118"));
                Assert.True(form.Field<DataGridViewColumn>("User1").Visible);
                Assert.Equal(new Size(730, 200), form.Field<DataGridView>("dataGridView5").Size);
                // 32767 is the TextBox default MaxLength, so a limit set while on the ET07 page
                // must not remain on the ET08 page.
                Assert.Equal(32767, form.Field<TextBox>("textBox168").MaxLength);
            }
        }

        [Fact]
        public void Esim4WindowLeavesNoPageBehindIt()
        {
            using (var form = Start())
            {
                Select(form, "eSIM264");
                Select(form, "eSIM4");
                // After eSIM264, selecting eSIM4 must hide tabControl9 rather than leave it
                // showing.
                Assert.False(form.Field<TabControl>("tabControl9").Visible);
                // The ESIM4 window is its own form: it goes with the test.
                Application.OpenForms.Cast<Form>().Where(f => f != form).ToList().ForEach(f => f.Close());
            }
        }

        [Fact]
        public void FirstTabsUserDatabaseAndEventsLogAreReachable()
        {
            using (var form = Start())
            {
                // Sec110_MainSettingsSAVE's admin phone on the first tab; the user database.
                Select(form, "eSIM110");
                // The box sits directly on tabPage14, and that page is the first tab of
                // tabControl4.
                Assert.Same(form.Field<TabPage>("tabPage14"), form.Field<TextBox>("textBox157").Parent);
                Assert.Same(Pages(form, "tabControl4")[0], form.Field<TabPage>("tabPage14"));
                Assert.True(Reachable(form, "dataGridView1"));
                Assert.True(Reachable(form, "button37"));

                // Sec364_MainSettings' phones on the 364's first tab.
                Select(form, "eSIM364");
                Assert.Same(Pages(form, "tabControl9")[0], form.Field<TextBox>("textBox241").Parent);

                // The ePIR868 page gets the log in dataTable23: its grid and export button.
                Select(form, "ePIR868");
                Assert.True(Reachable(form, "dataGridView44"));
                Assert.True(Reachable(form, "button56"));
            }
        }

        [Fact]
        public void StartPageHoldsNoDeviceControls()
        {
            using (var form = Start())
            {
                // These controls share a parent, so none of them has been moved out onto the start
                // page.
                Assert.Same(form.Field<Button>("button243").Parent, form.Field<RichTextBox>("richTextBox1").Parent);
                Assert.Same(form.Field<CheckBox>("checkBox58").Parent, form.Field<CheckBox>("checkBox143").Parent);
                Select(form, "ePIR3");
                Assert.True(Reachable(form, "button32"));
                Assert.True(Reachable(form, "label141"));
            }
        }
    }
}
