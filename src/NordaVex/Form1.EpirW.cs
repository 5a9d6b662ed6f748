using System;
using System.Data;
using System.Runtime.InteropServices;

namespace NordaVex
{
    /// <summary>
    /// ePIRW ("sencit", model 16, Config868W) and ePIR3 (model 19, ConfigPir3): the converters that
    /// GetConfig_868W, sencit_VarOut and GetConfig_pir3 call once the image length matches the
    /// version, the packers that move the screen back into the block and the block into the
    /// outgoing area, and the virtual and RF zone tables of these pages.
    /// The device image lies at the block's own offsets (the offsets the SecSC_* and SecPir3_*
    /// methods read), so a version's image is the first length bytes of the block; the bytes past
    /// a shorter image keep what the block held.
    /// </summary>
    public partial class Form1
    {
        /// <summary>
        /// Copies an image of the given length from the start of buf99 into the block. The length
        /// is the version's own size, not the one at page+20560, so an image put in buf99 by the
        /// firmware manager (which sets no length) is taken the same way.
        /// </summary>
        private unsafe void EpirTakeImage(byte* block, int length)
        {
            CopyBytes(block, (byte*)buf99, length);
        }

        /// <summary>
        /// Fills the ePIRW screens from Config868W. As for ePIR868, an NST mode of 1 at page+20564
        /// selects the full set of screens; any other value refreshes only the RF devices.
        /// </summary>
        private unsafe int Epir868WShowConfig()
        {
            if (*(int*)(DataTempPtr(SelectedDevicePage) + NstModeOffset) != 1)
            {
                RF_devicesRefreshSC();
            }
            else
            {
                SecSC_Settings();
                SecSC_Parameters();
                SecSC_ZonesWireless();
                SecSC_Wireless();
                SecSC_Keyfobs();
            }
            SkyriuAtvaizdavimas();
            return 0;
        }

        private unsafe int Epir3ShowConfig()
        {
            SecPir3_MSSettings();
            SkyriuAtvaizdavimas();
            return 0;
        }

        public unsafe int epirw_RefreshValuesC1()
        {
            EpirTakeImage((byte*)Config868W, 4660);
            return Epir868WShowConfig();
        }

        public unsafe int epirw_RefreshValuesC2()
        {
            EpirTakeImage((byte*)Config868W, 4768);
            return Epir868WShowConfig();
        }

        public unsafe int epirw_RefreshValuesC3()
        {
            EpirTakeImage((byte*)Config868W, 4772);
            return Epir868WShowConfig();
        }

        public unsafe int epirw_RefreshValuesC4()
        {
            EpirTakeImage((byte*)Config868W, 4780);
            return Epir868WShowConfig();
        }

        public unsafe int sencit_RefreshValues1()
        {
            EpirTakeImage((byte*)Config868W, 2064 * 2);
            return Epir868WShowConfig();
        }

        public unsafe int sencit_RefreshValues2()
        {
            EpirTakeImage((byte*)Config868W, 2184 * 2);
            return Epir868WShowConfig();
        }

        public unsafe int sencit_RefreshValues3()
        {
            EpirTakeImage((byte*)Config868W, 2706 * 2);
            return Epir868WShowConfig();
        }

        public unsafe int sencit_RefreshValues4()
        {
            EpirTakeImage((byte*)Config868W, 2706 * 2);
            return Epir868WShowConfig();
        }

        public unsafe int sencit_RefreshValues5()
        {
            EpirTakeImage((byte*)Config868W, 2714 * 2);
            return Epir868WShowConfig();
        }

        public unsafe int epir3_RefreshValuesC1()
        {
            EpirTakeImage((byte*)ConfigPir3, 4780);
            return Epir3ShowConfig();
        }

        public unsafe int epir3_RefreshValuesC2()
        {
            EpirTakeImage((byte*)ConfigPir3, 4956);
            return Epir3ShowConfig();
        }

        public unsafe int epir3_RefreshValuesC3()
        {
            EpirTakeImage((byte*)ConfigPir3, 4964);
            return Epir3ShowConfig();
        }

        public unsafe int epir3_RefreshValuesC4()
        {
            EpirTakeImage((byte*)ConfigPir3, 4964);
            return Epir3ShowConfig();
        }

        public unsafe int epir3_RefreshValuesC5()
        {
            EpirTakeImage((byte*)ConfigPir3, 4968);
            return Epir3ShowConfig();
        }

        public unsafe int epir3_RefreshValuesC6()
        {
            EpirTakeImage((byte*)ConfigPir3, 5240);
            return Epir3ShowConfig();
        }

        public unsafe int epir3_RefreshValuesC7()
        {
            EpirTakeImage((byte*)ConfigPir3, 5428);
            return Epir3ShowConfig();
        }

