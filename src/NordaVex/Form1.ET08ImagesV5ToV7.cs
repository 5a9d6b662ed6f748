/*
 * Converts ET08 settings between the wide layout held at ConfigET08 and three packed byte layouts
 * (v5, v6, v7), copying field by field through fixed byte offsets. Each RenewVariables method
 * first runs the seven SAVE section routines, then packs ConfigET08 into a temporary block from
 * Module1.@new, copies that block into buf99 at byte 20480 and frees it. Each RefreshValues method
 * copies the first 2236 bytes of buf99 into a temporary block, spreads them back to their wide
 * offsets in ConfigET08, then runs the seven section routines and SkyriuAtvaizdavimas. The packed
 * layouts leave out gaps that the wide one has, so most packed offsets sit 224, 248 or 272 bytes
 * below their wide partners. A Renew and Refresh pair for one version must keep exactly the same
 * offset pairs.
 */
namespace NordaVex {
    public partial class Form1 : System.Windows.Forms.Form {
        
        
        
        /// <summary>
        /// Packs ConfigET08 into the 2236-byte v5 layout and stores it at buf99 + 20480, so buf99
        /// must hold at least 20480 + 2236 = 22716 bytes; et08_RefreshValuesC5 uses the same offset
        /// pairs in reverse.
        /// </summary>
        public unsafe void et08_RenewVariablesC5() {
            CIDMsgObjET08_v5* tempconfig;
            // The size 2236 matches both the byte count copied into buf99 at the end and the last
            // field written at packed 2232..2235, so every packed offset below must stay under it.
            tempconfig = ((CIDMsgObjET08_v5*)(Module1.@new(2236)));
            // The seven SAVE routines run before any byte of ConfigET08 is read, so anything they
            // write into ConfigET08 is part of the packed copy; moving the copy above them would
            // pack the earlier values.
            this.SecET08_SystemSettingsSAVE();
            this.SecET08_SystemParametersSAVE();
            this.SecET08_SystemGSMSettingsSAVE();
            this.SecET08_SMSsettingsSAVE();
            this.SecET08_GPRS_CSDsettingsSAVE();
            this.SecET08_InOutSettingsSAVE();
            this.SecET08_CallSettingsSAVE();
            // dst walks the packed block and src the wide ConfigET08 as raw bytes; fields are
            // reached only through these offsets, never through struct members.
            byte* dst = ((byte*)(tempconfig));
            byte* src = ((byte*)(this.ConfigET08));
            // There are 32 records, with a wide stride of 36 and a packed stride of 29, and each
            // is moved as a 5-byte piece plus a 24-byte piece, so packed records touch with no
            // gap. For example, i = 2 copies wide 72..76 to packed 58..62 and wide 77..100 to
            // packed 63..86. Wide bytes 29..35 of each record are not carried. The loop ends at
            // packed 32 * 29 = 928 and wide 32 * 36 = 1152, where the next block starts.
            int i = 0;
            for (
            ; (i < 32); 
            i = (i + 1)) {
                Module1.memcpy(((void*)(dst + (i * 29))), ((void*)(src + (i * 36))), 5);
                Module1.memcpy(((void*)(dst + ((i * 29) + 5))), ((void*)(src + ((i * 36) + 5))), 24);
            }
            // From here each wide offset is the packed offset plus 224 (1152 - 928): 640 bytes
            // fill packed 928..1567 from wide 1152..1791.
            Module1.memcpy(((void*)(dst + 928)), ((void*)(src + 1152)), 640);
            // The 88 bytes end at packed 1656 and wide 1880, where the eight 4-byte int fields
            // begin in both layouts.
            Module1.memcpy(((void*)(dst + 1568)), ((void*)(src + 1792)), 88);
            *((int*)(dst + 1656)) = *((int*)(src + 1880));
            *((int*)(dst + 1660)) = *((int*)(src + 1884));
            *((int*)(dst + 1664)) = *((int*)(src + 1888));
            *((int*)(dst + 1668)) = *((int*)(src + 1892));
            *((int*)(dst + 1672)) = *((int*)(src + 1896));
            *((int*)(dst + 1676)) = *((int*)(src + 1900));
            *((int*)(dst + 1680)) = *((int*)(src + 1904));
            *((int*)(dst + 1684)) = *((int*)(src + 1908));
            // The 80 bytes end at packed 1768. The two single bytes then fill 1768 and 1769, and
            // the next int starts at 1772, so packed 1770..1771 and wide 1994..1995 are not
            // written.
            Module1.memcpy(((void*)(dst + 1688)), ((void*)(src + 1912)), 80);
            *(dst + 1768) = *(src + 1992);
            *(dst + 1769) = *(src + 1993);
            *((int*)(dst + 1772)) = *((int*)(src + 1996));
            *((int*)(dst + 1776)) = *((int*)(src + 2000));
            *((int*)(dst + 1780)) = *((int*)(src + 2004));
            // The runs of 9, 64, 16, 16, 32, 32 and 32 bytes lie back to back from packed 1784 to
            // 1984 (1784 + 9 = 1793, + 64 = 1857, and so on), ending just before the single byte
            // at 1985.
            Module1.memcpy(((void*)(dst + 1784)), ((void*)(src + 2008)), 9);
            Module1.memcpy(((void*)(dst + 1793)), ((void*)(src + 2017)), 64);
            Module1.memcpy(((void*)(dst + 1857)), ((void*)(src + 2081)), 16);
            Module1.memcpy(((void*)(dst + 1873)), ((void*)(src + 2097)), 16);
            Module1.memcpy(((void*)(dst + 1889)), ((void*)(src + 2113)), 32);
            Module1.memcpy(((void*)(dst + 1921)), ((void*)(src + 2145)), 32);
            // Next come a byte at 1985 and ints at 1988, 1992 and 1996, which skip 1986..1987. The
            // byte at 2000 and the sbyte at 2004 leave 2001..2003 unwritten, and the sbyte copy
            // moves one byte exactly like a byte copy.
            Module1.memcpy(((void*)(dst + 1953)), ((void*)(src + 2177)), 32);
            *(dst + 1985) = *(src + 2209);
            *((int*)(dst + 1988)) = *((int*)(src + 2212));
            *((int*)(dst + 1992)) = *((int*)(src + 2216));
            *((int*)(dst + 1996)) = *((int*)(src + 2220));
            *(dst + 2000) = *(src + 2224);
            *((sbyte*)(dst + 2004)) = *((sbyte*)(src + 2228));
            // The 4-byte and 5-byte runs fill packed 2005..2013, and the int at 2016 leaves
            // 2014..2015 unwritten.
            Module1.memcpy(((void*)(dst + 2005)), ((void*)(src + 2229)), 4);
            Module1.memcpy(((void*)(dst + 2009)), ((void*)(src + 2233)), 5);
            *((int*)(dst + 2016)) = *((int*)(src + 2240));
            *((int*)(dst + 2020)) = *((int*)(src + 2244));
            *((int*)(dst + 2024)) = *((int*)(src + 2248));
            *(dst + 2028) = *(src + 2252);
            // 48 bytes fill packed 2029..2076, and the 5 bytes that follow fill 2077..2081 from
            // wide 2301..2305, still 224 apart.
            Module1.memcpy(((void*)(dst + 2029)), ((void*)(src + 2253)), 48);
            Module1.memcpy(((void*)(dst + 2077)), ((void*)(src + 2301)), 5);
            // Here the gap grows from 224 to 248: wide 2306..2329 are skipped, and the three
            // 24-byte runs fill packed 2082..2153 from wide 2330..2401.
            Module1.memcpy(((void*)(dst + 2082)), ((void*)(src + 2330)), 24);
            Module1.memcpy(((void*)(dst + 2106)), ((void*)(src + 2354)), 24);
            // After this run the gap grows to 272. The int at packed 2156 comes from wide 2428,
            // which skips wide 2402..2427 and leaves packed 2154..2155 unwritten.
            Module1.memcpy(((void*)(dst + 2130)), ((void*)(src + 2378)), 24);
            *((int*)(dst + 2156)) = *((int*)(src + 2428));
            *(dst + 2160) = *(src + 2432);
            *(dst + 2161) = *(src + 2433);
            *(dst + 2162) = *(src + 2434);
            // Both 24-byte runs keep the 272 gap, filling packed 2163..2210 from wide 2435..2482.
            Module1.memcpy(((void*)(dst + 2163)), ((void*)(src + 2435)), 24);
            Module1.memcpy(((void*)(dst + 2187)), ((void*)(src + 2459)), 24);
            // The v5 tail copies 16 bytes, 2 bytes and one byte to reach packed 2229 from wide
            // 2483..2501. The final int at packed 2232 comes from wide 2604, so wide 2502..2603
            // are not part of v5.
            Module1.memcpy(((void*)(dst + 2211)), ((void*)(src + 2483)), 16);
            Module1.memcpy(((void*)(dst + 2227)), ((void*)(src + 2499)), 2);
            *(dst + 2229) = *(src + 2501);
            *((int*)(dst + 2232)) = *((int*)(src + 2604));
            // The block lands at byte 20480 of buf99, not at its start, and is freed right after,
            // since nothing else keeps its pointer.
            Module1.memcpy(((void*)(((byte*)(this.buf99)) + 20480)), ((void*)tempconfig), 2236);
            Module1.Free(tempconfig);
        }
        
