/*
 * Shows a column of zone voltages under a title label on a quarter-width panel the caller
 * supplies. Before filling rows, DataParser counts the IsType entries equal to 1, with a floor of
 * 12. Rows from half that count up to that count show "--" and read nothing from the buffer. Every
 * other enabled row whose type is in the listed set takes the next 5-byte record and shows it in
 * volts. Labels are kept in ZoneList, with the title at index 0, and reused across calls.
 */
using System;
using NordaVex;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Messaging;

namespace Diagnostic.DCodeImplementations
{
	public class DZoneVoltageListObj : System.ComponentModel.Component
	{
		/// <summary>
		/// Index 0 holds the title, and index i+1 holds the row for IsValue position i. The list
		/// only grows.
		/// </summary>
		private ArrayList ZoneList;
		private NordaVex.Form1 MainObj;

		private System.Windows.Forms.Panel WorkGround_panel;
		private System.Windows.Forms.Label TitleParam_label;

		public DZoneVoltageListObj( Panel workground, string groupName, NordaVex.Form1 obj)
		{
			try
			{
				this.ZoneList = new ArrayList();
				this.WorkGround_panel	= workground;
				// This must run before InitializeComponents, because the title takes the narrowed
				// width; a 400-wide panel becomes 100 wide.
				this.WorkGround_panel.Size = new Size( this.WorkGround_panel.Width/4, 1);
				this.MainObj = obj;
				InitializeComponents(groupName);
				this.ZoneList.Add( this.TitleParam_label);
			}
			catch
			{
				base.Dispose(true);
				throw;
			}
		}

		public void InitializeComponents( string groupName)
		{
			this.TitleParam_label = new System.Windows.Forms.Label();
			this.WorkGround_panel.SuspendLayout();

			this.TitleParam_label.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(186)));
			this.TitleParam_label.AutoSize = false;
			this.TitleParam_label.Location = new System.Drawing.Point(0,0);
			this.TitleParam_label.Size = new System.Drawing.Size( this.WorkGround_panel.Width, 13);
			this.TitleParam_label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.TitleParam_label.Text = groupName;
			this.TitleParam_label.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.TitleParam_label.Visible = true;

			this.WorkGround_panel.ResumeLayout(false);
			this.WorkGround_panel.Controls.Add(this.TitleParam_label);
		}

		/// <summary>
		/// Reads 5-byte records from 2 bytes into buffer. Each has a marker byte and, when the
		/// marker is 2, a value parsed by Module1.ParseInt. This method always returns an empty
		/// string.
		/// </summary>
		public unsafe string DataParser( sbyte * buffer, ArrayList IsValue, sbyte answerType, ArrayList IsType)
		{
			System.Windows.Forms.Label temp = null;
			System.Windows.Forms.Label temp2 = null;
			string ret = "";
			int currentdelta = 5;
			int TempDist = 0;
			sbyte flag;
			int size = Module1.ParseLen( buffer);
			int i;
			int ZoneType;
			uint InputValue;
			int pos = 0;
			bool isactivated = false;
			int valuesCount = 0;
			double ConvValue;

			temp = (System.Windows.Forms.Label)(this.ZoneList[0]);
			temp.Location = new System.Drawing.Point( 0, currentdelta);
			temp.Visible = true;
			currentdelta += temp.Height+10;
			TempDist += 2;

			flag = 0;
			// Counts the type-1 zones. The result only sets the band of rows that is skipped
			// below.
			for( i = 0; i < IsType.Count; i++)
			{
				flag = (sbyte)(IsType[i]);
				if( flag == 1)
				{
					valuesCount++;
				}
			}

			// Any count below 12 is raised to 12. With 8 type-1 entries, rows 6 to 11 show "--";
			// with 16, rows 8 to 15 do.
			if( valuesCount < 12)
			{
				valuesCount = 12;
			}

			for( i = 0; i < IsValue.Count; i++)
			{
				if( i >= this.ZoneList.Count-1)
				{
					temp2 = new System.Windows.Forms.Label();
					temp2.AutoSize = false;
					temp2.Size = new System.Drawing.Size( this.WorkGround_panel.Width, 13);
					temp2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
					temp2.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
					temp2.Visible = false;
					this.WorkGround_panel.Controls.Add( temp2);
					this.ZoneList.Add( temp2);
				}

				temp = (System.Windows.Forms.Label)(this.ZoneList[i+1]);
				isactivated = (bool)(IsValue[i]);
				// Disabled rows are hidden and consume no record.
				if( isactivated)
				{
					temp.Location = new System.Drawing.Point(0,currentdelta);

					if( i < IsType.Count)
					{
						// Rows inside the band from valuesCount/2 up to valuesCount show "--" and
						// read no record, so the next enabled row takes the record that would
						// otherwise have gone to them.
						if(( i < valuesCount/2) || ( i >= valuesCount))
						{
							ZoneType = (sbyte)(IsType[i]);
	
							switch( ZoneType)
							{
								case 1:
								case 15:
								case 16:
								case 17:
								case 18:
								case 19:
								case 20:
								case 21:
								case 22:
								case 23:
								case 24:
								case 25:
								case 26:
									// pos counts the records read. After the length from
									// Module1.ParseLen is reached, further rows show "--".
									if( pos < size)
									{
										if( buffer[TempDist] == 2)
										{
											InputValue = Module1.ParseInt( buffer + TempDist+1);
											// The value is divided by 1000 and shown with three
											// decimals, so 12345 becomes "12.345 V". A zero value
											// shows "0.000 V" in red.
											if( InputValue != 0)
											{
												ConvValue =(double) InputValue/1000;
												temp.Text = String.Format("{0:0.000} V",ConvValue);
												temp.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
											}
											else
											{
												temp.Text = "0.000 V";
												temp.ForeColor = System.Drawing.Color.IndianRed;
											}
										}
										else
										{
											// A marker other than 2 shows "--", but the record is
											// still skipped below.
											temp.Text = "--";
											temp.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
										}
										TempDist += 5;
										pos++;
									}
									else
									{
										temp.Text = "--";
										temp.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
									}
									break;
								default:
									temp.Text = "--";
									temp.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
									break;
							}
						}
						else
						{
							temp.Text = "--";
							temp.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
						}
					}
					else
					{
						temp.Text = "--";
						temp.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
					}

					temp.Visible = true;
					currentdelta += (temp.Height + 10);
				}
				else
				{
					temp.Visible = false;
				}	
			}

			// Sizes the panel to end below the last visible row.
			this.WorkGround_panel.Height = currentdelta;			
			return ret;
		}
	}
}