        public unsafe int epir3_RefreshValuesC8()
        {
            EpirTakeImage((byte*)ConfigPir3, 5468);
            return Epir3ShowConfig();
        }

        public unsafe int epir3_RefreshValuesC9()
        {
            EpirTakeImage((byte*)ConfigPir3, 5472);
            return Epir3ShowConfig();
        }

        public unsafe int epir3_RefreshValuesC10()
        {
            EpirTakeImage((byte*)ConfigPir3, 5476);
            return Epir3ShowConfig();
        }

        public unsafe int epir3_RefreshValuesC11()
        {
            EpirTakeImage((byte*)ConfigPir3, 5476);
            return Epir3ShowConfig();
        }

        /// <summary>
        /// Image size of each ePIRW version as GetConfig_868W checks it; 0 for a version it has no
        /// case for.
        /// </summary>
        private static int Epir868WImageLength(uint VertionIndex)
        {
            switch (VertionIndex)
            {
                case 0u: return 4660;
                case 1u: return 4768;
                case 2u: return 4772;
                case 3u: return 4780;
            }
            return 0;
        }

        private static int SencitImageLength(uint VertionIndex)
        {
            switch (VertionIndex)
            {
                case 0u: return 2064 * 2;
                case 1u: return 2184 * 2;
                case 2u: return 2706 * 2;
                case 3u: return 2706 * 2;
                case 4u: return 2714 * 2;
            }
            return 0;
        }

        private static int Epir3ImageLength(uint VertionIndex)
        {
            switch (VertionIndex)
            {
                case 0u: return 4780;
                case 1u: return 4956;
                case 2u: return 4964;
                case 3u: return 4964;
                case 4u: return 4968;
                case 5u: return 5240;
                case 7u: return 5428;
                case 8u:
                case 9u:
                case 10u: return 5468;
                case 11u: return 5472;
                case 12u:
                case 13u: return 5476;
            }
            return 0;
        }

        /// <summary>
        /// The SAVE calls run first, so that Config868W holds the edited values before the image of
        /// the version's size is copied to the outgoing area at buf99 + 20480.
        /// </summary>
        private unsafe int Epir868WPack(int length)
        {
            if (length == 0)
            {
                return 0;
            }
            SecSC_SettingsSAVE();
            SecSC_ParametersSAVE();
            SecSC_ZonesWirelessSAVE();
            SecSC_WirelessSAVE();
            SecSC_KeyfobsSAVE();
            CopyBytes((byte*)buf99 + ConfigFromFileOffset, (byte*)Config868W, length);
            return length;
        }

        /// <summary>
        /// Packs the ePIRW page for writing; returns the image length, 0 for an unknown version.
        /// </summary>
        public unsafe int PutConfig_868W(uint VertionIndex)
        {
            return Epir868WPack(Epir868WImageLength(VertionIndex));
        }

        public unsafe int sencit_VarIn(uint VertionIndex)
        {
            return Epir868WPack(SencitImageLength(VertionIndex));
        }

        public unsafe int PutConfig_pir3(uint VertionIndex)
        {
            int length = Epir3ImageLength(VertionIndex);
            if (length == 0)
            {
                return 0;
            }
            SecPir3_MSSettingsSAVE();
            CopyBytes((byte*)buf99 + ConfigFromFileOffset, (byte*)ConfigPir3, length);
            return length;
        }

        /// <summary>
        /// Adds one dataTable18 row for zone record i of an 868W-layout block: 56-byte records with
        /// the name at +0, the on flag at +45, the type at +46 and the 16-bit delay at +48.
        /// </summary>
        private unsafe void AddVirtualZoneRow868W(byte* block, int i)
        {
            DataRow dr = ((DataTable)(dataTable18)).NewRow();
            dr[dataColumn152] = String.Format("Z{0}", i + 1);
            ZoneNameUnicode((sbyte*)(block + i * 56));
            dr[dataColumn153] = new string((char*)((byte*)buf99 + 163840));
            if (*(sbyte*)(block + i * 56 + 45) == 0)
            {
                dr[dataColumn155] = OFFPIR_check;
            }
            else
            {
                dr[dataColumn155] = ONPIR_check;
            }
            dr[dataColumn156] = "--";
            switch (*(sbyte*)(block + i * 56 + 46))
            {
                case 0:
                    dr[dataColumn154] = followPIR_check;
                    break;
                case 1:
                    dr[dataColumn154] = instantPIR_check;
                    break;
                case 2:
                    dr[dataColumn154] = s24PIR_check;
                    break;
                case 3:
                    dr[dataColumn154] = delayPIR_check;
                    dr[dataColumn156] = ((ushort)(*(short*)(block + i * 56 + 48))).ToString();
                    break;
                case 4:
                    dr[dataColumn154] = firePIR_check;
                    break;
                case 5:
                    dr[dataColumn154] = silentPIR_check;
                    break;
            }
            dr[dataColumn157] = false;
            dataTable18.Rows.Add(dr);
        }