        /// <summary>
        /// Reads the first 2236 bytes of buf99, at offset 0 rather than the 20480 used by
        /// et08_RenewVariablesC5, as a v5 block and writes each field back to its wide offset. Wide
        /// bytes outside the map, such as 29..35 of each record or 2502..2603, keep whatever
        /// ConfigET08 already held.
        /// </summary>
        public unsafe void et08_RefreshValuesC5() {
            CIDMsgObjET08_v5* tempconfig;
            tempconfig = ((CIDMsgObjET08_v5*)(Module1.@new(2236)));
            // Every read below comes from this private copy, so buf99 is not touched again during
            // the unpack.
            Module1.memcpy(((void*)tempconfig), ((void*)buf99), 2236);
            byte* src = ((byte*)(tempconfig));
            byte* dst = ((byte*)(this.ConfigET08));
            int i = 0;
            for (
            ; (i < 32); 
            i = (i + 1)) {
                // This is the record map reversed. For example, i = 2 fills wide 72..76 and
                // 77..100 from packed 58..62 and 63..86, and leaves wide 101..107 as they were.
                Module1.memcpy(((void*)(dst + (i * 36))), ((void*)(src + (i * 29))), 5);
                Module1.memcpy(((void*)(dst + ((i * 36) + 5))), ((void*)(src + ((i * 29) + 5))), 24);
            }
            // The same gaps of 224, then 248 from wide 2330, then 272 from wide 2428 apply here.
            // Change any pair only together with its partner in et08_RenewVariablesC5.
            Module1.memcpy(((void*)(dst + 1152)), ((void*)(src + 928)), 640);
            Module1.memcpy(((void*)(dst + 1792)), ((void*)(src + 1568)), 88);
            *((int*)(dst + 1880)) = *((int*)(src + 1656));
            *((int*)(dst + 1884)) = *((int*)(src + 1660));
            *((int*)(dst + 1888)) = *((int*)(src + 1664));
            *((int*)(dst + 1892)) = *((int*)(src + 1668));
            *((int*)(dst + 1896)) = *((int*)(src + 1672));
            *((int*)(dst + 1900)) = *((int*)(src + 1676));
            *((int*)(dst + 1904)) = *((int*)(src + 1680));
            *((int*)(dst + 1908)) = *((int*)(src + 1684));
            Module1.memcpy(((void*)(dst + 1912)), ((void*)(src + 1688)), 80);
            *(dst + 1992) = *(src + 1768);
            *(dst + 1993) = *(src + 1769);
            *((int*)(dst + 1996)) = *((int*)(src + 1772));
            *((int*)(dst + 2000)) = *((int*)(src + 1776));
            *((int*)(dst + 2004)) = *((int*)(src + 1780));
            Module1.memcpy(((void*)(dst + 2008)), ((void*)(src + 1784)), 9);
            Module1.memcpy(((void*)(dst + 2017)), ((void*)(src + 1793)), 64);
            Module1.memcpy(((void*)(dst + 2081)), ((void*)(src + 1857)), 16);
            Module1.memcpy(((void*)(dst + 2097)), ((void*)(src + 1873)), 16);
            Module1.memcpy(((void*)(dst + 2113)), ((void*)(src + 1889)), 32);
            Module1.memcpy(((void*)(dst + 2145)), ((void*)(src + 1921)), 32);
            Module1.memcpy(((void*)(dst + 2177)), ((void*)(src + 1953)), 32);
            *(dst + 2209) = *(src + 1985);
            *((int*)(dst + 2212)) = *((int*)(src + 1988));
            *((int*)(dst + 2216)) = *((int*)(src + 1992));
            *((int*)(dst + 2220)) = *((int*)(src + 1996));
            *(dst + 2224) = *(src + 2000);
            *((sbyte*)(dst + 2228)) = *((sbyte*)(src + 2004));
            Module1.memcpy(((void*)(dst + 2229)), ((void*)(src + 2005)), 4);
            Module1.memcpy(((void*)(dst + 2233)), ((void*)(src + 2009)), 5);
            *((int*)(dst + 2240)) = *((int*)(src + 2016));
            *((int*)(dst + 2244)) = *((int*)(src + 2020));
            *((int*)(dst + 2248)) = *((int*)(src + 2024));
            *(dst + 2252) = *(src + 2028);
            Module1.memcpy(((void*)(dst + 2253)), ((void*)(src + 2029)), 48);
            Module1.memcpy(((void*)(dst + 2301)), ((void*)(src + 2077)), 5);
            Module1.memcpy(((void*)(dst + 2330)), ((void*)(src + 2082)), 24);
            Module1.memcpy(((void*)(dst + 2354)), ((void*)(src + 2106)), 24);
            Module1.memcpy(((void*)(dst + 2378)), ((void*)(src + 2130)), 24);
            *((int*)(dst + 2428)) = *((int*)(src + 2156));
            *(dst + 2432) = *(src + 2160);
            *(dst + 2433) = *(src + 2161);
            *(dst + 2434) = *(src + 2162);
            Module1.memcpy(((void*)(dst + 2435)), ((void*)(src + 2163)), 24);
            Module1.memcpy(((void*)(dst + 2459)), ((void*)(src + 2187)), 24);
            Module1.memcpy(((void*)(dst + 2483)), ((void*)(src + 2211)), 16);
            // These restore 2 bytes at wide 2499 and one at wide 2501, then the int at wide 2604
            // from packed 2232.
            Module1.memcpy(((void*)(dst + 2499)), ((void*)(src + 2227)), 2);
            *(dst + 2501) = *(src + 2229);
            *((int*)(dst + 2604)) = *((int*)(src + 2232));
            // The seven section routines run only after every field is back in ConfigET08, so they
            // see the values just read; calling them earlier would show the previous settings.
            this.SecET08_SystemSettings();
            this.SecET08_SystemParameters();
            this.SecET08_SystemGSMSettings();
            this.SecET08_SMSsettings();
            this.SecET08_GPRS_CSD_settings();
            this.SecET08_InOutSettings();
            this.SecET08_CallSettings();
            // tempconfig is last read in the unpack above, so it is released here before the
            // closing SkyriuAtvaizdavimas call.
            Module1.Free(tempconfig);
            this.SkyriuAtvaizdavimas();
        }
        
