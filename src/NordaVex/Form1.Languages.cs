namespace NordaVex
{
    public partial class Form1
    {
        /// <summary>
        /// The languages the alarm-language list (comboBox203) offers: those res.dat switches on
        /// (Lang[N]=on, named by LangStr[N]). The selected entry stays selected when it is
        /// still offered.
        /// </summary>
        public void PrepareAvailLanguages(int connectionId)
        {
            string selected = comboBox203.Text;

            comboBox203.Items.Clear();
            for (int i = 0; i < MainLang.Length; i++)
            {
                if (MainLang[i] && !string.IsNullOrEmpty(MainLangStr[i]))
                {
                    comboBox203.Items.Add(MainLangStr[i]);
                }
            }
            comboBox203.SelectedIndex = comboBox203.Items.IndexOf(selected);
        }
    }
}
