/*
 * Copies the form's input page and output page into the unmanaged block Config251, with each
 * control going to a fixed byte offset. Each text box is turned into a null-terminated ANSI copy
 * with Marshal.StringToHGlobalAnsi, which is then either copied with Module1.strcpy or parsed with
 * Module1.atoi. Checkboxes and radio buttons become whole bytes or single bits. The input save
 * reads a per-device value from buf99 that changes how times are scaled and whether some bit
 * fields are written. Both saves write into Config251 in place, so any byte they skip keeps its
 * earlier value, and the audio save writes nothing.
 */
using System;
using System.Windows.Forms;

using System.Runtime.InteropServices;


namespace NordaVex
{
	/// <summary>
	/// Description of Form1.
	/// </summary>
	public partial class Form1 : System.Windows.Forms.Form
	{

		/// <summary>
		/// Copies the input page of the form into the configuration block at Config251. The block
		/// is written in place and nothing is sent to the device here. Fields that no branch
		/// touches keep their earlier contents.
		/// </summary>
		public unsafe void Sec251_InputsSAVE()
		{
			// The +8 field read here also decides which rule sets E251ConfigValidation applies:
			// value 2 for the zone and counter checks, and 3 or more for the others.
			int cnt;
			// cnt is read from the selected device's record in buf99, with records 29484 bytes
			// apart. It decides how fault times are scaled and whether the byte at offset 1001 and
			// the matching masks below are written.
			cnt = *(int*)((byte*)buf99 + 163956 + (SelectedDevicePage * 29484) + 8);

			// pBTemp1 is reused for every conversion below, so at any moment it points only at the
			// most recent unmanaged copy.
			sbyte *pBTemp1;
			// StringToHGlobalAnsi gives Module1.strcpy a null-terminated ANSI source in unmanaged
			// memory, which the managed string cannot provide directly.
			IntPtr up11_1 = Marshal.StringToHGlobalAnsi(textBox418.Text);
			pBTemp1 = (sbyte*)up11_1.ToPointer();
			// The five name strings start 25 bytes apart, at offsets 0, 25, 50, 75 and 100. The
			// second group of five starts at 125.
			Module1.strcpy((sbyte*)(Config251) , pBTemp1);
			
			IntPtr up12_1 = Marshal.StringToHGlobalAnsi(textBox422.Text);
			pBTemp1 = (sbyte*)up12_1.ToPointer();
			Module1.strcpy((sbyte*)((byte*)Config251+25) , pBTemp1);

			IntPtr up13_1 = Marshal.StringToHGlobalAnsi(textBox426.Text);
			pBTemp1 = (sbyte*)up13_1.ToPointer();
			Module1.strcpy((sbyte*)((byte*)Config251+50) , pBTemp1);

			IntPtr up14_1 = Marshal.StringToHGlobalAnsi(textBox430.Text);
			pBTemp1 = (sbyte*)up14_1.ToPointer();
			Module1.strcpy((sbyte*)((byte*)Config251+75) , pBTemp1);
			
			IntPtr up15_1 = Marshal.StringToHGlobalAnsi(textBox434.Text);
			pBTemp1 = (sbyte*)up15_1.ToPointer();
			Module1.strcpy((sbyte*)((byte*)Config251+100) , pBTemp1);

			IntPtr up21_2 = Marshal.StringToHGlobalAnsi(textBox417.Text);
			pBTemp1 = (sbyte*)up21_2.ToPointer();
			// The second group mirrors the first. Each box is numbered one below its first-group
			// partner, so textBox417 at 125 pairs with textBox418 at 0.
			Module1.strcpy((sbyte*)((byte*)Config251+125) , pBTemp1);

			IntPtr up22_2 = Marshal.StringToHGlobalAnsi(textBox421.Text);
			pBTemp1 = (sbyte*)up22_2.ToPointer();
			Module1.strcpy((sbyte*)((byte*)Config251+150) , pBTemp1);

			IntPtr up23_2 = Marshal.StringToHGlobalAnsi(textBox425.Text);
			pBTemp1 = (sbyte*)up23_2.ToPointer();
			Module1.strcpy((sbyte*)((byte*)Config251+175) , pBTemp1);

			IntPtr up24_2 = Marshal.StringToHGlobalAnsi(textBox429.Text);
			pBTemp1 = (sbyte*)up24_2.ToPointer();
			Module1.strcpy((sbyte*)((byte*)Config251+200) , pBTemp1);
			
			IntPtr up25_2 = Marshal.StringToHGlobalAnsi(textBox433.Text);
			pBTemp1 = (sbyte*)up25_2.ToPointer();
			Module1.strcpy((sbyte*)((byte*)Config251+225) , pBTemp1);

			// Each enable flag takes a whole byte, offsets 272 to 276, and is always exactly 0 or
			// 1.
			if(checkBox449.Checked)
				*(sbyte*)((byte*)Config251+272) = 1;
			else
				*(sbyte*)((byte*)Config251+272) = 0;
			// checkBox449 to checkBox453 map in order onto bytes 272 to 276.
			if(checkBox450.Checked)
				*(sbyte*)((byte*)Config251+273) = 1;
			else
				*(sbyte*)((byte*)Config251+273) = 0;			
			if(checkBox451.Checked)
				*(sbyte*)((byte*)Config251+274) = 1;
			else
				*(sbyte*)((byte*)Config251+274) = 0;			
			if(checkBox452.Checked)
				*(sbyte*)((byte*)Config251+275) = 1;
			else
				*(sbyte*)((byte*)Config251+275) = 0;			
			if(checkBox453.Checked)
				*(sbyte*)((byte*)Config251+276) = 1;
			else
				*(sbyte*)((byte*)Config251+276) = 0;			
	
	
			// With cnt equal to 2, each time is divided by 20, so 100 is stored as 5. Zero,
			// negative or non-numeric text stores 30 instead.
			if(cnt==2)
			{
				// atoi runs twice, once for the test and once for the value. The test comes before
				// the division, so text of 10 passes it and then stores 10 / 20 = 0, not the
				// fallback 30.
				IntPtr up31_3_1 = Marshal.StringToHGlobalAnsi(textBox419.Text);
				pBTemp1 = (sbyte*)up31_3_1.ToPointer();
				if(Module1.atoi(pBTemp1)>0)
				*(int*)((byte*)Config251+252) = Module1.atoi(pBTemp1)/20;
				else
				*(int*)((byte*)Config251+252) = 30;	

				
				// The five times are ints 4 bytes apart, at offsets 252 to 268, taken from
				// textBox419, 423, 427, 431 and 435 in that order. Both branches use the same
				// layout.
				IntPtr up31_3_2 = Marshal.StringToHGlobalAnsi(textBox423.Text);
				pBTemp1 = (sbyte*)up31_3_2.ToPointer();
				if(Module1.atoi(pBTemp1)>0)
				*(int*)((byte*)Config251+256) = Module1.atoi(pBTemp1)/20;
				else
				*(int*)((byte*)Config251+256)  = 30;
				
				
				IntPtr up31_3_3 = Marshal.StringToHGlobalAnsi(textBox427.Text);
				pBTemp1 = (sbyte*)up31_3_3.ToPointer();
				if(Module1.atoi(pBTemp1)>0)
				*(int*)((byte*)Config251+260) = Module1.atoi(pBTemp1)/20;
				else
				*(int*)((byte*)Config251+260) = 30;


				IntPtr up31_3_4 = Marshal.StringToHGlobalAnsi(textBox431.Text);
				pBTemp1 = (sbyte*)up31_3_4.ToPointer();
				if(Module1.atoi(pBTemp1)>0)
				*(int*)((byte*)Config251+264) = Module1.atoi(pBTemp1)/20;
				else
				*(int*)((byte*)Config251+264) = 30;


				IntPtr up31_3_5 = Marshal.StringToHGlobalAnsi(textBox435.Text);
				pBTemp1 = (sbyte*)up31_3_5.ToPointer();
				if(Module1.atoi(pBTemp1)>0)
				*(int*)((byte*)Config251+268) = Module1.atoi(pBTemp1)/20;
				else
				*(int*)((byte*)Config251+268) = 30;	
			}
			else
			{
				// With any other cnt, each time is divided by 100 and truncated, so 250 is stored
				// as 2. Empty text stores 0, because there is no fallback in this branch.
				IntPtr up31_3 = Marshal.StringToHGlobalAnsi(textBox419.Text);
				// C# integer division truncates toward zero, so text of 99 stores 0 and -250
				// stores -2.
				pBTemp1 = (sbyte*)up31_3.ToPointer();
				*(int*)((byte*)Config251+252) = Module1.atoi(pBTemp1)/100;

				
				IntPtr up32_3 = Marshal.StringToHGlobalAnsi(textBox423.Text);
				pBTemp1 = (sbyte*)up32_3.ToPointer();
				*(int*)((byte*)Config251+256) = Module1.atoi(pBTemp1)/100;
				
				
				IntPtr up33_3 = Marshal.StringToHGlobalAnsi(textBox427.Text);
				pBTemp1 = (sbyte*)up33_3.ToPointer();
				*(int*)((byte*)Config251+260) = Module1.atoi(pBTemp1)/100;


				IntPtr up34_3 = Marshal.StringToHGlobalAnsi(textBox431.Text);
				pBTemp1 = (sbyte*)up34_3.ToPointer();
				*(int*)((byte*)Config251+264) = Module1.atoi(pBTemp1)/100;


				IntPtr up35_3 = Marshal.StringToHGlobalAnsi(textBox435.Text);
				pBTemp1 = (sbyte*)up35_3.ToPointer();
				*(int*)((byte*)Config251+268) = Module1.atoi(pBTemp1)/100;			
			}
			
			//##############

			IntPtr up41_4 = Marshal.StringToHGlobalAnsi(textBox416.Text);
			// These five values go in unscaled, as ints at offsets 444 to 460.
			pBTemp1 = (sbyte*)up41_4.ToPointer();
			*(int*)((byte*)Config251+444) = Module1.atoi(pBTemp1);


			// E251ConfigValidation requires each of these counters to be at least 1 when its
			// checkBox344/365/386/407/428 is ticked, but only when byte +4 is 9 and field +8 is 2.
			// This save writes whatever atoi returns.
			IntPtr up42_4 = Marshal.StringToHGlobalAnsi(textBox420.Text);
			pBTemp1 = (sbyte*)up42_4.ToPointer();
			*(int*)((byte*)Config251+448) = Module1.atoi(pBTemp1);

			
			IntPtr up43_4 = Marshal.StringToHGlobalAnsi(textBox424.Text);
			pBTemp1 = (sbyte*)up43_4.ToPointer();
			*(int*)((byte*)Config251+452) = Module1.atoi(pBTemp1);


			IntPtr up44_4 = Marshal.StringToHGlobalAnsi(textBox428.Text);
			pBTemp1 = (sbyte*)up44_4.ToPointer();
			*(int*)((byte*)Config251+456) = Module1.atoi(pBTemp1);


			IntPtr up45_4 = Marshal.StringToHGlobalAnsi(textBox432.Text);
			pBTemp1 = (sbyte*)up45_4.ToPointer();
			*(int*)((byte*)Config251+460) = Module1.atoi(pBTemp1);


			//			AC
			GetBitFromCheckBox(checkBox344,(byte*)((byte*)Config251+439),1);
			// This writes bit 1 of bytes 439 to 443. Bit 0 is set by the radio buttons below,
			// which run afterwards and change only that bit.
			GetBitFromCheckBox(checkBox365,(byte*)((byte*)Config251+440),1);
			// These are the same boxes that UpdateCounterCheckFor251 ticks and
			// CheckCounterStatusFor251 reads, so ticking one there changes bit 1 here at the next
			// save.
			GetBitFromCheckBox(checkBox386,(byte*)((byte*)Config251+441),1);
			GetBitFromCheckBox(checkBox407,(byte*)((byte*)Config251+442),1);
			GetBitFromCheckBox(checkBox428,(byte*)((byte*)Config251+443),1);


			// Clearing and then setting leaves bit 0 set and keeps the other bits. Only bit 0
			// reflects the radio choice.
			if(radioButton99.Checked)			
			{
				*(sbyte*)((byte*)Config251+439) = (sbyte)(*(byte*)((byte*)Config251+439) & 0xFE);
				*(sbyte*)((byte*)Config251+439) = (sbyte)(*(byte*)((byte*)Config251+439) | 0x01);
			}
			else
			{
				*(sbyte*)((byte*)Config251+439) = (sbyte)(*(byte*)((byte*)Config251+439) & 0xFE);
			
			}
			// For this byte the polarity is the reverse of the neighbouring groups: checked clears
			// bit 0 and unchecked sets it.
			if(radioButton101.Checked)
			{
				*(sbyte*)((byte*)Config251+440) = (sbyte)(*(byte*)((byte*)Config251+440) & 0xFE);
			}
			else
			{			
				*(sbyte*)((byte*)Config251+440) = (sbyte)(*(byte*)((byte*)Config251+440) & 0xFE);
				*(sbyte*)((byte*)Config251+440) = (sbyte)(*(byte*)((byte*)Config251+440) | 0x01);			
			}
			            			
			// Worked example: byte 441 holding 0x02 from checkBox386 becomes 0x03 when
			// radioButton103 is checked and stays 0x02 when it is not.
			if(radioButton103.Checked)
			{
				*(sbyte*)((byte*)Config251+441) = (sbyte)(*(byte*)((byte*)Config251+441) & 0xFE);
				*(sbyte*)((byte*)Config251+441) = (sbyte)(*(byte*)((byte*)Config251+441) | 0x01);
			}
			else
			{
				*(sbyte*)((byte*)Config251+441) = (sbyte)(*(byte*)((byte*)Config251+441) & 0xFE);			
			}
			            			
			if(radioButton105.Checked)
			{
				*(sbyte*)((byte*)Config251+442) = (sbyte)(*(byte*)((byte*)Config251+442) & 0xFE);
				*(sbyte*)((byte*)Config251+442) = (sbyte)(*(byte*)((byte*)Config251+442) | 0x01);
			}
			else
			{
				*(sbyte*)((byte*)Config251+442) = (sbyte)(*(byte*)((byte*)Config251+442) & 0xFE);			
			}
			            			
			if(radioButton107.Checked)
			{
				*(sbyte*)((byte*)Config251+443) = (sbyte)(*(byte*)((byte*)Config251+443) & 0xFE);
				*(sbyte*)((byte*)Config251+443) = (sbyte)(*(byte*)((byte*)Config251+443) | 0x01);
			}
			else
			{
				*(sbyte*)((byte*)Config251+443) = (sbyte)(*(byte*)((byte*)Config251+443) & 0xFE);			
			}			
			
			// Byte 1001 holds one bit per input, bits 0 to 4. A checked button clears its bit and
			// an unchecked one sets it. When cnt is not 2, this byte is left as it was.
			if(cnt==2)
			{
				// Starting from 0x00 with every button unchecked, the five steps build 0x1F. Bits
				// 5 to 7 keep whatever the byte held before.
				if(radioButton132.Checked)
				{
					*(sbyte*)((byte*)Config251+1001) = (sbyte)(*(byte*)((byte*)Config251+1001) & 0xFE);
				}
				else
				{
					*(sbyte*)((byte*)Config251+1001) = (sbyte)(*(byte*)((byte*)Config251+1001) | 0x01);
				}
				if(radioButton135.Checked)
				{
					*(sbyte*)((byte*)Config251+1001) = (sbyte)(*(byte*)((byte*)Config251+1001) & 0xFD);
				}
				else
				{
					*(sbyte*)((byte*)Config251+1001) = (sbyte)(*(byte*)((byte*)Config251+1001) | 0x02);
				}
				if(radioButton137.Checked)
				{
					*(sbyte*)((byte*)Config251+1001) = (sbyte)(*(byte*)((byte*)Config251+1001) & 0xFB);
				}
				else
				{
					*(sbyte*)((byte*)Config251+1001) = (sbyte)(*(byte*)((byte*)Config251+1001) | 0x04);
				}
				if(radioButton139.Checked)
				{
					*(sbyte*)((byte*)Config251+1001) = (sbyte)(*(byte*)((byte*)Config251+1001) & 0xF7);
				}
				else
				{
					*(sbyte*)((byte*)Config251+1001) = (sbyte)(*(byte*)((byte*)Config251+1001) | 0x08);
				}
				// Worked example: starting from 0xE0 with only radioButton141 checked, bits 0 to 3
				// are set to give 0xEF, and bit 4 is then cleared, which it already is.
				if(radioButton141.Checked)
				{
					*(sbyte*)((byte*)Config251+1001) = (sbyte)(*(byte*)((byte*)Config251+1001) & 0xEF);
				}
				else
				{
					*(sbyte*)((byte*)Config251+1001) = (sbyte)(*(byte*)((byte*)Config251+1001) | 0x10);
				}
			}
			    
			    
			// The matching masks fill offsets 409 to 428 as four bytes per input, spaced 5 apart.
			// For example, input one uses 409, 414, 419 and 424.
			byte s251 = 0;
			// With the radio checked and cnt above 1, all four masks of this input are zeroed and
			// its checkboxes are ignored. With cnt of 1 or less, the checkboxes are always used.
			if ((radioButton133.Checked == true) && cnt>1)
			{
				*(sbyte*)((byte*)Config251+409) = 0;
				*(sbyte*)((byte*)Config251+414) = 0;
				*(sbyte*)((byte*)Config251+419) = 0;
				*(sbyte*)((byte*)Config251+424) = 0;			
			}
			else
			{
				// s251 restarts at 0 for each mask, so bits 5 to 7 are always 0. The checkboxes
				// map to bits 0 to 4 in descending number order.
				s251 = 0x00;
				// Ticking only checkBox354 and checkBox350 gives bits 0 and 4, so 0x11 is stored
				// at 409.
				s251 = GetBits(s251,checkBox354.Checked,0);
				s251 = GetBits(s251,checkBox353.Checked,1);
				s251 = GetBits(s251,checkBox352.Checked,2);
				s251 = GetBits(s251,checkBox351.Checked,3);
				s251 = GetBits(s251,checkBox350.Checked,4);
				            			
				*(byte*)((byte*)Config251+409) = s251;
				//
				s251 = 0x00;
				// The second mask of input one goes to 414 and uses the next five boxes down,
				// checkBox349 to checkBox345.
				s251 = GetBits(s251,checkBox349.Checked,0);
				s251 = GetBits(s251,checkBox348.Checked,1);
				s251 = GetBits(s251,checkBox347.Checked,2);
				s251 = GetBits(s251,checkBox346.Checked,3);
				s251 = GetBits(s251,checkBox345.Checked,4);
				            			
				*(byte*)((byte*)Config251+414) = s251;
				//
				s251 = 0x00;
				s251 = GetBits(s251,checkBox364.Checked,0);
				s251 = GetBits(s251,checkBox363.Checked,1);
				s251 = GetBits(s251,checkBox362.Checked,2);
				s251 = GetBits(s251,checkBox361.Checked,3);
				s251 = GetBits(s251,checkBox360.Checked,4);
				            			
				*(byte*)((byte*)Config251+419) = s251;
				//
				s251 = 0x00;
				s251 = GetBits(s251,checkBox359.Checked,0);
				s251 = GetBits(s251,checkBox358.Checked,1);
				s251 = GetBits(s251,checkBox357.Checked,2);
				s251 = GetBits(s251,checkBox356.Checked,3);
				s251 = GetBits(s251,checkBox355.Checked,4);
				            			
				*(byte*)((byte*)Config251+424) = s251;			
			}
			// radioButton134 governs input two, at offsets 410, 415, 420 and 425. When cnt is 3 or
			// more these masks can still be zeroed, while byte 1001 is written only when cnt is
			// exactly 2.
			if ((radioButton134.Checked == true) && cnt>1)
			{
				*(sbyte*)((byte*)Config251+410) = 0;
				*(sbyte*)((byte*)Config251+415) = 0;
				*(sbyte*)((byte*)Config251+420) = 0;
				*(sbyte*)((byte*)Config251+425) = 0;			
			}
			else
			{			
				s251 = 0x00;
				s251 = GetBits(s251,checkBox375.Checked,0);
				s251 = GetBits(s251,checkBox374.Checked,1);
				s251 = GetBits(s251,checkBox373.Checked,2);
				s251 = GetBits(s251,checkBox372.Checked,3);
				s251 = GetBits(s251,checkBox371.Checked,4);
				            			
				*(byte*)((byte*)Config251+410) = s251;
				//
				s251 = 0x00;
				s251 = GetBits(s251,checkBox370.Checked,0);
				s251 = GetBits(s251,checkBox369.Checked,1);
				s251 = GetBits(s251,checkBox368.Checked,2);
				s251 = GetBits(s251,checkBox367.Checked,3);
				s251 = GetBits(s251,checkBox366.Checked,4);
				            			
				*(byte*)((byte*)Config251+415) = s251;
				//
				s251 = 0x00;
				s251 = GetBits(s251,checkBox385.Checked,0);
				s251 = GetBits(s251,checkBox384.Checked,1);
				s251 = GetBits(s251,checkBox383.Checked,2);
				s251 = GetBits(s251,checkBox382.Checked,3);
				s251 = GetBits(s251,checkBox381.Checked,4);
				            			
				*(byte*)((byte*)Config251+420) = s251;
				//
				s251 = 0x00;
				s251 = GetBits(s251,checkBox380.Checked,0);
				s251 = GetBits(s251,checkBox379.Checked,1);
				s251 = GetBits(s251,checkBox378.Checked,2);
				s251 = GetBits(s251,checkBox377.Checked,3);
				s251 = GetBits(s251,checkBox376.Checked,4);
				            			
				*(byte*)((byte*)Config251+425) = s251;
			}			
			// radioButton136 governs input three, at offsets 411, 416, 421 and 426.
			if ((radioButton136.Checked == true) && cnt>1)
			{
				*(sbyte*)((byte*)Config251+411) = 0;
				*(sbyte*)((byte*)Config251+416) = 0;
				*(sbyte*)((byte*)Config251+421) = 0;
				*(sbyte*)((byte*)Config251+426) = 0;			
			}
			else
			{
				s251 = 0x00;
				s251 = GetBits(s251,checkBox396.Checked,0);
				s251 = GetBits(s251,checkBox395.Checked,1);
				s251 = GetBits(s251,checkBox394.Checked,2);
				s251 = GetBits(s251,checkBox393.Checked,3);
				s251 = GetBits(s251,checkBox392.Checked,4);
				            			
				*(byte*)((byte*)Config251+411) = s251;
				//
				s251 = 0x00;
				s251 = GetBits(s251,checkBox391.Checked,0);
				s251 = GetBits(s251,checkBox390.Checked,1);
				s251 = GetBits(s251,checkBox389.Checked,2);
				s251 = GetBits(s251,checkBox388.Checked,3);
				s251 = GetBits(s251,checkBox387.Checked,4);
				            			
				*(byte*)((byte*)Config251+416) = s251;
				//
				s251 = 0x00;
				s251 = GetBits(s251,checkBox406.Checked,0);
				s251 = GetBits(s251,checkBox405.Checked,1);
				s251 = GetBits(s251,checkBox404.Checked,2);
				s251 = GetBits(s251,checkBox403.Checked,3);
				s251 = GetBits(s251,checkBox402.Checked,4);
				            			
				*(byte*)((byte*)Config251+421) = s251;
				//
				s251 = 0x00;
				s251 = GetBits(s251,checkBox401.Checked,0);
				s251 = GetBits(s251,checkBox400.Checked,1);
				s251 = GetBits(s251,checkBox399.Checked,2);
				s251 = GetBits(s251,checkBox398.Checked,3);
				s251 = GetBits(s251,checkBox397.Checked,4);
				            			
				*(byte*)((byte*)Config251+426) = s251;
			}			
			// radioButton138 governs input four, at offsets 412, 417, 422 and 427.
			if ((radioButton138.Checked == true) && cnt>1)
			{
				*(sbyte*)((byte*)Config251+412) = 0;
				*(sbyte*)((byte*)Config251+417) = 0;
				*(sbyte*)((byte*)Config251+422) = 0;
				*(sbyte*)((byte*)Config251+427) = 0;			
			}
			else
			{
				s251 = 0x00;
				s251 = GetBits(s251,checkBox417.Checked,0);
				s251 = GetBits(s251,checkBox416.Checked,1);
				s251 = GetBits(s251,checkBox415.Checked,2);
				s251 = GetBits(s251,checkBox414.Checked,3);
				s251 = GetBits(s251,checkBox413.Checked,4);
				            			
				*(byte*)((byte*)Config251+412) = s251;
				//
				s251 = 0x00;
				s251 = GetBits(s251,checkBox412.Checked,0);
				s251 = GetBits(s251,checkBox411.Checked,1);
				s251 = GetBits(s251,checkBox410.Checked,2);
				s251 = GetBits(s251,checkBox409.Checked,3);
				s251 = GetBits(s251,checkBox408.Checked,4);
				            			
				*(byte*)((byte*)Config251+417) = s251;
				//
				s251 = 0x00;
				s251 = GetBits(s251,checkBox427.Checked,0);
				s251 = GetBits(s251,checkBox426.Checked,1);
				s251 = GetBits(s251,checkBox425.Checked,2);
				s251 = GetBits(s251,checkBox424.Checked,3);
				s251 = GetBits(s251,checkBox423.Checked,4);
				            			
				*(byte*)((byte*)Config251+422) = s251;
				//
				s251 = 0x00;
				s251 = GetBits(s251,checkBox422.Checked,0);
				s251 = GetBits(s251,checkBox421.Checked,1);
				s251 = GetBits(s251,checkBox420.Checked,2);
				s251 = GetBits(s251,checkBox419.Checked,3);
				s251 = GetBits(s251,checkBox418.Checked,4);
				            			
				*(byte*)((byte*)Config251+427) = s251;
			}		
			// radioButton140 governs input five, the last column: 413, 418, 423 and 428.
			if (radioButton140.Checked == true && cnt>1)
			{
				*(sbyte*)((byte*)Config251+413) = 0;
				*(sbyte*)((byte*)Config251+418) = 0;
				*(sbyte*)((byte*)Config251+423) = 0;
				*(sbyte*)((byte*)Config251+428) = 0;			
			}
			else
			{
				s251 = 0x00;
				s251 = GetBits(s251,checkBox438.Checked,0);
				s251 = GetBits(s251,checkBox437.Checked,1);
				s251 = GetBits(s251,checkBox436.Checked,2);
				s251 = GetBits(s251,checkBox435.Checked,3);
				s251 = GetBits(s251,checkBox434.Checked,4);
				            			
				*(byte*)((byte*)Config251+413) = s251;
				//
				s251 = 0x00;
				s251 = GetBits(s251,checkBox433.Checked,0);
				s251 = GetBits(s251,checkBox432.Checked,1);
				s251 = GetBits(s251,checkBox431.Checked,2);
				s251 = GetBits(s251,checkBox430.Checked,3);
				s251 = GetBits(s251,checkBox429.Checked,4);
				            			
				*(byte*)((byte*)Config251+418) = s251;
				//
				s251 = 0x00;
				s251 = GetBits(s251,checkBox448.Checked,0);
				s251 = GetBits(s251,checkBox447.Checked,1);
				s251 = GetBits(s251,checkBox446.Checked,2);
				s251 = GetBits(s251,checkBox445.Checked,3);
				s251 = GetBits(s251,checkBox444.Checked,4);
				            			
				*(byte*)((byte*)Config251+423) = s251;
				//
				s251 = 0x00;
				s251 = GetBits(s251,checkBox443.Checked,0);
				s251 = GetBits(s251,checkBox442.Checked,1);
				s251 = GetBits(s251,checkBox441.Checked,2);
				s251 = GetBits(s251,checkBox440.Checked,3);
				s251 = GetBits(s251,checkBox439.Checked,4);
				            			
				*(byte*)((byte*)Config251+428) = s251;
			}					
				    			
		}
				
		
		
