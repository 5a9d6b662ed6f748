using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace NordaVex
{
    /// <summary>
    /// What the Quick Start Guide (QuickStartGuide, controlsList key 3) asks of the page it opens
    /// over: the ePIR models 6 (Config868), 16 (Config868W) and 19 (ConfigPir3).
    /// The basic settings are read and written at the offsets the pages' fill and SAVE methods use:
    /// for model 6 those of Sec868_MainSettings, for model 16 those of SecSC_Settings. The ePIR3
    /// block keeps its RF node table at 3060 as the ePIRW block does (RFNodeTable), and none of
    /// the ePIR3 code uses the ePIRW settings offsets below it, so model 19 takes the ePIRW ones.
    /// </summary>
    public partial class Form1
    {
        /// <summary>
        /// Shows the wizard over the page, creating it once and keeping it under key 3.
        /// fromStart asks for the intro page (first-time configuration).
        /// </summary>
        public void RunWizardNew(bool fromStart)
        {
            QuickStartGuide wizard = null;
            try
            {
                if (controlsList.ContainsKey(3))
                {
                    wizard = (QuickStartGuide)controlsList[3];
                }
                else
                {
                    wizard = new QuickStartGuide(this);
                    controlsList.Add(3, wizard);
                }
                wizard.IsIntroRequired = fromStart;
                wizard.Visible = true;
            }
            catch (Exception ex)
            {
                ErrorToFile(ex.Message + ": " + ex.StackTrace);
            }
        }

        /// <summary>The device's answer to a write: the wizard, if it is writing, shows the result.</summary>
        private void WizardWriteAnswer(bool ok)
        {
            if (controlsList.ContainsKey(3))
            {
                ((QuickStartGuide)controlsList[3]).SettingsWritten(ok);
            }
        }

        private unsafe int WizardPageModel
        {
            get { return *((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 5); }
        }

        private unsafe int WizardPageVersion
        {
            get { return *(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8); }
        }

        /// <summary>The block of the page's model with the 56-byte zone and 22-byte output records.</summary>
        private unsafe byte* WizardBlock()
        {
            switch (WizardPageModel)
            {
                case 6:
                    return (byte*)Config868;
                case 16:
                    return (byte*)Config868W;
                case 19:
                    return (byte*)ConfigPir3;
            }
            return null;
        }

        private unsafe string WizardText(byte* field, int size)
        {
            return new string((sbyte*)field, 0, size).Split('\0')[0];
        }

        /// <summary>A zero-padded text field; an empty text stores '#' when emptyAsHash.</summary>
        private unsafe void WizardSetText(byte* field, int size, string text, bool emptyAsHash)
        {
            Module1.memset((void*)field, 0, (uint)size);
            if (emptyAsHash && text == "")
            {
                *field = 0x23;
                return;
            }
            IntPtr pText = Marshal.StringToHGlobalAnsi(text);
            CopyConfigString((sbyte*)field, (sbyte*)pText.ToPointer(), size);
            Marshal.FreeHGlobal(pText);
        }

        /// <summary>A phone slot: '#' first marks an empty one.</summary>
        private unsafe string WizardPhone(byte* slot)
        {
            if (*slot == 0x23)
            {
                return "";
            }
            return WizardText(slot, 20);
        }

        /// <summary>
        /// The page's basic settings for the wizard: LangList, SelectedLang, SMSPass, AdminPassOn,
        /// AdminPass, UserCount and User1..User10, InfoFreq and InfoTime (days and hour of the
        /// info message; "" where the model has none), ZoneMsg and SmartSecOn.
        /// </summary>
        public unsafe Dictionary<string, object> GetEpirBasicParams()
        {
            Dictionary<string, object> p = new Dictionary<string, object>();
            byte* block = WizardBlock();
            ArrayList langList = new ArrayList();
            foreach (object item in comboBox219.Items)
            {
                langList.Add(item.ToString());
            }
            p["LangList"] = langList;
            p["SelectedLang"] = -1;
            int userCount = 5;
            if (WizardPageModel == 6)
            {
                // Sec868_MainSettings: password 2628, five phones from 2633, info 2609/2610,
                // language 2736, the first zone's name as the alarm text.
                if (*(block + 2736) < langList.Count)
                {
                    p["SelectedLang"] = (int)*(block + 2736);
                }
                p["SMSPass"] = WizardText(block + 2628, 5);
                p["AdminPassOn"] = false;
                p["AdminPass"] = "";
                for (int i = 0; i < 5; i++)
                {
                    p["User" + (i + 1)] = WizardPhone(block + 2633 + i * 20);
                }
                p["InfoFreq"] = (*(block + 2609)).ToString();
                p["InfoTime"] = (*(block + 2610)).ToString();
                ZoneNameUnicode((sbyte*)block);
                p["ZoneMsg"] = new string((char*)((byte*)buf99 + 163840));
                p["SmartSecOn"] = Config868->bSmartSecurityEnabled != 0;
            }
            else
            {
                // SecSC_Settings: password 2738, phones from 2743 (ten from version 2), the HID
                // password at 5278, the alert text at 4144.
                if (WizardPageVersion >= 2)
                {
                    userCount = 10;
                }
                p["InfoFreq"] = "";
                p["InfoTime"] = "";
                p["SMSPass"] = WizardText(block + 2738, 5);
                p["AdminPassOn"] = true;
                p["AdminPass"] = WizardText(block + 5278, 10);
                for (int i = 0; i < userCount; i++)
                {
                    p["User" + (i + 1)] = WizardPhone(block + 2743 + i * 20);
                }
                if (WizardPageModel == 16)
                {
                    // The ePIRW's All's OK message (SecSC_Settings): 4198 is 0 while it is sent,
                    // 4199 weekly, 4200 monthly, else daily, at the hour of WizardInfoHour.
                    bool on = *(block + 4198) == 0;
                    p["InfoFreq"] = !on ? "0" : *(block + 4200) == 1 ? "30" : *(block + 4199) == 1 ? "7" : "1";
                    p["InfoTime"] = on ? (*WizardInfoHour(block)).ToString() : "0";
                }
                p["ZoneMsg"] = WizardText(block + 4144, 24);
                p["SmartSecOn"] = (WizardPageModel == 16 ? Config868W->bSmartSecurityEnabled : ConfigPir3->bSmartSecurityEnabled) != 0;
            }
            p["UserCount"] = userCount;
            return p;
        }

        /// <summary>
        /// The inverse of GetEpirBasicParams at the same offsets; for models 6 and 16 the page's
        /// screen is filled again from the block, so the pack that the write runs keeps the values.
        /// </summary>
        public unsafe void SetEpirBasicParams(Dictionary<string, object> p)
        {
            byte* block = WizardBlock();
            int userCount = (int)p["UserCount"];
            if (WizardPageModel == 6)
            {
                if ((int)p["SelectedLang"] >= 0)
                {
                    *(block + 2736) = (byte)(int)p["SelectedLang"];
                }
                WizardSetText(block + 2628, 5, (string)p["SMSPass"], false);
                for (int i = 0; i < 5; i++)
                {
                    WizardSetText(block + 2633 + i * 20, 20, ParseTelNumber(false, (string)p["User" + (i + 1)]), true);
                }
                *(block + 2609) = (byte)int.Parse((string)p["InfoFreq"]);
                *(block + 2610) = (byte)int.Parse((string)p["InfoTime"]);
                IntPtr pName = Marshal.StringToHGlobalUni((string)p["ZoneMsg"]);
                SaveZoneNameUnicode((char*)pName.ToPointer());
                Marshal.FreeHGlobal(pName);
                Module1.strcpy((sbyte*)block, (sbyte*)buf99);
                Config868->bSmartSecurityEnabled = (byte)((bool)p["SmartSecOn"] ? 1 : 0);
                Sec868_MainSettings();
            }
            else
            {
                WizardSetText(block + 2738, 5, (string)p["SMSPass"], false);
                WizardSetText(block + 5278, 10, (string)p["AdminPass"], false);
                for (int i = 0; i < userCount; i++)
                {
                    // As SecSC_SettingsSAVE: an empty slot other than the first is '#'.
                    WizardSetText(block + 2743 + i * 20, 20, (string)p["User" + (i + 1)], i != 0);
                }
                WizardSetText(block + 4144, 24, (string)p["ZoneMsg"], false);
                if (WizardPageModel == 16)
                {
                    // The info message as the All's OK message: none (or hourly, which it has
                    // not) is off, 7 to 29 days weekly, 30 and more monthly, else daily.
                    int days = int.Parse((string)p["InfoFreq"]);
                    *(block + 4198) = (byte)(days == 0 ? 1 : 0);
                    *(block + 4199) = (byte)(days >= 7 && days < 30 ? 1 : 0);
                    *(block + 4200) = (byte)(days >= 30 ? 1 : 0);
                    if (days != 0)
                    {
                        *WizardInfoHour(block) = (byte)int.Parse((string)p["InfoTime"]);
                    }
                    Config868W->bSmartSecurityEnabled = (byte)((bool)p["SmartSecOn"] ? 1 : 0);
                    SecSC_Settings();
                }
                else
                {
                    ConfigPir3->bSmartSecurityEnabled = (byte)((bool)p["SmartSecOn"] ? 1 : 0);
                }
                FirstPassHID = (string)p["AdminPass"];
            }
            Module1.buf99->DeviceConnected[SelectedDevicePage].hasUnsavedConfiguration = 1;
        }

        /// <summary>
        /// The ePIRW's hour of the All's OK message, as SecSC_Settings reads it (textBox229): 2729,
        /// from version 2 5893.
        /// </summary>
        private unsafe byte* WizardInfoHour(byte* block)
        {
            return block + (WizardPageVersion >= 2 ? 5893 : 2729);
        }

        /// <summary>
        /// The RF node index of rfid in the page's RF table (16 records of 32 bytes), -1 if it is
        /// not paired.
        /// </summary>
        private unsafe int WizardRfIndex(string rfid)
        {
            byte* nodes = RFNodeTable(WizardPageModel);
            for (int i = 0; nodes != null && i < 16; i++)
            {
                if (RFNodeId(nodes + i * 32) == rfid.ToUpper())
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>Whether the page's RF table holds rfid.</summary>
        public bool IsRfPaired(string rfid)
        {
            return WizardRfIndex(rfid) >= 0;
        }

        /// <summary>
        /// The index-th zone record (34 of 56 bytes) linked to the RF device: for model 6 byte +51
        /// is 2 and +49 the node (Form1.Epir868RFAndMainSave.cs), for the others +53 is 2 and +51 the node
        /// (RFzonesRefreshSC). Null when there is none.
        /// </summary>
        private unsafe byte* WizardRfZone(string rfid, int index)
        {
            int node = WizardRfIndex(rfid);
            byte* block = WizardBlock();
            bool epir868 = WizardPageModel == 6;
            for (int k = 0; node >= 0 && k < 34; k++)
            {
                byte* record = block + k * 56;
                bool linked = epir868 ? (record[51] == 2 && record[49] == node) : (record[53] == 2 && record[51] == node);
                if (linked && index-- == 0)
                {
                    return record;
                }
            }
            return null;
        }

        /// <summary>The index-th output record (32 of 22 bytes from 1904, +21 is 2, +19 the node).</summary>
        private unsafe byte* WizardRfOutput(string rfid, int index)
        {
            int node = WizardRfIndex(rfid);
            byte* block = WizardBlock();
            for (int l = 0; node >= 0 && l < 32; l++)
            {
                byte* record = block + 1904 + l * 22;
                if (record[21] == 2 && record[19] == node && index-- == 0)
                {
                    return record;
                }
            }
            return null;
        }

        public unsafe string GetZoneNameForRf(string rfid, int index)
        {
            byte* record = WizardRfZone(rfid, index);
            if (record == null)
            {
                return "";
            }
            ZoneNameUnicode((sbyte*)record);
            return new string((char*)((byte*)buf99 + 163840));
        }

        public unsafe string GetOutputNameForRf(string rfid, int index)
        {
            byte* record = WizardRfOutput(rfid, index);
            if (record == null)
            {
                return "";
            }
            ZoneNameUnicode((sbyte*)record);
            return new string((char*)((byte*)buf99 + 163840));
        }

        public unsafe void SetZoneNameForRf(string rfid, int index, string name)
        {
            WizardSetRecordName(WizardRfZone(rfid, index), name);
        }

        public unsafe void SetOutputNameForRf(string rfid, int index, string name)
        {
            WizardSetRecordName(WizardRfOutput(rfid, index), name);
        }

        private unsafe void WizardSetRecordName(byte* record, string name)
        {
            if (record == null)
            {
                return;
            }
            IntPtr pName = Marshal.StringToHGlobalUni(name);
            SaveZoneNameUnicode((char*)pName.ToPointer());
            Marshal.FreeHGlobal(pName);
            Module1.strcpy((sbyte*)record, (sbyte*)buf99);
            Module1.buf99->DeviceConnected[SelectedDevicePage].hasUnsavedConfiguration = 1;
        }

        /// <summary>The zone type byte: +43 for model 6 (Sec868_ZonesVirtual), +46 for the others.</summary>
        public unsafe int GetZoneType(string rfid, int index)
        {
            byte* record = WizardRfZone(rfid, index);
            if (record == null)
            {
                return 0;
            }
            return *(sbyte*)(record + (WizardPageModel == 6 ? 43 : 46));
        }

        public unsafe void SetZoneType(string rfid, int index, int type)
        {
            byte* record = WizardRfZone(rfid, index);
            if (record == null)
            {
                return;
            }
            *(sbyte*)(record + (WizardPageModel == 6 ? 43 : 46)) = (sbyte)type;
            Module1.buf99->DeviceConnected[SelectedDevicePage].hasUnsavedConfiguration = 1;
        }

        /// <summary>
        /// The wireless keypad's user codes, ten slots in the order ConfirmRFsettingChanges hands
        /// them back. None of the ePIR blocks keeps keypad codes: Sec868_Keyboards and its SAVE
        /// twin have no controls or offsets, and no SecSC_*, SecPir3_* code or member of
        /// ConfigStructureMAIN_868/868W/PIR3 holds one. So every slot is empty, and the wizard's
        /// keypad step shows no code rows (LoadKeypadPassword shows rows up to the last code).
        /// </summary>
        public System.Collections.ArrayList GetKeypadPasswords()
        {
            ArrayList passwords = new ArrayList();
            for (int i = 0; i < 10; i++)
            {
                passwords.Add("");
            }
            return passwords;
        }

        /// <summary>
        /// The keypad step's codes back to the page: as GetKeypadPasswords says, the ePIR blocks
        /// have no place for them, so nothing is written and the configuration stays unchanged.
        /// </summary>
        public void SetKeypadPasswords(System.Collections.ArrayList passwords)
        {
        }
    }
}
