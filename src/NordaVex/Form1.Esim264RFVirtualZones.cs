/*
 * Keeps the zone and output tables of a 264-type device's raw configuration memory in step with
 * the form's grids and its RF management window. The configuration memory is Config264: 64-byte
 * zone records at the start, then a 16-entry sub-unit table, a 44-entry output table and a
 * two-word force-disable mask. RFlistRefresh first drops rows tied to the selected page's module,
 * then lets the first RFManagement entry owned by 7 for that page rebuild itself from the sub-unit
 * table. It then shows or hides tab pages by the sub-unit types it finds. AddVirtualZ and
 * DeleteVirtualZ claim and free zone records. The Save methods parse grid rows back into the
 * records, so they must run before the memory is sent or reread.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Diagnostics;
using System.Messaging;
using System.Data;
using System.Net.Mail;
using System.Net.Sockets;
using System.Security.Cryptography;

namespace NordaVex
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        private System.Windows.Forms.CheckBox checkBox40;
        private System.Windows.Forms.CheckBox checkBox41;
        /// <summary>
        /// Enabled by RFlistRefresh only when a sub-unit whose first byte is 0x0A is present; it is
        /// disabled at the start of every scan.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox330;
        private System.Windows.Forms.TabControl tabControl3;
        /// <summary>
        /// Shown in tabControl3 only while a virtual keyboard sub-unit exists and the device's
        /// extern type code is at least 7; tabPage52 and tabPage8 follow the ewd2 and KR counts the
        /// same way.
        /// </summary>
        private System.Windows.Forms.TabPage tabPage11;
        private System.Windows.Forms.TabPage tabPage8;
        private System.Windows.Forms.TabPage tabPage52;
        private System.Windows.Forms.CheckBox checkBox110;
        private System.Windows.Forms.CheckBox checkBox109;
        private System.Windows.Forms.TabControl tabControl9;
        private System.Data.DataTable dataTable6;
        private System.Windows.Forms.TabPage tabPage51;
        private System.Data.DataTable dataTable14;
        private System.Data.DataTable dataTable19;
        private System.Data.DataTable dataTable22;

        /// <summary>
        /// Display texts used as cell values in the grids; the Save methods compare cells against
        /// them with Equals to pick the numeric code, so a cell holding any other text leaves the
        /// field unchanged.
        /// </summary>
        public string ON_check;
        public string OFF_check;
        public string follow_check;
        public string instant_check;
        public string s24_check;
        public string delay_check;
        public string fire_check;
        public string silent_check;

        // byte layout of the configuration memory behind Config264
        private const int SUBUNIT_TABLE_264 = 4028;
        /// <summary>
        /// 16 entries of 32 bytes fill 4028..4539, so the sub-unit table ends exactly where
        /// OUTPUT_TABLE_264 begins.
        /// </summary>
        private const int SUBUNIT_SIZE_264 = 32;
        private const int OUTPUT_TABLE_264 = 4540;
        private const int OUTPUT_SIZE_264 = 22;
        /// <summary>
        /// SaveEPGMoutputs writes 0x00 here for ON and 0x08 for any other state.
        /// </summary>
        private const int OUTPUT_STATE_264 = 18;
        /// <summary>
        /// Read and written as a signed byte; -1 marks an output released from its sub-unit,
        /// otherwise it holds the sub-unit index 0..15.
        /// </summary>
        private const int OUTPUT_SUBUNIT_264 = 19;
        /// <summary>
        /// RFlistRefresh only lists outputs whose type byte is 2 under a sub-unit; releasing an
        /// output sets it to -1.
        /// </summary>
        private const int OUTPUT_TYPE_264 = 21;
        /// <summary>
        /// Two consecutive 32-bit masks, one bit per zone: zone indexes 0..31 in the first word, 32
        /// and above in the second.
        /// </summary>
        private const int FORCE_DISABLE_264 = 6852;

        /// <summary>
        /// Returns the start of sub-unit entry index; for index 3 that is Config264 + 4028 + 96 =
        /// byte 4124. Its first four bytes form the hex ID string and bytes 4..7 hold an Int32
        /// passed on divided by 1000.
        /// </summary>
        unsafe private byte* SubUnit264(int index)
        {
            return (byte*)Config264 + SUBUNIT_TABLE_264 + index * SUBUNIT_SIZE_264;
        }

        /// <summary>
        /// Returns the start of output record index (0-based); for index 2 that is byte 4540 + 44 =
        /// 4584. The name string starts at offset 0 of the record.
        /// </summary>
        unsafe private byte* Output264(int index)
        {
            return (byte*)Config264 + OUTPUT_TABLE_264 + index * OUTPUT_SIZE_264;
        }

        /// <summary>
        /// Typed as int* so that [0] and [1] address the low and high 32-zone masks.
        /// </summary>
        unsafe private int* ForceDisablement264()
        {
            return (int*)((byte*)Config264 + FORCE_DISABLE_264);
        }

        /// <summary>
        /// Rebuilds the RF view for SelectedDevicePage. It drops grid rows bound to the current
        /// module, saves, and refreshes the owner-7 RFManagement entry from the 16 sub-unit slots.
        /// It then fills in each sub-unit's zones and outputs and toggles tabs and checkboxes by
        /// sub-unit type.
        /// </summary>
        unsafe public void RFlistRefresh()
        {
            ArrayList virtualzones, virtualoutputs, addedzone_function;
            string rfmodl = null, module_line = null, rf_name = null, vrf_name = null;
            virtualzones = null;
            virtualoutputs = null;
            addedzone_function = null;
            RFManagement RFmod = null;
            module_line = null;
            int i, k, p, q;
            Object[] arguments;
            // Captured once; the virtual keyboard tab below needs this extern type code to be at
            // least 7.
            Int32 comp_code264 = buf99->ExternModType264[SelectedDevicePage].ModType;
            if ((buf99->GRModules[SelectedDevicePage].ModType == 2) || (buf99->GRModules[SelectedDevicePage].ModType == 5))  // virtual keyboard - internal
            {
                // p-- after RemoveAt keeps the loop from skipping the row that slides into the
                // removed position.
                for (p = 0; p < dataTable19.Rows.Count; p++)
                {
                    Int32 Index264 = 0;
                    // Substring(1) strips the leading letter of "Zn"; a row whose rest is not a
                    // number is left in place.
                    if (Int32.TryParse(dataTable19.Rows[p][0].ToString().Substring(1), out Index264) == true)
                    {
                        // Zone n lives at (n-1)*64, e.g. Z14 at byte 832; rows whose zone is
                        // marked with ZoneId_264_P 2 are removed.
                        if (((ConfigStructureMAIN_264*)((byte*)Config264 + (Index264 - 1) * 64))->ZoneId_264_P == 2)
                        {
                            dataTable19.Rows.RemoveAt(p);
                            p--;
                        }
                    }
                }
                // Writes the surviving rows back into their zone records before the RF tables are
                // rebuilt.
                SaveVirtualZ();
                SaveRFinfo();                

            }
            if (buf99->GRModules[SelectedDevicePage].ModType == 3)  // EWK
            {
                // dataTable5 holds RF id in column 0 and zone ID in column 1; only rows of
                // ActiveRFid are released.
                for (q = 0; q < dataTable5.Rows.Count; q++)
                {
                    if (dataTable5.Rows[q][0].ToString() == ActiveRFid)
                    {
                        Int32 Index264 = 0;                        
                        if (Int32.TryParse(dataTable5.Rows[q][1].ToString().Substring(1), out Index264) == true)
                        {
                            ((ConfigStructureMAIN_264*)((byte*)Config264 + (Index264 - 1) * 64))->SubUnitIndex = -1;
                            ((ConfigStructureMAIN_264*)((byte*)Config264 + (Index264 - 1) * 64))->ZoneId_264_P = -1;
                            // Setting both fields to -1 makes the record free again, which is the
                            // test AddVirtualZ uses to find a slot.
                            dataTable5.Rows.RemoveAt(q);
                            q--;
                            ZoneList264[Index264] = "";
                            UpdateAvZoneList(2, "Z" + Index264);
                        }
                    }
                }
                // Same release for outputs: dataTable6 column 1 holds "Cn", and output n is record
                // n-1 of the output table.
                for (q = 0; q < dataTable6.Rows.Count; q++)
                {
                    if (dataTable6.Rows[q][0].ToString() == ActiveRFid)
                    {
                        Int32 Index264 = 0;
                        if (Int32.TryParse(dataTable6.Rows[q][1].ToString().Substring(1), out Index264) == true)
                        {
                            *(sbyte*)(Output264(Index264 - 1) + OUTPUT_SUBUNIT_264) = -1;
                            *(sbyte*)(Output264(Index264 - 1) + OUTPUT_TYPE_264) = -1;
                            dataTable6.Rows.RemoveAt(q);
                            q--;
                            OutputList264[Index264] = "";
                            UpdateAvOutputList(2, "C" + Index264);
                        }
                    }
                }                
                SaveVirtualZ();
                SaveRFinfo();
            }
            // Called before RFlist is searched for the entry whose DeviceOwner is 7 and whose
            // connection type is this page.
            PrepareAndShowRFManagement(SelectedDevicePage, 7);
            for (k = 0; k < RFlist.Count; k++)          // virtual zones - external and EWK
            {
                RFmod = ((RFManagement)RFlist[k]);
                // Only the first matching entry is refreshed, because of the break below.
                if ((RFmod.DeviceOwner == 7) && (RFmod.DeviceOwnerConnectionType == SelectedDevicePage))
                {
                    // Module type 5 fully clears the entry; any other type only resets its states.
                    if (buf99->GRModules[SelectedDevicePage].ModType != 5)
                        RFmod.ResetStates();  // external virtual keyboard
                    else
                        RFmod.Clear();  // internal virtual keyboard
                    for (int r = 0; r < 16; r++)
                    {
                        arguments = new object[] { SubUnit264(r)[0], SubUnit264(r)[1], SubUnit264(r)[2], SubUnit264(r)[3] };
                        rfmodl = string.Format("{0:X2}{1:X2}{2:X2}{3:X2}", arguments);
                        // The first two hex digits are the slot's first byte; "00" marks an empty
                        // slot. Bytes 0C 01 02 03 give "0C010203", which is passed on.
                        if (string.Compare(rfmodl, 0, "00", 0, 2) != 0)
                        {
                            RFmod.RenewRfObject(rfmodl, 1);
                        }
                    }
                    RFmod.GenerateRFwindow(true);
                    RFmod.RefreshTimerAuto(false);
                    break;
                }
            }
            
            if (buf99->GRModules[SelectedDevicePage].ModType == 5) // the internal virtual keyboard has no external devices
                return;
            // Second pass over the same first matching entry, attaching to each used sub-unit the
            // zones and outputs assigned to it.
            for (i = 0; i < RFlist.Count; i++)          // complete codes for external - EWK and external virtual keyboard
            {
                RFmod = ((RFManagement)RFlist[i]);
                if ((RFmod.DeviceOwner == 7) && (RFmod.DeviceOwnerConnectionType == SelectedDevicePage))
                {
                    for (int l = 0; l < 16; l++)
                    {
                        arguments = new object[] { SubUnit264(l)[0], SubUnit264(l)[1], SubUnit264(l)[2], SubUnit264(l)[3] };
                        rf_name = string.Format("{0:X2}{1:X2}{2:X2}{3:X2}", arguments);
                        if (string.Compare(rf_name, 0, "00", 0, 2) != 0)
                        {
                            // Fresh lists for every used sub-unit, so each ProvideSystemInfoForRF
                            // call gets only that slot's zones and outputs.
                            virtualzones = new ArrayList();
                            virtualoutputs = new ArrayList();
                            addedzone_function = new ArrayList();
                            // All 44 zone records are checked; a zone belongs to sub-unit l when
                            // its SubUnitIndex is l and ZoneId_264_P is 2.
                            for (int m = 0; m < 44; m++)
                            {
                                if ((((ConfigStructureMAIN_264*)((byte*)Config264 + m * 64))->SubUnitIndex == l) && (((ConfigStructureMAIN_264*)((byte*)Config264 + m * 64))->ZoneId_264_P == 2))
                                {
                                    // ZoneNameUnicode leaves the converted name in buf99->Tx_uni,
                                    // which the next line reads as a null-terminated wide string,
                                    // e.g. "Z5: name".
                                    ZoneNameUnicode(&(((ConfigStructureMAIN_264*)((byte*)Config264 + m * 64))->ZoneName[0]));
                                    vrf_name = "Z" + (m + 1).ToString() + ": " + new string((char*)(buf99->Tx_uni));
                                    virtualzones.Add(vrf_name);
                                    Int32 arnd_dev_index = 0;
                                    // The zone's mode code is collected in step with its name, so
                                    // the two lists stay index-aligned.
                                    arnd_dev_index = ((ConfigStructureMAIN_264*)((byte*)Config264 + m * 64))->ZoneModId_264_F;
                                    addedzone_function.Add(arnd_dev_index);
                                }
                            }
                            for (int m = 0; m < 44; m++)
                            {
                                // The output record's name is at offset 0, so the record pointer
                                // itself is passed for conversion.
                                if ((*(sbyte*)(Output264(m) + OUTPUT_SUBUNIT_264) == l) && (*(sbyte*)(Output264(m) + OUTPUT_TYPE_264) == 2))
                                {
                                    ZoneNameUnicode((SByte*)Output264(m));
                                    vrf_name = "C" + (m + 1).ToString() + ": " + new string((char*)(buf99->Tx_uni));
                                    virtualoutputs.Add(vrf_name);
                                }
                            }
                            // The Int32 at bytes 4..7 of the sub-unit entry is passed divided by
                            // 1000 with integer division, e.g. 5000 gives 5 and 999 gives 0.
                            RFmod.ProvideSystemInfoForRF(rf_name, *(Int32*)(SubUnit264(l) + 4) / 1000, virtualzones, virtualoutputs, addedzone_function, buf99->GRModules[SelectedDevicePage].ModType);
                        }
                    }
                    break;
                }
            }
            // Counts of sub-unit types found; the checkboxes are disabled first so that only types
            // present in this scan re-enable them.
            Int32 virtual_kbrd_present = 0, kr_enabled = 0, ewd_sys_present = 0, ewd2_sys_present = 0;
            checkBox330.Enabled = false;
            checkBox41.Enabled = false;
            checkBox40.Enabled = false;
            // Each of the 16 slots is classified by its first byte, rendered as two hex digits; an
            // empty slot ("00") matches no branch.
            for (int n = 0; n < 16; n++)
            {
                arguments = new object[] { SubUnit264(n)[0], SubUnit264(n)[1], SubUnit264(n)[2], SubUnit264(n)[3] };
                module_line = string.Format("{0:X2}{1:X2}{2:X2}{3:X2}", arguments);
                if ((string.Compare(module_line, 0, "09", 0, 2) == 0) || (string.Compare(module_line, 0, "0C", 0, 2) == 0) || (string.Compare(module_line, 0, "12", 0, 2) == 0)) // virtual kbrd ord or latest EWK model or external virtual kbrd
                    virtual_kbrd_present++;
                else if ((string.Compare(module_line, 0, "02", 0, 2) == 0) || (string.Compare(module_line, 0, "10", 0, 2) == 0)) // EWK (KR) or EWKR
                    kr_enabled++;
                else if (string.Compare(module_line, 0, "0A", 0, 2) == 0) // ewb system
                {
                    checkBox330.Enabled = true;
                }
                else if (string.Compare(module_line, 0, "0D", 0, 2) == 0) // ewd system
                {
                    checkBox109.Enabled = true;
                    checkBox110.Enabled = true;
                }
                else if ((string.Compare(module_line, 0, "0B", 0, 2) == 0) || (string.Compare(module_line, 0, "15", 0, 2) == 0)) // ewd2 
                {
                    // An ewd2 sub-unit counts only when the device's extern type code is at least
                    // 12.
                    if (buf99->ExternModType264[SelectedDevicePage].ModType >= 12)
                        ewd2_sys_present++;
                }
                
                else if ((string.Compare(module_line, 0, "0E", 0, 2) == 0) || (string.Compare(module_line, 0, "19", 0, 2) == 0)) // ewd2 pro
                    ewd_sys_present++;
            }

            // The flag tells ClearEWD2params whether an ewd2 pro sub-unit was found for this page
            // and owner 7.
            if (ewd_sys_present != 0)
                ClearEWD2params(true, SelectedDevicePage, 7);
            else
                ClearEWD2params(false, SelectedDevicePage, 7);

            // tabPage51 is added to tabControl9 by any of the three present cases but is never
            // removed here.
            if ((virtual_kbrd_present != 0) && (comp_code264 >= 7))
            {
                if (tabControl9.Controls.Contains(this.tabPage51) == false)
                    tabControl9.Controls.Add(this.tabPage51);
                if (tabControl3.Controls.Contains(this.tabPage11) == false)
                        tabControl3.Controls.Add(this.tabPage11);
                // Loaded only when the keyboard tab is shown.
                LoadEWKParams(SelectedDevicePage, 7);
            }
            else
            {
                if (tabControl3.Controls.Contains(this.tabPage11) == true)
                        tabControl3.Controls.Remove(this.tabPage11);
            }
            if (ewd2_sys_present != 0)
            {
                if (tabControl9.Controls.Contains(this.tabPage51) == false)
                    tabControl9.Controls.Add(this.tabPage51);
                if (tabControl3.Controls.Contains(this.tabPage52) == false)
                        tabControl3.Controls.Add(this.tabPage52);
            }
            else
            {
					if (tabControl3.Controls.Contains(this.tabPage52) == true)
                        tabControl3.Controls.Remove(this.tabPage52);
			}
            if (kr_enabled != 0)
            {
                if (tabControl9.Controls.Contains(this.tabPage51) == false)
                    tabControl9.Controls.Add(this.tabPage51);
                if (tabControl3.Controls.Contains(this.tabPage8) == false)
                        tabControl3.Controls.Add(this.tabPage8);
            }
            else
            {
					if (tabControl3.Controls.Contains(this.tabPage8) == true)
                        tabControl3.Controls.Remove(this.tabPage8);
			}
			// Called last, after the configuration memory and tab pages have been updated.
			RFtablesRefresh();
		}

		/// <summary>
		/// Claims the first free zone record among Z13..Z44, gives it defaults and appends a
		/// matching row to dataTable19. At most one zone is added per call; if every record is
		/// taken nothing changes.
		/// </summary>
		unsafe public void AddVirtualZ()
		{
			// The new row's index equals the row count before it is added.
			int rows = dataTable19.Rows.Count;
			int comp_code265 = buf99->ExternModType264[SelectedDevicePage].ModType;
			// Only records 12..43 (zones Z13..Z44) can become virtual zones; -1 in ZoneId_264_P
			// marks a free record.
			for (int i = 12; i < 44; i++)
			{
				if (((ConfigStructureMAIN_264*)((byte*)Config264 + i * 64))->ZoneId_264_P == -1)
				{
					((ConfigStructureMAIN_264*)((byte*)Config264 + i * 64))->ZoneId_264_P = 5;
					((ConfigStructureMAIN_264*)((byte*)Config264 + i * 64))->ZoneOnStatus = 0;
					((ConfigStructureMAIN_264*)((byte*)Config264 + i * 64))->ZoneModId_264_F = 0;
                    ((ConfigStructureMAIN_264*)((byte*)Config264 + i * 64))->ContactDelay = 15;
					((ConfigStructureMAIN_264*)((byte*)Config264 + i * 64))->TimerValue = 0;
					// The same extern type threshold of 7 that RFlistRefresh uses for the keyboard
					// tab; 1 adds the zone, DeleteVirtualZ passes 0 to remove it.
					if (comp_code265 >= 7)
						RenewEWKZones(SelectedDevicePage, 7, 1, "Z" + (i + 1));
					// ZoneList264 is indexed by the 1-based zone number, e.g. record 12 fills
					// ZoneList264[13] with "Z13".
					ZoneList264[i + 1] = "Z" + (i + 1);
					UpdateAvZoneList(1, "");
					// If filling the row throws, the error is logged but the zone record stays
					// claimed.
					try
					{
						System.Data.DataRow row = dataTable19.NewRow();
						dataTable19.Rows.Add(row);
						dataTable19.Rows[rows][0] = "Z" + (i + 1);
						ZoneNameUnicode(&(((ConfigStructureMAIN_264*)((byte*)Config264 + i * 64))->ZoneName[0]));
						dataTable19.Rows[rows][1] = new string((char*)(buf99->Tx_uni));
						// Column 6 is the selection flag that DeleteVirtualZ tests; a new row
						// starts unselected.
						dataTable19.Rows[rows][6] = false;
						// Column 7 holds the force flag read from the mask, only for extern type
						// codes of 9 or more, matching SaveVirtualZ.
						if (comp_code265 >= 9)
							dataTable19.Rows[rows][7] = IsForceEnabled((uint*)ForceDisablement264(), (uint)i);
						if (((ConfigStructureMAIN_264*)((byte*)Config264 + i * 64))->ZoneOnStatus == 0)
							dataTable19.Rows[rows][2] = OFF_check;
						else
							dataTable19.Rows[rows][2] = ON_check;
						if (((ConfigStructureMAIN_264*)((byte*)Config264 + i * 64))->Partition == 1)
							dataTable19.Rows[rows][5] = partition1;
						else
							dataTable19.Rows[rows][5] = partition0;
						// The mode was set to 0 just above, so the follow case is the one taken
						// for a new zone. Column 4 shows the contact delay only in delay mode and
						// column 13 the timer, with "--" otherwise.
						switch (((ConfigStructureMAIN_264*)((byte*)Config264 + i * 64))->ZoneModId_264_F)
						{
							case 0:
								dataTable19.Rows[rows][3] = follow_check;
								dataTable19.Rows[rows][4] = "--";
								dataTable19.Rows[rows][13] = ((uint)(((ConfigStructureMAIN_264*)((byte*)Config264 + i * 64))->TimerValue)).ToString();
								break;
							case 1:
								dataTable19.Rows[rows][3] = instant_check;
								dataTable19.Rows[rows][4] = "--";
								dataTable19.Rows[rows][13] = ((uint)(((ConfigStructureMAIN_264*)((byte*)Config264 + i * 64))->TimerValue)).ToString();
								break;
                            case 2:
                                dataTable19.Rows[rows][3] = s24_check;
                                dataTable19.Rows[rows][4] = "--";
                                dataTable19.Rows[rows][13] = "--";
                                break;
                            case 3:
								dataTable19.Rows[rows][3] = delay_check;
								dataTable19.Rows[rows][4] = ((uint)(((ConfigStructureMAIN_264*)((byte*)Config264 + i * 64))->ContactDelay)).ToString();
								dataTable19.Rows[rows][13] = ((uint)(((ConfigStructureMAIN_264*)((byte*)Config264 + i * 64))->TimerValue)).ToString();
								break;
							case 4:
								dataTable19.Rows[rows][3] = fire_check;
								dataTable19.Rows[rows][4] = "--";
								dataTable19.Rows[rows][13] = "--";
								break;
							case 5:
								dataTable19.Rows[rows][3] = silent_check;
								dataTable19.Rows[rows][4] = "--";
								dataTable19.Rows[rows][13] = "--";
								break;
						}
						rows++;
					}
					catch (Exception ex)
					{
						// Only the message and stack trace go to the error file; the loop still
						// ends through the break below.
						ErrorToFile(ex.Message + ": " + ex.StackTrace);
					}
					break;
				}
			}
		}

		/// <summary>
		/// Frees every zone whose row has column 6 set, removing it from the zone lists, the EWK
		/// zones and the grid. It sets SubUnitIndex and ZoneId_264_P to -1 so AddVirtualZ can reuse
		/// the record.
		/// </summary>
		unsafe public void DeleteVirtualZ()
		{
			for (int i = 0; i < dataTable19.Rows.Count; i++)
			{
				if (dataTable19.Rows[i][6].Equals(true))
				{
					Int32 Index264 = 0;
					if (Int32.TryParse(dataTable19.Rows[i][0].ToString().Substring(1), out Index264) == true)
					{
						ZoneList264[Index264] = "";
						UpdateAvZoneList(2, dataTable19.Rows[i][0].ToString());
						RenewEWKZones(SelectedDevicePage, 7, 0, dataTable19.Rows[i][0].ToString());
						((ConfigStructureMAIN_264*)((byte*)Config264 + (Index264 - 1) * 64))->SubUnitIndex = -1;
						((ConfigStructureMAIN_264*)((byte*)Config264 + (Index264 - 1) * 64))->ZoneId_264_P = -1;
						dataTable19.Rows.RemoveAt(i);
						// i-- after RemoveAt so the row that moves into position i is still
						// checked.
						i--;
					}
				}
			}
		}

		/// <summary>
		/// Writes every dataTable19 row back into its zone record: name, on state, mode, contact
		/// delay, partition, and by extern type code the force bit (9+) and timer (17+).
		/// </summary>
		unsafe public void SaveVirtualZ()
		{
			UInt32 zone_index;
			int comp_code265 = buf99->ExternModType264[SelectedDevicePage].ModType;
			for (int i = 0; i < dataTable19.Rows.Count; i++)
			{
				IntPtr str = Marshal.StringToHGlobalAnsi(dataTable19.Rows[i][0].ToString());
				SByte* s2 = (SByte*)str.ToPointer();
				// atoi reads after the leading letter and 1 is subtracted, giving a 0-based record
				// index: "Z13" becomes 12.
				zone_index = (UInt32)Module1.atoi(s2 + 1) - 1;
				IntPtr var_uni_dest = Marshal.StringToHGlobalUni(dataTable19.Rows[i][1].ToString());
				Char* t2 = (Char*)var_uni_dest.ToPointer();
				// SaveZoneNameUnicode leaves the converted name at the start of buf99, which
				// strcpy then copies into ZoneName.
				SaveZoneNameUnicode(t2);
				Module1.strcpy((SByte*)(&(((ConfigStructureMAIN_264*)((byte*)Config264 + zone_index * 64))->ZoneName[0])), (SByte*)buf99);
				if (dataTable19.Rows[i][2].Equals(ON_check))
					((ConfigStructureMAIN_264*)((byte*)Config264 + zone_index * 64))->ZoneOnStatus = 1;
				else
					((ConfigStructureMAIN_264*)((byte*)Config264 + zone_index * 64))->ZoneOnStatus = 0;

				// Text to code: follow 0, instant 1, 24h 2, delay 3, fire 4, silent 5; a text
				// matching none leaves the stored code as it was.
				if (dataTable19.Rows[i][3].Equals(follow_check))
					((ConfigStructureMAIN_264*)((byte*)Config264 + zone_index * 64))->ZoneModId_264_F = 0;
				else if (dataTable19.Rows[i][3].Equals(instant_check))
					((ConfigStructureMAIN_264*)((byte*)Config264 + zone_index * 64))->ZoneModId_264_F = 1;
                else if (dataTable19.Rows[i][3].Equals(s24_check))
                    ((ConfigStructureMAIN_264*)((byte*)Config264 + zone_index * 64))->ZoneModId_264_F = 2;
                else if (dataTable19.Rows[i][3].Equals(delay_check))
				{
					((ConfigStructureMAIN_264*)((byte*)Config264 + zone_index * 64))->ZoneModId_264_F = 3;
					// Column 4 is parsed only in delay mode, so the "--" shown for other modes is
					// never read.
					IntPtr hv_contact_delay = Marshal.StringToHGlobalAnsi(dataTable19.Rows[i][4].ToString());
					s2 = (SByte*)hv_contact_delay.ToPointer();
					((ConfigStructureMAIN_264*)((byte*)Config264 + zone_index * 64))->ContactDelay = (UInt32)Module1.atoi(s2);
				}
				else if (dataTable19.Rows[i][3].Equals(fire_check))
					((ConfigStructureMAIN_264*)((byte*)Config264 + zone_index * 64))->ZoneModId_264_F = 4;
				else if (dataTable19.Rows[i][3].Equals(silent_check))
					((ConfigStructureMAIN_264*)((byte*)Config264 + zone_index * 64))->ZoneModId_264_F = 5;
				if (dataTable19.Rows[i][5].Equals(partition1))
					((ConfigStructureMAIN_264*)((byte*)Config264 + zone_index * 64))->Partition = 1;
				else
					((ConfigStructureMAIN_264*)((byte*)Config264 + zone_index * 64))->Partition = 0;
				if (comp_code265 >= 9)
				{
					if (dataTable19.Rows[i][7].Equals(true))
					{
						// zone_index 5 sets bit 5 of word 0; zone_index 35 sets bit 3 of word 1.
						if (zone_index < 32)
							ForceDisablement264()[0] |= (1 << (Int32)zone_index);
						else
							ForceDisablement264()[1] |= (1 << (Int32)(zone_index - 32));
					}
					else
					{
						if (zone_index < 32)
							ForceDisablement264()[0] &= ~(1 << (Int32)zone_index);
						else
							ForceDisablement264()[1] &= ~(1 << (Int32)(zone_index - 32));
					}					
				}
				if (comp_code265 >= 17)
				{
					Int32 cn2 = 0;
					// Non-numeric text such as "--" stores 0; values above 255 are capped, so
					// "300" stores 255.
					if (Int32.TryParse(dataTable19.Rows[i][13].ToString(), out cn2) == true)
					{
						if (cn2 > 255)
							((ConfigStructureMAIN_264*)((byte*)Config264 + zone_index * 64))->TimerValue = 255;
						else
							((ConfigStructureMAIN_264*)((byte*)Config264 + zone_index * 64))->TimerValue = (UInt32)(cn2);
					}
					else
						((ConfigStructureMAIN_264*)((byte*)Config264 + zone_index * 64))->TimerValue = 0;
				}
			}
		}

		/// <summary>
		/// Same write-back as SaveVirtualZ for the dataTable14 rows. It also stores pulse duration,
		/// an RV name and an RV on flag, and uses other column positions. Column 2 here is a bool,
		/// not the ON/OFF text.
		/// </summary>
		unsafe public void SavePGMzones()
		{
			int zone_index;
			int comp_code265 = buf99->ExternModType264[SelectedDevicePage].ModType;
			for (int i = 0; i < dataTable14.Rows.Count; i++)
			{
				IntPtr str = Marshal.StringToHGlobalAnsi(dataTable14.Rows[i][0].ToString());
				SByte* s2 = (SByte*)str.ToPointer();
				// Kept 1-based here ("Z7" gives 7), so every record access below subtracts 1.
				zone_index = Module1.atoi(s2 + 1);
				IntPtr str1 = Marshal.StringToHGlobalUni(dataTable14.Rows[i][1].ToString());
				Char* t2 = (Char*)str1.ToPointer();
				SaveZoneNameUnicode(t2);
				Module1.strcpy((SByte*)(&(((ConfigStructureMAIN_264*)((byte*)Config264 + (zone_index - 1) * 64))->ZoneName[0])), (SByte*)buf99);
				if (dataTable14.Rows[i][2].Equals(true))
					((ConfigStructureMAIN_264*)((byte*)Config264 + (zone_index - 1) * 64))->ZoneOnStatus = 1;
				else
					((ConfigStructureMAIN_264*)((byte*)Config264 + (zone_index - 1) * 64))->ZoneOnStatus = 0;
				if (dataTable14.Rows[i][3].Equals(follow_check))
					((ConfigStructureMAIN_264*)((byte*)Config264 + (zone_index - 1) * 64))->ZoneModId_264_F = 0;
				else if (dataTable14.Rows[i][3].Equals(instant_check))
					((ConfigStructureMAIN_264*)((byte*)Config264 + (zone_index - 1) * 64))->ZoneModId_264_F = 1;
                else if (dataTable14.Rows[i][3].Equals(s24_check))
                    ((ConfigStructureMAIN_264*)((byte*)Config264 + (zone_index - 1) * 64))->ZoneModId_264_F = 2;
                else if (dataTable14.Rows[i][3].Equals(delay_check))
				{
					((ConfigStructureMAIN_264*)((byte*)Config264 + (zone_index - 1) * 64))->ZoneModId_264_F = 3;
					// Delay mode reads the contact delay from column 7, not column 4 as in
					// dataTable19.
					IntPtr str2 = Marshal.StringToHGlobalAnsi(dataTable14.Rows[i][7].ToString());
					s2 = (SByte*)str2.ToPointer();
					((ConfigStructureMAIN_264*)((byte*)Config264 + (zone_index - 1) * 64))->ContactDelay = (UInt32)Module1.atoi(s2);
				}
				else if (dataTable14.Rows[i][3].Equals(fire_check))
					((ConfigStructureMAIN_264*)((byte*)Config264 + (zone_index - 1) * 64))->ZoneModId_264_F = 4;
				else if (dataTable14.Rows[i][3].Equals(silent_check))
					((ConfigStructureMAIN_264*)((byte*)Config264 + (zone_index - 1) * 64))->ZoneModId_264_F = 5;
				IntPtr str3 = Marshal.StringToHGlobalAnsi(dataTable14.Rows[i][4].ToString());
				s2 = (SByte*)str3.ToPointer();
				((ConfigStructureMAIN_264*)((byte*)Config264 + (zone_index - 1) * 64))->PulseDuration = (UInt32)(Module1.atoi(s2) / 100);
				IntPtr str4 = Marshal.StringToHGlobalUni(dataTable14.Rows[i][6].ToString());
				t2 = (Char*)str4.ToPointer();
				SaveZoneNameUnicode(t2);
				// buf99 is reused for the RV name from column 6, so the zone name must already be
				// copied before this conversion.
				Module1.strcpy((SByte*)(&(((ConfigStructureMAIN_264*)((byte*)Config264 + (zone_index - 1) * 64))->ZoneRVName[0])), (SByte*)buf99);
				if (dataTable14.Rows[i][5].Equals(true))
					((ConfigStructureMAIN_264*)((byte*)Config264 + (zone_index - 1) * 64))->ZoneRVOnStatus = 1;
				else
					((ConfigStructureMAIN_264*)((byte*)Config264 + (zone_index - 1) * 64))->ZoneRVOnStatus = 0;
				if (dataTable14.Rows[i][8].Equals(partition1))
					((ConfigStructureMAIN_264*)((byte*)Config264 + (zone_index - 1) * 64))->Partition = 1;
				else
					((ConfigStructureMAIN_264*)((byte*)Config264 + (zone_index - 1) * 64))->Partition = 0;
				if (comp_code265 >= 9)
				{
					if (dataTable14.Rows[i][9].Equals(true))
					{
						// With a 1-based number, zones 1..32 map to bits 0..31 of word 0 and Z33
						// to bit 0 of word 1.
						if (zone_index < 33)
							ForceDisablement264()[0] |= (1 << (Int32)(zone_index - 1));
						else
							ForceDisablement264()[1] |= (1 << (Int32)(zone_index - 33));
					}
					else
					{
						if (zone_index < 33)
							ForceDisablement264()[0] &= ~(1 << (Int32)(zone_index - 1));
						else
							ForceDisablement264()[1] &= ~(1 << (Int32)(zone_index - 33));
					}					
				}
				if (comp_code265 >= 17)
				{
					Int32 cn2 = 0;
					// Column 16 holds the timer; parsing and the 255 cap work as in SaveVirtualZ.
					if (Int32.TryParse(dataTable14.Rows[i][16].ToString(), out cn2) == true)
					{
						if (cn2 > 255)
							((ConfigStructureMAIN_264*)((byte*)Config264 + (zone_index - 1) * 64))->TimerValue = 255;
						else
							((ConfigStructureMAIN_264*)((byte*)Config264 + (zone_index - 1) * 64))->TimerValue = (UInt32)(cn2);
					}
					else
						((ConfigStructureMAIN_264*)((byte*)Config264 + (zone_index - 1) * 64))->TimerValue = 0;
				}
			}
		}

		/// <summary>
		/// Writes each dataTable22 row's name and ON state into its output record; the number after
		/// the first character is the 1-based output, so "C5" goes to record 4.
		/// </summary>
		unsafe public void SaveEPGMoutputs()
		{
			int zone_index;
			System.IntPtr hv_program;
			System.IntPtr hv_device;
			for (int i = 0; i < dataTable22.Rows.Count; i++)
			{
				hv_device = Marshal.StringToHGlobalAnsi(dataTable22.Rows[i][0].ToString());
				SByte* s2 = (SByte*)hv_device.ToPointer();
				zone_index = Module1.atoi(s2 + 1);
				hv_program = Marshal.StringToHGlobalUni(dataTable22.Rows[i][1].ToString());
				Char* t3 = (Char*)hv_program.ToPointer();
				SaveZoneNameUnicode(t3);
				// The converted name is copied to offset 0 of the output record, where
				// RFlistRefresh reads it back.
				Module1.strcpy((SByte*)Output264(zone_index - 1), (SByte*)buf99);
				if (dataTable22.Rows[i][2].Equals(ON_check))
					*(Output264(zone_index - 1) + OUTPUT_STATE_264) = 0x00;
				else
					*(Output264(zone_index - 1) + OUTPUT_STATE_264) = 0x08;

			}
		}
	}
}
