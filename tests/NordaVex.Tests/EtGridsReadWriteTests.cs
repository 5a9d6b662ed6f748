using System;
using System.Windows.Forms;
using DeviceStandIn;
using Xunit;
using static NordaVex.Tests.ReadAndWriteSettingsTests;

namespace NordaVex.Tests
{
    /// <summary>
    /// The ET pages' event-code grids show the tables the page fills and saves, and the
    /// ET082/ET083 SMS-notification grid on Data Link Test is written, through the program's own
    /// Read and Write Settings against the device stand-in.
    /// </summary>
    public class EtGridsReadWriteTests
    {
        /// <summary>
        /// Read Settings shows in the grid's cell the text the device holds at offset; a text set
        /// into the cell on its tab and written is what the device then holds; the cell cleared
        /// and read again shows it.
        /// </summary>
        private static void CellReadEditWriteReadBack(StandInDevice device, string tab, string grid, int row, int column, int offset, string value)
        {
            Put(device.Image, offset, "1234");
            using (var server = new StandInServer(device, 0))
            using (Form1 form = Start(server))
            {
                var view = form.Field<DataGridView>(grid);
                form.Call("toolStripButton2_Click", null, EventArgs.Empty);
                PumpUntil(() => view.Rows.Count > row && "1234".Equals(view.Rows[row].Cells[column].Value));

                form.Field<TabControl>("tabControl5").SelectedTab = form.Field<TabPage>("tabPage36");
                form.Field<TabControl>("tabControl37").SelectedTab = form.Field<TabPage>(tab);
                view.Rows[row].Cells[column].Value = value;
                form.Call("toolStripButton3_Click", null, EventArgs.Empty);
                PumpUntil(() => Text(device.Image, offset) == value);

                view.Rows[row].Cells[column].Value = "";
                form.Call("toolStripButton2_Click", null, EventArgs.Empty);
                PumpUntil(() => value.Equals(view.Rows[row].Cells[column].Value));
            }
        }

        [Fact]
        public void Et08EventCodeGridEditIsWrittenAndReadBack()
        {
            // dataGridView5 shows dataTableCCC: row 2's code at 1152 + 20 + 4.
            CellReadEditWriteReadBack(new StandInDevice(8, 9), "tabPage37", "dataGridView5", 1, 2, 1176, "4321");
        }

        [Theory]
        [InlineData(15)]
        [InlineData(22)]
        public void DataLinkNotificationPhoneIsWrittenAndReadBack(int model)
        {
            // dataGridViewSmsNotif082 shows dataTableET47: row 2's phone at 3124 + 20.
            CellReadEditWriteReadBack(new StandInDevice(model, 0), "tabPageDataLink", "dataGridViewSmsNotif082", 1, 1, 3144, "+37060000002");
        }
    }
}
