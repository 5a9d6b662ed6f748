/*
 * Checks the native layer directly: a GPRS save followed by a fill restores the boxes, Module1's
 * C-runtime helpers behave like their C counterparts, and the packet CRC gives the standard check
 * value.
 */
using System.Text;
using System.Windows.Forms;
using NordaVex;
using Xunit;

namespace NordaVex.Tests
{
    /// <summary>
    /// The native layer: blocks, struct members on the raw offsets, the C-runtime helpers.
    /// </summary>
    public class NativeLayerTests
    {
        [Fact]
        public void NamedMembersLandOnTheBytesTheFillReads()
        {
            using (var form = new Form1())
            {
                form.SelectedDevicePage = 0;
                form.Field<TextBox>("textBox187").Text = "internet.apn";
                form.Field<TextBox>("textBox188").Text = "user";
                form.Field<TextBox>("textBox196").Text = "8.8.4.4";
                form.Field<CheckBox>("checkBox205").Checked = true;
                // The save puts the boxes' values into the page's block. The boxes are then
                // cleared, so only the fill below can bring the values back.
                form.Call("Sec320_GprsSettingsSAVE");

                form.Field<TextBox>("textBox187").Text = "";
                form.Field<TextBox>("textBox188").Text = "";
                form.Field<TextBox>("textBox196").Text = "";
                form.Field<CheckBox>("checkBox205").Checked = false;
                form.Call("Sec320_GprsSettings");

                Assert.Equal("internet.apn", form.Field<TextBox>("textBox187").Text);
                Assert.Equal("user", form.Field<TextBox>("textBox188").Text);
                Assert.Equal("8.8.4.4", form.Field<TextBox>("textBox196").Text);
                Assert.True(form.Field<CheckBox>("checkBox205").Checked);
                // Only checkBox205 was checked, so checkBox204 must come back unchecked.
                Assert.False(form.Field<CheckBox>("checkBox204").Checked);
            }
        }

        [Fact]
        public unsafe void CRuntimeHelpersBehaveAsC()
        {
            byte[] text = Encoding.ASCII.GetBytes("  -42;7\0");
            byte* dst = (byte*)Module1.@new(8u);
            fixed (byte* src = text)
            {
                // atoi skips the two leading spaces and stops at ';', which gives -42.
                Assert.Equal(-42, Module1.atoi((sbyte*)src));
                // Every byte is first set to 0x55, so the bytes strncpy leaves alone can be
                // recognised.
                Module1.memset(dst, 0x55, 8);
                // Copies at most 6 bytes from "-42;7" plus its NUL. That writes
                // '-','4','2',';','7',0 into bytes 0 to 5 and leaves byte 6 at 0x55.
                Module1.strncpy((sbyte*)dst, (sbyte*)src + 2, 6);
            }
            Assert.Equal((byte)'-', dst[0]);
            Assert.Equal((byte)'7', dst[4]);
            Assert.Equal(0, dst[5]);
            Assert.Equal(0x55, dst[6]);
            Module1.Free(dst);
        }

        [Fact]
        public unsafe void ParameterPacketCrcIsStandardCrc32()
        {
            fixed (byte* data = Encoding.ASCII.GetBytes("123456789"))
            {
                // 0xCBF43926 is the well-known CRC-32 check value for the ASCII string
                // "123456789".
                Assert.Equal(0xCBF43926u, Funkcijos.Pagalbines.icfg_wrapper_crc_32((sbyte*)data, 9u, 0u));
            }
        }
    }
}
