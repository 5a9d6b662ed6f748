/*
 * Converts the ET08 configuration model in ConfigET08 to and from packed byte images of three
 * sizes: v7 (2276 bytes), v8 (2296) and v9 (2540). Each RefreshValues method copies an image from
 * the start of buf99 into a scratch block and scatters its fields to fixed offsets in ConfigET08.
 * It then runs the seven SecET08_ section methods and SkyriuAtvaizdavimas. Each RenewVariables
 * method first runs the seven matching SAVE methods, then gathers fields from ConfigET08 into a
 * scratch block and copies it into buf99 at byte 20480. The model offsets are the same in every
 * method; only the image offsets differ by version, and each v8 or v9 read/write pair uses the
 * same offset pairs in opposite directions.
 */
using System.Windows.Forms;
using System.Resources;
using System.IO.Ports;
using System.Timers;
using System.Messaging;
using System.Media;
using System.Net.Sockets;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;

namespace NordaVex
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Reads the 2276-byte v7 image into ConfigET08; no v7 writer is shown, so this layout is
        /// read only.
        /// </summary>
        public unsafe void et08_RefreshValuesC7()
        {
            // The scratch block is exactly the v7 image size, and the whole image is copied from
            // offset 0 of buf99 before any field is read, so every later read stays inside this
            // block.
            CIDMsgObjET08_v7* tempCID = (CIDMsgObjET08_v7*)Module1.@new(2276u);
            Module1.memcpy(tempCID, buf99, 2276u);
            byte* tmp = (byte*)tempCID;
            byte* cfg = (byte*)ConfigET08;

            // Model entries are 36 bytes apart but image entries only 29, so each entry is copied
            // in two pieces. For i = 2, model bytes 72..76 and 77..100 come from image bytes
            // 58..62 and 63..86, and model bytes 101..107 are left as they were. After 32 entries
            // the model has used 1152 bytes and the image 928.
            for (int i = 0; i < 32; i++)
            {
                Module1.memcpy(cfg + i * 36, tmp + i * 29, 5u);
                Module1.memcpy(cfg + i * 36 + 5, tmp + i * 29 + 5, 24u);
            }

            // From here through model 2305, every model offset is the image offset plus 224 (1152
            // − 928). For example, the 88-byte block at model 1792 comes from image 1568. Skipped
            // model bytes such as 1994..1995 or 2210..2211 sit before int fields and are not
            // written.
            Module1.memcpy(cfg + 1152, tmp + 928, 640u);
            Module1.memcpy(cfg + 1792, tmp + 1568, 88u);
            *(int*)(cfg + 1880) = *(int*)(tmp + 1656);
            *(int*)(cfg + 1884) = *(int*)(tmp + 1660);
            *(int*)(cfg + 1888) = *(int*)(tmp + 1664);
            *(int*)(cfg + 1892) = *(int*)(tmp + 1668);
            *(int*)(cfg + 1896) = *(int*)(tmp + 1672);
            *(int*)(cfg + 1900) = *(int*)(tmp + 1676);
            *(int*)(cfg + 1904) = *(int*)(tmp + 1680);
            *(int*)(cfg + 1908) = *(int*)(tmp + 1684);
            Module1.memcpy(cfg + 1912, tmp + 1688, 80u);
            *(cfg + 1992) = *(tmp + 1768);
            *(cfg + 1993) = *(tmp + 1769);
            *(int*)(cfg + 1996) = *(int*)(tmp + 1772);
            *(int*)(cfg + 2000) = *(int*)(tmp + 1776);
            *(int*)(cfg + 2004) = *(int*)(tmp + 1780);
            // The byte runs from model 2008 to 2208 sit back to back in both layouts. For example,
            // the 64 bytes at model 2017..2080 come from image 1793..1856.
            Module1.memcpy(cfg + 2008, tmp + 1784, 9u);
            Module1.memcpy(cfg + 2017, tmp + 1793, 64u);
            Module1.memcpy(cfg + 2081, tmp + 1857, 16u);
            Module1.memcpy(cfg + 2097, tmp + 1873, 16u);
            Module1.memcpy(cfg + 2113, tmp + 1889, 32u);
            Module1.memcpy(cfg + 2145, tmp + 1921, 32u);
            Module1.memcpy(cfg + 2177, tmp + 1953, 32u);
            *(cfg + 2209) = *(tmp + 1985);
            *(int*)(cfg + 2212) = *(int*)(tmp + 1988);
            *(int*)(cfg + 2216) = *(int*)(tmp + 1992);
            *(int*)(cfg + 2220) = *(int*)(tmp + 1996);
            *(cfg + 2224) = *(tmp + 2000);
            *(sbyte*)(cfg + 2228) = *(sbyte*)(tmp + 2004);
            // The sbyte at model 2228 and these 4- and 5-byte runs keep the 224 shift. Model
            // 2238..2239 are skipped, so the int that follows starts on model 2240.
            Module1.memcpy(cfg + 2229, tmp + 2005, 4u);
            Module1.memcpy(cfg + 2233, tmp + 2009, 5u);
            *(int*)(cfg + 2240) = *(int*)(tmp + 2016);
            *(int*)(cfg + 2244) = *(int*)(tmp + 2020);
            *(int*)(cfg + 2248) = *(int*)(tmp + 2024);
            *(cfg + 2252) = *(tmp + 2028);
            Module1.memcpy(cfg + 2253, tmp + 2029, 48u);
            Module1.memcpy(cfg + 2301, tmp + 2077, 5u);
            // The shift grows to 248 here because model 2306..2329 have no counterpart in the v7
            // image and are not written by this method.
            Module1.memcpy(cfg + 2330, tmp + 2082, 24u);
            Module1.memcpy(cfg + 2354, tmp + 2106, 24u);
            Module1.memcpy(cfg + 2378, tmp + 2130, 24u);
            *(int*)(cfg + 2428) = *(int*)(tmp + 2156);
            *(cfg + 2432) = *(tmp + 2160);
            *(cfg + 2433) = *(tmp + 2161);
            *(cfg + 2434) = *(tmp + 2162);
            // From the int at model 2428 (image 2156) onward, the shift is 272. Image bytes
            // 2154..2155 are not read, and model 2402..2427 are not written.
            Module1.memcpy(cfg + 2435, tmp + 2163, 24u);
            Module1.memcpy(cfg + 2459, tmp + 2187, 24u);
            *(cfg + 2503) = *(tmp + 2211);
            *(cfg + 2506) = *(tmp + 2212);
            // The v7 tail is sparser than the model. Only model 2503 and 2506 are filled from
            // image 2211 and 2212, leaving model 2483..2502, 2504..2505 and 2507..2522 untouched.
            // The 16-byte run at model 2523 then comes from image 2213, a shift of 310.
            Module1.memcpy(cfg + 2523, tmp + 2213, 16u);
            *(sbyte*)(cfg + 2539) = *(sbyte*)(tmp + 2229);
            *(cfg + 2540) = *(tmp + 2230);
            // The 32 bytes at model 2542 come from image 2232..2263. The ushort pair, the byte at
            // model 2578 and the int at model 2604 read the last fields of the image; the int at
            // image 2272..2275 ends exactly at byte 2276. Model 2579..2580 are not written for v7.
            Module1.memcpy(cfg + 2542, tmp + 2232, 32u);
            *(ushort*)(cfg + 2574) = *(ushort*)(tmp + 2264);
            *(ushort*)(cfg + 2576) = *(ushort*)(tmp + 2266);
            *(cfg + 2578) = *(tmp + 2268);
            *(int*)(cfg + 2604) = *(int*)(tmp + 2272);
            // These run only after every field has been placed, so any of them that reads
            // ConfigET08 sees the complete v7 values.
            SecET08_SystemSettings();
            SecET08_SystemParameters();
            SecET08_SystemGSMSettings();
            SecET08_SMSsettings();
            SecET08_GPRS_CSD_settings();
            SecET08_InOutSettings();
            SecET08_CallSettings();
            // Nothing reads tempCID after the copy, so the release can come before the final call.
            Module1.Free(tempCID);
            SkyriuAtvaizdavimas();
        }
        /// <summary>
        /// Packs ConfigET08 into a 2296-byte v8 image and stores it at byte 20480 of buf99. Every
        /// offset pair is the reverse of one in et08_RefreshValuesC8.
        /// </summary>
        public unsafe void et08_RenewVariablesC8()
        {
            // The block is not filled from buf99 or cleared in the shown code. Image bytes that no
            // line below writes, such as 1770..1771 or 2154..2155, keep whatever the allocation
            // left there.
            CIDMsgObjET08_v8* tempCID = (CIDMsgObjET08_v8*)Module1.@new(2296u);
            // The seven SAVE calls run before any byte is read from ConfigET08, so anything they
            // store in the model is included in the image.
            SecET08_SystemSettingsSAVE();
            SecET08_SystemParametersSAVE();
            SecET08_SystemGSMSettingsSAVE();
            SecET08_SMSsettingsSAVE();
            SecET08_GPRS_CSDsettingsSAVE();
            SecET08_InOutSettingsSAVE();
            SecET08_CallSettingsSAVE();
            byte* tmp = (byte*)tempCID;
            byte* cfg = (byte*)ConfigET08;

            // This is the reverse of the v7/v8 entry split. Only bytes 0..28 of each 36-byte model
            // entry reach the image, so model bytes 29..35 of every entry are dropped from v8.
            for (int i = 0; i < 32; i++)
            {
                Module1.memcpy(tmp + i * 29, cfg + i * 36, 5u);
                Module1.memcpy(tmp + i * 29 + 5, cfg + i * 36 + 5, 24u);
            }

            // Up to model 2305, each image offset is the model offset minus 224. For example, the
            // 640-byte block at model 1152 lands at image 928.
            Module1.memcpy(tmp + 928, cfg + 1152, 640u);
            Module1.memcpy(tmp + 1568, cfg + 1792, 88u);
            *(int*)(tmp + 1656) = *(int*)(cfg + 1880);
            *(int*)(tmp + 1660) = *(int*)(cfg + 1884);
            *(int*)(tmp + 1664) = *(int*)(cfg + 1888);
            *(int*)(tmp + 1668) = *(int*)(cfg + 1892);
            *(int*)(tmp + 1672) = *(int*)(cfg + 1896);
            *(int*)(tmp + 1676) = *(int*)(cfg + 1900);
            *(int*)(tmp + 1680) = *(int*)(cfg + 1904);
            *(int*)(tmp + 1684) = *(int*)(cfg + 1908);
            Module1.memcpy(tmp + 1688, cfg + 1912, 80u);
            *(tmp + 1768) = *(cfg + 1992);
            *(tmp + 1769) = *(cfg + 1993);
            *(int*)(tmp + 1772) = *(int*)(cfg + 1996);
            *(int*)(tmp + 1776) = *(int*)(cfg + 2000);
            *(int*)(tmp + 1780) = *(int*)(cfg + 2004);
            Module1.memcpy(tmp + 1784, cfg + 2008, 9u);
            Module1.memcpy(tmp + 1793, cfg + 2017, 64u);
            Module1.memcpy(tmp + 1857, cfg + 2081, 16u);
            Module1.memcpy(tmp + 1873, cfg + 2097, 16u);
            Module1.memcpy(tmp + 1889, cfg + 2113, 32u);
            Module1.memcpy(tmp + 1921, cfg + 2145, 32u);
            Module1.memcpy(tmp + 1953, cfg + 2177, 32u);
            *(tmp + 1985) = *(cfg + 2209);
            *(int*)(tmp + 1988) = *(int*)(cfg + 2212);
            *(int*)(tmp + 1992) = *(int*)(cfg + 2216);
            *(int*)(tmp + 1996) = *(int*)(cfg + 2220);
            *(tmp + 2000) = *(cfg + 2224);
            *(sbyte*)(tmp + 2004) = *(sbyte*)(cfg + 2228);
            Module1.memcpy(tmp + 2005, cfg + 2229, 4u);
            Module1.memcpy(tmp + 2009, cfg + 2233, 5u);
            *(int*)(tmp + 2016) = *(int*)(cfg + 2240);
            *(int*)(tmp + 2020) = *(int*)(cfg + 2244);
            *(int*)(tmp + 2024) = *(int*)(cfg + 2248);
            *(tmp + 2028) = *(cfg + 2252);
            Module1.memcpy(tmp + 2029, cfg + 2253, 48u);
            Module1.memcpy(tmp + 2077, cfg + 2301, 5u);
            // Model 2306..2329 are skipped, so the three 24-byte runs move by 248 instead: model
            // 2330 goes to image 2082.
            Module1.memcpy(tmp + 2082, cfg + 2330, 24u);
            Module1.memcpy(tmp + 2106, cfg + 2354, 24u);
            Module1.memcpy(tmp + 2130, cfg + 2378, 24u);
            *(int*)(tmp + 2156) = *(int*)(cfg + 2428);
            *(tmp + 2160) = *(cfg + 2432);
            *(tmp + 2161) = *(cfg + 2433);
            *(tmp + 2162) = *(cfg + 2434);
            Module1.memcpy(tmp + 2163, cfg + 2435, 24u);
            Module1.memcpy(tmp + 2187, cfg + 2459, 24u);
            // The fields new in v8 (model 2483..2501) go to image 2273..2291. That places them
            // after the bytes at image 2270..2272 and before the final int at 2292, out of model
            // order.
            Module1.memcpy(tmp + 2273, cfg + 2483, 16u);
            Module1.memcpy(tmp + 2289, cfg + 2499, 2u);
            *(tmp + 2291) = *(cfg + 2501);
            // Unlike v7, which carried only model 2503, this copies three bytes, model 2503..2505,
            // into image 2211..2213. Everything after it shifts by 2 relative to v7: model 2523
            // lands at image 2215 here but came from 2213 in v7.
            Module1.memcpy(tmp + 2211, cfg + 2503, 3u);
            *(tmp + 2214) = *(cfg + 2506);
            Module1.memcpy(tmp + 2215, cfg + 2523, 16u);
            *(sbyte*)(tmp + 2231) = *(sbyte*)(cfg + 2539);
            *(tmp + 2232) = *(cfg + 2540);
            Module1.memcpy(tmp + 2234, cfg + 2542, 32u);
            *(ushort*)(tmp + 2266) = *(ushort*)(cfg + 2574);
            *(ushort*)(tmp + 2268) = *(ushort*)(cfg + 2576);
            *(tmp + 2270) = *(cfg + 2578);
            *(tmp + 2271) = *(cfg + 2579);
            *(tmp + 2272) = *(cfg + 2580);
            *(int*)(tmp + 2292) = *(int*)(cfg + 2604);

            // The full 2296-byte image is copied into buf99 starting 20480 bytes in, while the
            // Refresh methods read from offset 0. The scratch block is freed right after and must
            // not be used once released.
            Module1.memcpy((byte*)buf99 + 20480, tempCID, 2296u);
            Module1.Free(tempCID);
        }

        /// <summary>
        /// Reads the 2296-byte v8 image into ConfigET08 using the same offset pairs as
        /// et08_RenewVariablesC8 in reverse. Up to model 2483 it matches the v7 reader exactly.
        /// </summary>
        public unsafe void et08_RefreshValuesC8()
        {
            // The scratch block has the v8 size, and the image is taken from offset 0 of buf99.
            CIDMsgObjET08_v8* tempCID = (CIDMsgObjET08_v8*)Module1.@new(2296u);
            Module1.memcpy(tempCID, buf99, 2296u);
            byte* tmp = (byte*)tempCID;
            byte* cfg = (byte*)ConfigET08;

            for (int i = 0; i < 32; i++)
            {
                Module1.memcpy(cfg + i * 36, tmp + i * 29, 5u);
                Module1.memcpy(cfg + i * 36 + 5, tmp + i * 29 + 5, 24u);
            }

            Module1.memcpy(cfg + 1152, tmp + 928, 640u);
            Module1.memcpy(cfg + 1792, tmp + 1568, 88u);
            *(int*)(cfg + 1880) = *(int*)(tmp + 1656);
            *(int*)(cfg + 1884) = *(int*)(tmp + 1660);
            *(int*)(cfg + 1888) = *(int*)(tmp + 1664);
            *(int*)(cfg + 1892) = *(int*)(tmp + 1668);
            *(int*)(cfg + 1896) = *(int*)(tmp + 1672);
            *(int*)(cfg + 1900) = *(int*)(tmp + 1676);
            *(int*)(cfg + 1904) = *(int*)(tmp + 1680);
            *(int*)(cfg + 1908) = *(int*)(tmp + 1684);
            Module1.memcpy(cfg + 1912, tmp + 1688, 80u);
            *(cfg + 1992) = *(tmp + 1768);
            *(cfg + 1993) = *(tmp + 1769);
            *(int*)(cfg + 1996) = *(int*)(tmp + 1772);
            *(int*)(cfg + 2000) = *(int*)(tmp + 1776);
            *(int*)(cfg + 2004) = *(int*)(tmp + 1780);
            Module1.memcpy(cfg + 2008, tmp + 1784, 9u);
            Module1.memcpy(cfg + 2017, tmp + 1793, 64u);
            Module1.memcpy(cfg + 2081, tmp + 1857, 16u);
            Module1.memcpy(cfg + 2097, tmp + 1873, 16u);
            Module1.memcpy(cfg + 2113, tmp + 1889, 32u);
            Module1.memcpy(cfg + 2145, tmp + 1921, 32u);
            Module1.memcpy(cfg + 2177, tmp + 1953, 32u);
            *(cfg + 2209) = *(tmp + 1985);
            *(int*)(cfg + 2212) = *(int*)(tmp + 1988);
            *(int*)(cfg + 2216) = *(int*)(tmp + 1992);
            *(int*)(cfg + 2220) = *(int*)(tmp + 1996);
            *(cfg + 2224) = *(tmp + 2000);
            *(sbyte*)(cfg + 2228) = *(sbyte*)(tmp + 2004);
            Module1.memcpy(cfg + 2229, tmp + 2005, 4u);
            Module1.memcpy(cfg + 2233, tmp + 2009, 5u);
            *(int*)(cfg + 2240) = *(int*)(tmp + 2016);
            *(int*)(cfg + 2244) = *(int*)(tmp + 2020);
            *(int*)(cfg + 2248) = *(int*)(tmp + 2024);
            *(cfg + 2252) = *(tmp + 2028);
            Module1.memcpy(cfg + 2253, tmp + 2029, 48u);
            Module1.memcpy(cfg + 2301, tmp + 2077, 5u);
            Module1.memcpy(cfg + 2330, tmp + 2082, 24u);
            Module1.memcpy(cfg + 2354, tmp + 2106, 24u);
            Module1.memcpy(cfg + 2378, tmp + 2130, 24u);
            *(int*)(cfg + 2428) = *(int*)(tmp + 2156);
            *(cfg + 2432) = *(tmp + 2160);
            *(cfg + 2433) = *(tmp + 2161);
            *(cfg + 2434) = *(tmp + 2162);
            Module1.memcpy(cfg + 2435, tmp + 2163, 24u);
            Module1.memcpy(cfg + 2459, tmp + 2187, 24u);
            // These are the fields that v7 does not carry: image 2273..2291 fill model 2483..2501.
            // A v8 read therefore sets model bytes that a v7 read leaves untouched.
            Module1.memcpy(cfg + 2483, tmp + 2273, 16u);
            Module1.memcpy(cfg + 2499, tmp + 2289, 2u);
            *(cfg + 2501) = *(tmp + 2291);
            // Three bytes here, against one in the v7 reader, so model 2504..2505 are also filled.
            // Later fields read two image bytes further on than in v7; for example, model 2539
            // comes from image 2231, not 2229.
            Module1.memcpy(cfg + 2503, tmp + 2211, 3u);
            *(cfg + 2506) = *(tmp + 2214);
            Module1.memcpy(cfg + 2523, tmp + 2215, 16u);
            *(sbyte*)(cfg + 2539) = *(sbyte*)(tmp + 2231);
            *(cfg + 2540) = *(tmp + 2232);
            Module1.memcpy(cfg + 2542, tmp + 2234, 32u);
            *(ushort*)(cfg + 2574) = *(ushort*)(tmp + 2266);
            *(ushort*)(cfg + 2576) = *(ushort*)(tmp + 2268);
            *(cfg + 2578) = *(tmp + 2270);
            *(cfg + 2579) = *(tmp + 2271);
            *(cfg + 2580) = *(tmp + 2272);
            *(int*)(cfg + 2604) = *(int*)(tmp + 2292);


            // The section methods run only after the whole image, including the int at model 2604,
            // has been unpacked.
            SecET08_SystemSettings();
            SecET08_SystemParameters();
            SecET08_SystemGSMSettings();
            SecET08_SMSsettings();
            SecET08_GPRS_CSD_settings();
            SecET08_InOutSettings();
            SecET08_CallSettings();
            // tempCID is not touched by the calls before this point except as the already finished
            // copy source.
            Module1.Free(tempCID);
            SkyriuAtvaizdavimas();
        }
        /// <summary>
        /// Packs ConfigET08 into the 2540-byte v9 image at buf99 + 20480. This is the only shown
        /// writer that carries all 36 bytes of each entry and the 20 bytes at model 2581.
        /// </summary>
        public unsafe void et08_RenewVariablesC9()
        {
            // The block is not cleared in the shown code, so image bytes that no line writes keep
            // their allocated content.
            CIDMsgObjET08_v9* tempCID = (CIDMsgObjET08_v9*)Module1.@new(2540u);
            SecET08_SystemSettingsSAVE();
            SecET08_SystemParametersSAVE();
            SecET08_SystemGSMSettingsSAVE();
            SecET08_SMSsettingsSAVE();
            SecET08_GPRS_CSDsettingsSAVE();
            SecET08_InOutSettingsSAVE();
            SecET08_CallSettingsSAVE();
            byte* tmp = (byte*)tempCID;
            byte* cfg = (byte*)ConfigET08;

            // 384 × 3 = 1152 bytes, which is 32 entries of 36 bytes. In v9 the entry table is
            // copied as one block, so model bytes 29..35 of each entry survive, unlike in v8.
            Module1.memcpy(tempCID, ConfigET08, (uint)384 * 3);

            // From here to model 2305, image and model offsets are identical; v9 has no 224-byte
            // gap, because its entry table is not compacted.
            Module1.memcpy(tmp + 1152, cfg + 1152, 640u);
            Module1.memcpy(tmp + 1792, cfg + 1792, 88u);
            *(int*)(tmp + 1880) = *(int*)(cfg + 1880);
            *(int*)(tmp + 1884) = *(int*)(cfg + 1884);
            *(int*)(tmp + 1888) = *(int*)(cfg + 1888);
            *(int*)(tmp + 1892) = *(int*)(cfg + 1892);
            *(int*)(tmp + 1896) = *(int*)(cfg + 1896);
            *(int*)(tmp + 1900) = *(int*)(cfg + 1900);
            *(int*)(tmp + 1904) = *(int*)(cfg + 1904);
            *(int*)(tmp + 1908) = *(int*)(cfg + 1908);
            Module1.memcpy(tmp + 1912, cfg + 1912, 80u);
            *(tmp + 1992) = *(cfg + 1992);
            *(tmp + 1993) = *(cfg + 1993);
            *(int*)(tmp + 1996) = *(int*)(cfg + 1996);
            *(int*)(tmp + 2000) = *(int*)(cfg + 2000);
            *(int*)(tmp + 2004) = *(int*)(cfg + 2004);
            Module1.memcpy(tmp + 2008, cfg + 2008, 9u);
            Module1.memcpy(tmp + 2017, cfg + 2017, 64u);
            Module1.memcpy(tmp + 2081, cfg + 2081, 16u);
            Module1.memcpy(tmp + 2097, cfg + 2097, 16u);
            Module1.memcpy(tmp + 2113, cfg + 2113, 32u);
            Module1.memcpy(tmp + 2145, cfg + 2145, 32u);
            Module1.memcpy(tmp + 2177, cfg + 2177, 32u);
            *(tmp + 2209) = *(cfg + 2209);
            *(int*)(tmp + 2212) = *(int*)(cfg + 2212);
            *(int*)(tmp + 2216) = *(int*)(cfg + 2216);
            *(int*)(tmp + 2220) = *(int*)(cfg + 2220);
            *(tmp + 2224) = *(cfg + 2224);
            *(sbyte*)(tmp + 2228) = *(sbyte*)(cfg + 2228);
            Module1.memcpy(tmp + 2229, cfg + 2229, 4u);
            Module1.memcpy(tmp + 2233, cfg + 2233, 5u);
            *(int*)(tmp + 2240) = *(int*)(cfg + 2240);
            *(int*)(tmp + 2244) = *(int*)(cfg + 2244);
            *(int*)(tmp + 2248) = *(int*)(cfg + 2248);
            *(tmp + 2252) = *(cfg + 2252);
            Module1.memcpy(tmp + 2253, cfg + 2253, 48u);
            Module1.memcpy(tmp + 2301, cfg + 2301, 5u);
            // Model 2306..2329 are skipped here too. From this run on, each image offset is the
            // model offset minus 24: model 2330 goes to image 2306, and model 2378 goes to image
            // 2354.
            Module1.memcpy(tmp + 2306, cfg + 2330, 24u);
            Module1.memcpy(tmp + 2330, cfg + 2354, 24u);
            Module1.memcpy(tmp + 2354, cfg + 2378, 24u);
            *(int*)(tmp + 2380) = *(int*)(cfg + 2428);
            *(tmp + 2384) = *(cfg + 2432);
            *(tmp + 2385) = *(cfg + 2433);
            *(tmp + 2386) = *(cfg + 2434);
            // The int at model 2428 went to image 2380, so the shift is now −48. Model 2402..2427
            // are not carried, and the two runs at model 2435 and 2459 land at image 2387 and
            // 2411.
            Module1.memcpy(tmp + 2387, cfg + 2435, 24u);
            Module1.memcpy(tmp + 2411, cfg + 2459, 24u);
            // The fields at model 2483..2501 are placed after the three bytes at image 2494..2496,
            // the same reordering as in v8: model 2483 goes to image 2497, 2499 to 2513 and 2501
            // to 2515.
            Module1.memcpy(tmp + 2497, cfg + 2483, 16u);
            Module1.memcpy(tmp + 2513, cfg + 2499, 2u);
            *(tmp + 2515) = *(cfg + 2501);
            // Model 2503..2505 fill image 2435..2437, directly after the run ending at image 2434.
            // From here the shift is −68 for the byte at model 2506 and −84 for the fields from
            // model 2523 on.
            Module1.memcpy(tmp + 2435, cfg + 2503, 3u);
            *(tmp + 2438) = *(cfg + 2506);
            Module1.memcpy(tmp + 2439, cfg + 2523, 16u);
            *(sbyte*)(tmp + 2455) = *(sbyte*)(cfg + 2539);
            *(tmp + 2456) = *(cfg + 2540);
            Module1.memcpy(tmp + 2458, cfg + 2542, 32u);
            *(ushort*)(tmp + 2490) = *(ushort*)(cfg + 2574);
            *(ushort*)(tmp + 2492) = *(ushort*)(cfg + 2576);
            *(tmp + 2494) = *(cfg + 2578);
            *(tmp + 2495) = *(cfg + 2579);
            *(tmp + 2496) = *(cfg + 2580);
            // These 20 bytes at model 2581 are written only for v9. v7 and v8 do not carry them;
            // et08_RefreshValuesC9 reads them back.
            Module1.memcpy(tmp + 2516, cfg + 2581, 20u);
            *(int*)(tmp + 2536) = *(int*)(cfg + 2604);

            // All 2540 bytes are copied, so the 20-byte block and the final int at image
            // 2536..2539 are included.
            Module1.memcpy((byte*)buf99 + 20480, tempCID, 2540u);
            Module1.Free(tempCID);
        }

        /// <summary>
        /// This mirrors et08_RenewVariablesC9. Each offset pair here must stay the exact inverse of
        /// the one there, or a read–write round trip will move fields.
        /// </summary>
        public unsafe void et08_RefreshValuesC9()
        {
            // The image is read from offset 0 of buf99, while et08_RenewVariablesC9 writes at
            // offset 20480.
            CIDMsgObjET08_v9* tempCID = (CIDMsgObjET08_v9*)Module1.@new(2540u);
            Module1.memcpy(tempCID, buf99, 2540u);
            byte* tmp = (byte*)tempCID;
            byte* cfg = (byte*)ConfigET08;

            // The first 1152 bytes fill all 32 model entries whole, including bytes 29..35 of
            // each, which the v7 and v8 readers leave as they were.
            Module1.memcpy(ConfigET08, tempCID, (uint)384 * 3);
            Module1.memcpy(cfg + 1152, tmp + 1152, 640u);
            Module1.memcpy(cfg + 1792, tmp + 1792, 88u);
            *(int*)(cfg + 1880) = *(int*)(tmp + 1880);
            *(int*)(cfg + 1884) = *(int*)(tmp + 1884);
            *(int*)(cfg + 1888) = *(int*)(tmp + 1888);
            *(int*)(cfg + 1892) = *(int*)(tmp + 1892);
            *(int*)(cfg + 1896) = *(int*)(tmp + 1896);
            *(int*)(cfg + 1900) = *(int*)(tmp + 1900);
            *(int*)(cfg + 1904) = *(int*)(tmp + 1904);
            *(int*)(cfg + 1908) = *(int*)(tmp + 1908);
            Module1.memcpy(cfg + 1912, tmp + 1912, 80u);
            *(cfg + 1992) = *(tmp + 1992);
            *(cfg + 1993) = *(tmp + 1993);
            *(int*)(cfg + 1996) = *(int*)(tmp + 1996);
            *(int*)(cfg + 2000) = *(int*)(tmp + 2000);
            *(int*)(cfg + 2004) = *(int*)(tmp + 2004);
            Module1.memcpy(cfg + 2008, tmp + 2008, 9u);
            Module1.memcpy(cfg + 2017, tmp + 2017, 64u);
            Module1.memcpy(cfg + 2081, tmp + 2081, 16u);
            Module1.memcpy(cfg + 2097, tmp + 2097, 16u);
            Module1.memcpy(cfg + 2113, tmp + 2113, 32u);
            Module1.memcpy(cfg + 2145, tmp + 2145, 32u);
            Module1.memcpy(cfg + 2177, tmp + 2177, 32u);
            *(cfg + 2209) = *(tmp + 2209);
            *(int*)(cfg + 2212) = *(int*)(tmp + 2212);
            *(int*)(cfg + 2216) = *(int*)(tmp + 2216);
            *(int*)(cfg + 2220) = *(int*)(tmp + 2220);
            *(cfg + 2224) = *(tmp + 2224);
            *(sbyte*)(cfg + 2228) = *(sbyte*)(tmp + 2228);
            Module1.memcpy(cfg + 2229, tmp + 2229, 4u);
            Module1.memcpy(cfg + 2233, tmp + 2233, 5u);
            *(int*)(cfg + 2240) = *(int*)(tmp + 2240);
            *(int*)(cfg + 2244) = *(int*)(tmp + 2244);
            *(int*)(cfg + 2248) = *(int*)(tmp + 2248);
            *(cfg + 2252) = *(tmp + 2252);
            Module1.memcpy(cfg + 2253, tmp + 2253, 48u);
            Module1.memcpy(cfg + 2301, tmp + 2301, 5u);
            // Here model offset = image offset + 24, the reverse of the −24 used when writing. For
            // example, image 2354 fills model 2378.
            Module1.memcpy(cfg + 2330, tmp + 2306, 24u);
            Module1.memcpy(cfg + 2354, tmp + 2330, 24u);
            Module1.memcpy(cfg + 2378, tmp + 2354, 24u);
            *(int*)(cfg + 2428) = *(int*)(tmp + 2380);
            *(cfg + 2432) = *(tmp + 2384);
            *(cfg + 2433) = *(tmp + 2385);
            *(cfg + 2434) = *(tmp + 2386);
            Module1.memcpy(cfg + 2435, tmp + 2387, 24u);
            Module1.memcpy(cfg + 2459, tmp + 2411, 24u);
            // Image 2497..2515 fill model 2483..2501, even though these image bytes sit after the
            // ones read for model 2503..2580.
            Module1.memcpy(cfg + 2483, tmp + 2497, 16u);
            Module1.memcpy(cfg + 2499, tmp + 2513, 2u);
            *(cfg + 2501) = *(tmp + 2515);
            // Image 2435..2437 fill model 2503..2505. Model 2507..2522 and 2541 are not written by
            // any line of this method.
            Module1.memcpy(cfg + 2503, tmp + 2435, 3u);
            *(cfg + 2506) = *(tmp + 2438);
            Module1.memcpy(cfg + 2523, tmp + 2439, 16u);
            *(sbyte*)(cfg + 2539) = *(sbyte*)(tmp + 2455);
            *(cfg + 2540) = *(tmp + 2456);
            Module1.memcpy(cfg + 2542, tmp + 2458, 32u);
            *(ushort*)(cfg + 2574) = *(ushort*)(tmp + 2490);
            *(ushort*)(cfg + 2576) = *(ushort*)(tmp + 2492);
            *(cfg + 2578) = *(tmp + 2494);
            *(cfg + 2579) = *(tmp + 2495);
            *(cfg + 2580) = *(tmp + 2496);
            // Image 2516..2535 fill model 2581..2600. Model 2601..2603 stay untouched, and the
            // last int comes from image 2536, the final four bytes of the 2540-byte image.
            Module1.memcpy(cfg + 2581, tmp + 2516, 20u);
            *(int*)(cfg + 2604) = *(int*)(tmp + 2536);

            // These run only after the model holds the complete v9 values, including the 20-byte
            // block that v7 and v8 reads do not set.
            SecET08_SystemSettings();
            SecET08_SystemParameters();
            SecET08_SystemGSMSettings();
            SecET08_SMSsettings();
            SecET08_GPRS_CSD_settings();
            SecET08_InOutSettings();
            SecET08_CallSettings();
            // The scratch block is released before SkyriuAtvaizdavimas runs; nothing after this
            // line refers to tempCID.
            Module1.Free(tempCID);
            SkyriuAtvaizdavimas();
        }
    }
}
