/*
 * Three diagnostic views each fill a panel supplied by the caller with labels, then refresh those
 * labels from a raw answer buffer. Each class stores the panel and the Form1 instance in its
 * constructor, builds its fixed labels in InitializeComponents, and rewrites label text, colour,
 * position and the panel height in DataParser. Every buffer is read the same way: Module1.ParseLen
 * gives the record count, records start at byte offset 2, and each record is one type byte with
 * its value read from the next byte, so the read position moves 5 bytes per record. A type byte
 * that does not match the expected type shows DiagnosticStrings[6] in IndianRed instead of a
 * value. The two list views keep their row labels in ArrayLists across calls, so repeated answers
 * reuse existing controls instead of adding new ones to the panel.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

using NordaVex;

namespace Diagnostic
{
    namespace DCodeImplementations
    {
        // ---------------------------------------------------------------------------------
        // Name: DParamTroublesList
        // Desc: Red list of current system troubles
        //       
        public class DParamTroublesList : System.Windows.Forms.Form
        {
            /// <summary>
            /// Keeps the caller's panel and Form1, then builds the title row. The labels go onto
            /// that panel, not onto this form. If any step throws, the partly built form is
            /// disposed and the same exception is rethrown, so the caller never receives a
            /// half-initialized object.
            /// </summary>
            public DParamTroublesList(System.Windows.Forms.Panel workground, Form1 obj)
            {
                try
                {
                    MainObj = obj;
                    WorkGround_panel = workground;

                    NameList = new System.Collections.ArrayList();
                    ValueList = new System.Collections.ArrayList();
                    
                    this.InitializeComponents();
                    // ValueList starts with the title label as entry 0, one entry ahead of
                    // NameList. DataParser therefore takes this same label as the value label of
                    // the first record and overwrites its text, colour, position and height.
                    ValueList.Add(this.TitleParam_label);
                }
                catch
                {
                    this.Dispose();
                    throw;
                }

            }

            /// <summary>
            /// Builds only the title row. Trouble rows are created later, on demand, by DataParser.
            /// Label sizes are computed from the panel width at this moment.
            /// </summary>
            public void InitializeComponents()
            {
                this.TitleParam_label = new Label();
                this.WorkGround_panel.SuspendLayout();

                this.TitleParam_label.AutoSize  = false;
                this.TitleParam_label.Location  = new Point(10, 5);
                // Width is four fifths of the panel, with the integer division done before the
                // multiply. For example, a 503-pixel panel gives 100 * 4 = 400.
                this.TitleParam_label.Size      = new System.Drawing.Size((this.WorkGround_panel.Width / 5) * 4, 13);
                this.TitleParam_label.TextAlign = ContentAlignment.MiddleLeft;
                this.TitleParam_label.Text      = Form1.DiagnosticStrings[112] + "...";
                this.TitleParam_label.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
                this.TitleParam_label.Visible   = true;

                this.WorkGround_panel.ResumeLayout(false);
                this.WorkGround_panel.Controls.Add(this.TitleParam_label);
                // Sizes the panel for the single 13-pixel title row plus 10 pixels, giving 23.
                // DataParser later replaces this with the height of all rows.
                this.WorkGround_panel.Height = this.TitleParam_label.Height + 10;
                
            }

            /// <summary>
            /// Lays out one row per record: a numbered name label on the left and a multi-line
            /// value label on the right listing every set trouble bit. The result appears only
            /// through the labels and the new panel height.
            /// </summary>
            unsafe public string DataParser(sbyte* buffer, sbyte answerType)
            {
                int ans_len;
                string str1;
                
                uint ParamValue1;
                int i;
                Label EventName1_label = null;
                Label EventValue1_label = null;
                int n = 0;
                
                // Top of the first row. Each row moves it down by its value label's height plus
                // 10, and the final value becomes the panel height.
                int Position = 5;
                int St, j;
                int ret = 0;
                

                str1 = null;

                // Number of records in the answer, which is also the number of rows drawn.
                ans_len = Module1.ParseLen (buffer);

                // Skips the 2 bytes before the first record, so record i starts at offset 2 + 5 *
                // i.
                n = n + 2;

                EventName1_label = null;
                EventValue1_label = null;

                for(i = 0; i < ans_len; i++)
                {
                    // A new label is created only when this answer has more records than any
                    // earlier one. Otherwise the label from a previous call is reused, so the
                    // panel never gets two name labels for the same index.
                    if(i >= NameList.Count){
                        EventName1_label = new Label ();
                        EventName1_label.AutoSize = false;
                        EventName1_label.Size = new System.Drawing.Size((this.WorkGround_panel.Width / 5), 13);
                        EventName1_label.TextAlign = ContentAlignment.MiddleRight;
                        EventName1_label.Visible = false;
                        int times = i + 1;
                        // Row numbers are one-based, so the first record (i = 0) is labelled with
                        // 1.
                        EventName1_label.Text = Form1.DiagnosticStrings[52] + " " + times.ToString() + " " + Form1.DiagnosticStrings[18] + ": ";

                        // Add new contestant
                        this.WorkGround_panel.Controls.Add(EventName1_label);
                        NameList.Add(EventName1_label);
                    }
                    else
                    {
                        EventName1_label = (Label)NameList[i];
                        
                    }
                    // Position is set on every call, so reused labels follow the current row
                    // layout.
                    EventName1_label.Location = new Point(20, Position);
                    EventName1_label.Visible = true;

                    if(i >= ValueList.Count)
                    {
                        EventValue1_label = new Label();
                        EventValue1_label.AutoSize   = false;
                        // Starts with a height of 1. The real height is set from the line count
                        // after the text is built.
                        EventValue1_label.Size = new System.Drawing.Size((this.WorkGround_panel.Width/5) * 2, 1);
                        EventValue1_label.TextAlign  = ContentAlignment.MiddleLeft;
                        EventValue1_label.Visible    = false;
                        this.WorkGround_panel.Controls.Add(EventValue1_label);
                        ValueList.Add(EventValue1_label);
                    }
                    else
                    {
                        // For i = 0 this is the title label stored by the constructor.
                        EventValue1_label = (Label)ValueList[i];
                    }
                    // The value column starts just right of the name column, at one fifth of the
                    // panel width plus the same 20-pixel indent.
                    EventValue1_label.Location = new Point((this.WorkGround_panel.Width / 5) + 20, Position);
                    // St collects the value label's height at 14 pixels per text line.
                    St = 0;
                    
                    str1 = "";
                    unsafe {
                        // Only an unsigned-integer record is decoded as a trouble mask. Any other
                        // type byte shows the error text.
                        if(*(buffer + (n)) == (sbyte)Module1.ParameterTypes.TypeOfUInteger) {
                            // The mask is read from the byte after the type byte.
                            ParamValue1 = Module1.ParseInt (buffer + (n + 1));
                            EventValue1_label.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
                        
                            if(ParamValue1 != 0)
                            {
                                // Each of bits 0 to 17 that is set appends one bulleted line
                                // ending in a newline and adds 14 pixels. Bits are tested from low
                                // to high, so the lines always appear in bit order.
                                if((ParamValue1 & (1 << 0)) != 0)
                                {
                                    str1 += "* " + MainObj.ACloss_str + ".\n";
                                    St = St + 14;
                                }
                                if((ParamValue1 & (1 << 1)) != 0)
                                {
                                    str1 += "* " + MainObj.LowBatteryTrouble_str + ".\n";
                                    St = St + 14;
                                }
                                if((ParamValue1 & (1 << 2)) != 0)
                                {
                                    str1 += "* " + MainObj.BatteryDeadOrMissing_str + ".\n";
                                    St = St + 14;
                                }
                                if((ParamValue1 & (1 << 3)) != 0)
                                {
                                    str1 += "* " + MainObj.BatteryFailedEvent_str + ".\n";
                                    St = St + 14;
                                }
                                if((ParamValue1 & (1 << 4)) != 0)
                                {
                                    str1 += "* " + MainObj.BellFailed_str + ".\n";
                                    St = St + 14;
                                }
                                if((ParamValue1 & (1 << 5)) != 0)
                                {
                                    str1 += "* " + MainObj.JammerDetected_str + ".\n";
                                    St = St + 14;
                                }
                                if((ParamValue1 & (1 << 6)) != 0)
                                {
                                    str1 += "* " + MainObj.TamperTrouble_str + ".\n";
                                    St = St + 14;
                                }
                                if((ParamValue1 & (1 << 7)) != 0)
                                {
                                    str1 += "* " + MainObj.TimeNotSet_str + ".\n";
                                    St = St + 14;
                                }
                                if((ParamValue1 & (1 << 8)) != 0)
                                {
                                    // Bit 8 uses a fixed English text rather than one of the
                                    // string tables.
                                    str1 += "* " + "Hi Zones Fault" + ".\n";
                                    St = St + 14;
                                }
                                if((ParamValue1 & (1 << 9)) != 0)
                                {
                                    str1 += "* " + MainObj.GSMfailed_str + ".\n";
                                    St = St + 14;
                                }
                                if((ParamValue1 & (1 << 10)) != 0)
                                {
                                    str1 += "* " + MainObj.GSMantennaFailed_str + ".\n";
                                    St = St + 14;
                                }
                                if((ParamValue1 & (1 << 11)) != 0)
                                {
                                    str1 += "* " + MainObj.wirelessAntennaFailed_str + ".\n";
                                    St = St + 14;
                                }

                                if((ParamValue1 & (1 << 12)) != 0)
                                {
                                    // Bits 12 to 17 take their text from MainObj.ToolStrings by
                                    // index instead of the named string fields.
                                    str1 += "* " + MainObj.ToolStrings[56] + ".\n";
                                    St = St + 14;
                                }

                                if((ParamValue1 & (1 << 13)) != 0)
                                {
                                    str1 += "* " + MainObj.ToolStrings[57] + ".\n";
                                    St = St + 14;
                                }

                                if((ParamValue1 & (1 << 14)) != 0)
                                {
                                    
                                    str1 += "* " + MainObj.ToolStrings[250]+ ".\n";
                                    St= St  + 14;
                                }

                                if((ParamValue1 & (1 << 15)) != 0)
                                {
                                    
                                    str1 += "* " + MainObj.ToolStrings[253]+ ".\n";
                                    St= St  + 14;
                                }

                                if((ParamValue1 & (1 << 16)) != 0)
                                {
                                    
                                    str1 += "* " + MainObj.ToolStrings[252]+ ".\n";
                                    St= St  + 14;
                                }

                                if((ParamValue1 & (1 << 17)) != 0)
                                {
                                    
                                    str1 += "* " + MainObj.ToolStrings[350]+ ".\n";
                                    St= St  + 14;
                                }

                                // One extra 14-pixel line is added after the set bits. For value 5
                                // (bits 0 and 2) this gives two lines and St = 14 + 14 + 14 = 42.
                                // A nonzero value with only bits above 17 set gives empty text and
                                // St = 14.
                                St = St + 14;
                            }
                            else
                            {
                                
                                // A zero mask shows the single DiagnosticStrings[82] line in place
                                // of a list.
                                str1 = Form1.DiagnosticStrings[82];
                                St = St + 14;
                            }
                            
                        }
                        else
                        {
                            // A mismatched type also gets the one-line height of 14, so the rows
                            // below stay evenly spaced.
                            EventValue1_label.ForeColor = System.Drawing.Color.IndianRed;
                            str1 = Form1.DiagnosticStrings[6];
                            St = St + 14;
                        }
                    }
                    
                    // Print the results
                    EventValue1_label.Text    = str1;
                    // The height comes from the line count, not from AutoSize, which is off for
                    // these labels.
                    EventValue1_label.Height  = St;
                    EventValue1_label.Visible = true;

                    // Update position
                    Position = Position + (EventValue1_label.Height + 10);

                    // Update pointer in the buffer
                    n = n + (1 + 4);

                    // Counts the rows drawn. After the loop it equals ans_len and marks where the
                    // unused name labels begin.
                    ret = ret + 1;
                }
                // Turn off all the components that were used last time.
                if(ret < NameList.Count)
                {
                    // Name labels at indices this answer did not reach are hidden. They stay in
                    // NameList so a later, longer answer can reuse them.
                    for(j = ret; j < NameList.Count; j++)
                    {
                        EventName1_label = (Label)NameList[j];
                        EventName1_label.Visible = false;
                    }
                }
                
                // Panel height ends just below the last row. For example, one record with two
                // troubles gives 5 + 42 + 10 = 57.
                this.WorkGround_panel.Height = Position;
                // Always returns an empty string.
                return "";
            }

            // ---------------------------------------------------------------
            System.Collections.ArrayList NameList;
            /// <summary>
            /// Value labels by record index. Entry 0 is the title label added by the constructor,
            /// and the list only grows.
            /// </summary>
            System.Collections.ArrayList ValueList;
            
            /// <summary>
            /// Supplies the trouble texts for the mask bits, through its *_str fields and
            /// ToolStrings.
            /// </summary>
            Form1 MainObj;


            // COntrols
            // ---------------------------------------------------------------

            System.Windows.Forms.Panel WorkGround_panel;

            // ---------------------------
            System.Windows.Forms.Label TitleParam_label;

        }

        // ---------------------------------------------------------------------------------
        // Name: DParamDataTransfer.
        // Desc: Data Transfer state
        //       
        public class DParamDataTransfer : System.Windows.Forms.Form
        {
            /// <summary>
            /// Same construction pattern as the trouble list: store the panel and Form1, build the
            /// labels, and on failure dispose and rethrow.
            /// </summary>
            public DParamDataTransfer(System.Windows.Forms.Panel workground, Form1 obj)
            {
                try
                {
                    this.MainObj = obj;
                    this.WorkGround_panel = workground;

                    this.InitializeComponents();
                }
                catch
                {
                    this.Dispose();
                    throw;
                }

            }

            /// <summary>
            /// Builds a fixed two-row grid, each row holding a right-aligned name label and a
            /// left-aligned value label.
            /// </summary>
            public void InitializeComponents()
            {
                // Creating components
                this.Param1Name_label = new Label();
                this.Param2Name_label = new Label();
                this.Param1_label = new Label();
                this.Param2_label = new Label();

                
                // Suspend editing
                this.WorkGround_panel.SuspendLayout();
                this.Param1Name_label.AutoSize  = false;
                // The name column starts at x = 0 and takes one third of the panel width.
                this.Param1Name_label.Location  = new Point(0, 5);
                this.Param1Name_label.Size      = new System.Drawing.Size(this.WorkGround_panel.Width / 3, 13);
                this.Param1Name_label.TextAlign = ContentAlignment.MiddleRight;
                this.Param1Name_label.Text      = (Form1.DiagnosticStrings[105]) + ":";
                this.Param1Name_label.ForeColor = System.Drawing.SystemColors.ControlDarkDark;

                this.Param2Name_label.AutoSize  = false;
                // The second row sits one label height plus 10 below the top, so y = 13 + 10 = 23.
                this.Param2Name_label.Location  = new Point(0, this.Param1Name_label.Height + 10);
                this.Param2Name_label.Size      = new System.Drawing.Size(this.WorkGround_panel.Width / 3, 13);
                this.Param2Name_label.TextAlign = ContentAlignment.MiddleRight;
                this.Param2Name_label.Text      = (Form1.DiagnosticStrings[106]) + ":";
                this.Param2Name_label.ForeColor = System.Drawing.SystemColors.ControlDarkDark;

                this.Param1_label.AutoSize      = false;
                // The value column starts where the name column ends and takes half the panel
                // width.
                this.Param1_label.Location      = new Point(this.WorkGround_panel.Width / 3, 5);
                this.Param1_label.Size          = new System.Drawing.Size(this.WorkGround_panel.Width / 2, 13);
                this.Param1_label.TextAlign     = ContentAlignment.MiddleLeft;
                // The value labels show "--" until the first answer is parsed.
                this.Param1_label.Text          = "--";
                this.Param1_label.ForeColor     = System.Drawing.SystemColors.ControlDarkDark;
                
                this.Param2_label.AutoSize      = false;
                this.Param2_label.Location      = new Point(this.WorkGround_panel.Width / 3, this.Param1Name_label.Height + 10);
                this.Param2_label.Size          = new System.Drawing.Size(this.WorkGround_panel.Width / 2, 13);
                this.Param2_label.TextAlign     = ContentAlignment.MiddleLeft;
                this.Param2_label.Text          = "--";
                this.Param2_label.ForeColor     = System.Drawing.SystemColors.ControlDarkDark;

                this.WorkGround_panel.ResumeLayout(false);
                this.WorkGround_panel.Controls.Add(this.Param1Name_label);
                this.WorkGround_panel.Controls.Add(this.Param2Name_label);
                this.WorkGround_panel.Controls.Add(this.Param1_label);
                this.WorkGround_panel.Controls.Add(this.Param2_label);
                // The panel ends 10 pixels below the second row: 23 + 13 + 10 = 46.
                this.WorkGround_panel.Height = this.Param2_label.Location.Y + this.Param2_label.Height + 10;
                
            }
            /// <summary>
            /// Expects exactly two records: a communication type as an unsigned integer, then a
            /// boolean state. It updates the two value labels in place, since the row count never
            /// changes.
            /// </summary>
            unsafe public string DataParser(sbyte* buffer, sbyte answerType)
            {
                int ans_len;
                int n = 0;
                uint ParamValue, ParamValue1;
                string ret ="";
                

                ans_len = Module1.ParseLen (buffer);

                // First parameter
                n = n + 2;
                // Any record count other than 2 marks both values as errors without reading the
                // records.
                if(ans_len == 2)
                {
                    unsafe 
                    {
                        // The first record sits at offset 2.
                        if (*(buffer + (n)) == (sbyte)Module1.ParameterTypes.TypeOfUInteger){
                            ParamValue = Module1.ParseInt(buffer + (n + 1));
                        
                            Param1_label.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
                            // Maps the communication-type value to its display text. The colour is
                            // reset to the normal grey first, so an earlier red error does not
                            // persist.
                            switch(ParamValue)
                            {
                                case (uint)Form1.ALDDataTransferCommunicationTypesEn.ALDDataTransferCommunicationTypesEn_None:
                                    Param1_label.Text = Form1.DiagnosticStrings[83];
                                    break;
                                case (uint)Form1.ALDDataTransferCommunicationTypesEn.ALDDataTransferCommunicationTypesEn_GPRS:
                                    Param1_label.Text = Form1.DiagnosticStrings[84];
                                    break;
                                case (uint)Form1.ALDDataTransferCommunicationTypesEn.ALDDataTransferCommunicationTypesEn_SMS:
                                    Param1_label.Text = Form1.DiagnosticStrings[85];
                                    break;
                                case (uint)Form1.ALDDataTransferCommunicationTypesEn.ALDDataTransferCommunicationTypesEn_CSD:
                                    Param1_label.Text = Form1.DiagnosticStrings[86];
                                    break;
                                case (uint)Form1.ALDDataTransferCommunicationTypesEn.ALDDataTransferCommunicationTypesEn_USB:
                                    Param1_label.Text = Form1.DiagnosticStrings[87];
                                    break;
                                case (uint)Form1.ALDDataTransferCommunicationTypesEn.ALDDataTransferCommunicationTypesEn_IP:
                                    Param1_label.Text = Form1.DiagnosticStrings[88];
                                    break;
                                case (uint)Form1.ALDDataTransferCommunicationTypesEn.ALDDataTransferCommunicationTypesEn_ELAN:
                                    Param1_label.Text = "ELAN Transfer"; // !!! Not to be translated !!!
                                    break;
                                case (uint)Form1.ALDDataTransferCommunicationTypesEn.ALDDataTransferCommunicationTypesEn_SMS_via_IP:
                                    Param1_label.Text = Form1.DiagnosticStrings[89];
                                    break;
                                default:
                                    Param1_label.ForeColor = System.Drawing.Color.IndianRed;
                                    // An unknown value stays visible as an error line that
                                    // includes its number, for example the text followed by ".
                                    // ID:42".
                                    Param1_label.Text = Form1.DiagnosticStrings[101] + ". ID:" + ParamValue;
                                    break;
                            }
                        }
                        else
                        {
                            Param1_label.ForeColor = System.Drawing.Color.IndianRed;
                            Param1_label.Text = Form1.DiagnosticStrings[6];
                        }
                    }
                    

                    // Advances 5 bytes to offset 7 whether or not the first record's type matched,
                    // so the second record is always read at the same fixed position.
                    n = n + 5;

                    // Second parameter
                    unsafe 
                    {
                        // The second record must be a boolean. An unsigned-integer type byte here
                        // is treated as an error.
                        if(*(buffer + n) == (sbyte)Module1.ParameterTypes.TypeOfBoolean){
                            // Cast to uint only so that the state can be tested against zero.
                            ParamValue1 = (uint)Module1.ParseBoolean(buffer + (n + 1));

                            // A nonzero state shows DiagnosticStrings[90] in IndianRed, and zero
                            // shows DiagnosticStrings[91] in green.
                            if(ParamValue1 != 0)
                            {
                                Param2_label.Text = Form1.DiagnosticStrings[90];
                                Param2_label.ForeColor = System.Drawing.Color.IndianRed;
                            }
                            else
                            {
                                Param2_label.Text = Form1.DiagnosticStrings[91];
                                Param2_label.ForeColor = System.Drawing.Color.Green;
                            }
                        }
                        else
                        {
                            Param2_label.ForeColor = System.Drawing.Color.IndianRed;
                            Param2_label.Text = Form1.DiagnosticStrings[6];
                        }
                    }
                    
                    
                }
                else
                {
                    // With the wrong record count both rows show the error text, replacing any
                    // values from an earlier answer.
                    Param1_label.ForeColor = System.Drawing.Color.IndianRed;
                    Param1_label.Text = Form1.DiagnosticStrings[6];
                    Param2_label.ForeColor = System.Drawing.Color.IndianRed;
                    Param2_label.Text = Form1.DiagnosticStrings[6];
                }
                ret = "";
                // Always returns an empty string. The parsed values appear only in the labels.
                return ret;
            }

            // ---------------------------------------------------------------
            
            
            
            Form1 MainObj;


            // COntrols
            // ---------------------------------------------------------------

            System.Windows.Forms.Panel WorkGround_panel;

            // ---------------------------
            System.Windows.Forms.Label Param1Name_label;
            System.Windows.Forms.Label Param2Name_label;

            /// <summary>
            /// Param1_label shows the communication type and Param2_label the boolean state. Both
            /// are set only by DataParser.
            /// </summary>
            System.Windows.Forms.Label Param1_label;
            System.Windows.Forms.Label Param2_label;
        }

        // ---------------------------------------------------------------------------------
        // Name: DParamSocketConnectionState.
        // Desc: State of a given socket connection
        //       
        public class DParamSocketConnectionState : System.Windows.Forms.Form
        {

            /// <summary>
            /// Same construction pattern as the other views: store the panel and Form1, and on
            /// failure dispose and rethrow. The row labels are created later by DataParser.
            /// </summary>
            public DParamSocketConnectionState(System.Windows.Forms.Panel workground, Form1 obj)
            {
                try
                {
                    MainObj = obj;
                    WorkGround_panel = workground;
                    
                    NameList = new System.Collections.ArrayList();
                    ValueList = new System.Collections.ArrayList();

                    this.InitializeComponents();
                }
                catch
                {
                    this.Dispose();
                    throw;
                }

            }

            public void InitializeComponents()
            {
                
                // The panel starts 5 pixels tall, equal to the first row's top. An answer with
                // zero records leaves it at the same height.
                WorkGround_panel.Height = 5;
            }

            /// <summary>
            /// Draws one row per record, pairing a numbered name label with a connected or
            /// not-connected text. It reuses labels from earlier calls the same way the trouble
            /// list does, but every value label keeps a fixed height of 13.
            /// </summary>
            unsafe public string DataParser(sbyte* buffer, sbyte answerType)
            {
                int ans_len;
                Label EventName1_label = null;
                Label EventValue1_label = null;
                
                int n = 0, i;
                string ret = "";
                int Position = 5;
                

                uint ParamValue1;

                ans_len = Module1.ParseLen (buffer);

                // Both the row position and the buffer offset restart on each call, so every
                // answer is laid out from the top.
                Position = 5;
                n = 0;
                
                n = n + 2;

                EventName1_label = null;
                EventValue1_label = null;
                
                for(i = 0; i < ans_len; i++)
                {
                    // A label is created only for an index no earlier answer reached. Otherwise
                    // the stored label is reused.
                    if(i >= NameList.Count){
                        EventName1_label = new Label ();
                        EventName1_label.AutoSize = false;
                        EventName1_label.Size = new System.Drawing.Size(this.WorkGround_panel.Width / 3, 13);
                        EventName1_label.TextAlign = ContentAlignment.MiddleRight;
                        EventName1_label.Visible = false;
                        EventName1_label.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
                        int mm = i + 1;
                        // The "X" in the name text is replaced by the one-based record number, so
                        // the third record (i = 2) shows 3.
                        EventName1_label.Text = (Form1.DiagnosticStrings[92].Replace("X", mm.ToString())) + ":";

                        // Add new contestant
                        this.WorkGround_panel.Controls.Add(EventName1_label);
                        NameList.Add(EventName1_label);
                    }
                    else
                    {
                        EventName1_label = (Label)NameList[i];
                        
                    }
                    // The name column sits at x = 0 and is one third of the panel wide. The value
                    // column starts at one third and is half the panel wide.
                    EventName1_label.Location = new Point(0, Position);
                    EventName1_label.Visible = true;

                    if(i >= ValueList.Count)
                    {
                        EventValue1_label = new Label();
                        EventValue1_label.AutoSize   = false;
                        EventValue1_label.Size = new System.Drawing.Size(this.WorkGround_panel.Width/2, 13);
                        EventValue1_label.TextAlign  = ContentAlignment.MiddleLeft;
                        EventValue1_label.Visible    = false;
                        this.WorkGround_panel.Controls.Add(EventValue1_label);
                        ValueList.Add(EventValue1_label);
                    }
                    else
                    {
                        EventValue1_label = (Label)ValueList[i];
                    }
                    EventValue1_label.Location = new Point(this.WorkGround_panel.Width / 3, Position);
                    
                    unsafe {
                        if(*(buffer + (n)) == (sbyte)Module1.ParameterTypes.TypeOfUInteger)
                        {
                            ParamValue1 = Module1.ParseInt(buffer + (n + 1));
                            // Only the NotConnected value gives DiagnosticStrings[93]. Every other
                            // number, including unknown ones, shows DiagnosticStrings[94].
                            if(ParamValue1 == (uint)Form1.ALDSocketConnectionStatesEn.ALDSocketConnectionStatesEn_NotConnected)
                            {
                                EventValue1_label.Text = Form1.DiagnosticStrings[93];
                            }
                            else
                            {
                                EventValue1_label.Text = Form1.DiagnosticStrings[94];
                            }
                            EventValue1_label.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
                        
                        }
                        else
                        {
                            EventValue1_label.ForeColor = System.Drawing.Color.IndianRed;
                            EventValue1_label.Text = Form1.DiagnosticStrings[6];
                        }
                    }
                    // Print the results
                    EventValue1_label.Visible = true;

                    // Update position
                    Position = Position + (EventValue1_label.Height + 10);

                    // Update pointer in the buffer
                    n = n + (1 + 4);
                    
                    
                }
                
                // Each row adds 13 + 10 pixels. For example, three records give 5 + 3 * 23 = 74.
                this.WorkGround_panel.Height = Position;
                ret = "";
                // Always returns an empty string.
                return ret;
            }

            // ---------------------------------------------------------------
            System.Collections.ArrayList NameList;
            /// <summary>
            /// Value labels by record index, parallel to NameList. Both lists only grow.
            /// </summary>
            System.Collections.ArrayList ValueList;
            
            Form1 MainObj;


            // COntrols
            // ---------------------------------------------------------------

            System.Windows.Forms.Panel WorkGround_panel;
        }
    }
}
