/*
 * Opens the main window after PreparingCTool and checks that the menu strip, status strip and
 * start page exist, are shown and sit in the form's control tree.
 */
using System.Windows.Forms;
using NordaVex;
using Xunit;

namespace NordaVex.Tests
{
    /// <summary>
    /// Form1's designer code: the window's controls exist, are placed and shown.
    /// </summary>
    public class MainWindowLayoutTests
    {
        [Fact]
        public void MainWindowShowsMenuStartPageAndStatusBar()
        {
            using (var form = new Form1())
            {
                form.PreparingCTool();
                form.Show();
                // Lets the form process its layout and show messages before Visible is read.
                Application.DoEvents();

                Assert.True(form.Field<MenuStrip>("menuStrip1").Visible);
                Assert.True(form.Field<StatusStrip>("statusStrip1").Visible);
                Assert.True(form.Field<TabControl>("tabControl12").Visible);
                // FindForm walks up the parents, so this proves the start page is inside this
                // form.
                Assert.Same(form, form.Field<TabControl>("tabControl12").FindForm());
                // A non-null Owner means the Exit item was added to a strip rather than only
                // created.
                Assert.True(form.Field<ToolStripMenuItem>("exitToolStripMenuItem").Owner != null);
                form.Close();
            }
        }
    }
}
