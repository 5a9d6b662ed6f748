/*
 * Reads the settings of a model 9 device over USB, which opens an AudioCenter window listing the
 * device's voice tracks. The test then adds one track, deletes another and writes both changes
 * with button260. Device audio is keyed by slot number times AudioCenter.SlotSize.
 */
using System;
using System.IO;
using System.Linq;
using AudioManagement;
using DeviceStandIn;
using Xunit;

namespace NordaVex.Tests
{
    /// <summary>
    /// Voice messages reached as the user reaches them: Read Settings of a USB-connected
    /// ESIM251 lists the device's tracks in its AudioCenter window; Save All New Audio (button260)
    /// writes a new track and deletes one.
    /// </summary>
    public class VoiceTracksAfterReadSettingsTests
    {
        [Fact]
        public void ReadSettingsListsTheTracksAndSaveAllNewAudioWritesAndDeletes()
        {
            var device = new StandInDevice(9, 0);
            device.Audio[1 * AudioCenter.SlotSize] = new byte[] { 1, 2, 3 };
            string file = Path.GetTempFileName();
            byte[] voice = Enumerable.Range(0, 2000).Select(i => (byte)(i * 3)).ToArray();
            File.WriteAllBytes(file, voice);
            using (var server = new StandInServer(device, 0))
            using (Form1 form = ReadAndWriteSettingsTests.Start(server))
            {
                form.Call("eSIM251ToolStripMenuItem_Click", null, EventArgs.Empty);
                form.Call("toolStripButton2_Click", null, EventArgs.Empty);
                // Waits for the single AudioCenter window and for slot 1 to report the 3 bytes put
                // on the device.
                ReadAndWriteSettingsTests.PumpUntil(() => form.AudioList.Count == 1 && ((AudioCenter)form.AudioList[0]).TrackSize[1] == 3);
                var centre = (AudioCenter)form.AudioList[0];
                Assert.True(centre.Visible);
                Assert.Equal(9, centre.DeviceTipas);

                centre.AddTrack(4, file);
                centre.DeleteTrack(1);
                form.Call("button260_Click", null, EventArgs.Empty);
                ReadAndWriteSettingsTests.PumpUntil(() => centre.TrackSize[1] == 0 && centre.TrackSize[4] == 2000);
                // Only slot 4's key remains, so deleting slot 1 removed its audio from the device
                // rather than leaving it there.
                Assert.Equal(new[] { 4 * AudioCenter.SlotSize }, device.Audio.Keys);
                Assert.Equal(voice, device.Audio[4 * AudioCenter.SlotSize]);
                centre.Dispose();
            }
            File.Delete(file);
        }
    }
}
