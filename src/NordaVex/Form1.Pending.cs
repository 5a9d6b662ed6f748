using System;

namespace NordaVex
{
    /// <summary>
    /// Form1 methods that the existing code calls and that later issues write; until then each
    /// throws NotImplementedException with the title of the issue that owns it.
    /// </summary>
    public partial class Form1
    {
        public void SkyriuAtvaizdavimas()
        {
            throw new NotImplementedException("Start the program and run its shell: start-up, start page, device pages, display mode, language, help, exit");
        }

        public void RenewDevIndicationBars()
        {
            throw new NotImplementedException("Start the program and run its shell: start-up, start page, device pages, display mode, language, help, exit");
        }

        public void HideTabsPics()
        {
            throw new NotImplementedException("Start the program and run its shell: start-up, start page, device pages, display mode, language, help, exit");
        }

        public void select_page()
        {
            throw new NotImplementedException("Start the program and run its shell: start-up, start page, device pages, display mode, language, help, exit");
        }

        public void esim210_page()
        {
            throw new NotImplementedException("Start the program and run its shell: start-up, start page, device pages, display mode, language, help, exit");
        }

        public void esim320_page()
        {
            throw new NotImplementedException("Start the program and run its shell: start-up, start page, device pages, display mode, language, help, exit");
        }

        public void esim364_page()
        {
            throw new NotImplementedException("Start the program and run its shell: start-up, start page, device pages, display mode, language, help, exit");
        }

        public void et082_page()
        {
            throw new NotImplementedException("Start the program and run its shell: start-up, start page, device pages, display mode, language, help, exit");
        }

        public void et083_page()
        {
            throw new NotImplementedException("Start the program and run its shell: start-up, start page, device pages, display mode, language, help, exit");
        }

        public void DefaultSettings()
        {
            throw new NotImplementedException("Start the program and run its shell: start-up, start page, device pages, display mode, language, help, exit");
        }

        public void UpdateText()
        {
            throw new NotImplementedException("Start the program and run its shell: start-up, start page, device pages, display mode, language, help, exit");
        }

        public void PradiniaiNustatymai()
        {
            throw new NotImplementedException("Start the program and run its shell: start-up, start page, device pages, display mode, language, help, exit");
        }

        public void CommandMeniu(int deviceType)
        {
            throw new NotImplementedException("Start the program and run its shell: start-up, start page, device pages, display mode, language, help, exit");
        }

        public void SaveConfigAndPrepareForNew(int connectionId, int deviceType)
        {
            throw new NotImplementedException("Start the program and run its shell: start-up, start page, device pages, display mode, language, help, exit");
        }

        public void PrepareAvailLanguages(int connectionId)
        {
            throw new NotImplementedException("Start the program and run its shell: start-up, start page, device pages, display mode, language, help, exit");
        }

        public unsafe void HidDataParser(sbyte* buffer)
        {
            throw new NotImplementedException("USB connection to a device: HIDControl, the device stand-in, packet parsing, activity log, password, disconnect");
        }

        public unsafe void HidDataParser264(sbyte* buffer)
        {
            throw new NotImplementedException("USB connection to a device: HIDControl, the device stand-in, packet parsing, activity log, password, disconnect");
        }

        public unsafe void HidDataParserET08(sbyte* buffer)
        {
            throw new NotImplementedException("USB connection to a device: HIDControl, the device stand-in, packet parsing, activity log, password, disconnect");
        }

        public unsafe void HidDataParserESIM251(sbyte* buffer)
        {
            throw new NotImplementedException("USB connection to a device: HIDControl, the device stand-in, packet parsing, activity log, password, disconnect");
        }

        public unsafe void HidDataParserESIM010(sbyte* buffer)
        {
            throw new NotImplementedException("USB connection to a device: HIDControl, the device stand-in, packet parsing, activity log, password, disconnect");
        }

        public unsafe void HidDataParserESIM252(sbyte* buffer)
        {
            throw new NotImplementedException("USB connection to a device: HIDControl, the device stand-in, packet parsing, activity log, password, disconnect");
        }

        public unsafe void HidDataParserESIM210(sbyte* buffer)
        {
            throw new NotImplementedException("USB connection to a device: HIDControl, the device stand-in, packet parsing, activity log, password, disconnect");
        }

        public unsafe void HidDataParserE4(sbyte* buffer)
        {
            throw new NotImplementedException("USB connection to a device: HIDControl, the device stand-in, packet parsing, activity log, password, disconnect");
        }

        public unsafe void HidDataParserE022(sbyte* buffer)
        {
            throw new NotImplementedException("USB connection to a device: HIDControl, the device stand-in, packet parsing, activity log, password, disconnect");
        }

        public void Sec868_MainSettings()
        {
            throw new NotImplementedException("Read and write the configuration of the ePIR models over USB: ePIR (1), ePIR868 (6), ePIRW \"sencit\" (16), ePIR3 (19)");
        }

        public void Sec868_Management()
        {
            throw new NotImplementedException("Read and write the configuration of the ePIR models over USB: ePIR (1), ePIR868 (6), ePIRW \"sencit\" (16), ePIR3 (19)");
        }

