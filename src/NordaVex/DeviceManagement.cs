/*
 * Wraps a single device-specific management object behind one facade, choosing its class from the
 * integer device type given at construction. Type 17 creates an ESIM4_management, type 18 creates
 * an ESIM022_management, and any other type creates nothing. The created object is stored as the
 * only entry of deviceList. Every later call switches on the same type, casts deviceList[0] back
 * to the matching class and forwards the call to it. When there is no handler, commands do nothing
 * and value-returning calls fall back to a default, while Dispose hides and disposes the handler
 * through ReleaseDevices.
 */
using System;
using System.Collections;

namespace NordaVex
{
    /// <summary>
    /// Implements IDisposable so the owner can release the created handler; the release happens
    /// only through Dispose(true), which the public Dispose calls.
    /// </summary>
    class DeviceManagement : IDisposable
    {
        /// <summary>
        /// Device type code that selects the handler class at construction and the switch branch in
        /// every forwarding method, so it must stay equal to the type the stored handler was built
        /// for.
        /// </summary>
        int devTipas = 0;
        /// <summary>
        /// Connection identifier handed to the handler's constructor as a value; changing this
        /// field later does not change what the handler already received.
        /// </summary>
        int connectionId = 0;
        /// <summary>
        /// Main form passed through to the handler's constructor; this class only stores it and
        /// never calls it.
        /// </summary>
        Form1 MainObj = null;

        /// <summary>
        /// Holds at most one handler, always at index 0; it stays empty when the type is neither 17
        /// nor 18, which turns every forwarding method into a no-op for such types.
        /// </summary>
        ArrayList deviceList;
     
        public DeviceManagement(int devtype, int connectionId, Form1 obj)
        {
            devTipas = devtype;
            this.connectionId = connectionId;
            MainObj = obj;
            deviceList = new ArrayList();
            ESIM4_management esim4man = null;
            ESIM022_management esim022man = null;
             
            // Each matching branch creates exactly one handler and makes it visible at once; for
            // example, devtype 18 with connectionId 3 builds ESIM022_management(3, obj) and stores
            // it at index 0.
            switch (devTipas)
            {
                case 17:
                    if (deviceList.Count == 0)
                    {
                        esim4man = new ESIM4_management(this.connectionId, MainObj);
                        esim4man.Visible = true;
                        deviceList.Add(esim4man);
                    }
                    break;
                case 18:
                    if (deviceList.Count == 0)
                    {
                        esim022man = new ESIM022_management(this.connectionId, MainObj);
                        esim022man.Visible = true;
                        deviceList.Add(esim022man);
                    }
                    break;
                // An unknown type leaves the list empty; the object still constructs normally and
                // later calls do nothing.
                default:
                    break;
            }
        } 

