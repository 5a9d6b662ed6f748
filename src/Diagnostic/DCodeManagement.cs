/*
 * Builds the diagnostic view for one numeric diagnostic code. Although the class derives from
 * Form, its visible part is a hidden panel that the constructor places inside a host window. The
 * constructor first makes sure the section and group names exist as nodes in a shared TreeView,
 * then calls LoadWorkGroud to create the one parameter display object that matches the code. Later
 * calls such as UpdateValues, GetValuesAvailability, GetValuesTypes and AddButtonForMethod switch
 * on the same code and cast ParamArray[0] back to that object's type. Each such cast must
 * therefore match the type created for that code in LoadWorkGroud.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Drawing;
using NordaVex;
using Diagnostic.DCodeImplementations;

namespace Diagnostic
{
    public class DCodeManagement : Form
    {
        /// <summary>
        /// Diagnostic code that selects the parameter object in LoadWorkGroud and the branch taken
        /// in every later switch. It is public and writable, but ParamArray is built only once, so
        /// changing it afterwards makes the switches cast to a type that may not match the stored
        /// object.
        /// </summary>
        public uint diagCode;
        string sectionName;
        string groupName;
        /// <summary>
        /// Main form passed on to every parameter object; its static DiagnosticStrings table
        /// supplies the labels.
        /// </summary>
        Form1 MainObj;
        /// <summary>
        /// Passed only to the objects for codes 0x0401 and 0x0102, which receive a connection id.
        /// </summary>
        int connectionId;
        int vertical;
        /// <summary>
        /// Holds the parameter objects for this code. LoadWorkGroud adds at most one, so every
        /// reader uses only index 0, and an unknown code leaves the list empty.
        /// </summary>
        ArrayList ParamArray;
        /// <summary>
        /// Container that the parameter objects draw into. It is added to the caller's window
        /// rather than to this form, so the position and size properties below act on it.
        /// </summary>
        Panel ParameterWindow_panel;

        /// <summary>
        /// Takes an explicit vertical position. The panel starts hidden and 1 pixel high at (0,0),
        /// 12 pixels narrower than the host window. The caller is expected to size, place and show
        /// it through X, Y, Height and Visible.
        /// </summary>
        public DCodeManagement(uint code, Form1 obj, int connectionId, String section, String group, TreeView treeObj, Panel window, int VerticalPosition)
        {
            diagCode = code;
            sectionName = section;
            groupName = group;
            MainObj = obj;
            this.connectionId = connectionId;
            vertical = VerticalPosition;

            ParameterWindow_panel = new Panel();
            ParameterWindow_panel.Size = new Size(window.Width - 12, 1);
            ParameterWindow_panel.Location = new Point(0, 0);
            ParameterWindow_panel.Visible = false;
            // Adding the panel to the host window here means it takes part in that window's layout
            // even before it is made visible.
            window.Controls.Add(ParameterWindow_panel);

            // Tree registration runs before the parameter object is created and does not depend on
            // it. Any exception it raises is caught inside, so construction still goes on to
            // LoadWorkGroud.
            RefreshTreeView(treeObj);
            LoadWorkGroud();

        }

        /// <summary>
        /// Same as the other constructor, but the vertical position is fixed at 0 and the panel is
        /// 25 pixels narrower than the host window instead of 12.
        /// </summary>
        public DCodeManagement(uint code, Form1 obj, int connectionId, String section, String group, TreeView treeObj, Panel window)
        {
            diagCode = code;
            sectionName = section;
            groupName = group;
            MainObj = obj;
            this.connectionId = connectionId;
            vertical = 0;

            ParameterWindow_panel = new Panel();
            ParameterWindow_panel.Size = new Size(window.Width - 25, 1);
            ParameterWindow_panel.Location = new Point(0, 0);
            ParameterWindow_panel.Visible = false;
            window.Controls.Add(ParameterWindow_panel);

            RefreshTreeView(treeObj);
            LoadWorkGroud();
        }

        /// <summary>
        /// Returns the vertical position given to the constructor, or 0 when the shorter
        /// constructor was used. Nothing in this class changes it afterwards.
        /// </summary>
        public Int32 VerticalPositioning
        {
            get
            {
                return vertical;
            }
        }

        /// <summary>
        /// Casts the unsigned code to a signed int. Every code handled here is small and keeps its
        /// value, for example 0x0F02 becomes 3842. A value above Int32.MaxValue would come out
        /// negative.
        /// </summary>
        public Int32 Code
        {
            get
            {
                return (Int32)(diagCode);
            }
        }

        /// <summary>
        /// Changing Section or Group only updates the stored name. The tree is not touched until
        /// RefreshTreeView is called again.
        /// </summary>
        public String Section
        {
            get
            {
                return sectionName;
            }
            set
            {
                sectionName = value;
            }
        }

        public String Group
        {
            get
            {
                return groupName;
            }
            set
            {
                groupName = value;
            }
        }

        /// <summary>
        /// Shows or hides the parameter panel, not the form. The name matches the inherited
        /// Form.Visible, so code that reaches this object through a Form reference gets the form's
        /// property instead.
        /// </summary>
        public Boolean Visible
        {
            get
            {
                return ParameterWindow_panel.Visible;
            }
            set
            {
                ParameterWindow_panel.Visible = value;
            }
        }

        /// <summary>
        /// X, Y, Width and Height all act on the parameter panel. Setting X or Y keeps the other
        /// coordinate unchanged.
        /// </summary>
        public Int32 X
        {
            get
            {
                return ParameterWindow_panel.Location.X;
            }
            set
            {
                ParameterWindow_panel.Location = new Point(value, ParameterWindow_panel.Location.Y);
            }
        }

        public Int32 Y
        {
            get
            {
                return ParameterWindow_panel.Location.Y;
            }
            set
            {
                ParameterWindow_panel.Location = new Point(ParameterWindow_panel.Location.X, value);
            }
        }

        public Int32 Width
        {
            get
            {
                return ParameterWindow_panel.Width;
            }
            set
            {
                ParameterWindow_panel.Width = value; ;
            }
        }

        public Int32 Height
        {
            get
            {
                return ParameterWindow_panel.Height;
            }
            set
            {
                ParameterWindow_panel.Height = value;
            }
        }

        /// <summary>
        /// Builds a new ParamArray and adds one parameter object chosen by diagCode. Each object is
        /// given the panel, labels and units, and the main form. Some codes share a class with
        /// different arguments: the 0x0F01 to 0x0F03 group passes different labels and units, and
        /// 0x0402 and 0x0504 differ in the "C" or "Z" tag. A code with no case leaves ParamArray
        /// empty, and the other methods then fall back to their defaults. Calling this again
        /// discards the previous objects without removing whatever they added to the panel.
        /// </summary>
        public void LoadWorkGroud()
        {
            ParamArray = new ArrayList();
            switch (diagCode)
            {
                case 0x0101: ParamArray.Add(new Diagnostic.DCodeImplementations.DParamBaseBool(ParameterWindow_panel, NordaVex.Form1.DiagnosticStrings[24], NordaVex.Form1.DiagnosticStrings[45], NordaVex.Form1.DiagnosticStrings[46], MainObj)); break;
                case 0x0102: ParamArray.Add(new Diagnostic.DCodeImplementations.DParamBaseFloat(ParameterWindow_panel, NordaVex.Form1.DiagnosticStrings[25], "mOhm", MainObj)); break;
                case 0x0104: ParamArray.Add(new Diagnostic.DCodeImplementations.DParamBaseInt(ParameterWindow_panel, NordaVex.Form1.DiagnosticStrings[26], "V", 1000, MainObj)); break;
                case 0x0201: ParamArray.Add(new Diagnostic.DCodeImplementations.DParamBaseBool(ParameterWindow_panel, NordaVex.Form1.DiagnosticStrings[27], NordaVex.Form1.DiagnosticStrings[45], NordaVex.Form1.DiagnosticStrings[46], MainObj)); break;
                case 0x0202: ParamArray.Add(new Diagnostic.DCodeImplementations.DParamBaseInt(ParameterWindow_panel, NordaVex.Form1.DiagnosticStrings[28], "V", 1000, MainObj)); break;
                case 0x0301: ParamArray.Add(new Diagnostic.DCodeImplementations.DParamBaseBool(ParameterWindow_panel, NordaVex.Form1.DiagnosticStrings[29], NordaVex.Form1.DiagnosticStrings[45], NordaVex.Form1.DiagnosticStrings[46], MainObj)); break;
                // Unlike the other boolean entries, this one passes an extra integer argument of
                // 1, which selects a different DParamBaseBool constructor.
                case 0x0302: ParamArray.Add(new Diagnostic.DCodeImplementations.DParamBaseBool(ParameterWindow_panel, NordaVex.Form1.DiagnosticStrings[11], NordaVex.Form1.DiagnosticStrings[47], NordaVex.Form1.DiagnosticStrings[98], 1, MainObj)); break;
                case 0x0303: ParamArray.Add(new Diagnostic.DCodeImplementations.DParamBaseInt(ParameterWindow_panel, NordaVex.Form1.DiagnosticStrings[99], "kOhm", 1000, MainObj)); break;
                // This is the only entry that receives the code and the connection id. It is also
                // the only output list object among these entries that does not use a shared label
                // string.
                case 0x0401: ParamArray.Add(new Diagnostic.DCodeImplementations.DOutputStateListObj(ParameterWindow_panel, NordaVex.Form1.DiagnosticStrings[30], MainObj, diagCode, connectionId)); break;
                case 0x0402: ParamArray.Add(new Diagnostic.DCodeImplementations.DZoneNumberListObj(ParameterWindow_panel, NordaVex.Form1.DiagnosticStrings[31], "C", MainObj)); break;
                case 0x0501: ParamArray.Add(new Diagnostic.DCodeImplementations.DZoneStateListObj(ParameterWindow_panel, NordaVex.Form1.DiagnosticStrings[32], MainObj)); break;
                case 0x0502: ParamArray.Add(new Diagnostic.DCodeImplementations.DZoneVoltageListObj(ParameterWindow_panel, NordaVex.Form1.DiagnosticStrings[33], MainObj)); break;
                case 0x0503: ParamArray.Add(new Diagnostic.DCodeImplementations.DZoneStateListObj(ParameterWindow_panel, NordaVex.Form1.DiagnosticStrings[35], MainObj)); break;
                case 0x0504: ParamArray.Add(new Diagnostic.DCodeImplementations.DZoneNumberListObj(ParameterWindow_panel, NordaVex.Form1.DiagnosticStrings[34], "Z", MainObj)); break;
                // The partition objects take no label from DiagnosticStrings, so their captions
                // are decided inside those classes.
                case 0x0801: ParamArray.Add(new Diagnostic.DCodeImplementations.DPartitionStateListObj(ParameterWindow_panel, MainObj)); break;   
                case 0x0802: ParamArray.Add(new Diagnostic.DCodeImplementations.DPartitionCountDownListObj(ParameterWindow_panel, MainObj)); break;   
                case 0x0803: ParamArray.Add(new Diagnostic.DCodeImplementations.DPartitionAlarmStateListObj(ParameterWindow_panel, MainObj)); break;
                case 0x0701: ParamArray.Add(new Diagnostic.DCodeImplementations.DParamBaseInt(ParameterWindow_panel, NordaVex.Form1.DiagnosticStrings[36], "%", MainObj)); break;   
                case 0x0702: ParamArray.Add(new Diagnostic.DCodeImplementations.DParamBaseString(ParameterWindow_panel, NordaVex.Form1.DiagnosticStrings[37], MainObj)); break;
                case 0x0703: ParamArray.Add(new Diagnostic.DCodeImplementations.DParamBaseInt(ParameterWindow_panel, NordaVex.Form1.DiagnosticStrings[38], "", MainObj)); break;
                case 0x0B01: ParamArray.Add(new Diagnostic.DCodeImplementations.DParamBaseInt(ParameterWindow_panel, NordaVex.Form1.DiagnosticStrings[39], "", NordaVex.Form1.DiagnosticStrings[48], NordaVex.Form1.DiagnosticStrings[49], MainObj)); break;   
                case 0x0B02: ParamArray.Add(new Diagnostic.DCodeImplementations.DParamBaseString(ParameterWindow_panel, NordaVex.Form1.DiagnosticStrings[40], MainObj)); break;
                case 0x0B03: ParamArray.Add(new Diagnostic.DCodeImplementations.DParamSocketConnectionState(ParameterWindow_panel, MainObj)); break;
                case 0x0E01: ParamArray.Add(new Diagnostic.DCodeImplementations.DParamBaseString(ParameterWindow_panel, NordaVex.Form1.DiagnosticStrings[41], MainObj)); break;
                // The item label is built by appending ":" to a shared string, so the caption
                // shown is that text followed by a colon.
                case 0x0601: ParamArray.Add(new Diagnostic.DCodeImplementations.DParamArrayInt(ParameterWindow_panel, NordaVex.Form1.DiagnosticStrings[42], NordaVex.Form1.DiagnosticStrings[50] + ":", "oC", MainObj)); break;
                case 0x0901: ParamArray.Add(new Diagnostic.DCodeImplementations.DParamTroublesList(ParameterWindow_panel, MainObj)); break;
                case 0x0A01: ParamArray.Add(new Diagnostic.DCodeImplementations.DParamDataTransfer(ParameterWindow_panel, MainObj)); break;
                case 0x0C01: ParamArray.Add(new Diagnostic.DCodeImplementations.DRS485deviceInfo(ParameterWindow_panel, NordaVex.Form1.DiagnosticStrings[43], NordaVex.Form1.DiagnosticStrings[51], MainObj)); break;
                case 0x0D01: ParamArray.Add(new Diagnostic.DCodeImplementations.DKeypadsInfo(ParameterWindow_panel, NordaVex.Form1.DiagnosticStrings[44], NordaVex.Form1.DiagnosticStrings[52], MainObj)); break;
                // Voltage, current and power use one class, DOutputVoltageListObj, with literal
                // English labels and units instead of entries from DiagnosticStrings.
                case 0x0F01: ParamArray.Add(new Diagnostic.DCodeImplementations.DOutputVoltageListObj(ParameterWindow_panel, "Voltage", "V", MainObj)); break;
                case 0x0F02: ParamArray.Add(new Diagnostic.DCodeImplementations.DOutputVoltageListObj(ParameterWindow_panel, "Current", "A", MainObj)); break;
                case 0x0F03: ParamArray.Add(new Diagnostic.DCodeImplementations.DOutputVoltageListObj(ParameterWindow_panel, "Power", "W", MainObj)); break;
                case 0x0F04: ParamArray.Add(new Diagnostic.DCodeImplementations.DOutputFaultsListObj(ParameterWindow_panel, "Fault", MainObj)); break;
            }
            return;
        }


        /// <summary>
        /// Reports which values the parameter object currently marks as available. For the zone
        /// number codes and the three boolean codes 0x0101, 0x0201 and 0x0301, the list comes from
        /// the object's GetValues. Every other code, including the boolean code 0x0302, gets a list
        /// holding a single true. If ParamArray is empty, the new list is returned with nothing in
        /// it.
        /// </summary>
        public ArrayList GetValuesAvailability()
        {
            ArrayList arrayList = null;
            arrayList = new ArrayList();

            DZoneNumberListObj zoneNumberListObj = null;
            DParamBaseBool paramBaseBool = null;

            switch (diagCode)
            {
                case 0x402:
                case 0x504:
                    if (this.ParamArray.Count != 0)
                    {
                        // The cast assumes LoadWorkGroud created a DZoneNumberListObj for these
                        // two codes. If the type created there changes, this line throws
                        // InvalidCastException.
                        zoneNumberListObj = (DZoneNumberListObj)this.ParamArray[0];
                        arrayList = zoneNumberListObj.GetValues();
                    }
                    break;
                case 0x101:
                case 0x201:
                case 0x301:
                    if (this.ParamArray.Count != 0)
                    {
                        paramBaseBool = (DParamBaseBool)this.ParamArray[0];
                        arrayList = paramBaseBool.GetValues();
                    }
                    break;
                default: arrayList.Add(true); break;
            }
            return arrayList;
        }

        /// <summary>
        /// Works like GetValuesAvailability but asks the zone number object for its types. All
        /// codes other than 0x0402 and 0x0504 return a single true, and those two return an empty
        /// list when ParamArray is empty.
        /// </summary>
        public ArrayList GetValuesTypes()
        {
            ArrayList arrayList = null;
            arrayList = new ArrayList();

            DZoneNumberListObj zoneNumberListObj = null;

            switch (diagCode)
            {
                case 0x402:
                case 0x504:
                    if (this.ParamArray.Count != 0)
                    {
                        zoneNumberListObj = (DZoneNumberListObj)this.ParamArray[0];
                        arrayList = zoneNumberListObj.GetTypes();
                    }
                    break;
                default: arrayList.Add(true); break;
            }
            return arrayList;
        }

        /// <summary>
        /// Only code 0x0102 reacts. Its float parameter object is asked to add a method control,
        /// and it receives the parent code, the main form and this view's connection id. Any other
        /// code does nothing.
        /// </summary>
        public void AddButtonForMethod(uint parent_code)
        {
            
            DParamBaseFloat paramBaseFloat = null;
            switch (diagCode)
            {
                case 0x102:
                    if (this.ParamArray.Count != 0)
                    {
                        paramBaseFloat = (DParamBaseFloat)this.ParamArray[0];
                        paramBaseFloat.AddMethod(parent_code, MainObj, connectionId);
                    }

                // The break sits outside the if, so an empty ParamArray simply skips the call.
                break;
            }
        }

        /// <summary>
        /// Sends a raw response buffer to the parse method of the parameter object that matches
        /// diagCode and returns the text that method produces. The parsers do not share a
        /// signature: some take only the buffer and answer type, some also take IsValue, and the
        /// zone voltage and output list parsers take IsType too. IsValue and IsType are presumably
        /// the lists from GetValuesAvailability and GetValuesTypes. The buffer is an unmanaged
        /// pointer, so the caller must keep it valid for the length each parser reads. An empty
        /// ParamArray returns an empty string.
        /// </summary>
        public unsafe String UpdateValues(SByte* buffer, ArrayList IsValue, SByte answerType, ArrayList IsType)
        {
            String returnValue = null;
            returnValue = "";
            switch (diagCode)
            {
                case 0x101:
                    if (this.ParamArray.Count > 0) 
                    {
                        DParamBaseBool paramBaseBool = (DParamBaseBool)ParamArray[0];
                        returnValue = paramBaseBool.DataParser( buffer, IsValue, answerType);
                    }
                    break;
                case 0x102:
                    if (this.ParamArray.Count > 0) 
                    {
                        DParamBaseFloat paramBaseFloat = (DParamBaseFloat)ParamArray[0];
                        returnValue = paramBaseFloat.DataParser(buffer, IsValue, answerType);
                    }
                    break;
                case 0x104:
                    if (this.ParamArray.Count > 0) 
                    {
                        DParamBaseInt paramBaseInt = (DParamBaseInt)ParamArray[0];
                        returnValue = paramBaseInt.DataParser(buffer, IsValue, answerType);
                    }
                    break; 
                
                case 0x201:
                    if (this.ParamArray.Count > 0) 
                    {
                        DParamBaseBool paramBaseBool = (DParamBaseBool)ParamArray[0];
                        returnValue = paramBaseBool.DataParser( buffer, IsValue, answerType);
                    }
                    break;
                case 0x202:
                    if (this.ParamArray.Count > 0) 
                    {
                        DParamBaseInt paramBaseInt = (DParamBaseInt)ParamArray[0];
                        returnValue = paramBaseInt.DataParser(buffer, IsValue, answerType);
                    }
                    break;

                case 0x301:
                    if (this.ParamArray.Count > 0) 
                    {
                        DParamBaseBool paramBaseBool = (DParamBaseBool)ParamArray[0];
                        returnValue = paramBaseBool.DataParser(buffer, IsValue, answerType);
                    }
                    break;
                case 0x302:
                    if (this.ParamArray.Count > 0) 
                    {
                        DParamBaseBool paramBaseBool = (DParamBaseBool)ParamArray[0];
                        returnValue = paramBaseBool.DataParser(buffer, IsValue, answerType);
                    }
                    break;
                case 0x303:
                    if (this.ParamArray.Count > 0) 
                    {
                        DParamBaseInt paramBaseInt = (DParamBaseInt)ParamArray[0];
                        returnValue = paramBaseInt.DataParser(buffer, IsValue, answerType);
                    }
                    break;
                    
                // Output states get the IsValue list, while the zone number lists that follow are
                // parsed from the buffer and answer type only.
                case 0x401:
                    if (this.ParamArray.Count > 0)
                    {
                        DOutputStateListObj outputStateListObj = (DOutputStateListObj)ParamArray[0];
                        returnValue = outputStateListObj.DataParser(buffer, IsValue, answerType);
                    }
                    break;
                case 0x402:
                    if (this.ParamArray.Count > 0) 
                    {
                        DZoneNumberListObj zoneNumberListObj = (DZoneNumberListObj)ParamArray[0];
                        returnValue = zoneNumberListObj.DataParser(buffer, answerType);
                    }
                    break;
                    
                case 0x501:
                    if (this.ParamArray.Count > 0)
                    {
                        DZoneStateListObj zoneStateListObj = (DZoneStateListObj)ParamArray[0];
                        returnValue = zoneStateListObj.DataParser(buffer, IsValue, answerType);
                    }
                    break;
                // Zone voltages are the only zone case that also passes IsType.
                case 0x502:
                    if (this.ParamArray.Count > 0) 
                    {
                        DZoneVoltageListObj zoneVoltageListObj = (DZoneVoltageListObj)ParamArray[0];
                        returnValue = zoneVoltageListObj.DataParser( buffer, IsValue, answerType, IsType);
                    }
                    break;
                case 0x503:
                    if (this.ParamArray.Count > 0)
                    {
                        DZoneStateListObj zoneStateListObj = (DZoneStateListObj)ParamArray[0];
                        returnValue = zoneStateListObj.DataParser( buffer, IsValue, answerType);
                    }
                    break;
                case 0x504:
                    if (this.ParamArray.Count > 0) 
                    {
                        DZoneNumberListObj zoneNumberListObj = (DZoneNumberListObj)ParamArray[0];
                        returnValue = zoneNumberListObj.DataParser(buffer, answerType);
                    }
                    break;
                
                case 0x801:
                    if (this.ParamArray.Count > 0)
                    {
                        DPartitionStateListObj partitionStateListObj = (DPartitionStateListObj)ParamArray[0];
                        returnValue = partitionStateListObj.DataParser(buffer, answerType);
                    }
                    break;   
                case 0x802:
                    if (this.ParamArray.Count > 0)
                    {
                        DPartitionCountDownListObj partitionCountDownListObj = (DPartitionCountDownListObj)ParamArray[0];
                        returnValue = partitionCountDownListObj.DataParser(buffer, answerType);
                    }
                    break;   
                case 0x803:
                    if (this.ParamArray.Count > 0)
                    {
                        DPartitionAlarmStateListObj partitionAlarmStateListObj = (DPartitionAlarmStateListObj)ParamArray[0];
                        returnValue = partitionAlarmStateListObj.DataParser(buffer, answerType);
                    }
                    break;   
                
                case 0x701:
                    if (this.ParamArray.Count > 0) 
                    {
                        DParamBaseInt paramBaseInt = (DParamBaseInt)ParamArray[0];
                        returnValue = paramBaseInt.DataParser(buffer, IsValue, answerType);
                    }
                    break;   
                case 0x702:
                    if (this.ParamArray.Count > 0) 
                    {
                        DParamBaseString paramBaseString = (DParamBaseString)ParamArray[0];
                        returnValue = paramBaseString.DataParser(buffer, IsValue, answerType);
                    }
                    break;
                case 0x703:
                    if (this.ParamArray.Count > 0) 
                    {
                        DParamBaseInt paramBaseInt = (DParamBaseInt)ParamArray[0];
                        returnValue = paramBaseInt.DataParser(buffer, IsValue, answerType);
                    }
                    break;
                case 0xB01:
                    if (this.ParamArray.Count > 0) 
                    {
                        DParamBaseInt paramBaseInt = (DParamBaseInt)ParamArray[0];
                        returnValue = paramBaseInt.DataParser(buffer, IsValue, answerType);
                    }
                    break;   
                case 0xB02:
                    if (this.ParamArray.Count > 0) 
                    {
                        DParamBaseString paramBaseString = (DParamBaseString)ParamArray[0];
                        returnValue = paramBaseString.DataParser(buffer, IsValue, answerType);
                    }
                    break;
                case 0xB03:
                    if (this.ParamArray.Count > 0)
                    {
                        DParamSocketConnectionState socketConnection = (DParamSocketConnectionState)ParamArray[0];
                        returnValue = socketConnection.DataParser(buffer, answerType);
                    }
                    break;
                case 0xE01:
                    if (this.ParamArray.Count > 0) 
                    {
                        DParamBaseString paramBaseString = (DParamBaseString)ParamArray[0];
                        returnValue = paramBaseString.DataParser(buffer, IsValue, answerType);
                    }
                    break;
                case 0x601:
                    if (this.ParamArray.Count > 0) 
                    {
                        DParamArrayInt paramArrayInt = (DParamArrayInt)ParamArray[0];
                        returnValue = paramArrayInt.DataParser(buffer, answerType);
                    }
                    break;
                case 0x901:
                    if (this.ParamArray.Count > 0) 
                    {
                        DParamTroublesList paramTroublesList = (DParamTroublesList)ParamArray[0];
                        returnValue = paramTroublesList.DataParser(buffer, answerType);
                    }
                    break;
                case 0xA01:
                    if (this.ParamArray.Count > 0) 
                    {
                        DParamDataTransfer paramDataTransfer = (DParamDataTransfer)ParamArray[0];
                        returnValue = paramDataTransfer.DataParser(buffer, answerType);
                    }
                    break;
                case 0xC01:
                    if (this.ParamArray.Count > 0) 
                    {
                        DRS485deviceInfo rs485 = (DRS485deviceInfo)ParamArray[0];
                        returnValue = rs485.DataParser(buffer, answerType);
                    }
                    break;

                case 0xD01:
                    if (this.ParamArray.Count > 0) 
                    {
                        DKeypadsInfo keypad = (DKeypadsInfo)ParamArray[0];
                        returnValue = keypad.DataParser(buffer, answerType);
                    }
                    break;

                // All three codes were given a DOutputVoltageListObj in LoadWorkGroud, so one
                // branch with a shared cast serves all of them.
                case 0x0F01:
                case 0x0F02:
                case 0x0F03:
                    if (this.ParamArray.Count > 0)
                    {
                        DOutputVoltageListObj outVoltageListObj = (DOutputVoltageListObj)ParamArray[0];
                        returnValue = outVoltageListObj.DataParser(buffer, IsValue, answerType, IsType);
                    }
                    break;
                case 0x0F04:
                    if (this.ParamArray.Count > 0)
                    {
                        DOutputFaultsListObj outFaultsListObj = (DOutputFaultsListObj)ParamArray[0];
                        returnValue = outFaultsListObj.DataParser(buffer, IsValue, answerType, IsType);
                    }
                    break;

                // Any code without a parser returns an explanatory string instead of an empty one.
                // The uint is concatenated in decimal, so code 0x0A02 gives "DataParser is not
                // provided for specified object [2562]".
                default : 
                    uint  add = diagCode;    
                    returnValue = "DataParser is not provided for specified object [" + add;
                    returnValue = returnValue + "]"; 
                break;
            }
            return returnValue;
        }

       /// <summary>
       /// Makes sure the tree has a top-level node whose text equals sectionName and, when
       /// groupName is not null or empty, a child node with that text under it. Only the first
       /// matching section is examined, and the text comparison is exact and case-sensitive. For
       /// example, if the tree holds section "A" with child "x", then section "A" with group "y"
       /// adds "y" under "A", while group "x" adds nothing. Views that share a section therefore
       /// share one node.
       /// </summary>
       public void RefreshTreeView(TreeView treeObj)
       {
           int index;
           TreeNode temp = null;
           int find_value;
           int find_addres;
           int find_group;
           Exception e_rslt;
           String e_msg = null;
           e_rslt = null;
           // Flags: find_value records whether the section exists, find_addres whether the group
           // exists under it, and find_group holds the section's index for adding a missing group.
           find_value = 0;
           find_addres = 0;
           find_group = 0;
           
           try
           {
                // Drawing is suspended while nodes are searched and added, and EndUpdate at the
                // end of the try resumes it.
                treeObj.BeginUpdate();
                for (index = 0; index < treeObj.Nodes.Count; index++) 
                {
                    if( treeObj.Nodes[index].Text == sectionName ) 
                    {
                        // The group search runs only when a group name is given, so a section-only
                        // view leaves find_addres at 0. The later branch also requires a non-empty
                        // group name before adding anything.
                        if( groupName != null && groupName.Length != 0 ) 
                        {
                            for (Int32 i = 0; i < treeObj.Nodes[index].Nodes.Count; i++) 
                            {
                                if (treeObj.Nodes[index].Nodes[i].Text == groupName)
                                {  
                                    find_addres = 1;
                                    break;
                                }
                                else 
                                {
                                    continue;
                                }
                            }
                        }
                        find_group = index;
                        find_value = 1;                    
                        break;
                    }
                    else{
                        continue;
                    }
                }
                if( find_value == 0 ) 
                {
                    temp = new TreeNode((sectionName));
                    treeObj.Nodes.Add(temp);
                    if( groupName != null && groupName.Length != 0 ) 
                    {
                        TreeNode temp1 = new TreeNode((groupName));
                        // IndexOf finds the section node that was just added, so the group becomes
                        // a child of that new node.
                        treeObj.Nodes[(treeObj.Nodes.IndexOf(temp))].Nodes.Add(temp1);
                    }                                            
                } else if( find_addres == 0 && groupName != null && groupName.Length != 0)
                {
                    TreeNode temp1 = new TreeNode((groupName));
                    treeObj.Nodes[(find_group)].Nodes.Add(temp1);
                }
                treeObj.EndUpdate();
           }
            catch (Exception e)
            {
                e_rslt = e;
                e_msg = e.Message;
            }
        }

    }
}