        public void Sec868_ZonesOnBoard()
        {
            throw new NotImplementedException("Read and write the configuration of the ePIR models over USB: ePIR (1), ePIR868 (6), ePIRW \"sencit\" (16), ePIR3 (19)");
        }

        public void Sec868_ZonesWireless()
        {
            throw new NotImplementedException("Read and write the configuration of the ePIR models over USB: ePIR (1), ePIR868 (6), ePIRW \"sencit\" (16), ePIR3 (19)");
        }

        public void Sec868_ZonesVirtual()
        {
            throw new NotImplementedException("Read and write the configuration of the ePIR models over USB: ePIR (1), ePIR868 (6), ePIRW \"sencit\" (16), ePIR3 (19)");
        }

        public void Sec868_OutputsWireless()
        {
            throw new NotImplementedException("Read and write the configuration of the ePIR models over USB: ePIR (1), ePIR868 (6), ePIRW \"sencit\" (16), ePIR3 (19)");
        }

        public void Sec868_Keyfobs()
        {
            throw new NotImplementedException("Read and write the configuration of the ePIR models over USB: ePIR (1), ePIR868 (6), ePIRW \"sencit\" (16), ePIR3 (19)");
        }

        public void Sec868_MSSettings()
        {
            throw new NotImplementedException("Read and write the configuration of the ePIR models over USB: ePIR (1), ePIR868 (6), ePIRW \"sencit\" (16), ePIR3 (19)");
        }

        public void Sec868_Scheduler()
        {
            throw new NotImplementedException("Read and write the configuration of the ePIR models over USB: ePIR (1), ePIR868 (6), ePIRW \"sencit\" (16), ePIR3 (19)");
        }

        public void Sec868_System()
        {
            throw new NotImplementedException("Read and write the configuration of the ePIR models over USB: ePIR (1), ePIR868 (6), ePIRW \"sencit\" (16), ePIR3 (19)");
        }

        public void Sec868_Keyboards()
        {
            throw new NotImplementedException("Read and write the configuration of the ePIR models over USB: ePIR (1), ePIR868 (6), ePIRW \"sencit\" (16), ePIR3 (19)");
        }

        public void Sec868_SmartSecurity()
        {
            throw new NotImplementedException("Read and write the configuration of the ePIR models over USB: ePIR (1), ePIR868 (6), ePIRW \"sencit\" (16), ePIR3 (19)");
        }

        public void Sec868_Wireless()
        {
            throw new NotImplementedException("Read and write the configuration of the ePIR models over USB: ePIR (1), ePIR868 (6), ePIRW \"sencit\" (16), ePIR3 (19)");
        }

        public void Sec868_ManagementSAVE()
        {
            throw new NotImplementedException("Read and write the configuration of the ePIR models over USB: ePIR (1), ePIR868 (6), ePIRW \"sencit\" (16), ePIR3 (19)");
        }

        public void Sec868_ZonesOnBoardSAVE()
        {
            throw new NotImplementedException("Read and write the configuration of the ePIR models over USB: ePIR (1), ePIR868 (6), ePIRW \"sencit\" (16), ePIR3 (19)");
        }

        public void Sec868_ZonesWirelessSAVE()
        {
            throw new NotImplementedException("Read and write the configuration of the ePIR models over USB: ePIR (1), ePIR868 (6), ePIRW \"sencit\" (16), ePIR3 (19)");
        }

        public void Sec868_ZonesVirtualSAVE()
        {
            throw new NotImplementedException("Read and write the configuration of the ePIR models over USB: ePIR (1), ePIR868 (6), ePIRW \"sencit\" (16), ePIR3 (19)");
        }

        public void Sec868_OutputsWirelessSAVE()
        {
            throw new NotImplementedException("Read and write the configuration of the ePIR models over USB: ePIR (1), ePIR868 (6), ePIRW \"sencit\" (16), ePIR3 (19)");
        }

        public void Sec868_WirelessSAVE()
        {
            throw new NotImplementedException("Read and write the configuration of the ePIR models over USB: ePIR (1), ePIR868 (6), ePIRW \"sencit\" (16), ePIR3 (19)");
        }

        public void Sec868_KeyfobsSAVE()
        {
            throw new NotImplementedException("Read and write the configuration of the ePIR models over USB: ePIR (1), ePIR868 (6), ePIRW \"sencit\" (16), ePIR3 (19)");
        }

        public void Sec868_MSSettingsSAVE()
        {
            throw new NotImplementedException("Read and write the configuration of the ePIR models over USB: ePIR (1), ePIR868 (6), ePIRW \"sencit\" (16), ePIR3 (19)");
        }

        public void Sec868_SchedulerSAVE()
        {
            throw new NotImplementedException("Read and write the configuration of the ePIR models over USB: ePIR (1), ePIR868 (6), ePIRW \"sencit\" (16), ePIR3 (19)");
        }

        public void Sec868_SystemSAVE()
        {
            throw new NotImplementedException("Read and write the configuration of the ePIR models over USB: ePIR (1), ePIR868 (6), ePIRW \"sencit\" (16), ePIR3 (19)");
        }

