/*
 * Packs the modified ET083 parameters into a binary frame at the start of buf99 and returns the
 * frame length. It first runs each section's save routine, then calls setET083ConfigStructToParams
 * to fill the USB or remote parameter list. A per-mode int stored in buf99 chooses one of two
 * record layouts. Only items whose isModified() is true are written. The header is filled in last
 * with a leading word, a CRC-32, the payload length and the record count, all little-endian.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Windows.Forms;

namespace NordaVex
{
	public partial class Form1 : Form
	{


		public unsafe int prepareWriteableET083Params(int connectionMode)
		{
			uint num = 0u;
			List<int> list = null;
			Dictionary<uint, ParamItem>.KeyCollection collection = null;
			Dictionary<uint, ParamItem>.KeyCollection collection2 = null;
			SecET083_SystemSettingsSAVE();
			SecET083_SystemParametersSAVE();
			SecET083_SystemGSMSettingsSAVE();
			SecET083_SMSsettingsSAVE();
			SecET083_GPRS_CSDsettingsSAVE();
			SecET083_InOutSettingsSAVE();
			SecET083_CallSettingsSAVE();
			// A connectionMode of 0 uses m_usbParamList; any other value uses m_remoteParamList,
			// both here and in format 0 below.
			if (connectionMode == 0)
			{
				setET083ConfigStructToParams(this.m_usbParamList, connectionMode);
			}
			else
			{
				setET083ConfigStructToParams(this.m_remoteParamList, connectionMode);
			}
			// Clears the first 20480 bytes of buf99, which from here on is the outgoing frame,
			// addressed byte by byte through data.
			Module1.memset((void*)this.buf99, 0, 20480u);
			sbyte* data = (sbyte*)this.buf99;
			uint num5 = 0u;
			uint num6 = 0u;
			// The int at this per-mode offset picks the format. 0 writes records after a 14-byte
			// header, and 1 writes them after a 16-byte header. Any other value writes no records,
			// so the method returns 0.
			if (*(int*)((byte*)this.buf99 + 163956 + connectionMode * 29484 + 29476) == 0)
			{
				// A format 0 record is a 2-byte key, a 2-byte data size, then the data. For
				// example, a 3-byte item fills bytes 14 to 20 and num ends at 21.
				num = 14u;
				if (connectionMode == 0)
				{
					collection = this.m_usbParamList.Keys;
					Dictionary<uint, ParamItem>.KeyCollection.Enumerator enumerator3 = collection.GetEnumerator();
					while (enumerator3.MoveNext())
					{
						uint current = enumerator3.Current;
						if (this.m_usbParamList[current].isModified())
						{
							data[num + 1u] = (sbyte)((current >> 8) & 0xFF);
							data[num] = (sbyte)(current & 0xFF);
							data[num + 3u] = (sbyte)((this.m_usbParamList[current].getDataSize() >> 8) & 0xFF);
							data[num + 2u] = (sbyte)(this.m_usbParamList[current].getDataSize() & 0xFF);
							Module1.memcpy(data + num + 4u, (void*)this.m_usbParamList[current].getData(), this.m_usbParamList[current].getDataSize());
							num += this.m_usbParamList[current].getDataSize() + 4u;
							num5++;
						}
					}
				}
				else
				{
					collection2 = this.m_remoteParamList.Keys;
					Dictionary<uint, ParamItem>.KeyCollection.Enumerator enumerator = collection2.GetEnumerator();
					while (enumerator.MoveNext())
					{
						uint current2 = enumerator.Current;
						if (this.m_remoteParamList[current2].isModified())
						{
							data[num + 1u] = (sbyte)((current2 >> 8) & 0xFF);
							data[num] = (sbyte)(current2 & 0xFF);
							data[num + 3u] = (sbyte)((this.m_remoteParamList[current2].getDataSize() >> 8) & 0xFF);
							data[num + 2u] = (sbyte)(this.m_remoteParamList[current2].getDataSize() & 0xFF);
							Module1.memcpy(data + num + 4u, (void*)this.m_remoteParamList[current2].getData(), this.m_remoteParamList[current2].getDataSize());
							num += this.m_remoteParamList[current2].getDataSize() + 4u;
							num5++;
						}
					}
				}
			}
			else if (*(int*)((byte*)this.buf99 + 163956 + connectionMode * 29484 + 29476) == 1)
			{
				// Format 1 gathers the modified keys first so that, after sorting, records are
				// written in ascending key order.
				list = new List<int>();
				if (connectionMode == 0)
				{
					Dictionary<uint, ParamItem>.KeyCollection keys = this.m_usbParamList.Keys;
					Dictionary<uint, ParamItem>.KeyCollection.Enumerator enumerator4 = keys.GetEnumerator();
					while (enumerator4.MoveNext())
					{
						uint current3 = enumerator4.Current;
						if (this.m_usbParamList[current3].isModified())
						{
							list.Add((int)current3);
						}
					}
				}
				else
				{
					Dictionary<uint, ParamItem>.KeyCollection keys = this.m_remoteParamList.Keys;
					Dictionary<uint, ParamItem>.KeyCollection.Enumerator enumerator2 = keys.GetEnumerator();
					while (enumerator2.MoveNext())
					{
						uint current3 = enumerator2.Current;
						if (this.m_remoteParamList[current3].isModified())
						{
							list.Add((int)current3);
						}
					}
				}
				num = 16u;
				if (list.Count != 0)
				{
					list.Sort();
					uint num7 = 0u;
					for (int i = 0; i < list.Count; i++)
					{
						num7 = (uint)list[i];
						if (connectionMode == 0)
						{
							// A format 1 record is the full 4-byte key followed directly by the
							// data, with no size field.
							if (this.m_usbParamList.ContainsKey(num7) && this.m_usbParamList[num7].isModified())
							{
								data[num + 3u] = (sbyte)((num7 >> 24) & 0xFF);
								data[num + 2u] = (sbyte)((num7 >> 16) & 0xFF);
								data[num + 1u] = (sbyte)((num7 >> 8) & 0xFF);
								data[num] = (sbyte)(num7 & 0xFF);
								Module1.memcpy(data + num + 4u, (void*)this.m_usbParamList[num7].getData(), this.m_usbParamList[num7].getDataSize());
								num += this.m_usbParamList[num7].getDataSize() + 4u;
								num5++;
							}
						}
						else if (connectionMode == 1 && this.m_remoteParamList.ContainsKey(num7) && this.m_remoteParamList[num7].isModified())
						{
							data[num + 3u] = (sbyte)((num7 >> 24) & 0xFF);
							data[num + 2u] = (sbyte)((num7 >> 16) & 0xFF);
							data[num + 1u] = (sbyte)((num7 >> 8) & 0xFF);
							data[num] = (sbyte)(num7 & 0xFF);
							Module1.memcpy(data + num + 4u, (void*)this.m_remoteParamList[num7].getData(), this.m_remoteParamList[num7].getDataSize());
							num += this.m_remoteParamList[num7].getDataSize() + 4u;
							num5++;
						}
					}
				}
			}
			int result;
			// When no item is modified, the header is left zeroed and 0 is returned.
			if (num5 != 0)
			{
				if (*(int*)((byte*)this.buf99 + 163956 + connectionMode * 29484 + 29476) == 0)
				{
					data[13] = (sbyte)((num5 >> 8) & 0xFF);
					data[12] = (sbyte)(num5 & 0xFF);
					// In format 0 the length and CRC span starts at byte 12, so it includes the
					// 2-byte count. In the 3-byte example, num6 = 21 − 12 = 9 and num becomes 12.
					num6 = num - 12u;
					num = 12u;
				}
				else if (*(int*)((byte*)this.buf99 + 163956 + connectionMode * 29484 + 29476) == 1)
				{
					data[15] = (sbyte)((num5 >> 24) & 0xFF);
					data[14] = (sbyte)((num5 >> 16) & 0xFF);
					data[13] = (sbyte)((num5 >> 8) & 0xFF);
					data[12] = (sbyte)(num5 & 0xFF);
					// In format 1 the span starts at byte 16, after the 4-byte count, so the count
					// is not covered by the length or the CRC.
					num6 = num - 16u;
					num = 16u;
				}
				data[11] = (sbyte)((num6 >> 24) & 0xFF);
				data[10] = (sbyte)((num6 >> 16) & 0xFF);
				data[9] = (sbyte)((num6 >> 8) & 0xFF);
				data[8] = (sbyte)(num6 & 0xFF);
				// Computes the CRC-32 of the num6 payload bytes starting at offset num, with an
				// initial value of 0, and stores it in bytes 4 to 7.
				uint num8 = Funkcijos.Pagalbines.icfg_wrapper_crc_32(data + num, num6, 0u);
				data[7] = (sbyte)((num8 >> 24) & 0xFF);
				data[6] = (sbyte)((num8 >> 16) & 0xFF);
				data[5] = (sbyte)((num8 >> 8) & 0xFF);
				data[4] = (sbyte)(num8 & 0xFF);
				// Format 0 puts this fixed value in bytes 0 to 3. Format 1 replaces it with the
				// int stored 4 bytes after the mode flag.
				uint num9 = 305419896u;
				if (*(int*)((byte*)this.buf99 + 163956 + connectionMode * 29484 + 29476) == 1)
				{
					num9 = (uint)*(int*)((byte*)this.buf99 + 163956 + connectionMode * 29484 + 29480);
				}
				data[3] = (sbyte)((num9 >> 24) & 0xFF);
				data[2] = (sbyte)((num9 >> 16) & 0xFF);
				data[1] = (sbyte)((num9 >> 8) & 0xFF);
				data[0] = (sbyte)(num9 & 0xFF);
				// The result is the whole frame length, payload plus header. In the format 0
				// example that is 9 + 12 = 21.
				result = (int)(num6 + num);
			}
			else
			{
				result = 0;
			}
			return result;
		}
	}
}
