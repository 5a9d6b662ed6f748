using System.Windows.Forms;

namespace NordaVex
{
    public partial class Form1
    {
        /// <summary>
        /// Puts the program's language names (MainLangStr, indexed by language number) into a
        /// device's language list, the first count languages in order, so an item's index is the
        /// language number the device stores. The selection stays where it was.
        /// </summary>
        private void FillLanguageList(ComboBox box, int count)
        {
            int selected = box.SelectedIndex;
            box.Items.Clear();
            for (int i = 0; i < count && i < MainLangStr.Length; i++)
            {
                box.Items.Add(MainLangStr[i]);
            }
            if (selected < box.Items.Count)
            {
                box.SelectedIndex = selected;
            }
        }
    }
}
