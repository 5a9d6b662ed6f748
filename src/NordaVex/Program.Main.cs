using System;
using System.Windows.Forms;

namespace NordaVex
{
    /// <summary>
    /// The program's start: builds the main window, runs the start-up sequence on it and
    /// hands it to the message loop.
    /// </summary>
    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            Form1 mainForm = new Form1();
            mainForm.PreparingCTool();
            Application.Run(mainForm);
        }
    }
}
