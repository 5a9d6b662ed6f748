using System.Windows.Forms;
using NordaVex;
using Xunit;

namespace NordaVex.Tests
{
    public class NativeLayerTests
    {
        [Fact]
        public unsafe void FormBuildsItsWindowAndBlocks()
        {
            using (var form = new Form1())
            {
                Assert.NotNull(form.Field<MenuStrip>("menuStrip1"));
                Assert.NotNull(form.Field<ToolStrip>("toolStrip1"));
                Assert.NotNull(form.Field<StatusStrip>("statusStrip1"));
                Assert.True(form.buf99 != null);
            }
        }
    }
}