        public void Sec868_KeyboardsSAVE()
        {
            throw new NotImplementedException("Read and write the configuration of the ePIR models over USB: ePIR (1), ePIR868 (6), ePIRW \"sencit\" (16), ePIR3 (19)");
        }

        public void Sec868_SmartSecuritySAVE()
        {
            throw new NotImplementedException("Read and write the configuration of the ePIR models over USB: ePIR (1), ePIR868 (6), ePIRW \"sencit\" (16), ePIR3 (19)");
        }

        public void epir868_RefreshValues3()
        {
            throw new NotImplementedException("Read and write the configuration of the ePIR models over USB: ePIR (1), ePIR868 (6), ePIRW \"sencit\" (16), ePIR3 (19)");
        }

        public void epir868_RefreshValues4()
        {
            throw new NotImplementedException("Read and write the configuration of the ePIR models over USB: ePIR (1), ePIR868 (6), ePIRW \"sencit\" (16), ePIR3 (19)");
        }

        public void epir868_RefreshValues5()
        {
            throw new NotImplementedException("Read and write the configuration of the ePIR models over USB: ePIR (1), ePIR868 (6), ePIRW \"sencit\" (16), ePIR3 (19)");
        }

        public void epir868_RefreshValues6()
        {
            throw new NotImplementedException("Read and write the configuration of the ePIR models over USB: ePIR (1), ePIR868 (6), ePIRW \"sencit\" (16), ePIR3 (19)");
        }

        public void epir868_RefreshValues7()
        {
            throw new NotImplementedException("Read and write the configuration of the ePIR models over USB: ePIR (1), ePIR868 (6), ePIRW \"sencit\" (16), ePIR3 (19)");
        }

        public void epir868_RefreshValues7SM()
        {
            throw new NotImplementedException("Read and write the configuration of the ePIR models over USB: ePIR (1), ePIR868 (6), ePIRW \"sencit\" (16), ePIR3 (19)");
        }

        public void epir868_RefreshValues7SM_v2()
        {
            throw new NotImplementedException("Read and write the configuration of the ePIR models over USB: ePIR (1), ePIR868 (6), ePIRW \"sencit\" (16), ePIR3 (19)");
        }

        public void epir868_RefreshValues8()
        {
            throw new NotImplementedException("Read and write the configuration of the ePIR models over USB: ePIR (1), ePIR868 (6), ePIRW \"sencit\" (16), ePIR3 (19)");
        }

        public void epir868_RefreshValues8SM()
        {
            throw new NotImplementedException("Read and write the configuration of the ePIR models over USB: ePIR (1), ePIR868 (6), ePIRW \"sencit\" (16), ePIR3 (19)");
        }

        public int epirw_RefreshValuesC1()
        {
            throw new NotImplementedException("Read and write the configuration of the ePIR models over USB: ePIR (1), ePIR868 (6), ePIRW \"sencit\" (16), ePIR3 (19)");
        }

        public int epirw_RefreshValuesC2()
        {
            throw new NotImplementedException("Read and write the configuration of the ePIR models over USB: ePIR (1), ePIR868 (6), ePIRW \"sencit\" (16), ePIR3 (19)");
        }

        public int epirw_RefreshValuesC3()
        {
            throw new NotImplementedException("Read and write the configuration of the ePIR models over USB: ePIR (1), ePIR868 (6), ePIRW \"sencit\" (16), ePIR3 (19)");
        }

        public int epirw_RefreshValuesC4()
        {
            throw new NotImplementedException("Read and write the configuration of the ePIR models over USB: ePIR (1), ePIR868 (6), ePIRW \"sencit\" (16), ePIR3 (19)");
        }

        public int epir3_RefreshValuesC1()
        {
            throw new NotImplementedException("Read and write the configuration of the ePIR models over USB: ePIR (1), ePIR868 (6), ePIRW \"sencit\" (16), ePIR3 (19)");
        }

        public int epir3_RefreshValuesC2()
        {
            throw new NotImplementedException("Read and write the configuration of the ePIR models over USB: ePIR (1), ePIR868 (6), ePIRW \"sencit\" (16), ePIR3 (19)");
        }

        public int epir3_RefreshValuesC3()
        {
            throw new NotImplementedException("Read and write the configuration of the ePIR models over USB: ePIR (1), ePIR868 (6), ePIRW \"sencit\" (16), ePIR3 (19)");
        }

        public int epir3_RefreshValuesC4()
        {
            throw new NotImplementedException("Read and write the configuration of the ePIR models over USB: ePIR (1), ePIR868 (6), ePIRW \"sencit\" (16), ePIR3 (19)");
        }

        public int epir3_RefreshValuesC5()
        {
            throw new NotImplementedException("Read and write the configuration of the ePIR models over USB: ePIR (1), ePIR868 (6), ePIRW \"sencit\" (16), ePIR3 (19)");
        }

        public int epir3_RefreshValuesC6()
        {
            throw new NotImplementedException("Read and write the configuration of the ePIR models over USB: ePIR (1), ePIR868 (6), ePIRW \"sencit\" (16), ePIR3 (19)");
        }

