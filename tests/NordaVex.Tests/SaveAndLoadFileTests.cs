/*
 * Runs Save To File and Load From File through their toolbar handlers against a page written
 * straight into the form's unmanaged buffer, with no device connected. StartWithDevice fills that
 * page's header. Run starts a timer that answers the file dialogs and message boxes, then calls
 * the handler. The handler's modal loops keep that timer firing. Each round-trip test saves a file
 * from one program instance, disposes it, and loads the file into a second instance. Comparing the
 * controls shows that the values travelled through the file, not through state the process kept.
 */
using System;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using NordaVex;
using Xunit;

namespace NordaVex.Tests
{
    /// <summary>
    /// Save To File and Load From File through the toolbar handlers, with the file
    /// dialogs answered from a timer as a user would (name typed, Save/Open pressed).
    /// </summary>
    public class SaveAndLoadFileTests
    {
        /// <summary>
        /// Byte offset of the local configuration page inside buf99; every raw read and write in
        /// this class adds it first.
        /// </summary>
        private const int Page = 163956;
        private const BindingFlags Hidden = BindingFlags.Instance | BindingFlags.NonPublic;

        /// <summary>A freshly started program whose local page holds a connected device's configuration.</summary>
        private static unsafe Form1 StartWithDevice(byte model, int version)
        {
            var form = new Form1();
            form.PreparingCTool();
            form.Show();
            // Header written below: int 1 at offset 0, the model byte at 4 and again at 5, the
            // version int at 8, and firmware text at 12. SaveWithoutAConfigurationShowsTheWarning
            // sets the int at offset 0 to 0 and gets the warning instead of a file.
            byte* page = (byte*)form.buf99 + Page;
            *(int*)page = 1;
            page[4] = model;
            page[5] = model;
            *(int*)(page + 8) = version;
            // For version 10 this gives "FW 10.00\r\n". The saved header line reads "verFw=FW
            // 10.00;", so the line ending does not reach the file.
            byte[] fw = Encoding.ASCII.GetBytes("FW " + version + ".00\r\n");
            System.Runtime.InteropServices.Marshal.Copy(fw, 0, (IntPtr)(page + 12), fw.Length);
            return form;
        }

        /// <summary>
        /// Runs a handler while a timer answers its dialogs: the file dialog gets fileName, a
        /// message box is closed and its caption and text returned.
        /// </summary>
        private static string Run(Form1 form, string handler, string fileName)
        {
            // Stays null unless a message box is closed, so Assert.Null(Run(...)) means the
            // handler finished without showing one.
            string shown = null;
            var timer = new Timer { Interval = 100 };
            // Each tick does at most one thing and returns: it answers a visible file dialog, or
            // else closes one message box.
            timer.Tick += (s, e) =>
            {
                // Both dialogs are checked because the same Run serves save and load. Only the
                // visible one is answered.
                foreach (string name in new[] { "saveFileDialog1", "openFileDialog1" })
                {
                    FileDialog dialog = form.Field<FileDialog>(name);
                    var dialogForm = (Form)typeof(FileDialog).GetField("form", Hidden).GetValue(dialog);
                    if (dialogForm != null && dialogForm.Visible)
                    {
                        ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", Hidden).GetValue(dialog)).Text = fileName;
                        ((Button)typeof(FileDialog).GetField("openSaveButton", Hidden).GetValue(dialog)).PerformClick();
                        return;
                    }
                }
                // A message box is recognised by its private msgbox_text field, not by its type.
                // Its caption and text are joined as "caption: text", for example "Warning: Failed
                // to save…".
                foreach (Form open in Application.OpenForms)
                {
                    FieldInfo text = open.GetType().GetField("msgbox_text", Hidden);
                    if (text != null && open.Visible)
                    {
                        shown = open.Text + ": " + text.GetValue(open);
                        open.Close();
                        return;
                    }
                }
            };
            timer.Start();
            // The handler blocks until its dialogs close. The timer keeps ticking inside their
            // modal loops, which is the only reason the call returns.
            form.Call(handler, null, EventArgs.Empty);
            timer.Dispose();
            return shown;
        }

        /// <summary>
        /// Reads an int at the given offset from the start of the configuration page, in the host's
        /// byte order.
        /// </summary>
        private static unsafe int PageInt(Form1 form, int offset)
        {
            return *(int*)((byte*)form.buf99 + Page + offset);
        }

