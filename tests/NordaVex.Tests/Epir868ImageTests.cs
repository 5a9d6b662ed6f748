/*
 * Checks the ePIR868 converters directly on buf99. PutConfig_868 packs the page's text boxes into
 * the outgoing image at buf99+20480 for the version stored at page+8. GetConfig_868 refuses an
 * image whose length at page+20560 is not the one its version expects. Both tests use device page
 * 0 of a fresh Form1 and read the results straight from memory.
 */
using System.Linq;
using System.Windows.Forms;
using NordaVex;
using Xunit;

namespace NordaVex.Tests
{
    /// <summary>
    /// ePIR868 (model 6): the device image and the page.
    /// </summary>
    public class Epir868ImageTests
    {
        /// <summary>
        /// Offset of device page 0 inside buf99. The page's version is an int at +8 and the
        /// incoming image's length is an int at +20560.
        /// </summary>
        private const int Page = 163956;

        // Offsets in the 4400-byte version 10 image: 34 whole zone records move Config868's
        // single fields from 2608 to 2608, the guard address 4249 lies in the part from 3364 on.
        private const int ImagePassword = 2624;
        private const int ImagePhone1 = 2629;
        private const int ImageGuard = 4245;

        [Fact]
        public unsafe void Epir868PageIsPackedIntoTheImageOfItsVersion()
        {
            using (var form = new Form1())
            {
                form.SelectedDevicePage = 0;
                byte* page = (byte*)form.buf99 + Page;
                *(int*)(page + 8) = 10;
                form.Field<TextBox>("textBox203").Text = "4321";
                form.Field<TextBox>("textBox198").Text = "37060000001";
                form.Field<TextBox>("textBox199").Text = "";
                form.Field<TextBox>("textBox581").Text = "GUARD";

                // Version 10 packs 4400 bytes. Each field below is read as a zero-terminated
                // string, so it must also end in a zero byte.
                Assert.Equal(4400, (int)form.Call("PutConfig_868", 10u));

                byte* image = (byte*)form.buf99 + 20480;
                Assert.Equal("4321", new string((sbyte*)image + ImagePassword));
                Assert.Equal("37060000001", new string((sbyte*)image + ImagePhone1));
                Assert.Equal((byte)'#', image[ImagePhone1 + 20]);
                Assert.Equal("GUARD", new string((sbyte*)image + ImageGuard));
            }
        }

        [Fact]
        public unsafe void Epir868ImageOfTheWrongSizeShowsCorruptedStructure()
        {
            using (var form = new Form1())
            {
                form.Show();
                form.SelectedDevicePage = 0;
                // The length set next is 4399, one byte short of the 4400-byte version 10 image
                // that GetConfig_868 is called for, so the call must refuse it.
                byte* page = (byte*)form.buf99 + Page;
                *(int*)(page + 20560) = 4399;
                string shown = null;
                // The error box is modal and blocks Call, but the timer's ticks still run in its
                // message loop. A tick finds the box by caption and closes it, so the call can
                // return 1.
                var timer = new Timer { Interval = 100 };
                timer.Tick += (s, e) =>
                {
                    Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != form && f.Text == "Error");
                    if (box != null)
                    {
                        shown = box.Text;
                        box.Close();
                    }
                };
                timer.Start();
                int result = (int)form.Call("GetConfig_868", 10u);
                timer.Stop();
                Assert.Equal(1, result);
                Assert.Equal("Error", shown);
            }
        }
    }
}
