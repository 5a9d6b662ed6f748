using System;
using System.Drawing;
using System.Windows.Forms;

namespace NordaVex
{
    /// <summary>
    /// Licence key dialog. ValidKey stays 0 unless a valid key is entered, and callers go on only
    /// when it is non-zero.
    /// Here the check refuses every key: the maker's licence keys and their check are not part
    /// of this tree and there is no licence server here, so no key is valid, none is made, and
    /// nothing opens what the check guards (the manager panel, the locked RF fields).
    /// </summary>
    public class EnterLicense : Form
    {
        public int ValidKey;

        private string openingMenu;

        private Label label1;

        private TextBox textBox1;

        private Label label2;

        private Button button1;

        private Button button2;

        public EnterLicense()
        {
            InitializeComponent();
        }

        public EnterLicense(string openingMenu)
        {
            this.openingMenu = openingMenu;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.textBox1 = new TextBox();
            this.label2 = new Label();
            this.button1 = new Button();
            this.button2 = new Button();
            this.SuspendLayout();
            this.label1.Location = new Point(12, 12);
            this.label1.Size = new Size(300, 18);
            this.label1.Text = "Licence key:";
            this.textBox1.Location = new Point(12, 34);
            this.textBox1.Size = new Size(300, 20);
            this.label2.Location = new Point(12, 60);
            this.label2.Size = new Size(300, 18);
            this.label2.ForeColor = Color.Red;
            this.button1.Location = new Point(156, 84);
            this.button1.Size = new Size(75, 24);
            this.button1.Text = "OK";
            this.button1.Click += this.button1_Click;
            this.button2.Location = new Point(237, 84);
            this.button2.Size = new Size(75, 24);
            this.button2.Text = "Cancel";
            this.button2.DialogResult = DialogResult.Cancel;
            this.ClientSize = new Size(324, 120);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button2);
            this.AcceptButton = this.button1;
            this.CancelButton = this.button2;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = openingMenu == "rfopen" ? "Unlock RF settings" : "Manager Tool";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Checks the entered key; a refused key keeps the dialog open for another try or Cancel.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            ValidKey = CheckKey(textBox1.Text);
            if (ValidKey != 0)
            {
                DialogResult = DialogResult.OK;
            }
            else
            {
                label2.Text = "The licence key is not valid.";
            }
        }

        /// <summary>
        /// No key is valid here (see the class comment).
        /// </summary>
        private int CheckKey(string key)
        {
            return 0;
        }
    }
}
