using System;
using System.Data;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace NordaVex
{
    /// <summary>
    /// ePIR868 (model 6): the device images of hardware versions 2 to 10 and the screens filled
    /// from Config868 and saved back into it.
    /// </summary>
    public partial class Form1 : Form
    {
        // Zone records in the images of versions 2 and up: the 34 zones AddVirtualZ868 and
        // RFlistRefresh868 scan from version 2 on.
        private const int Epir868ZoneCount = 34;

        // The single fields of version 1's layout run from Config868 2608 to 3364 (the 16 RF
        // records end there) and take 752 bytes of the image; Epir868Fields2 puts them at 2420.
        private const int Epir868FieldsImageOffset = 2420;
        private const int Epir868FieldsImageLength = 752;
        private const int Epir868ExtraConfigOffset = 3364;
        private const int Epir868TailConfigOffset = 4404;

        /// <summary>
        /// Moves an image of versions 2 to 10 to Config868 when toConfig is true, and back the
        /// other way when it is false. The layout grows from the 33-zone image of version 1
        /// (Epir868Fields2): 34 zone records, the 32 output records (704 bytes from 1904), the
        /// single fields of Epir868Fields2, then the part of Config868 from 3364 on that the
        /// version's size leaves room for, and the int at 4404 as the image's last 4 bytes. Up to
        /// 4196 bytes a zone record takes 52 bytes (as in versions 0 and 1); the 4312- and
        /// 4400-byte images only fit below 4404 with whole 56-byte records.
        /// </summary>
        private unsafe void Epir868CopyImage(byte* data, int imageSize, bool toConfig)
        {
            byte* config = (byte*)Config868;
            int zoneSize = imageSize > 4196 ? Epir868ConfigEntrySize : Epir868DataEntrySize;

            for (int i = 0; i < Epir868ZoneCount; i++)
            {
                if (zoneSize == Epir868ConfigEntrySize)
                {
                    Epir868CopyPart(config + i * Epir868ConfigEntrySize, data + i * zoneSize, zoneSize, toConfig);
                    continue;
                }
                for (int p = 0; p < Epir868EntryParts.GetLength(0); p++)
                {
                    int offset = Epir868EntryParts[p, 0];
                    Epir868CopyPart(config + i * Epir868ConfigEntrySize + offset, data + i * zoneSize + offset,
                        Epir868EntryParts[p, 1], toConfig);
                }
            }

            // Epir868Fields2 row 0 is the output block and the rows after it the single fields;
            // both move by the one extra zone record (and by the wider records).
            int shift = Epir868ZoneCount * zoneSize - Epir868Fields2[0, 1];
            for (int f = 0; f < Epir868Fields2.GetLength(0) - 1; f++)
            {
                Epir868CopyPart(config + Epir868Fields2[f, 0], data + Epir868Fields2[f, 1] + shift,
                    Epir868Fields2[f, 2], toConfig);
            }

            int extraOffset = Epir868FieldsImageOffset + shift + Epir868FieldsImageLength;
            int extraLength = imageSize - 4 - extraOffset;
            Epir868CopyPart(config + Epir868ExtraConfigOffset, data + extraOffset, extraLength, toConfig);
            Epir868CopyPart(config + Epir868TailConfigOffset, data + imageSize - 4, 4, toConfig);
        }

        /// <summary>
        /// The read side shared by versions 2 to 10: copies the image from the start of buf99
        /// into Config868 and fills the screens, as epir868_RefreshValues2 does for version 1.
        /// </summary>
        private unsafe void epir868_RefreshImage(int imageSize)
        {
            byte* ConfigData2;

            ConfigData2 = (byte*)Marshal.AllocHGlobal(imageSize).ToPointer();
            CopyBytes(ConfigData2, (byte*)buf99, imageSize);

            Epir868CopyImage(ConfigData2, imageSize, true);

            if (*(int*)(DataTempPtr(SelectedDevicePage) + NstModeOffset) != 1)
            {
                RFlistRefresh868();
            }
            else
            {
                Sec868_MainSettings();
                Sec868_Management();
                Sec868_ZonesOnBoard();
                Sec868_ZonesWireless();
                Sec868_ZonesVirtual();
                Sec868_OutputsWireless();
                Sec868_Keyfobs();
                Sec868_MSSettings();
                Sec868_Scheduler();
                Sec868_System();
                Sec868_Keyboards();
                Sec868_SmartSecurity();
                Sec868_Wireless();
            }
            Marshal.FreeHGlobal(new IntPtr(ConfigData2));
            SkyriuAtvaizdavimas();
        }

        /// <summary>
        /// The write side shared by versions 2 to 10: the SAVE calls move the screens into
        /// Config868, which is then packed into the config-from-file area of buf99.
        /// </summary>
        private unsafe void epir868_RenewImage(int imageSize)
        {
            byte* ConfigSaveData;
            ConfigSaveData = (byte*)Marshal.AllocHGlobal(imageSize).ToPointer();

            Sec868_MainSettingsSAVE();
            Sec868_ManagementSAVE();
            Sec868_ZonesOnBoardSAVE();
            Sec868_ZonesWirelessSAVE();
            Sec868_ZonesVirtualSAVE();
            Sec868_OutputsWirelessSAVE();
            Sec868_WirelessSAVE();
            Sec868_KeyfobsSAVE();
            Sec868_MSSettingsSAVE();
            Sec868_SchedulerSAVE();
            Sec868_SystemSAVE();
            Sec868_KeyboardsSAVE();
            Sec868_SmartSecuritySAVE();

            Epir868CopyImage(ConfigSaveData, imageSize, false);
            CopyBytes((byte*)buf99 + ConfigFromFileOffset, ConfigSaveData, imageSize);

            Marshal.FreeHGlobal(new IntPtr(ConfigSaveData));
        }

        // Version 2 has no size check in GetConfig_868; its image is version 1's with a 34th zone.
        public void epir868_RefreshValues3()
        {
            epir868_RefreshImage(3228);
        }

        public void epir868_RefreshValues4()
        {
            epir868_RefreshImage(3468);
        }

        public void epir868_RefreshValues5()
        {
            epir868_RefreshImage(3740);
        }

        public void epir868_RefreshValues6()
        {
            epir868_RefreshImage(4004);
        }

        public void epir868_RefreshValues7()
        {
            epir868_RefreshImage(4108);
        }

        public void epir868_RefreshValues7SM()
        {
            epir868_RefreshImage(4192);
        }

        public void epir868_RefreshValues7SM_v2()
        {
            epir868_RefreshImage(4196);
        }

        public void epir868_RefreshValues8()
        {
            epir868_RefreshImage(4312);
        }

        public void epir868_RefreshValues8SM()
        {
            epir868_RefreshImage(4400);
        }

        public void epir868_RenewVariables3()
        {
            epir868_RenewImage(3228);
        }

        public void epir868_RenewVariables4()
        {
            epir868_RenewImage(3468);
        }

        public void epir868_RenewVariables5()
        {
            epir868_RenewImage(3740);
        }

        public void epir868_RenewVariables6()
        {
            epir868_RenewImage(4004);
        }

        public void epir868_RenewVariables7()
        {
            epir868_RenewImage(4108);
        }

        public void epir868_RenewVariables7SM()
        {
            epir868_RenewImage(4192);
        }

        public void epir868_RenewVariables7SM_v2()
        {
            epir868_RenewImage(4196);
        }

        public void epir868_RenewVariables8()
        {
            epir868_RenewImage(4312);
        }

        public void epir868_RenewVariables8SM()
        {
            epir868_RenewImage(4400);
        }

        /// <summary>
        /// The write twin of GetConfig_868: packs the page into the outgoing image of the
        /// version's size and returns that size (0 for an unknown version). Version 7 writes the
        /// 4192-byte image; a 4196-byte version 7 image was turned into version 8 on reading.
        /// </summary>
        public int PutConfig_868(uint VertionIndex)
        {
            switch (VertionIndex)
            {
                case 0u:
                    epir868_RenewVariables1();
                    return 1644;
                case 1u:
                    epir868_RenewVariables2();
                    return 3176;
                case 2u:
                    epir868_RenewVariables3();
                    return 3228;
                case 3u:
                    epir868_RenewVariables4();
                    return 3468;
                case 4u:
                    epir868_RenewVariables5();
                    return 3740;
                case 5u:
                    epir868_RenewVariables6();
                    return 4004;
                case 6u:
                    epir868_RenewVariables7();
                    return 4108;
                case 7u:
                    epir868_RenewVariables7SM();
                    return 4192;
                case 8u:
                    epir868_RenewVariables7SM_v2();
                    return 4196;
                case 9u:
                    epir868_RenewVariables8();
                    return 4312;
                case 10u:
                    epir868_RenewVariables8SM();
                    return 4400;
            }
            return 0;
        }

        /// <summary>
        /// Fills the main settings page from Config868: the exact inverse of
        /// Sec868_MainSettingsSAVE, at the same offsets and device-type limits.
        /// </summary>
        public unsafe void Sec868_MainSettings()
        {
            int btype = *(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 8);

            // '#' in the first byte marks an empty phone slot.
            textBox198.Text = Epir868Number((sbyte*)((byte*)Config868 + 2633));
            textBox199.Text = Epir868Number((sbyte*)((byte*)Config868 + 2653));
            textBox200.Text = Epir868Number((sbyte*)((byte*)Config868 + 2673));
            textBox201.Text = Epir868Number((sbyte*)((byte*)Config868 + 2693));
            textBox202.Text = Epir868Number((sbyte*)((byte*)Config868 + 2713));

            checkBox211.Checked = *((byte*)Config868 + 2611) != 0;
            checkBox216.Checked = *((byte*)Config868 + 2826) != 0;
            checkBox214.Checked = *((byte*)Config868 + 2739) != 0;
            checkBox215.Checked = *((byte*)Config868 + 2740) != 0;
            checkBox213.Checked = *((byte*)Config868 + 2734) != 0;

            if (btype >= 4)
            {
                SetBitFromCheckBox_cid(checkBox278, (uint*)((byte*)Config868 + 3848), 0);
                SetBitFromCheckBox_cid(checkBox279, (uint*)((byte*)Config868 + 3848), 1);
                SetBitFromCheckBox_cid(checkBox280, (uint*)((byte*)Config868 + 3848), 2);
                SetBitFromCheckBox_cid(checkBox281, (uint*)((byte*)Config868 + 3848), 3);
                SetBitFromCheckBox_cid(checkBox282, (uint*)((byte*)Config868 + 3848), 4);
            }

            // The password has 5 bytes at 2628: four digits and the terminator.
            textBox203.Text = new string((sbyte*)((byte*)Config868 + 2628), 0, 5).Split('\0')[0];

            if (btype >= 9)
            {
                textBox581.Text = new string((sbyte*)((byte*)Config868 + 4249));
            }

            // Both bytes 0 is radio 59, 2609 = 0 with 2610 set is radio 58 with its count, and a
            // nonzero 2609 is the count and choice of numericUpDown3 and comboBox224.
            byte b2609 = *((byte*)Config868 + 2609);
            byte b2610 = *((byte*)Config868 + 2610);
            if (b2609 == 0 && b2610 == 0)
            {
                radioButton59.Checked = true;
            }
            else if (b2609 == 0)
            {
                radioButton58.Checked = true;
                numericUpDown4.Value = Math.Max(numericUpDown4.Minimum, Math.Min(numericUpDown4.Maximum, b2610));
            }
            else
            {
                radioButton59.Checked = false;
                radioButton58.Checked = false;
                numericUpDown3.Value = Math.Max(numericUpDown3.Minimum, Math.Min(numericUpDown3.Maximum, b2609));
                if (b2610 < comboBox224.Items.Count)
                {
                    comboBox224.SelectedIndex = b2610;
                }
            }

            checkBox212.Checked = *((byte*)Config868 + 2735) != 0;

            if (btype >= 4)
            {
                SetBitFromCheckBox_cid(checkBox277, (uint*)((byte*)Config868 + 3844), 0);
                SetBitFromCheckBox_cid(checkBox273, (uint*)((byte*)Config868 + 3844), 1);
                SetBitFromCheckBox_cid(checkBox274, (uint*)((byte*)Config868 + 3844), 2);
                SetBitFromCheckBox_cid(checkBox275, (uint*)((byte*)Config868 + 3844), 3);
                SetBitFromCheckBox_cid(checkBox276, (uint*)((byte*)Config868 + 3844), 4);
            }

            byte b2736 = *((byte*)Config868 + 2736);
            if (b2736 < comboBox219.Items.Count)
            {
                comboBox219.SelectedIndex = b2736;
            }

            if (btype >= 4)
            {
                textBox328.Text = Epir868Number((sbyte*)((byte*)Config868 + 3853));
                checkBox272.Checked = (*((byte*)Config868 + 3873) & 0x01) != 0;
                checkBox283.Checked = (*((byte*)Config868 + 3873) & 0x02) != 0;
            }
        }

        // A phone slot as the SAVE writes it: '#' alone for an empty box, else the number.
        private unsafe string Epir868Number(sbyte* slot)
        {
            if (*slot == 0x23)
            {
                return "";
            }
            return new string(slot, 0, 20).Split('\0')[0];
        }

        /// <summary>
        /// Fills dataTable18 with the virtual zones (kind 5 in byte 51 of the zone record): the
        /// inverse of SaveVirtualZ868, shown as AddVirtualZ868 shows a new row.
        /// </summary>
        public unsafe void Sec868_ZonesVirtual()
        {
            int i;
            DataRow dr = null;

            dataTable18.Rows.Clear();
            for (i = 0; i < Epir868ZoneCount; i++)
            {
                if (*((byte*)Config868 + i * 56 + 51) != 5)
                {
                    continue;
                }
                dr = ((DataTable)(dataTable18)).NewRow();
                dr[dataColumn152] = String.Format("Z{0}", i + 1);
                ZoneNameUnicode((sbyte*)((byte*)Config868 + ((int)i) * 56));
                dr[dataColumn153] = new string((char*)((byte*)buf99 + 163840));
                if (*(sbyte*)((byte*)Config868 + i * 56 + 42) == 0)
                {
                    dr[dataColumn155] = OFFPIR_check;
                }
                else
                {
                    dr[dataColumn155] = ONPIR_check;
                }
                switch (*(sbyte*)((byte*)Config868 + i * 56 + 43))
                {
                    case 0:
                        dr[dataColumn154] = followPIR_check;
                        dr[dataColumn156] = "--";
                        break;
                    case 1:
                        dr[dataColumn154] = instantPIR_check;
                        dr[dataColumn156] = "--";
                        break;
                    case 2:
                        dr[dataColumn154] = s24PIR_check;
                        dr[dataColumn156] = "--";
                        break;
                    case 3:
                        dr[dataColumn154] = delayPIR_check;
                        uint contactDelay = (uint)(*(int*)((byte*)Config868 + i * 56 + 44));
                        dr[dataColumn156] = contactDelay.ToString();
                        break;
                    case 4:
                        dr[dataColumn154] = firePIR_check;
                        dr[dataColumn156] = "--";
                        break;
                    case 5:
                        dr[dataColumn154] = silentPIR_check;
                        dr[dataColumn156] = "--";
                        break;
                }
                dr[dataColumn157] = false;
                dataTable18.Rows.Add(dr);
            }
        }

        public void Sec868_ZonesVirtualSAVE()
        {
            SaveVirtualZ868();
        }

        /// <summary>
        /// The RF list and its tabs, as Sec264_Wireless refreshes the 264's list.
        /// </summary>
        public void Sec868_Wireless()
        {
            RFlistRefresh868();
        }

        /// <summary>
        /// Hands the smart-security flag to the page's block at +0x7300, as Sec264_SmartSec does,
        /// and only while no configuration file is loading.
        /// </summary>
        public unsafe void Sec868_SmartSecurity()
        {
            *(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 0x7300) = 0;
            if (FlLoadingConfig == 0)
            {
                *(int*)((byte*)buf99 + 163956 + SelectedDevicePage * 29484 + 0x7300) = Config868->bSmartSecurityEnabled;
            }
        }

        // UpdateSmartSecurityStateOnDevice writes Config868->bSmartSecurityEnabled itself before
        // the write, so there is nothing on the page to move back.
        public void Sec868_SmartSecuritySAVE()
        {
        }

        // Keyfobs are set in the EWK window (LoadEWKParams), as for the 264 and 868W, whose
        // keyfob screens are empty too.
        public void Sec868_Keyfobs()
        {
        }

        public void Sec868_KeyfobsSAVE()
        {
        }

        // The tabs below have no controls on the 868 page in this tree (no code names a control of
        // theirs or an offset it shows); their bytes stay in Config868 as read and go back to the
        // device unchanged with the image.
        public void Sec868_Management()
        {
        }

        public void Sec868_ManagementSAVE()
        {
        }

        public void Sec868_ZonesOnBoard()
        {
        }

        public void Sec868_ZonesOnBoardSAVE()
        {
        }

        public void Sec868_ZonesWireless()
        {
        }

        public void Sec868_ZonesWirelessSAVE()
        {
        }

        public void Sec868_OutputsWireless()
        {
        }

        public void Sec868_OutputsWirelessSAVE()
        {
        }

        public void Sec868_MSSettings()
        {
        }

        public void Sec868_MSSettingsSAVE()
        {
        }

        public void Sec868_Scheduler()
        {
        }

        public void Sec868_SchedulerSAVE()
        {
        }

        public void Sec868_System()
        {
        }

        public void Sec868_SystemSAVE()
        {
        }

        public void Sec868_Keyboards()
        {
        }

        public void Sec868_KeyboardsSAVE()
        {
        }

        // The RF records at 2852 are changed in Config868 by the RF window itself.
        public void Sec868_WirelessSAVE()
        {
        }
    }
}