        public int epir3_RefreshValuesC7()
        {
            throw new NotImplementedException("Read and write the configuration of the ePIR models over USB: ePIR (1), ePIR868 (6), ePIRW \"sencit\" (16), ePIR3 (19)");
        }

        public int epir3_RefreshValuesC8()
        {
            throw new NotImplementedException("Read and write the configuration of the ePIR models over USB: ePIR (1), ePIR868 (6), ePIRW \"sencit\" (16), ePIR3 (19)");
        }

        public int epir3_RefreshValuesC9()
        {
            throw new NotImplementedException("Read and write the configuration of the ePIR models over USB: ePIR (1), ePIR868 (6), ePIRW \"sencit\" (16), ePIR3 (19)");
        }

        public int epir3_RefreshValuesC10()
        {
            throw new NotImplementedException("Read and write the configuration of the ePIR models over USB: ePIR (1), ePIR868 (6), ePIRW \"sencit\" (16), ePIR3 (19)");
        }

        public int epir3_RefreshValuesC11()
        {
            throw new NotImplementedException("Read and write the configuration of the ePIR models over USB: ePIR (1), ePIR868 (6), ePIRW \"sencit\" (16), ePIR3 (19)");
        }

        public void sencit_pradzia()
        {
            throw new NotImplementedException("Read and write the configuration of the ePIR models over USB: ePIR (1), ePIR868 (6), ePIRW \"sencit\" (16), ePIR3 (19)");
        }

        public int sencit_RefreshValues1()
        {
            throw new NotImplementedException("Read and write the configuration of the ePIR models over USB: ePIR (1), ePIR868 (6), ePIRW \"sencit\" (16), ePIR3 (19)");
        }

        public int sencit_RefreshValues2()
        {
            throw new NotImplementedException("Read and write the configuration of the ePIR models over USB: ePIR (1), ePIR868 (6), ePIRW \"sencit\" (16), ePIR3 (19)");
        }

        public int sencit_RefreshValues3()
        {
            throw new NotImplementedException("Read and write the configuration of the ePIR models over USB: ePIR (1), ePIR868 (6), ePIRW \"sencit\" (16), ePIR3 (19)");
        }

        public int sencit_RefreshValues4()
        {
            throw new NotImplementedException("Read and write the configuration of the ePIR models over USB: ePIR (1), ePIR868 (6), ePIRW \"sencit\" (16), ePIR3 (19)");
        }

        public int sencit_RefreshValues5()
        {
            throw new NotImplementedException("Read and write the configuration of the ePIR models over USB: ePIR (1), ePIR868 (6), ePIRW \"sencit\" (16), ePIR3 (19)");
        }

        public void Sec868W_ZonesVirtual()
        {
            throw new NotImplementedException("Read and write the configuration of the ePIR models over USB: ePIR (1), ePIR868 (6), ePIRW \"sencit\" (16), ePIR3 (19)");
        }

        public void RFzonesRefreshSC()
        {
            throw new NotImplementedException("Read and write the configuration of the ePIR models over USB: ePIR (1), ePIR868 (6), ePIRW \"sencit\" (16), ePIR3 (19)");
        }

        public void RFzonesSaveSC()
        {
            throw new NotImplementedException("Read and write the configuration of the ePIR models over USB: ePIR (1), ePIR868 (6), ePIRW \"sencit\" (16), ePIR3 (19)");
        }

        public void AddVirtualZ868W()
        {
            throw new NotImplementedException("Read and write the configuration of the ePIR models over USB: ePIR (1), ePIR868 (6), ePIRW \"sencit\" (16), ePIR3 (19)");
        }

        public void AddVirtualZPir3()
        {
            throw new NotImplementedException("Read and write the configuration of the ePIR models over USB: ePIR (1), ePIR868 (6), ePIRW \"sencit\" (16), ePIR3 (19)");
        }

        public void DeleteVirtualZ868W()
        {
            throw new NotImplementedException("Read and write the configuration of the ePIR models over USB: ePIR (1), ePIR868 (6), ePIRW \"sencit\" (16), ePIR3 (19)");
        }

        public void DeleteVirtualZPir3()
        {
            throw new NotImplementedException("Read and write the configuration of the ePIR models over USB: ePIR (1), ePIR868 (6), ePIRW \"sencit\" (16), ePIR3 (19)");
        }

        public void SaveVirtualZ868W()
        {
            throw new NotImplementedException("Read and write the configuration of the ePIR models over USB: ePIR (1), ePIR868 (6), ePIRW \"sencit\" (16), ePIR3 (19)");
        }

        public void UpdateText_epir()
        {
            throw new NotImplementedException("Read and write the configuration of the ePIR models over USB: ePIR (1), ePIR868 (6), ePIRW \"sencit\" (16), ePIR3 (19)");
        }

        public void main_write_settings()
        {
            throw new NotImplementedException("Read and write the configuration of the ePIR models over USB: ePIR (1), ePIR868 (6), ePIRW \"sencit\" (16), ePIR3 (19)");
        }

