using System;
using System.Collections;
using System.Windows.Forms;
using NordaVex;

namespace Diagnostic.DCodeImplementations
{
    /// <summary>
    /// Base of the one-row diagnostic readings (DParamBaseInt, Bool, Float, String): a value
    /// label in the work panel, filled by DataParser from a diagnostic answer.
    /// </summary>
    public class DParamBaseOneRowInfo : System.ComponentModel.Component
    {
        protected Label Value_label;

        protected Panel WorkGround_panel;

        protected Form1 MainObj;

        protected int connectionId;

        public DParamBaseOneRowInfo(Panel workground, string valueName, Form1 obj)
        {
            throw new NotImplementedException("Device tools: set the clock, device info, diagnostics, event log");
        }

        public virtual unsafe string DataParser(sbyte* buffer, ArrayList IsValue, sbyte answerType)
        {
            throw new NotImplementedException("Device tools: set the clock, device info, diagnostics, event log");
        }

        protected void button_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException("Device tools: set the clock, device info, diagnostics, event log");
        }
    }
}