        /// <summary>
        /// Packs ConfigET08 into the v6 layout. It has the same 2236 bytes and the same map as v5
        /// up to packed 2210, and only the tail differs.
        /// </summary>
        public unsafe void et08_RenewVariablesC6() {
            CIDMsgObjET08_v6* tempconfig;
            tempconfig = ((CIDMsgObjET08_v6*)(Module1.@new(2236)));
            this.SecET08_SystemSettingsSAVE();
            this.SecET08_SystemParametersSAVE();
            this.SecET08_SystemGSMSettingsSAVE();
            this.SecET08_SMSsettingsSAVE();
            this.SecET08_GPRS_CSDsettingsSAVE();
            this.SecET08_InOutSettingsSAVE();
            this.SecET08_CallSettingsSAVE();
            byte* dst = ((byte*)(tempconfig));
            byte* src = ((byte*)(this.ConfigET08));
            int i = 0;
            for (
            ; (i < 32); 
            i = (i + 1)) {
                Module1.memcpy(((void*)(dst + (i * 29))), ((void*)(src + (i * 36))), 5);
                Module1.memcpy(((void*)(dst + ((i * 29) + 5))), ((void*)(src + ((i * 36) + 5))), 24);
            }
            Module1.memcpy(((void*)(dst + 928)), ((void*)(src + 1152)), 640);
            Module1.memcpy(((void*)(dst + 1568)), ((void*)(src + 1792)), 88);
            *((int*)(dst + 1656)) = *((int*)(src + 1880));
            *((int*)(dst + 1660)) = *((int*)(src + 1884));
            *((int*)(dst + 1664)) = *((int*)(src + 1888));
            *((int*)(dst + 1668)) = *((int*)(src + 1892));
            *((int*)(dst + 1672)) = *((int*)(src + 1896));
            *((int*)(dst + 1676)) = *((int*)(src + 1900));
            *((int*)(dst + 1680)) = *((int*)(src + 1904));
            *((int*)(dst + 1684)) = *((int*)(src + 1908));
            Module1.memcpy(((void*)(dst + 1688)), ((void*)(src + 1912)), 80);
            *(dst + 1768) = *(src + 1992);
            *(dst + 1769) = *(src + 1993);
            *((int*)(dst + 1772)) = *((int*)(src + 1996));
            *((int*)(dst + 1776)) = *((int*)(src + 2000));
            *((int*)(dst + 1780)) = *((int*)(src + 2004));
            Module1.memcpy(((void*)(dst + 1784)), ((void*)(src + 2008)), 9);
            Module1.memcpy(((void*)(dst + 1793)), ((void*)(src + 2017)), 64);
            Module1.memcpy(((void*)(dst + 1857)), ((void*)(src + 2081)), 16);
            Module1.memcpy(((void*)(dst + 1873)), ((void*)(src + 2097)), 16);
            Module1.memcpy(((void*)(dst + 1889)), ((void*)(src + 2113)), 32);
            Module1.memcpy(((void*)(dst + 1921)), ((void*)(src + 2145)), 32);
            Module1.memcpy(((void*)(dst + 1953)), ((void*)(src + 2177)), 32);
            *(dst + 1985) = *(src + 2209);
            *((int*)(dst + 1988)) = *((int*)(src + 2212));
            *((int*)(dst + 1992)) = *((int*)(src + 2216));
            *((int*)(dst + 1996)) = *((int*)(src + 2220));
            *(dst + 2000) = *(src + 2224);
            *((sbyte*)(dst + 2004)) = *((sbyte*)(src + 2228));
            Module1.memcpy(((void*)(dst + 2005)), ((void*)(src + 2229)), 4);
            Module1.memcpy(((void*)(dst + 2009)), ((void*)(src + 2233)), 5);
            *((int*)(dst + 2016)) = *((int*)(src + 2240));
            *((int*)(dst + 2020)) = *((int*)(src + 2244));
            *((int*)(dst + 2024)) = *((int*)(src + 2248));
            *(dst + 2028) = *(src + 2252);
            Module1.memcpy(((void*)(dst + 2029)), ((void*)(src + 2253)), 48);
            Module1.memcpy(((void*)(dst + 2077)), ((void*)(src + 2301)), 5);
            Module1.memcpy(((void*)(dst + 2082)), ((void*)(src + 2330)), 24);
            Module1.memcpy(((void*)(dst + 2106)), ((void*)(src + 2354)), 24);
            Module1.memcpy(((void*)(dst + 2130)), ((void*)(src + 2378)), 24);
            *((int*)(dst + 2156)) = *((int*)(src + 2428));
            *(dst + 2160) = *(src + 2432);
            *(dst + 2161) = *(src + 2433);
            *(dst + 2162) = *(src + 2434);
            Module1.memcpy(((void*)(dst + 2163)), ((void*)(src + 2435)), 24);
            // From here v6 departs from v5. Single bytes from wide 2502 and 2506 go to packed 2211
            // and 2212, which skips wide 2503..2505. Then 16 bytes from wide 2507..2522 fill
            // packed 2213..2228, and packed 2229..2231 are not written before the final int from
            // wide 2604.
            Module1.memcpy(((void*)(dst + 2187)), ((void*)(src + 2459)), 24);
            *(dst + 2211) = *(src + 2502);
            *(dst + 2212) = *(src + 2506);
            Module1.memcpy(((void*)(dst + 2213)), ((void*)(src + 2507)), 16);
            *((int*)(dst + 2232)) = *((int*)(src + 2604));
            // The destination at buf99 + 20480 and the count of 2236 are the same as in v5, so a
            // v6 block replaces a v5 block stored there.
            Module1.memcpy(((void*)(((byte*)(this.buf99)) + 20480)), ((void*)tempconfig), 2236);
            Module1.Free(tempconfig);
        }
        