        public void Sec364_MainSettings()
        {
            throw new NotImplementedException("Read and write the configuration of the ESIM models over USB: 262 (2), 151 (3), 010 (4), 264 (7), 251 (9), 110 (10), 252 (12), 120 \"210\" (13), 364 (14), 320 (21)");
        }

        public void Sec364_Management()
        {
            throw new NotImplementedException("Read and write the configuration of the ESIM models over USB: 262 (2), 151 (3), 010 (4), 264 (7), 251 (9), 110 (10), 252 (12), 120 \"210\" (13), 364 (14), 320 (21)");
        }

        public void Sec364_ZonesOnBoard()
        {
            throw new NotImplementedException("Read and write the configuration of the ESIM models over USB: 262 (2), 151 (3), 010 (4), 264 (7), 251 (9), 110 (10), 252 (12), 120 \"210\" (13), 364 (14), 320 (21)");
        }

        public void Sec364_System()
        {
            throw new NotImplementedException("Read and write the configuration of the ESIM models over USB: 262 (2), 151 (3), 010 (4), 264 (7), 251 (9), 110 (10), 252 (12), 120 \"210\" (13), 364 (14), 320 (21)");
        }

        public void Sec264_MainSettings()
        {
            throw new NotImplementedException("Read and write the configuration of the ESIM models over USB: 262 (2), 151 (3), 010 (4), 264 (7), 251 (9), 110 (10), 252 (12), 120 \"210\" (13), 364 (14), 320 (21)");
        }

        public void Sec264_MSSettings()
        {
            throw new NotImplementedException("Read and write the configuration of the ESIM models over USB: 262 (2), 151 (3), 010 (4), 264 (7), 251 (9), 110 (10), 252 (12), 120 \"210\" (13), 364 (14), 320 (21)");
        }

        public void e252_RefreshValuesC1()
        {
            throw new NotImplementedException("Read and write the configuration of the ESIM models over USB: 262 (2), 151 (3), 010 (4), 264 (7), 251 (9), 110 (10), 252 (12), 120 \"210\" (13), 364 (14), 320 (21)");
        }

        public void e252_RefreshValuesC2()
        {
            throw new NotImplementedException("Read and write the configuration of the ESIM models over USB: 262 (2), 151 (3), 010 (4), 264 (7), 251 (9), 110 (10), 252 (12), 120 \"210\" (13), 364 (14), 320 (21)");
        }

        public void e252_RefreshValuesC3()
        {
            throw new NotImplementedException("Read and write the configuration of the ESIM models over USB: 262 (2), 151 (3), 010 (4), 264 (7), 251 (9), 110 (10), 252 (12), 120 \"210\" (13), 364 (14), 320 (21)");
        }

        public void e252_RefreshValuesC4()
        {
            throw new NotImplementedException("Read and write the configuration of the ESIM models over USB: 262 (2), 151 (3), 010 (4), 264 (7), 251 (9), 110 (10), 252 (12), 120 \"210\" (13), 364 (14), 320 (21)");
        }

        public void keyboard1_zonos()
        {
            throw new NotImplementedException("Read and write the configuration of the ESIM models over USB: 262 (2), 151 (3), 010 (4), 264 (7), 251 (9), 110 (10), 252 (12), 120 \"210\" (13), 364 (14), 320 (21)");
        }

        public void ControlTableUpdate()
        {
            throw new NotImplementedException("Read and write the configuration of the ESIM models over USB: 262 (2), 151 (3), 010 (4), 264 (7), 251 (9), 110 (10), 252 (12), 120 \"210\" (13), 364 (14), 320 (21)");
        }

        public void E364ControlTableUpdate()
        {
            throw new NotImplementedException("Read and write the configuration of the ESIM models over USB: 262 (2), 151 (3), 010 (4), 264 (7), 251 (9), 110 (10), 252 (12), 120 \"210\" (13), 364 (14), 320 (21)");
        }

        public void E364RFlistRefresh()
        {
            throw new NotImplementedException("Read and write the configuration of the ESIM models over USB: 262 (2), 151 (3), 010 (4), 264 (7), 251 (9), 110 (10), 252 (12), 120 \"210\" (13), 364 (14), 320 (21)");
        }

        public void RF_modul_save()
        {
            throw new NotImplementedException("Read and write the configuration of the ESIM models over USB: 262 (2), 151 (3), 010 (4), 264 (7), 251 (9), 110 (10), 252 (12), 120 \"210\" (13), 364 (14), 320 (21)");
        }

        public void SaveRFinfo()
        {
            throw new NotImplementedException("Read and write the configuration of the ESIM models over USB: 262 (2), 151 (3), 010 (4), 264 (7), 251 (9), 110 (10), 252 (12), 120 \"210\" (13), 364 (14), 320 (21)");
        }

        public void ShowSchedulersInfo110(int scheduler)
        {
            throw new NotImplementedException("Read and write the configuration of the ESIM models over USB: 262 (2), 151 (3), 010 (4), 264 (7), 251 (9), 110 (10), 252 (12), 120 \"210\" (13), 364 (14), 320 (21)");
        }

