/*
 * Clicks the shown main window's controls and checks what each click does. One test also checks
 * the header's colours and a settings save. Click and ClickOnToolbar pump messages after each
 * click, so that windows and tab changes are in place before the asserts. The long test talks to a
 * StandInServer through ReadAndWriteSettingsTests' Start. It restores bin.dat and closes every
 * extra form in finally, so later tests start from the same files and windows. The res.dat test
 * rebuilds the file with known link lines, saves through AdminPanel and checks that a fresh Form1
 * reads them back.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DeviceStandIn;
using Xunit;
using static NordaVex.Tests.ReadAndWriteSettingsTests;

namespace NordaVex.Tests
{
    /// <summary>
    /// The main window's menu items, buttons, toolbar and status-bar items, clicked on the
    /// shown form, do their jobs; the header can be read; a settings save keeps the device link.
    /// </summary>
    public class MainWindowControlsTests
    {
        /// <summary>
        /// res.dat is shared with other tests, so every test that edits it puts the original lines
        /// back.
        /// </summary>
        private static readonly string ResDat = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Resources", "res.dat");

        private static void Click(Form1 form, string item)
        {
            object control = form.Field<object>(item);
            // Buttons and tool-strip items have separate PerformClick methods, so the field's
            // runtime type decides which one is used.
            if (control is Button)
            {
                ((Button)control).PerformClick();
            }
            else
            {
                ((ToolStripItem)control).PerformClick();
            }
            Application.DoEvents();
        }

        /// <summary>A mouse click at the middle of a toolbar item, where the user sees it.</summary>
        private static void ClickOnToolbar(ToolStrip bar, ToolStripItem item)
        {
            // The centre of the item's bounds, in the toolbar's client coordinates. For example,
            // bounds at X 100 and width 24 give X 112.
            Point at = new Point(item.Bounds.X + item.Bounds.Width / 2, item.Bounds.Y + item.Bounds.Height / 2);
            foreach (string e in new[] { "OnMouseMove", "OnMouseDown", "OnMouseUp" })
            {
                // Calls the bar's protected mouse handlers through reflection. The move carries no
                // button and the down and up carry the left button, so the bar hit-tests the item
                // the way a real click would.
                bar.Call(e, new MouseEventArgs(e == "OnMouseMove" ? MouseButtons.None : MouseButtons.Left, 1, at.X, at.Y, 0));
            }
            Application.DoEvents();
        }

        /// <summary>
        /// Renders the whole control off screen and returns the HSB brightness, from 0 to 1, of one
        /// pixel.
        /// </summary>
        private static float Brightness(Control control, Point at)
        {
            using (var picture = new Bitmap(control.Width, control.Height))
            {
                control.DrawToBitmap(picture, new Rectangle(Point.Empty, control.Size));
                return picture.GetPixel(at.X, at.Y).GetBrightness();
            }
        }

        [Fact]
        public void MainWindowControlsDoTheirJobsWhenClicked()
        {
            var device = new StandInDevice(19, 7);
            // RFlist is static and outlives each form, so it is cleared here to let the Single
            // call later find only this test's window for owner 19.
            Form1.RFlist.Clear();
            string binDatPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Resources", "bin.dat");
            // Kept in memory so the finally block can write back whatever the clicks change in
            // bin.dat.
            byte[] binDat = File.ReadAllBytes(binDatPath);
            using (var server = new StandInServer(device, 0))
            using (Form1 form = Start(server))
            {
                try
                {
                    TabControl startPage = form.Field<TabControl>("tabControl12");
                    Click(form, "setupToolStripMenuItem");
                    Assert.Same(form.Field<TabPage>("tabPage53"), startPage.SelectedTab);
                    Click(form, "updateToolStripMenuItem");
                    Assert.Same(form.Field<TabPage>("tabPage54"), startPage.SelectedTab);
                    Click(form, "button33");
                    Assert.True(((FwUpdateManager)form.controlsList[5]).Visible);
                    Click(form, "connectionToolStripMenuItem");
                    Assert.Same(form.Field<TabPage>("tabPage57"), startPage.SelectedTab);

                    // The USB status-bar drop-down.
                    Click(form, "deviceInfoToolStripMenuItem");
                    Assert.True(((DeviceInfoWindow)form.controlsList[4]).Visible);
                    int clocks = Application.OpenForms.OfType<ClockSettings>().Count();
                    Click(form, "setDeviceDateTimeToolStripMenuItem");
                    Assert.Equal(clocks + 1, Application.OpenForms.OfType<ClockSettings>().Count());
                    Click(form, "deviceActivityToolStripMenuItem");
                    Assert.True(((Form)form.usbtool.Get("managerWindow")).Visible);
                    Click(form, "getEventsLogToolStripMenuItem1");
                    Click(form, "clearEventsLogToolStripMenuItem1");
                    PumpUntil(() => device.Received.Contains("getlog:0") && device.Received.Contains("clearlog:events.log"));

                    // The header and its menu are dark under the renderer's light captions.
                    Assert.True(Brightness(form.Field<MenuStrip>("menuStrip1"), new Point(700, 12)) < 0.3);
                    Assert.True(Brightness(form.Field<Panel>("panel117"), new Point(5, 80)) < 0.3);

                    // The ePIR3 page: every toolbar item on its own, the wireless devices among them.
                    Click(form, "ePIR3ToolStripMenuItem");
                    ToolStrip bar = form.Field<ToolStrip>("toolStrip1");
                    // Available leaves out items that are hidden, so only the items the user can
                    // see are checked.
                    ToolStripItem[] shown = bar.Items.Cast<ToolStripItem>().Where(i => i.Available).ToArray();
                    Assert.Contains(form.Field<ToolStripButton>("CommandWIRELESS"), shown);
                    foreach (ToolStripItem item in shown)
                    {
                        // Main placement means no item has been pushed into the overflow menu.
                        Assert.Equal(ToolStripItemPlacement.Main, item.Placement);
                        Assert.True(bar.ClientRectangle.Contains(item.Bounds), item.Text);
                        // No two shown items may overlap.
                        Assert.DoesNotContain(shown, other => other != item && other.Bounds.IntersectsWith(item.Bounds));
                    }
                    Assert.True(bar.Bottom <= form.Field<TabControl>("tabControl8").Top);
                    ((DeviceInfoWindow)form.controlsList[4]).Hide();
                    ClickOnToolbar(bar, form.Field<ToolStripButton>("CommandINFO"));
                    Assert.True(((DeviceInfoWindow)form.controlsList[4]).Visible);
                    ClickOnToolbar(bar, form.Field<ToolStripButton>("CommandWIRELESS"));
                    Assert.True(Form1.RFlist.Cast<RFManagement>().Single(rf => rf.DeviceOwner == 19).Visible);

                    Click(form, "launchQuickStartGuideToolStripMenuItem");
                    Assert.IsType<QuickStartGuide>(form.controlsList[3]);

                    // Language 1 is the one whose help the code keeps at index 1.
                    ToolStripMenuItem language1 = form.Field<ToolStripMenuItem>("lithuanianToolStripMenuItem");
                    Click(form, "lithuanianToolStripMenuItem");
                    Assert.Equal(1, form.ActiveLanguage);
                    Assert.Equal("Norsk", language1.Text);
                    // The help path is read at the index of the active language, so after the
                    // click it must point under the Norwegian folder.
                    Assert.StartsWith(@"\Docs\no\", Form1.HelpPir3_str[form.ActiveLanguage]);

                    Click(form, "controlCenterToolStripMenuItem");
                    Assert.True(startPage.Visible);
                    Assert.False(bar.Visible);

                    int answered = 0;
                    // The disconnect shows a modal box that would block the click. This timer runs
                    // inside its message loop and closes any form whose type is named
                    // MessageBoxForm by setting DialogResult.
                    var answer = new Timer { Interval = 100 };
                    answer.Tick += (s, e) =>
                    {
                        foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToArray())
                        {
                            box.DialogResult = DialogResult.OK;
                            answered++;
                        }
                    };
                    answer.Start();
                    Click(form, "disconnectToolStripMenuItem1");
                    answer.Stop();
                    // Exactly one box is expected. Setting DialogResult closes the box, so a later
                    // tick does not count it again.
                    Assert.Equal(1, answered);
                }
                finally
                {
                    File.WriteAllBytes(binDatPath, binDat);
                    // The list is copied with ToArray first, because closing a form changes
                    // Application.OpenForms while it is being walked.
                    foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => f != form).ToArray())
                    {
                        open.Close();
                    }
                }
            }
        }

        /// <summary>
        /// The manager panel's save rebuilds res.dat: the device link lines it holds no setting for
        /// stay, so the next start still finds the device.
        /// </summary>
        [Fact]
        public void SettingsSaveKeepsTheDeviceLinkLines()
        {
            string[] before = File.ReadAllLines(ResDat);
            string[] link = { "usb vid=0x1234", "usb pid=0x5678", "usb device=127.0.0.1:5129", "com port=/tmp/ttyEt07" };
            try
            {
                // Removes every existing usb and com port line and appends the four known link
                // lines, so the file holds exactly one copy of each.
                File.WriteAllLines(ResDat, before.Where(l => !l.Contains("usb ") && !l.Contains("com port=")).Concat(link));
                var form = new Form1();
                form.PreparingCTool();
                form.Show();
                var panel = new AdminPanel(form);
                panel.Call("button1_Click", null, EventArgs.Empty);
                panel.Dispose();
                form.Close();

                string[] after = File.ReadAllLines(ResDat);
                // Assert.Equal compares the sequences in order, so the save must keep all four
                // lines in their original order.
                Assert.Equal(link, after.Where(l => link.Contains(l)));
                using (var next = new Form1())
                {
                    // A fresh Form1 loads res.dat in PreparingCTool, which proves that the saved
                    // lines set the address and the serial port.
                    next.PreparingCTool();
                    Assert.Equal("127.0.0.1:5129", next.usbtool.DeviceAddress);
                    Assert.Equal("/tmp/ttyEt07", next.Et07PortName);
                }
            }
            finally
            {
                // Puts the original res.dat back even when an assert fails.
                File.WriteAllLines(ResDat, before);
            }
        }
    }
}
