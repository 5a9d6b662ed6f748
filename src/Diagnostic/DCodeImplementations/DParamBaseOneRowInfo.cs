using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using NordaVex;

namespace Diagnostic.DCodeImplementations
{
    /// <summary>
    /// Base of the one-row diagnostic readings (DParamBaseInt, Bool, Float, String): the value's
    /// name and its value label on one row of the work panel, filled by DataParser from a
    /// diagnostic answer.
    /// </summary>
    public class DParamBaseOneRowInfo : System.ComponentModel.Component
    {
        protected Label Value_label;

        protected Panel WorkGround_panel;

        protected Form1 MainObj;

        protected int connectionId;

        private Label Name_label;

        public DParamBaseOneRowInfo(Panel workground, string valueName, Form1 obj)
        {
            this.MainObj = obj;
            this.WorkGround_panel = workground;
            this.Name_label = new Label();
            this.Value_label = new Label();

            this.WorkGround_panel.SuspendLayout();
            this.Name_label.AutoSize = false;
            this.Name_label.Location = new Point(0, 0);
            this.Name_label.Size = new Size(this.WorkGround_panel.Width / 5 * 2, 20);
            this.Name_label.TextAlign = ContentAlignment.MiddleRight;
            this.Name_label.ForeColor = SystemColors.ControlDarkDark;
            this.Name_label.Text = valueName + ":";

            this.Value_label.AutoSize = false;
            this.Value_label.Location = new Point(this.Name_label.Width + 5, 0);
            this.Value_label.Size = new Size(this.WorkGround_panel.Width / 5, 20);
            this.Value_label.TextAlign = ContentAlignment.MiddleLeft;
            this.Value_label.ForeColor = SystemColors.ControlDarkDark;
            this.Value_label.Text = Form1.DiagnosticStrings[112] + "...";

            this.WorkGround_panel.Controls.Add(this.Name_label);
            this.WorkGround_panel.Controls.Add(this.Value_label);
            this.WorkGround_panel.ResumeLayout(false);
            this.WorkGround_panel.Height = this.Value_label.Height + 5;
        }

        /// <summary>
        /// A text value: one field of type 3 (the stand-in's text field: the bytes up to a NUL).
        /// Returns "" or the error; the label shows the value, "--" when IsValue says there is none.
        /// </summary>
        public virtual unsafe string DataParser(sbyte* buffer, ArrayList IsValue, sbyte answerType)
        {
            int len = Module1.ParseLen(buffer);
            if (len == 1 && buffer[2] == 3)
            {
                this.Value_label.ForeColor = SystemColors.ControlDarkDark;
                this.Value_label.Text = new string(buffer + 3);
                if (String.IsNullOrEmpty(this.Value_label.Text) || (bool)IsValue[0] == false)
                {
                    this.Value_label.Text = "--";
                }
                return "";
            }
            this.Value_label.ForeColor = Color.IndianRed;
            this.Value_label.Text = Form1.DiagnosticStrings[6];
            return "Unexpected format";
        }

        /// <summary>
        /// A reading's method button (AddMethod): it waits, disabled, until the method's answer
        /// (answer type 2) enables it again, and the device's values are asked for again.
        /// </summary>
        protected void button_Click(object sender, EventArgs e)
        {
            ((Button)sender).Enabled = false;
            MainObj.RefreshDiagnosticWindow(connectionId);
        }
    }
}
