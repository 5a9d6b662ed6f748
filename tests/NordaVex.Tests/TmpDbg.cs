using System;
using System.Runtime.InteropServices;
using DeviceStandIn;
using Xunit;
namespace NordaVex.Tests
{
    public class TmpDbg
    {
        [Theory]
        [InlineData(6, 10)]
        [InlineData(19, 12)]
        public unsafe void Dbg(int model, int version)
        {
            var form = new Form1();
            form.PreparingCTool();
            form.SelectedDevicePage = 0;
            form.Show();
            byte* page = (byte*)form.buf99 + 163956;
            page[4] = (byte)model; page[5] = (byte)model; *(int*)(page + 8) = version; *(int*)page = 1;
            int size = DeviceModels.ImageSize(model, version);
            *(int*)(page + 20560) = size;
            *(int*)(page + 20564) = 1;
            var b=System.Text.Encoding.ASCII.GetBytes("ABC123\0"); Marshal.Copy(b,0,(IntPtr)((byte*)form.buf99+2624),b.Length);
            form.Call("HidReadConfig");
            Assert.Equal("ABC123", form.Field<System.Windows.Forms.TextBox>("textBox203").Text);
        }
    }
}