        /// <summary>
        /// Virtual zones of ePIRW: every one of the 34 zone records whose kind byte +53 is 5 (the
        /// kind AddVirtualZ868W gives) becomes a row of dataTable18. SaveVirtualZ868W writes them
        /// back.
        /// </summary>
        public unsafe void Sec868W_ZonesVirtual()
        {
            dataTable18.Rows.Clear();
            for (int i = 0; i < 34; i++)
            {
                if (*((byte*)Config868W + i * 56 + 53) == 5)
                {
                    AddVirtualZoneRow868W((byte*)Config868W, i);
                }
            }
        }

        /// <summary>
        /// Claims the first zone record whose kind byte +53 is free (0xFF, the value
        /// DeleteVirtualZ868W and RF_devicesRefreshSC leave), marks it as virtual (5), switched off,
        /// follow type, delay 15, and adds its row.
        /// </summary>
        private unsafe void AddVirtualZone868W(byte* block, int deviceType)
        {
            for (int i = 0; i < 34; i++)
            {
                if (*(block + i * 56 + 53) == 255)
                {
                    RenewEWKZones(SelectedDevicePage, deviceType, 1, String.Format("Z{0}", i + 1));
                    *(sbyte*)(block + i * 56 + 53) = 5;
                    *(sbyte*)(block + i * 56 + 45) = 0;
                    *(sbyte*)(block + i * 56 + 46) = 0;
                    *(short*)(block + i * 56 + 48) = 15;
                    AddVirtualZoneRow868W(block, i);
                    break;
                }
            }
        }

        /// <summary>
        /// Removes every row ticked in column 5 and frees its record (bytes +51 and +53 to 0xFF).
        /// </summary>
        private unsafe void DeleteVirtualZone868W(byte* block, int deviceType)
        {
            for (int i = 0; i < dataTable18.Rows.Count; i++)
            {
                if (dataTable18.Rows[i][5].Equals(true))
                {
                    int port = 0;
                    if (Int32.TryParse(dataTable18.Rows[i][0].ToString().Substring(1), out port))
                    {
                        RenewEWKZones(SelectedDevicePage, deviceType, 0, dataTable18.Rows[i][0].ToString());
                        *(block + (port - 1) * 56 + 51) = 255;
                        *(block + (port - 1) * 56 + 53) = 255;
                        dataTable18.Rows.RemoveAt(i);
                        i--;
                    }
                }
            }
        }

        public unsafe void AddVirtualZ868W()
        {
            AddVirtualZone868W((byte*)Config868W, 16);
        }

        public unsafe void DeleteVirtualZ868W()
        {
            DeleteVirtualZone868W((byte*)Config868W, 16);
        }

        /// <summary>
        /// ConfigPir3 keeps its zones in the 868W layout (its RF records sit at 3060 as in 868W).
        /// </summary>
        public unsafe void AddVirtualZPir3()
        {
            AddVirtualZone868W((byte*)ConfigPir3, 19);
        }

        public unsafe void DeleteVirtualZPir3()
        {
            DeleteVirtualZone868W((byte*)ConfigPir3, 19);
        }

        /// <summary>
        /// Writes a zone type label back into byte +46 of a record; a label that matches none
        /// leaves the byte. The delay type also takes the 16-bit delay at +48 from delayText.
        /// </summary>
        private unsafe void SaveZoneType868W(byte* record, object typeText, string delayText)
        {
            if (typeText.Equals(followPIR_check))
            {
                *(sbyte*)(record + 46) = 0;
            }
            else if (typeText.Equals(instantPIR_check))
            {
                *(sbyte*)(record + 46) = 1;
            }
            else if (typeText.Equals(s24PIR_check))
            {
                *(sbyte*)(record + 46) = 2;
            }
            else if (typeText.Equals(delayPIR_check))
            {
                *(sbyte*)(record + 46) = 3;
                IntPtr pDelay = Marshal.StringToHGlobalAnsi(delayText);
                *(short*)(record + 48) = (short)Module1.atoi((sbyte*)pDelay.ToPointer());
                Marshal.FreeHGlobal(pDelay);
            }
            else if (typeText.Equals(firePIR_check))
            {
                *(sbyte*)(record + 46) = 4;
            }
            else if (typeText.Equals(silentPIR_check))
            {
                *(sbyte*)(record + 46) = 5;
            }
        }