        public void Sec07_MessagingSettings()
        {
            throw new NotImplementedException("Read and write the configuration of the ET models: ET07 over a serial port (5), ET08 (8), ET082 (15), ET083 (22) with its parameter-list write");
        }

        public void Sec07_System()
        {
            throw new NotImplementedException("Read and write the configuration of the ET models: ET07 over a serial port (5), ET08 (8), ET082 (15), ET083 (22) with its parameter-list write");
        }

        public void Sec07_MessagingSettingsSAVE()
        {
            throw new NotImplementedException("Read and write the configuration of the ET models: ET07 over a serial port (5), ET08 (8), ET082 (15), ET083 (22) with its parameter-list write");
        }

        public void Sec07_SystemSAVE()
        {
            throw new NotImplementedException("Read and write the configuration of the ET models: ET07 over a serial port (5), ET08 (8), ET082 (15), ET083 (22) with its parameter-list write");
        }

        public void et07_com_vertion()
        {
            throw new NotImplementedException("Read and write the configuration of the ET models: ET07 over a serial port (5), ET08 (8), ET082 (15), ET083 (22) with its parameter-list write");
        }

        public void et07_com_data()
        {
            throw new NotImplementedException("Read and write the configuration of the ET models: ET07 over a serial port (5), ET08 (8), ET082 (15), ET083 (22) with its parameter-list write");
        }

        public int com_port()
        {
            throw new NotImplementedException("Read and write the configuration of the ET models: ET07 over a serial port (5), ET08 (8), ET082 (15), ET083 (22) with its parameter-list write");
        }

        public void SecET08_SMSsettingsSAVE()
        {
            throw new NotImplementedException("Read and write the configuration of the ET models: ET07 over a serial port (5), ET08 (8), ET082 (15), ET083 (22) with its parameter-list write");
        }

        public void SecET08_SystemSettings()
        {
            throw new NotImplementedException("Read and write the configuration of the ET models: ET07 over a serial port (5), ET08 (8), ET082 (15), ET083 (22) with its parameter-list write");
        }

        public void SecET08_SystemParameters()
        {
            throw new NotImplementedException("Read and write the configuration of the ET models: ET07 over a serial port (5), ET08 (8), ET082 (15), ET083 (22) with its parameter-list write");
        }

        public void SecET08_SystemGSMSettings()
        {
            throw new NotImplementedException("Read and write the configuration of the ET models: ET07 over a serial port (5), ET08 (8), ET082 (15), ET083 (22) with its parameter-list write");
        }

        public void SecET08_GPRS_CSD_settings()
        {
            throw new NotImplementedException("Read and write the configuration of the ET models: ET07 over a serial port (5), ET08 (8), ET082 (15), ET083 (22) with its parameter-list write");
        }

        public void SecET083_SystemSettingsSAVE()
        {
            throw new NotImplementedException("Read and write the configuration of the ET models: ET07 over a serial port (5), ET08 (8), ET082 (15), ET083 (22) with its parameter-list write");
        }

        public void SecET083_SMSsettingsSAVE()
        {
            throw new NotImplementedException("Read and write the configuration of the ET models: ET07 over a serial port (5), ET08 (8), ET082 (15), ET083 (22) with its parameter-list write");
        }

        public void SaveOutControlsSettings()
        {
            throw new NotImplementedException("Read and write the configuration of the ET models: ET07 over a serial port (5), ET08 (8), ET082 (15), ET083 (22) with its parameter-list write");
        }

        public void LoadSecurityPanelSettings()
        {
            throw new NotImplementedException("Read and write the configuration of the ET models: ET07 over a serial port (5), ET08 (8), ET082 (15), ET083 (22) with its parameter-list write");
        }

        public void SecurityPanelWindow(bool show, int deviceType)
        {
            throw new NotImplementedException("Read and write the configuration of the ET models: ET07 over a serial port (5), ET08 (8), ET082 (15), ET083 (22) with its parameter-list write");
        }

        public void OutControlsWindow(bool show)
        {
            throw new NotImplementedException("Read and write the configuration of the ET models: ET07 over a serial port (5), ET08 (8), ET082 (15), ET083 (22) with its parameter-list write");
        }

        public void LoadOutControlsSettings(int hwVersion)
        {
            throw new NotImplementedException("Read and write the configuration of the ET models: ET07 over a serial port (5), ET08 (8), ET082 (15), ET083 (22) with its parameter-list write");
        }

        public void load_config_epir()
        {
            throw new NotImplementedException("Save a configuration to a file and load it back, for every model");
        }

        public void load_config_262()
        {
            throw new NotImplementedException("Save a configuration to a file and load it back, for every model");
        }

        public void load_config_151()
        {
            throw new NotImplementedException("Save a configuration to a file and load it back, for every model");
        }

        public void load_config_010()
        {
            throw new NotImplementedException("Save a configuration to a file and load it back, for every model");
        }

        public void load_config_et07()
        {
            throw new NotImplementedException("Save a configuration to a file and load it back, for every model");
        }

        public void load_config_868()
        {
            throw new NotImplementedException("Save a configuration to a file and load it back, for every model");
        }

