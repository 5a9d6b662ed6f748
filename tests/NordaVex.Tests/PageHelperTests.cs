using System.Windows.Forms;
using NordaVex;
using Xunit;

namespace NordaVex.Tests
{
    /// <summary>
    /// The page helpers as the pages call them: a check box bit and a number typed in a text box
    /// go into the block and show again.
    /// </summary>
    public class PageHelperTests
    {
        [Fact]
        public void CheckBoxBitAndNumberEditSurviveSaveAndFill()
        {
            using (var form = new Form1())
            {
                form.SelectedDevicePage = 0;
                form.Field<CheckBox>("checkBox478").Checked = true;
                form.Field<TextBox>("textBox508").Text = "37";
                form.Call("Sec151_OutputsSAVE");

                form.Field<CheckBox>("checkBox478").Checked = false;
                form.Field<TextBox>("textBox508").Text = "";
                form.Call("Sec151_Outputs");

                Assert.True(form.Field<CheckBox>("checkBox478").Checked);
                Assert.Equal("37", form.Field<TextBox>("textBox508").Text);
            }
        }
    }
}