        /// <summary>
        /// Writes every dataTable18 row back into its zone record of Config868W: the inverse of
        /// Sec868W_ZonesVirtual.
        /// </summary>
        public unsafe void SaveVirtualZ868W()
        {
            for (int c = 0; c < dataTable18.Rows.Count; c++)
            {
                IntPtr ptAnsi = Marshal.StringToHGlobalAnsi(dataTable18.Rows[c][0].ToString());
                int zone = Module1.atoi((sbyte*)ptAnsi.ToPointer() + 1) - 1;
                Marshal.FreeHGlobal(ptAnsi);
                byte* record = (byte*)Config868W + zone * 56;
                IntPtr ptUni = Marshal.StringToHGlobalUni(dataTable18.Rows[c][1].ToString());
                SaveZoneNameUnicode((char*)ptUni.ToPointer());
                Marshal.FreeHGlobal(ptUni);
                Module1.strcpy((sbyte*)record, (sbyte*)buf99);
                if (dataTable18.Rows[c][2].Equals(ONPIR_check))
                {
                    *(sbyte*)(record + 45) = 1;
                }
                else
                {
                    *(sbyte*)(record + 45) = 0;
                }
                SaveZoneType868W(record, dataTable18.Rows[c][3], dataTable18.Rows[c][4].ToString());
            }
        }

        /// <summary>
        /// The RF device id of record index in the 16 RF records of 32 bytes from 3060, as the
        /// eight hex digits RF_devicesRefreshSC uses.
        /// </summary>
        private unsafe string RFdeviceId868W(int index)
        {
            byte* rf = (byte*)Config868W + 3060 + index * 32;
            return string.Format("{0:X2}{1:X2}{2:X2}{3:X2}", rf[0], rf[1], rf[2], rf[3]);
        }

        /// <summary>
        /// Fills the RF zone tables from Config868W: dataTable2 gets a row for each zone record
        /// linked to an RF device (+53 is 2, +51 the device index): column 3 the on flag, 4 the
        /// zone label, 5 the device id, 6 the type and 7 the delay ("--" for other types).
        /// dataTable3 gets the device id and label of each linked 22-byte record from 1904 (+21 is
        /// 2, +19 the device index).
        /// </summary>
        public unsafe void RFzonesRefreshSC()
        {
            dataTable2.Rows.Clear();
            dataTable3.Rows.Clear();
            for (int k = 0; k < 34; k++)
            {
                byte* record = (byte*)Config868W + k * 56;
                if (*(record + 53) == 2 && *(record + 51) < 16)
                {
                    DataRow row = dataTable2.NewRow();
                    row[3] = *(sbyte*)(record + 45) != 0;
                    row[4] = "Z" + (k + 1).ToString();
                    row[5] = RFdeviceId868W(*(record + 51));
                    row[7] = "--";
                    switch (*(sbyte*)(record + 46))
                    {
                        case 0:
                            row[6] = followPIR_check;
                            break;
                        case 1:
                            row[6] = instantPIR_check;
                            break;
                        case 2:
                            row[6] = s24PIR_check;
                            break;
                        case 3:
                            row[6] = delayPIR_check;
                            row[7] = ((ushort)(*(short*)(record + 48))).ToString();
                            break;
                        case 4:
                            row[6] = firePIR_check;
                            break;
                        case 5:
                            row[6] = silentPIR_check;
                            break;
                    }
                    dataTable2.Rows.Add(row);
                }
            }
            for (int l = 0; l < 32; l++)
            {
                byte* record = (byte*)Config868W + 1904 + l * 22;
                if (*(record + 21) == 2 && *(record + 19) < 16)
                {
                    DataRow row = dataTable3.NewRow();
                    row[0] = RFdeviceId868W(*(record + 19));
                    row[1] = "C" + (l + 1).ToString();
                    dataTable3.Rows.Add(row);
                }
            }
        }

        /// <summary>
        /// Writes the dataTable2 rows back into their zone records: the inverse of
        /// RFzonesRefreshSC. dataTable3 holds only links, which RF_devicesRefreshSC writes itself.
        /// </summary>
        public unsafe void RFzonesSaveSC()
        {
            for (int i = 0; i < dataTable2.Rows.Count; i++)
            {
                int zone = 0;
                if (!Int32.TryParse(dataTable2.Rows[i][4].ToString().Substring(1), out zone))
                {
                    continue;
                }
                byte* record = (byte*)Config868W + (zone - 1) * 56;
                if (dataTable2.Rows[i][3].Equals(true))
                {
                    *(sbyte*)(record + 45) = 1;
                }
                else
                {
                    *(sbyte*)(record + 45) = 0;
                }
                SaveZoneType868W(record, dataTable2.Rows[i][6], dataTable2.Rows[i][7].ToString());
            }
        }
    }
}
