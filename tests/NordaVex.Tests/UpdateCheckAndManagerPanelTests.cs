/*
 * Checks the program's update path and its manager panel against a local update server run by a
 * Python script. Message boxes and modal dialogs are answered by DialogCloser, so a blocking
 * dialog cannot hang a test. UpdateServer serves a fresh temporary folder whose version.ini
 * carries the version the test asks for, and NewForm fixes CToolVersion so that Newer can build a
 * version one major step above it. Tests that let the program rewrite Resources/bin.dat or
 * Resources/res.dat wrap themselves in KeepFile, which puts the file back as it was, or removes it
 * if it did not exist before.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using NordaVex;
using Xunit;

namespace NordaVex.Tests
{
    public class UpdateCheckAndManagerPanelTests
    {
        private static readonly string StartupDir = AppDomain.CurrentDomain.BaseDirectory;

        /// <summary>
        /// Five .. steps lead from the output folder to the folder holding serve.py.
        /// </summary>
        private static readonly string ServeScript = Path.GetFullPath(Path.Combine(StartupDir, "..", "..", "..", "..", "..", "stubs", "UpdateServer", "serve.py"));

        /// <summary>
        /// The stand-in update server (stubs/UpdateServer/serve.py) on 127.0.0.1 over a folder
        /// of its own holding version.ini.
        /// </summary>
        private sealed class UpdateServer : IDisposable
        {
            /// <summary>
            /// A GUID in N format (32 hex digits, no hyphens) keeps each server's folder apart from
            /// any other.
            /// </summary>
            public readonly string Root = Path.Combine(Path.GetTempPath(), "nordavex-update-" + Guid.NewGuid().ToString("N"));
            public readonly string Address;
            private readonly Process process;

            public UpdateServer(string version)
            {
                Directory.CreateDirectory(Root);
                File.WriteAllText(Path.Combine(Root, "version.ini"), "version=" + version + "\n");
                // Binding port 0 makes the system pick a free port. The listener is stopped so
                // that the script can bind that port itself.
                TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                int port = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
                Address = "127.0.0.1:" + port;
                // The script gets the port and the folder as arguments. Standard output is
                // redirected so its first line can be read below.
                process = Process.Start(new ProcessStartInfo("/usr/bin/python3", "\"" + ServeScript + "\" " + port + " \"" + Root + "\"")
                {
                    UseShellExecute = false,
                    RedirectStandardOutput = true,
                });
                // Reading the first line blocks until the script prints it, so the constructor
                // returns only after the script has announced itself. Any other first line fails
                // the test.
                Assert.StartsWith("update server on", process.StandardOutput.ReadLine());
            }

            public void Dispose()
            {
                // Kill, then WaitForExit, so the folder is deleted only after the process is gone.
                process.Kill();
                process.WaitForExit();
                Directory.Delete(Root, true);
            }
        }

        /// <summary>
        /// Answers each dialog that opens while a UI path runs (a modal dialog would block the
        /// test): message boxes are recorded and answered, other forms go to the handler.
        /// </summary>
        private sealed class DialogCloser : IDisposable
        {
            /// <summary>
            /// Message box texts, in the order they were answered.
            /// </summary>
            public readonly List<string> Messages = new List<string>();
            private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };

            public DialogCloser(DialogResult answer, Action<Form> other = null)
            {
                timer.Tick += (s, e) =>
                {
                    // ToList takes a snapshot, because answering a box closes it and removes it
                    // from Application.OpenForms during the loop.
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (f.GetType().Name == "MessageBoxForm")
                        {
                            Messages.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f));
                            // Setting DialogResult on a modal form closes it with that result, so
                            // the call blocked on it returns.
                            f.DialogResult = answer;
                        }
                        else if (other != null && f.Modal)
                        {
                            // Only modal forms reach the handler, and they reach it on every tick
                            // while they stay open, so the handler must close them.
                            other(f);
                        }
                    }
                };
                timer.Start();
            }

            public void Dispose()
            {
                timer.Dispose();
            }
        }

        private static Form1 NewForm()
        {
            Form1 form = new Form1();
            form.PreparingCTool();
            // The start takes Application.ProductVersion, which under the test runner names the
            // runner; the program's own is its assembly's.
            form.CToolVersion = typeof(Form1).Assembly.GetName().Version.ToString();
            return form;
        }

        private static string Newer(string version)
        {
            return new Version(version).Major + 1 + ".0";
        }

        /// <summary>
        /// Saves and restores a file of the output folder that a test's path rewrites.
        /// </summary>
        private sealed class KeepFile : IDisposable
        {
            private readonly string path;
            private readonly byte[] old;

            public KeepFile(string name)
            {
                path = Path.Combine(StartupDir, name);
                // null records that the file did not exist, which Dispose turns into a delete.
                old = File.Exists(path) ? File.ReadAllBytes(path) : null;
            }

            public void Dispose()
            {
                if (old != null)
                {
                    File.WriteAllBytes(path, old);
                }
                else if (File.Exists(path))
                {
                    File.Delete(path);
                }
            }
        }

        [Fact]
        public void UpdateCheckFindsNewVersionDownloadsAndStartsSetup()
        {
            string setup = Path.Combine(StartupDir, "update_setup.exe");
            string marker = Path.Combine(StartupDir, "update_setup.ran");
            // Starting the setup closes (and so disposes) the main window: no using for it.
            Form1 form = NewForm();
            using (new KeepFile("Resources/bin.dat"))
            using (UpdateServer server = new UpdateServer(Newer(form.CToolVersion)))
            {
                // Marker and setup are removed first, so their appearance can only come from this
                // run.
                File.Delete(marker);
                File.Delete(setup);
                form.remoteFTPaddress = server.Address;
                form.Show();
                using (DialogCloser closer = new DialogCloser(DialogResult.Yes))
                {
                    form.Call("RunUpdate_label_Click", null, EventArgs.Empty);
                    // Exactly one message box must appear: the new-version text and the download
                    // question joined by a newline, answered Yes.
                    Assert.Equal(new[] { form.newCtoolAvailable_str + "\n" + form.donwloadAndStartInstall_str }, closer.Messages);
                }
                // The downloaded setup must match the server folder's update_setup.exe byte for
                // byte.
                Assert.Equal(File.ReadAllBytes(Path.Combine(server.Root, "update_setup.exe")), File.ReadAllBytes(setup));
                // Polls up to 100 times at 100 ms, about 10 seconds in all, for the started setup
                // to leave its marker.
                for (int i = 0; i < 100 && !File.Exists(marker); i++)
                {
                    Thread.Sleep(100);
                }
                Assert.True(File.Exists(marker));
                Assert.True(form.IsDisposed);
                // A successful check records today's date as yyyy-MM-dd and saves it as a CDate=
                // line in bin.dat.
                Assert.Equal(DateTime.Now.ToString("yyyy-MM-dd"), form.UpdateCheckDate);
                Assert.Contains("CDate=" + form.UpdateCheckDate, File.ReadAllLines(Path.Combine(StartupDir, "Resources", "bin.dat")));
                File.Delete(marker);
                File.Delete(setup);
            }
        }

        [Fact]
        public void UpdateCheckWithSameVersionSaysUpToDate()
        {
            using (new KeepFile("Resources/bin.dat"))
            using (Form1 form = NewForm())
            using (UpdateServer server = new UpdateServer(form.CToolVersion))
            using (DialogCloser closer = new DialogCloser(DialogResult.OK))
            {
                form.remoteFTPaddress = server.Address;
                form.Call("RunUpdate_label_Click", null, EventArgs.Empty);
                // With equal versions only the up-to-date message appears, and no download is
                // offered.
                Assert.Equal(new[] { form.newCtoolNotAvailable_str }, closer.Messages);
            }
        }

        [Fact]
        public void UpdateCheckWithServerStoppedSaysNoConnection()
        {
            string address;
            // The server is started and disposed only to get an address where nothing listens any
            // longer.
            using (UpdateServer server = new UpdateServer("1.0"))
            {
                address = server.Address;
            }
            using (Form1 form = NewForm())
            using (DialogCloser closer = new DialogCloser(DialogResult.OK))
            {
                form.remoteFTPaddress = address;
                // A failed check must leave UpdateCheckDate at the value set here.
                form.UpdateCheckDate = "--";
                form.Call("RunUpdate_label_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { form.VerIniNotFoundMsg_str }, closer.Messages);
                Assert.Equal("--", form.UpdateCheckDate);
            }
        }

        [Fact]
        public void DownloadWindowShowsProgressAndKeepsNoPartOfAStoppedDownload()
        {
            string setup = Path.Combine(StartupDir, "update_setup.exe");
            using (UpdateServer server = new UpdateServer("1.0"))
            {
                Form4 window = new Form4 { RodomasPranesimas = 5, downloadingSetupExe_str = "Downloading setup.exe...", remoteFTPaddress = server.Address };
                // ShowDialog returns only when the window closes itself, since nothing in this
                // test closes it.
                window.ShowDialog();
                // A completed download gives ContinueOrClose 1 and a progress bar at 100.
                Assert.Equal(1, window.ContinueOrClose);
                Assert.Equal(100, ((ProgressBar)window.GetType().GetField("progressBar1", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(window)).Value);
                Assert.Equal(File.ReadAllBytes(Path.Combine(server.Root, "update_setup.exe")), File.ReadAllBytes(setup));

                // With the server's file removed, the second download must fail: ContinueOrClose
                // becomes 0 and no update_setup.exe is left behind.
                File.Delete(Path.Combine(server.Root, "update_setup.exe"));
                File.Delete(setup);
                window = new Form4 { RodomasPranesimas = 5, remoteFTPaddress = server.Address };
                window.ShowDialog();
                Assert.Equal(0, window.ContinueOrClose);
                Assert.False(File.Exists(setup));
            }
        }

        [Fact]
        public void OpenManagerAsksForLicenceAndRefuses()
        {
            List<string> refusals = new List<string>();
            using (Form1 form = NewForm())
            using (new DialogCloser(DialogResult.OK, f =>
            {
                EnterLicense dialog = (EnterLicense)f;
                // The handler types a key into the dialog's first text box, presses button1, and
                // records ValidKey with the last label's text before closing the dialog.
                f.Controls.OfType<TextBox>().First().Text = "ANY-KEY-1234";
                dialog.Call("button1_Click", null, EventArgs.Empty);
                refusals.Add(dialog.ValidKey + " " + f.Controls.OfType<Label>().Last().Text);
                dialog.Close();
            }))
            {
                form.Call("OpenManager_label_Click", null, EventArgs.Empty);
                // A single refusal shows that the licence dialog was offered once, and that it
                // ended with ValidKey 0.
                Assert.Equal(new[] { "0 The licence key is not valid." }, refusals);
                // No AdminPanel may open, and AdminPanelOpened must stay 0.
                Assert.Empty(Application.OpenForms.OfType<AdminPanel>());
                Assert.Equal(0, form.AdminPanelOpened);
            }
        }

        [Fact]
        public void ManagerPanelChangesOfferedModelsAndResDatKeepsThem()
        {
            // Not in a using block, because form.Close below closes and disposes the shown form.
            Form1 form = NewForm();
            using (new KeepFile("Resources/res.dat"))
            {
                // The starting values are the opposite of what the panel sets, so the menu asserts
                // can only pass if button1 applied the panel's choices.
                form.DevEsim264 = true;
                form.DevEt07 = false;
                form.Show();
                AdminPanel panel = new AdminPanel(form);
                CheckBox[] devOn = (CheckBox[])typeof(AdminPanel).GetField("devOn", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(panel);
                // As the menu asserts below show, devOn index 4 switches eSIM264 and index 13
                // switches eT07.
                devOn[4].Checked = false;
                devOn[13].Checked = true;
                panel.Call("button1_Click", null, EventArgs.Empty);
                Assert.False(form.Field<ToolStripMenuItem>("eSIM264ToolStripMenuItem").Available);
                Assert.True(form.Field<ToolStripMenuItem>("eT07ToolStripMenuItem").Available);
                panel.Dispose();
                form.Close();
                // Once the form has closed, res.dat must carry both choices as Dev264=off and
                // Dev07=on.
                string[] resDat = File.ReadAllLines(Path.Combine(StartupDir, "Resources", "res.dat"));
                Assert.Contains("Dev264=off", resDat);
                Assert.Contains("Dev07=on", resDat);
            }
        }
    }
}