		/// <summary>
		/// Copies the output and siren page into Config251, writing in place like the input save.
		/// </summary>
		public unsafe void Sec251_OutputsSAVE()
		{
			

			int cnt ;
			// This is the same per-device cnt lookup as in the input save. Nothing in this method
			// reads it.
			cnt = *(int*)((byte*)buf99 + 163956 + (SelectedDevicePage * 29484) +8);
			
			//output	
			sbyte *pBTemp1;
			// The output name starts at 277, directly after the five input flag bytes 272 to 276.
			// The next fixed field written after it is byte 289.
			IntPtr out11 = Marshal.StringToHGlobalAnsi(textBox437.Text);
			pBTemp1 = (sbyte*)out11.ToPointer();
			Module1.strcpy((sbyte*)((byte*)Config251+277) , pBTemp1);        			

			// Byte 289 holds 0x08 when the OFF text is selected and 0 otherwise.
			if(comboBox119.Text == OFF251_check)
			*(sbyte*)((byte*)Config251+289) = 0x08;
			else
			*(sbyte*)((byte*)Config251+289) = 0;

			*(byte*)((byte*)Config251+476) = GetOutputOption( comboBox136.Text );
			*(byte*)((byte*)Config251+477) = GetOutputOption( comboBox135.Text );
			*(byte*)((byte*)Config251+478) = GetOutputOption( comboBox134.Text );
			*(byte*)((byte*)Config251+479) = GetOutputOption( comboBox133.Text );
			*(byte*)((byte*)Config251+480) = GetOutputOption( comboBox132.Text );
			

			*(byte*)((byte*)Config251+476) = GetBytes( *(byte*)((byte*)Config251+476),checkBox486.Checked);
			*(byte*)((byte*)Config251+477) = GetBytes( *(byte*)((byte*)Config251+477),checkBox485.Checked);
			*(byte*)((byte*)Config251+478) = GetBytes( *(byte*)((byte*)Config251+478),checkBox484.Checked);
			*(byte*)((byte*)Config251+479) = GetBytes( *(byte*)((byte*)Config251+479),checkBox483.Checked);
			*(byte*)((byte*)Config251+480) = GetBytes( *(byte*)((byte*)Config251+480),checkBox482.Checked);


			
			// Hours, minutes and seconds are each cut to a byte, so 300 becomes 44. The total is
			// stored in seconds: 1 h 2 m 3 s gives 1*3600 + 2*60 + 3 = 3723.
			IntPtr pBTemp12 = Marshal.StringToHGlobalAnsi(textBox504.Text);		//at1
			// The byte cast wraps, so text of -1 becomes 255 and alone contributes 255 * 3600 =
			// 918000 seconds.
			byte time1 = (byte)(Module1.atoi((sbyte*)pBTemp12.ToPointer()));
	
			IntPtr pBTemp22 = Marshal.StringToHGlobalAnsi(textBox499.Text);		//at2
			byte time2 = (byte)(Module1.atoi((sbyte*)pBTemp22.ToPointer()));

			IntPtr pBTemp32 = Marshal.StringToHGlobalAnsi(textBox494.Text);		//at3
			byte time3 = (byte)(Module1.atoi((sbyte*)pBTemp32.ToPointer()));
			
			// Because each part is at most 255, the largest total is 255*3600 + 255*60 + 255 =
			// 933555, which fits easily in an int.
			int time_sum1 = (int)(time1*3600)+(time2*60)+(time3);
	
			(*(int*)((byte*)Config251+492) ) = (int)time_sum1;
			
			// The five timers are stored 4 bytes apart at offsets 492 to 508. Hours come from
			// textBox504 down to 500, minutes from 499 down to 495, and seconds from 494 down to
			// 490.
			IntPtr pBTemp13 = Marshal.StringToHGlobalAnsi(textBox503.Text);		//at1
			time1 = (byte)(Module1.atoi((sbyte*)pBTemp13.ToPointer()));
	
			IntPtr pBTemp23 = Marshal.StringToHGlobalAnsi(textBox498.Text);		//at2
			time2 = (byte)(Module1.atoi((sbyte*)pBTemp23.ToPointer()));

			IntPtr pBTemp33 = Marshal.StringToHGlobalAnsi(textBox493.Text);		//at3
			time3 = (byte)(Module1.atoi((sbyte*)pBTemp33.ToPointer()));
			
			int time_sum2 = (int)(time1*3600)+(time2*60)+(time3);
	
			(*(int*)((byte*)Config251+496) ) = (int)time_sum2;
			
			
			
			IntPtr pBTemp14 = Marshal.StringToHGlobalAnsi(textBox502.Text);		//at1
			time1 = (byte)(Module1.atoi((sbyte*)pBTemp14.ToPointer()));
	
			IntPtr pBTemp24 = Marshal.StringToHGlobalAnsi(textBox497.Text);		//at2
			time2 = (byte)(Module1.atoi((sbyte*)pBTemp24.ToPointer()));

			IntPtr pBTemp34 = Marshal.StringToHGlobalAnsi(textBox492.Text);		//at3
			time3 = (byte)(Module1.atoi((sbyte*)pBTemp34.ToPointer()));
			
			int time_sum3 = (int)(time1*3600)+(time2*60)+(time3);
	
			(*(int*)((byte*)Config251+500) ) = (int)time_sum3;
			
						
			
			IntPtr pBTemp15 = Marshal.StringToHGlobalAnsi(textBox501.Text);		//at1
			time1 = (byte)(Module1.atoi((sbyte*)pBTemp15.ToPointer()));
	
			IntPtr pBTemp25 = Marshal.StringToHGlobalAnsi(textBox496.Text);		//at2
			time2 = (byte)(Module1.atoi((sbyte*)pBTemp25.ToPointer()));

			IntPtr pBTemp35 = Marshal.StringToHGlobalAnsi(textBox491.Text);		//at3
			time3 = (byte)(Module1.atoi((sbyte*)pBTemp35.ToPointer()));
			
			int time_sum4 = (int)(time1*3600)+(time2*60)+(time3);
	
			(*(int*)((byte*)Config251+504) ) = (int)time_sum4;
			
			
			IntPtr pBTemp16 = Marshal.StringToHGlobalAnsi(textBox500.Text);		//at1
			time1 = (byte)(Module1.atoi((sbyte*)pBTemp16.ToPointer()));
	
			IntPtr pBTemp26 = Marshal.StringToHGlobalAnsi(textBox495.Text);		//at2
			time2 = (byte)(Module1.atoi((sbyte*)pBTemp26.ToPointer()));

			IntPtr pBTemp36 = Marshal.StringToHGlobalAnsi(textBox490.Text);		//at3
			time3 = (byte)(Module1.atoi((sbyte*)pBTemp36.ToPointer()));
			
			int time_sum5 = (int)(time1*3600)+(time2*60)+(time3);
	
			(*(int*)((byte*)Config251+508) ) = (int)time_sum5;
			
			// Bytes 512 and 513 each take five flags in bits 0 to 4, one per output.
			GetBitFromCheckBox(checkBox481,(byte*)((byte*)Config251+512),0);
			// Bits 1 to 4 of byte 512 come from checkBox480 down to checkBox477, continuing the
			// descending order begun with checkBox481 at bit 0.
			GetBitFromCheckBox(checkBox480,(byte*)((byte*)Config251+512),1);
			GetBitFromCheckBox(checkBox479,(byte*)((byte*)Config251+512),2);
			GetBitFromCheckBox(checkBox478,(byte*)((byte*)Config251+512),3);
			GetBitFromCheckBox(checkBox477,(byte*)((byte*)Config251+512),4);

			// Byte 513 repeats the pattern with the next five boxes, checkBox476 down to
			// checkBox472.
			GetBitFromCheckBox(checkBox476,(byte*)((byte*)Config251+513),0);
			GetBitFromCheckBox(checkBox475,(byte*)((byte*)Config251+513),1);
			GetBitFromCheckBox(checkBox474,(byte*)((byte*)Config251+513),2);
			GetBitFromCheckBox(checkBox473,(byte*)((byte*)Config251+513),3);
			GetBitFromCheckBox(checkBox472,(byte*)((byte*)Config251+513),4);


			// The per-output values are one byte each, at offsets 515 to 524.
			GetIntFromEdit(textBox489,(byte*)((byte*)Config251+515));
			// The text boxes are not in a single run. textBox489, 487, 486, 485 and 484 fill 515
			// to 519, and then textBox488, 483, 482, 481 and 480 fill 520 to 524.
			GetIntFromEdit(textBox487,(byte*)((byte*)Config251+516));
			GetIntFromEdit(textBox486,(byte*)((byte*)Config251+517));
			GetIntFromEdit(textBox485,(byte*)((byte*)Config251+518));
			GetIntFromEdit(textBox484,(byte*)((byte*)Config251+519));
			GetIntFromEdit(textBox488,(byte*)((byte*)Config251+520));
			GetIntFromEdit(textBox483,(byte*)((byte*)Config251+521));
			GetIntFromEdit(textBox482,(byte*)((byte*)Config251+522));
			GetIntFromEdit(textBox481,(byte*)((byte*)Config251+523));
			GetIntFromEdit(textBox480,(byte*)((byte*)Config251+524));
	
			
			// Byte 514 uses only bits 0 and 1, from checkBox488 and checkBox487.
			GetBitFromCheckBox(checkBox488,(byte*)((byte*)Config251+514),0);
			GetBitFromCheckBox(checkBox487,(byte*)((byte*)Config251+514),1);

	
			// Bytes 525 and 526 follow the per-output run directly and come from textBox506 and
			// textBox505.
			GetIntFromEdit(textBox506,(byte*)((byte*)Config251+525));			
			GetIntFromEdit(textBox505,(byte*)((byte*)Config251+526));

			
			// The sbyte cast wraps, so text of 200 is stored as -56, which is the bit pattern
			// 0xC8, and 300 is stored as 44.
			IntPtr pBTemp48 = Marshal.StringToHGlobalAnsi(textBox512.Text);
			pBTemp1 = (sbyte*)pBTemp48.ToPointer();
			*(sbyte*)((byte*)Config251+481) = (sbyte)Module1.atoi(pBTemp1);

			IntPtr pBTemp47 = Marshal.StringToHGlobalAnsi(textBox511.Text);
			pBTemp1 = (sbyte*)pBTemp47.ToPointer();
			*(sbyte*)((byte*)Config251+482) = (sbyte)Module1.atoi(pBTemp1);

			// Byte 483 has the opposite sense to byte 289: 0 when the ON text is selected and 0x08
			// otherwise.
			if(comboBox137.Text == ON251_check)
			*(sbyte*)((byte*)Config251+483) = 0;
			else
			*(sbyte*)((byte*)Config251+483) = 0x08;
			
			
			// Bytes 484 and 485 sit on either side of the ON/OFF byte 483 and follow the same cast
			// rule as 481 and 482.
			IntPtr pBTemp45 = Marshal.StringToHGlobalAnsi(textBox510.Text);
			pBTemp1 = (sbyte*)pBTemp45.ToPointer();
			*(sbyte*)((byte*)Config251+484) = (sbyte)Module1.atoi(pBTemp1);
			
			IntPtr pBTemp44 = Marshal.StringToHGlobalAnsi(textBox509.Text);
			pBTemp1 = (sbyte*)pBTemp44.ToPointer();
			*(sbyte*)((byte*)Config251+485) = (sbyte)Module1.atoi(pBTemp1);


			// The box order is not sequential: checkBox492, 490, 491 and 489 fill bits 0 to 3 of
			// byte 486.
			GetBitFromCheckBox(checkBox492,(byte*)((byte*)Config251+486),0);
			GetBitFromCheckBox(checkBox490,(byte*)((byte*)Config251+486),1);
			GetBitFromCheckBox(checkBox491,(byte*)((byte*)Config251+486),2);
			GetBitFromCheckBox(checkBox489,(byte*)((byte*)Config251+486),3);
			
			
			// Bytes 488 and 489 are written before the radio index at 487, but the two fields do
			// not overlap, so the order does not matter.
			GetIntFromEdit(textBox508,(byte*)((byte*)Config251+488));
			GetIntFromEdit(textBox507,(byte*)((byte*)Config251+489));
			
	
			// The radio choice is stored as an index from 0 to 4 in the order 113 down to 109. If
			// none is checked, byte 487 keeps its earlier value.
			if(radioButton113.Checked)
			*(sbyte*)((byte*)Config251+487) = 0;
			else if(radioButton112.Checked)
			*(sbyte*)((byte*)Config251+487) = 1;
			else if(radioButton111.Checked)
			*(sbyte*)((byte*)Config251+487) = 2;
			else if(radioButton110.Checked)
			*(sbyte*)((byte*)Config251+487) = 3;
			else if(radioButton109.Checked)
			*(sbyte*)((byte*)Config251+487) = 4;
			

			
			// Nothing follows the radio index, so byte 487 is the last byte this method writes.
			return;
		}
		
		/// <summary>
		/// The audio page has no body here, so calling this leaves Config251 exactly as it was.
		/// </summary>
		public void Sec251_AudioSettingsSAVE()
		{
		
		}
		
	}
}