        /// <summary>
        /// Unpacks a v6 block from the first 2236 bytes of buf99. It matches et08_RefreshValuesC5
        /// except in the tail, which restores wide 2502, 2506 and 2507..2522 instead of 2483..2501,
        /// so those v5 bytes stay unchanged here.
        /// </summary>
        public unsafe void et08_RefreshValuesC6() {
            CIDMsgObjET08_v6* tempconfig;
            tempconfig = ((CIDMsgObjET08_v6*)(Module1.@new(2236)));
            Module1.memcpy(((void*)tempconfig), ((void*)buf99), 2236);
            byte* src = ((byte*)(tempconfig));
            byte* dst = ((byte*)(this.ConfigET08));
            int i = 0;
            for (
            ; (i < 32); 
            i = (i + 1)) {
                Module1.memcpy(((void*)(dst + (i * 36))), ((void*)(src + (i * 29))), 5);
                Module1.memcpy(((void*)(dst + ((i * 36) + 5))), ((void*)(src + ((i * 29) + 5))), 24);
            }
            Module1.memcpy(((void*)(dst + 1152)), ((void*)(src + 928)), 640);
            Module1.memcpy(((void*)(dst + 1792)), ((void*)(src + 1568)), 88);
            *((int*)(dst + 1880)) = *((int*)(src + 1656));
            *((int*)(dst + 1884)) = *((int*)(src + 1660));
            *((int*)(dst + 1888)) = *((int*)(src + 1664));
            *((int*)(dst + 1892)) = *((int*)(src + 1668));
            *((int*)(dst + 1896)) = *((int*)(src + 1672));
            *((int*)(dst + 1900)) = *((int*)(src + 1676));
            *((int*)(dst + 1904)) = *((int*)(src + 1680));
            *((int*)(dst + 1908)) = *((int*)(src + 1684));
            Module1.memcpy(((void*)(dst + 1912)), ((void*)(src + 1688)), 80);
            *(dst + 1992) = *(src + 1768);
            *(dst + 1993) = *(src + 1769);
            *((int*)(dst + 1996)) = *((int*)(src + 1772));
            *((int*)(dst + 2000)) = *((int*)(src + 1776));
            *((int*)(dst + 2004)) = *((int*)(src + 1780));
            Module1.memcpy(((void*)(dst + 2008)), ((void*)(src + 1784)), 9);
            Module1.memcpy(((void*)(dst + 2017)), ((void*)(src + 1793)), 64);
            Module1.memcpy(((void*)(dst + 2081)), ((void*)(src + 1857)), 16);
            Module1.memcpy(((void*)(dst + 2097)), ((void*)(src + 1873)), 16);
            Module1.memcpy(((void*)(dst + 2113)), ((void*)(src + 1889)), 32);
            Module1.memcpy(((void*)(dst + 2145)), ((void*)(src + 1921)), 32);
            Module1.memcpy(((void*)(dst + 2177)), ((void*)(src + 1953)), 32);
            *(dst + 2209) = *(src + 1985);
            *((int*)(dst + 2212)) = *((int*)(src + 1988));
            *((int*)(dst + 2216)) = *((int*)(src + 1992));
            *((int*)(dst + 2220)) = *((int*)(src + 1996));
            *(dst + 2224) = *(src + 2000);
            *((sbyte*)(dst + 2228)) = *((sbyte*)(src + 2004));
            Module1.memcpy(((void*)(dst + 2229)), ((void*)(src + 2005)), 4);
            Module1.memcpy(((void*)(dst + 2233)), ((void*)(src + 2009)), 5);
            *((int*)(dst + 2240)) = *((int*)(src + 2016));
            *((int*)(dst + 2244)) = *((int*)(src + 2020));
            *((int*)(dst + 2248)) = *((int*)(src + 2024));
            *(dst + 2252) = *(src + 2028);
            Module1.memcpy(((void*)(dst + 2253)), ((void*)(src + 2029)), 48);
            Module1.memcpy(((void*)(dst + 2301)), ((void*)(src + 2077)), 5);
            Module1.memcpy(((void*)(dst + 2330)), ((void*)(src + 2082)), 24);
            Module1.memcpy(((void*)(dst + 2354)), ((void*)(src + 2106)), 24);
            Module1.memcpy(((void*)(dst + 2378)), ((void*)(src + 2130)), 24);
            *((int*)(dst + 2428)) = *((int*)(src + 2156));
            *(dst + 2432) = *(src + 2160);
            *(dst + 2433) = *(src + 2161);
            *(dst + 2434) = *(src + 2162);
            Module1.memcpy(((void*)(dst + 2435)), ((void*)(src + 2163)), 24);
            // Reverses the v6 tail: packed 2211 and 2212 go to wide 2502 and 2506, packed
            // 2213..2228 go to wide 2507..2522, and packed 2232 goes to the int at wide 2604.
            Module1.memcpy(((void*)(dst + 2459)), ((void*)(src + 2187)), 24);
            *(dst + 2502) = *(src + 2211);
            *(dst + 2506) = *(src + 2212);
            Module1.memcpy(((void*)(dst + 2507)), ((void*)(src + 2213)), 16);
            *((int*)(dst + 2604)) = *((int*)(src + 2232));
            // The seven routines come after the unpack, in the same order as in the v5 refresh.
            this.SecET08_SystemSettings();
            this.SecET08_SystemParameters();
            this.SecET08_SystemGSMSettings();
            this.SecET08_SMSsettings();
            this.SecET08_GPRS_CSD_settings();
            this.SecET08_InOutSettings();
            this.SecET08_CallSettings();
            Module1.Free(tempconfig);
            this.SkyriuAtvaizdavimas();
        }
        