        /// <summary>
        /// Hides the handler before disposing it; called only from Dispose(true), and it does
        /// nothing when no handler was created.
        /// </summary>
        private void ReleaseDevices()
        {
            ESIM4_management esim4man = null;
            ESIM022_management esim022man = null;
            switch (devTipas)
            {
                case 17:
                    if (deviceList.Count != 0)
                    {
                        esim4man = (ESIM4_management)deviceList[0];
                        esim4man.Visible = false;
                        esim4man.Dispose();
                    }
                    break;
                case 18:
                    if (deviceList.Count != 0)
                    {
                        esim022man = (ESIM022_management)deviceList[0];
                        esim022man.Visible = false;                        
                        esim022man.Dispose();
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Passes the raw HID message pointer straight to the handler's ParseHIDMessage; this
        /// method neither reads nor keeps the buffer, so the buffer's length and lifetime are
        /// settled between the caller and the handler.
        /// </summary>
        public unsafe void ParseMessage(SByte* buffer)
        {
            ESIM4_management esim4man = null;
            ESIM022_management esim022man = null;
            switch (devTipas)
            {
                case 17:
                    if (deviceList.Count != 0)
                    {
                        esim4man = (ESIM4_management)deviceList[0];
                        esim4man.ParseHIDMessage(buffer);
                    }
                    break;
                case 18:
                    if (deviceList.Count != 0)
                    {
                        esim022man = (ESIM022_management)deviceList[0];
                        esim022man.ParseHIDMessage(buffer);
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Forwards the request to start reading the device configuration; nothing is returned or
        /// checked here, so any result or failure is reported by the handler itself.
        /// </summary>
        public void StartReadingConfig() 
        {
            ESIM4_management esim4man = null;
            ESIM022_management esim022man = null;
            switch (devTipas)
            {
                case 17:
                    if (deviceList.Count != 0)
                    {
                        esim4man = (ESIM4_management)deviceList[0];
                        esim4man.StartReadingDevConfig();
                    }
                    break;
                case 18:
                    if (deviceList.Count != 0)
                    {
                        esim022man = (ESIM022_management)deviceList[0];
                        esim022man.StartReadingDevConfig();
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Forwards the request to start writing the configuration to the device, with the same
        /// silent no-op when no handler exists.
        /// </summary>
        public void StartWritingConfig()
        {
            ESIM4_management esim4man = null;
            ESIM022_management esim022man = null;
            switch (devTipas)
            {
                case 17:
                    if (deviceList.Count != 0)
                    {
                        esim4man = (ESIM4_management)deviceList[0];
                        esim4man.StartWritingDevConfig();
                    }
                    break;
                case 18:
                    if (deviceList.Count != 0)
                    {
                        esim022man = (ESIM022_management)deviceList[0];
                        esim022man.StartWritingDevConfig();
                    }
                    break;
                default:
                    break;
            }
        }


        /// <summary>
        /// Starts the handler's diagnostic routine; both supported types expose the same method
        /// name, so only the cast differs between branches.
        /// </summary>
        public void StartDiagnostic()
        {
            ESIM4_management esim4man = null;
            ESIM022_management esim022man = null;
            switch (devTipas)
            {
                case 17:
                    if (deviceList.Count != 0)
                    {
                        esim4man = (ESIM4_management)deviceList[0];
                        esim4man.StartDevDiagnostic();
                    }
                    break;
                case 18:
                    if (deviceList.Count != 0)
                    {
                        esim022man = (ESIM022_management)deviceList[0];
                        esim022man.StartDevDiagnostic();
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Returns the handler's result code for saving to the given file; returns 0 when the type
        /// has no handler, so a caller cannot tell that case apart from a handler that itself
        /// returns 0.
        /// </summary>
        public int SaveConfigToFile(string filename)
        {
            ESIM4_management esim4man = null;
            ESIM022_management esim022man = null;
            switch (devTipas)
            {
                case 17:
                    if (deviceList.Count != 0)
                    {
                        esim4man = (ESIM4_management)deviceList[0];
                        return esim4man.SaveDevConfigToFile(filename);
                    }
                    break;
                case 18:
                    if (deviceList.Count != 0)
                    {
                        esim022man = (ESIM022_management)deviceList[0];
                        return esim022man.SaveDevConfigToFile(filename);
                    }
                    break;
                default:
                    break;
            }
            return 0;
        }

        /// <summary>
        /// Returns the handler's result code for loading from the given file, or 0 when no handler
        /// exists, with the same ambiguity as saving.
        /// </summary>
        public int LoadConfigFromFile(string filename)
        {
            ESIM4_management esim4man = null;
            ESIM022_management esim022man = null;
            switch (devTipas)
            {
                case 17:
                    if (deviceList.Count != 0)
                    {
                        esim4man = (ESIM4_management)deviceList[0];
                        return esim4man.LoadDevConfigFromFile(filename);
                    }
                    break;
                case 18:
                    if (deviceList.Count != 0)
                    {
                        esim022man = (ESIM022_management)deviceList[0];
                        return esim022man.LoadDevConfigFromFile(filename);
                    }
                    break;
                default:
                    break;
            }
            return 0;
        }

        /// <summary>
        /// Asks the handler to refresh its displayed text; a caller uses this after something shown
        /// by the handler has changed.
        /// </summary>
        public void UpdateText()
        {
            ESIM4_management esim4man = null;
            ESIM022_management esim022man = null;
            switch (devTipas)
            {
                case 17:
                    if (deviceList.Count != 0)
                    {
                        esim4man = (ESIM4_management)deviceList[0];
                        esim4man.UpdateDevText(); 
                    }
                    break;
                case 18:
                    if (deviceList.Count != 0)
                    {
                        esim022man = (ESIM022_management)deviceList[0];
                        esim022man.UpdateDevText();
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Setting this after construction does not replace the handler, so the forwarding methods
        /// would cast deviceList[0] to the class of the new type; it should only be set to the type
        /// the handler was created for.
        /// </summary>
        public int DeviceId
        {
            get { return devTipas; }
            set { devTipas = value; }
        }

        /// <summary>
        /// The setter changes only this object's copy; the handler keeps the identifier it was
        /// constructed with.
        /// </summary>
        public int ConnectionId
        {
            get { return connectionId; }
            set { connectionId = value; }
        }

        /// <summary>
        /// Only the ESIM4 handler offers a parameter list, so any type other than 17 returns at
        /// once before the list is checked.
        /// </summary>
        public void QRParametersList()
        {
            ESIM4_management esim4man = null;
            if (devTipas != 17)
                return;
            if (deviceList.Count != 0)
            {
                esim4man = (ESIM4_management)deviceList[0];
                esim4man.DevParametersList();
            }
        }

        /// <summary>
        /// Same guard as QRParametersList: the command list exists only for type 17, and other
        /// types return without effect.
        /// </summary>
        public void QRCommandsList()
        {
            ESIM4_management esim4man = null;
            if (devTipas != 17)
                return;
            if (deviceList.Count != 0)
            {
                esim4man = (ESIM4_management)deviceList[0];
                esim4man.DevCommandsList();
            }
        }

        /// <summary>
        /// Defaults to "0000", which is returned when the type is not 17 or no handler exists;
        /// otherwise the handler's SMS password is returned unchanged.
        /// </summary>
        public string GetPassword()
        {
            string res = "0000";
            ESIM4_management esim4man = null;
            if (devTipas != 17)
                return res;
            if (deviceList.Count != 0)
            {
                esim4man = (ESIM4_management)deviceList[0];
                res = esim4man.GetSMSPassword();
            }
            return res;
        }

        /// <summary>
        /// Passes the date and time parts through as strings without parsing or validating them, so
        /// any format rules are applied by the handler.
        /// </summary>
        public void SetClock(string Year, string Month, string Day, string Hour, string Minute)
        {
            ESIM4_management esim4man = null;
            ESIM022_management esim022man = null;
            switch (devTipas)
            {
                case 17:
                    if (deviceList.Count != 0)
                    {
                        esim4man = (ESIM4_management)deviceList[0];
                        esim4man.SetDevClock(Year, Month, Day, Hour, Minute);                        
                    }
                    break;
                case 18:
                    if (deviceList.Count != 0)
                    {
                        esim022man = (ESIM022_management)deviceList[0];
                        esim022man.SetDevClock(Year, Month, Day, Hour, Minute);                        
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Write-only property: setting it shows or hides the handler, and the current visibility
        /// can only be read from the handler itself.
        /// </summary>
        public bool Visible
        {

            set
            {
                ESIM4_management esim4man = null;
                ESIM022_management esim022man = null;
                switch (devTipas)
                {
                    case 17:
                        if (deviceList.Count != 0)
                        {
                            esim4man = (ESIM4_management)deviceList[0];
                            esim4man.Visible = value;
                        }
                        break;
                    case 18:
                        if (deviceList.Count != 0)
                        {
                            esim022man = (ESIM022_management)deviceList[0];
                            esim022man.Visible = value;
                        }
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Releases the handler only when disposing is true; with false nothing is done here.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
                ReleaseDevices();            
        }

        /// <summary>
        /// Releases the handler and suppresses finalization for this object.
        /// </summary>
        public void Dispose()
        {            
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