        public void load_config_264()
        {
            throw new NotImplementedException("Save a configuration to a file and load it back, for every model");
        }

        public void load_config_et08()
        {
            throw new NotImplementedException("Save a configuration to a file and load it back, for every model");
        }

        public void load_config_e251()
        {
            throw new NotImplementedException("Save a configuration to a file and load it back, for every model");
        }

        public void load_config_110()
        {
            throw new NotImplementedException("Save a configuration to a file and load it back, for every model");
        }

        public void load_config_e252()
        {
            throw new NotImplementedException("Save a configuration to a file and load it back, for every model");
        }

        public void load_config_210()
        {
            throw new NotImplementedException("Save a configuration to a file and load it back, for every model");
        }

        public void load_config_364()
        {
            throw new NotImplementedException("Save a configuration to a file and load it back, for every model");
        }

        public void load_config_et082()
        {
            throw new NotImplementedException("Save a configuration to a file and load it back, for every model");
        }

        public void load_config_868W()
        {
            throw new NotImplementedException("Save a configuration to a file and load it back, for every model");
        }

        public void load_config_Pir3()
        {
            throw new NotImplementedException("Save a configuration to a file and load it back, for every model");
        }

        public void load_config_320()
        {
            throw new NotImplementedException("Save a configuration to a file and load it back, for every model");
        }

        public void load_config_et083()
        {
            throw new NotImplementedException("Save a configuration to a file and load it back, for every model");
        }

        public void save_config_epir()
        {
            throw new NotImplementedException("Save a configuration to a file and load it back, for every model");
        }

        public void save_config_262()
        {
            throw new NotImplementedException("Save a configuration to a file and load it back, for every model");
        }

        public void save_config_151()
        {
            throw new NotImplementedException("Save a configuration to a file and load it back, for every model");
        }

        public void save_config_010()
        {
            throw new NotImplementedException("Save a configuration to a file and load it back, for every model");
        }

        public void save_config_et07()
        {
            throw new NotImplementedException("Save a configuration to a file and load it back, for every model");
        }

        public void save_config_868()
        {
            throw new NotImplementedException("Save a configuration to a file and load it back, for every model");
        }

        public void save_config_264()
        {
            throw new NotImplementedException("Save a configuration to a file and load it back, for every model");
        }

        public void save_config_et08()
        {
            throw new NotImplementedException("Save a configuration to a file and load it back, for every model");
        }

        public void save_config_e251()
        {
            throw new NotImplementedException("Save a configuration to a file and load it back, for every model");
        }

        public void save_config_110()
        {
            throw new NotImplementedException("Save a configuration to a file and load it back, for every model");
        }

        public void save_config_210()
        {
            throw new NotImplementedException("Save a configuration to a file and load it back, for every model");
        }

        public void save_config_364()
        {
            throw new NotImplementedException("Save a configuration to a file and load it back, for every model");
        }

        public void save_config_et082()
        {
            throw new NotImplementedException("Save a configuration to a file and load it back, for every model");
        }

        public void save_config_868W()
        {
            throw new NotImplementedException("Save a configuration to a file and load it back, for every model");
        }

        public void save_config_320()
        {
            throw new NotImplementedException("Save a configuration to a file and load it back, for every model");
        }

        public void save_config_et083()
        {
            throw new NotImplementedException("Save a configuration to a file and load it back, for every model");
        }

        public uint ConfigToDataBufPir3(uint version, int connectionId)
        {
            throw new NotImplementedException("Save a configuration to a file and load it back, for every model");
        }

        public uint ConfigToDataBuf252(uint version, int connectionId)
        {
            throw new NotImplementedException("Save a configuration to a file and load it back, for every model");
        }

        public void ShowTCPdeviceTab(uint connectionId)
        {
            throw new NotImplementedException("Remote configuration over TCP: RemoteManager, the remote device stand-in, and the remote requests");
        }

        public int TCPwriteSettings_MAIN(int connectionId)
        {
            throw new NotImplementedException("Remote configuration over TCP: RemoteManager, the remote device stand-in, and the remote requests");
        }

        public void SetRemoteIndicationBars(bool visible, int barsId, bool reading, int connectionId, int progress)
        {
            throw new NotImplementedException("Remote configuration over TCP: RemoteManager, the remote device stand-in, and the remote requests");
        }

        public void ParseRFpacket(string packet, int connectionId)
        {
            throw new NotImplementedException("Remote configuration over TCP: RemoteManager, the remote device stand-in, and the remote requests");
        }

        public void SetClockHID(string Year, string Month, string Day, string Hour, string Minute, int connectionId, bool remote)
        {
            throw new NotImplementedException("Device tools: set the clock, device info, diagnostics, event log");
        }

        public void ResetDeviceInfo(int connectionId)
        {
            throw new NotImplementedException("Device tools: set the clock, device info, diagnostics, event log");
        }

        public void ShowControlInfo(int controlSlot)
        {
            throw new NotImplementedException("Device tools: set the clock, device info, diagnostics, event log");
        }

        public void RequestDiagnosticAssocTree()
        {
            throw new NotImplementedException("Device tools: set the clock, device info, diagnostics, event log");
        }

