namespace NordaVex
{
    public partial class Form1
    {
        /// <summary>
        /// English texts for the ToolStrings slots that the program reads but that have no place
        /// in any text group of the tree (no DefaultText_* slot, no UpdateText_* line), so they
        /// keep English in every language. UpdateText runs this before the groups whose lists
        /// read them.
        /// </summary>
        public void DefaultText_unset()
        {
            // The prefix of the numbered rows of dataTable36 (epir868_pradiniai_nustatymai).
            ToolStrings[167] = "No. ";
            // The zone type of a digital sensor's second zone, as ToolStrings[293] on the 364 pages.
            ToolStrings[171] = "Report/Control";
            // ePIR3 channel lists: one entry for the three servers' GPRS when data goes to them in
            // parallel, and the server caption ("Server", "Server 1", "Server 1 (GPRS)").
            ToolStrings[238] = "Servers 1-3 (GPRS)";
            ToolStrings[239] = "Server";
            // ePIR event names and descriptions (CIDEventShow, the ePIR3 event-code list).
            ToolStrings[255] = "OPEN/CLOSE Automatically";
            ToolStrings[256] = "OPEN/CLOSE Partial";
            ToolStrings[257] = "Armed/Disarmed under Duress";
            ToolStrings[258] = "Partial Arm/Disarm";
            // Events 24 and 27, which no text of the tree names.
            ToolStrings[314] = "Event 24";
            ToolStrings[411] = "Event 27";
        }
    }
}