        private static string TempFile()
        {
            // A GUID in each name keeps files from different tests and runs from colliding in the
            // shared temp folder.
            return Path.Combine(Path.GetTempPath(), "nordavex-cfg-" + Guid.NewGuid().ToString("N") + ".CFG");
        }

        [Fact]
        public void Epir868PageSavedAndLoadedAfterARestartShowsTheSameValues()
        {
            string file = TempFile();
            try
            {
                using (Form1 form = StartWithDevice(6, 10))
                {
                    form.Field<TextBox>("textBox203").Text = "4321";
                    form.Field<TextBox>("textBox581").Text = "GUARD";
                    // After a save, the int at page offset 20556 is expected to be 21. After a
                    // load it is expected to be 22, and the other tests use that value to tell
                    // whether a load took place.
                    Assert.Null(Run(form, "CommandSAVEFILE_Click", file));
                    Assert.Equal(21, PageInt(form, 20556));
                }
                byte[] data = File.ReadAllBytes(file);
                // The file starts with text lines for model, version and firmware, then "con="
                // followed by the raw page. For model 6 version 10 that is 4400 bytes after the
                // header.
                string header = "dev=6;\nver=10;\nverFw=FW 10.00;\ncon=";
                Assert.Equal(header, Encoding.ASCII.GetString(data, 0, header.Length));
                Assert.Equal(header.Length + 4400, data.Length);

                using (Form1 form = StartWithDevice(6, 10))
                {
                    Assert.NotEqual("GUARD", form.Field<TextBox>("textBox581").Text);
                    Assert.Null(Run(form, "CommandLOADFILE_Click", file));
                    Assert.Equal("4321", form.Field<TextBox>("textBox203").Text);
                    Assert.Equal("GUARD", form.Field<TextBox>("textBox581").Text);
                    Assert.Equal(22, PageInt(form, 20556));
                    // Besides 22 at offset 20556, a load is expected to leave 1 at offset 20552.
                    Assert.Equal(1, PageInt(form, 20552));
                }
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void Et08PageSavedAndLoadedAfterARestartShowsTheSameValues()
        {
            string file = TempFile();
            try
            {
                using (Form1 form = StartWithDevice(8, 8))
                {
                    form.Field<TextBox>("textBox360").Text = "login7";
                    form.Field<TextBox>("textBox362").Text = "42";
                    Assert.Null(Run(form, "CommandSAVEFILE_Click", file));
                }
                using (Form1 form = StartWithDevice(8, 8))
                {
                    Assert.Null(Run(form, "CommandLOADFILE_Click", file));
                    Assert.Equal("login7", form.Field<TextBox>("textBox360").Text);
                    Assert.Equal("42", form.Field<TextBox>("textBox362").Text);
                    Assert.Equal(22, PageInt(form, 20556));
                }
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void Esim364PageSavedAndLoadedAfterARestartShowsTheSameValues()
        {
            string file = TempFile();
            try
            {
                using (Form1 form = StartWithDevice(14, 0))
                {
                    // The ESIM364 page is built before the field is typed into and before loading,
                    // so its controls exist when the save reads them and when the load fills them.
                    form.Call("esim364_page");
                    form.Field<TextBox>("textBox234").Text = "Hall";
                    Assert.Null(Run(form, "CommandSAVEFILE_Click", file));
                }
                using (Form1 form = StartWithDevice(14, 0))
                {
                    form.Call("esim364_page");
                    Assert.Null(Run(form, "CommandLOADFILE_Click", file));
                    Assert.Equal("Hall", form.Field<TextBox>("textBox234").Text);
                    Assert.Equal(22, PageInt(form, 20556));
                }
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void Esim010PageSavedAndLoadedAfterARestartShowsTheSameValues()
        {
            string file = TempFile();
            try
            {
                using (Form1 form = StartWithDevice(4, 2))
                {
                    form.Call("model_page", 4, form.Field<string>("ESIM010_str"));
                    form.Field<TextBox>("textBox156").Text = "860000002";
                    form.Field<TextBox>("textBox159").Text = "1200";
                    form.Field<RadioButton>("radioButton49").Checked = true;
                    Assert.Null(Run(form, "CommandSAVEFILE_Click", file));
                }
                Assert.Equal("dev=4;\nver=2;\nverFw=FW 2.00;\ncon=".Length + 440, new FileInfo(file).Length);
                using (Form1 form = StartWithDevice(4, 2))
                {
                    form.Call("model_page", 4, form.Field<string>("ESIM010_str"));
                    Assert.Null(Run(form, "CommandLOADFILE_Click", file));
                    Assert.Equal("860000002", form.Field<TextBox>("textBox156").Text);
                    Assert.Equal("1200", form.Field<TextBox>("textBox159").Text);
                    Assert.True(form.Field<RadioButton>("radioButton49").Checked);
                    Assert.Equal(22, PageInt(form, 20556));
                }
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void Esim151PageSavedAndLoadedAfterARestartShowsTheSameValues()
        {
            // The first file is saved before the changes and only deleted afterwards. The load
            // reads the second file.
            string first = TempFile(), file = TempFile();
            try
            {
                using (Form1 form = StartWithDevice(3, 0))
                {
                    form.Call("model_page", 3, form.Field<string>("ESIM151_str"));
                    form.Field<TextBox>("textBox415").Text = "860000001";
                    form.Field<TextBox>("textBox414").Text = "860000002";
                    Assert.Null(Run(form, "CommandSAVEFILE_Click", first));
                    // Clearing textBox415 after the first save means the loaded file must carry an
                    // empty field, not the earlier "860000001". The two radio buttons must also
                    // come back checked.
                    form.Field<TextBox>("textBox415").Text = "";
                    form.Field<RadioButton>("radioButton99").Checked = true;
                    form.Field<RadioButton>("radioButton102").Checked = true;
                    Assert.Null(Run(form, "CommandSAVEFILE_Click", file));
                }
                using (Form1 form = StartWithDevice(3, 0))
                {
                    form.Call("model_page", 3, form.Field<string>("ESIM151_str"));
                    Assert.Null(Run(form, "CommandLOADFILE_Click", file));
                    Assert.Equal("", form.Field<TextBox>("textBox415").Text);
                    Assert.Equal("860000002", form.Field<TextBox>("textBox414").Text);
                    Assert.True(form.Field<RadioButton>("radioButton99").Checked);
                    Assert.True(form.Field<RadioButton>("radioButton102").Checked);
                }
            }
            finally
            {
                File.Delete(first);
                File.Delete(file);
            }
        }

        [Fact]
        public void FileOfAnotherModelIsRefused()
        {
            string file = TempFile();
            try
            {
                using (Form1 form = StartWithDevice(8, 8))
                {
                    Assert.Null(Run(form, "CommandSAVEFILE_Click", file));
                }
                using (Form1 form = StartWithDevice(6, 10))
                {
                    // A file saved from model 8 is offered to a model 6 instance. The handler
                    // refuses it with CfgNotUploaded under an "Error" caption, and offset 20556
                    // does not become 22.
                    string shown = Run(form, "CommandLOADFILE_Click", file);
                    Assert.Equal("Error: " + form.CfgNotUploaded, shown);
                    Assert.NotEqual(22, PageInt(form, 20556));
                }
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void TruncatedFileIsRefusedWithCorruptedStructure()
        {
            string file = TempFile();
            try
            {
                using (Form1 form = StartWithDevice(6, 10))
                {
                    form.Field<TextBox>("textBox581").Text = "GUARD";
                    Assert.Null(Run(form, "CommandSAVEFILE_Click", file));
                }
                byte[] data = File.ReadAllBytes(file);
                // Cutting 100 bytes leaves the body short of the 4400 bytes model 6 needs. The
                // message names the expected size in parentheses, and the page keeps its old
                // values.
                Array.Resize(ref data, data.Length - 100);
                File.WriteAllBytes(file, data);
                using (Form1 form = StartWithDevice(6, 10))
                {
                    string shown = Run(form, "CommandLOADFILE_Click", file);
                    Assert.Equal("Error: " + form.Field<string>("corruptedStructure_str") + " (4400)", shown);
                    Assert.NotEqual("GUARD", form.Field<TextBox>("textBox581").Text);
                    Assert.NotEqual(22, PageInt(form, 20556));
                }
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public unsafe void SaveWithoutAConfigurationShowsTheWarning()
        {
            using (Form1 form = StartWithDevice(6, 10))
            {
                *(int*)((byte*)form.buf99 + Page) = 0;
                string shown = Run(form, "CommandSAVEFILE_Click", TempFile());
                Assert.Equal("Warning: Failed to save to file: no configuration is detected.", shown);
            }
        }
    }
}