        public void ShowDiagnosticWindow()
        {
            throw new NotImplementedException("Device tools: set the clock, device info, diagnostics, event log");
        }

        public void FillCIDdataTable(int from, int count)
        {
            throw new NotImplementedException("Device tools: set the clock, device info, diagnostics, event log");
        }

        public void FillCIDdataTable364(byte from, byte count)
        {
            throw new NotImplementedException("Device tools: set the clock, device info, diagnostics, event log");
        }

        public void PrepareAndShowRFManagement(int connectionId, int deviceType)
        {
            throw new NotImplementedException("Wireless devices: RF management, virtual zones, keyfobs, door sensors, light sensors, thermostat");
        }

        public void ShowEWKwindow(int connectionId, int deviceType)
        {
            throw new NotImplementedException("Wireless devices: RF management, virtual zones, keyfobs, door sensors, light sensors, thermostat");
        }

        public void ShowEWD2window(int connectionId, int deviceType)
        {
            throw new NotImplementedException("Wireless devices: RF management, virtual zones, keyfobs, door sensors, light sensors, thermostat");
        }

        public void LoadEWKParams(int connectionId, int deviceType)
        {
            throw new NotImplementedException("Wireless devices: RF management, virtual zones, keyfobs, door sensors, light sensors, thermostat");
        }

        public void RFtablesRefresh()
        {
            throw new NotImplementedException("Wireless devices: RF management, virtual zones, keyfobs, door sensors, light sensors, thermostat");
        }

        public void RFtablesRefresh868()
        {
            throw new NotImplementedException("Wireless devices: RF management, virtual zones, keyfobs, door sensors, light sensors, thermostat");
        }

        public void RenewTempSensorTranslations()
        {
            throw new NotImplementedException("Wireless devices: RF management, virtual zones, keyfobs, door sensors, light sensors, thermostat");
        }

        public bool AddRemoveRFobject(string rfid, int type, bool add)
        {
            throw new NotImplementedException("Wireless devices: RF management, virtual zones, keyfobs, door sensors, light sensors, thermostat");
        }

        public void RenewEWKZones(int connectionId, int deviceType, int zoneType, string zone)
        {
            throw new NotImplementedException("Wireless devices: RF management, virtual zones, keyfobs, door sensors, light sensors, thermostat");
        }

        public void LoadEwkSentences(int connectionId, int deviceType)
        {
            throw new NotImplementedException("Wireless devices: RF management, virtual zones, keyfobs, door sensors, light sensors, thermostat");
        }

        public void ClearEWD2params(bool enabled, int connectionId, int deviceType)
        {
            throw new NotImplementedException("Wireless devices: RF management, virtual zones, keyfobs, door sensors, light sensors, thermostat");
        }

        public string GetTempInfoForTermostat(string rfid)
        {
            throw new NotImplementedException("Wireless devices: RF management, virtual zones, keyfobs, door sensors, light sensors, thermostat");
        }

        public void ShowAudioWindow(int connectionId, int deviceType)
        {
            throw new NotImplementedException("Voice messages, user database, device firmware update, and SMS/QR of parameters");
        }

        public void FirmwareReflashState(int state)
        {
            throw new NotImplementedException("Voice messages, user database, device firmware update, and SMS/QR of parameters");
        }

        public void TextFromFile_e4()
        {
            throw new NotImplementedException("The ESIM4 (17) and ESIM022 (18) device windows");
        }

        public void TextFromFile_022()
        {
            throw new NotImplementedException("The ESIM4 (17) and ESIM022 (18) device windows");
        }

        public void RunWizardNew(bool fromStart)
        {
            throw new NotImplementedException("The Quick Start Guide wizard");
        }

        public string GetZoneNameForRf(string rfid, int index)
        {
            throw new NotImplementedException("The Quick Start Guide wizard");
        }

        public string GetOutputNameForRf(string rfid, int index)
        {
            throw new NotImplementedException("The Quick Start Guide wizard");
        }

        public void SetZoneNameForRf(string rfid, int index, string name)
        {
            throw new NotImplementedException("The Quick Start Guide wizard");
        }

        public void SetOutputNameForRf(string rfid, int index, string name)
        {
            throw new NotImplementedException("The Quick Start Guide wizard");
        }

        public int GetZoneType(string rfid, int index)
        {
            throw new NotImplementedException("The Quick Start Guide wizard");
        }

        public void SetZoneType(string rfid, int index, int type)
        {
            throw new NotImplementedException("The Quick Start Guide wizard");
        }

        public System.Collections.ArrayList GetKeypadPasswords()
        {
            throw new NotImplementedException("The Quick Start Guide wizard");
        }

        public void SetKeypadPasswords(System.Collections.ArrayList passwords)
        {
            throw new NotImplementedException("The Quick Start Guide wizard");
        }

        public System.Collections.Generic.Dictionary<string, object> GetEpirBasicParams()
        {
            throw new NotImplementedException("The Quick Start Guide wizard");
        }

        public void RunUpdateCheck()
        {
            throw new NotImplementedException("Software update, and the manager panel behind its licence check");
        }
    }
}
