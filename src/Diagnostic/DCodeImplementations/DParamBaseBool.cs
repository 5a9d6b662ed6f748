/*
 * Shows one boolean diagnostic reading in the value label inherited from the base class.
 * DataParser reads a length from the buffer and accepts only a length of 1 with a marker byte of
 * 1. It then decodes the boolean that follows, inverts it if configured, and sets the label's text
 * and colour. The decoded value is stored in Values, which GetValues hands out, reporting false
 * when nothing has been parsed.
 */
using System.Collections;
using System.Windows.Forms;
using NordaVex;
using System.Drawing;

namespace Diagnostic.DCodeImplementations
{
    public class DParamBaseBool : DParamBaseOneRowInfo
    {
        private string trueValue;
        private string falseValue;
        /// <summary>
        /// Any nonzero value flips the decoded boolean in DataParser.
        /// </summary>
        private int IsInverse;
        private ArrayList Values;
        public DParamBaseBool(Panel workground, string valueName, string positive, string negative, int inversion, Form1 obj)
            : base(workground, valueName, obj)
        {
            trueValue = positive;
            falseValue = negative;
            Values = new ArrayList();
            IsInverse = inversion;
        }
        /// <summary>
        /// Same as the other constructor, with inversion turned off.
        /// </summary>
        public DParamBaseBool(Panel workground, string valueName, string positive, string negative, Form1 obj)
            : base(workground, valueName, obj)
        {
            trueValue = positive;
            falseValue = negative;
            Values = new ArrayList();
            IsInverse = 0;
        }

        public unsafe override string DataParser(sbyte* buffer, ArrayList IsValue, sbyte answerType)
        {
            int cnter = 0;
            string Error = null; Error = "";
            int len;
            sbyte temp;
            // Clearing first means a rejected buffer leaves Values empty, so a later GetValues
            // reports false.
            Values.Clear();


            len = Module1.ParseLen(buffer);
            if (len != 1)
            {
                Error = "Unexpected format";
                this.Value_label.ForeColor = Color.IndianRed;
                this.Value_label.Text = Form1.DiagnosticStrings[6];
            }
            else
            {
                // The byte two positions past the start must equal 1 before the boolean after it
                // is read.
                cnter += 2;
                if (*(buffer + cnter) == (sbyte)1)
                {
                    temp = Module1.ParseBoolean(buffer + cnter + 1);
                    // IsValue[0] must hold a boxed bool, or this cast throws.
                    bool isV = (bool)IsValue[0];
                    if (IsInverse != 0)
                    {
                        temp = (sbyte)((temp == 0) ? 1 : 0);
                    }
                    if (temp == 0)
                    {
                        this.Value_label.ForeColor = Color.IndianRed;
                        this.Value_label.Text = falseValue;
                        this.Values.Add(false);
                    }
                    else
                    {
                        this.Value_label.ForeColor = Color.Green;
                        this.Value_label.Text = trueValue;
                        this.Values.Add(true);
                    }
                    // A value flagged as invalid shows "--", but the decoded boolean stays in
                    // Values.
                    if(!isV)
                    {
                        this.Value_label.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
                        this.Value_label.Text = "--";
                    }
                }
                else
                {
                    Error = "Unexpected format";
                    this.Value_label.ForeColor = Color.IndianRed;
                    this.Value_label.Text = Form1.DiagnosticStrings[6];
                }

            }

            // An empty string means the parse succeeded.
            return Error;
        }
        public ArrayList GetValues()
        {
            // When empty, false is appended so callers always get one element, and it stays until
            // the next DataParser call.
            if (Values.Count != 0)
                return Values;
            else
            {
                Values.Add(false);
                return Values;
            }
        }
    }
}
