/*
 * Keeps the label column of a zone list: a title plus one label per zone in use, stacked on a
 * panel cut to a fifth of its width. DataParser reads one 5-byte entry per zone and rebuilds
 * Values and Types from scratch in entry order. It creates labels on demand, so ZoneList[i + 1]
 * belongs to zone i while ZoneList[0] is the title. GetValues and GetTypes hand out those same
 * lists and never return them empty. Controls are reused across calls, and the panel height ends
 * at the bottom of the last shown label.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Microsoft.Win32;
using System.Resources;
using NordaVex;

namespace Diagnostic.DCodeImplementations
{
    public class DZoneNumberListObj : System.ComponentModel.Component
    {
        /// <summary>
        /// Prefix of each zone label's text, which is followed by the 1-based zone number.
        /// </summary>
        private string objId;
         
        private System.Collections.ArrayList ZoneList;

        /// <summary>
        /// Values[i] and Types[i] describe entry i of the last reply, and both are cleared at the
        /// start of DataParser.
        /// </summary>
        private System.Collections.ArrayList Values;
        private System.Collections.ArrayList Types;
        Form1 MainObj;


 
        Panel WorkGround_panel;
        Label TitleParam_label;

        public DZoneNumberListObj(Panel workground, String groupName, string objId, Form1 obj)
        {
            this.objId = objId;
            this.ZoneList = new System.Collections.ArrayList();
            this.Values = new System.Collections.ArrayList();
            this.Types = new System.Collections.ArrayList();
            this.WorkGround_panel = workground;
            // Shrinks the panel to a fifth of its width before the title is sized, so all labels
            // span that reduced width.
            this.WorkGround_panel.Size = new System.Drawing.Size(WorkGround_panel.Width / 5, 1);

            this.MainObj = obj;

            this.InitializeComponents(groupName);            
            this.ZoneList.Add(this.TitleParam_label);
        }

        public void InitializeComponents(String groupName)
        {
            this.TitleParam_label = new Label();

            this.WorkGround_panel.SuspendLayout();

            this.TitleParam_label.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(186)));
            this.TitleParam_label.AutoSize = false;
            // The y of 25 applies only before the first parse, after which DataParser moves the
            // title to y 5.
            this.TitleParam_label.Location = new System.Drawing.Point(0, 25);
            this.TitleParam_label.Size = new System.Drawing.Size(this.WorkGround_panel.Width, 13);
            this.TitleParam_label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.TitleParam_label.Text = groupName;
            this.TitleParam_label.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.TitleParam_label.Visible = false;
            this.WorkGround_panel.ResumeLayout(false);

            // The panel height set next is 25 + 13 = 38 px until DataParser recomputes it.
            this.WorkGround_panel.Controls.Add(this.TitleParam_label);

            // Nustatoma WorkGround_panel aukstis pagal uzpildytu objektu auksti.
            this.WorkGround_panel.Height = this.TitleParam_label.Height + this.TitleParam_label.Location.Y;
        }

        public System.Collections.ArrayList GetValues()
        {
            // Returns the live list rather than a copy, so the next DataParser call changes what
            // callers hold. An empty list first gets a single false, so callers can always read
            // element 0.
            if (this.Values.Count != 0)
                return this.Values;
            else
            {
                this.Values.Add(false);
                return this.Values;
            }
        }

        public System.Collections.ArrayList GetTypes()
        {
            // Works like GetValues: a single 0 is added when the list is empty, and the live list
            // is returned.
            if (this.Types.Count != 0)
                return this.Types;
            else
            {
                sbyte t = 0;
                this.Types.Add(t);
                return this.Types;
            }
        }

        /// <summary>
        /// The zones (or outputs) the device has: one int field each, its type, 0 for one not in
        /// use. Values keeps which are in use and Types their types, for the lists of the same
        /// group; the label column shows objId and the number of each one in use.
        /// </summary>
        public unsafe string DataParser(sbyte* buffer, sbyte answerType)
        {
            Label number;
            string output = "";
            int currentHeightLocalizationInWorkGround = 5;
            int len = Module1.ParseLen(buffer);
            // Entries start after the first two bytes and are 5 bytes each: a tag, then the bytes
            // passed to ParseInt.
            int buffOffset = 2;

            // Rebuilt on every call so index i always matches entry i of this reply; after a call
            // with len 0 both stay empty until GetValues or GetTypes adds a default.
            this.Values.Clear();
            this.Types.Clear();
            number = (Label)this.ZoneList[0];
            number.Location = new System.Drawing.Point(0, currentHeightLocalizationInWorkGround);
            number.Visible = true;
            // The title at y 5, 13 px high, moves y to 28 for the first zone.
            currentHeightLocalizationInWorkGround = currentHeightLocalizationInWorkGround + (number.Height + 10);

            for (int i = 0; i < len; i++)
            {
                // ZoneList.Count - 1 zone labels already exist, so a new one is made only when
                // this reply has more entries than any before it.
                if (i >= this.ZoneList.Count - 1)
                {
                    number = new Label();
                    number.AutoSize = false;
                    number.Size = new System.Drawing.Size(this.WorkGround_panel.Width, 13);
                    number.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                    number.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
                    number.Visible = false;
                    this.WorkGround_panel.Controls.Add(number);
                    this.ZoneList.Add(number);
                }
                number = (Label)this.ZoneList[i + 1];
                number.Location = new System.Drawing.Point(0, currentHeightLocalizationInWorkGround);
                if (buffer[buffOffset] == 2)
                {
                    uint type = Module1.ParseInt(buffer + buffOffset + 1);
                    this.Values.Add(type != 0);
                    this.Types.Add((sbyte)type);
                    number.Text = this.objId + (i + 1).ToString();
                    // A zone with type 0 is hidden and does not advance y, so the next shown label
                    // takes its place; e.g. types 3, 0, 1 show labels for zones 1 and 3 at y 28
                    // and 51.
                    number.Visible = type != 0;
                    if (type != 0)
                    {
                        currentHeightLocalizationInWorkGround = currentHeightLocalizationInWorkGround + (number.Height + 10);
                    }
                }
                else
                {
                    // Any other tag still adds false and 0, so Values and Types stay aligned with
                    // the entry index; it also hides the label and reports the problem in the
                    // return value.
                    output = "Unexpected format";
                    this.Values.Add(false);
                    this.Types.Add((sbyte)0);
                    number.Visible = false;
                }
                // Skips the entry whatever its tag.
                buffOffset = buffOffset + 5;
            }

            // The example above leaves the panel 74 px tall.
            this.WorkGround_panel.Height = currentHeightLocalizationInWorkGround;
            return output;
        }
    }
}
