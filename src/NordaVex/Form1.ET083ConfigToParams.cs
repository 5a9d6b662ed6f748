/*
 * Hands slices of the unmanaged block at ConfigET083 to ParamItem objects, one fixed literal
 * offset per dictionary key, and picks between two key families by the PType of the buf99 entry
 * that connectionMode selects. Several of these offsets are the same ones the ET082 save methods
 * write in ConfigET082: the ints at 2776..2804, the bytes at 2888/2889, the 16-bit value at 3998,
 * and the texts at 4057/4067. Items receive data in the order the calls appear, not in layout
 * order. The RECEIVER branch covers one key family and then the other, so one byte can be reached
 * at very different points of the two branches.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;

namespace NordaVex
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Copies fields of the raw block at ConfigET083 into the parameter items in list. Each
		/// field starts at a fixed byte offset, and the item decides how many bytes to read through
		/// its own getDataSize(). buf99[connectionMode].PType chooses the key set: small sequential
		/// keys when the side is SENDER, and 0x1000xxxx/0x2000xxxx keys when it is RECEIVER. A
		/// PType that matches neither leaves every item untouched. The block must reach past the
		/// highest offset read plus that item's size, because nothing here checks lengths.
		/// </summary>
		public unsafe void setET083ConfigStructToParams(Dictionary<UInt32, ParamItem> list, int connectionMode)
		{
			// Any exception in the copy ends up here and is kept only in these locals. Nothing is
			// rethrown or returned, so the caller cannot tell that the copy stopped early. Items
			// that come after the failing one keep their old values.
			Exception err = null;
			String error = null;
			// A null list throws on the first ContainsKey in a matching branch, the catch below
			// absorbs it, and no item is changed. The entry is addressed from the start of buf99
			// in 29484-byte steps, without the 163956 base used by the save methods.
			try
			{
				// connectionMode is used directly as an index into buf99, so it has to be a valid
				// index for that array.
				if (((buffer*)((byte*)buf99 + connectionMode * 29484))->PType == (uint)ParamType.SENDER)
				{
					// Every key is checked with ContainsKey before use, so a list that holds only
					// some items just skips the missing fields. An empty list leaves the method
					// with nothing done.
					if (list.ContainsKey(1))
						list[1].setData(ConfigET083, list[1].getDataSize());
					// Key 1 receives ConfigET083 itself and key 2 starts 5 bytes in. That 0/5
					// spacing is the +4/+9 shape of the groups below, as if a group began at -4
					// without its first field.
					if (list.ContainsKey(2))
						list[2].setData((void*)((IntPtr)ConfigET083 + 5), list[2].getDataSize());
					// From key 3 the layout repeats in steps of 36 bytes with fields at +0, +4 and
					// +9. Keys 3, 4 and 5 read offsets 32, 36 and 41, and the next group reads 68,
					// 72 and 77. This pattern holds through key 95, whose offset is 1121.
					if (list.ContainsKey(3))
						list[3].setData((void*)((IntPtr)ConfigET083 + 32), list[3].getDataSize());
					// Inside each group the first field is 4 bytes before the second, and the
					// second is 5 bytes before the third. Then 27 bytes pass before the next
					// group: 41 + 27 = 68.
					if (list.ContainsKey(4))
						list[4].setData((void*)((IntPtr)ConfigET083 + 36), list[4].getDataSize());
					if (list.ContainsKey(5))
						list[5].setData((void*)((IntPtr)ConfigET083 + 41), list[5].getDataSize());
					// Key 6 opens the second group at 32 + 36 = 68. In general, key k from 3 to 95
					// reads 32 + 36 * ((k - 3) / 3), plus 0, 4 or 9 for (k - 3) % 3 equal to 0, 1
					// or 2.
					if (list.ContainsKey(6))
						list[6].setData((void*)((IntPtr)ConfigET083 + 68), list[6].getDataSize());
					if (list.ContainsKey(7))
						list[7].setData((void*)((IntPtr)ConfigET083 + 72), list[7].getDataSize());
					if (list.ContainsKey(8))
						list[8].setData((void*)((IntPtr)ConfigET083 + 77), list[8].getDataSize());
					// Key 9 gives (9 - 3) / 3 = 2, so 32 + 72 = 104. Key 10 adds 4 for 108, and
					// key 11 adds 9 for 113.
					if (list.ContainsKey(9))
						list[9].setData((void*)((IntPtr)ConfigET083 + 104), list[9].getDataSize());
					if (list.ContainsKey(10))
						list[10].setData((void*)((IntPtr)ConfigET083 + 108), list[10].getDataSize());
					if (list.ContainsKey(11))
						list[11].setData((void*)((IntPtr)ConfigET083 + 113), list[11].getDataSize());
					// Key 12 falls in group 3: 32 + 108 = 140.
					if (list.ContainsKey(12))
						list[12].setData((void*)((IntPtr)ConfigET083 + 140), list[12].getDataSize());
					if (list.ContainsKey(13))
						list[13].setData((void*)((IntPtr)ConfigET083 + 144), list[13].getDataSize());
					if (list.ContainsKey(14))
						list[14].setData((void*)((IntPtr)ConfigET083 + 149), list[14].getDataSize());
					// Key 15 is group 4 at 176. Key 16 follows at 180 and key 17 at 185.
					if (list.ContainsKey(15))
						list[15].setData((void*)((IntPtr)ConfigET083 + 176), list[15].getDataSize());
					if (list.ContainsKey(16))
						list[16].setData((void*)((IntPtr)ConfigET083 + 180), list[16].getDataSize());
					if (list.ContainsKey(17))
						list[17].setData((void*)((IntPtr)ConfigET083 + 185), list[17].getDataSize());
					if (list.ContainsKey(18))
						list[18].setData((void*)((IntPtr)ConfigET083 + 212), list[18].getDataSize());
					if (list.ContainsKey(19))
						list[19].setData((void*)((IntPtr)ConfigET083 + 216), list[19].getDataSize());
					if (list.ContainsKey(20))
						list[20].setData((void*)((IntPtr)ConfigET083 + 221), list[20].getDataSize());
					// Key 21 is group 6: 32 + 216 = 248. The RECEIVER branch reads 248 under
					// 0x20015004.
					if (list.ContainsKey(21))
						list[21].setData((void*)((IntPtr)ConfigET083 + 248), list[21].getDataSize());
					if (list.ContainsKey(22))
						list[22].setData((void*)((IntPtr)ConfigET083 + 252), list[22].getDataSize());
					if (list.ContainsKey(23))
						list[23].setData((void*)((IntPtr)ConfigET083 + 257), list[23].getDataSize());
					if (list.ContainsKey(24))
						list[24].setData((void*)((IntPtr)ConfigET083 + 284), list[24].getDataSize());
					if (list.ContainsKey(25))
						list[25].setData((void*)((IntPtr)ConfigET083 + 288), list[25].getDataSize());
					if (list.ContainsKey(26))
						list[26].setData((void*)((IntPtr)ConfigET083 + 293), list[26].getDataSize());
					// Key 27 is group 8: 32 + 288 = 320. The RECEIVER branch reads the same offset
					// under 0x2001B004.
					if (list.ContainsKey(27))
						list[27].setData((void*)((IntPtr)ConfigET083 + 320), list[27].getDataSize());
					if (list.ContainsKey(28))
						list[28].setData((void*)((IntPtr)ConfigET083 + 324), list[28].getDataSize());
					if (list.ContainsKey(29))
						list[29].setData((void*)((IntPtr)ConfigET083 + 329), list[29].getDataSize());
					if (list.ContainsKey(30))
						list[30].setData((void*)((IntPtr)ConfigET083 + 356), list[30].getDataSize());
					if (list.ContainsKey(31))
						list[31].setData((void*)((IntPtr)ConfigET083 + 360), list[31].getDataSize());
					if (list.ContainsKey(32))
						list[32].setData((void*)((IntPtr)ConfigET083 + 365), list[32].getDataSize());
					// Key 33 is group 10 at 392, with key 34 at 396 and key 35 at 401.
					if (list.ContainsKey(33))
						list[33].setData((void*)((IntPtr)ConfigET083 + 392), list[33].getDataSize());
					if (list.ContainsKey(34))
						list[34].setData((void*)((IntPtr)ConfigET083 + 396), list[34].getDataSize());
					if (list.ContainsKey(35))
						list[35].setData((void*)((IntPtr)ConfigET083 + 401), list[35].getDataSize());
					if (list.ContainsKey(36))
						list[36].setData((void*)((IntPtr)ConfigET083 + 428), list[36].getDataSize());
					if (list.ContainsKey(37))
						list[37].setData((void*)((IntPtr)ConfigET083 + 432), list[37].getDataSize());
					if (list.ContainsKey(38))
						list[38].setData((void*)((IntPtr)ConfigET083 + 437), list[38].getDataSize());
					// Key 39 is group 12: 32 + 432 = 464.
					if (list.ContainsKey(39))
						list[39].setData((void*)((IntPtr)ConfigET083 + 464), list[39].getDataSize());
					if (list.ContainsKey(40))
						list[40].setData((void*)((IntPtr)ConfigET083 + 468), list[40].getDataSize());
					if (list.ContainsKey(41))
						list[41].setData((void*)((IntPtr)ConfigET083 + 473), list[41].getDataSize());
					if (list.ContainsKey(42))
						list[42].setData((void*)((IntPtr)ConfigET083 + 500), list[42].getDataSize());
					if (list.ContainsKey(43))
						list[43].setData((void*)((IntPtr)ConfigET083 + 504), list[43].getDataSize());
					if (list.ContainsKey(44))
						list[44].setData((void*)((IntPtr)ConfigET083 + 509), list[44].getDataSize());
					// Key 45 is group 14: 32 + 504 = 536.
					if (list.ContainsKey(45))
						list[45].setData((void*)((IntPtr)ConfigET083 + 536), list[45].getDataSize());
					if (list.ContainsKey(46))
						list[46].setData((void*)((IntPtr)ConfigET083 + 540), list[46].getDataSize());
					if (list.ContainsKey(47))
						list[47].setData((void*)((IntPtr)ConfigET083 + 545), list[47].getDataSize());
					if (list.ContainsKey(48))
						list[48].setData((void*)((IntPtr)ConfigET083 + 572), list[48].getDataSize());
					if (list.ContainsKey(49))
						list[49].setData((void*)((IntPtr)ConfigET083 + 576), list[49].getDataSize());
					// Key 50: 50 - 3 = 47, which gives group 15 with remainder 2, so 32 + 540 + 9
					// = 581.
					if (list.ContainsKey(50))
						list[50].setData((void*)((IntPtr)ConfigET083 + 581), list[50].getDataSize());
					if (list.ContainsKey(51))
						list[51].setData((void*)((IntPtr)ConfigET083 + 608), list[51].getDataSize());
					if (list.ContainsKey(52))
						list[52].setData((void*)((IntPtr)ConfigET083 + 612), list[52].getDataSize());
					if (list.ContainsKey(53))
						list[53].setData((void*)((IntPtr)ConfigET083 + 617), list[53].getDataSize());
					if (list.ContainsKey(54))
						list[54].setData((void*)((IntPtr)ConfigET083 + 644), list[54].getDataSize());
					if (list.ContainsKey(55))
						list[55].setData((void*)((IntPtr)ConfigET083 + 648), list[55].getDataSize());
					if (list.ContainsKey(56))
						list[56].setData((void*)((IntPtr)ConfigET083 + 653), list[56].getDataSize());
					// Key 57 is group 18: 32 + 648 = 680.
					if (list.ContainsKey(57))
						list[57].setData((void*)((IntPtr)ConfigET083 + 680), list[57].getDataSize());
					if (list.ContainsKey(58))
						list[58].setData((void*)((IntPtr)ConfigET083 + 684), list[58].getDataSize());
					if (list.ContainsKey(59))
						list[59].setData((void*)((IntPtr)ConfigET083 + 689), list[59].getDataSize());
					if (list.ContainsKey(60))
						list[60].setData((void*)((IntPtr)ConfigET083 + 716), list[60].getDataSize());
					if (list.ContainsKey(61))
						list[61].setData((void*)((IntPtr)ConfigET083 + 720), list[61].getDataSize());
					if (list.ContainsKey(62))
						list[62].setData((void*)((IntPtr)ConfigET083 + 725), list[62].getDataSize());
					if (list.ContainsKey(63))
						list[63].setData((void*)((IntPtr)ConfigET083 + 752), list[63].getDataSize());
					// Key 64: 61 gives group 20 with remainder 1, so 32 + 720 + 4 = 756.
					if (list.ContainsKey(64))
						list[64].setData((void*)((IntPtr)ConfigET083 + 756), list[64].getDataSize());
					if (list.ContainsKey(65))
						list[65].setData((void*)((IntPtr)ConfigET083 + 761), list[65].getDataSize());
					if (list.ContainsKey(66))
						list[66].setData((void*)((IntPtr)ConfigET083 + 788), list[66].getDataSize());
					if (list.ContainsKey(67))
						list[67].setData((void*)((IntPtr)ConfigET083 + 792), list[67].getDataSize());
					if (list.ContainsKey(68))
						list[68].setData((void*)((IntPtr)ConfigET083 + 797), list[68].getDataSize());
					if (list.ContainsKey(69))
						list[69].setData((void*)((IntPtr)ConfigET083 + 824), list[69].getDataSize());
					if (list.ContainsKey(70))
						list[70].setData((void*)((IntPtr)ConfigET083 + 828), list[70].getDataSize());
					// Key 71: 68 gives group 22 with remainder 2, so 32 + 792 + 9 = 833.
					if (list.ContainsKey(71))
						list[71].setData((void*)((IntPtr)ConfigET083 + 833), list[71].getDataSize());
					if (list.ContainsKey(72))
						list[72].setData((void*)((IntPtr)ConfigET083 + 860), list[72].getDataSize());
					if (list.ContainsKey(73))
						list[73].setData((void*)((IntPtr)ConfigET083 + 864), list[73].getDataSize());
					if (list.ContainsKey(74))
						list[74].setData((void*)((IntPtr)ConfigET083 + 869), list[74].getDataSize());
					if (list.ContainsKey(75))
						list[75].setData((void*)((IntPtr)ConfigET083 + 896), list[75].getDataSize());
					if (list.ContainsKey(76))
						list[76].setData((void*)((IntPtr)ConfigET083 + 900), list[76].getDataSize());
					if (list.ContainsKey(77))
						list[77].setData((void*)((IntPtr)ConfigET083 + 905), list[77].getDataSize());
					// Key 78 is group 25: 32 + 900 = 932.
					if (list.ContainsKey(78))
						list[78].setData((void*)((IntPtr)ConfigET083 + 932), list[78].getDataSize());
					if (list.ContainsKey(79))
						list[79].setData((void*)((IntPtr)ConfigET083 + 936), list[79].getDataSize());
					if (list.ContainsKey(80))
						list[80].setData((void*)((IntPtr)ConfigET083 + 941), list[80].getDataSize());
					if (list.ContainsKey(81))
						list[81].setData((void*)((IntPtr)ConfigET083 + 968), list[81].getDataSize());
					if (list.ContainsKey(82))
						list[82].setData((void*)((IntPtr)ConfigET083 + 972), list[82].getDataSize());
					if (list.ContainsKey(83))
						list[83].setData((void*)((IntPtr)ConfigET083 + 977), list[83].getDataSize());
					// Key 84 is group 27: 32 + 972 = 1004.
					if (list.ContainsKey(84))
						list[84].setData((void*)((IntPtr)ConfigET083 + 1004), list[84].getDataSize());
					if (list.ContainsKey(85))
						list[85].setData((void*)((IntPtr)ConfigET083 + 1008), list[85].getDataSize());
					if (list.ContainsKey(86))
						list[86].setData((void*)((IntPtr)ConfigET083 + 1013), list[86].getDataSize());
					if (list.ContainsKey(87))
						list[87].setData((void*)((IntPtr)ConfigET083 + 1040), list[87].getDataSize());
					if (list.ContainsKey(88))
						list[88].setData((void*)((IntPtr)ConfigET083 + 1044), list[88].getDataSize());
					if (list.ContainsKey(89))
						list[89].setData((void*)((IntPtr)ConfigET083 + 1049), list[89].getDataSize());
					// Key 90 is group 29 at 1076. The last group, number 30, holds keys 93 to 95.
					if (list.ContainsKey(90))
						list[90].setData((void*)((IntPtr)ConfigET083 + 1076), list[90].getDataSize());
					if (list.ContainsKey(91))
						list[91].setData((void*)((IntPtr)ConfigET083 + 1080), list[91].getDataSize());
					if (list.ContainsKey(92))
						list[92].setData((void*)((IntPtr)ConfigET083 + 1085), list[92].getDataSize());
					if (list.ContainsKey(93))
						list[93].setData((void*)((IntPtr)ConfigET083 + 1112), list[93].getDataSize());
					if (list.ContainsKey(94))
						list[94].setData((void*)((IntPtr)ConfigET083 + 1116), list[94].getDataSize());
					if (list.ContainsKey(95))
						list[95].setData((void*)((IntPtr)ConfigET083 + 1121), list[95].getDataSize());
					// From here the pattern changes to 44-byte groups with fields at +0, +4, +8,
					// +32 and +48. For example, offsets 1148, 1152, 1156, 1180 and 1196 lead on to
					// 1200.
					if (list.ContainsKey(96))
						list[96].setData((void*)((IntPtr)ConfigET083 + 1148), list[96].getDataSize());
					// Key 96's 1148 is where group 31 would begin (32 + 36 * 31), but it has no +4
					// or +9 partner. From key 97 on, the step becomes 44 bytes.
					if (list.ContainsKey(97))
						list[97].setData((void*)((IntPtr)ConfigET083 + 1152), list[97].getDataSize());
					if (list.ContainsKey(98))
						list[98].setData((void*)((IntPtr)ConfigET083 + 1156), list[98].getDataSize());
					// The third field of each 44-byte triple sits 24 bytes after the second (1156
					// + 24 = 1180), and the next triple starts 16 bytes later at 1196.
					if (list.ContainsKey(99))
						list[99].setData((void*)((IntPtr)ConfigET083 + 1180), list[99].getDataSize());
					// Key k from 97 to 192 reads 1152 + 44 * ((k - 97) / 3), plus 0, 4 or 28 for
					// remainders 0, 1 and 2. Key 100 is triple 1: 1152 + 44 = 1196.
					if (list.ContainsKey(100))
						list[100].setData((void*)((IntPtr)ConfigET083 + 1196), list[100].getDataSize());
					if (list.ContainsKey(101))
						list[101].setData((void*)((IntPtr)ConfigET083 + 1200), list[101].getDataSize());
					if (list.ContainsKey(102))
						list[102].setData((void*)((IntPtr)ConfigET083 + 1224), list[102].getDataSize());
					if (list.ContainsKey(103))
						list[103].setData((void*)((IntPtr)ConfigET083 + 1240), list[103].getDataSize());
					if (list.ContainsKey(104))
						list[104].setData((void*)((IntPtr)ConfigET083 + 1244), list[104].getDataSize());
					// Key 105: 8 gives triple 2 with remainder 2, so 1152 + 88 + 28 = 1268.
					if (list.ContainsKey(105))
						list[105].setData((void*)((IntPtr)ConfigET083 + 1268), list[105].getDataSize());
					if (list.ContainsKey(106))
						list[106].setData((void*)((IntPtr)ConfigET083 + 1284), list[106].getDataSize());
					if (list.ContainsKey(107))
						list[107].setData((void*)((IntPtr)ConfigET083 + 1288), list[107].getDataSize());
					if (list.ContainsKey(108))
						list[108].setData((void*)((IntPtr)ConfigET083 + 1312), list[108].getDataSize());
					if (list.ContainsKey(109))
						list[109].setData((void*)((IntPtr)ConfigET083 + 1328), list[109].getDataSize());
					if (list.ContainsKey(110))
						list[110].setData((void*)((IntPtr)ConfigET083 + 1332), list[110].getDataSize());
					// Key 111: 14 gives triple 4 with remainder 2, so 1152 + 176 + 28 = 1356.
					if (list.ContainsKey(111))
						list[111].setData((void*)((IntPtr)ConfigET083 + 1356), list[111].getDataSize());
					if (list.ContainsKey(112))
						list[112].setData((void*)((IntPtr)ConfigET083 + 1372), list[112].getDataSize());
					if (list.ContainsKey(113))
						list[113].setData((void*)((IntPtr)ConfigET083 + 1376), list[113].getDataSize());
					if (list.ContainsKey(114))
						list[114].setData((void*)((IntPtr)ConfigET083 + 1400), list[114].getDataSize());
					if (list.ContainsKey(115))
						list[115].setData((void*)((IntPtr)ConfigET083 + 1416), list[115].getDataSize());
					if (list.ContainsKey(116))
						list[116].setData((void*)((IntPtr)ConfigET083 + 1420), list[116].getDataSize());
					// Key 117 is triple 6: 1152 + 264 + 28 = 1444.
					if (list.ContainsKey(117))
						list[117].setData((void*)((IntPtr)ConfigET083 + 1444), list[117].getDataSize());
					if (list.ContainsKey(118))
						list[118].setData((void*)((IntPtr)ConfigET083 + 1460), list[118].getDataSize());
					if (list.ContainsKey(119))
						list[119].setData((void*)((IntPtr)ConfigET083 + 1464), list[119].getDataSize());
					if (list.ContainsKey(120))
						list[120].setData((void*)((IntPtr)ConfigET083 + 1488), list[120].getDataSize());
					if (list.ContainsKey(121))
						list[121].setData((void*)((IntPtr)ConfigET083 + 1504), list[121].getDataSize());
					if (list.ContainsKey(122))
						list[122].setData((void*)((IntPtr)ConfigET083 + 1508), list[122].getDataSize());
					// Key 123 is triple 8: 1152 + 352 + 28 = 1532. The RECEIVER branch reads 1532
					// under 0x2007B010.
					if (list.ContainsKey(123))
						list[123].setData((void*)((IntPtr)ConfigET083 + 1532), list[123].getDataSize());
					if (list.ContainsKey(124))
						list[124].setData((void*)((IntPtr)ConfigET083 + 1548), list[124].getDataSize());
					if (list.ContainsKey(125))
						list[125].setData((void*)((IntPtr)ConfigET083 + 1552), list[125].getDataSize());
					if (list.ContainsKey(126))
						list[126].setData((void*)((IntPtr)ConfigET083 + 1576), list[126].getDataSize());
					if (list.ContainsKey(127))
						list[127].setData((void*)((IntPtr)ConfigET083 + 1592), list[127].getDataSize());
					if (list.ContainsKey(128))
						list[128].setData((void*)((IntPtr)ConfigET083 + 1596), list[128].getDataSize());
					// Key 129 is triple 10: 1592 + 28 = 1620.
					if (list.ContainsKey(129))
						list[129].setData((void*)((IntPtr)ConfigET083 + 1620), list[129].getDataSize());
					if (list.ContainsKey(130))
						list[130].setData((void*)((IntPtr)ConfigET083 + 1636), list[130].getDataSize());
					if (list.ContainsKey(131))
						list[131].setData((void*)((IntPtr)ConfigET083 + 1640), list[131].getDataSize());
					if (list.ContainsKey(132))
						list[132].setData((void*)((IntPtr)ConfigET083 + 1664), list[132].getDataSize());
					if (list.ContainsKey(133))
						list[133].setData((void*)((IntPtr)ConfigET083 + 1680), list[133].getDataSize());
					if (list.ContainsKey(134))
						list[134].setData((void*)((IntPtr)ConfigET083 + 1684), list[134].getDataSize());
					// Key 135 is triple 12: 1680 + 28 = 1708.
					if (list.ContainsKey(135))
						list[135].setData((void*)((IntPtr)ConfigET083 + 1708), list[135].getDataSize());
					if (list.ContainsKey(136))
						list[136].setData((void*)((IntPtr)ConfigET083 + 1724), list[136].getDataSize());
					if (list.ContainsKey(137))
						list[137].setData((void*)((IntPtr)ConfigET083 + 1728), list[137].getDataSize());
					if (list.ContainsKey(138))
						list[138].setData((void*)((IntPtr)ConfigET083 + 1752), list[138].getDataSize());
					if (list.ContainsKey(139))
						list[139].setData((void*)((IntPtr)ConfigET083 + 1768), list[139].getDataSize());
					if (list.ContainsKey(140))
						list[140].setData((void*)((IntPtr)ConfigET083 + 1772), list[140].getDataSize());
					// Key 141 is triple 14: 1768 + 28 = 1796.
					if (list.ContainsKey(141))
						list[141].setData((void*)((IntPtr)ConfigET083 + 1796), list[141].getDataSize());
					if (list.ContainsKey(142))
						list[142].setData((void*)((IntPtr)ConfigET083 + 1812), list[142].getDataSize());
					if (list.ContainsKey(143))
						list[143].setData((void*)((IntPtr)ConfigET083 + 1816), list[143].getDataSize());
					if (list.ContainsKey(144))
						list[144].setData((void*)((IntPtr)ConfigET083 + 1840), list[144].getDataSize());
					if (list.ContainsKey(145))
						list[145].setData((void*)((IntPtr)ConfigET083 + 1856), list[145].getDataSize());
					if (list.ContainsKey(146))
						list[146].setData((void*)((IntPtr)ConfigET083 + 1860), list[146].getDataSize());
					// Key 147 is triple 16: 1856 + 28 = 1884.
					if (list.ContainsKey(147))
						list[147].setData((void*)((IntPtr)ConfigET083 + 1884), list[147].getDataSize());
					if (list.ContainsKey(148))
						list[148].setData((void*)((IntPtr)ConfigET083 + 1900), list[148].getDataSize());
					if (list.ContainsKey(149))
						list[149].setData((void*)((IntPtr)ConfigET083 + 1904), list[149].getDataSize());
					if (list.ContainsKey(150))
						list[150].setData((void*)((IntPtr)ConfigET083 + 1928), list[150].getDataSize());
					if (list.ContainsKey(151))
						list[151].setData((void*)((IntPtr)ConfigET083 + 1944), list[151].getDataSize());
					if (list.ContainsKey(152))
						list[152].setData((void*)((IntPtr)ConfigET083 + 1948), list[152].getDataSize());
					// Key 153 is triple 18: 1944 + 28 = 1972.
					if (list.ContainsKey(153))
						list[153].setData((void*)((IntPtr)ConfigET083 + 1972), list[153].getDataSize());
					if (list.ContainsKey(154))
						list[154].setData((void*)((IntPtr)ConfigET083 + 1988), list[154].getDataSize());
					if (list.ContainsKey(155))
						list[155].setData((void*)((IntPtr)ConfigET083 + 1992), list[155].getDataSize());
					if (list.ContainsKey(156))
						list[156].setData((void*)((IntPtr)ConfigET083 + 2016), list[156].getDataSize());
					if (list.ContainsKey(157))
						list[157].setData((void*)((IntPtr)ConfigET083 + 2032), list[157].getDataSize());
					if (list.ContainsKey(158))
						list[158].setData((void*)((IntPtr)ConfigET083 + 2036), list[158].getDataSize());
					// Key 159 is triple 20: 2032 + 28 = 2060.
					if (list.ContainsKey(159))
						list[159].setData((void*)((IntPtr)ConfigET083 + 2060), list[159].getDataSize());
					if (list.ContainsKey(160))
						list[160].setData((void*)((IntPtr)ConfigET083 + 2076), list[160].getDataSize());
					if (list.ContainsKey(161))
						list[161].setData((void*)((IntPtr)ConfigET083 + 2080), list[161].getDataSize());
					if (list.ContainsKey(162))
						list[162].setData((void*)((IntPtr)ConfigET083 + 2104), list[162].getDataSize());
					if (list.ContainsKey(163))
						list[163].setData((void*)((IntPtr)ConfigET083 + 2120), list[163].getDataSize());
					if (list.ContainsKey(164))
						list[164].setData((void*)((IntPtr)ConfigET083 + 2124), list[164].getDataSize());
					// Key 165 is triple 22: 2120 + 28 = 2148.
					if (list.ContainsKey(165))
						list[165].setData((void*)((IntPtr)ConfigET083 + 2148), list[165].getDataSize());
					if (list.ContainsKey(166))
						list[166].setData((void*)((IntPtr)ConfigET083 + 2164), list[166].getDataSize());
					if (list.ContainsKey(167))
						list[167].setData((void*)((IntPtr)ConfigET083 + 2168), list[167].getDataSize());
					if (list.ContainsKey(168))
						list[168].setData((void*)((IntPtr)ConfigET083 + 2192), list[168].getDataSize());
					if (list.ContainsKey(169))
						list[169].setData((void*)((IntPtr)ConfigET083 + 2208), list[169].getDataSize());
					if (list.ContainsKey(170))
						list[170].setData((void*)((IntPtr)ConfigET083 + 2212), list[170].getDataSize());
					// Key 171 is triple 24: 2208 + 28 = 2236.
					if (list.ContainsKey(171))
						list[171].setData((void*)((IntPtr)ConfigET083 + 2236), list[171].getDataSize());
					if (list.ContainsKey(172))
						list[172].setData((void*)((IntPtr)ConfigET083 + 2252), list[172].getDataSize());
					if (list.ContainsKey(173))
						list[173].setData((void*)((IntPtr)ConfigET083 + 2256), list[173].getDataSize());
					if (list.ContainsKey(174))
						list[174].setData((void*)((IntPtr)ConfigET083 + 2280), list[174].getDataSize());
					if (list.ContainsKey(175))
						list[175].setData((void*)((IntPtr)ConfigET083 + 2296), list[175].getDataSize());
					if (list.ContainsKey(176))
						list[176].setData((void*)((IntPtr)ConfigET083 + 2300), list[176].getDataSize());
					// Key 177 is triple 26: 2296 + 28 = 2324.
					if (list.ContainsKey(177))
						list[177].setData((void*)((IntPtr)ConfigET083 + 2324), list[177].getDataSize());
					if (list.ContainsKey(178))
						list[178].setData((void*)((IntPtr)ConfigET083 + 2340), list[178].getDataSize());
					if (list.ContainsKey(179))
						list[179].setData((void*)((IntPtr)ConfigET083 + 2344), list[179].getDataSize());
					if (list.ContainsKey(180))
						list[180].setData((void*)((IntPtr)ConfigET083 + 2368), list[180].getDataSize());
					if (list.ContainsKey(181))
						list[181].setData((void*)((IntPtr)ConfigET083 + 2384), list[181].getDataSize());
					if (list.ContainsKey(182))
						list[182].setData((void*)((IntPtr)ConfigET083 + 2388), list[182].getDataSize());
					// Key 183 is triple 28: 2384 + 28 = 2412.
					if (list.ContainsKey(183))
						list[183].setData((void*)((IntPtr)ConfigET083 + 2412), list[183].getDataSize());
					if (list.ContainsKey(184))
						list[184].setData((void*)((IntPtr)ConfigET083 + 2428), list[184].getDataSize());
					if (list.ContainsKey(185))
						list[185].setData((void*)((IntPtr)ConfigET083 + 2432), list[185].getDataSize());
					if (list.ContainsKey(186))
						list[186].setData((void*)((IntPtr)ConfigET083 + 2456), list[186].getDataSize());
					if (list.ContainsKey(187))
						list[187].setData((void*)((IntPtr)ConfigET083 + 2472), list[187].getDataSize());
					if (list.ContainsKey(188))
						list[188].setData((void*)((IntPtr)ConfigET083 + 2476), list[188].getDataSize());
					// Key 189 is triple 30: 2472 + 28 = 2500.
					if (list.ContainsKey(189))
						list[189].setData((void*)((IntPtr)ConfigET083 + 2500), list[189].getDataSize());
					if (list.ContainsKey(190))
						list[190].setData((void*)((IntPtr)ConfigET083 + 2516), list[190].getDataSize());
					if (list.ContainsKey(191))
						list[191].setData((void*)((IntPtr)ConfigET083 + 2520), list[191].getDataSize());
					// Key 192 closes triple 31 at 2516 + 28 = 2544. The next run starts 16 bytes
					// on, at 2560.
					if (list.ContainsKey(192))
						list[192].setData((void*)((IntPtr)ConfigET083 + 2544), list[192].getDataSize());
					// From here fields alternate between +3 and +24 byte steps. The 3-byte and
					// 24-byte gaps repeat until offset 2752.
					if (list.ContainsKey(193))
						list[193].setData((void*)((IntPtr)ConfigET083 + 2560), list[193].getDataSize());
					// Keys 193 to 208 come in pairs. Key 193 + 2j reads 2560 + 27j and key 194 +
					// 2j reads 2563 + 27j, so each pair covers 3 bytes and then 24.
					if (list.ContainsKey(194))
						list[194].setData((void*)((IntPtr)ConfigET083 + 2563), list[194].getDataSize());
					if (list.ContainsKey(195))
						list[195].setData((void*)((IntPtr)ConfigET083 + 2587), list[195].getDataSize());
					if (list.ContainsKey(196))
						list[196].setData((void*)((IntPtr)ConfigET083 + 2590), list[196].getDataSize());
					if (list.ContainsKey(197))
						list[197].setData((void*)((IntPtr)ConfigET083 + 2614), list[197].getDataSize());
					if (list.ContainsKey(198))
						list[198].setData((void*)((IntPtr)ConfigET083 + 2617), list[198].getDataSize());
					// Key 199 is j = 3: 2560 + 81 = 2641.
					if (list.ContainsKey(199))
						list[199].setData((void*)((IntPtr)ConfigET083 + 2641), list[199].getDataSize());
					if (list.ContainsKey(200))
						list[200].setData((void*)((IntPtr)ConfigET083 + 2644), list[200].getDataSize());
					if (list.ContainsKey(201))
						list[201].setData((void*)((IntPtr)ConfigET083 + 2668), list[201].getDataSize());
					if (list.ContainsKey(202))
						list[202].setData((void*)((IntPtr)ConfigET083 + 2671), list[202].getDataSize());
					if (list.ContainsKey(203))
						list[203].setData((void*)((IntPtr)ConfigET083 + 2695), list[203].getDataSize());
					// Key 204 is j = 5: 2563 + 135 = 2698.
					if (list.ContainsKey(204))
						list[204].setData((void*)((IntPtr)ConfigET083 + 2698), list[204].getDataSize());
					if (list.ContainsKey(205))
						list[205].setData((void*)((IntPtr)ConfigET083 + 2722), list[205].getDataSize());
					if (list.ContainsKey(206))
						list[206].setData((void*)((IntPtr)ConfigET083 + 2725), list[206].getDataSize());
					if (list.ContainsKey(207))
						list[207].setData((void*)((IntPtr)ConfigET083 + 2749), list[207].getDataSize());
					// Key 208 is j = 7: 2563 + 189 = 2752. The next key jumps 24 bytes to 2776.
					if (list.ContainsKey(208))
						list[208].setData((void*)((IntPtr)ConfigET083 + 2752), list[208].getDataSize());
					// From offset 2776 the fields are packed 4 bytes apart and then 16 bytes
					// apart. The two 1-byte fields at 2888 and 2889 break the even spacing that
					// comes after them.
					if (list.ContainsKey(209))
						list[209].setData((void*)((IntPtr)ConfigET083 + 2776), list[209].getDataSize());
					// Keys 209 to 216 read 2776 + 4 * (k - 209). These are the offsets where
					// SecET082_SystemParametersSAVE puts its atoi ints in ConfigET082.
					if (list.ContainsKey(210))
						list[210].setData((void*)((IntPtr)ConfigET083 + 2780), list[210].getDataSize());
					if (list.ContainsKey(211))
						list[211].setData((void*)((IntPtr)ConfigET083 + 2784), list[211].getDataSize());
					if (list.ContainsKey(212))
						list[212].setData((void*)((IntPtr)ConfigET083 + 2788), list[212].getDataSize());
					if (list.ContainsKey(213))
						list[213].setData((void*)((IntPtr)ConfigET083 + 2792), list[213].getDataSize());
					if (list.ContainsKey(214))
						list[214].setData((void*)((IntPtr)ConfigET083 + 2796), list[214].getDataSize());
					if (list.ContainsKey(215))
						list[215].setData((void*)((IntPtr)ConfigET083 + 2800), list[215].getDataSize());
					if (list.ContainsKey(216))
						list[216].setData((void*)((IntPtr)ConfigET083 + 2804), list[216].getDataSize());
					// Key 217 at 2808 follows 2804 + 4. Keys 217 to 221 then step 16 up to 2872.
					if (list.ContainsKey(217))
						list[217].setData((void*)((IntPtr)ConfigET083 + 2808), list[217].getDataSize());
					if (list.ContainsKey(218))
						list[218].setData((void*)((IntPtr)ConfigET083 + 2824), list[218].getDataSize());
					if (list.ContainsKey(219))
						list[219].setData((void*)((IntPtr)ConfigET083 + 2840), list[219].getDataSize());
					if (list.ContainsKey(220))
						list[220].setData((void*)((IntPtr)ConfigET083 + 2856), list[220].getDataSize());
					if (list.ContainsKey(221))
						list[221].setData((void*)((IntPtr)ConfigET083 + 2872), list[221].getDataSize());
					// 2872 + 16 = 2888. These two bytes sit where the ET082 save stores its 0–15
					// and 0–100 values.
					if (list.ContainsKey(222))
						list[222].setData((void*)((IntPtr)ConfigET083 + 2888), list[222].getDataSize());
					if (list.ContainsKey(223))
						list[223].setData((void*)((IntPtr)ConfigET083 + 2889), list[223].getDataSize());
					// Keys 224 to 227 step 4 from 2892 to 2904, and then 2904 + 9 = 2913.
					if (list.ContainsKey(224))
						list[224].setData((void*)((IntPtr)ConfigET083 + 2892), list[224].getDataSize());
					if (list.ContainsKey(225))
						list[225].setData((void*)((IntPtr)ConfigET083 + 2896), list[225].getDataSize());
					if (list.ContainsKey(226))
						list[226].setData((void*)((IntPtr)ConfigET083 + 2900), list[226].getDataSize());
					if (list.ContainsKey(227))
						list[227].setData((void*)((IntPtr)ConfigET083 + 2904), list[227].getDataSize());
					if (list.ContainsKey(228))
						list[228].setData((void*)((IntPtr)ConfigET083 + 2913), list[228].getDataSize());
					// 2913 + 64 = 2977, followed by two 16-byte steps to 3009.
					if (list.ContainsKey(229))
						list[229].setData((void*)((IntPtr)ConfigET083 + 2977), list[229].getDataSize());
					if (list.ContainsKey(230))
						list[230].setData((void*)((IntPtr)ConfigET083 + 2993), list[230].getDataSize());
					if (list.ContainsKey(231))
						list[231].setData((void*)((IntPtr)ConfigET083 + 3009), list[231].getDataSize());
					// Keys 231 to 234 move in 32-byte steps: 3009, 3041, 3073, 3105.
					if (list.ContainsKey(232))
						list[232].setData((void*)((IntPtr)ConfigET083 + 3041), list[232].getDataSize());
					if (list.ContainsKey(233))
						list[233].setData((void*)((IntPtr)ConfigET083 + 3073), list[233].getDataSize());
					if (list.ContainsKey(234))
						list[234].setData((void*)((IntPtr)ConfigET083 + 3105), list[234].getDataSize());
					// 3105 + 3 = 3108. Keys 235 to 238 then step 4 up to 3120.
					if (list.ContainsKey(235))
						list[235].setData((void*)((IntPtr)ConfigET083 + 3108), list[235].getDataSize());
					if (list.ContainsKey(236))
						list[236].setData((void*)((IntPtr)ConfigET083 + 3112), list[236].getDataSize());
					if (list.ContainsKey(237))
						list[237].setData((void*)((IntPtr)ConfigET083 + 3116), list[237].getDataSize());
					if (list.ContainsKey(238))
						list[238].setData((void*)((IntPtr)ConfigET083 + 3120), list[238].getDataSize());
					// Offset 3588 follows right after 3120. This means the 468 bytes between those
					// two offsets are not read by any key on the sending side.
					if (list.ContainsKey(239))
						list[239].setData((void*)((IntPtr)ConfigET083 + 3588), list[239].getDataSize());
					// From 3588 the gaps are 1 to 3589, 4 to 3593, 11 to 3604, and 8 to 3612. Keys
					// 644 to 656 are the only SENDER keys that land between 3120 and 3588.
					if (list.ContainsKey(240))
						list[240].setData((void*)((IntPtr)ConfigET083 + 3589), list[240].getDataSize());
					if (list.ContainsKey(241))
						list[241].setData((void*)((IntPtr)ConfigET083 + 3593), list[241].getDataSize());
					if (list.ContainsKey(242))
						list[242].setData((void*)((IntPtr)ConfigET083 + 3604), list[242].getDataSize());
					// 3612 + 1 = 3613. Keys 245 to 247 then step 16 up to 3661.
					if (list.ContainsKey(243))
						list[243].setData((void*)((IntPtr)ConfigET083 + 3612), list[243].getDataSize());
					if (list.ContainsKey(244))
						list[244].setData((void*)((IntPtr)ConfigET083 + 3613), list[244].getDataSize());
					if (list.ContainsKey(245))
						list[245].setData((void*)((IntPtr)ConfigET083 + 3629), list[245].getDataSize());
					if (list.ContainsKey(246))
						list[246].setData((void*)((IntPtr)ConfigET083 + 3645), list[246].getDataSize());
					if (list.ContainsKey(247))
						list[247].setData((void*)((IntPtr)ConfigET083 + 3661), list[247].getDataSize());
					// 3661 + 5 = 3666 starts nine offsets 24 bytes apart, read by keys 248 to 256.
					if (list.ContainsKey(248))
						list[248].setData((void*)((IntPtr)ConfigET083 + 3666), list[248].getDataSize());
					if (list.ContainsKey(249))
						list[249].setData((void*)((IntPtr)ConfigET083 + 3690), list[249].getDataSize());
					if (list.ContainsKey(250))
						list[250].setData((void*)((IntPtr)ConfigET083 + 3714), list[250].getDataSize());
					if (list.ContainsKey(251))
						list[251].setData((void*)((IntPtr)ConfigET083 + 3738), list[251].getDataSize());
					// Key 252 reads 3666 + 4 * 24 = 3762. The RECEIVER branch reads 3762 under
					// 0x200D5018.
					if (list.ContainsKey(252))
						list[252].setData((void*)((IntPtr)ConfigET083 + 3762), list[252].getDataSize());
					if (list.ContainsKey(253))
						list[253].setData((void*)((IntPtr)ConfigET083 + 3786), list[253].getDataSize());
					if (list.ContainsKey(254))
						list[254].setData((void*)((IntPtr)ConfigET083 + 3810), list[254].getDataSize());
					if (list.ContainsKey(255))
						list[255].setData((void*)((IntPtr)ConfigET083 + 3834), list[255].getDataSize());
					// Key 256 reads 3666 + 8 * 24 = 3858, and key 257 keeps the same step at 3882.
					if (list.ContainsKey(256))
						list[256].setData((void*)((IntPtr)ConfigET083 + 3858), list[256].getDataSize());
					// Offsets 3882 and 3908 are not 24 bytes apart, so bytes 3906 and 3907 are
					// skipped.
					if (list.ContainsKey(257))
						list[257].setData((void*)((IntPtr)ConfigET083 + 3882), list[257].getDataSize());
					if (list.ContainsKey(258))
						list[258].setData((void*)((IntPtr)ConfigET083 + 3908), list[258].getDataSize());
					// Keys 259 and 261 (3912 and 3916) are 0x10025001 and 0x10026001 on the
					// RECEIVER side. Key 258 at 3908 and key 260 at 3913 have no RECEIVER key.
					if (list.ContainsKey(259))
						list[259].setData((void*)((IntPtr)ConfigET083 + 3912), list[259].getDataSize());
					if (list.ContainsKey(260))
						list[260].setData((void*)((IntPtr)ConfigET083 + 3913), list[260].getDataSize());
					if (list.ContainsKey(261))
						list[261].setData((void*)((IntPtr)ConfigET083 + 3916), list[261].getDataSize());
					if (list.ContainsKey(262))
						list[262].setData((void*)((IntPtr)ConfigET083 + 3917), list[262].getDataSize());
					// 3917 + 24 = 3941, the offset of 0x10027003. Key 262's 3917 is read as
					// 0x200DB018 on the RECEIVER side.
					if (list.ContainsKey(263))
						list[263].setData((void*)((IntPtr)ConfigET083 + 3941), list[263].getDataSize());
					if (list.ContainsKey(264))
						list[264].setData((void*)((IntPtr)ConfigET083 + 3944), list[264].getDataSize());
					if (list.ContainsKey(265))
						list[265].setData((void*)((IntPtr)ConfigET083 + 3945), list[265].getDataSize());
					// 3945 + 16 = 3961. The RECEIVER branch goes from 3945 straight to 3962, so
					// 3961 is read only here.
					if (list.ContainsKey(266))
						list[266].setData((void*)((IntPtr)ConfigET083 + 3961), list[266].getDataSize());
					// 3962 is the byte that SecET082_SystemGSMSettingsSAVE uses as its group index
					// i in ConfigET082.
					if (list.ContainsKey(267))
						list[267].setData((void*)((IntPtr)ConfigET083 + 3962), list[267].getDataSize());
					// Keys 268 to 274 read 3964..3970 one byte each. These are places +0..+6 of
					// the i = 0 group in that GSM save.
					if (list.ContainsKey(268))
						list[268].setData((void*)((IntPtr)ConfigET083 + 3964), list[268].getDataSize());
					if (list.ContainsKey(269))
						list[269].setData((void*)((IntPtr)ConfigET083 + 3965), list[269].getDataSize());
					if (list.ContainsKey(270))
						list[270].setData((void*)((IntPtr)ConfigET083 + 3966), list[270].getDataSize());
					if (list.ContainsKey(271))
						list[271].setData((void*)((IntPtr)ConfigET083 + 3967), list[271].getDataSize());
					if (list.ContainsKey(272))
						list[272].setData((void*)((IntPtr)ConfigET083 + 3968), list[272].getDataSize());
					if (list.ContainsKey(273))
						list[273].setData((void*)((IntPtr)ConfigET083 + 3969), list[273].getDataSize());
					if (list.ContainsKey(274))
						list[274].setData((void*)((IntPtr)ConfigET083 + 3970), list[274].getDataSize());
					// Keys 275 to 277 step 2 (3972, 3974, 3976). These are the +8, +10 and +12
					// places where the GSM save writes 16-bit values.
					if (list.ContainsKey(275))
						list[275].setData((void*)((IntPtr)ConfigET083 + 3972), list[275].getDataSize());
					if (list.ContainsKey(276))
						list[276].setData((void*)((IntPtr)ConfigET083 + 3974), list[276].getDataSize());
					if (list.ContainsKey(277))
						list[277].setData((void*)((IntPtr)ConfigET083 + 3976), list[277].getDataSize());
					// 3978 is place +14 of the first group. Nothing here reads 3979, and 3980
					// opens the i = 1 group.
					if (list.ContainsKey(278))
						list[278].setData((void*)((IntPtr)ConfigET083 + 3978), list[278].getDataSize());
					if (list.ContainsKey(279))
						list[279].setData((void*)((IntPtr)ConfigET083 + 3980), list[279].getDataSize());
					if (list.ContainsKey(280))
						list[280].setData((void*)((IntPtr)ConfigET083 + 3981), list[280].getDataSize());
					if (list.ContainsKey(281))
						list[281].setData((void*)((IntPtr)ConfigET083 + 3982), list[281].getDataSize());
					if (list.ContainsKey(282))
						list[282].setData((void*)((IntPtr)ConfigET083 + 3983), list[282].getDataSize());
					if (list.ContainsKey(283))
						list[283].setData((void*)((IntPtr)ConfigET083 + 3984), list[283].getDataSize());
					if (list.ContainsKey(284))
						list[284].setData((void*)((IntPtr)ConfigET083 + 3985), list[284].getDataSize());
					if (list.ContainsKey(285))
						list[285].setData((void*)((IntPtr)ConfigET083 + 3986), list[285].getDataSize());
					// Keys 286 to 288 are the second group's 16-bit places: 3980 + 8, + 10 and +
					// 12.
					if (list.ContainsKey(286))
						list[286].setData((void*)((IntPtr)ConfigET083 + 3988), list[286].getDataSize());
					if (list.ContainsKey(287))
						list[287].setData((void*)((IntPtr)ConfigET083 + 3990), list[287].getDataSize());
					if (list.ContainsKey(288))
						list[288].setData((void*)((IntPtr)ConfigET083 + 3992), list[288].getDataSize());
					// 3994 is place +14 of the second group. Key 290 at 3996 follows two bytes
					// later.
					if (list.ContainsKey(289))
						list[289].setData((void*)((IntPtr)ConfigET083 + 3994), list[289].getDataSize());
					if (list.ContainsKey(290))
						list[290].setData((void*)((IntPtr)ConfigET083 + 3996), list[290].getDataSize());
					// 3998 and 4000 are where the GSM save writes its 16-bit atoi value and the
					// byte it always zeroes.
					if (list.ContainsKey(291))
						list[291].setData((void*)((IntPtr)ConfigET083 + 3998), list[291].getDataSize());
					if (list.ContainsKey(292))
						list[292].setData((void*)((IntPtr)ConfigET083 + 4000), list[292].getDataSize());
					if (list.ContainsKey(293))
						list[293].setData((void*)((IntPtr)ConfigET083 + 4001), list[293].getDataSize());
					if (list.ContainsKey(294))
						list[294].setData((void*)((IntPtr)ConfigET083 + 4002), list[294].getDataSize());
					// 4002 + 3 = 4005. Keys 295 to 298 then step 16 (4005, 4021, 4037, 4053), and
					// 4053 + 3 = 4056.
					if (list.ContainsKey(295))
						list[295].setData((void*)((IntPtr)ConfigET083 + 4005), list[295].getDataSize());
					if (list.ContainsKey(296))
						list[296].setData((void*)((IntPtr)ConfigET083 + 4021), list[296].getDataSize());
					if (list.ContainsKey(297))
						list[297].setData((void*)((IntPtr)ConfigET083 + 4037), list[297].getDataSize());
					if (list.ContainsKey(298))
						list[298].setData((void*)((IntPtr)ConfigET083 + 4053), list[298].getDataSize());
					if (list.ContainsKey(299))
						list[299].setData((void*)((IntPtr)ConfigET083 + 4056), list[299].getDataSize());
					// 4057 and key 301's 4067 are 10 apart, the same spacing the GSM save uses for
					// its two joined texts.
					if (list.ContainsKey(300))
						list[300].setData((void*)((IntPtr)ConfigET083 + 4057), list[300].getDataSize());
					if (list.ContainsKey(301))
						list[301].setData((void*)((IntPtr)ConfigET083 + 4067), list[301].getDataSize());
					// 4067 + 10 = 4077, then 4078, followed by the 2-byte steps of keys 304 to
					// 306.
					if (list.ContainsKey(302))
						list[302].setData((void*)((IntPtr)ConfigET083 + 4077), list[302].getDataSize());
					if (list.ContainsKey(303))
						list[303].setData((void*)((IntPtr)ConfigET083 + 4078), list[303].getDataSize());
					// 4080, 4082 and 4084 are read only on the SENDER side. The RECEIVER branch
					// goes from 4078 to 4085.
					if (list.ContainsKey(304))
						list[304].setData((void*)((IntPtr)ConfigET083 + 4080), list[304].getDataSize());
					if (list.ContainsKey(305))
						list[305].setData((void*)((IntPtr)ConfigET083 + 4082), list[305].getDataSize());
					if (list.ContainsKey(306))
						list[306].setData((void*)((IntPtr)ConfigET083 + 4084), list[306].getDataSize());
					if (list.ContainsKey(307))
						list[307].setData((void*)((IntPtr)ConfigET083 + 4085), list[307].getDataSize());
					if (list.ContainsKey(308))
						list[308].setData((void*)((IntPtr)ConfigET083 + 4086), list[308].getDataSize());
					// 4086 + 7 = 4093, and 4093 + 7 = 4100.
					if (list.ContainsKey(309))
						list[309].setData((void*)((IntPtr)ConfigET083 + 4093), list[309].getDataSize());
					if (list.ContainsKey(310))
						list[310].setData((void*)((IntPtr)ConfigET083 + 4100), list[310].getDataSize());
					// 4100 + 17 = 4117, then 4118. The next read, key 313, is 11 bytes on at 4129.
					if (list.ContainsKey(311))
						list[311].setData((void*)((IntPtr)ConfigET083 + 4117), list[311].getDataSize());
					if (list.ContainsKey(312))
						list[312].setData((void*)((IntPtr)ConfigET083 + 4118), list[312].getDataSize());
					// The RECEIVER branch reads neither 4129 nor 4132. It reads 4128 instead,
					// which on this side is left for key 639 near the end.
					if (list.ContainsKey(313))
						list[313].setData((void*)((IntPtr)ConfigET083 + 4129), list[313].getDataSize());
					if (list.ContainsKey(314))
						list[314].setData((void*)((IntPtr)ConfigET083 + 4132), list[314].getDataSize());
					// 4132 + 12 = 4144. Keys 316 to 327 then step 2 from 4146, so key 316 + q
					// reads 4146 + 2q; key 322 reads 4158.
					if (list.ContainsKey(315))
						list[315].setData((void*)((IntPtr)ConfigET083 + 4144), list[315].getDataSize());
					if (list.ContainsKey(316))
						list[316].setData((void*)((IntPtr)ConfigET083 + 4146), list[316].getDataSize());
					if (list.ContainsKey(317))
						list[317].setData((void*)((IntPtr)ConfigET083 + 4148), list[317].getDataSize());
					if (list.ContainsKey(318))
						list[318].setData((void*)((IntPtr)ConfigET083 + 4150), list[318].getDataSize());
					if (list.ContainsKey(319))
						list[319].setData((void*)((IntPtr)ConfigET083 + 4152), list[319].getDataSize());
					if (list.ContainsKey(320))
						list[320].setData((void*)((IntPtr)ConfigET083 + 4154), list[320].getDataSize());
					if (list.ContainsKey(321))
						list[321].setData((void*)((IntPtr)ConfigET083 + 4156), list[321].getDataSize());
					if (list.ContainsKey(322))
						list[322].setData((void*)((IntPtr)ConfigET083 + 4158), list[322].getDataSize());
					if (list.ContainsKey(323))
						list[323].setData((void*)((IntPtr)ConfigET083 + 4160), list[323].getDataSize());
					if (list.ContainsKey(324))
						list[324].setData((void*)((IntPtr)ConfigET083 + 4162), list[324].getDataSize());
					if (list.ContainsKey(325))
						list[325].setData((void*)((IntPtr)ConfigET083 + 4164), list[325].getDataSize());
					if (list.ContainsKey(326))
						list[326].setData((void*)((IntPtr)ConfigET083 + 4166), list[326].getDataSize());
					if (list.ContainsKey(327))
						list[327].setData((void*)((IntPtr)ConfigET083 + 4168), list[327].getDataSize());
					// 4168 + 64 = 4232. The same 64-byte gap appears again at 4256→4320, 4340→4404
					// and 4424→4488.
					if (list.ContainsKey(328))
						list[328].setData((void*)((IntPtr)ConfigET083 + 4232), list[328].getDataSize());
					if (list.ContainsKey(329))
						list[329].setData((void*)((IntPtr)ConfigET083 + 4234), list[329].getDataSize());
					if (list.ContainsKey(330))
						list[330].setData((void*)((IntPtr)ConfigET083 + 4235), list[330].getDataSize());
					// 4235 + 20 = 4255, then 4256.
					if (list.ContainsKey(331))
						list[331].setData((void*)((IntPtr)ConfigET083 + 4255), list[331].getDataSize());
					if (list.ContainsKey(332))
						list[332].setData((void*)((IntPtr)ConfigET083 + 4256), list[332].getDataSize());
					// The offsets of keys 333 to 339 (4320, 4324, 4325, 4328, 4332, 4336, 4340)
					// repeat 84 bytes on for keys 340 to 346, and 168 bytes on for keys 347 to
					// 352.
					if (list.ContainsKey(333))
						list[333].setData((void*)((IntPtr)ConfigET083 + 4320), list[333].getDataSize());
					if (list.ContainsKey(334))
						list[334].setData((void*)((IntPtr)ConfigET083 + 4324), list[334].getDataSize());
					if (list.ContainsKey(335))
						list[335].setData((void*)((IntPtr)ConfigET083 + 4325), list[335].getDataSize());
					if (list.ContainsKey(336))
						list[336].setData((void*)((IntPtr)ConfigET083 + 4328), list[336].getDataSize());
					if (list.ContainsKey(337))
						list[337].setData((void*)((IntPtr)ConfigET083 + 4332), list[337].getDataSize());
					if (list.ContainsKey(338))
						list[338].setData((void*)((IntPtr)ConfigET083 + 4336), list[338].getDataSize());
					if (list.ContainsKey(339))
						list[339].setData((void*)((IntPtr)ConfigET083 + 4340), list[339].getDataSize());
					// 4320 + 84 = 4404, and key 341 reads 4324 + 84 = 4408.
					if (list.ContainsKey(340))
						list[340].setData((void*)((IntPtr)ConfigET083 + 4404), list[340].getDataSize());
					if (list.ContainsKey(341))
						list[341].setData((void*)((IntPtr)ConfigET083 + 4408), list[341].getDataSize());
					if (list.ContainsKey(342))
						list[342].setData((void*)((IntPtr)ConfigET083 + 4409), list[342].getDataSize());
					if (list.ContainsKey(343))
						list[343].setData((void*)((IntPtr)ConfigET083 + 4412), list[343].getDataSize());
					if (list.ContainsKey(344))
						list[344].setData((void*)((IntPtr)ConfigET083 + 4416), list[344].getDataSize());
					if (list.ContainsKey(345))
						list[345].setData((void*)((IntPtr)ConfigET083 + 4420), list[345].getDataSize());
					if (list.ContainsKey(346))
						list[346].setData((void*)((IntPtr)ConfigET083 + 4424), list[346].getDataSize());
					// 4320 + 168 = 4488. The last place of this third copy, 4340 + 168 = 4508, is
					// read by key 355 after the jump back to 4136 and 4140.
					if (list.ContainsKey(347))
						list[347].setData((void*)((IntPtr)ConfigET083 + 4488), list[347].getDataSize());
					if (list.ContainsKey(348))
						list[348].setData((void*)((IntPtr)ConfigET083 + 4492), list[348].getDataSize());
					if (list.ContainsKey(349))
						list[349].setData((void*)((IntPtr)ConfigET083 + 4493), list[349].getDataSize());
					if (list.ContainsKey(350))
						list[350].setData((void*)((IntPtr)ConfigET083 + 4496), list[350].getDataSize());
					if (list.ContainsKey(351))
						list[351].setData((void*)((IntPtr)ConfigET083 + 4500), list[351].getDataSize());
					// Key 352 reads 4336 + 168 = 4504.
					if (list.ContainsKey(352))
						list[352].setData((void*)((IntPtr)ConfigET083 + 4504), list[352].getDataSize());
					// This offset falls back to 4136 and 4140, earlier than its neighbours. The
					// keys here are not in the same order as the layout, so do not assume offsets
					// rise with the key.
					if (list.ContainsKey(353))
						list[353].setData((void*)((IntPtr)ConfigET083 + 4136), list[353].getDataSize());
					// 4136 + 4 = 4140. The RECEIVER branch makes the same jump back at the same
					// point, with 0x1007C001 and 0x1007D004.
					if (list.ContainsKey(354))
						list[354].setData((void*)((IntPtr)ConfigET083 + 4140), list[354].getDataSize());
					// 4508 is 4340 + 2 * 84, the last place of the third repeated block.
					if (list.ContainsKey(355))
						list[355].setData((void*)((IntPtr)ConfigET083 + 4508), list[355].getDataSize());
					if (list.ContainsKey(356))
						list[356].setData((void*)((IntPtr)ConfigET083 + 4512), list[356].getDataSize());
					if (list.ContainsKey(357))
						list[357].setData((void*)((IntPtr)ConfigET083 + 4516), list[357].getDataSize());
					if (list.ContainsKey(358))
						list[358].setData((void*)((IntPtr)ConfigET083 + 4517), list[358].getDataSize());
					// 4517 + 16 = 4533 and 4533 + 16 = 4549. Then come five single bytes,
					// 4550..4554, for keys 361 to 365.
					if (list.ContainsKey(359))
						list[359].setData((void*)((IntPtr)ConfigET083 + 4533), list[359].getDataSize());
					if (list.ContainsKey(360))
						list[360].setData((void*)((IntPtr)ConfigET083 + 4549), list[360].getDataSize());
					if (list.ContainsKey(361))
						list[361].setData((void*)((IntPtr)ConfigET083 + 4550), list[361].getDataSize());
					if (list.ContainsKey(362))
						list[362].setData((void*)((IntPtr)ConfigET083 + 4551), list[362].getDataSize());
					if (list.ContainsKey(363))
						list[363].setData((void*)((IntPtr)ConfigET083 + 4552), list[363].getDataSize());
					if (list.ContainsKey(364))
						list[364].setData((void*)((IntPtr)ConfigET083 + 4553), list[364].getDataSize());
					if (list.ContainsKey(365))
						list[365].setData((void*)((IntPtr)ConfigET083 + 4554), list[365].getDataSize());
					// 4554 + 2 = 4556. On the RECEIVER side, 4556 is the last offset before 4590.
					if (list.ContainsKey(366))
						list[366].setData((void*)((IntPtr)ConfigET083 + 4556), list[366].getDataSize());
					// 4560, 4561, 4564 and 4568 (keys 367 to 370) are read only on this side.
					if (list.ContainsKey(367))
						list[367].setData((void*)((IntPtr)ConfigET083 + 4560), list[367].getDataSize());
					if (list.ContainsKey(368))
						list[368].setData((void*)((IntPtr)ConfigET083 + 4561), list[368].getDataSize());
					if (list.ContainsKey(369))
						list[369].setData((void*)((IntPtr)ConfigET083 + 4564), list[369].getDataSize());
					if (list.ContainsKey(370))
						list[370].setData((void*)((IntPtr)ConfigET083 + 4568), list[370].getDataSize());
					// 4568 + 22 = 4590, then 4591.
					if (list.ContainsKey(371))
						list[371].setData((void*)((IntPtr)ConfigET083 + 4590), list[371].getDataSize());
					if (list.ContainsKey(372))
						list[372].setData((void*)((IntPtr)ConfigET083 + 4591), list[372].getDataSize());
					// Keys 373 to 380 step 5: key 373 + s reads 4596 + 5s, so key 378 reads 4621.
					if (list.ContainsKey(373))
						list[373].setData((void*)((IntPtr)ConfigET083 + 4596), list[373].getDataSize());
					if (list.ContainsKey(374))
						list[374].setData((void*)((IntPtr)ConfigET083 + 4601), list[374].getDataSize());
					if (list.ContainsKey(375))
						list[375].setData((void*)((IntPtr)ConfigET083 + 4606), list[375].getDataSize());
					if (list.ContainsKey(376))
						list[376].setData((void*)((IntPtr)ConfigET083 + 4611), list[376].getDataSize());
					if (list.ContainsKey(377))
						list[377].setData((void*)((IntPtr)ConfigET083 + 4616), list[377].getDataSize());
					if (list.ContainsKey(378))
						list[378].setData((void*)((IntPtr)ConfigET083 + 4621), list[378].getDataSize());
					if (list.ContainsKey(379))
						list[379].setData((void*)((IntPtr)ConfigET083 + 4626), list[379].getDataSize());
					if (list.ContainsKey(380))
						list[380].setData((void*)((IntPtr)ConfigET083 + 4631), list[380].getDataSize());
					// 4631 + 5 = 4636. The next two, 4637 and 4640, have no RECEIVER key; that
					// branch jumps from 4636 to 5244.
					if (list.ContainsKey(381))
						list[381].setData((void*)((IntPtr)ConfigET083 + 4636), list[381].getDataSize());
					if (list.ContainsKey(382))
						list[382].setData((void*)((IntPtr)ConfigET083 + 4637), list[382].getDataSize());
					if (list.ContainsKey(383))
						list[383].setData((void*)((IntPtr)ConfigET083 + 4640), list[383].getDataSize());
					// Keys 384 to 387 read offsets 5244 to 5248, which are far beyond their
					// neighbours. Keys 388 onward then drop back to 4653.
					if (list.ContainsKey(384))
						list[384].setData((void*)((IntPtr)ConfigET083 + 5244), list[384].getDataSize());
					// 5244, 5245 and 5246 are consecutive bytes and 5248 is two further on. On the
					// RECEIVER side the same four offsets use 0x10095001..0x10098002.
					if (list.ContainsKey(385))
						list[385].setData((void*)((IntPtr)ConfigET083 + 5245), list[385].getDataSize());
					if (list.ContainsKey(386))
						list[386].setData((void*)((IntPtr)ConfigET083 + 5246), list[386].getDataSize());
					// In layout order the next offset after 5248 is 5250, which key 514 reads much
					// later.
					if (list.ContainsKey(387))
						list[387].setData((void*)((IntPtr)ConfigET083 + 5248), list[387].getDataSize());
					// 4653 lies 13 bytes after 4640.
					if (list.ContainsKey(388))
						list[388].setData((void*)((IntPtr)ConfigET083 + 4653), list[388].getDataSize());
					// From 4654, a single byte is followed by two offsets 5 apart, and the pattern
					// repeats every 11 bytes. 4654, 4665, 4676 and 4687 each have partners at +1
					// and +6.
					if (list.ContainsKey(389))
						list[389].setData((void*)((IntPtr)ConfigET083 + 4654), list[389].getDataSize());
					if (list.ContainsKey(390))
						list[390].setData((void*)((IntPtr)ConfigET083 + 4655), list[390].getDataSize());
					if (list.ContainsKey(391))
						list[391].setData((void*)((IntPtr)ConfigET083 + 4660), list[391].getDataSize());
					if (list.ContainsKey(392))
						list[392].setData((void*)((IntPtr)ConfigET083 + 4665), list[392].getDataSize());
					if (list.ContainsKey(393))
						list[393].setData((void*)((IntPtr)ConfigET083 + 4666), list[393].getDataSize());
					if (list.ContainsKey(394))
						list[394].setData((void*)((IntPtr)ConfigET083 + 4671), list[394].getDataSize());
					if (list.ContainsKey(395))
						list[395].setData((void*)((IntPtr)ConfigET083 + 4676), list[395].getDataSize());
					// Key 396 reads 4676 + 1 = 4677, and key 397 reads 4676 + 6 = 4682.
					if (list.ContainsKey(396))
						list[396].setData((void*)((IntPtr)ConfigET083 + 4677), list[396].getDataSize());
					if (list.ContainsKey(397))
						list[397].setData((void*)((IntPtr)ConfigET083 + 4682), list[397].getDataSize());
					if (list.ContainsKey(398))
						list[398].setData((void*)((IntPtr)ConfigET083 + 4687), list[398].getDataSize());
					if (list.ContainsKey(399))
						list[399].setData((void*)((IntPtr)ConfigET083 + 4688), list[399].getDataSize());
					// Key 400 reads 4687 + 6 = 4693. Then 4693 + 7 = 4700 starts four single bytes
					// that run up to 4703.
					if (list.ContainsKey(400))
						list[400].setData((void*)((IntPtr)ConfigET083 + 4693), list[400].getDataSize());
					if (list.ContainsKey(401))
						list[401].setData((void*)((IntPtr)ConfigET083 + 4700), list[401].getDataSize());
					if (list.ContainsKey(402))
						list[402].setData((void*)((IntPtr)ConfigET083 + 4701), list[402].getDataSize());
					if (list.ContainsKey(403))
						list[403].setData((void*)((IntPtr)ConfigET083 + 4702), list[403].getDataSize());
					if (list.ContainsKey(404))
						list[404].setData((void*)((IntPtr)ConfigET083 + 4703), list[404].getDataSize());
					// 4703 + 1 = 4704. This is the first of the 4-byte places, 12 bytes apart,
					// read by keys 405, 410, 415 and so on up to 480.
					if (list.ContainsKey(405))
						list[405].setData((void*)((IntPtr)ConfigET083 + 4704), list[405].getDataSize());
					// From offset 4704 the layout repeats every 12 bytes: four 1-byte fields, then
					// a 4-byte field, with one more field placed at +4. Keys 623 to 638 read those
					// extra fields later, at 4708, 4720 and so on up to 4888.
					if (list.ContainsKey(406))
						list[406].setData((void*)((IntPtr)ConfigET083 + 4712), list[406].getDataSize());
					// The single-byte keys follow 406 + 5g + t → 4712 + 12g + t for t = 0..3 and g
					// = 0..14. This one is g = 0, t = 1.
					if (list.ContainsKey(407))
						list[407].setData((void*)((IntPtr)ConfigET083 + 4713), list[407].getDataSize());
					if (list.ContainsKey(408))
						list[408].setData((void*)((IntPtr)ConfigET083 + 4714), list[408].getDataSize());
					if (list.ContainsKey(409))
						list[409].setData((void*)((IntPtr)ConfigET083 + 4715), list[409].getDataSize());
					if (list.ContainsKey(410))
						list[410].setData((void*)((IntPtr)ConfigET083 + 4716), list[410].getDataSize());
					// Key 411 is g = 1, t = 0: 4712 + 12 = 4724.
					if (list.ContainsKey(411))
						list[411].setData((void*)((IntPtr)ConfigET083 + 4724), list[411].getDataSize());
					if (list.ContainsKey(412))
						list[412].setData((void*)((IntPtr)ConfigET083 + 4725), list[412].getDataSize());
					if (list.ContainsKey(413))
						list[413].setData((void*)((IntPtr)ConfigET083 + 4726), list[413].getDataSize());
					if (list.ContainsKey(414))
						list[414].setData((void*)((IntPtr)ConfigET083 + 4727), list[414].getDataSize());
					if (list.ContainsKey(415))
						list[415].setData((void*)((IntPtr)ConfigET083 + 4728), list[415].getDataSize());
					if (list.ContainsKey(416))
						list[416].setData((void*)((IntPtr)ConfigET083 + 4736), list[416].getDataSize());
					if (list.ContainsKey(417))
						list[417].setData((void*)((IntPtr)ConfigET083 + 4737), list[417].getDataSize());
					if (list.ContainsKey(418))
						list[418].setData((void*)((IntPtr)ConfigET083 + 4738), list[418].getDataSize());
					if (list.ContainsKey(419))
						list[419].setData((void*)((IntPtr)ConfigET083 + 4739), list[419].getDataSize());
					// Key 420 is a 4-byte place: 405 + 5 * 3 gives 4704 + 36 = 4740.
					if (list.ContainsKey(420))
						list[420].setData((void*)((IntPtr)ConfigET083 + 4740), list[420].getDataSize());
					if (list.ContainsKey(421))
						list[421].setData((void*)((IntPtr)ConfigET083 + 4748), list[421].getDataSize());
					if (list.ContainsKey(422))
						list[422].setData((void*)((IntPtr)ConfigET083 + 4749), list[422].getDataSize());
					if (list.ContainsKey(423))
						list[423].setData((void*)((IntPtr)ConfigET083 + 4750), list[423].getDataSize());
					if (list.ContainsKey(424))
						list[424].setData((void*)((IntPtr)ConfigET083 + 4751), list[424].getDataSize());
					if (list.ContainsKey(425))
						list[425].setData((void*)((IntPtr)ConfigET083 + 4752), list[425].getDataSize());
					if (list.ContainsKey(426))
						list[426].setData((void*)((IntPtr)ConfigET083 + 4760), list[426].getDataSize());
					if (list.ContainsKey(427))
						list[427].setData((void*)((IntPtr)ConfigET083 + 4761), list[427].getDataSize());
					if (list.ContainsKey(428))
						list[428].setData((void*)((IntPtr)ConfigET083 + 4762), list[428].getDataSize());
					if (list.ContainsKey(429))
						list[429].setData((void*)((IntPtr)ConfigET083 + 4763), list[429].getDataSize());
					if (list.ContainsKey(430))
						list[430].setData((void*)((IntPtr)ConfigET083 + 4764), list[430].getDataSize());
					// Key 431: 431 - 406 = 25, so g = 5 and t = 0, giving 4712 + 60 = 4772.
					if (list.ContainsKey(431))
						list[431].setData((void*)((IntPtr)ConfigET083 + 4772), list[431].getDataSize());
					if (list.ContainsKey(432))
						list[432].setData((void*)((IntPtr)ConfigET083 + 4773), list[432].getDataSize());
					if (list.ContainsKey(433))
						list[433].setData((void*)((IntPtr)ConfigET083 + 4774), list[433].getDataSize());
					if (list.ContainsKey(434))
						list[434].setData((void*)((IntPtr)ConfigET083 + 4775), list[434].getDataSize());
					if (list.ContainsKey(435))
						list[435].setData((void*)((IntPtr)ConfigET083 + 4776), list[435].getDataSize());
					if (list.ContainsKey(436))
						list[436].setData((void*)((IntPtr)ConfigET083 + 4784), list[436].getDataSize());
					if (list.ContainsKey(437))
						list[437].setData((void*)((IntPtr)ConfigET083 + 4785), list[437].getDataSize());
					if (list.ContainsKey(438))
						list[438].setData((void*)((IntPtr)ConfigET083 + 4786), list[438].getDataSize());
					if (list.ContainsKey(439))
						list[439].setData((void*)((IntPtr)ConfigET083 + 4787), list[439].getDataSize());
					// Key 440: 405 + 5 * 7 gives 4704 + 84 = 4788.
					if (list.ContainsKey(440))
						list[440].setData((void*)((IntPtr)ConfigET083 + 4788), list[440].getDataSize());
					if (list.ContainsKey(441))
						list[441].setData((void*)((IntPtr)ConfigET083 + 4796), list[441].getDataSize());
					if (list.ContainsKey(442))
						list[442].setData((void*)((IntPtr)ConfigET083 + 4797), list[442].getDataSize());
					if (list.ContainsKey(443))
						list[443].setData((void*)((IntPtr)ConfigET083 + 4798), list[443].getDataSize());
					if (list.ContainsKey(444))
						list[444].setData((void*)((IntPtr)ConfigET083 + 4799), list[444].getDataSize());
					if (list.ContainsKey(445))
						list[445].setData((void*)((IntPtr)ConfigET083 + 4800), list[445].getDataSize());
					if (list.ContainsKey(446))
						list[446].setData((void*)((IntPtr)ConfigET083 + 4808), list[446].getDataSize());
					if (list.ContainsKey(447))
						list[447].setData((void*)((IntPtr)ConfigET083 + 4809), list[447].getDataSize());
					if (list.ContainsKey(448))
						list[448].setData((void*)((IntPtr)ConfigET083 + 4810), list[448].getDataSize());
					if (list.ContainsKey(449))
						list[449].setData((void*)((IntPtr)ConfigET083 + 4811), list[449].getDataSize());
					if (list.ContainsKey(450))
						list[450].setData((void*)((IntPtr)ConfigET083 + 4812), list[450].getDataSize());
					// Key 451: 451 - 406 = 45, so g = 9, giving 4712 + 108 = 4820.
					if (list.ContainsKey(451))
						list[451].setData((void*)((IntPtr)ConfigET083 + 4820), list[451].getDataSize());
					if (list.ContainsKey(452))
						list[452].setData((void*)((IntPtr)ConfigET083 + 4821), list[452].getDataSize());
					if (list.ContainsKey(453))
						list[453].setData((void*)((IntPtr)ConfigET083 + 4822), list[453].getDataSize());
					if (list.ContainsKey(454))
						list[454].setData((void*)((IntPtr)ConfigET083 + 4823), list[454].getDataSize());
					if (list.ContainsKey(455))
						list[455].setData((void*)((IntPtr)ConfigET083 + 4824), list[455].getDataSize());
					if (list.ContainsKey(456))
						list[456].setData((void*)((IntPtr)ConfigET083 + 4832), list[456].getDataSize());
					if (list.ContainsKey(457))
						list[457].setData((void*)((IntPtr)ConfigET083 + 4833), list[457].getDataSize());
					if (list.ContainsKey(458))
						list[458].setData((void*)((IntPtr)ConfigET083 + 4834), list[458].getDataSize());
					if (list.ContainsKey(459))
						list[459].setData((void*)((IntPtr)ConfigET083 + 4835), list[459].getDataSize());
					// Key 460: 405 + 5 * 11 gives 4704 + 132 = 4836.
					if (list.ContainsKey(460))
						list[460].setData((void*)((IntPtr)ConfigET083 + 4836), list[460].getDataSize());
					if (list.ContainsKey(461))
						list[461].setData((void*)((IntPtr)ConfigET083 + 4844), list[461].getDataSize());
					if (list.ContainsKey(462))
						list[462].setData((void*)((IntPtr)ConfigET083 + 4845), list[462].getDataSize());
					if (list.ContainsKey(463))
						list[463].setData((void*)((IntPtr)ConfigET083 + 4846), list[463].getDataSize());
					if (list.ContainsKey(464))
						list[464].setData((void*)((IntPtr)ConfigET083 + 4847), list[464].getDataSize());
					if (list.ContainsKey(465))
						list[465].setData((void*)((IntPtr)ConfigET083 + 4848), list[465].getDataSize());
					if (list.ContainsKey(466))
						list[466].setData((void*)((IntPtr)ConfigET083 + 4856), list[466].getDataSize());
					if (list.ContainsKey(467))
						list[467].setData((void*)((IntPtr)ConfigET083 + 4857), list[467].getDataSize());
					if (list.ContainsKey(468))
						list[468].setData((void*)((IntPtr)ConfigET083 + 4858), list[468].getDataSize());
					if (list.ContainsKey(469))
						list[469].setData((void*)((IntPtr)ConfigET083 + 4859), list[469].getDataSize());
					if (list.ContainsKey(470))
						list[470].setData((void*)((IntPtr)ConfigET083 + 4860), list[470].getDataSize());
					// Key 471: 471 - 406 = 65, so g = 13, giving 4712 + 156 = 4868.
					if (list.ContainsKey(471))
						list[471].setData((void*)((IntPtr)ConfigET083 + 4868), list[471].getDataSize());
					if (list.ContainsKey(472))
						list[472].setData((void*)((IntPtr)ConfigET083 + 4869), list[472].getDataSize());
					if (list.ContainsKey(473))
						list[473].setData((void*)((IntPtr)ConfigET083 + 4870), list[473].getDataSize());
					if (list.ContainsKey(474))
						list[474].setData((void*)((IntPtr)ConfigET083 + 4871), list[474].getDataSize());
					if (list.ContainsKey(475))
						list[475].setData((void*)((IntPtr)ConfigET083 + 4872), list[475].getDataSize());
					if (list.ContainsKey(476))
						list[476].setData((void*)((IntPtr)ConfigET083 + 4880), list[476].getDataSize());
					if (list.ContainsKey(477))
						list[477].setData((void*)((IntPtr)ConfigET083 + 4881), list[477].getDataSize());
					if (list.ContainsKey(478))
						list[478].setData((void*)((IntPtr)ConfigET083 + 4882), list[478].getDataSize());
					if (list.ContainsKey(479))
						list[479].setData((void*)((IntPtr)ConfigET083 + 4883), list[479].getDataSize());
					// Key 480: 405 + 5 * 15 gives 4704 + 180 = 4884, the last 4-byte place. Its
					// partner at 4888 is key 638.
					if (list.ContainsKey(480))
						list[480].setData((void*)((IntPtr)ConfigET083 + 4884), list[480].getDataSize());
					// 4888 + 4 = 4892. The single-byte rule stops at g = 14, so key 481 reads 4892
					// and key 482 moves on to 4896.
					if (list.ContainsKey(481))
						list[481].setData((void*)((IntPtr)ConfigET083 + 4892), list[481].getDataSize());
					if (list.ContainsKey(482))
						list[482].setData((void*)((IntPtr)ConfigET083 + 4896), list[482].getDataSize());
					if (list.ContainsKey(483))
						list[483].setData((void*)((IntPtr)ConfigET083 + 4897), list[483].getDataSize());
					// 4897 + 4 = 4901. Keys 484 to 486 step 4 up to 4909, and then 4913 follows.
					if (list.ContainsKey(484))
						list[484].setData((void*)((IntPtr)ConfigET083 + 4901), list[484].getDataSize());
					if (list.ContainsKey(485))
						list[485].setData((void*)((IntPtr)ConfigET083 + 4905), list[485].getDataSize());
					if (list.ContainsKey(486))
						list[486].setData((void*)((IntPtr)ConfigET083 + 4909), list[486].getDataSize());
					if (list.ContainsKey(487))
						list[487].setData((void*)((IntPtr)ConfigET083 + 4913), list[487].getDataSize());
					// 4913 + 19 = 4932, then 4936 and 4940.
					if (list.ContainsKey(488))
						list[488].setData((void*)((IntPtr)ConfigET083 + 4932), list[488].getDataSize());
					if (list.ContainsKey(489))
						list[489].setData((void*)((IntPtr)ConfigET083 + 4936), list[489].getDataSize());
					if (list.ContainsKey(490))
						list[490].setData((void*)((IntPtr)ConfigET083 + 4940), list[490].getDataSize());
					// 4940 + 64 = 5004, then 5006 and 5007.
					if (list.ContainsKey(491))
						list[491].setData((void*)((IntPtr)ConfigET083 + 5004), list[491].getDataSize());
					if (list.ContainsKey(492))
						list[492].setData((void*)((IntPtr)ConfigET083 + 5006), list[492].getDataSize());
					if (list.ContainsKey(493))
						list[493].setData((void*)((IntPtr)ConfigET083 + 5007), list[493].getDataSize());
					// 5007 + 5 = 5012, then 5016 and 5020.
					if (list.ContainsKey(494))
						list[494].setData((void*)((IntPtr)ConfigET083 + 5012), list[494].getDataSize());
					if (list.ContainsKey(495))
						list[495].setData((void*)((IntPtr)ConfigET083 + 5016), list[495].getDataSize());
					if (list.ContainsKey(496))
						list[496].setData((void*)((IntPtr)ConfigET083 + 5020), list[496].getDataSize());
					if (list.ContainsKey(497))
						list[497].setData((void*)((IntPtr)ConfigET083 + 5021), list[497].getDataSize());
					if (list.ContainsKey(498))
						list[498].setData((void*)((IntPtr)ConfigET083 + 5022), list[498].getDataSize());
					if (list.ContainsKey(499))
						list[499].setData((void*)((IntPtr)ConfigET083 + 5024), list[499].getDataSize());
					// Keys 500 + 2p read 5028 + 40p and keys 501 + 2p read 5064 + 40p, for p =
					// 0..4.
					if (list.ContainsKey(500))
						list[500].setData((void*)((IntPtr)ConfigET083 + 5028), list[500].getDataSize());
					if (list.ContainsKey(501))
						list[501].setData((void*)((IntPtr)ConfigET083 + 5064), list[501].getDataSize());
					if (list.ContainsKey(502))
						list[502].setData((void*)((IntPtr)ConfigET083 + 5068), list[502].getDataSize());
					if (list.ContainsKey(503))
						list[503].setData((void*)((IntPtr)ConfigET083 + 5104), list[503].getDataSize());
					if (list.ContainsKey(504))
						list[504].setData((void*)((IntPtr)ConfigET083 + 5108), list[504].getDataSize());
					// Key 505 is p = 2: 5064 + 80 = 5144.
					if (list.ContainsKey(505))
						list[505].setData((void*)((IntPtr)ConfigET083 + 5144), list[505].getDataSize());
					if (list.ContainsKey(506))
						list[506].setData((void*)((IntPtr)ConfigET083 + 5148), list[506].getDataSize());
					if (list.ContainsKey(507))
						list[507].setData((void*)((IntPtr)ConfigET083 + 5184), list[507].getDataSize());
					if (list.ContainsKey(508))
						list[508].setData((void*)((IntPtr)ConfigET083 + 5188), list[508].getDataSize());
					// Key 509 is p = 4: 5064 + 160 = 5224. Keys 510 to 513 then step 4 up to 5240.
					if (list.ContainsKey(509))
						list[509].setData((void*)((IntPtr)ConfigET083 + 5224), list[509].getDataSize());
					if (list.ContainsKey(510))
						list[510].setData((void*)((IntPtr)ConfigET083 + 5228), list[510].getDataSize());
					if (list.ContainsKey(511))
						list[511].setData((void*)((IntPtr)ConfigET083 + 5232), list[511].getDataSize());
					if (list.ContainsKey(512))
						list[512].setData((void*)((IntPtr)ConfigET083 + 5236), list[512].getDataSize());
					if (list.ContainsKey(513))
						list[513].setData((void*)((IntPtr)ConfigET083 + 5240), list[513].getDataSize());
					// 5248 + 2 = 5250, which carries on from the four offsets that keys 384 to 387
					// read.
					if (list.ContainsKey(514))
						list[514].setData((void*)((IntPtr)ConfigET083 + 5250), list[514].getDataSize());
					if (list.ContainsKey(515))
						list[515].setData((void*)((IntPtr)ConfigET083 + 5251), list[515].getDataSize());
					// 5251 + 20 = 5271, then 5272, 5274 and 5276.
					if (list.ContainsKey(516))
						list[516].setData((void*)((IntPtr)ConfigET083 + 5271), list[516].getDataSize());
					if (list.ContainsKey(517))
						list[517].setData((void*)((IntPtr)ConfigET083 + 5272), list[517].getDataSize());
					if (list.ContainsKey(518))
						list[518].setData((void*)((IntPtr)ConfigET083 + 5274), list[518].getDataSize());
					if (list.ContainsKey(519))
						list[519].setData((void*)((IntPtr)ConfigET083 + 5276), list[519].getDataSize());
					// Keys 519 to 523 step 32 from 5276: 5308, 5340, 5372, 5404.
					if (list.ContainsKey(520))
						list[520].setData((void*)((IntPtr)ConfigET083 + 5308), list[520].getDataSize());
					if (list.ContainsKey(521))
						list[521].setData((void*)((IntPtr)ConfigET083 + 5340), list[521].getDataSize());
					if (list.ContainsKey(522))
						list[522].setData((void*)((IntPtr)ConfigET083 + 5372), list[522].getDataSize());
					if (list.ContainsKey(523))
						list[523].setData((void*)((IntPtr)ConfigET083 + 5404), list[523].getDataSize());
					// 5404 + 64 = 5468, then 5472, 5473 and 5474.
					if (list.ContainsKey(524))
						list[524].setData((void*)((IntPtr)ConfigET083 + 5468), list[524].getDataSize());
					if (list.ContainsKey(525))
						list[525].setData((void*)((IntPtr)ConfigET083 + 5472), list[525].getDataSize());
					if (list.ContainsKey(526))
						list[526].setData((void*)((IntPtr)ConfigET083 + 5473), list[526].getDataSize());
					if (list.ContainsKey(527))
						list[527].setData((void*)((IntPtr)ConfigET083 + 5474), list[527].getDataSize());
					// From 5477 the gaps alternate between 1 and 3 bytes. Key 528 + 2p reads 5477
					// + 4p and key 529 + 2p reads 5478 + 4p, for p = 0..41.
					if (list.ContainsKey(528))
						list[528].setData((void*)((IntPtr)ConfigET083 + 5477), list[528].getDataSize());
					if (list.ContainsKey(529))
						list[529].setData((void*)((IntPtr)ConfigET083 + 5478), list[529].getDataSize());
					if (list.ContainsKey(530))
						list[530].setData((void*)((IntPtr)ConfigET083 + 5481), list[530].getDataSize());
					if (list.ContainsKey(531))
						list[531].setData((void*)((IntPtr)ConfigET083 + 5482), list[531].getDataSize());
					if (list.ContainsKey(532))
						list[532].setData((void*)((IntPtr)ConfigET083 + 5485), list[532].getDataSize());
					if (list.ContainsKey(533))
						list[533].setData((void*)((IntPtr)ConfigET083 + 5486), list[533].getDataSize());
					if (list.ContainsKey(534))
						list[534].setData((void*)((IntPtr)ConfigET083 + 5489), list[534].getDataSize());
					if (list.ContainsKey(535))
						list[535].setData((void*)((IntPtr)ConfigET083 + 5490), list[535].getDataSize());
					if (list.ContainsKey(536))
						list[536].setData((void*)((IntPtr)ConfigET083 + 5493), list[536].getDataSize());
					if (list.ContainsKey(537))
						list[537].setData((void*)((IntPtr)ConfigET083 + 5494), list[537].getDataSize());
					if (list.ContainsKey(538))
						list[538].setData((void*)((IntPtr)ConfigET083 + 5497), list[538].getDataSize());
					if (list.ContainsKey(539))
						list[539].setData((void*)((IntPtr)ConfigET083 + 5498), list[539].getDataSize());
					if (list.ContainsKey(540))
						list[540].setData((void*)((IntPtr)ConfigET083 + 5501), list[540].getDataSize());
					if (list.ContainsKey(541))
						list[541].setData((void*)((IntPtr)ConfigET083 + 5502), list[541].getDataSize());
					if (list.ContainsKey(542))
						list[542].setData((void*)((IntPtr)ConfigET083 + 5505), list[542].getDataSize());
					if (list.ContainsKey(543))
						list[543].setData((void*)((IntPtr)ConfigET083 + 5506), list[543].getDataSize());
					if (list.ContainsKey(544))
						list[544].setData((void*)((IntPtr)ConfigET083 + 5509), list[544].getDataSize());
					if (list.ContainsKey(545))
						list[545].setData((void*)((IntPtr)ConfigET083 + 5510), list[545].getDataSize());
					if (list.ContainsKey(546))
						list[546].setData((void*)((IntPtr)ConfigET083 + 5513), list[546].getDataSize());
					if (list.ContainsKey(547))
						list[547].setData((void*)((IntPtr)ConfigET083 + 5514), list[547].getDataSize());
					if (list.ContainsKey(548))
						list[548].setData((void*)((IntPtr)ConfigET083 + 5517), list[548].getDataSize());
					if (list.ContainsKey(549))
						list[549].setData((void*)((IntPtr)ConfigET083 + 5518), list[549].getDataSize());
					// Key 550 is p = 11: 5477 + 44 = 5521.
					if (list.ContainsKey(550))
						list[550].setData((void*)((IntPtr)ConfigET083 + 5521), list[550].getDataSize());
					if (list.ContainsKey(551))
						list[551].setData((void*)((IntPtr)ConfigET083 + 5522), list[551].getDataSize());
					if (list.ContainsKey(552))
						list[552].setData((void*)((IntPtr)ConfigET083 + 5525), list[552].getDataSize());
					if (list.ContainsKey(553))
						list[553].setData((void*)((IntPtr)ConfigET083 + 5526), list[553].getDataSize());
					if (list.ContainsKey(554))
						list[554].setData((void*)((IntPtr)ConfigET083 + 5529), list[554].getDataSize());
					if (list.ContainsKey(555))
						list[555].setData((void*)((IntPtr)ConfigET083 + 5530), list[555].getDataSize());
					if (list.ContainsKey(556))
						list[556].setData((void*)((IntPtr)ConfigET083 + 5533), list[556].getDataSize());
					if (list.ContainsKey(557))
						list[557].setData((void*)((IntPtr)ConfigET083 + 5534), list[557].getDataSize());
					if (list.ContainsKey(558))
						list[558].setData((void*)((IntPtr)ConfigET083 + 5537), list[558].getDataSize());
					if (list.ContainsKey(559))
						list[559].setData((void*)((IntPtr)ConfigET083 + 5538), list[559].getDataSize());
					if (list.ContainsKey(560))
						list[560].setData((void*)((IntPtr)ConfigET083 + 5541), list[560].getDataSize());
					if (list.ContainsKey(561))
						list[561].setData((void*)((IntPtr)ConfigET083 + 5542), list[561].getDataSize());
					if (list.ContainsKey(562))
						list[562].setData((void*)((IntPtr)ConfigET083 + 5545), list[562].getDataSize());
					if (list.ContainsKey(563))
						list[563].setData((void*)((IntPtr)ConfigET083 + 5546), list[563].getDataSize());
					if (list.ContainsKey(564))
						list[564].setData((void*)((IntPtr)ConfigET083 + 5549), list[564].getDataSize());
					if (list.ContainsKey(565))
						list[565].setData((void*)((IntPtr)ConfigET083 + 5550), list[565].getDataSize());
					if (list.ContainsKey(566))
						list[566].setData((void*)((IntPtr)ConfigET083 + 5553), list[566].getDataSize());
					if (list.ContainsKey(567))
						list[567].setData((void*)((IntPtr)ConfigET083 + 5554), list[567].getDataSize());
					if (list.ContainsKey(568))
						list[568].setData((void*)((IntPtr)ConfigET083 + 5557), list[568].getDataSize());
					if (list.ContainsKey(569))
						list[569].setData((void*)((IntPtr)ConfigET083 + 5558), list[569].getDataSize());
					if (list.ContainsKey(570))
						list[570].setData((void*)((IntPtr)ConfigET083 + 5561), list[570].getDataSize());
					if (list.ContainsKey(571))
						list[571].setData((void*)((IntPtr)ConfigET083 + 5562), list[571].getDataSize());
					// Key 572 is p = 22: 5477 + 88 = 5565.
					if (list.ContainsKey(572))
						list[572].setData((void*)((IntPtr)ConfigET083 + 5565), list[572].getDataSize());
					if (list.ContainsKey(573))
						list[573].setData((void*)((IntPtr)ConfigET083 + 5566), list[573].getDataSize());
					if (list.ContainsKey(574))
						list[574].setData((void*)((IntPtr)ConfigET083 + 5569), list[574].getDataSize());
					if (list.ContainsKey(575))
						list[575].setData((void*)((IntPtr)ConfigET083 + 5570), list[575].getDataSize());
					if (list.ContainsKey(576))
						list[576].setData((void*)((IntPtr)ConfigET083 + 5573), list[576].getDataSize());
					if (list.ContainsKey(577))
						list[577].setData((void*)((IntPtr)ConfigET083 + 5574), list[577].getDataSize());
					if (list.ContainsKey(578))
						list[578].setData((void*)((IntPtr)ConfigET083 + 5577), list[578].getDataSize());
					if (list.ContainsKey(579))
						list[579].setData((void*)((IntPtr)ConfigET083 + 5578), list[579].getDataSize());
					if (list.ContainsKey(580))
						list[580].setData((void*)((IntPtr)ConfigET083 + 5581), list[580].getDataSize());
					if (list.ContainsKey(581))
						list[581].setData((void*)((IntPtr)ConfigET083 + 5582), list[581].getDataSize());
					if (list.ContainsKey(582))
						list[582].setData((void*)((IntPtr)ConfigET083 + 5585), list[582].getDataSize());
					if (list.ContainsKey(583))
						list[583].setData((void*)((IntPtr)ConfigET083 + 5586), list[583].getDataSize());
					if (list.ContainsKey(584))
						list[584].setData((void*)((IntPtr)ConfigET083 + 5589), list[584].getDataSize());
					if (list.ContainsKey(585))
						list[585].setData((void*)((IntPtr)ConfigET083 + 5590), list[585].getDataSize());
					if (list.ContainsKey(586))
						list[586].setData((void*)((IntPtr)ConfigET083 + 5593), list[586].getDataSize());
					if (list.ContainsKey(587))
						list[587].setData((void*)((IntPtr)ConfigET083 + 5594), list[587].getDataSize());
					if (list.ContainsKey(588))
						list[588].setData((void*)((IntPtr)ConfigET083 + 5597), list[588].getDataSize());
					if (list.ContainsKey(589))
						list[589].setData((void*)((IntPtr)ConfigET083 + 5598), list[589].getDataSize());
					if (list.ContainsKey(590))
						list[590].setData((void*)((IntPtr)ConfigET083 + 5601), list[590].getDataSize());
					if (list.ContainsKey(591))
						list[591].setData((void*)((IntPtr)ConfigET083 + 5602), list[591].getDataSize());
					if (list.ContainsKey(592))
						list[592].setData((void*)((IntPtr)ConfigET083 + 5605), list[592].getDataSize());
					if (list.ContainsKey(593))
						list[593].setData((void*)((IntPtr)ConfigET083 + 5606), list[593].getDataSize());
					// Key 594 is p = 33: 5477 + 132 = 5609.
					if (list.ContainsKey(594))
						list[594].setData((void*)((IntPtr)ConfigET083 + 5609), list[594].getDataSize());
					if (list.ContainsKey(595))
						list[595].setData((void*)((IntPtr)ConfigET083 + 5610), list[595].getDataSize());
					if (list.ContainsKey(596))
						list[596].setData((void*)((IntPtr)ConfigET083 + 5613), list[596].getDataSize());
					if (list.ContainsKey(597))
						list[597].setData((void*)((IntPtr)ConfigET083 + 5614), list[597].getDataSize());
					if (list.ContainsKey(598))
						list[598].setData((void*)((IntPtr)ConfigET083 + 5617), list[598].getDataSize());
					if (list.ContainsKey(599))
						list[599].setData((void*)((IntPtr)ConfigET083 + 5618), list[599].getDataSize());
					if (list.ContainsKey(600))
						list[600].setData((void*)((IntPtr)ConfigET083 + 5621), list[600].getDataSize());
					if (list.ContainsKey(601))
						list[601].setData((void*)((IntPtr)ConfigET083 + 5622), list[601].getDataSize());
					if (list.ContainsKey(602))
						list[602].setData((void*)((IntPtr)ConfigET083 + 5625), list[602].getDataSize());
					if (list.ContainsKey(603))
						list[603].setData((void*)((IntPtr)ConfigET083 + 5626), list[603].getDataSize());
					if (list.ContainsKey(604))
						list[604].setData((void*)((IntPtr)ConfigET083 + 5629), list[604].getDataSize());
					if (list.ContainsKey(605))
						list[605].setData((void*)((IntPtr)ConfigET083 + 5630), list[605].getDataSize());
					if (list.ContainsKey(606))
						list[606].setData((void*)((IntPtr)ConfigET083 + 5633), list[606].getDataSize());
					if (list.ContainsKey(607))
						list[607].setData((void*)((IntPtr)ConfigET083 + 5634), list[607].getDataSize());
					if (list.ContainsKey(608))
						list[608].setData((void*)((IntPtr)ConfigET083 + 5637), list[608].getDataSize());
					if (list.ContainsKey(609))
						list[609].setData((void*)((IntPtr)ConfigET083 + 5638), list[609].getDataSize());
					if (list.ContainsKey(610))
						list[610].setData((void*)((IntPtr)ConfigET083 + 5641), list[610].getDataSize());
					// Key 611 is p = 41: 5478 + 164 = 5642, the last pair.
					if (list.ContainsKey(611))
						list[611].setData((void*)((IntPtr)ConfigET083 + 5642), list[611].getDataSize());
					// 5642 + 6 = 5648. Then come 5652 and the three bytes 5656..5658.
					if (list.ContainsKey(612))
						list[612].setData((void*)((IntPtr)ConfigET083 + 5648), list[612].getDataSize());
					if (list.ContainsKey(613))
						list[613].setData((void*)((IntPtr)ConfigET083 + 5652), list[613].getDataSize());
					if (list.ContainsKey(614))
						list[614].setData((void*)((IntPtr)ConfigET083 + 5656), list[614].getDataSize());
					if (list.ContainsKey(615))
						list[615].setData((void*)((IntPtr)ConfigET083 + 5657), list[615].getDataSize());
					if (list.ContainsKey(616))
						list[616].setData((void*)((IntPtr)ConfigET083 + 5658), list[616].getDataSize());
					// 5658 + 32 = 5690, then 5691, then 5691 + 33 = 5724.
					if (list.ContainsKey(617))
						list[617].setData((void*)((IntPtr)ConfigET083 + 5690), list[617].getDataSize());
					if (list.ContainsKey(618))
						list[618].setData((void*)((IntPtr)ConfigET083 + 5691), list[618].getDataSize());
					if (list.ContainsKey(619))
						list[619].setData((void*)((IntPtr)ConfigET083 + 5724), list[619].getDataSize());
					// Keys 619 to 622 step 2 from 5724 to 5730. Keys 640 to 643 continue that run
					// later, at 5732..5737.
					if (list.ContainsKey(620))
						list[620].setData((void*)((IntPtr)ConfigET083 + 5726), list[620].getDataSize());
					if (list.ContainsKey(621))
						list[621].setData((void*)((IntPtr)ConfigET083 + 5728), list[621].getDataSize());
					if (list.ContainsKey(622))
						list[622].setData((void*)((IntPtr)ConfigET083 + 5730), list[622].getDataSize());
					// These keys come back to read fields inside the 12-byte groups above, one for
					// each group, at 4708 + 12·n. For example, key 625 reads 4708 + 24 = 4732.
					if (list.ContainsKey(623))
						list[623].setData((void*)((IntPtr)ConfigET083 + 4708), list[623].getDataSize());
					// Key 624 is n = 1: 4720. It sits between the 4-byte place at 4716 and the
					// single bytes from 4724.
					if (list.ContainsKey(624))
						list[624].setData((void*)((IntPtr)ConfigET083 + 4720), list[624].getDataSize());
					if (list.ContainsKey(625))
						list[625].setData((void*)((IntPtr)ConfigET083 + 4732), list[625].getDataSize());
					if (list.ContainsKey(626))
						list[626].setData((void*)((IntPtr)ConfigET083 + 4744), list[626].getDataSize());
					if (list.ContainsKey(627))
						list[627].setData((void*)((IntPtr)ConfigET083 + 4756), list[627].getDataSize());
					if (list.ContainsKey(628))
						list[628].setData((void*)((IntPtr)ConfigET083 + 4768), list[628].getDataSize());
					if (list.ContainsKey(629))
						list[629].setData((void*)((IntPtr)ConfigET083 + 4780), list[629].getDataSize());
					if (list.ContainsKey(630))
						list[630].setData((void*)((IntPtr)ConfigET083 + 4792), list[630].getDataSize());
					// Key 631 is n = 8: 4708 + 96 = 4804.
					if (list.ContainsKey(631))
						list[631].setData((void*)((IntPtr)ConfigET083 + 4804), list[631].getDataSize());
					if (list.ContainsKey(632))
						list[632].setData((void*)((IntPtr)ConfigET083 + 4816), list[632].getDataSize());
					if (list.ContainsKey(633))
						list[633].setData((void*)((IntPtr)ConfigET083 + 4828), list[633].getDataSize());
					if (list.ContainsKey(634))
						list[634].setData((void*)((IntPtr)ConfigET083 + 4840), list[634].getDataSize());
					if (list.ContainsKey(635))
						list[635].setData((void*)((IntPtr)ConfigET083 + 4852), list[635].getDataSize());
					if (list.ContainsKey(636))
						list[636].setData((void*)((IntPtr)ConfigET083 + 4864), list[636].getDataSize());
					if (list.ContainsKey(637))
						list[637].setData((void*)((IntPtr)ConfigET083 + 4876), list[637].getDataSize());
					// Key 638 is n = 15: 4708 + 180 = 4888. If an earlier call throws, these
					// sixteen places keep their old values even though they lie before 4892.
					if (list.ContainsKey(638))
						list[638].setData((void*)((IntPtr)ConfigET083 + 4888), list[638].getDataSize());
					// Key 639 reads offset 4128, which lies inside the region that keys 309 to 315
					// cover.
					if (list.ContainsKey(639))
						list[639].setData((void*)((IntPtr)ConfigET083 + 4128), list[639].getDataSize());
					// 5730 + 2 = 5732, which picks up right after key 622.
					if (list.ContainsKey(640))
						list[640].setData((void*)((IntPtr)ConfigET083 + 5732), list[640].getDataSize());
					if (list.ContainsKey(641))
						list[641].setData((void*)((IntPtr)ConfigET083 + 5734), list[641].getDataSize());
					if (list.ContainsKey(642))
						list[642].setData((void*)((IntPtr)ConfigET083 + 5736), list[642].getDataSize());
					// On the sending side the highest offset is 5737, so the block has to reach at
					// least 5737 plus the size of key 643.
					if (list.ContainsKey(643))
						list[643].setData((void*)((IntPtr)ConfigET083 + 5737), list[643].getDataSize());
					// Keys 644 to 656 carry the Data Link Test fields, which lie in 3121..3587 where no key
					// above reaches: the four notification phones (20 bytes from 3124) and texts (24 bytes
					// from 3204), PhoneNumberByUSER, DLServer, DataLinkSMSPeriod, DataTest and ServerPort.
					if (list.ContainsKey(644))
						list[644].setData((void*)((IntPtr)ConfigET083 + 3124), list[644].getDataSize());
					// Keys 644 to 647 step 20 from 3124 (3144, 3164, 3184). Keys 648 to 651 step
					// 24 from 3204 (3228, 3252, 3276).
					if (list.ContainsKey(645))
						list[645].setData((void*)((IntPtr)ConfigET083 + 3144), list[645].getDataSize());
					if (list.ContainsKey(646))
						list[646].setData((void*)((IntPtr)ConfigET083 + 3164), list[646].getDataSize());
					if (list.ContainsKey(647))
						list[647].setData((void*)((IntPtr)ConfigET083 + 3184), list[647].getDataSize());
					if (list.ContainsKey(648))
						list[648].setData((void*)((IntPtr)ConfigET083 + 3204), list[648].getDataSize());
					if (list.ContainsKey(649))
						list[649].setData((void*)((IntPtr)ConfigET083 + 3228), list[649].getDataSize());
					if (list.ContainsKey(650))
						list[650].setData((void*)((IntPtr)ConfigET083 + 3252), list[650].getDataSize());
					if (list.ContainsKey(651))
						list[651].setData((void*)((IntPtr)ConfigET083 + 3276), list[651].getDataSize());
					// 3276 + 196 = 3472. After that come 3488 (+16), 3508 (+20), 3512 (+4) and
					// 3530 (+18).
					if (list.ContainsKey(652))
						list[652].setData((void*)((IntPtr)ConfigET083 + 3472), list[652].getDataSize());
					if (list.ContainsKey(653))
						list[653].setData((void*)((IntPtr)ConfigET083 + 3488), list[653].getDataSize());
					if (list.ContainsKey(654))
						list[654].setData((void*)((IntPtr)ConfigET083 + 3508), list[654].getDataSize());
					if (list.ContainsKey(655))
						list[655].setData((void*)((IntPtr)ConfigET083 + 3512), list[655].getDataSize());
					// Key 656 is the last SENDER call. None of these thirteen offsets has a
					// RECEIVER key, because that branch goes from 3120 to 3588.
					if (list.ContainsKey(656))
						list[656].setData((void*)((IntPtr)ConfigET083 + 3530), list[656].getDataSize());
				}
				else if (((buffer*)((byte*)buf99 + connectionMode * 29484))->PType == (uint)ParamType.RECEIVER)
				{
					// The RECEIVER branch starts like the SENDER one, with the block pointer
					// itself and then 5. In each key, (key >> 12) & 0xFFF counts 1, 2, 3 and so
					// on. Up to 0x200D0018, that count equals the SENDER key for the same offset.
					if (list.ContainsKey(0x20001005))
						list[0x20001005].setData(ConfigET083, list[0x20001005].getDataSize());
					if (list.ContainsKey(0x20002018))
						list[0x20002018].setData((void*)((IntPtr)ConfigET083 + 5), list[0x20002018].getDataSize());
					// (0x20003004 >> 12) & 0xFFF is 3, and the offset is 32, as for SENDER key 3.
					if (list.ContainsKey(0x20003004))
						list[0x20003004].setData((void*)((IntPtr)ConfigET083 + 32), list[0x20003004].getDataSize());
					if (list.ContainsKey(0x20004005))
						list[0x20004005].setData((void*)((IntPtr)ConfigET083 + 36), list[0x20004005].getDataSize());
					if (list.ContainsKey(0x20005018))
						list[0x20005018].setData((void*)((IntPtr)ConfigET083 + 41), list[0x20005018].getDataSize());
					if (list.ContainsKey(0x20006004))
						list[0x20006004].setData((void*)((IntPtr)ConfigET083 + 68), list[0x20006004].getDataSize());
					// Count 7 gives 72, matching SENDER key 7 at 32 + 36 + 4.
					if (list.ContainsKey(0x20007005))
						list[0x20007005].setData((void*)((IntPtr)ConfigET083 + 72), list[0x20007005].getDataSize());
					if (list.ContainsKey(0x20008018))
						list[0x20008018].setData((void*)((IntPtr)ConfigET083 + 77), list[0x20008018].getDataSize());
					if (list.ContainsKey(0x20009004))
						list[0x20009004].setData((void*)((IntPtr)ConfigET083 + 104), list[0x20009004].getDataSize());
					if (list.ContainsKey(0x2000A005))
						list[0x2000A005].setData((void*)((IntPtr)ConfigET083 + 108), list[0x2000A005].getDataSize());
					if (list.ContainsKey(0x2000B018))
						list[0x2000B018].setData((void*)((IntPtr)ConfigET083 + 113), list[0x2000B018].getDataSize());
					if (list.ContainsKey(0x2000C004))
						list[0x2000C004].setData((void*)((IntPtr)ConfigET083 + 140), list[0x2000C004].getDataSize());
					if (list.ContainsKey(0x2000D005))
						list[0x2000D005].setData((void*)((IntPtr)ConfigET083 + 144), list[0x2000D005].getDataSize());
					if (list.ContainsKey(0x2000E018))
						list[0x2000E018].setData((void*)((IntPtr)ConfigET083 + 149), list[0x2000E018].getDataSize());
					// Count 0xF = 15 gives 176, which is 32 + 36 * 4.
					if (list.ContainsKey(0x2000F004))
						list[0x2000F004].setData((void*)((IntPtr)ConfigET083 + 176), list[0x2000F004].getDataSize());
					if (list.ContainsKey(0x20010005))
						list[0x20010005].setData((void*)((IntPtr)ConfigET083 + 180), list[0x20010005].getDataSize());
					if (list.ContainsKey(0x20011018))
						list[0x20011018].setData((void*)((IntPtr)ConfigET083 + 185), list[0x20011018].getDataSize());
					if (list.ContainsKey(0x20012004))
						list[0x20012004].setData((void*)((IntPtr)ConfigET083 + 212), list[0x20012004].getDataSize());
					if (list.ContainsKey(0x20013005))
						list[0x20013005].setData((void*)((IntPtr)ConfigET083 + 216), list[0x20013005].getDataSize());
					if (list.ContainsKey(0x20014018))
						list[0x20014018].setData((void*)((IntPtr)ConfigET083 + 221), list[0x20014018].getDataSize());
					if (list.ContainsKey(0x20015004))
						list[0x20015004].setData((void*)((IntPtr)ConfigET083 + 248), list[0x20015004].getDataSize());
					if (list.ContainsKey(0x20016005))
						list[0x20016005].setData((void*)((IntPtr)ConfigET083 + 252), list[0x20016005].getDataSize());
					if (list.ContainsKey(0x20017018))
						list[0x20017018].setData((void*)((IntPtr)ConfigET083 + 257), list[0x20017018].getDataSize());
					if (list.ContainsKey(0x20018004))
						list[0x20018004].setData((void*)((IntPtr)ConfigET083 + 284), list[0x20018004].getDataSize());
					if (list.ContainsKey(0x20019005))
						list[0x20019005].setData((void*)((IntPtr)ConfigET083 + 288), list[0x20019005].getDataSize());
					if (list.ContainsKey(0x2001A018))
						list[0x2001A018].setData((void*)((IntPtr)ConfigET083 + 293), list[0x2001A018].getDataSize());
					// Count 0x1B = 27 gives 320, the value worked out for SENDER key 27.
					if (list.ContainsKey(0x2001B004))
						list[0x2001B004].setData((void*)((IntPtr)ConfigET083 + 320), list[0x2001B004].getDataSize());
					if (list.ContainsKey(0x2001C005))
						list[0x2001C005].setData((void*)((IntPtr)ConfigET083 + 324), list[0x2001C005].getDataSize());
					if (list.ContainsKey(0x2001D018))
						list[0x2001D018].setData((void*)((IntPtr)ConfigET083 + 329), list[0x2001D018].getDataSize());
					if (list.ContainsKey(0x2001E004))
						list[0x2001E004].setData((void*)((IntPtr)ConfigET083 + 356), list[0x2001E004].getDataSize());
					if (list.ContainsKey(0x2001F005))
						list[0x2001F005].setData((void*)((IntPtr)ConfigET083 + 360), list[0x2001F005].getDataSize());
					if (list.ContainsKey(0x20020018))
						list[0x20020018].setData((void*)((IntPtr)ConfigET083 + 365), list[0x20020018].getDataSize());
					if (list.ContainsKey(0x20021004))
						list[0x20021004].setData((void*)((IntPtr)ConfigET083 + 392), list[0x20021004].getDataSize());
					if (list.ContainsKey(0x20022005))
						list[0x20022005].setData((void*)((IntPtr)ConfigET083 + 396), list[0x20022005].getDataSize());
					if (list.ContainsKey(0x20023018))
						list[0x20023018].setData((void*)((IntPtr)ConfigET083 + 401), list[0x20023018].getDataSize());
					if (list.ContainsKey(0x20024004))
						list[0x20024004].setData((void*)((IntPtr)ConfigET083 + 428), list[0x20024004].getDataSize());
					if (list.ContainsKey(0x20025005))
						list[0x20025005].setData((void*)((IntPtr)ConfigET083 + 432), list[0x20025005].getDataSize());
					if (list.ContainsKey(0x20026018))
						list[0x20026018].setData((void*)((IntPtr)ConfigET083 + 437), list[0x20026018].getDataSize());
					// Count 0x27 = 39 gives 464.
					if (list.ContainsKey(0x20027004))
						list[0x20027004].setData((void*)((IntPtr)ConfigET083 + 464), list[0x20027004].getDataSize());
					if (list.ContainsKey(0x20028005))
						list[0x20028005].setData((void*)((IntPtr)ConfigET083 + 468), list[0x20028005].getDataSize());
					if (list.ContainsKey(0x20029018))
						list[0x20029018].setData((void*)((IntPtr)ConfigET083 + 473), list[0x20029018].getDataSize());
					if (list.ContainsKey(0x2002A004))
						list[0x2002A004].setData((void*)((IntPtr)ConfigET083 + 500), list[0x2002A004].getDataSize());
					if (list.ContainsKey(0x2002B005))
						list[0x2002B005].setData((void*)((IntPtr)ConfigET083 + 504), list[0x2002B005].getDataSize());
					if (list.ContainsKey(0x2002C018))
						list[0x2002C018].setData((void*)((IntPtr)ConfigET083 + 509), list[0x2002C018].getDataSize());
					if (list.ContainsKey(0x2002D004))
						list[0x2002D004].setData((void*)((IntPtr)ConfigET083 + 536), list[0x2002D004].getDataSize());
					if (list.ContainsKey(0x2002E005))
						list[0x2002E005].setData((void*)((IntPtr)ConfigET083 + 540), list[0x2002E005].getDataSize());
					if (list.ContainsKey(0x2002F018))
						list[0x2002F018].setData((void*)((IntPtr)ConfigET083 + 545), list[0x2002F018].getDataSize());
					if (list.ContainsKey(0x20030004))
						list[0x20030004].setData((void*)((IntPtr)ConfigET083 + 572), list[0x20030004].getDataSize());
					if (list.ContainsKey(0x20031005))
						list[0x20031005].setData((void*)((IntPtr)ConfigET083 + 576), list[0x20031005].getDataSize());
					if (list.ContainsKey(0x20032018))
						list[0x20032018].setData((void*)((IntPtr)ConfigET083 + 581), list[0x20032018].getDataSize());
					// Count 0x33 = 51 gives 608, that is 32 + 36 * 16.
					if (list.ContainsKey(0x20033004))
						list[0x20033004].setData((void*)((IntPtr)ConfigET083 + 608), list[0x20033004].getDataSize());
					if (list.ContainsKey(0x20034005))
						list[0x20034005].setData((void*)((IntPtr)ConfigET083 + 612), list[0x20034005].getDataSize());
					if (list.ContainsKey(0x20035018))
						list[0x20035018].setData((void*)((IntPtr)ConfigET083 + 617), list[0x20035018].getDataSize());
					if (list.ContainsKey(0x20036004))
						list[0x20036004].setData((void*)((IntPtr)ConfigET083 + 644), list[0x20036004].getDataSize());
					if (list.ContainsKey(0x20037005))
						list[0x20037005].setData((void*)((IntPtr)ConfigET083 + 648), list[0x20037005].getDataSize());
					if (list.ContainsKey(0x20038018))
						list[0x20038018].setData((void*)((IntPtr)ConfigET083 + 653), list[0x20038018].getDataSize());
					if (list.ContainsKey(0x20039004))
						list[0x20039004].setData((void*)((IntPtr)ConfigET083 + 680), list[0x20039004].getDataSize());
					if (list.ContainsKey(0x2003A005))
						list[0x2003A005].setData((void*)((IntPtr)ConfigET083 + 684), list[0x2003A005].getDataSize());
					if (list.ContainsKey(0x2003B018))
						list[0x2003B018].setData((void*)((IntPtr)ConfigET083 + 689), list[0x2003B018].getDataSize());
					if (list.ContainsKey(0x2003C004))
						list[0x2003C004].setData((void*)((IntPtr)ConfigET083 + 716), list[0x2003C004].getDataSize());
					if (list.ContainsKey(0x2003D005))
						list[0x2003D005].setData((void*)((IntPtr)ConfigET083 + 720), list[0x2003D005].getDataSize());
					if (list.ContainsKey(0x2003E018))
						list[0x2003E018].setData((void*)((IntPtr)ConfigET083 + 725), list[0x2003E018].getDataSize());
					// Count 0x3F = 63 gives 752, that is 32 + 36 * 20.
					if (list.ContainsKey(0x2003F004))
						list[0x2003F004].setData((void*)((IntPtr)ConfigET083 + 752), list[0x2003F004].getDataSize());
					if (list.ContainsKey(0x20040005))
						list[0x20040005].setData((void*)((IntPtr)ConfigET083 + 756), list[0x20040005].getDataSize());
					if (list.ContainsKey(0x20041018))
						list[0x20041018].setData((void*)((IntPtr)ConfigET083 + 761), list[0x20041018].getDataSize());
					if (list.ContainsKey(0x20042004))
						list[0x20042004].setData((void*)((IntPtr)ConfigET083 + 788), list[0x20042004].getDataSize());
					if (list.ContainsKey(0x20043005))
						list[0x20043005].setData((void*)((IntPtr)ConfigET083 + 792), list[0x20043005].getDataSize());
					if (list.ContainsKey(0x20044018))
						list[0x20044018].setData((void*)((IntPtr)ConfigET083 + 797), list[0x20044018].getDataSize());
					if (list.ContainsKey(0x20045004))
						list[0x20045004].setData((void*)((IntPtr)ConfigET083 + 824), list[0x20045004].getDataSize());
					if (list.ContainsKey(0x20046005))
						list[0x20046005].setData((void*)((IntPtr)ConfigET083 + 828), list[0x20046005].getDataSize());
					if (list.ContainsKey(0x20047018))
						list[0x20047018].setData((void*)((IntPtr)ConfigET083 + 833), list[0x20047018].getDataSize());
					if (list.ContainsKey(0x20048004))
						list[0x20048004].setData((void*)((IntPtr)ConfigET083 + 860), list[0x20048004].getDataSize());
					if (list.ContainsKey(0x20049005))
						list[0x20049005].setData((void*)((IntPtr)ConfigET083 + 864), list[0x20049005].getDataSize());
					if (list.ContainsKey(0x2004A018))
						list[0x2004A018].setData((void*)((IntPtr)ConfigET083 + 869), list[0x2004A018].getDataSize());
					// Count 0x4B = 75 gives 896, that is 32 + 36 * 24.
					if (list.ContainsKey(0x2004B004))
						list[0x2004B004].setData((void*)((IntPtr)ConfigET083 + 896), list[0x2004B004].getDataSize());
					if (list.ContainsKey(0x2004C005))
						list[0x2004C005].setData((void*)((IntPtr)ConfigET083 + 900), list[0x2004C005].getDataSize());
					if (list.ContainsKey(0x2004D018))
						list[0x2004D018].setData((void*)((IntPtr)ConfigET083 + 905), list[0x2004D018].getDataSize());
					if (list.ContainsKey(0x2004E004))
						list[0x2004E004].setData((void*)((IntPtr)ConfigET083 + 932), list[0x2004E004].getDataSize());
					if (list.ContainsKey(0x2004F005))
						list[0x2004F005].setData((void*)((IntPtr)ConfigET083 + 936), list[0x2004F005].getDataSize());
					if (list.ContainsKey(0x20050018))
						list[0x20050018].setData((void*)((IntPtr)ConfigET083 + 941), list[0x20050018].getDataSize());
					if (list.ContainsKey(0x20051004))
						list[0x20051004].setData((void*)((IntPtr)ConfigET083 + 968), list[0x20051004].getDataSize());
					if (list.ContainsKey(0x20052005))
						list[0x20052005].setData((void*)((IntPtr)ConfigET083 + 972), list[0x20052005].getDataSize());
					if (list.ContainsKey(0x20053018))
						list[0x20053018].setData((void*)((IntPtr)ConfigET083 + 977), list[0x20053018].getDataSize());
					if (list.ContainsKey(0x20054004))
						list[0x20054004].setData((void*)((IntPtr)ConfigET083 + 1004), list[0x20054004].getDataSize());
					if (list.ContainsKey(0x20055005))
						list[0x20055005].setData((void*)((IntPtr)ConfigET083 + 1008), list[0x20055005].getDataSize());
					if (list.ContainsKey(0x20056018))
						list[0x20056018].setData((void*)((IntPtr)ConfigET083 + 1013), list[0x20056018].getDataSize());
					// Count 0x57 = 87 gives 1040, that is 32 + 36 * 28.
					if (list.ContainsKey(0x20057004))
						list[0x20057004].setData((void*)((IntPtr)ConfigET083 + 1040), list[0x20057004].getDataSize());
					if (list.ContainsKey(0x20058005))
						list[0x20058005].setData((void*)((IntPtr)ConfigET083 + 1044), list[0x20058005].getDataSize());
					if (list.ContainsKey(0x20059018))
						list[0x20059018].setData((void*)((IntPtr)ConfigET083 + 1049), list[0x20059018].getDataSize());
					if (list.ContainsKey(0x2005A004))
						list[0x2005A004].setData((void*)((IntPtr)ConfigET083 + 1076), list[0x2005A004].getDataSize());
					if (list.ContainsKey(0x2005B005))
						list[0x2005B005].setData((void*)((IntPtr)ConfigET083 + 1080), list[0x2005B005].getDataSize());
					if (list.ContainsKey(0x2005C018))
						list[0x2005C018].setData((void*)((IntPtr)ConfigET083 + 1085), list[0x2005C018].getDataSize());
					if (list.ContainsKey(0x2005D004))
						list[0x2005D004].setData((void*)((IntPtr)ConfigET083 + 1112), list[0x2005D004].getDataSize());
					if (list.ContainsKey(0x2005E005))
						list[0x2005E005].setData((void*)((IntPtr)ConfigET083 + 1116), list[0x2005E005].getDataSize());
					// Count 0x5F = 95 gives 1121, the last +9 place of the 36-byte groups.
					if (list.ContainsKey(0x2005F018))
						list[0x2005F018].setData((void*)((IntPtr)ConfigET083 + 1121), list[0x2005F018].getDataSize());
					// Count 0x60 = 96 gives 1148, the lone first place of what would be group 31.
					if (list.ContainsKey(0x20060004))
						list[0x20060004].setData((void*)((IntPtr)ConfigET083 + 1148), list[0x20060004].getDataSize());
					// Here the pattern changes from the sending side's 1148/1152/1156/1180/1196
					// into 4-byte, 4-byte, 24-byte and 16-byte fields. The same bytes are shared,
					// but each key's width has to agree with the layout.
					if (list.ContainsKey(0x20061004))
						list[0x20061004].setData((void*)((IntPtr)ConfigET083 + 1152), list[0x20061004].getDataSize());
					// 0x20062018 at 1156 matches SENDER key 98. The triples at 1152 + 44m, +4 and
					// +28 continue below.
					if (list.ContainsKey(0x20062018))
						list[0x20062018].setData((void*)((IntPtr)ConfigET083 + 1156), list[0x20062018].getDataSize());
					if (list.ContainsKey(0x20063010))
						list[0x20063010].setData((void*)((IntPtr)ConfigET083 + 1180), list[0x20063010].getDataSize());
					if (list.ContainsKey(0x20064004))
						list[0x20064004].setData((void*)((IntPtr)ConfigET083 + 1196), list[0x20064004].getDataSize());
					if (list.ContainsKey(0x20065018))
						list[0x20065018].setData((void*)((IntPtr)ConfigET083 + 1200), list[0x20065018].getDataSize());
					if (list.ContainsKey(0x20066010))
						list[0x20066010].setData((void*)((IntPtr)ConfigET083 + 1224), list[0x20066010].getDataSize());
					if (list.ContainsKey(0x20067004))
						list[0x20067004].setData((void*)((IntPtr)ConfigET083 + 1240), list[0x20067004].getDataSize());
					if (list.ContainsKey(0x20068018))
						list[0x20068018].setData((void*)((IntPtr)ConfigET083 + 1244), list[0x20068018].getDataSize());
					if (list.ContainsKey(0x20069010))
						list[0x20069010].setData((void*)((IntPtr)ConfigET083 + 1268), list[0x20069010].getDataSize());
					// Count 0x6A = 106 gives 1284 = 1152 + 44 * 3.
					if (list.ContainsKey(0x2006A004))
						list[0x2006A004].setData((void*)((IntPtr)ConfigET083 + 1284), list[0x2006A004].getDataSize());
					if (list.ContainsKey(0x2006B018))
						list[0x2006B018].setData((void*)((IntPtr)ConfigET083 + 1288), list[0x2006B018].getDataSize());
					if (list.ContainsKey(0x2006C010))
						list[0x2006C010].setData((void*)((IntPtr)ConfigET083 + 1312), list[0x2006C010].getDataSize());
					if (list.ContainsKey(0x2006D004))
						list[0x2006D004].setData((void*)((IntPtr)ConfigET083 + 1328), list[0x2006D004].getDataSize());
					if (list.ContainsKey(0x2006E018))
						list[0x2006E018].setData((void*)((IntPtr)ConfigET083 + 1332), list[0x2006E018].getDataSize());
					if (list.ContainsKey(0x2006F010))
						list[0x2006F010].setData((void*)((IntPtr)ConfigET083 + 1356), list[0x2006F010].getDataSize());
					if (list.ContainsKey(0x20070004))
						list[0x20070004].setData((void*)((IntPtr)ConfigET083 + 1372), list[0x20070004].getDataSize());
					if (list.ContainsKey(0x20071018))
						list[0x20071018].setData((void*)((IntPtr)ConfigET083 + 1376), list[0x20071018].getDataSize());
					if (list.ContainsKey(0x20072010))
						list[0x20072010].setData((void*)((IntPtr)ConfigET083 + 1400), list[0x20072010].getDataSize());
					if (list.ContainsKey(0x20073004))
						list[0x20073004].setData((void*)((IntPtr)ConfigET083 + 1416), list[0x20073004].getDataSize());
					if (list.ContainsKey(0x20074018))
						list[0x20074018].setData((void*)((IntPtr)ConfigET083 + 1420), list[0x20074018].getDataSize());
					if (list.ContainsKey(0x20075010))
						list[0x20075010].setData((void*)((IntPtr)ConfigET083 + 1444), list[0x20075010].getDataSize());
					// Count 0x76 = 118 gives 1460 = 1152 + 44 * 7.
					if (list.ContainsKey(0x20076004))
						list[0x20076004].setData((void*)((IntPtr)ConfigET083 + 1460), list[0x20076004].getDataSize());
					if (list.ContainsKey(0x20077018))
						list[0x20077018].setData((void*)((IntPtr)ConfigET083 + 1464), list[0x20077018].getDataSize());
					if (list.ContainsKey(0x20078010))
						list[0x20078010].setData((void*)((IntPtr)ConfigET083 + 1488), list[0x20078010].getDataSize());
					if (list.ContainsKey(0x20079004))
						list[0x20079004].setData((void*)((IntPtr)ConfigET083 + 1504), list[0x20079004].getDataSize());
					if (list.ContainsKey(0x2007A018))
						list[0x2007A018].setData((void*)((IntPtr)ConfigET083 + 1508), list[0x2007A018].getDataSize());
					if (list.ContainsKey(0x2007B010))
						list[0x2007B010].setData((void*)((IntPtr)ConfigET083 + 1532), list[0x2007B010].getDataSize());
					if (list.ContainsKey(0x2007C004))
						list[0x2007C004].setData((void*)((IntPtr)ConfigET083 + 1548), list[0x2007C004].getDataSize());
					if (list.ContainsKey(0x2007D018))
						list[0x2007D018].setData((void*)((IntPtr)ConfigET083 + 1552), list[0x2007D018].getDataSize());
					if (list.ContainsKey(0x2007E010))
						list[0x2007E010].setData((void*)((IntPtr)ConfigET083 + 1576), list[0x2007E010].getDataSize());
					if (list.ContainsKey(0x2007F004))
						list[0x2007F004].setData((void*)((IntPtr)ConfigET083 + 1592), list[0x2007F004].getDataSize());
					if (list.ContainsKey(0x20080018))
						list[0x20080018].setData((void*)((IntPtr)ConfigET083 + 1596), list[0x20080018].getDataSize());
					if (list.ContainsKey(0x20081010))
						list[0x20081010].setData((void*)((IntPtr)ConfigET083 + 1620), list[0x20081010].getDataSize());
					// Count 0x82 = 130 gives 1636 = 1152 + 44 * 11.
					if (list.ContainsKey(0x20082004))
						list[0x20082004].setData((void*)((IntPtr)ConfigET083 + 1636), list[0x20082004].getDataSize());
					if (list.ContainsKey(0x20083018))
						list[0x20083018].setData((void*)((IntPtr)ConfigET083 + 1640), list[0x20083018].getDataSize());
					if (list.ContainsKey(0x20084010))
						list[0x20084010].setData((void*)((IntPtr)ConfigET083 + 1664), list[0x20084010].getDataSize());
					if (list.ContainsKey(0x20085004))
						list[0x20085004].setData((void*)((IntPtr)ConfigET083 + 1680), list[0x20085004].getDataSize());
					if (list.ContainsKey(0x20086018))
						list[0x20086018].setData((void*)((IntPtr)ConfigET083 + 1684), list[0x20086018].getDataSize());
					if (list.ContainsKey(0x20087010))
						list[0x20087010].setData((void*)((IntPtr)ConfigET083 + 1708), list[0x20087010].getDataSize());
					if (list.ContainsKey(0x20088004))
						list[0x20088004].setData((void*)((IntPtr)ConfigET083 + 1724), list[0x20088004].getDataSize());
					if (list.ContainsKey(0x20089018))
						list[0x20089018].setData((void*)((IntPtr)ConfigET083 + 1728), list[0x20089018].getDataSize());
					if (list.ContainsKey(0x2008A010))
						list[0x2008A010].setData((void*)((IntPtr)ConfigET083 + 1752), list[0x2008A010].getDataSize());
					if (list.ContainsKey(0x2008B004))
						list[0x2008B004].setData((void*)((IntPtr)ConfigET083 + 1768), list[0x2008B004].getDataSize());
					if (list.ContainsKey(0x2008C018))
						list[0x2008C018].setData((void*)((IntPtr)ConfigET083 + 1772), list[0x2008C018].getDataSize());
					if (list.ContainsKey(0x2008D010))
						list[0x2008D010].setData((void*)((IntPtr)ConfigET083 + 1796), list[0x2008D010].getDataSize());
					// Count 0x8E = 142 gives 1812 = 1152 + 44 * 15.
					if (list.ContainsKey(0x2008E004))
						list[0x2008E004].setData((void*)((IntPtr)ConfigET083 + 1812), list[0x2008E004].getDataSize());
					if (list.ContainsKey(0x2008F018))
						list[0x2008F018].setData((void*)((IntPtr)ConfigET083 + 1816), list[0x2008F018].getDataSize());
					if (list.ContainsKey(0x20090010))
						list[0x20090010].setData((void*)((IntPtr)ConfigET083 + 1840), list[0x20090010].getDataSize());
					if (list.ContainsKey(0x20091004))
						list[0x20091004].setData((void*)((IntPtr)ConfigET083 + 1856), list[0x20091004].getDataSize());
					if (list.ContainsKey(0x20092018))
						list[0x20092018].setData((void*)((IntPtr)ConfigET083 + 1860), list[0x20092018].getDataSize());
					if (list.ContainsKey(0x20093010))
						list[0x20093010].setData((void*)((IntPtr)ConfigET083 + 1884), list[0x20093010].getDataSize());
					if (list.ContainsKey(0x20094004))
						list[0x20094004].setData((void*)((IntPtr)ConfigET083 + 1900), list[0x20094004].getDataSize());
					if (list.ContainsKey(0x20095018))
						list[0x20095018].setData((void*)((IntPtr)ConfigET083 + 1904), list[0x20095018].getDataSize());
					if (list.ContainsKey(0x20096010))
						list[0x20096010].setData((void*)((IntPtr)ConfigET083 + 1928), list[0x20096010].getDataSize());
					if (list.ContainsKey(0x20097004))
						list[0x20097004].setData((void*)((IntPtr)ConfigET083 + 1944), list[0x20097004].getDataSize());
					if (list.ContainsKey(0x20098018))
						list[0x20098018].setData((void*)((IntPtr)ConfigET083 + 1948), list[0x20098018].getDataSize());
					if (list.ContainsKey(0x20099010))
						list[0x20099010].setData((void*)((IntPtr)ConfigET083 + 1972), list[0x20099010].getDataSize());
					// Count 0x9A = 154 gives 1988 = 1152 + 44 * 19.
					if (list.ContainsKey(0x2009A004))
						list[0x2009A004].setData((void*)((IntPtr)ConfigET083 + 1988), list[0x2009A004].getDataSize());
					if (list.ContainsKey(0x2009B018))
						list[0x2009B018].setData((void*)((IntPtr)ConfigET083 + 1992), list[0x2009B018].getDataSize());
					if (list.ContainsKey(0x2009C010))
						list[0x2009C010].setData((void*)((IntPtr)ConfigET083 + 2016), list[0x2009C010].getDataSize());
					if (list.ContainsKey(0x2009D004))
						list[0x2009D004].setData((void*)((IntPtr)ConfigET083 + 2032), list[0x2009D004].getDataSize());
					if (list.ContainsKey(0x2009E018))
						list[0x2009E018].setData((void*)((IntPtr)ConfigET083 + 2036), list[0x2009E018].getDataSize());
					if (list.ContainsKey(0x2009F010))
						list[0x2009F010].setData((void*)((IntPtr)ConfigET083 + 2060), list[0x2009F010].getDataSize());
					if (list.ContainsKey(0x200A0004))
						list[0x200A0004].setData((void*)((IntPtr)ConfigET083 + 2076), list[0x200A0004].getDataSize());
					if (list.ContainsKey(0x200A1018))
						list[0x200A1018].setData((void*)((IntPtr)ConfigET083 + 2080), list[0x200A1018].getDataSize());
					if (list.ContainsKey(0x200A2010))
						list[0x200A2010].setData((void*)((IntPtr)ConfigET083 + 2104), list[0x200A2010].getDataSize());
					if (list.ContainsKey(0x200A3004))
						list[0x200A3004].setData((void*)((IntPtr)ConfigET083 + 2120), list[0x200A3004].getDataSize());
					if (list.ContainsKey(0x200A4018))
						list[0x200A4018].setData((void*)((IntPtr)ConfigET083 + 2124), list[0x200A4018].getDataSize());
					if (list.ContainsKey(0x200A5010))
						list[0x200A5010].setData((void*)((IntPtr)ConfigET083 + 2148), list[0x200A5010].getDataSize());
					// Count 0xA6 = 166 gives 2164 = 1152 + 44 * 23.
					if (list.ContainsKey(0x200A6004))
						list[0x200A6004].setData((void*)((IntPtr)ConfigET083 + 2164), list[0x200A6004].getDataSize());
					if (list.ContainsKey(0x200A7018))
						list[0x200A7018].setData((void*)((IntPtr)ConfigET083 + 2168), list[0x200A7018].getDataSize());
					if (list.ContainsKey(0x200A8010))
						list[0x200A8010].setData((void*)((IntPtr)ConfigET083 + 2192), list[0x200A8010].getDataSize());
					if (list.ContainsKey(0x200A9004))
						list[0x200A9004].setData((void*)((IntPtr)ConfigET083 + 2208), list[0x200A9004].getDataSize());
					if (list.ContainsKey(0x200AA018))
						list[0x200AA018].setData((void*)((IntPtr)ConfigET083 + 2212), list[0x200AA018].getDataSize());
					if (list.ContainsKey(0x200AB010))
						list[0x200AB010].setData((void*)((IntPtr)ConfigET083 + 2236), list[0x200AB010].getDataSize());
					if (list.ContainsKey(0x200AC004))
						list[0x200AC004].setData((void*)((IntPtr)ConfigET083 + 2252), list[0x200AC004].getDataSize());
					if (list.ContainsKey(0x200AD018))
						list[0x200AD018].setData((void*)((IntPtr)ConfigET083 + 2256), list[0x200AD018].getDataSize());
					if (list.ContainsKey(0x200AE010))
						list[0x200AE010].setData((void*)((IntPtr)ConfigET083 + 2280), list[0x200AE010].getDataSize());
					if (list.ContainsKey(0x200AF004))
						list[0x200AF004].setData((void*)((IntPtr)ConfigET083 + 2296), list[0x200AF004].getDataSize());
					if (list.ContainsKey(0x200B0018))
						list[0x200B0018].setData((void*)((IntPtr)ConfigET083 + 2300), list[0x200B0018].getDataSize());
					if (list.ContainsKey(0x200B1010))
						list[0x200B1010].setData((void*)((IntPtr)ConfigET083 + 2324), list[0x200B1010].getDataSize());
					// Count 0xB2 = 178 gives 2340 = 1152 + 44 * 27.
					if (list.ContainsKey(0x200B2004))
						list[0x200B2004].setData((void*)((IntPtr)ConfigET083 + 2340), list[0x200B2004].getDataSize());
					if (list.ContainsKey(0x200B3018))
						list[0x200B3018].setData((void*)((IntPtr)ConfigET083 + 2344), list[0x200B3018].getDataSize());
					if (list.ContainsKey(0x200B4010))
						list[0x200B4010].setData((void*)((IntPtr)ConfigET083 + 2368), list[0x200B4010].getDataSize());
					if (list.ContainsKey(0x200B5004))
						list[0x200B5004].setData((void*)((IntPtr)ConfigET083 + 2384), list[0x200B5004].getDataSize());
					if (list.ContainsKey(0x200B6018))
						list[0x200B6018].setData((void*)((IntPtr)ConfigET083 + 2388), list[0x200B6018].getDataSize());
					if (list.ContainsKey(0x200B7010))
						list[0x200B7010].setData((void*)((IntPtr)ConfigET083 + 2412), list[0x200B7010].getDataSize());
					if (list.ContainsKey(0x200B8004))
						list[0x200B8004].setData((void*)((IntPtr)ConfigET083 + 2428), list[0x200B8004].getDataSize());
					if (list.ContainsKey(0x200B9018))
						list[0x200B9018].setData((void*)((IntPtr)ConfigET083 + 2432), list[0x200B9018].getDataSize());
					if (list.ContainsKey(0x200BA010))
						list[0x200BA010].setData((void*)((IntPtr)ConfigET083 + 2456), list[0x200BA010].getDataSize());
					if (list.ContainsKey(0x200BB004))
						list[0x200BB004].setData((void*)((IntPtr)ConfigET083 + 2472), list[0x200BB004].getDataSize());
					if (list.ContainsKey(0x200BC018))
						list[0x200BC018].setData((void*)((IntPtr)ConfigET083 + 2476), list[0x200BC018].getDataSize());
					if (list.ContainsKey(0x200BD010))
						list[0x200BD010].setData((void*)((IntPtr)ConfigET083 + 2500), list[0x200BD010].getDataSize());
					// Count 0xBE = 190 gives 2516 = 1152 + 44 * 31.
					if (list.ContainsKey(0x200BE004))
						list[0x200BE004].setData((void*)((IntPtr)ConfigET083 + 2516), list[0x200BE004].getDataSize());
					if (list.ContainsKey(0x200BF018))
						list[0x200BF018].setData((void*)((IntPtr)ConfigET083 + 2520), list[0x200BF018].getDataSize());
					// 0x200C0010 at 2544 matches SENDER key 192, the last +28 place.
					if (list.ContainsKey(0x200C0010))
						list[0x200C0010].setData((void*)((IntPtr)ConfigET083 + 2544), list[0x200C0010].getDataSize());
					// 0x200C1003 at 2560 matches key 193. The 3-then-24 pairs run from here to
					// 0x200D0018 at 2752.
					if (list.ContainsKey(0x200C1003))
						list[0x200C1003].setData((void*)((IntPtr)ConfigET083 + 2560), list[0x200C1003].getDataSize());
					if (list.ContainsKey(0x200C2018))
						list[0x200C2018].setData((void*)((IntPtr)ConfigET083 + 2563), list[0x200C2018].getDataSize());
					if (list.ContainsKey(0x200C3003))
						list[0x200C3003].setData((void*)((IntPtr)ConfigET083 + 2587), list[0x200C3003].getDataSize());
					if (list.ContainsKey(0x200C4018))
						list[0x200C4018].setData((void*)((IntPtr)ConfigET083 + 2590), list[0x200C4018].getDataSize());
					if (list.ContainsKey(0x200C5003))
						list[0x200C5003].setData((void*)((IntPtr)ConfigET083 + 2614), list[0x200C5003].getDataSize());
					if (list.ContainsKey(0x200C6018))
						list[0x200C6018].setData((void*)((IntPtr)ConfigET083 + 2617), list[0x200C6018].getDataSize());
					if (list.ContainsKey(0x200C7003))
						list[0x200C7003].setData((void*)((IntPtr)ConfigET083 + 2641), list[0x200C7003].getDataSize());
					// Count 0xC8 = 200 gives 2563 + 27 * 3 = 2644.
					if (list.ContainsKey(0x200C8018))
						list[0x200C8018].setData((void*)((IntPtr)ConfigET083 + 2644), list[0x200C8018].getDataSize());
					if (list.ContainsKey(0x200C9003))
						list[0x200C9003].setData((void*)((IntPtr)ConfigET083 + 2668), list[0x200C9003].getDataSize());
					if (list.ContainsKey(0x200CA018))
						list[0x200CA018].setData((void*)((IntPtr)ConfigET083 + 2671), list[0x200CA018].getDataSize());
					if (list.ContainsKey(0x200CB003))
						list[0x200CB003].setData((void*)((IntPtr)ConfigET083 + 2695), list[0x200CB003].getDataSize());
					if (list.ContainsKey(0x200CC018))
						list[0x200CC018].setData((void*)((IntPtr)ConfigET083 + 2698), list[0x200CC018].getDataSize());
					if (list.ContainsKey(0x200CD003))
						list[0x200CD003].setData((void*)((IntPtr)ConfigET083 + 2722), list[0x200CD003].getDataSize());
					if (list.ContainsKey(0x200CE018))
						list[0x200CE018].setData((void*)((IntPtr)ConfigET083 + 2725), list[0x200CE018].getDataSize());
					if (list.ContainsKey(0x200CF003))
						list[0x200CF003].setData((void*)((IntPtr)ConfigET083 + 2749), list[0x200CF003].getDataSize());
					// Count 0xD0 = 208 gives 2752. This is the last key whose count matches the
					// SENDER key.
					if (list.ContainsKey(0x200D0018))
						list[0x200D0018].setData((void*)((IntPtr)ConfigET083 + 2752), list[0x200D0018].getDataSize());
					// The receiving side skips the sending side's 2776 to 3666 range at this
					// point. Those bytes are read later through the 0x1000xxxx keys that begin at
					// 2776.
					if (list.ContainsKey(0x200D1018))
						list[0x200D1018].setData((void*)((IntPtr)ConfigET083 + 3666), list[0x200D1018].getDataSize());
					// 3690 = 3666 + 24. These keys cover the same ten 24-byte offsets as SENDER
					// keys 248 to 257.
					if (list.ContainsKey(0x200D2018))
						list[0x200D2018].setData((void*)((IntPtr)ConfigET083 + 3690), list[0x200D2018].getDataSize());
					if (list.ContainsKey(0x200D3018))
						list[0x200D3018].setData((void*)((IntPtr)ConfigET083 + 3714), list[0x200D3018].getDataSize());
					if (list.ContainsKey(0x200D4018))
						list[0x200D4018].setData((void*)((IntPtr)ConfigET083 + 3738), list[0x200D4018].getDataSize());
					if (list.ContainsKey(0x200D5018))
						list[0x200D5018].setData((void*)((IntPtr)ConfigET083 + 3762), list[0x200D5018].getDataSize());
					// 0x200D6018 reads 3666 + 5 * 24 = 3786.
					if (list.ContainsKey(0x200D6018))
						list[0x200D6018].setData((void*)((IntPtr)ConfigET083 + 3786), list[0x200D6018].getDataSize());
					if (list.ContainsKey(0x200D7018))
						list[0x200D7018].setData((void*)((IntPtr)ConfigET083 + 3810), list[0x200D7018].getDataSize());
					if (list.ContainsKey(0x200D8018))
						list[0x200D8018].setData((void*)((IntPtr)ConfigET083 + 3834), list[0x200D8018].getDataSize());
					if (list.ContainsKey(0x200D9018))
						list[0x200D9018].setData((void*)((IntPtr)ConfigET083 + 3858), list[0x200D9018].getDataSize());
					// 0x200DA018 at 3882 matches SENDER key 257.
					if (list.ContainsKey(0x200DA018))
						list[0x200DA018].setData((void*)((IntPtr)ConfigET083 + 3882), list[0x200DA018].getDataSize());
					// 3882 + 35 = 3917. The offsets 3912 and 3916 come later, as 0x10025001 and
					// 0x10026001.
					if (list.ContainsKey(0x200DB018))
						list[0x200DB018].setData((void*)((IntPtr)ConfigET083 + 3917), list[0x200DB018].getDataSize());
					// These keys read the pairs at 5028/5064 through 5224, which are 40 bytes
					// apart.
					if (list.ContainsKey(0x200DC022))
						list[0x200DC022].setData((void*)((IntPtr)ConfigET083 + 5028), list[0x200DC022].getDataSize());
					// 5064 is 5028 + 36. Each pair here reads 5028 + 40p and 5064 + 40p.
					if (list.ContainsKey(0x200DD004))
						list[0x200DD004].setData((void*)((IntPtr)ConfigET083 + 5064), list[0x200DD004].getDataSize());
					if (list.ContainsKey(0x200DE022))
						list[0x200DE022].setData((void*)((IntPtr)ConfigET083 + 5068), list[0x200DE022].getDataSize());
					if (list.ContainsKey(0x200DF004))
						list[0x200DF004].setData((void*)((IntPtr)ConfigET083 + 5104), list[0x200DF004].getDataSize());
					if (list.ContainsKey(0x200E0022))
						list[0x200E0022].setData((void*)((IntPtr)ConfigET083 + 5108), list[0x200E0022].getDataSize());
					// 0x200E1004 is p = 2: 5064 + 80 = 5144.
					if (list.ContainsKey(0x200E1004))
						list[0x200E1004].setData((void*)((IntPtr)ConfigET083 + 5144), list[0x200E1004].getDataSize());
					if (list.ContainsKey(0x200E2022))
						list[0x200E2022].setData((void*)((IntPtr)ConfigET083 + 5148), list[0x200E2022].getDataSize());
					if (list.ContainsKey(0x200E3004))
						list[0x200E3004].setData((void*)((IntPtr)ConfigET083 + 5184), list[0x200E3004].getDataSize());
					if (list.ContainsKey(0x200E4022))
						list[0x200E4022].setData((void*)((IntPtr)ConfigET083 + 5188), list[0x200E4022].getDataSize());
					// 0x200E5004 at 5224 is the last 0x2000 key. The 0x1000 keys later go from
					// 5024 to 5228, so 5028..5224 are handed out only here.
					if (list.ContainsKey(0x200E5004))
						list[0x200E5004].setData((void*)((IntPtr)ConfigET083 + 5224), list[0x200E5004].getDataSize());
					// From here on, the 0x1000xxxx keys read the same general-settings region that
					// the sending side reads with keys 210 and onward.
					if (list.ContainsKey(0x10001004))
						list[0x10001004].setData((void*)((IntPtr)ConfigET083 + 2776), list[0x10001004].getDataSize());
					// 0x10001004 at 2776 through 0x10008004 at 2804 are the same eight ints that
					// SENDER keys 209 to 216 read.
					if (list.ContainsKey(0x10002004))
						list[0x10002004].setData((void*)((IntPtr)ConfigET083 + 2780), list[0x10002004].getDataSize());
					if (list.ContainsKey(0x10003004))
						list[0x10003004].setData((void*)((IntPtr)ConfigET083 + 2784), list[0x10003004].getDataSize());
					if (list.ContainsKey(0x10004004))
						list[0x10004004].setData((void*)((IntPtr)ConfigET083 + 2788), list[0x10004004].getDataSize());
					if (list.ContainsKey(0x10005004))
						list[0x10005004].setData((void*)((IntPtr)ConfigET083 + 2792), list[0x10005004].getDataSize());
					if (list.ContainsKey(0x10006004))
						list[0x10006004].setData((void*)((IntPtr)ConfigET083 + 2796), list[0x10006004].getDataSize());
					if (list.ContainsKey(0x10007004))
						list[0x10007004].setData((void*)((IntPtr)ConfigET083 + 2800), list[0x10007004].getDataSize());
					if (list.ContainsKey(0x10008004))
						list[0x10008004].setData((void*)((IntPtr)ConfigET083 + 2804), list[0x10008004].getDataSize());
					// 0x10009010 at 2808 starts the 16-byte steps up to 2872, like SENDER keys 217
					// to 221.
					if (list.ContainsKey(0x10009010))
						list[0x10009010].setData((void*)((IntPtr)ConfigET083 + 2808), list[0x10009010].getDataSize());
					if (list.ContainsKey(0x1000A010))
						list[0x1000A010].setData((void*)((IntPtr)ConfigET083 + 2824), list[0x1000A010].getDataSize());
					if (list.ContainsKey(0x1000B010))
						list[0x1000B010].setData((void*)((IntPtr)ConfigET083 + 2840), list[0x1000B010].getDataSize());
					if (list.ContainsKey(0x1000C010))
						list[0x1000C010].setData((void*)((IntPtr)ConfigET083 + 2856), list[0x1000C010].getDataSize());
					if (list.ContainsKey(0x1000D010))
						list[0x1000D010].setData((void*)((IntPtr)ConfigET083 + 2872), list[0x1000D010].getDataSize());
					// 2888 and 2889 follow 2872 + 16. The next read jumps to 2904.
					if (list.ContainsKey(0x1000E001))
						list[0x1000E001].setData((void*)((IntPtr)ConfigET083 + 2888), list[0x1000E001].getDataSize());
					if (list.ContainsKey(0x1000F001))
						list[0x1000F001].setData((void*)((IntPtr)ConfigET083 + 2889), list[0x1000F001].getDataSize());
					// The receiving side has no key for offsets 2892 to 2900, so those bytes are
					// not copied on this side.
					if (list.ContainsKey(0x10010009))
						list[0x10010009].setData((void*)((IntPtr)ConfigET083 + 2904), list[0x10010009].getDataSize());
					// 2904 + 9 = 2913, then 2913 + 64 = 2977.
					if (list.ContainsKey(0x10011040))
						list[0x10011040].setData((void*)((IntPtr)ConfigET083 + 2913), list[0x10011040].getDataSize());
					if (list.ContainsKey(0x10012010))
						list[0x10012010].setData((void*)((IntPtr)ConfigET083 + 2977), list[0x10012010].getDataSize());
					if (list.ContainsKey(0x10013010))
						list[0x10013010].setData((void*)((IntPtr)ConfigET083 + 2993), list[0x10013010].getDataSize());
					// 2993 + 16 = 3009. The three 32-byte steps end at 3105.
					if (list.ContainsKey(0x10014020))
						list[0x10014020].setData((void*)((IntPtr)ConfigET083 + 3009), list[0x10014020].getDataSize());
					if (list.ContainsKey(0x10015020))
						list[0x10015020].setData((void*)((IntPtr)ConfigET083 + 3041), list[0x10015020].getDataSize());
					if (list.ContainsKey(0x10016020))
						list[0x10016020].setData((void*)((IntPtr)ConfigET083 + 3073), list[0x10016020].getDataSize());
					if (list.ContainsKey(0x10017001))
						list[0x10017001].setData((void*)((IntPtr)ConfigET083 + 3105), list[0x10017001].getDataSize());
					// 3105 + 3 = 3108, then 3112, 3116 and 3120, four bytes apart.
					if (list.ContainsKey(0x10018004))
						list[0x10018004].setData((void*)((IntPtr)ConfigET083 + 3108), list[0x10018004].getDataSize());
					if (list.ContainsKey(0x10019004))
						list[0x10019004].setData((void*)((IntPtr)ConfigET083 + 3112), list[0x10019004].getDataSize());
					if (list.ContainsKey(0x1001A004))
						list[0x1001A004].setData((void*)((IntPtr)ConfigET083 + 3116), list[0x1001A004].getDataSize());
					// 3120 is the last offset below 3588 on this side. Nothing here reads
					// 3121..3587, which the SENDER branch covers with keys 644 to 656.
					if (list.ContainsKey(0x1001B001))
						list[0x1001B001].setData((void*)((IntPtr)ConfigET083 + 3120), list[0x1001B001].getDataSize());
					if (list.ContainsKey(0x1001C001))
						list[0x1001C001].setData((void*)((IntPtr)ConfigET083 + 3588), list[0x1001C001].getDataSize());
					// 3588 + 1 = 3589, then 3593, 3604 and 3612. These are the same gaps of 1, 4,
					// 11 and 8 as SENDER keys 239 to 243.
					if (list.ContainsKey(0x1001D004))
						list[0x1001D004].setData((void*)((IntPtr)ConfigET083 + 3589), list[0x1001D004].getDataSize());
					if (list.ContainsKey(0x1001E005))
						list[0x1001E005].setData((void*)((IntPtr)ConfigET083 + 3593), list[0x1001E005].getDataSize());
					if (list.ContainsKey(0x1001F004))
						list[0x1001F004].setData((void*)((IntPtr)ConfigET083 + 3604), list[0x1001F004].getDataSize());
					if (list.ContainsKey(0x10020001))
						list[0x10020001].setData((void*)((IntPtr)ConfigET083 + 3612), list[0x10020001].getDataSize());
					// 3613, 3629 and 3645 step 16, and 3661 is the last before the jump. The
					// offsets 3666..3882 were already read under 0x200D1018..0x200DA018.
					if (list.ContainsKey(0x10021010))
						list[0x10021010].setData((void*)((IntPtr)ConfigET083 + 3613), list[0x10021010].getDataSize());
					if (list.ContainsKey(0x10022010))
						list[0x10022010].setData((void*)((IntPtr)ConfigET083 + 3629), list[0x10022010].getDataSize());
					if (list.ContainsKey(0x10023010))
						list[0x10023010].setData((void*)((IntPtr)ConfigET083 + 3645), list[0x10023010].getDataSize());
					if (list.ContainsKey(0x10024005))
						list[0x10024005].setData((void*)((IntPtr)ConfigET083 + 3661), list[0x10024005].getDataSize());
					// 3912 is SENDER key 259's offset and comes after the 24-byte run.
					if (list.ContainsKey(0x10025001))
						list[0x10025001].setData((void*)((IntPtr)ConfigET083 + 3912), list[0x10025001].getDataSize());
					if (list.ContainsKey(0x10026001))
						list[0x10026001].setData((void*)((IntPtr)ConfigET083 + 3916), list[0x10026001].getDataSize());
					// 3941 = 3917 + 24, followed by 3944 and 3945.
					if (list.ContainsKey(0x10027003))
						list[0x10027003].setData((void*)((IntPtr)ConfigET083 + 3941), list[0x10027003].getDataSize());
					if (list.ContainsKey(0x10028001))
						list[0x10028001].setData((void*)((IntPtr)ConfigET083 + 3944), list[0x10028001].getDataSize());
					if (list.ContainsKey(0x10029010))
						list[0x10029010].setData((void*)((IntPtr)ConfigET083 + 3945), list[0x10029010].getDataSize());
					// 3945 + 17 = 3962. The offset 3961 (SENDER key 266) is not read here.
					if (list.ContainsKey(0x1002A001))
						list[0x1002A001].setData((void*)((IntPtr)ConfigET083 + 3962), list[0x1002A001].getDataSize());
					// 0x1002B001..0x10031001 read 3964..3970, places +0..+6 of the first 16-byte
					// group.
					if (list.ContainsKey(0x1002B001))
						list[0x1002B001].setData((void*)((IntPtr)ConfigET083 + 3964), list[0x1002B001].getDataSize());
					if (list.ContainsKey(0x1002C001))
						list[0x1002C001].setData((void*)((IntPtr)ConfigET083 + 3965), list[0x1002C001].getDataSize());
					if (list.ContainsKey(0x1002D001))
						list[0x1002D001].setData((void*)((IntPtr)ConfigET083 + 3966), list[0x1002D001].getDataSize());
					if (list.ContainsKey(0x1002E001))
						list[0x1002E001].setData((void*)((IntPtr)ConfigET083 + 3967), list[0x1002E001].getDataSize());
					if (list.ContainsKey(0x1002F001))
						list[0x1002F001].setData((void*)((IntPtr)ConfigET083 + 3968), list[0x1002F001].getDataSize());
					if (list.ContainsKey(0x10030001))
						list[0x10030001].setData((void*)((IntPtr)ConfigET083 + 3969), list[0x10030001].getDataSize());
					if (list.ContainsKey(0x10031001))
						list[0x10031001].setData((void*)((IntPtr)ConfigET083 + 3970), list[0x10031001].getDataSize());
					// 3972, 3974 and 3976 are that group's +8, +10 and +12, and 0x10035001 at 3978
					// is +14.
					if (list.ContainsKey(0x10032002))
						list[0x10032002].setData((void*)((IntPtr)ConfigET083 + 3972), list[0x10032002].getDataSize());
					if (list.ContainsKey(0x10033002))
						list[0x10033002].setData((void*)((IntPtr)ConfigET083 + 3974), list[0x10033002].getDataSize());
					if (list.ContainsKey(0x10034002))
						list[0x10034002].setData((void*)((IntPtr)ConfigET083 + 3976), list[0x10034002].getDataSize());
					if (list.ContainsKey(0x10035001))
						list[0x10035001].setData((void*)((IntPtr)ConfigET083 + 3978), list[0x10035001].getDataSize());
					// 3980 = 3964 + 16 starts the second group, which is read in the same shape up
					// to 3994.
					if (list.ContainsKey(0x10036001))
						list[0x10036001].setData((void*)((IntPtr)ConfigET083 + 3980), list[0x10036001].getDataSize());
					if (list.ContainsKey(0x10037001))
						list[0x10037001].setData((void*)((IntPtr)ConfigET083 + 3981), list[0x10037001].getDataSize());
					if (list.ContainsKey(0x10038001))
						list[0x10038001].setData((void*)((IntPtr)ConfigET083 + 3982), list[0x10038001].getDataSize());
					if (list.ContainsKey(0x10039001))
						list[0x10039001].setData((void*)((IntPtr)ConfigET083 + 3983), list[0x10039001].getDataSize());
					if (list.ContainsKey(0x1003A001))
						list[0x1003A001].setData((void*)((IntPtr)ConfigET083 + 3984), list[0x1003A001].getDataSize());
					if (list.ContainsKey(0x1003B001))
						list[0x1003B001].setData((void*)((IntPtr)ConfigET083 + 3985), list[0x1003B001].getDataSize());
					if (list.ContainsKey(0x1003C001))
						list[0x1003C001].setData((void*)((IntPtr)ConfigET083 + 3986), list[0x1003C001].getDataSize());
					// 3988, 3990 and 3992 are the second group's +8, +10 and +12.
					if (list.ContainsKey(0x1003D002))
						list[0x1003D002].setData((void*)((IntPtr)ConfigET083 + 3988), list[0x1003D002].getDataSize());
					if (list.ContainsKey(0x1003E002))
						list[0x1003E002].setData((void*)((IntPtr)ConfigET083 + 3990), list[0x1003E002].getDataSize());
					if (list.ContainsKey(0x1003F002))
						list[0x1003F002].setData((void*)((IntPtr)ConfigET083 + 3992), list[0x1003F002].getDataSize());
					if (list.ContainsKey(0x10040001))
						list[0x10040001].setData((void*)((IntPtr)ConfigET083 + 3994), list[0x10040001].getDataSize());
					// 3994 + 2 = 3996, then 3998 and 4000.
					if (list.ContainsKey(0x10041002))
						list[0x10041002].setData((void*)((IntPtr)ConfigET083 + 3996), list[0x10041002].getDataSize());
					// 3998 and 4000 match the GSM save's 16-bit atoi value and its zeroed byte.
					if (list.ContainsKey(0x10042002))
						list[0x10042002].setData((void*)((IntPtr)ConfigET083 + 3998), list[0x10042002].getDataSize());
					if (list.ContainsKey(0x10043001))
						list[0x10043001].setData((void*)((IntPtr)ConfigET083 + 4000), list[0x10043001].getDataSize());
					if (list.ContainsKey(0x10044001))
						list[0x10044001].setData((void*)((IntPtr)ConfigET083 + 4001), list[0x10044001].getDataSize());
					// 4002 + 3 = 4005, then 16-byte steps to 4021, 4037 and 4053.
					if (list.ContainsKey(0x10045003))
						list[0x10045003].setData((void*)((IntPtr)ConfigET083 + 4002), list[0x10045003].getDataSize());
					if (list.ContainsKey(0x10046010))
						list[0x10046010].setData((void*)((IntPtr)ConfigET083 + 4005), list[0x10046010].getDataSize());
					if (list.ContainsKey(0x10047010))
						list[0x10047010].setData((void*)((IntPtr)ConfigET083 + 4021), list[0x10047010].getDataSize());
					if (list.ContainsKey(0x10048010))
						list[0x10048010].setData((void*)((IntPtr)ConfigET083 + 4037), list[0x10048010].getDataSize());
					if (list.ContainsKey(0x10049003))
						list[0x10049003].setData((void*)((IntPtr)ConfigET083 + 4053), list[0x10049003].getDataSize());
					if (list.ContainsKey(0x1004A001))
						list[0x1004A001].setData((void*)((IntPtr)ConfigET083 + 4056), list[0x1004A001].getDataSize());
					// 4057 and 4067 are 10 apart, like the two texts the GSM save copies.
					if (list.ContainsKey(0x1004B00A))
						list[0x1004B00A].setData((void*)((IntPtr)ConfigET083 + 4057), list[0x1004B00A].getDataSize());
					if (list.ContainsKey(0x1004C00A))
						list[0x1004C00A].setData((void*)((IntPtr)ConfigET083 + 4067), list[0x1004C00A].getDataSize());
					if (list.ContainsKey(0x1004D001))
						list[0x1004D001].setData((void*)((IntPtr)ConfigET083 + 4077), list[0x1004D001].getDataSize());
					// 4078 + 7 = 4085. The offsets 4080, 4082 and 4084 are not read on this side.
					if (list.ContainsKey(0x1004E002))
						list[0x1004E002].setData((void*)((IntPtr)ConfigET083 + 4078), list[0x1004E002].getDataSize());
					if (list.ContainsKey(0x1004F001))
						list[0x1004F001].setData((void*)((IntPtr)ConfigET083 + 4085), list[0x1004F001].getDataSize());
					// 4086 + 7 = 4093, 4093 + 7 = 4100, and 4100 + 17 = 4117.
					if (list.ContainsKey(0x10050007))
						list[0x10050007].setData((void*)((IntPtr)ConfigET083 + 4086), list[0x10050007].getDataSize());
					if (list.ContainsKey(0x10051007))
						list[0x10051007].setData((void*)((IntPtr)ConfigET083 + 4093), list[0x10051007].getDataSize());
					if (list.ContainsKey(0x10052011))
						list[0x10052011].setData((void*)((IntPtr)ConfigET083 + 4100), list[0x10052011].getDataSize());
					if (list.ContainsKey(0x10053001))
						list[0x10053001].setData((void*)((IntPtr)ConfigET083 + 4117), list[0x10053001].getDataSize());
					// 4118 + 10 = 4128.
					if (list.ContainsKey(0x1005400A))
						list[0x1005400A].setData((void*)((IntPtr)ConfigET083 + 4118), list[0x1005400A].getDataSize());
					// Here 4128 is read in layout order. On the sending side the same field is
					// read by key 639, which comes last.
					if (list.ContainsKey(0x10055001))
						list[0x10055001].setData((void*)((IntPtr)ConfigET083 + 4128), list[0x10055001].getDataSize());
					// 4128 + 16 = 4144. SENDER keys 313 and 314 at 4129 and 4132 have no key here.
					if (list.ContainsKey(0x10056001))
						list[0x10056001].setData((void*)((IntPtr)ConfigET083 + 4144), list[0x10056001].getDataSize());
					if (list.ContainsKey(0x10057002))
						list[0x10057002].setData((void*)((IntPtr)ConfigET083 + 4146), list[0x10057002].getDataSize());
					if (list.ContainsKey(0x10058001))
						list[0x10058001].setData((void*)((IntPtr)ConfigET083 + 4148), list[0x10058001].getDataSize());
					if (list.ContainsKey(0x10059002))
						list[0x10059002].setData((void*)((IntPtr)ConfigET083 + 4150), list[0x10059002].getDataSize());
					if (list.ContainsKey(0x1005A001))
						list[0x1005A001].setData((void*)((IntPtr)ConfigET083 + 4152), list[0x1005A001].getDataSize());
					// From 4146, 2-byte steps reach 4166. Then comes 4168, followed by a 64-byte
					// gap to 4232.
					if (list.ContainsKey(0x1005B002))
						list[0x1005B002].setData((void*)((IntPtr)ConfigET083 + 4154), list[0x1005B002].getDataSize());
					if (list.ContainsKey(0x1005C001))
						list[0x1005C001].setData((void*)((IntPtr)ConfigET083 + 4156), list[0x1005C001].getDataSize());
					if (list.ContainsKey(0x1005D002))
						list[0x1005D002].setData((void*)((IntPtr)ConfigET083 + 4158), list[0x1005D002].getDataSize());
					if (list.ContainsKey(0x1005E001))
						list[0x1005E001].setData((void*)((IntPtr)ConfigET083 + 4160), list[0x1005E001].getDataSize());
					if (list.ContainsKey(0x1005F002))
						list[0x1005F002].setData((void*)((IntPtr)ConfigET083 + 4162), list[0x1005F002].getDataSize());
					if (list.ContainsKey(0x10060001))
						list[0x10060001].setData((void*)((IntPtr)ConfigET083 + 4164), list[0x10060001].getDataSize());
					if (list.ContainsKey(0x10061002))
						list[0x10061002].setData((void*)((IntPtr)ConfigET083 + 4166), list[0x10061002].getDataSize());
					if (list.ContainsKey(0x10062040))
						list[0x10062040].setData((void*)((IntPtr)ConfigET083 + 4168), list[0x10062040].getDataSize());
					if (list.ContainsKey(0x10063002))
						list[0x10063002].setData((void*)((IntPtr)ConfigET083 + 4232), list[0x10063002].getDataSize());
					if (list.ContainsKey(0x10064001))
						list[0x10064001].setData((void*)((IntPtr)ConfigET083 + 4234), list[0x10064001].getDataSize());
					// 4234 + 1 = 4235, 4235 + 20 = 4255, then 4256.
					if (list.ContainsKey(0x10065014))
						list[0x10065014].setData((void*)((IntPtr)ConfigET083 + 4235), list[0x10065014].getDataSize());
					if (list.ContainsKey(0x10066001))
						list[0x10066001].setData((void*)((IntPtr)ConfigET083 + 4255), list[0x10066001].getDataSize());
					if (list.ContainsKey(0x10067040))
						list[0x10067040].setData((void*)((IntPtr)ConfigET083 + 4256), list[0x10067040].getDataSize());
					// 0x10068004..0x1006E040 read 4320..4340, the block that repeats 84 bytes
					// later.
					if (list.ContainsKey(0x10068004))
						list[0x10068004].setData((void*)((IntPtr)ConfigET083 + 4320), list[0x10068004].getDataSize());
					if (list.ContainsKey(0x10069001))
						list[0x10069001].setData((void*)((IntPtr)ConfigET083 + 4324), list[0x10069001].getDataSize());
					if (list.ContainsKey(0x1006A001))
						list[0x1006A001].setData((void*)((IntPtr)ConfigET083 + 4325), list[0x1006A001].getDataSize());
					if (list.ContainsKey(0x1006B004))
						list[0x1006B004].setData((void*)((IntPtr)ConfigET083 + 4328), list[0x1006B004].getDataSize());
					if (list.ContainsKey(0x1006C004))
						list[0x1006C004].setData((void*)((IntPtr)ConfigET083 + 4332), list[0x1006C004].getDataSize());
					if (list.ContainsKey(0x1006D001))
						list[0x1006D001].setData((void*)((IntPtr)ConfigET083 + 4336), list[0x1006D001].getDataSize());
					if (list.ContainsKey(0x1006E040))
						list[0x1006E040].setData((void*)((IntPtr)ConfigET083 + 4340), list[0x1006E040].getDataSize());
					// 4404 = 4320 + 84.
					if (list.ContainsKey(0x1006F004))
						list[0x1006F004].setData((void*)((IntPtr)ConfigET083 + 4404), list[0x1006F004].getDataSize());
					if (list.ContainsKey(0x10070001))
						list[0x10070001].setData((void*)((IntPtr)ConfigET083 + 4408), list[0x10070001].getDataSize());
					if (list.ContainsKey(0x10071001))
						list[0x10071001].setData((void*)((IntPtr)ConfigET083 + 4409), list[0x10071001].getDataSize());
					if (list.ContainsKey(0x10072004))
						list[0x10072004].setData((void*)((IntPtr)ConfigET083 + 4412), list[0x10072004].getDataSize());
					if (list.ContainsKey(0x10073004))
						list[0x10073004].setData((void*)((IntPtr)ConfigET083 + 4416), list[0x10073004].getDataSize());
					if (list.ContainsKey(0x10074001))
						list[0x10074001].setData((void*)((IntPtr)ConfigET083 + 4420), list[0x10074001].getDataSize());
					if (list.ContainsKey(0x10075040))
						list[0x10075040].setData((void*)((IntPtr)ConfigET083 + 4424), list[0x10075040].getDataSize());
					// 4488 = 4320 + 168. The offset 4508 = 4340 + 168 is read after the jump to
					// 4136.
					if (list.ContainsKey(0x10076004))
						list[0x10076004].setData((void*)((IntPtr)ConfigET083 + 4488), list[0x10076004].getDataSize());
					if (list.ContainsKey(0x10077001))
						list[0x10077001].setData((void*)((IntPtr)ConfigET083 + 4492), list[0x10077001].getDataSize());
					if (list.ContainsKey(0x10078001))
						list[0x10078001].setData((void*)((IntPtr)ConfigET083 + 4493), list[0x10078001].getDataSize());
					if (list.ContainsKey(0x10079004))
						list[0x10079004].setData((void*)((IntPtr)ConfigET083 + 4496), list[0x10079004].getDataSize());
					if (list.ContainsKey(0x1007A004))
						list[0x1007A004].setData((void*)((IntPtr)ConfigET083 + 4500), list[0x1007A004].getDataSize());
					if (list.ContainsKey(0x1007B001))
						list[0x1007B001].setData((void*)((IntPtr)ConfigET083 + 4504), list[0x1007B001].getDataSize());
					// The jump back to 4136 and 4140 comes at the same point as SENDER keys 353
					// and 354.
					if (list.ContainsKey(0x1007C001))
						list[0x1007C001].setData((void*)((IntPtr)ConfigET083 + 4136), list[0x1007C001].getDataSize());
					if (list.ContainsKey(0x1007D004))
						list[0x1007D004].setData((void*)((IntPtr)ConfigET083 + 4140), list[0x1007D004].getDataSize());
					if (list.ContainsKey(0x1007E001))
						list[0x1007E001].setData((void*)((IntPtr)ConfigET083 + 4508), list[0x1007E001].getDataSize());
					if (list.ContainsKey(0x1007F004))
						list[0x1007F004].setData((void*)((IntPtr)ConfigET083 + 4512), list[0x1007F004].getDataSize());
					if (list.ContainsKey(0x10080001))
						list[0x10080001].setData((void*)((IntPtr)ConfigET083 + 4516), list[0x10080001].getDataSize());
					// 4516 + 1 = 4517, then 4533 and 4549 at 16-byte steps.
					if (list.ContainsKey(0x10081010))
						list[0x10081010].setData((void*)((IntPtr)ConfigET083 + 4517), list[0x10081010].getDataSize());
					if (list.ContainsKey(0x10082010))
						list[0x10082010].setData((void*)((IntPtr)ConfigET083 + 4533), list[0x10082010].getDataSize());
					if (list.ContainsKey(0x10083001))
						list[0x10083001].setData((void*)((IntPtr)ConfigET083 + 4549), list[0x10083001].getDataSize());
					if (list.ContainsKey(0x10084001))
						list[0x10084001].setData((void*)((IntPtr)ConfigET083 + 4550), list[0x10084001].getDataSize());
					if (list.ContainsKey(0x10085001))
						list[0x10085001].setData((void*)((IntPtr)ConfigET083 + 4551), list[0x10085001].getDataSize());
					if (list.ContainsKey(0x10086001))
						list[0x10086001].setData((void*)((IntPtr)ConfigET083 + 4552), list[0x10086001].getDataSize());
					if (list.ContainsKey(0x10087001))
						list[0x10087001].setData((void*)((IntPtr)ConfigET083 + 4553), list[0x10087001].getDataSize());
					if (list.ContainsKey(0x10088001))
						list[0x10088001].setData((void*)((IntPtr)ConfigET083 + 4554), list[0x10088001].getDataSize());
					// 4556 is the last offset before 4590. The offsets 4560..4568 have no key on
					// this side.
					if (list.ContainsKey(0x10089004))
						list[0x10089004].setData((void*)((IntPtr)ConfigET083 + 4556), list[0x10089004].getDataSize());
					if (list.ContainsKey(0x1008A001))
						list[0x1008A001].setData((void*)((IntPtr)ConfigET083 + 4590), list[0x1008A001].getDataSize());
					// 0x1008B005 to 0x10093005 step 5 from 4591 to 4631, starting with 4591 + 5 =
					// 4596.
					if (list.ContainsKey(0x1008B005))
						list[0x1008B005].setData((void*)((IntPtr)ConfigET083 + 4591), list[0x1008B005].getDataSize());
					if (list.ContainsKey(0x1008C005))
						list[0x1008C005].setData((void*)((IntPtr)ConfigET083 + 4596), list[0x1008C005].getDataSize());
					if (list.ContainsKey(0x1008D005))
						list[0x1008D005].setData((void*)((IntPtr)ConfigET083 + 4601), list[0x1008D005].getDataSize());
					if (list.ContainsKey(0x1008E005))
						list[0x1008E005].setData((void*)((IntPtr)ConfigET083 + 4606), list[0x1008E005].getDataSize());
					if (list.ContainsKey(0x1008F005))
						list[0x1008F005].setData((void*)((IntPtr)ConfigET083 + 4611), list[0x1008F005].getDataSize());
					if (list.ContainsKey(0x10090005))
						list[0x10090005].setData((void*)((IntPtr)ConfigET083 + 4616), list[0x10090005].getDataSize());
					if (list.ContainsKey(0x10091005))
						list[0x10091005].setData((void*)((IntPtr)ConfigET083 + 4621), list[0x10091005].getDataSize());
					if (list.ContainsKey(0x10092005))
						list[0x10092005].setData((void*)((IntPtr)ConfigET083 + 4626), list[0x10092005].getDataSize());
					if (list.ContainsKey(0x10093005))
						list[0x10093005].setData((void*)((IntPtr)ConfigET083 + 4631), list[0x10093005].getDataSize());
					// 4636 is followed by the jump to 5244. The offsets 4637 and 4640 are read
					// only on the SENDER side.
					if (list.ContainsKey(0x10094001))
						list[0x10094001].setData((void*)((IntPtr)ConfigET083 + 4636), list[0x10094001].getDataSize());
					if (list.ContainsKey(0x10095001))
						list[0x10095001].setData((void*)((IntPtr)ConfigET083 + 5244), list[0x10095001].getDataSize());
					if (list.ContainsKey(0x10096001))
						list[0x10096001].setData((void*)((IntPtr)ConfigET083 + 5245), list[0x10096001].getDataSize());
					if (list.ContainsKey(0x10097001))
						list[0x10097001].setData((void*)((IntPtr)ConfigET083 + 5246), list[0x10097001].getDataSize());
					// 5250 does not come next here. It follows 5240, as 0x1011C001.
					if (list.ContainsKey(0x10098002))
						list[0x10098002].setData((void*)((IntPtr)ConfigET083 + 5248), list[0x10098002].getDataSize());
					// The receiving side starts at 4654, while the sending side also reads 4653.
					// So the byte at 4653 is never read on this side.
					if (list.ContainsKey(0x10099001))
						list[0x10099001].setData((void*)((IntPtr)ConfigET083 + 4654), list[0x10099001].getDataSize());
					// 4655 and 4660 are the +1 and +6 partners of 4654. The same 11-byte shape
					// gives 4665, 4676 and 4687.
					if (list.ContainsKey(0x1009A005))
						list[0x1009A005].setData((void*)((IntPtr)ConfigET083 + 4655), list[0x1009A005].getDataSize());
					if (list.ContainsKey(0x1009B005))
						list[0x1009B005].setData((void*)((IntPtr)ConfigET083 + 4660), list[0x1009B005].getDataSize());
					if (list.ContainsKey(0x1009C001))
						list[0x1009C001].setData((void*)((IntPtr)ConfigET083 + 4665), list[0x1009C001].getDataSize());
					if (list.ContainsKey(0x1009D005))
						list[0x1009D005].setData((void*)((IntPtr)ConfigET083 + 4666), list[0x1009D005].getDataSize());
					if (list.ContainsKey(0x1009E005))
						list[0x1009E005].setData((void*)((IntPtr)ConfigET083 + 4671), list[0x1009E005].getDataSize());
					if (list.ContainsKey(0x1009F001))
						list[0x1009F001].setData((void*)((IntPtr)ConfigET083 + 4676), list[0x1009F001].getDataSize());
					if (list.ContainsKey(0x100A0005))
						list[0x100A0005].setData((void*)((IntPtr)ConfigET083 + 4677), list[0x100A0005].getDataSize());
					if (list.ContainsKey(0x100A1005))
						list[0x100A1005].setData((void*)((IntPtr)ConfigET083 + 4682), list[0x100A1005].getDataSize());
					if (list.ContainsKey(0x100A2001))
						list[0x100A2001].setData((void*)((IntPtr)ConfigET083 + 4687), list[0x100A2001].getDataSize());
					if (list.ContainsKey(0x100A3005))
						list[0x100A3005].setData((void*)((IntPtr)ConfigET083 + 4688), list[0x100A3005].getDataSize());
					if (list.ContainsKey(0x100A4005))
						list[0x100A4005].setData((void*)((IntPtr)ConfigET083 + 4693), list[0x100A4005].getDataSize());
					// 4693 + 7 = 4700, then four single bytes and 4704.
					if (list.ContainsKey(0x100A5001))
						list[0x100A5001].setData((void*)((IntPtr)ConfigET083 + 4700), list[0x100A5001].getDataSize());
					if (list.ContainsKey(0x100A6001))
						list[0x100A6001].setData((void*)((IntPtr)ConfigET083 + 4701), list[0x100A6001].getDataSize());
					if (list.ContainsKey(0x100A7001))
						list[0x100A7001].setData((void*)((IntPtr)ConfigET083 + 4702), list[0x100A7001].getDataSize());
					if (list.ContainsKey(0x100A8001))
						list[0x100A8001].setData((void*)((IntPtr)ConfigET083 + 4703), list[0x100A8001].getDataSize());
					if (list.ContainsKey(0x100A9004))
						list[0x100A9004].setData((void*)((IntPtr)ConfigET083 + 4704), list[0x100A9004].getDataSize());
					// The SENDER branch reads the 4708 + 12n places with keys 623 to 638 near the
					// end. This branch reads each one where it falls in the layout.
					if (list.ContainsKey(0x100AA003))
						list[0x100AA003].setData((void*)((IntPtr)ConfigET083 + 4708), list[0x100AA003].getDataSize());
					if (list.ContainsKey(0x100AB001))
						list[0x100AB001].setData((void*)((IntPtr)ConfigET083 + 4712), list[0x100AB001].getDataSize());
					if (list.ContainsKey(0x100AC001))
						list[0x100AC001].setData((void*)((IntPtr)ConfigET083 + 4713), list[0x100AC001].getDataSize());
					if (list.ContainsKey(0x100AD001))
						list[0x100AD001].setData((void*)((IntPtr)ConfigET083 + 4714), list[0x100AD001].getDataSize());
					if (list.ContainsKey(0x100AE001))
						list[0x100AE001].setData((void*)((IntPtr)ConfigET083 + 4715), list[0x100AE001].getDataSize());
					if (list.ContainsKey(0x100AF004))
						list[0x100AF004].setData((void*)((IntPtr)ConfigET083 + 4716), list[0x100AF004].getDataSize());
					if (list.ContainsKey(0x100B0003))
						list[0x100B0003].setData((void*)((IntPtr)ConfigET083 + 4720), list[0x100B0003].getDataSize());
					if (list.ContainsKey(0x100B1001))
						list[0x100B1001].setData((void*)((IntPtr)ConfigET083 + 4724), list[0x100B1001].getDataSize());
					if (list.ContainsKey(0x100B2001))
						list[0x100B2001].setData((void*)((IntPtr)ConfigET083 + 4725), list[0x100B2001].getDataSize());
					if (list.ContainsKey(0x100B3001))
						list[0x100B3001].setData((void*)((IntPtr)ConfigET083 + 4726), list[0x100B3001].getDataSize());
					if (list.ContainsKey(0x100B4001))
						list[0x100B4001].setData((void*)((IntPtr)ConfigET083 + 4727), list[0x100B4001].getDataSize());
					// Each 12-byte group takes six keys: a 4-byte place, the +4 place, and four
					// single bytes. Group 2 is 4728, 4732 and 4736..4739.
					if (list.ContainsKey(0x100B5004))
						list[0x100B5004].setData((void*)((IntPtr)ConfigET083 + 4728), list[0x100B5004].getDataSize());
					if (list.ContainsKey(0x100B6003))
						list[0x100B6003].setData((void*)((IntPtr)ConfigET083 + 4732), list[0x100B6003].getDataSize());
					if (list.ContainsKey(0x100B7001))
						list[0x100B7001].setData((void*)((IntPtr)ConfigET083 + 4736), list[0x100B7001].getDataSize());
					if (list.ContainsKey(0x100B8001))
						list[0x100B8001].setData((void*)((IntPtr)ConfigET083 + 4737), list[0x100B8001].getDataSize());
					if (list.ContainsKey(0x100B9001))
						list[0x100B9001].setData((void*)((IntPtr)ConfigET083 + 4738), list[0x100B9001].getDataSize());
					if (list.ContainsKey(0x100BA001))
						list[0x100BA001].setData((void*)((IntPtr)ConfigET083 + 4739), list[0x100BA001].getDataSize());
					if (list.ContainsKey(0x100BB004))
						list[0x100BB004].setData((void*)((IntPtr)ConfigET083 + 4740), list[0x100BB004].getDataSize());
					if (list.ContainsKey(0x100BC003))
						list[0x100BC003].setData((void*)((IntPtr)ConfigET083 + 4744), list[0x100BC003].getDataSize());
					if (list.ContainsKey(0x100BD001))
						list[0x100BD001].setData((void*)((IntPtr)ConfigET083 + 4748), list[0x100BD001].getDataSize());
					if (list.ContainsKey(0x100BE001))
						list[0x100BE001].setData((void*)((IntPtr)ConfigET083 + 4749), list[0x100BE001].getDataSize());
					if (list.ContainsKey(0x100BF001))
						list[0x100BF001].setData((void*)((IntPtr)ConfigET083 + 4750), list[0x100BF001].getDataSize());
					if (list.ContainsKey(0x100C0001))
						list[0x100C0001].setData((void*)((IntPtr)ConfigET083 + 4751), list[0x100C0001].getDataSize());
					// Group 4 is 4752, 4756 and 4760..4763.
					if (list.ContainsKey(0x100C1004))
						list[0x100C1004].setData((void*)((IntPtr)ConfigET083 + 4752), list[0x100C1004].getDataSize());
					if (list.ContainsKey(0x100C2003))
						list[0x100C2003].setData((void*)((IntPtr)ConfigET083 + 4756), list[0x100C2003].getDataSize());
					if (list.ContainsKey(0x100C3001))
						list[0x100C3001].setData((void*)((IntPtr)ConfigET083 + 4760), list[0x100C3001].getDataSize());
					if (list.ContainsKey(0x100C4001))
						list[0x100C4001].setData((void*)((IntPtr)ConfigET083 + 4761), list[0x100C4001].getDataSize());
					if (list.ContainsKey(0x100C5001))
						list[0x100C5001].setData((void*)((IntPtr)ConfigET083 + 4762), list[0x100C5001].getDataSize());
					if (list.ContainsKey(0x100C6001))
						list[0x100C6001].setData((void*)((IntPtr)ConfigET083 + 4763), list[0x100C6001].getDataSize());
					if (list.ContainsKey(0x100C7004))
						list[0x100C7004].setData((void*)((IntPtr)ConfigET083 + 4764), list[0x100C7004].getDataSize());
					if (list.ContainsKey(0x100C8003))
						list[0x100C8003].setData((void*)((IntPtr)ConfigET083 + 4768), list[0x100C8003].getDataSize());
					if (list.ContainsKey(0x100C9001))
						list[0x100C9001].setData((void*)((IntPtr)ConfigET083 + 4772), list[0x100C9001].getDataSize());
					if (list.ContainsKey(0x100CA001))
						list[0x100CA001].setData((void*)((IntPtr)ConfigET083 + 4773), list[0x100CA001].getDataSize());
					if (list.ContainsKey(0x100CB001))
						list[0x100CB001].setData((void*)((IntPtr)ConfigET083 + 4774), list[0x100CB001].getDataSize());
					if (list.ContainsKey(0x100CC001))
						list[0x100CC001].setData((void*)((IntPtr)ConfigET083 + 4775), list[0x100CC001].getDataSize());
					// Group 6 is 4776, 4780 and 4784..4787.
					if (list.ContainsKey(0x100CD004))
						list[0x100CD004].setData((void*)((IntPtr)ConfigET083 + 4776), list[0x100CD004].getDataSize());
					if (list.ContainsKey(0x100CE003))
						list[0x100CE003].setData((void*)((IntPtr)ConfigET083 + 4780), list[0x100CE003].getDataSize());
					if (list.ContainsKey(0x100CF001))
						list[0x100CF001].setData((void*)((IntPtr)ConfigET083 + 4784), list[0x100CF001].getDataSize());
					if (list.ContainsKey(0x100D0001))
						list[0x100D0001].setData((void*)((IntPtr)ConfigET083 + 4785), list[0x100D0001].getDataSize());
					if (list.ContainsKey(0x100D1001))
						list[0x100D1001].setData((void*)((IntPtr)ConfigET083 + 4786), list[0x100D1001].getDataSize());
					if (list.ContainsKey(0x100D2001))
						list[0x100D2001].setData((void*)((IntPtr)ConfigET083 + 4787), list[0x100D2001].getDataSize());
					if (list.ContainsKey(0x100D3004))
						list[0x100D3004].setData((void*)((IntPtr)ConfigET083 + 4788), list[0x100D3004].getDataSize());
					if (list.ContainsKey(0x100D4003))
						list[0x100D4003].setData((void*)((IntPtr)ConfigET083 + 4792), list[0x100D4003].getDataSize());
					if (list.ContainsKey(0x100D5001))
						list[0x100D5001].setData((void*)((IntPtr)ConfigET083 + 4796), list[0x100D5001].getDataSize());
					if (list.ContainsKey(0x100D6001))
						list[0x100D6001].setData((void*)((IntPtr)ConfigET083 + 4797), list[0x100D6001].getDataSize());
					if (list.ContainsKey(0x100D7001))
						list[0x100D7001].setData((void*)((IntPtr)ConfigET083 + 4798), list[0x100D7001].getDataSize());
					if (list.ContainsKey(0x100D8001))
						list[0x100D8001].setData((void*)((IntPtr)ConfigET083 + 4799), list[0x100D8001].getDataSize());
					// Group 8 is 4800, 4804 and 4808..4811.
					if (list.ContainsKey(0x100D9004))
						list[0x100D9004].setData((void*)((IntPtr)ConfigET083 + 4800), list[0x100D9004].getDataSize());
					if (list.ContainsKey(0x100DA003))
						list[0x100DA003].setData((void*)((IntPtr)ConfigET083 + 4804), list[0x100DA003].getDataSize());
					if (list.ContainsKey(0x100DB001))
						list[0x100DB001].setData((void*)((IntPtr)ConfigET083 + 4808), list[0x100DB001].getDataSize());
					if (list.ContainsKey(0x100DC001))
						list[0x100DC001].setData((void*)((IntPtr)ConfigET083 + 4809), list[0x100DC001].getDataSize());
					if (list.ContainsKey(0x100DD001))
						list[0x100DD001].setData((void*)((IntPtr)ConfigET083 + 4810), list[0x100DD001].getDataSize());
					if (list.ContainsKey(0x100DE001))
						list[0x100DE001].setData((void*)((IntPtr)ConfigET083 + 4811), list[0x100DE001].getDataSize());
					if (list.ContainsKey(0x100DF004))
						list[0x100DF004].setData((void*)((IntPtr)ConfigET083 + 4812), list[0x100DF004].getDataSize());
					if (list.ContainsKey(0x100E0003))
						list[0x100E0003].setData((void*)((IntPtr)ConfigET083 + 4816), list[0x100E0003].getDataSize());
					if (list.ContainsKey(0x100E1001))
						list[0x100E1001].setData((void*)((IntPtr)ConfigET083 + 4820), list[0x100E1001].getDataSize());
					if (list.ContainsKey(0x100E2001))
						list[0x100E2001].setData((void*)((IntPtr)ConfigET083 + 4821), list[0x100E2001].getDataSize());
					if (list.ContainsKey(0x100E3001))
						list[0x100E3001].setData((void*)((IntPtr)ConfigET083 + 4822), list[0x100E3001].getDataSize());
					if (list.ContainsKey(0x100E4001))
						list[0x100E4001].setData((void*)((IntPtr)ConfigET083 + 4823), list[0x100E4001].getDataSize());
					// Group 10 is 4824, 4828 and 4832..4835.
					if (list.ContainsKey(0x100E5004))
						list[0x100E5004].setData((void*)((IntPtr)ConfigET083 + 4824), list[0x100E5004].getDataSize());
					if (list.ContainsKey(0x100E6003))
						list[0x100E6003].setData((void*)((IntPtr)ConfigET083 + 4828), list[0x100E6003].getDataSize());
					if (list.ContainsKey(0x100E7001))
						list[0x100E7001].setData((void*)((IntPtr)ConfigET083 + 4832), list[0x100E7001].getDataSize());
					if (list.ContainsKey(0x100E8001))
						list[0x100E8001].setData((void*)((IntPtr)ConfigET083 + 4833), list[0x100E8001].getDataSize());
					if (list.ContainsKey(0x100E9001))
						list[0x100E9001].setData((void*)((IntPtr)ConfigET083 + 4834), list[0x100E9001].getDataSize());
					if (list.ContainsKey(0x100EA001))
						list[0x100EA001].setData((void*)((IntPtr)ConfigET083 + 4835), list[0x100EA001].getDataSize());
					if (list.ContainsKey(0x100EB004))
						list[0x100EB004].setData((void*)((IntPtr)ConfigET083 + 4836), list[0x100EB004].getDataSize());
					if (list.ContainsKey(0x100EC003))
						list[0x100EC003].setData((void*)((IntPtr)ConfigET083 + 4840), list[0x100EC003].getDataSize());
					if (list.ContainsKey(0x100ED001))
						list[0x100ED001].setData((void*)((IntPtr)ConfigET083 + 4844), list[0x100ED001].getDataSize());
					if (list.ContainsKey(0x100EE001))
						list[0x100EE001].setData((void*)((IntPtr)ConfigET083 + 4845), list[0x100EE001].getDataSize());
					if (list.ContainsKey(0x100EF001))
						list[0x100EF001].setData((void*)((IntPtr)ConfigET083 + 4846), list[0x100EF001].getDataSize());
					if (list.ContainsKey(0x100F0001))
						list[0x100F0001].setData((void*)((IntPtr)ConfigET083 + 4847), list[0x100F0001].getDataSize());
					// Group 12 is 4848, 4852 and 4856..4859.
					if (list.ContainsKey(0x100F1004))
						list[0x100F1004].setData((void*)((IntPtr)ConfigET083 + 4848), list[0x100F1004].getDataSize());
					if (list.ContainsKey(0x100F2003))
						list[0x100F2003].setData((void*)((IntPtr)ConfigET083 + 4852), list[0x100F2003].getDataSize());
					if (list.ContainsKey(0x100F3001))
						list[0x100F3001].setData((void*)((IntPtr)ConfigET083 + 4856), list[0x100F3001].getDataSize());
					if (list.ContainsKey(0x100F4001))
						list[0x100F4001].setData((void*)((IntPtr)ConfigET083 + 4857), list[0x100F4001].getDataSize());
					if (list.ContainsKey(0x100F5001))
						list[0x100F5001].setData((void*)((IntPtr)ConfigET083 + 4858), list[0x100F5001].getDataSize());
					if (list.ContainsKey(0x100F6001))
						list[0x100F6001].setData((void*)((IntPtr)ConfigET083 + 4859), list[0x100F6001].getDataSize());
					if (list.ContainsKey(0x100F7004))
						list[0x100F7004].setData((void*)((IntPtr)ConfigET083 + 4860), list[0x100F7004].getDataSize());
					if (list.ContainsKey(0x100F8003))
						list[0x100F8003].setData((void*)((IntPtr)ConfigET083 + 4864), list[0x100F8003].getDataSize());
					if (list.ContainsKey(0x100F9001))
						list[0x100F9001].setData((void*)((IntPtr)ConfigET083 + 4868), list[0x100F9001].getDataSize());
					if (list.ContainsKey(0x100FA001))
						list[0x100FA001].setData((void*)((IntPtr)ConfigET083 + 4869), list[0x100FA001].getDataSize());
					if (list.ContainsKey(0x100FB001))
						list[0x100FB001].setData((void*)((IntPtr)ConfigET083 + 4870), list[0x100FB001].getDataSize());
					if (list.ContainsKey(0x100FC001))
						list[0x100FC001].setData((void*)((IntPtr)ConfigET083 + 4871), list[0x100FC001].getDataSize());
					// Group 14 is 4872, 4876 and 4880..4883.
					if (list.ContainsKey(0x100FD004))
						list[0x100FD004].setData((void*)((IntPtr)ConfigET083 + 4872), list[0x100FD004].getDataSize());
					if (list.ContainsKey(0x100FE003))
						list[0x100FE003].setData((void*)((IntPtr)ConfigET083 + 4876), list[0x100FE003].getDataSize());
					if (list.ContainsKey(0x100FF001))
						list[0x100FF001].setData((void*)((IntPtr)ConfigET083 + 4880), list[0x100FF001].getDataSize());
					if (list.ContainsKey(0x10100001))
						list[0x10100001].setData((void*)((IntPtr)ConfigET083 + 4881), list[0x10100001].getDataSize());
					if (list.ContainsKey(0x10101001))
						list[0x10101001].setData((void*)((IntPtr)ConfigET083 + 4882), list[0x10101001].getDataSize());
					if (list.ContainsKey(0x10102001))
						list[0x10102001].setData((void*)((IntPtr)ConfigET083 + 4883), list[0x10102001].getDataSize());
					if (list.ContainsKey(0x10103004))
						list[0x10103004].setData((void*)((IntPtr)ConfigET083 + 4884), list[0x10103004].getDataSize());
					// 4888 = 4708 + 12 * 15, the last +4 place.
					if (list.ContainsKey(0x10104003))
						list[0x10104003].setData((void*)((IntPtr)ConfigET083 + 4888), list[0x10104003].getDataSize());
					// 4892 = 4888 + 4, then 4896.
					if (list.ContainsKey(0x10105004))
						list[0x10105004].setData((void*)((IntPtr)ConfigET083 + 4892), list[0x10105004].getDataSize());
					if (list.ContainsKey(0x10106001))
						list[0x10106001].setData((void*)((IntPtr)ConfigET083 + 4896), list[0x10106001].getDataSize());
					// 4897, 4901, 4905 and 4909 are four bytes apart, and 4913 follows.
					if (list.ContainsKey(0x10107004))
						list[0x10107004].setData((void*)((IntPtr)ConfigET083 + 4897), list[0x10107004].getDataSize());
					if (list.ContainsKey(0x10108004))
						list[0x10108004].setData((void*)((IntPtr)ConfigET083 + 4901), list[0x10108004].getDataSize());
					if (list.ContainsKey(0x10109004))
						list[0x10109004].setData((void*)((IntPtr)ConfigET083 + 4905), list[0x10109004].getDataSize());
					if (list.ContainsKey(0x1010A004))
						list[0x1010A004].setData((void*)((IntPtr)ConfigET083 + 4909), list[0x1010A004].getDataSize());
					if (list.ContainsKey(0x1010B012))
						list[0x1010B012].setData((void*)((IntPtr)ConfigET083 + 4913), list[0x1010B012].getDataSize());
					// 4913 + 19 = 4932, then 4936 and 4940, and then 4940 + 64 = 5004.
					if (list.ContainsKey(0x1010C002))
						list[0x1010C002].setData((void*)((IntPtr)ConfigET083 + 4932), list[0x1010C002].getDataSize());
					if (list.ContainsKey(0x1010D004))
						list[0x1010D004].setData((void*)((IntPtr)ConfigET083 + 4936), list[0x1010D004].getDataSize());
					if (list.ContainsKey(0x1010E040))
						list[0x1010E040].setData((void*)((IntPtr)ConfigET083 + 4940), list[0x1010E040].getDataSize());
					if (list.ContainsKey(0x1010F002))
						list[0x1010F002].setData((void*)((IntPtr)ConfigET083 + 5004), list[0x1010F002].getDataSize());
					// 5004 + 2 = 5006 and 5007, then 5012 after a 5-byte step.
					if (list.ContainsKey(0x10110001))
						list[0x10110001].setData((void*)((IntPtr)ConfigET083 + 5006), list[0x10110001].getDataSize());
					if (list.ContainsKey(0x10111002))
						list[0x10111002].setData((void*)((IntPtr)ConfigET083 + 5007), list[0x10111002].getDataSize());
					if (list.ContainsKey(0x10112004))
						list[0x10112004].setData((void*)((IntPtr)ConfigET083 + 5012), list[0x10112004].getDataSize());
					if (list.ContainsKey(0x10113004))
						list[0x10113004].setData((void*)((IntPtr)ConfigET083 + 5016), list[0x10113004].getDataSize());
					if (list.ContainsKey(0x10114001))
						list[0x10114001].setData((void*)((IntPtr)ConfigET083 + 5020), list[0x10114001].getDataSize());
					if (list.ContainsKey(0x10115001))
						list[0x10115001].setData((void*)((IntPtr)ConfigET083 + 5021), list[0x10115001].getDataSize());
					if (list.ContainsKey(0x10116001))
						list[0x10116001].setData((void*)((IntPtr)ConfigET083 + 5022), list[0x10116001].getDataSize());
					// 5024 is followed by 5228, because the pairs from 5028 to 5224 were already
					// handed out under the 0x2000 keys.
					if (list.ContainsKey(0x10117004))
						list[0x10117004].setData((void*)((IntPtr)ConfigET083 + 5024), list[0x10117004].getDataSize());
					if (list.ContainsKey(0x10118004))
						list[0x10118004].setData((void*)((IntPtr)ConfigET083 + 5228), list[0x10118004].getDataSize());
					if (list.ContainsKey(0x10119004))
						list[0x10119004].setData((void*)((IntPtr)ConfigET083 + 5232), list[0x10119004].getDataSize());
					if (list.ContainsKey(0x1011A004))
						list[0x1011A004].setData((void*)((IntPtr)ConfigET083 + 5236), list[0x1011A004].getDataSize());
					if (list.ContainsKey(0x1011B004))
						list[0x1011B004].setData((void*)((IntPtr)ConfigET083 + 5240), list[0x1011B004].getDataSize());
					// 5250 = 5248 + 2, then 5251, then 5271 after 20 bytes.
					if (list.ContainsKey(0x1011C001))
						list[0x1011C001].setData((void*)((IntPtr)ConfigET083 + 5250), list[0x1011C001].getDataSize());
					if (list.ContainsKey(0x1011D014))
						list[0x1011D014].setData((void*)((IntPtr)ConfigET083 + 5251), list[0x1011D014].getDataSize());
					if (list.ContainsKey(0x1011E001))
						list[0x1011E001].setData((void*)((IntPtr)ConfigET083 + 5271), list[0x1011E001].getDataSize());
					if (list.ContainsKey(0x1011F001))
						list[0x1011F001].setData((void*)((IntPtr)ConfigET083 + 5272), list[0x1011F001].getDataSize());
					if (list.ContainsKey(0x10120002))
						list[0x10120002].setData((void*)((IntPtr)ConfigET083 + 5274), list[0x10120002].getDataSize());
					// 5276 to 5404 step 32, and 5404 + 64 = 5468.
					if (list.ContainsKey(0x10121020))
						list[0x10121020].setData((void*)((IntPtr)ConfigET083 + 5276), list[0x10121020].getDataSize());
					if (list.ContainsKey(0x10122020))
						list[0x10122020].setData((void*)((IntPtr)ConfigET083 + 5308), list[0x10122020].getDataSize());
					if (list.ContainsKey(0x10123020))
						list[0x10123020].setData((void*)((IntPtr)ConfigET083 + 5340), list[0x10123020].getDataSize());
					if (list.ContainsKey(0x10124020))
						list[0x10124020].setData((void*)((IntPtr)ConfigET083 + 5372), list[0x10124020].getDataSize());
					if (list.ContainsKey(0x10125040))
						list[0x10125040].setData((void*)((IntPtr)ConfigET083 + 5404), list[0x10125040].getDataSize());
					if (list.ContainsKey(0x10126004))
						list[0x10126004].setData((void*)((IntPtr)ConfigET083 + 5468), list[0x10126004].getDataSize());
					if (list.ContainsKey(0x10127001))
						list[0x10127001].setData((void*)((IntPtr)ConfigET083 + 5472), list[0x10127001].getDataSize());
					if (list.ContainsKey(0x10128001))
						list[0x10128001].setData((void*)((IntPtr)ConfigET083 + 5473), list[0x10128001].getDataSize());
					// 5474 + 3 = 5477 starts the 1-and-3 alternation of 5477 + 4p and 5478 + 4p.
					if (list.ContainsKey(0x10129003))
						list[0x10129003].setData((void*)((IntPtr)ConfigET083 + 5474), list[0x10129003].getDataSize());
					if (list.ContainsKey(0x1012A001))
						list[0x1012A001].setData((void*)((IntPtr)ConfigET083 + 5477), list[0x1012A001].getDataSize());
					if (list.ContainsKey(0x1012B003))
						list[0x1012B003].setData((void*)((IntPtr)ConfigET083 + 5478), list[0x1012B003].getDataSize());
					if (list.ContainsKey(0x1012C001))
						list[0x1012C001].setData((void*)((IntPtr)ConfigET083 + 5481), list[0x1012C001].getDataSize());
					if (list.ContainsKey(0x1012D003))
						list[0x1012D003].setData((void*)((IntPtr)ConfigET083 + 5482), list[0x1012D003].getDataSize());
					if (list.ContainsKey(0x1012E001))
						list[0x1012E001].setData((void*)((IntPtr)ConfigET083 + 5485), list[0x1012E001].getDataSize());
					if (list.ContainsKey(0x1012F003))
						list[0x1012F003].setData((void*)((IntPtr)ConfigET083 + 5486), list[0x1012F003].getDataSize());
					if (list.ContainsKey(0x10130001))
						list[0x10130001].setData((void*)((IntPtr)ConfigET083 + 5489), list[0x10130001].getDataSize());
					if (list.ContainsKey(0x10131003))
						list[0x10131003].setData((void*)((IntPtr)ConfigET083 + 5490), list[0x10131003].getDataSize());
					if (list.ContainsKey(0x10132001))
						list[0x10132001].setData((void*)((IntPtr)ConfigET083 + 5493), list[0x10132001].getDataSize());
					if (list.ContainsKey(0x10133003))
						list[0x10133003].setData((void*)((IntPtr)ConfigET083 + 5494), list[0x10133003].getDataSize());
					if (list.ContainsKey(0x10134001))
						list[0x10134001].setData((void*)((IntPtr)ConfigET083 + 5497), list[0x10134001].getDataSize());
					if (list.ContainsKey(0x10135003))
						list[0x10135003].setData((void*)((IntPtr)ConfigET083 + 5498), list[0x10135003].getDataSize());
					if (list.ContainsKey(0x10136001))
						list[0x10136001].setData((void*)((IntPtr)ConfigET083 + 5501), list[0x10136001].getDataSize());
					if (list.ContainsKey(0x10137003))
						list[0x10137003].setData((void*)((IntPtr)ConfigET083 + 5502), list[0x10137003].getDataSize());
					if (list.ContainsKey(0x10138001))
						list[0x10138001].setData((void*)((IntPtr)ConfigET083 + 5505), list[0x10138001].getDataSize());
					if (list.ContainsKey(0x10139003))
						list[0x10139003].setData((void*)((IntPtr)ConfigET083 + 5506), list[0x10139003].getDataSize());
					if (list.ContainsKey(0x1013A001))
						list[0x1013A001].setData((void*)((IntPtr)ConfigET083 + 5509), list[0x1013A001].getDataSize());
					if (list.ContainsKey(0x1013B003))
						list[0x1013B003].setData((void*)((IntPtr)ConfigET083 + 5510), list[0x1013B003].getDataSize());
					if (list.ContainsKey(0x1013C001))
						list[0x1013C001].setData((void*)((IntPtr)ConfigET083 + 5513), list[0x1013C001].getDataSize());
					if (list.ContainsKey(0x1013D003))
						list[0x1013D003].setData((void*)((IntPtr)ConfigET083 + 5514), list[0x1013D003].getDataSize());
					if (list.ContainsKey(0x1013E001))
						list[0x1013E001].setData((void*)((IntPtr)ConfigET083 + 5517), list[0x1013E001].getDataSize());
					if (list.ContainsKey(0x1013F003))
						list[0x1013F003].setData((void*)((IntPtr)ConfigET083 + 5518), list[0x1013F003].getDataSize());
					// p = 11 gives 5521 and 5522.
					if (list.ContainsKey(0x10140001))
						list[0x10140001].setData((void*)((IntPtr)ConfigET083 + 5521), list[0x10140001].getDataSize());
					if (list.ContainsKey(0x10141003))
						list[0x10141003].setData((void*)((IntPtr)ConfigET083 + 5522), list[0x10141003].getDataSize());
					if (list.ContainsKey(0x10142001))
						list[0x10142001].setData((void*)((IntPtr)ConfigET083 + 5525), list[0x10142001].getDataSize());
					if (list.ContainsKey(0x10143003))
						list[0x10143003].setData((void*)((IntPtr)ConfigET083 + 5526), list[0x10143003].getDataSize());
					if (list.ContainsKey(0x10144001))
						list[0x10144001].setData((void*)((IntPtr)ConfigET083 + 5529), list[0x10144001].getDataSize());
					if (list.ContainsKey(0x10145003))
						list[0x10145003].setData((void*)((IntPtr)ConfigET083 + 5530), list[0x10145003].getDataSize());
					if (list.ContainsKey(0x10146001))
						list[0x10146001].setData((void*)((IntPtr)ConfigET083 + 5533), list[0x10146001].getDataSize());
					if (list.ContainsKey(0x10147003))
						list[0x10147003].setData((void*)((IntPtr)ConfigET083 + 5534), list[0x10147003].getDataSize());
					if (list.ContainsKey(0x10148001))
						list[0x10148001].setData((void*)((IntPtr)ConfigET083 + 5537), list[0x10148001].getDataSize());
					if (list.ContainsKey(0x10149003))
						list[0x10149003].setData((void*)((IntPtr)ConfigET083 + 5538), list[0x10149003].getDataSize());
					if (list.ContainsKey(0x1014A001))
						list[0x1014A001].setData((void*)((IntPtr)ConfigET083 + 5541), list[0x1014A001].getDataSize());
					if (list.ContainsKey(0x1014B003))
						list[0x1014B003].setData((void*)((IntPtr)ConfigET083 + 5542), list[0x1014B003].getDataSize());
					if (list.ContainsKey(0x1014C001))
						list[0x1014C001].setData((void*)((IntPtr)ConfigET083 + 5545), list[0x1014C001].getDataSize());
					if (list.ContainsKey(0x1014D003))
						list[0x1014D003].setData((void*)((IntPtr)ConfigET083 + 5546), list[0x1014D003].getDataSize());
					if (list.ContainsKey(0x1014E001))
						list[0x1014E001].setData((void*)((IntPtr)ConfigET083 + 5549), list[0x1014E001].getDataSize());
					if (list.ContainsKey(0x1014F003))
						list[0x1014F003].setData((void*)((IntPtr)ConfigET083 + 5550), list[0x1014F003].getDataSize());
					if (list.ContainsKey(0x10150001))
						list[0x10150001].setData((void*)((IntPtr)ConfigET083 + 5553), list[0x10150001].getDataSize());
					if (list.ContainsKey(0x10151003))
						list[0x10151003].setData((void*)((IntPtr)ConfigET083 + 5554), list[0x10151003].getDataSize());
					if (list.ContainsKey(0x10152001))
						list[0x10152001].setData((void*)((IntPtr)ConfigET083 + 5557), list[0x10152001].getDataSize());
					if (list.ContainsKey(0x10153003))
						list[0x10153003].setData((void*)((IntPtr)ConfigET083 + 5558), list[0x10153003].getDataSize());
					if (list.ContainsKey(0x10154001))
						list[0x10154001].setData((void*)((IntPtr)ConfigET083 + 5561), list[0x10154001].getDataSize());
					if (list.ContainsKey(0x10155003))
						list[0x10155003].setData((void*)((IntPtr)ConfigET083 + 5562), list[0x10155003].getDataSize());
					// p = 22 gives 5565 and 5566.
					if (list.ContainsKey(0x10156001))
						list[0x10156001].setData((void*)((IntPtr)ConfigET083 + 5565), list[0x10156001].getDataSize());
					if (list.ContainsKey(0x10157003))
						list[0x10157003].setData((void*)((IntPtr)ConfigET083 + 5566), list[0x10157003].getDataSize());
					if (list.ContainsKey(0x10158001))
						list[0x10158001].setData((void*)((IntPtr)ConfigET083 + 5569), list[0x10158001].getDataSize());
					if (list.ContainsKey(0x10159003))
						list[0x10159003].setData((void*)((IntPtr)ConfigET083 + 5570), list[0x10159003].getDataSize());
					if (list.ContainsKey(0x1015A001))
						list[0x1015A001].setData((void*)((IntPtr)ConfigET083 + 5573), list[0x1015A001].getDataSize());
					if (list.ContainsKey(0x1015B003))
						list[0x1015B003].setData((void*)((IntPtr)ConfigET083 + 5574), list[0x1015B003].getDataSize());
					if (list.ContainsKey(0x1015C001))
						list[0x1015C001].setData((void*)((IntPtr)ConfigET083 + 5577), list[0x1015C001].getDataSize());
					if (list.ContainsKey(0x1015D003))
						list[0x1015D003].setData((void*)((IntPtr)ConfigET083 + 5578), list[0x1015D003].getDataSize());
					if (list.ContainsKey(0x1015E001))
						list[0x1015E001].setData((void*)((IntPtr)ConfigET083 + 5581), list[0x1015E001].getDataSize());
					if (list.ContainsKey(0x1015F003))
						list[0x1015F003].setData((void*)((IntPtr)ConfigET083 + 5582), list[0x1015F003].getDataSize());
					if (list.ContainsKey(0x10160001))
						list[0x10160001].setData((void*)((IntPtr)ConfigET083 + 5585), list[0x10160001].getDataSize());
					if (list.ContainsKey(0x10161003))
						list[0x10161003].setData((void*)((IntPtr)ConfigET083 + 5586), list[0x10161003].getDataSize());
					if (list.ContainsKey(0x10162001))
						list[0x10162001].setData((void*)((IntPtr)ConfigET083 + 5589), list[0x10162001].getDataSize());
					if (list.ContainsKey(0x10163003))
						list[0x10163003].setData((void*)((IntPtr)ConfigET083 + 5590), list[0x10163003].getDataSize());
					if (list.ContainsKey(0x10164001))
						list[0x10164001].setData((void*)((IntPtr)ConfigET083 + 5593), list[0x10164001].getDataSize());
					if (list.ContainsKey(0x10165003))
						list[0x10165003].setData((void*)((IntPtr)ConfigET083 + 5594), list[0x10165003].getDataSize());
					if (list.ContainsKey(0x10166001))
						list[0x10166001].setData((void*)((IntPtr)ConfigET083 + 5597), list[0x10166001].getDataSize());
					if (list.ContainsKey(0x10167003))
						list[0x10167003].setData((void*)((IntPtr)ConfigET083 + 5598), list[0x10167003].getDataSize());
					if (list.ContainsKey(0x10168001))
						list[0x10168001].setData((void*)((IntPtr)ConfigET083 + 5601), list[0x10168001].getDataSize());
					if (list.ContainsKey(0x10169003))
						list[0x10169003].setData((void*)((IntPtr)ConfigET083 + 5602), list[0x10169003].getDataSize());
					if (list.ContainsKey(0x1016A001))
						list[0x1016A001].setData((void*)((IntPtr)ConfigET083 + 5605), list[0x1016A001].getDataSize());
					if (list.ContainsKey(0x1016B003))
						list[0x1016B003].setData((void*)((IntPtr)ConfigET083 + 5606), list[0x1016B003].getDataSize());
					// p = 33 gives 5609 and 5610.
					if (list.ContainsKey(0x1016C001))
						list[0x1016C001].setData((void*)((IntPtr)ConfigET083 + 5609), list[0x1016C001].getDataSize());
					if (list.ContainsKey(0x1016D003))
						list[0x1016D003].setData((void*)((IntPtr)ConfigET083 + 5610), list[0x1016D003].getDataSize());
					if (list.ContainsKey(0x1016E001))
						list[0x1016E001].setData((void*)((IntPtr)ConfigET083 + 5613), list[0x1016E001].getDataSize());
					if (list.ContainsKey(0x1016F003))
						list[0x1016F003].setData((void*)((IntPtr)ConfigET083 + 5614), list[0x1016F003].getDataSize());
					if (list.ContainsKey(0x10170001))
						list[0x10170001].setData((void*)((IntPtr)ConfigET083 + 5617), list[0x10170001].getDataSize());
					if (list.ContainsKey(0x10171003))
						list[0x10171003].setData((void*)((IntPtr)ConfigET083 + 5618), list[0x10171003].getDataSize());
					if (list.ContainsKey(0x10172001))
						list[0x10172001].setData((void*)((IntPtr)ConfigET083 + 5621), list[0x10172001].getDataSize());
					if (list.ContainsKey(0x10173003))
						list[0x10173003].setData((void*)((IntPtr)ConfigET083 + 5622), list[0x10173003].getDataSize());
					if (list.ContainsKey(0x10174001))
						list[0x10174001].setData((void*)((IntPtr)ConfigET083 + 5625), list[0x10174001].getDataSize());
					if (list.ContainsKey(0x10175003))
						list[0x10175003].setData((void*)((IntPtr)ConfigET083 + 5626), list[0x10175003].getDataSize());
					if (list.ContainsKey(0x10176001))
						list[0x10176001].setData((void*)((IntPtr)ConfigET083 + 5629), list[0x10176001].getDataSize());
					if (list.ContainsKey(0x10177003))
						list[0x10177003].setData((void*)((IntPtr)ConfigET083 + 5630), list[0x10177003].getDataSize());
					if (list.ContainsKey(0x10178001))
						list[0x10178001].setData((void*)((IntPtr)ConfigET083 + 5633), list[0x10178001].getDataSize());
					if (list.ContainsKey(0x10179003))
						list[0x10179003].setData((void*)((IntPtr)ConfigET083 + 5634), list[0x10179003].getDataSize());
					if (list.ContainsKey(0x1017A001))
						list[0x1017A001].setData((void*)((IntPtr)ConfigET083 + 5637), list[0x1017A001].getDataSize());
					if (list.ContainsKey(0x1017B003))
						list[0x1017B003].setData((void*)((IntPtr)ConfigET083 + 5638), list[0x1017B003].getDataSize());
					if (list.ContainsKey(0x1017C001))
						list[0x1017C001].setData((void*)((IntPtr)ConfigET083 + 5641), list[0x1017C001].getDataSize());
					// p = 41 gives 5641 and 5642, the last pair. Then 5642 + 6 = 5648.
					if (list.ContainsKey(0x1017D003))
						list[0x1017D003].setData((void*)((IntPtr)ConfigET083 + 5642), list[0x1017D003].getDataSize());
					if (list.ContainsKey(0x1017E004))
						list[0x1017E004].setData((void*)((IntPtr)ConfigET083 + 5648), list[0x1017E004].getDataSize());
					if (list.ContainsKey(0x1017F004))
						list[0x1017F004].setData((void*)((IntPtr)ConfigET083 + 5652), list[0x1017F004].getDataSize());
					if (list.ContainsKey(0x10180001))
						list[0x10180001].setData((void*)((IntPtr)ConfigET083 + 5656), list[0x10180001].getDataSize());
					if (list.ContainsKey(0x10181001))
						list[0x10181001].setData((void*)((IntPtr)ConfigET083 + 5657), list[0x10181001].getDataSize());
					// 5658 + 32 = 5690, then 5691, then 33 bytes on to 5724.
					if (list.ContainsKey(0x10182020))
						list[0x10182020].setData((void*)((IntPtr)ConfigET083 + 5658), list[0x10182020].getDataSize());
					if (list.ContainsKey(0x10183001))
						list[0x10183001].setData((void*)((IntPtr)ConfigET083 + 5690), list[0x10183001].getDataSize());
					if (list.ContainsKey(0x10184020))
						list[0x10184020].setData((void*)((IntPtr)ConfigET083 + 5691), list[0x10184020].getDataSize());
					if (list.ContainsKey(0x10185001))
						list[0x10185001].setData((void*)((IntPtr)ConfigET083 + 5724), list[0x10185001].getDataSize());
					// From 5724, the offsets 5726, 5728, 5730, 5732, 5734 and 5736 step 2, with
					// 5737 directly after 5736.
					if (list.ContainsKey(0x10186002))
						list[0x10186002].setData((void*)((IntPtr)ConfigET083 + 5726), list[0x10186002].getDataSize());
					if (list.ContainsKey(0x10187001))
						list[0x10187001].setData((void*)((IntPtr)ConfigET083 + 5728), list[0x10187001].getDataSize());
					if (list.ContainsKey(0x10188002))
						list[0x10188002].setData((void*)((IntPtr)ConfigET083 + 5730), list[0x10188002].getDataSize());
					if (list.ContainsKey(0x10189001))
						list[0x10189001].setData((void*)((IntPtr)ConfigET083 + 5732), list[0x10189001].getDataSize());
					if (list.ContainsKey(0x1018A002))
						list[0x1018A002].setData((void*)((IntPtr)ConfigET083 + 5734), list[0x1018A002].getDataSize());
					if (list.ContainsKey(0x1018B001))
						list[0x1018B001].setData((void*)((IntPtr)ConfigET083 + 5736), list[0x1018B001].getDataSize());
					// 5737 is also the SENDER branch's last offset. The keys below go past it.
					if (list.ContainsKey(0x1018C001))
						list[0x1018C001].setData((void*)((IntPtr)ConfigET083 + 5737), list[0x1018C001].getDataSize());
					// The highest offset here is 5744, which is past the sending side's last
					// offset. So the receiving side needs a longer block than the sending side
					// does.
					if (list.ContainsKey(0x1018D004))
						list[0x1018D004].setData((void*)((IntPtr)ConfigET083 + 5744), list[0x1018D004].getDataSize());
					// These read 5739 and 5740, back before 5744.
					if (list.ContainsKey(0x10190001))
						list[0x10190001].setData((void*)((IntPtr)ConfigET083 + 5739), list[0x10190001].getDataSize());
					// 5740 is the last call. No result leaves the method in either branch, so only
					// the items show what was copied.
					if (list.ContainsKey(0x10191001))
						list[0x10191001].setData((void*)((IntPtr)ConfigET083 + 5740), list[0x10191001].getDataSize());
				}
			}
			catch (Exception ex)
			{
				// The exception and its message are kept only in locals. Nothing reports them, so
				// a failed copy looks the same as a successful one to the caller.
				err = ex;
				// Because the catch takes Exception, a throw from any getDataSize or setData also
				// ends here. Every earlier key has already been applied by then.
				error = err.Message;
			}
		}

	}
}
