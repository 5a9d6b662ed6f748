/*
 * Exercises the main form's start page, model pages, language, display mode, exit and help through
 * its menu handlers, each test starting from a fresh form prepared and shown by Start. xUnit makes
 * a new instance for every test and disposes it afterwards, so the constructor and Dispose bracket
 * each test with a copy of Resources/bin.dat, and settings a test saves do not reach the next one.
 * The language tests write a t1.dat file into a group folder under Resources/Text before starting
 * the form, and delete it in a finally block.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NordaVex;
using Xunit;

namespace NordaVex.Tests
{
    public class StartPageAndSetupTests : IDisposable
    {
        private readonly string binDat = Path.Combine(Application.StartupPath, "Resources", "bin.dat");
        private readonly string savedBinDat;

        public StartPageAndSetupTests()
        {
            // Read before any form runs, so the copy holds the settings as they were before this
            // test.
            savedBinDat = File.ReadAllText(binDat);
        }

        public void Dispose()
        {
            // Restores bin.dat after each test, including tests whose assertions failed.
            File.WriteAllText(binDat, savedBinDat);
        }

        private static Form1 Start()
        {
            var form = new Form1();
            form.PreparingCTool();
            // Shown as Application.Run shows it, so Visible reports what the user sees.
            form.Show();
            return form;
        }

        [Fact]
        public void StartOpensTheStartPageWithTheIndicationRegistered()
        {
            using (var form = Start())
            {
                Assert.Equal(0, form.SelectedDevicePage);
                Assert.True(form.Field<TabControl>("tabControl12").Visible);
                Assert.False(form.Field<ToolStrip>("toolStrip1").Visible);
                Assert.IsType<IndicationManagement>(form.controlsList[2]);
                Assert.True(form.Field<ToolStripMenuItem>("eSIM364ToolStripMenuItem").Available);
            }
        }

        [Fact]
        public unsafe void SelectDeviceOpensTheModelPageAndHomeReturns()
        {
            using (var form = Start())
            {
                form.Call("eSIM364ToolStripMenuItem_Click", null, EventArgs.Empty);
                // The byte at buf99 offset 163956 + 5 = 163961 must hold 14 after the eSIM364 item
                // is clicked.
                Assert.Equal(14, ((byte*)form.buf99)[163956 + 5]);
                Assert.True(form.Field<TabControl>("tabControl9").Visible);
                Assert.False(form.Field<TabControl>("tabControl12").Visible);
                Assert.Equal("eSIM364", ((IndicationManagement)form.controlsList[2]).HeaderDevName);
                // Model pages re-parent shared tab controls, so tabControl22 must sit inside
                // tabPage40 on this page.
                Assert.Same(form.Field<TabPage>("tabPage40"), form.Field<TabControl>("tabControl22").Parent);

                // The 251 shows its top-level tabs; the inputs' tabs sit inside its Inputs page.
                form.Call("eSIM251ToolStripMenuItem_Click", null, EventArgs.Empty);
                Assert.True(form.Field<TabControl>("tabControl17").Visible);
                Assert.Same(form.Field<TabPage>("tabPage77"), form.Field<TabControl>("tabControl16").Parent);
                Assert.Same(form.Field<TabControl>("tabControl17"), form.Field<TabPage>("tabPage88").Parent);
                Assert.False(form.Field<TabControl>("tabControl9").Visible);

                // The ePIR3 shows its MS Settings page with the receivers' settings; the ePIRW does not.
                form.Call("ePIR3ToolStripMenuItem_Click", null, EventArgs.Empty);
                Assert.Same(form.Field<TabControl>("tabControl8"), form.Field<TabPage>("tabPage102").Parent);
                Assert.Equal("MS Settings", form.Field<TabPage>("tabPage102").Text);
                form.Call("ePIRWToolStripMenuItem_Click", null, EventArgs.Empty);
                // Switching to the ePIRW detaches tabPage102 rather than hiding it, so its Parent
                // becomes null.
                Assert.Null(form.Field<TabPage>("tabPage102").Parent);

                // HOME must bring back the start page and hide the tabs of the last model, here
                // the 251's tabControl17.
                form.Call("CommandHOME_Click", null, EventArgs.Empty);
                Assert.True(form.Field<TabControl>("tabControl12").Visible);
                Assert.False(form.Field<TabControl>("tabControl17").Visible);
            }
        }

        [Fact]
        public void LanguageLoadsItsTextsAndSurvivesARestart()
        {
            string dir = Path.Combine(Application.StartupPath, "Resources", "Text", "general");
            string t1 = Path.Combine(dir, "t1.dat");
            Directory.CreateDirectory(dir);
            // Line 0x16 of the general group is the Setup tab's caption.
            File.WriteAllLines(t1, Enumerable.Repeat("", 0x16).Concat(new[] { "Nustatymai" }));
            try
            {
                using (var form = Start())
                {
                    // The Lithuanian item goes in as sender, as a real menu click would pass it.
                    form.Call("Language_Click", form.Field<ToolStripMenuItem>("lithuanianToolStripMenuItem"), EventArgs.Empty);
                    Assert.Equal("Nustatymai", form.Field<TabPage>("tabPage53").Text);
                    Assert.True(form.Field<ToolStripMenuItem>("lithuanianToolStripMenuItem").Checked);
                    Assert.False(form.Field<ToolStripMenuItem>("englishToolStripMenuItem").Checked);
                }
                // A second form must pick up the saved choice at start: ActiveLanguage 1 and the
                // translated caption, without any click.
                using (var form = Start())
                {
                    Assert.Equal(1, form.ActiveLanguage);
                    Assert.Equal("Nustatymai", form.Field<TabPage>("tabPage53").Text);
                }
            }
            finally
            {
                // Deleted in finally, so a failed assertion leaves no translated text behind for
                // later tests.
                File.Delete(t1);
            }
        }

        [Fact]
        public void DisplayModeMenuIsSavedToBinDat()
        {
            using (var form = Start())
            {
                form.Call("advancedModeToolStripMenuItem_Click", null, EventArgs.Empty);
                Assert.Equal(1, form.DisplayMode);
                Assert.True(form.Field<ToolStripMenuItem>("advancedModeToolStripMenuItem").Checked);
                // The choice is written to bin.dat at once, before the form closes. The fixture's
                // Dispose restores the file afterwards.
                Assert.Contains("Display=advanced", File.ReadAllLines(binDat));
            }
        }

        [Fact]
        public void ExitClosesTheWindowAndSavesTheSetup()
        {
            // Not in a using block, because the exit handler disposes the form itself, which
            // IsDisposed confirms.
            var form = Start();
            // DisplayMode 1 is set directly rather than through the menu, so the Display=advanced
            // line proves that exit saves the setup.
            form.DisplayMode = 1;
            form.Call("exitToolStripMenuItem_Click", null, EventArgs.Empty);
            Assert.True(form.IsDisposed);
            Assert.Contains("Display=advanced", File.ReadAllLines(binDat));
        }

        [Fact]
        public void HelpPageIsTheOneOfTheOpenedModel()
        {
            using (var form = Start())
            {
                form.Call("eSIM264ToolStripMenuItem_Click", null, EventArgs.Empty);
                string page = form.Field<HelpProvider>("helpProvider1").HelpNamespace;
                // The help file is chosen per model. The path must end with this page, and the
                // file must exist under the output folder.
                Assert.EndsWith(@"\Docs\en\ELD_IP_Config_eas_FUM241_260_1500K.htm", page);
                Assert.True(File.Exists(page));
            }
        }

        [Fact]
        public void LanguageFileOfTheEsim264GroupReachesItsControls()
        {
            string dir = Path.Combine(Application.StartupPath, "Resources", "Text", "264");
            string t1 = Path.Combine(dir, "t1.dat");
            Directory.CreateDirectory(dir);
            // Line 665 of the 264 group is label757's text.
            File.WriteAllLines(t1, Enumerable.Repeat("", 665).Concat(new[] { "Kartotuvas" }));
            try
            {
                using (var form = Start())
                {
                    // No eSIM264 page is opened here, so the group's texts must reach its controls
                    // on the language click alone.
                    form.Call("Language_Click", form.Field<ToolStripMenuItem>("lithuanianToolStripMenuItem"), EventArgs.Empty);
                    Assert.Equal("Kartotuvas", form.Field<Label>("label757").Text);
                }
            }
            finally
            {
                File.Delete(t1);
            }
        }
    }
}
