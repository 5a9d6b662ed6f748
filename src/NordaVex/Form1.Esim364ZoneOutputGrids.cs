/*
 * Fills the zone grid's table and the output grid's table from raw configuration memory read
 * through unsafe pointers. E364ZonesUpdate reads a device value into nr364 from buf99, at an
 * offset chosen by SelectedDevicePage. That value decides which columns are visible, which combo
 * entries exist and which fields each zone row gets. Zones are 64-byte records in Config364, and
 * outputs are 23-byte records starting at offset 7916. ZoneNameUnicode leaves each decoded name in
 * buf99 at offset 163840, so every name must be copied out before the next call overwrites it.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Net.Sockets;
using System.Messaging;
using System.Diagnostics;
using System.Windows.Forms;

using System.Runtime.Serialization.Formatters.Binary;



namespace NordaVex
{
	public partial class Form1 : System.Windows.Forms.Form
	{
			
		
		
		private DataGridViewComboBoxColumn zoneTypeDataGridViewTextBoxColumn2;		
		private DataGridViewComboBoxColumn Partition;
		private DataGridViewCheckBoxColumn Partition1T4;
		private DataGridViewCheckBoxColumn Partition2T4;
		private DataGridViewCheckBoxColumn Partition3T4;
		private DataGridViewCheckBoxColumn Partition4T4;
		private DataGridViewCheckBoxColumn SharedT4;

		private DataGridViewComboBoxColumn TrackNo;
		private DataGridViewComboBoxColumn TTrackT4;
		private DataGridViewComboBoxColumn ZoneTypeT4;

		private System.Data.DataTable dataTable4;

		private System.Windows.Forms.DataGridView dataGridView8;
		private System.Data.DataTable dataTable7;


		/// <summary>
		/// Values written to column 21 for zone kinds 0 to 4, each checked against ZoneTypeT4's
		/// items before use.
		/// </summary>
		public string type1_check;		
		public string type2_check;
		public string type3_check;
		public string type4_check;
		public string type5_check;



		/// <summary>
		/// First entry of both track combos, and the cell value used wherever a zone has no valid
		/// track number.
		/// </summary>
		public string none_str;

		


		/// <summary>
		/// Column 20 is written only when this is 11 or more and nr364 is also 11 or more.
		/// </summary>
		public uint IsLoadingOtherConfigVersion;

		
		/// <summary>
		/// zkiekis is the number of zone rows wanted, and mode 0 forces a full rebuild from zone 0.
		/// </summary>
		public unsafe void E364ZonesUpdate( int zkiekis, int mode )
		{
			int zone;												
			object[] tempComboBoxItems;
			
			int temp1, temp2;
			object[] tempPartitionComboBoxItems;
			int i;

			int nr364;

			int normala = 0;
			
			// For example, with SelectedDevicePage 1 the int is read at 163956+29484+8 = 193448.
			nr364 = (int)*((int*)((byte*)this.buf99+163956+SelectedDevicePage*(29484)+8));


			// A full rebuild happens when mode is 0 or the row count already equals zkiekis. A
			// request for 12 otherwise appends from zone 6, and the loop then indexes Rows[zone],
			// so the table must hold exactly six rows here. Any other count trims and returns
			// without filling.
			if( mode == 0 )
			{
				dataTable4.Rows.Clear();
			}
			else if( dataTable4.Rows.Count == zkiekis )
			{
				dataTable4.Rows.Clear();	
			}
			else if( zkiekis == (12) )
			{
				normala = 6;						
			}
			else
			{
				// RemoveAt(6) runs at most six times, so 14 rows shrink to 8, not 6.
				for (int k =0; k< 6; k++ )
				{
					if( dataTable4.Rows.Count > (6) )
					{
						dataTable4.Rows.RemoveAt(6);
					}							
				}
				return;
			}

			// Below 3 a single Partition combo is shown, and from 3 the four per-partition
			// checkbox columns replace it.
			if (nr364 < 3)
			{
				this.Partition1T4.Visible = false;
				this.Partition2T4.Visible = false;
				this.Partition3T4.Visible = false;
				this.Partition4T4.Visible = false;

				this.Partition.Visible = true;
			}
			else
			{
				this.Partition.Visible = false;
				
				this.Partition1T4.Visible = true;
				this.Partition2T4.Visible = true;
				this.Partition3T4.Visible = true;
				this.Partition4T4.Visible = true;
			}

			if (nr364 >= 6)
			{
				this.SharedT4.Visible = true;										
			}
			else
			{
				this.SharedT4.Visible = false;
			}
			
			// Rebuilt on every call so the entries match the current nr364; the three extra kinds
			// are added only from 13.
			zoneTypeDataGridViewTextBoxColumn2.Items.Clear();				
			tempComboBoxItems = new object[] { this.follow_check, this.instant_check, this.s24_check, this.delay_check, this.fire_check, this.silent_check };
			zoneTypeDataGridViewTextBoxColumn2.Items.AddRange(tempComboBoxItems);
			if ( (uint)*((int*)((byte*)this.buf99+163956+SelectedDevicePage*(29484)+8)) >= (13) )//8=version
			{
				zoneTypeDataGridViewTextBoxColumn2.Items.Add(ToolStrings[249]);	// zonesTypeFTR001
				zoneTypeDataGridViewTextBoxColumn2.Items.Add(ToolStrings[293]);	// zonesTypeFTR045
				zoneTypeDataGridViewTextBoxColumn2.Items.Add(ToolStrings[294]);	// zonesTypeFTR046
			}

		
			this.Partition.Items.Clear();
			tempPartitionComboBoxItems = new object[] { this.partition0, this.partition1 };
			Partition.Items.AddRange(tempPartitionComboBoxItems);


			// The track combos are refilled with none_str then "1" to "16" only under this
			// condition; otherwise they keep their earlier items, which later lookups depend on.
			if ( nr364 >= (7) && *((int*)((byte*)this.buf99+163956+SelectedDevicePage*29484)+0) !=(1) )
			{
				this.TrackNo.Items.Clear();
				this.TrackNo.Items.Add(this.none_str);
				this.TTrackT4.Items.Clear(); // trackid
				this.TTrackT4.Items.Add(this.none_str);
				for ( i = 0; i < 16; i++)
				{
					this.TrackNo.Items.Add((i+1).ToString());
					this.TTrackT4.Items.Add((i+1).ToString());// trackid
				}
			}
			 
			
			for( zone = normala; zone < zkiekis; zone++ )
			{
				try
				{						
					DataRow row4 = null;
					
					// The row is added before any cell is written, so Rows[zone] refers to it.
					row4 = dataTable4.NewRow();
					dataTable4.Rows.Add(row4);

					// Zone 0 is labelled "Z1".
					dataTable4.Rows[zone][0] = string.Format( "Z{0}", zone + 1 );
					// The name at record offset 0 goes to column 1, and the string at offset 25
					// goes to column 6, each read from the shared buffer right after decoding.
					ZoneNameUnicode( (sbyte*)this.Config364+zone*(64) );
					dataTable4.Rows[zone][1] = new string((char*)((byte*)this.buf99+163840));
					ZoneNameUnicode( (sbyte*)this.Config364+zone*(64)+25 );
					dataTable4.Rows[zone][6] = new string((char*)((byte*)this.buf99+163840));
					// The int is cast to uint before multiplying, so a stored 5 shows as "500".
					uint tempuint = (uint)(*((int*)((byte*)this.Config364+zone*(64)+52)))*100;
					dataTable4.Rows[zone][3] = tempuint.ToString();
					// Below 11 any nonzero attribute byte sets column 4. From 11 only bit 0 does,
					// and bit 1 drives column 20.
					if( nr364 < 11 )                 
					{
						//SPC41XX..... only b0                   
						if( (*((sbyte*)this.Config364+zone*(64)+42)) !=0)//attr
						{
							dataTable4.Rows[zone][4] = true;

						}
						else
						{
							dataTable4.Rows[zone][4] = false;
						}
					}
					else
					{  
						if( ((*((sbyte*)this.Config364+zone*(64)+42))&(1)) !=0)        
						{
							dataTable4.Rows[zone][4] = true;
						}
						else
						{
							dataTable4.Rows[zone][4] = false;
						}
						if (this.IsLoadingOtherConfigVersion >= 11)
						{
							if( ((*((sbyte*)this.Config364+zone*(64)+42))&(2)) !=0)        
							{
								dataTable4.Rows[zone][20] = true;
							}
							else
							{
								dataTable4.Rows[zone][20] = false;
							}
						}

					}

				
					if( (*((sbyte*)this.Config364+zone*(64)+56)) !=0)
					{
						dataTable4.Rows[zone][5] = true;
					}
					else
					{
						dataTable4.Rows[zone][5] = false;
					}


					// Below 3 only an exact value of 1 selects partition1, so a byte of 3 shows
					// partition0. Otherwise bits 0 to 3 map to columns 10 to 13.
					if( nr364 < 3 )                 
					{              
						if( (*((byte*)this.Config364+zone*(64)+60)) == (1))
						{
							dataTable4.Rows[zone][8] = this.partition1;
						}
						else
						{
							dataTable4.Rows[zone][8] = this.partition0;
						}
					}
					else
					{
						if( ((*((byte*)this.Config364+zone*(64)+60))&(1)) !=0)        
						{
							dataTable4.Rows[zone][10] = true;
						}
						else
						{
							dataTable4.Rows[zone][10] = false;
						}

						if( ((*((byte*)this.Config364+zone*(64)+60))&(2)) !=0)        
						{
							dataTable4.Rows[zone][11] = true;
						}
						else
						{
							dataTable4.Rows[zone][11] = false;
						}

						if( ((*((byte*)this.Config364+zone*(64)+60))&(4)) !=0)        
						{
							dataTable4.Rows[zone][12] = true;
						}
						else
						{
							dataTable4.Rows[zone][12] = false;
						}              

						if( ((*((byte*)this.Config364+zone*(64)+60))&(8)) !=0)        
						{
							dataTable4.Rows[zone][13] = true;
						}
						else
						{
							dataTable4.Rows[zone][13] = false;
						}							
					}
					
					// The kind byte at offset 43 picks the column 2 label. Column 7 gets the int
					// at offset 48 only for kind 3, and column 17 gets the byte at offset 61 for
					// kinds 0, 1, 3 and 8. Values outside 0 to 8 match no case.
					switch( (*((sbyte*)this.Config364+zone*(64)+43)) )
					{
					    case 0 :
							dataTable4.Rows[zone][2] = this.follow_check;
							dataTable4.Rows[zone][7] = "--";
							byte tempushort = *((byte*)this.Config364+zone*(64)+61);
							dataTable4.Rows[zone][17] = tempushort.ToString();
							
					        break;
					    case 1 :
					        dataTable4.Rows[zone][2] = this.instant_check;
							dataTable4.Rows[zone][7] = "--";
							byte tempushort1 = *((byte*)this.Config364+zone*(64)+61);
							dataTable4.Rows[zone][17] = tempushort1.ToString();								
					        break;
					    case 2 :
					        dataTable4.Rows[zone][2] = this.s24_check;
							dataTable4.Rows[zone][7] = "--";
							dataTable4.Rows[zone][17] = "--";
					        break;
					    case 3 :
					        dataTable4.Rows[zone][2] = this.delay_check;
							uint tempuint32 = (uint)(*((int*)((byte*)this.Config364+zone*(64)+48)));
							dataTable4.Rows[zone][7] = tempuint32.ToString();
							byte tempushort3 = *((byte*)this.Config364+zone*(64)+61);
							dataTable4.Rows[zone][17] = tempushort3.ToString();								
					        break;
					    case 4 :
					        dataTable4.Rows[zone][2] = this.fire_check;
							dataTable4.Rows[zone][7] = "--";
							dataTable4.Rows[zone][17] = "--";
					        break;
					    case 5 :
					        dataTable4.Rows[zone][2] = this.silent_check;
							dataTable4.Rows[zone][7] = "--";
							dataTable4.Rows[zone][17] = "--";
					        break;
					    case 6 :
					        dataTable4.Rows[zone][2] = ToolStrings[249];//zonesTypeFTR001;
							dataTable4.Rows[zone][7] = "--";
							dataTable4.Rows[zone][17] = "--";
					        break;
					    case 7 :
					        dataTable4.Rows[zone][2] = ToolStrings[293];//zonesTypeFTR045;
							dataTable4.Rows[zone][7] = "--";
							dataTable4.Rows[zone][17] = "--";
					        break;
					    case 8 :
					        dataTable4.Rows[zone][2] = ToolStrings[294];//zonesTypeFTR046;
							dataTable4.Rows[zone][7] = "--";                                
							byte tempushort4 = *((byte*)this.Config364+zone*(64)+61);
							dataTable4.Rows[zone][17] = tempushort4.ToString();								
					        break;
					}

					// A label missing from the combo, such as kind 6 when nr364 is below 13 and
					// the extra entries were not added, falls back to follow_check with no column
					// 7 value.
					if(!zoneTypeDataGridViewTextBoxColumn2.Items.Contains( dataTable4.Rows[zone][2].ToString() ))
					{
						dataTable4.Rows[zone][2] = this.follow_check;
						dataTable4.Rows[zone][7] = "--";
					}
                
					// Column 9 is the zone's flag in the table at Force364TableOffset. Column 15
					// below uses Force364Table2Offset only from 6.
					dataTable4.Rows[zone][9] = this.IsForceEnabled( ((uint*)((byte*)this.Config364+Force364TableOffset)), (uint)zone );
					
					// Byte 44 values 0 to 4 select type1 to type5. If the choice is absent from
					// ZoneTypeT4, it falls back to type4_check, or to type1_check for 3 and 4.
					// Other values leave column 21 unset.
					if( nr364 >= 13 )
					{							
						if( (*((sbyte*)this.Config364+zone*(64)+44)) ==0 )
						{
							if( ZoneTypeT4.Items.Contains( type1_check ) )
							{
								dataTable4.Rows[zone][21] = type1_check;
							}
							else
							{
								dataTable4.Rows[zone][21] = type4_check;
							}								
						}
						else if( (*((sbyte*)this.Config364+zone*(64)+44)) ==1 ) 
						{
							if( ZoneTypeT4.Items.Contains(type2_check)  )
							{
								dataTable4.Rows[zone][21] = type2_check;
							}
							else
							{
								dataTable4.Rows[zone][21] = type4_check;
							}
						}
						else if( (*((sbyte*)this.Config364+zone*(64)+44)) ==2 )
						{
							if( ZoneTypeT4.Items.Contains(type3_check) )
							{
								dataTable4.Rows[zone][21] = type3_check;
							}
							else
							{
								dataTable4.Rows[zone][21] = type4_check;
							}
						}
						else if( (*((sbyte*)this.Config364+zone*(64)+44)) ==3 )
						{
							if( ZoneTypeT4.Items.Contains(type4_check) )
							{
								dataTable4.Rows[zone][21] = type4_check;
							}
							else
							{
								dataTable4.Rows[zone][21] = type1_check;
							}
						}
						else if( (*((sbyte*)this.Config364+zone*(64)+44)) ==4 )
						{
							if( ZoneTypeT4.Items.Contains(type5_check) )
							{
								dataTable4.Rows[zone][21] = type5_check;
							}
							else
							{
								dataTable4.Rows[zone][21] = type1_check;
							}
						}
					}
					

					if( nr364 >= 6 )
					{
						dataTable4.Rows[zone][15] = this.IsForceEnabled( ((uint*)((byte*)this.Config364+Force364Table2Offset)), (uint)zone );
					}


					// A track byte at 12185+zone counts only if it is 1 to 16 and also present in
					// TrackNo's items. Bytes 0 or 17 show none_str.
					if( nr364 >= 7 )
					{
						this.TrackNo.Visible = true;							
						if( (*((byte*)this.Config364+ 12185+zone)) <=16 && (*((byte*)this.Config364+12185+zone)) >0)
						{
							byte tempbyte1;
							if( !TrackNo.Items.Contains( ((*((byte*)this.Config364+12185+zone)).ToString()) ) )  
							{
								dataTable4.Rows[zone][16] = this.none_str;
							}
							else
							{
								tempbyte1 = (*((byte*)this.Config364+ 12185+zone));
								dataTable4.Rows[zone][16] = tempbyte1.ToString();
							}
						}
						else
						{
							dataTable4.Rows[zone][16] = this.none_str;
						}
					}
					else
					{
							this.TrackNo.Visible = false;
					}
					
					// Same rule for the byte at 14241+zone, written to column 22 and checked
					// against TTrackT4.
					if( nr364 >= 14 )
					{	// trackid
						this.TTrackT4.Visible = true;							
						if( (*((byte*)this.Config364+ 14241+zone)) <=16 && (*((byte*)this.Config364+14241+zone)) >0)
						{
							byte tempbyte1;
							if( !TTrackT4.Items.Contains( ((*((byte*)this.Config364+14241+zone)).ToString()) ) )  
							{
								dataTable4.Rows[zone][22] = this.none_str;
							}
							else
							{
								tempbyte1 = (*((byte*)this.Config364+ 14241+zone));
								dataTable4.Rows[zone][22] = tempbyte1.ToString();
							}
						}
						else
						{
							dataTable4.Rows[zone][22] = this.none_str;
						}
					}
					else
					{
						this.TTrackT4.Visible = false;
					}

				}// try
				catch (Exception e)
				{
					// Errors are logged per zone and the loop continues, so one failing record
					// does not stop the remaining rows.
					ErrorToFile(e.Message + ": " + e.StackTrace);
				}
			}

			// The width goes up one and back, ending unchanged but set twice. The grid's first two
			// child controls are then enabled.
			if (dataGridView8.Created)//dataGridViewZones2
			{
				temp1 = dataGridView8.Columns[0].Width;//dataGridViewZones2
				temp1++;
				dataGridView8.Columns[0].Width = temp1;//dataGridViewZones2
				temp2 = dataGridView8.Columns[0].Width;//dataGridViewZones2
				temp2--;
				dataGridView8.Columns[0].Width = temp2;//dataGridViewZones2
				dataGridView8.Controls[1].Enabled = true;//dataGridViewZones2
				dataGridView8.Controls[0].Enabled = true;//dataGridViewZones2
			}
		}
		
	
		/// <summary>
		/// okiekis is the number of output rows wanted, and the mode handling mirrors
		/// E364ZonesUpdate.
		/// </summary>
		public unsafe void PGM364OutputsUpdate( int okiekis, int mode )
		{
			int output;
			int i = 0;

			if( mode == 0 )
			{
				dataTable7.Rows.Clear();
			}
			else if( dataTable7.Rows.Count == okiekis )
			{
				dataTable7.Rows.Clear();	
			}
			else if( okiekis == (12) )
			{
				// Appending starts at the current row count, so each new row's index equals its
				// output number.
				i = dataTable7.Rows.Count;						
			}
			else
			{
				// Removes at most eight rows past the first four, then returns without filling.
				for(int j = 0; j < 8; j++ )
				{
					if( dataTable7.Rows.Count > (4) )
					{
						dataTable7.Rows.RemoveAt(4);
					}							
				}
				return;
			}
			
			for( output = i; output < okiekis; output++ )
			{
				try
				{
					DataRow row7 = null;
					
					row7 = dataTable7.NewRow();
					dataTable7.Rows.Add(row7);

					// Output 0 is labelled "C1".
					dataTable7.Rows[output][0] = string.Format( "C{0}", output+1 );
					// Output 2's record starts at 7916+2*23 = 7962, and its name is copied from
					// the shared buffer straight after decoding.
					ZoneNameUnicode( (sbyte*)this.Config364+7916+output*(23) );
					dataTable7.Rows[output][1] = new string((char*)((byte*)this.buf99+163840));

					// Only a byte of exactly 8 at offset 18 shows OFF_check; any other value shows
					// ON_check.
					if( (*((byte*)this.Config364+7916+output*(23)+18)) == (8) )
					{
						dataTable7.Rows[output][2] = OFF_check;
					}
					else
					{
						dataTable7.Rows[output][2] = ON_check;
					}
					

					// The same per-page value is read again for each output. Below 13, column 4 is
					// left unset.
					if( (*((int*)((byte*)this.buf99+163956+SelectedDevicePage*(29484)+8))) >= (13) )
					{
						if( (*((byte*)this.Config364+7916+output*(23)+19)) !=0 )
						{
							dataTable7.Rows[output][4] = true;
						}
						else
						{
							dataTable7.Rows[output][4] = false;
						}
					}

				}//try
				catch (Exception e)
				{
					// Errors are logged per output and the loop continues.
					ErrorToFile(e.Message + ": " + e.StackTrace);
				}
			}
		}
	}

}
