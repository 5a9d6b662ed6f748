/*
 * Copies the text entries in DeviceTextBuf into the form's visible labels, column and tool-strip
 * tooltips, several indexed string tables (ToolStrings, RfToolStrings, UDatabaseStrings,
 * DiagnosticStrings, AudioStrings, EWKToolStrings) and many named message fields. It then pushes
 * the new texts to dependent objects: each RFManagement in RFlist, the EWK sentence loader, the
 * status-panel RemoteManager, and the USB/HID tool. Those last two receive a dictionary that maps
 * fixed English phrases to the current texts. Order matters throughout, because later steps read
 * fields filled earlier in the same call. Examples are toolStripButton5's caption and many of the
 * dictionary values.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Reflection;

namespace NordaVex
{
    public partial class Form1 : System.Windows.Forms.Form
    {
/// <summary>
/// Rebuilds every language-dependent string it owns from DeviceTextBuf by fixed index, so it can be
/// run again whenever the buffer is reloaded. The highest entry read is 476 and the highest
/// ToolStrings slot written is 349, so both tables must be at least that long or the first
/// out-of-range access throws. The method is marked unsafe only for the raw byte read from buf99
/// that picks the EWK sentence type. It sets control Text properties, so it belongs on the thread
/// that owns the form's controls.
/// </summary>
unsafe public void UpdateText_messages()
        {
            // mgr is reused for both lookups of the status-panel control near the end, and
            // renewConlist is built from scratch just before it is handed out.
            ConnectionManagement.RemoteManager mgr = null;
            Dictionary<string, string> renewConlist = null;
            renewConlist = null;
            mgr = null;
            // Holds the byte read from buf99 that is passed to LoadEwkSentences. It is read twice,
            // and the second read picks up the same byte.
            byte type;

            // Labels 758 and 769 share entry 476. The whole block works from the highest buffer
            // entries downwards, one fixed index per line.
            label758.Text = DeviceTextBuf[476];
            label769.Text = DeviceTextBuf[476];
            ToolStrings[349] = DeviceTextBuf[475];
            label728.Text = DeviceTextBuf[474];
            // Joins three entries as "A. B.\nC". For example, entries 470="A", 471="B" and 472="C"
            // give "A. B.\nC" on label379, while label422 gets only "A. B" without the trailing
            // sentence.
            label379.Text = DeviceTextBuf[470] + ". " + DeviceTextBuf[471] + ".\n" + DeviceTextBuf[472];
            label422.Text = DeviceTextBuf[470] + ". " + DeviceTextBuf[471];
            // One shared entry (473) feeds nine labels, so editing that single buffer entry
            // changes all of them together.
            label469.Text = DeviceTextBuf[473];
            label455.Text = DeviceTextBuf[473];
            label435.Text = DeviceTextBuf[473];
            label423.Text = DeviceTextBuf[473];
            label380.Text = DeviceTextBuf[473];
            label393.Text = DeviceTextBuf[473];
            label421.Text = DeviceTextBuf[473];
            label381.Text = DeviceTextBuf[473];
            label472.Text = DeviceTextBuf[473];

            // Entry 469 becomes the tooltip for the ten user check-box columns and for the
            // matching tool-strip items below; all of these items show identical hover text.
            user1DataGridViewCheckBoxColumn.ToolTipText = DeviceTextBuf[469];
            user2DataGridViewCheckBoxColumn.ToolTipText = DeviceTextBuf[469];
            user3DataGridViewCheckBoxColumn.ToolTipText = DeviceTextBuf[469];
            user4DataGridViewCheckBoxColumn.ToolTipText = DeviceTextBuf[469];
            user5DataGridViewCheckBoxColumn.ToolTipText = DeviceTextBuf[469];
            user6DataGridViewCheckBoxColumn.ToolTipText = DeviceTextBuf[469];
            user7DataGridViewCheckBoxColumn.ToolTipText = DeviceTextBuf[469];
            user8DataGridViewCheckBoxColumn.ToolTipText = DeviceTextBuf[469];
            user9DataGridViewCheckBoxColumn.ToolTipText = DeviceTextBuf[469];
            user10DataGridViewCheckBoxColumn.ToolTipText = DeviceTextBuf[469];
            SimulT38.ToolTipText = DeviceTextBuf[469];
            ReportT38.ToolTipText = DeviceTextBuf[469];
            U1TS.ToolTipText = DeviceTextBuf[469];
            U2TS.ToolTipText = DeviceTextBuf[469];
            U3TS.ToolTipText = DeviceTextBuf[469];
            U4TS.ToolTipText = DeviceTextBuf[469];
            U5TS.ToolTipText = DeviceTextBuf[469];
            U6TS.ToolTipText = DeviceTextBuf[469];
            U7TS.ToolTipText = DeviceTextBuf[469];
            U8TS.ToolTipText = DeviceTextBuf[469];
            U9TS.ToolTipText = DeviceTextBuf[469];
            U10TS.ToolTipText = DeviceTextBuf[469];
            SimulTS.ToolTipText = DeviceTextBuf[469];
            DelivTS.ToolTipText = DeviceTextBuf[469];

            // ToolStrings slots are not aligned with buffer indices; each line fixes its own pair,
            // here 309 to 467 and 310 to 468.
            ToolStrings[309] = DeviceTextBuf[467];
            ToolStrings[310] = DeviceTextBuf[468];


            // This run maps ToolStrings 259–284 to entries 441–466, a constant offset of 182. Only
            // entries 441, 446, 453 and 457 get "..." appended; the rest are copied unchanged.
            ToolStrings[259] = DeviceTextBuf[441] + "...";
            ToolStrings[260] = DeviceTextBuf[442];
            ToolStrings[261] = DeviceTextBuf[443];
            ToolStrings[262] = DeviceTextBuf[444];
            ToolStrings[263] = DeviceTextBuf[445];
            ToolStrings[264] = DeviceTextBuf[446] + "...";
            ToolStrings[265] = DeviceTextBuf[447];
            ToolStrings[266] = DeviceTextBuf[448];
            ToolStrings[267] = DeviceTextBuf[449];
            ToolStrings[268] = DeviceTextBuf[450];
            ToolStrings[269] = DeviceTextBuf[451];
            ToolStrings[270] = DeviceTextBuf[452];
            ToolStrings[271] = DeviceTextBuf[453] + "...";
            ToolStrings[272] = DeviceTextBuf[454];
            ToolStrings[273] = DeviceTextBuf[455];
            ToolStrings[274] = DeviceTextBuf[456];
            ToolStrings[275] = DeviceTextBuf[457] + "...";
            ToolStrings[276] = DeviceTextBuf[458];
            ToolStrings[277] = DeviceTextBuf[459];
            ToolStrings[278] = DeviceTextBuf[460];
            ToolStrings[279] = DeviceTextBuf[461];
            ToolStrings[280] = DeviceTextBuf[462];
            ToolStrings[281] = DeviceTextBuf[463];
            ToolStrings[282] = DeviceTextBuf[464];
            ToolStrings[283] = DeviceTextBuf[465];
            ToolStrings[284] = DeviceTextBuf[466];

            // Two isolated slots. ToolStrings 244 and 245 take entries 439 and 440.
            ToolStrings[244] = DeviceTextBuf[439];
            ToolStrings[245] = DeviceTextBuf[440];

            // ToolStrings 224–234 map to entries 428–438 (offset 204), but 235 breaks the pattern
            // and takes entry 415. Entry 415 is also the value for the "Admin Panel" key further
            // down.
            ToolStrings[224] = DeviceTextBuf[428];
            ToolStrings[225] = DeviceTextBuf[429];
            ToolStrings[226] = DeviceTextBuf[430];
            ToolStrings[227] = DeviceTextBuf[431];
            ToolStrings[228] = DeviceTextBuf[432];
            ToolStrings[229] = DeviceTextBuf[433];
            ToolStrings[230] = DeviceTextBuf[434];
            ToolStrings[231] = DeviceTextBuf[435];
            ToolStrings[232] = DeviceTextBuf[436];
            ToolStrings[233] = DeviceTextBuf[437];
            ToolStrings[234] = DeviceTextBuf[438];
            ToolStrings[235] = DeviceTextBuf[415];

            // These three slots are reused later as the texts for the three "no internet
            // connection" dictionary keys, so they must be filled before the dictionary is built.
            ToolStrings[212] = DeviceTextBuf[424];
            ToolStrings[213] = DeviceTextBuf[425];
            ToolStrings[214] = DeviceTextBuf[426];

            // ToolStrings 199–207 map to entries 378–386. Slots 199 and 201 are read again later
            // as the values for the "IMEI is not provided" and "IP address is not provided" keys.
            ToolStrings[199] = DeviceTextBuf[378];
            ToolStrings[200] = DeviceTextBuf[379];
            ToolStrings[201] = DeviceTextBuf[380];
            ToolStrings[202] = DeviceTextBuf[381];
            ToolStrings[203] = DeviceTextBuf[382];
            ToolStrings[204] = DeviceTextBuf[383];
            ToolStrings[205] = DeviceTextBuf[384];
            ToolStrings[206] = DeviceTextBuf[385];
            ToolStrings[207] = DeviceTextBuf[386];

            // ToolStrings 172–198 map to entries 351–377 (offset 179). Slots 192, 193 and 198 are
            // later read for "Local Port", "Server Status" and "Run".
            ToolStrings[172] = DeviceTextBuf[351];
            ToolStrings[173] = DeviceTextBuf[352];
            ToolStrings[174] = DeviceTextBuf[353];
            ToolStrings[175] = DeviceTextBuf[354];
            ToolStrings[176] = DeviceTextBuf[355];
            ToolStrings[177] = DeviceTextBuf[356];
            ToolStrings[178] = DeviceTextBuf[357];
            ToolStrings[179] = DeviceTextBuf[358];
            ToolStrings[180] = DeviceTextBuf[359];
            ToolStrings[181] = DeviceTextBuf[360];
            ToolStrings[182] = DeviceTextBuf[361];
            ToolStrings[183] = DeviceTextBuf[362];
            ToolStrings[184] = DeviceTextBuf[363];
            ToolStrings[185] = DeviceTextBuf[364];
            ToolStrings[186] = DeviceTextBuf[365];
            ToolStrings[187] = DeviceTextBuf[366];
            ToolStrings[188] = DeviceTextBuf[367];
            ToolStrings[189] = DeviceTextBuf[368];
            ToolStrings[190] = DeviceTextBuf[369];
            ToolStrings[191] = DeviceTextBuf[370];
            ToolStrings[192] = DeviceTextBuf[371];
            ToolStrings[193] = DeviceTextBuf[372];
            ToolStrings[194] = DeviceTextBuf[373];
            ToolStrings[195] = DeviceTextBuf[374];
            ToolStrings[196] = DeviceTextBuf[375];
            ToolStrings[197] = DeviceTextBuf[376];
            ToolStrings[198] = DeviceTextBuf[377];



            // label135 and label137 take ToolStrings[169] with every " -- " replaced by " 60 "
            // plus entry 337 plus a space. For example, "Wait -- more" with entry 337 = "U"
            // becomes "Wait 60 U more". A text without " -- " is copied unchanged.
            ToolStrings[169] = DeviceTextBuf[348];
            label135.Text = ToolStrings[169].Replace(" -- "," 60 " + DeviceTextBuf[337] + " ");
            label137.Text = ToolStrings[169].Replace(" -- "," 60 " + DeviceTextBuf[337] + " ");
            // label150 and label140 show the same entry.
            label150.Text = DeviceTextBuf[349];
            label140.Text = DeviceTextBuf[349];
            ToolStrings[170] = DeviceTextBuf[350];

            // RfToolStrings 71–76 take entries 341–346 in order.
            ToolStrings[166] = DeviceTextBuf[347];
            RfToolStrings[71] = DeviceTextBuf[341];
            RfToolStrings[72] = DeviceTextBuf[342];
            RfToolStrings[73] = DeviceTextBuf[343];
            RfToolStrings[74] = DeviceTextBuf[344];
            RfToolStrings[75] = DeviceTextBuf[345];
            RfToolStrings[76] = DeviceTextBuf[346];

            ToolStrings[163] = DeviceTextBuf[340];
            // The label gets ": " appended so callers can concatenate a value straight after it.
            // Entry 337, set into RfToolStrings[59] just below, is the same unit text used in the
            // label replacement above.
            ToolStrings[162] = DeviceTextBuf[333] + ": ";
            RfToolStrings[56] = DeviceTextBuf[334];
            RfToolStrings[57] = DeviceTextBuf[335];
            RfToolStrings[58] = DeviceTextBuf[336];
            RfToolStrings[59] = DeviceTextBuf[337];
            RfToolStrings[60] = DeviceTextBuf[338];
            RfToolStrings[61] = DeviceTextBuf[339];

            // RfToolStrings 52–55 come in two pairs from entries 329–332.
            RfToolStrings[54] = DeviceTextBuf[331];
            RfToolStrings[55] = DeviceTextBuf[332];

            RfToolStrings[52] = DeviceTextBuf[329];
            RfToolStrings[53] = DeviceTextBuf[330];

            // RfToolStrings[48] is not written here; 46–47 and 49–51 take the consecutive entries
            // 324–328.
            RfToolStrings[46] = DeviceTextBuf[324];
            RfToolStrings[47] = DeviceTextBuf[325];
            RfToolStrings[49] = DeviceTextBuf[326];
            RfToolStrings[50] = DeviceTextBuf[327];
            RfToolStrings[51] = DeviceTextBuf[328];

            // UDatabaseStrings 34–37 are filled here, separately from the lower slots set further
            // down.
            UDatabaseStrings[34] = DeviceTextBuf[320];
            UDatabaseStrings[35] = DeviceTextBuf[321];
            UDatabaseStrings[36] = DeviceTextBuf[322];
            UDatabaseStrings[37] = DeviceTextBuf[323];

            // ToolStrings 154–157 take entries 314–317.
            ToolStrings[154] = DeviceTextBuf[314];
            ToolStrings[155] = DeviceTextBuf[315];
            ToolStrings[156] = DeviceTextBuf[316];
            ToolStrings[157] = DeviceTextBuf[317];

            // Only RfToolStrings[45] gets "..." appended.
            RfToolStrings[44] = DeviceTextBuf[318];
            RfToolStrings[45] = DeviceTextBuf[319] + "...";
            // Every "XX" in entry 312 becomes ":   XX" (colon, three spaces). For example, "Code
            // XX" becomes "Code :   XX".
            ToolStrings[140] = DeviceTextBuf[312].Replace("XX", ":   XX");
            ToolStrings[152] = DeviceTextBuf[311];
            // A named field taken from the middle of the ToolStrings run.
            necessary4digitPass_str = DeviceTextBuf[313];
            // ToolStrings 133–139 take entries 296–302. Slot 140 was filled above from entry 312
            // with the "XX" rewrite, and 141–147 continue from entry 304.
            ToolStrings[133] = DeviceTextBuf[296];
            ToolStrings[134] = DeviceTextBuf[297];
            ToolStrings[135] = DeviceTextBuf[298];
            ToolStrings[136] = DeviceTextBuf[299];
            ToolStrings[137] = DeviceTextBuf[300];
            ToolStrings[138] = DeviceTextBuf[301];
            ToolStrings[139] = DeviceTextBuf[302];

            ToolStrings[141] = DeviceTextBuf[304];
            ToolStrings[142] = DeviceTextBuf[305];
            ToolStrings[143] = DeviceTextBuf[306];
            ToolStrings[144] = DeviceTextBuf[307];
            ToolStrings[145] = DeviceTextBuf[308];
            ToolStrings[146] = DeviceTextBuf[309];
            ToolStrings[147] = DeviceTextBuf[310];

            // RfToolStrings[32] and 40–41 come from the 293–295 run.
            RfToolStrings[32] = DeviceTextBuf[293];
            RfToolStrings[40] = DeviceTextBuf[294];
            RfToolStrings[41] = DeviceTextBuf[295];
                // Slots 42 and 43 take low entries 111 and 112 rather than continuing the 293–295
                // run.
                RfToolStrings[42] = DeviceTextBuf[111];
                RfToolStrings[43] = DeviceTextBuf[112];
            // Skipped when RFlist is null. Every RfToolStrings assignment in this method comes
            // before this loop, so each RFManagement object is told to renew its texts only after
            // the whole RF table is refreshed.
            if (RFlist != null)
            {
                foreach (RFManagement rf_d in RFlist)
                    rf_d.RenewRfTexts();              
            }


            



            // ToolStrings 107–109 take entries 290–292.
            ToolStrings[107] = DeviceTextBuf[290];
            ToolStrings[108] = DeviceTextBuf[291];
            ToolStrings[109] = DeviceTextBuf[292];

            // A single slot.
            ToolStrings[58] = DeviceTextBuf[289];

            // ToolStrings 50–55 take entries 283–288 in order.
            ToolStrings[50] = DeviceTextBuf[283];
            ToolStrings[51] = DeviceTextBuf[284];
            ToolStrings[52] = DeviceTextBuf[285];
            ToolStrings[53] = DeviceTextBuf[286];
            ToolStrings[54] = DeviceTextBuf[287];
            ToolStrings[55] = DeviceTextBuf[288];

            // ToolStrings 38, 39 and 43 take entries 280–282.
            ToolStrings[38] = DeviceTextBuf[280];
            ToolStrings[39] = DeviceTextBuf[281];

            ToolStrings[43] = DeviceTextBuf[282];

            // UDatabaseStrings 0–18 map to entries 253–271 (offset 253), 21–24 to 272–275, and
            // 30–33 to 276–279. Slots 19–20 and 25–29 are not written by this method.
            UDatabaseStrings[0] = DeviceTextBuf[253];
            UDatabaseStrings[1] = DeviceTextBuf[254];
            UDatabaseStrings[2] = DeviceTextBuf[255];
            UDatabaseStrings[3] = DeviceTextBuf[256];
            UDatabaseStrings[4] = DeviceTextBuf[257];
            UDatabaseStrings[5] = DeviceTextBuf[258];
            UDatabaseStrings[6] = DeviceTextBuf[259];
            UDatabaseStrings[7] = DeviceTextBuf[260];
            UDatabaseStrings[8] = DeviceTextBuf[261];
            UDatabaseStrings[9] = DeviceTextBuf[262];
            UDatabaseStrings[10] = DeviceTextBuf[263];
            UDatabaseStrings[11] = DeviceTextBuf[264];
            UDatabaseStrings[12] = DeviceTextBuf[265];
            UDatabaseStrings[13] = DeviceTextBuf[266];
            UDatabaseStrings[14] = DeviceTextBuf[267];
            UDatabaseStrings[15] = DeviceTextBuf[268];
            UDatabaseStrings[16] = DeviceTextBuf[269];
            UDatabaseStrings[17] = DeviceTextBuf[270];
            UDatabaseStrings[18] = DeviceTextBuf[271];
            UDatabaseStrings[21] = DeviceTextBuf[272];
            UDatabaseStrings[22] = DeviceTextBuf[273];
            UDatabaseStrings[23] = DeviceTextBuf[274];
            UDatabaseStrings[24] = DeviceTextBuf[275];
            UDatabaseStrings[30] = DeviceTextBuf[276];
            UDatabaseStrings[31] = DeviceTextBuf[277];
            UDatabaseStrings[32] = DeviceTextBuf[278];
            UDatabaseStrings[33] = DeviceTextBuf[279];


            // Two notification texts taken in descending entry order.
            smartSecNotification_str = DeviceTextBuf[252];
            telNumNotification_str = DeviceTextBuf[251];

            // DiagnosticStrings is filled sparsely: 0–6 from 239–245, 54–56 from 246–248, then 82
            // and 96. Slot 40, read later for the "IP Address" key, is not set here.
            DiagnosticStrings[0] = DeviceTextBuf[239];
            DiagnosticStrings[1] = DeviceTextBuf[240];
            DiagnosticStrings[2] = DeviceTextBuf[241];
            DiagnosticStrings[3] = DeviceTextBuf[242];
            DiagnosticStrings[4] = DeviceTextBuf[243];
            DiagnosticStrings[5] = DeviceTextBuf[244];
            DiagnosticStrings[6] = DeviceTextBuf[245];
            DiagnosticStrings[54] = DeviceTextBuf[246];
            DiagnosticStrings[55] = DeviceTextBuf[247];
            DiagnosticStrings[56] = DeviceTextBuf[248];
            DiagnosticStrings[82] = DeviceTextBuf[249];
            DiagnosticStrings[96] = DeviceTextBuf[250];


            // Four confirmation and warning texts for the national/international and audio checks.
            warnDueToNational_str = DeviceTextBuf[228];
            supportedOnlyInternat_str = DeviceTextBuf[238];
            audioIsUsed_str = DeviceTextBuf[236];
            proceed_str = DeviceTextBuf[237];

            // These two EWK entries must be in place before LoadEwkSentences runs on the next
            // lines.
            EWKToolStrings[49] = DeviceTextBuf[234];
            EWKToolStrings[50] = DeviceTextBuf[235];
            // Reads one byte from buf99 at 163956 + SelectedDevicePage × 29484 + 5, so each device
            // page is a 29484-byte block. For example, page 2 gives 163956 + 58968 + 5 = 222929.
            // No bounds check is made, so SelectedDevicePage must point inside buf99.
            type = ((byte*)buf99)[163956 + SelectedDevicePage * 29484 + 5];
            LoadEwkSentences(SelectedDevicePage, type);

            // AudioStrings 17–22 take entries 229–233, except slot 20, which takes entry 162.
            // Entry 162 is also the source of notAvailableForGPRS_str.
            AudioStrings[17] = DeviceTextBuf[229];
            AudioStrings[18] = DeviceTextBuf[230];
            AudioStrings[19] = DeviceTextBuf[231];
            AudioStrings[20] = DeviceTextBuf[162];
            AudioStrings[21] = DeviceTextBuf[232];
            AudioStrings[22] = DeviceTextBuf[233];

            // QR-related and save/validation messages taken from entries 218–227.
            infoQr_str = DeviceTextBuf[221];
            info2Qr_str = DeviceTextBuf[222];
            noParamSelQr_str = DeviceTextBuf[223];
            unableGenQr_str = DeviceTextBuf[224];
            noValueProvided_str = DeviceTextBuf[225];
            canNotUseDefSms_str = DeviceTextBuf[226];
            smsNotChanged_str = DeviceTextBuf[227];
            noDataToSave_str = DeviceTextBuf[220];
            providedDurationErr_str = DeviceTextBuf[219];
            writeFinishedConfirm_str = DeviceTextBuf[218];

            // Cuts the text at the first "[" and keeps everything before it, including any
            // trailing space. For example, "Text [x]" becomes "Text ". A text without "[" is kept
            // whole.
            smartNotWorkWithSIMswitch_str = DeviceTextBuf[216];
            if (smartNotWorkWithSIMswitch_str.Contains("["))
                smartNotWorkWithSIMswitch_str = smartNotWorkWithSIMswitch_str.Substring(0, smartNotWorkWithSIMswitch_str.IndexOf("["));
            // Two more named messages from entries 215 and 217.
            deviceBusy_str = DeviceTextBuf[217];
            failedClearCidLog_str = DeviceTextBuf[215];

            // The next eight messages are fixed English text rather than buffer entries, so they
            // stay the same whatever language the buffer holds.
            phoneIsInterThenNationalSelected_str = DeviceTextBuf[214];
            MissingValue_str = "Missing value.";
            EnterAdminPhone_str = "It is necessary to enter at least one Admin phone number.";
            EnterUserPhone_str = "It is necessary to enter at least one User phone number.";
            smsMustbe_str = "SMS password must be 4-digit length.";
            necessaryToChangePass_str = "It is necessary to change default 4-digit SMS password.";
            valueOutOfRange_str = "Provided value is out of range.";
            valueCorrupted_str = "Provided value is corrupted.";
            necessaryToProvideServerSmart_str = "It is necessary to provide Cloud Services Server address.";    
            // The buffer resumes here with entries 212 and 213.
            enterServerIpForMS_str = DeviceTextBuf[212];
            enterphoneGSMForMS_str = DeviceTextBuf[213];

            // Clock-related texts. label213 is the only label set in this group.
            ClockSettingsWarning_str = DeviceTextBuf[208];
            label213.Text = DeviceTextBuf[209];
            EndTimeError = DeviceTextBuf[210];

            WrongTimeFormat_str = DeviceTextBuf[211];

            // Entries 204–206 hold the restricted-name messages for zones, tampers and outputs.
            noRecordsFound_str = DeviceTextBuf[207];
            zoneNameRestricted_str = DeviceTextBuf[204];
            tamperNameRestricted_str = DeviceTextBuf[205];
            outputNameRestricted_str = DeviceTextBuf[206];

            // WAV upload messages.
            errorWavFile_str = DeviceTextBuf[200];
            uploadAtLeastOneWav_str = DeviceTextBuf[201];

            wrongDataSelection_str = DeviceTextBuf[202];
            failedAddTempSens_str = DeviceTextBuf[203];

            // Entries 163–174 fill the EPGM, temperature-sensor and iButton messages in order.
            cantActivateEpgmZone_str = DeviceTextBuf[163];
            cantActivateEpgmOutput_str = DeviceTextBuf[164];

            seledtedTempSensUsedinControl_str = DeviceTextBuf[165];
            seledtedTempSensUsedAsSec_str = DeviceTextBuf[166];
            seledtedTempSensUsedAsPrim_str = DeviceTextBuf[167];
            failedToProceed_str = DeviceTextBuf[168];
            selectSensToProceed_str = DeviceTextBuf[169];
            noIbuttonFound_str = DeviceTextBuf[170];
            valueNotCorrect_str = DeviceTextBuf[171];
            tempRange_str = DeviceTextBuf[172];
            nameNotStartDigit_str = DeviceTextBuf[173];
            noAdditionalSettings_str = DeviceTextBuf[174];

            // ToolStrings[165] is filled in the middle of this run of named fields from entry 179.
            corruptedStructure_str = DeviceTextBuf[175];
            wrongPort_str = DeviceTextBuf[176];
            repeatingKeyboardPass_str = DeviceTextBuf[177];
            writeErrTryAgainLater_str = DeviceTextBuf[178];
            ToolStrings[165] = DeviceTextBuf[179];
            CanNotGenerateSMID_str = DeviceTextBuf[180];
            rfDisabled_str = DeviceTextBuf[181];

            // Database, file and temperature-sensor result messages, entries 182–186.
            CanNotUploadDatabase_str = DeviceTextBuf[182];
            CanNotOpenFile_str = DeviceTextBuf[183];
            tempSensAddSuccess_str = DeviceTextBuf[184];
            tempSensAddFailed_str = DeviceTextBuf[185];

            // Validation messages for logs, server, zone, counter and temperature inputs, entries
            // 186–199 in order.
            logFileNotFound_str = DeviceTextBuf[186];
            corruptedRemoteServer_str = DeviceTextBuf[187];
            zoneIdCanNotBeSame_str = DeviceTextBuf[188];
            ConterNotValid_str = DeviceTextBuf[189];
            PeriodReportNotValid_str = DeviceTextBuf[190];
            provideCounter_str = DeviceTextBuf[191];
            valueNotValid_str = DeviceTextBuf[192];
            corruptedValueMinTemp_str = DeviceTextBuf[193];
            corruptedValueMaxTemp_str = DeviceTextBuf[194];
            MinTempbiggerMaxTemp_str = DeviceTextBuf[195];
            missingZoneID_str = DeviceTextBuf[196];
            missingPartitionID_str = DeviceTextBuf[197];
            missingStatusForPart_str = DeviceTextBuf[198];
            missingStatusForZone_str = DeviceTextBuf[199];

            // Entry 162 feeds this field and AudioStrings[20] above.
            noCorrectionsIsMade_str = DeviceTextBuf[161];
            notAvailableForGPRS_str = DeviceTextBuf[162];

            // RF-slot and access-point messages, entries 155–160.
            noSlotsForRF_str = DeviceTextBuf[155];
            specifiedRFalreadyAdded_str = DeviceTextBuf[156];
            rfAutConfigErr_str = DeviceTextBuf[157];
            unknownRFcontactMan_str = DeviceTextBuf[158];
            APbusy_str = DeviceTextBuf[159];
            noZoneOutputSlotsForRf_str = DeviceTextBuf[160];

                        // The core status and progress messages come from the lowest entries, 0 to
                        // 154, largely in buffer order. Several fields here, such as
                        // Connected_str, WaitingResp_str and repeating_str, are read again when
                        // the dictionary is built below.
                        Writing_str = DeviceTextBuf[0];
                Reading_str = DeviceTextBuf[1];
                ReadOk_str = DeviceTextBuf[2];
                ReadErr_str = DeviceTextBuf[3];
                WriteOk_str = DeviceTextBuf[4];
                write_err = DeviceTextBuf[5];
                Connected_str = DeviceTextBuf[6];
                CoNotSetMsg_str = DeviceTextBuf[7];
                connection_lost = DeviceTextBuf[8];
                VerNotsupportedMsg_str = DeviceTextBuf[9];
                VerIniNotFoundMsg_str = DeviceTextBuf[10];
                SysCfgNotSupportedMsg_str = DeviceTextBuf[11];
                FileVerIniCorupptedMsg_str = DeviceTextBuf[12];
                telnumNotFound = DeviceTextBuf[13];
                un_write_data = DeviceTextBuf[14];
                un_read_data = DeviceTextBuf[15];
                FailedReadWriteData = DeviceTextBuf[16];
                CFGuploaded = DeviceTextBuf[22];
                CfgNotUploaded = DeviceTextBuf[23];
                CfgCreated = DeviceTextBuf[24];
                SessionTimeNotif_str = DeviceTextBuf[25];
                RemoteStarted_str = DeviceTextBuf[26];
                EnterCorrectValue_str = DeviceTextBuf[27];
                RemoteConnected_str = DeviceTextBuf[28];
                ServerActivated_str = DeviceTextBuf[29];
                InactiveServ_str = DeviceTextBuf[30];
                ActiveServ_str = DeviceTextBuf[31];
                NotEstablished_str = DeviceTextBuf[32];
                ConToServer_str = DeviceTextBuf[33];
                CantStartServ_str = DeviceTextBuf[34];
                InternetUnvailable_str = DeviceTextBuf[35];
                ClosingServ_str = DeviceTextBuf[36];
                ClosingCon_str = DeviceTextBuf[37];
                PendingCon_str = DeviceTextBuf[38];
                ConClosed_str = DeviceTextBuf[39];
                ReasonNoResp_str = DeviceTextBuf[40];
                ReasonTimeout_str = DeviceTextBuf[41];
                ReasonFull_str = DeviceTextBuf[42];
                Reason_str = DeviceTextBuf[43];
                WaitingResp_str = DeviceTextBuf[44];
                Waiting_str = DeviceTextBuf[45];
                NewDevice_str = DeviceTextBuf[46];
                Reconnected_str = DeviceTextBuf[47];
                CheckingVersion_str = DeviceTextBuf[48];
                CheckingInfo_str = DeviceTextBuf[49];
                ConGPRS_str = DeviceTextBuf[51];
                ReasonUnknown_str = DeviceTextBuf[52];
                Disconnecting_str = DeviceTextBuf[53];
                CorruptedMsg_str = DeviceTextBuf[54];
                RequestingData_str = DeviceTextBuf[55];
                RepeatingWrite_str = DeviceTextBuf[56];
                GprsNotSet_str = DeviceTextBuf[57];
                ReconToDev_str = DeviceTextBuf[58];
                ConfigUploaded_str = DeviceTextBuf[59];
                DevNotResponding_str = DeviceTextBuf[60];
                WaitingForCon_str = DeviceTextBuf[61];
                NoResponse_str = DeviceTextBuf[62];
                repeating_str = DeviceTextBuf[63];
                log_created = DeviceTextBuf[64];
                ReadingLog_str = DeviceTextBuf[65];
                LogReadOK_str = DeviceTextBuf[66];
                LogCleared = DeviceTextBuf[67];
                LogClearErr_str = DeviceTextBuf[68];
                ClearingLog_str = DeviceTextBuf[69];
                wrong_new_id = DeviceTextBuf[71];
                wrong_id = DeviceTextBuf[72];
                id_replace_unsuc = DeviceTextBuf[73];
                AddingRf_str = DeviceTextBuf[74];
                RemovingRf_str = DeviceTextBuf[75];
                ReplacingRf_str = DeviceTextBuf[76];
                add_fail = DeviceTextBuf[77];
                remove_fail = DeviceTextBuf[78];
                replace_fail = DeviceTextBuf[79];
                RFadded_str = DeviceTextBuf[80];
                RFremoved_str = DeviceTextBuf[81];
                RFreplaced_str = DeviceTextBuf[82];
                rf_device_not_found = DeviceTextBuf[83];
                ReadingDatabase = DeviceTextBuf[84];
                DataUploadedFromDevice = DeviceTextBuf[85];
                DatabaseWriteOK_str = DeviceTextBuf[86];
                DataCleared = DeviceTextBuf[87];
                DataEmpty = DeviceTextBuf[88];
                DataClearProceed = DeviceTextBuf[89];
                DatabaseSaveOK_str = DeviceTextBuf[90];
                DatabaseUploadfrFile_str = DeviceTextBuf[91];
                CheckingAudioFile_str = DeviceTextBuf[92];
                CheckedAudio_str = DeviceTextBuf[93];
                ReadingAudio_str = DeviceTextBuf[94];
                WritingAudio_str = DeviceTextBuf[95];
                DeletingAudio_str = DeviceTextBuf[96];
                AudioReadOK_str = DeviceTextBuf[97];
                AudioWriteOK_str = DeviceTextBuf[98];
                AudioDeleteOK_str = DeviceTextBuf[99];
                AudioWriteErr_str = DeviceTextBuf[100];
                AudioDeleteErr_str = DeviceTextBuf[101];
                AudioReady = DeviceTextBuf[102];
                WrongAudioFormat = DeviceTextBuf[103];
                WrongCorruptedFile = DeviceTextBuf[104];
                FailOpenFile = DeviceTextBuf[105];
                ClockNotSet_str = DeviceTextBuf[106];
                UpdateClock_str = DeviceTextBuf[107];
                SettingClock_str = DeviceTextBuf[108];
                SetClockErr_str = DeviceTextBuf[109];
                clock_set = DeviceTextBuf[110];
                // Boot-mode and reset warnings, entries 113 and 114.
                AttentionBootMode = DeviceTextBuf[113];
                ResetToDefault = DeviceTextBuf[114];

                // EWKToolStrings[51] changes here, so the EWK sentences are loaded again with a
                // freshly read type byte. The earlier load ran before this slot was set.
                EWKToolStrings[51] = DeviceTextBuf[115];
                type = ((byte*)buf99)[163956 + SelectedDevicePage * 29484 + 5];
                LoadEwkSentences(SelectedDevicePage, type);

                // Entries 116 onward cover the disable/selection notices, update-prompt texts and
                // account and time-zone checks. They run up to entry 154.
                info_sel_out_disable = DeviceTextBuf[116];
                info_all_out_disable = DeviceTextBuf[117];
                info_select_pgm_out = DeviceTextBuf[118];
                info_sel_zones_disable = DeviceTextBuf[119];
                info_all_zones_disable = DeviceTextBuf[120];
                info_select_pgm_zones = DeviceTextBuf[121];
                WrongToolSelection = DeviceTextBuf[122];
                PleaseEnterValidId_str = DeviceTextBuf[123];
                RemoveFromSystem_str = DeviceTextBuf[124];
                AddToSystem_str = DeviceTextBuf[125];
                startConnection_str = DeviceTextBuf[126];
                newCtoolNotAvailable_str = DeviceTextBuf[127];
                information_str = DeviceTextBuf[128];
                downloadingSetupExe_str = DeviceTextBuf[129];
                downloading_str = DeviceTextBuf[130];
                downloaded_str = DeviceTextBuf[131];
                deviceDisconnected_str = DeviceTextBuf[132];
                noInfoProvided_str = DeviceTextBuf[133];
                helpFilesNotReleased_str = DeviceTextBuf[134];
                pleaseSelectDevice_str = DeviceTextBuf[135];
                newCtoolAvailable_str = DeviceTextBuf[136];
                donwloadAndStartInstall_str = DeviceTextBuf[137];
                // yesInstall_str and noInstall_str are reused below as the "Yes" and "No"
                // dictionary values.
                yesInstall_str = DeviceTextBuf[138];
                noInstall_str = DeviceTextBuf[139];
                doNotAsk_str = DeviceTextBuf[140];
                pleaseEnterNewPass_str = DeviceTextBuf[141];
                necessary4digitUnitId_str = DeviceTextBuf[143];
                wrongTimeZone_str = DeviceTextBuf[144];
                missingTimeZone_str = DeviceTextBuf[145];
                missingPingTime_str = DeviceTextBuf[146];
                corruptedAccountId_str = DeviceTextBuf[147];
                corruptedSiaIp_str = DeviceTextBuf[148];
                logFileEmpty_str = DeviceTextBuf[149];
                write_warning_str = DeviceTextBuf[150];
                receivingLog_str = DeviceTextBuf[151];
                logReadFinished_str = DeviceTextBuf[152];
                SpecifiedRFalreadyAdded_str = DeviceTextBuf[153];
                EWTmoduleDoNotSupport_str = DeviceTextBuf[154];
            toolStripButton5.Text = " >>" + "  " + startConnection_str;
            // Only when the control map exists and holds a status panel. The direct cast throws
            // InvalidCastException if that entry is not a RemoteManager.
            if (controlsList != null)
            {
              
                if (controlsList.ContainsKey(UnitID.ControlType.StatusPanel))
                {
                    mgr = (ConnectionManagement.RemoteManager)controlsList[UnitID.ControlType.StatusPanel];
                    mgr.FillStartupWizardText();
                }
            }

            // A new dictionary is built on every call. Add throws ArgumentException on a repeated
            // key, so each English phrase may appear only once. "Simplified Lo" and "Simplified
            // Log" count as two different keys.
            renewConlist = new System.Collections.Generic.Dictionary<string,string>();
            renewConlist.Add("Remote Connection",DeviceTextBuf[387]);
            renewConlist.Add("Remote connection is already closing. Please wait (up to 2 minutes)",DeviceTextBuf[388]);
            renewConlist.Add("Closing remote connection",DeviceTextBuf[389]);
            // Values such as ConnectingToRemote_str, Continue_str, Close_str, EnterTCPpass_str,
            // Connecttcp_str and stop_str are not assigned in this method. They hold whatever they
            // held before. Fields like ClosingCon_str and Connected_str do carry the texts set
            // above.
            renewConlist.Add("Connecting to Remote Server...",ConnectingToRemote_str);
            renewConlist.Add("Closing connection with Remote Server...",ClosingCon_str);
            renewConlist.Add("Connected",Connected_str);
            renewConlist.Add("Connection closed.",ConClosed_str);
            renewConlist.Add("Waiting for response from device...",WaitingResp_str);
            renewConlist.Add("Restarting connection",DeviceTextBuf[390]);
            renewConlist.Add("Running local TCP/IP Server",DeviceTextBuf[391]);
            renewConlist.Add("TCP/IP Server activated. Waiting for incoming connections",DeviceTextBuf[392]);
            renewConlist.Add("New connection pending...",PendingCon_str);
            renewConlist.Add("Closing local TCP/IP Server",DeviceTextBuf[393]);
            renewConlist.Add("Connecting to LAN Server",DeviceTextBuf[395]);
            renewConlist.Add("Closing connection with LAN Server",DeviceTextBuf[396]);
            renewConlist.Add("Repeating request...",repeating_str);
            renewConlist.Add("Device is not responding. Closing connection",DeviceTextBuf[397]);
            renewConlist.Add("Unknown remote command",DeviceTextBuf[398]);
            renewConlist.Add("Device connected. Requesting info...",CheckingInfo_str);
            // The security-request text comes from the SecurityRequest member rather than a buffer
            // entry.
            renewConlist.Add("Security request",this.SecurityRequest);
            renewConlist.Add("Remote connection is locked",DeviceTextBuf[399]);
            renewConlist.Add("Time Left",DeviceTextBuf[400]);
            renewConlist.Add("seconds",DeviceTextBuf[401]);
            renewConlist.Add("Continue",Continue_str);
            renewConlist.Add("Close",Close_str);
            renewConlist.Add("Please enter code/password for configuration:",EnterTCPpass_str);
            renewConlist.Add("Remaining attempts",DeviceTextBuf[402]);
            renewConlist.Add("Code/Password",DeviceTextBuf[403]);
            renewConlist.Add("Advanced Log",DeviceTextBuf[404]);
            renewConlist.Add("Simplified Lo",DeviceTextBuf[405]);
            renewConlist.Add("Log Enabled",DeviceTextBuf[406]);
            renewConlist.Add("Log Disabled",DeviceTextBuf[407]);
            renewConlist.Add("Log Cleared",DeviceTextBuf[408]);
            // Several values reuse ToolStrings slots filled earlier in this method, so these lines
            // must stay after those blocks.
            renewConlist.Add("Run",ToolStrings[198]);
            renewConlist.Add("Connect",Connecttcp_str);
            // Uses the menu item's current caption rather than a buffer entry.
            renewConlist.Add("Disconnect", disconnectToolStripMenuItem1.Text);
            renewConlist.Add("IMEI is not provided",ToolStrings[199]);
            renewConlist.Add("Can not run local TCP/IP Server: Port is not provided.",DeviceTextBuf[409]);
            renewConlist.Add("Can not run local TCP/IP Server: Provided port is corrupted.",DeviceTextBuf[410]);
            renewConlist.Add("IP address is not provided.",ToolStrings[201]);
            renewConlist.Add("Disconnecting...",Disconnecting_str);
            renewConlist.Add("Remote connection is already established.",DeviceTextBuf[411]);
            renewConlist.Add("Log saved to file.",DeviceTextBuf[412]);
            renewConlist.Add("Advanced Log Disabled.",DeviceTextBuf[413]);
            renewConlist.Add("Advanced Log Enabled.",DeviceTextBuf[414]);
            // ToolStrings 122–128, 110–111, 116 and 120 are read here but are not written by this
            // method.
            renewConlist.Add("ONLINE",ToolStrings[127]);
            renewConlist.Add("OFFLINE",ToolStrings[128]);
            renewConlist.Add("Stop",stop_str);
            renewConlist.Add("CONNECTED",ToolStrings[122]);
            renewConlist.Add("NOT CONNECTED",ToolStrings[123]);
            renewConlist.Add("DISCONNECTED",ToolStrings[124]);
            renewConlist.Add("PENDING",ToolStrings[125]);
            renewConlist.Add("Admin Panel",DeviceTextBuf[415]);
            renewConlist.Add("Remote Connection Management",ToolStrings[126]);
            renewConlist.Add("Server Type",ToolStrings[120]);
            renewConlist.Add("Server Status",ToolStrings[193]);
            renewConlist.Add("Device Status",ToolStrings[116]);
            renewConlist.Add("Remote Server",ToolStrings[110]);
            renewConlist.Add("Local TCP/IP Server",ToolStrings[211]);
            renewConlist.Add("LAN Server",ToolStrings[111]);
            renewConlist.Add("Remote Connection Settings",DeviceTextBuf[416]);
            renewConlist.Add("Local IP",DeviceTextBuf[417]);
            renewConlist.Add("Local Port",ToolStrings[192]);
            // DiagnosticStrings[40] is read but is not among the slots filled above.
            renewConlist.Add("IP Address",DiagnosticStrings[40]);
            renewConlist.Add("Port",Port_str);
            renewConlist.Add("Remote Connection Setup",ToolStrings[209]);
            renewConlist.Add("Device is closing connection",DeviceTextBuf[418]);
            renewConlist.Add("Device version validated",DeviceTextBuf[419]);
            renewConlist.Add("Version Not supported!!!",VerNotsupportedMsg_str);
            renewConlist.Add("Unknown device",DeviceTextBuf[420]);
            renewConlist.Add("Connection Extend Request",DeviceTextBuf[421]);
            // The session-timeout question maps to SessionTimeNotif_str (entry 25). Yes/No reuse
            // the installer prompt answers.
            renewConlist.Add("Remote connection will be closed in less than 5 min. Extend for another 20 minutes?",SessionTimeNotif_str);
            renewConlist.Add("Yes",yesInstall_str);
            renewConlist.Add("No",noInstall_str);
            renewConlist.Add("Remote connection is not activated yet",DeviceTextBuf[394]);
            renewConlist.Add("Running connection with remote server", DeviceTextBuf[422]);
            renewConlist.Add("Running connection with LAN server", DeviceTextBuf[423]);
            // These three values are ToolStrings 212–214, filled from entries 424–426 earlier in
            // this method.
            renewConlist.Add("Can not connect to remote server: no internet connection", ToolStrings[212]);
            renewConlist.Add("Can not run TCP/IP server: no internet connection", ToolStrings[213]);
            renewConlist.Add("Can not connect to LAN server: no internet connection", ToolStrings[214]);
            renewConlist.Add("Network connection lost.", DeviceTextBuf[427]);
            renewConlist.Add("Clear Log", clearLog_str);
            renewConlist.Add("Save Log As...", saveLogAs_str);

            // Keys used by the USB manager share the same dictionary as the remote manager's keys.
            renewConlist.Add("USB Connection Management", ToolStrings[222]);
            renewConlist.Add("Simplified Log", ToolStrings[223]);

            // Looks the status panel up again and hands it the full map so it can relabel its own
            // controls.
            if (controlsList.ContainsKey(UnitID.ControlType.StatusPanel))
            {
                mgr = (ConnectionManagement.RemoteManager)controlsList[UnitID.ControlType.StatusPanel];
                mgr.RenewRemManagerText(renewConlist);
            }
            // The same dictionary instance is given to the USB/HID tool. It is skipped when
            // usbtool is null.
            if (usbtool != null)
                usbtool.RenewHIDManagerText(renewConlist);
        }
    }
}
