// Stand-in for the device (alarm panel / GSM unit) that NordaVex reaches over USB HID: the table of
// models it can play. See StandInDevice.cs for the protocol.
using System.Collections.Generic;

namespace DeviceStandIn
{
    /// <summary>
    /// Every model code that Form1.SwitchToDeviceParsers dispatches, with the configuration image size
    /// of each version index (the value the host keeps at page+8 and hands to the model's converter).
    /// Sizes are the ones the program checks or copies:
    ///  6 GetConfig_868 (v0/v1: epir868_RefreshValues/2 copy 1644/3176 bytes; v2 has no size in the code),
    ///  8 et08_RefreshValuesC5..C8 and et08_RenewVariablesC9, 12 e252_VarOut, 16 GetConfig_868W,
    ///  19 GetConfig_pir3 (v6 is not handled there), 17 ESIM4_management.ConfigE4Size for the layouts its VertionIndex tells apart, 0 to 4 (18, ESIM022, has no
    ///  block in the code and takes its twin ESIM4's sizes).
    /// Models whose read path has no size check in the code get the size of the block Form1 allocates
    /// for them (Config264, Config251, ...): one version, index 0; the ESIM264 also version 6, from which
    /// its page shows the EPGM zones and outputs (Sec264_ZonesEPGM1/Sec264_OutputsEPGM1), and 12, from
    /// which its RF list shows keyfobs (7) and the door sensor kinds (12) (RFlistRefresh).
    /// </summary>
    public static class DeviceModels
    {
        public static readonly Dictionary<int, string> Names = new Dictionary<int, string>
        {
            { 6, "EPIR868" }, { 7, "ESIM264" }, { 8, "ET08" }, { 9, "ESIM251" }, { 10, "ESIM110" },
            { 12, "ESIM252" }, { 13, "ESIM120" }, { 14, "ESIM364" }, { 15, "ET082" }, { 16, "EPIRW" },
            { 17, "ESIM4" }, { 18, "ESIM022" }, { 19, "EPIR3" }, { 21, "ESIM320" }, { 22, "ET083" },
        };

        public static readonly Dictionary<int, Dictionary<int, int>> ImageSizes = new Dictionary<int, Dictionary<int, int>>
        {
            { 6, new Dictionary<int, int> { { 0, 1644 }, { 1, 3176 }, { 3, 3468 }, { 4, 3740 }, { 5, 4004 }, { 6, 4108 }, { 7, 4192 }, { 8, 4196 }, { 9, 4312 }, { 10, 4400 } } },
            { 7, new Dictionary<int, int> { { 0, 7060 }, { 6, 7060 }, { 12, 7060 } } },
            { 8, new Dictionary<int, int> { { 5, 2236 }, { 6, 2236 }, { 7, 2276 }, { 8, 2296 }, { 9, 2540 } } },
            { 9, new Dictionary<int, int> { { 0, 1248 } } },
            { 10, new Dictionary<int, int> { { 0, 900 } } },
            { 12, new Dictionary<int, int> { { 0, 1048 }, { 1, 1204 }, { 2, 1256 }, { 3, 1292 }, { 4, 1292 } } },
            { 13, new Dictionary<int, int> { { 0, 876 } } },
            { 14, new Dictionary<int, int> { { 0, 17220 } } },
            { 15, new Dictionary<int, int> { { 0, 5380 } } },
            { 16, new Dictionary<int, int> { { 0, 4660 }, { 1, 4768 }, { 2, 4772 }, { 3, 4780 } } },
            { 17, new Dictionary<int, int> { { 0, 1024 }, { 1, 1024 }, { 2, 1024 }, { 3, 1024 }, { 4, 1024 } } },
            { 18, new Dictionary<int, int> { { 0, 1024 }, { 1, 1024 }, { 2, 1024 }, { 3, 1024 }, { 4, 1024 } } },
            { 19, new Dictionary<int, int> { { 0, 4780 }, { 1, 4956 }, { 2, 4964 }, { 3, 4964 }, { 4, 4968 }, { 5, 5240 }, { 7, 5428 }, { 8, 5468 }, { 9, 5468 }, { 10, 5468 }, { 11, 5472 }, { 12, 5476 }, { 13, 5476 } } },
            { 21, new Dictionary<int, int> { { 0, 896 } } },
            { 22, new Dictionary<int, int> { { 0, 5748 } } },
        };

        /// <summary>
        /// Where a model's image keeps its paired wireless devices, -1 for a model without: records
        /// of 32 bytes, the ID in +0..+3 (a first byte 0 marks a free record), that its page reads
        /// (Form1.RFNodeTable) at the same offsets of its block, except the ePIR868's, whose image
        /// puts the block's RF records (2852) where Epir868Fields1/Epir868Fields2 and its zone
        /// records of 52 bytes (56 above 4196 bytes) move them.
        /// </summary>
        public static int RfNodeTable(int model, int version)
        {
            switch (model)
            {
                case 6:
                    return version == 0 ? 1128 : version == 1 ? 2660 : ImageSize(6, version) <= 4196 ? 2712 : 2848;
                case 7:
                    return 4028;
                case 14:
                    return 6892;
                case 16:
                case 19:
                    return 3060;
            }
            return -1;
        }

        /// <summary>The RF node records of a model's table: 16, the ESIM364's 32.</summary>
        public static int RfNodeCount(int model)
        {
            return model == 14 ? 32 : 16;
        }

        /// <summary>Image size of a model's version; 0 when the table has no such model or version.</summary>
        public static int ImageSize(int model, int version)
        {
            Dictionary<int, int> versions;
            int size;
            if (ImageSizes.TryGetValue(model, out versions) && versions.TryGetValue(version, out size))
            {
                return size;
            }
            return 0;
        }

        /// <summary>The newest version index the table has for a model.</summary>
        public static int LatestVersion(int model)
        {
            int latest = 0;
            foreach (int v in ImageSizes[model].Keys)
            {
                if (v > latest)
                {
                    latest = v;
                }
            }
            return latest;
        }
    }
}