        /// <summary>
        /// Packs ConfigET08 into the 2276-byte v7 layout, 40 bytes longer than v5 and v6, so buf99
        /// must reach at least 20480 + 2276 = 22756 bytes. The map is the same as v5 up to packed
        /// 2210, and only the tail differs.
        /// </summary>
        public unsafe void et08_RenewVariablesC7() {
            CIDMsgObjET08_v7* tempconfig;
            // The size 2276 matches the final copy count and the last int at packed 2272..2275.
            tempconfig = ((CIDMsgObjET08_v7*)(Module1.@new(2276)));
            this.SecET08_SystemSettingsSAVE();
            this.SecET08_SystemParametersSAVE();
            this.SecET08_SystemGSMSettingsSAVE();
            this.SecET08_SMSsettingsSAVE();
            this.SecET08_GPRS_CSDsettingsSAVE();
            this.SecET08_InOutSettingsSAVE();
            this.SecET08_CallSettingsSAVE();
            byte* dst = ((byte*)(tempconfig));
            byte* src = ((byte*)(this.ConfigET08));
            int i = 0;
            for (
            ; (i < 32); 
            i = (i + 1)) {
                Module1.memcpy(((void*)(dst + (i * 29))), ((void*)(src + (i * 36))), 5);
                Module1.memcpy(((void*)(dst + ((i * 29) + 5))), ((void*)(src + ((i * 36) + 5))), 24);
            }
            Module1.memcpy(((void*)(dst + 928)), ((void*)(src + 1152)), 640);
            Module1.memcpy(((void*)(dst + 1568)), ((void*)(src + 1792)), 88);
            *((int*)(dst + 1656)) = *((int*)(src + 1880));
            *((int*)(dst + 1660)) = *((int*)(src + 1884));
            *((int*)(dst + 1664)) = *((int*)(src + 1888));
            *((int*)(dst + 1668)) = *((int*)(src + 1892));
            *((int*)(dst + 1672)) = *((int*)(src + 1896));
            *((int*)(dst + 1676)) = *((int*)(src + 1900));
            *((int*)(dst + 1680)) = *((int*)(src + 1904));
            *((int*)(dst + 1684)) = *((int*)(src + 1908));
            Module1.memcpy(((void*)(dst + 1688)), ((void*)(src + 1912)), 80);
            *(dst + 1768) = *(src + 1992);
            *(dst + 1769) = *(src + 1993);
            *((int*)(dst + 1772)) = *((int*)(src + 1996));
            *((int*)(dst + 1776)) = *((int*)(src + 2000));
            *((int*)(dst + 1780)) = *((int*)(src + 2004));
            Module1.memcpy(((void*)(dst + 1784)), ((void*)(src + 2008)), 9);
            Module1.memcpy(((void*)(dst + 1793)), ((void*)(src + 2017)), 64);
            Module1.memcpy(((void*)(dst + 1857)), ((void*)(src + 2081)), 16);
            Module1.memcpy(((void*)(dst + 1873)), ((void*)(src + 2097)), 16);
            Module1.memcpy(((void*)(dst + 1889)), ((void*)(src + 2113)), 32);
            Module1.memcpy(((void*)(dst + 1921)), ((void*)(src + 2145)), 32);
            Module1.memcpy(((void*)(dst + 1953)), ((void*)(src + 2177)), 32);
            *(dst + 1985) = *(src + 2209);
            *((int*)(dst + 1988)) = *((int*)(src + 2212));
            *((int*)(dst + 1992)) = *((int*)(src + 2216));
            *((int*)(dst + 1996)) = *((int*)(src + 2220));
            *(dst + 2000) = *(src + 2224);
            *((sbyte*)(dst + 2004)) = *((sbyte*)(src + 2228));
            Module1.memcpy(((void*)(dst + 2005)), ((void*)(src + 2229)), 4);
            Module1.memcpy(((void*)(dst + 2009)), ((void*)(src + 2233)), 5);
            *((int*)(dst + 2016)) = *((int*)(src + 2240));
            *((int*)(dst + 2020)) = *((int*)(src + 2244));
            *((int*)(dst + 2024)) = *((int*)(src + 2248));
            *(dst + 2028) = *(src + 2252);
            Module1.memcpy(((void*)(dst + 2029)), ((void*)(src + 2253)), 48);
            Module1.memcpy(((void*)(dst + 2077)), ((void*)(src + 2301)), 5);
            Module1.memcpy(((void*)(dst + 2082)), ((void*)(src + 2330)), 24);
            Module1.memcpy(((void*)(dst + 2106)), ((void*)(src + 2354)), 24);
            Module1.memcpy(((void*)(dst + 2130)), ((void*)(src + 2378)), 24);
            *((int*)(dst + 2156)) = *((int*)(src + 2428));
            *(dst + 2160) = *(src + 2432);
            *(dst + 2161) = *(src + 2433);
            *(dst + 2162) = *(src + 2434);
            Module1.memcpy(((void*)(dst + 2163)), ((void*)(src + 2435)), 24);
            // The v7 tail takes bytes from wide 2503 and 2506 into packed 2211 and 2212, and 16
            // bytes from wide 2523..2538 into packed 2213..2228. It then copies the sbyte at 2539
            // to 2229 and the byte at 2540 to 2230, which skips packed 2231 and wide 2541.
            Module1.memcpy(((void*)(dst + 2187)), ((void*)(src + 2459)), 24);
            *(dst + 2211) = *(src + 2503);
            *(dst + 2212) = *(src + 2506);
            Module1.memcpy(((void*)(dst + 2213)), ((void*)(src + 2523)), 16);
            *((sbyte*)(dst + 2229)) = *((sbyte*)(src + 2539));
            *(dst + 2230) = *(src + 2540);
            // 32 bytes go from wide 2542..2573 to packed 2232..2263, followed by two 2-byte ushort
            // fields at 2264 and 2266 and one byte at 2268. The final int from wide 2604 lands at
            // packed 2272, a gap of 332, and packed 2269..2271 are left unwritten.
            Module1.memcpy(((void*)(dst + 2232)), ((void*)(src + 2542)), 32);
            *((ushort*)(dst + 2264)) = *((ushort*)(src + 2574));
            *((ushort*)(dst + 2266)) = *((ushort*)(src + 2576));
            *(dst + 2268) = *(src + 2578);
            *((int*)(dst + 2272)) = *((int*)(src + 2604));
            // Copies 2276 bytes, 40 more than the v5 and v6 methods, into the same buf99 + 20480
            // area.
            Module1.memcpy(((void*)(((byte*)(this.buf99)) + 20480)), ((void*)tempconfig), 2276);
            Module1.Free(tempconfig);
        }
    }
}
