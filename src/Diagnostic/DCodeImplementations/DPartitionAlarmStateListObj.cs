/*
 * Shows one alarm line per partition, in a fifth-width column at the right edge of the panel the
 * caller supplies. Each row reads two consecutive 5-byte records: a value, and a digit that picks
 * a suffix from DiagnosticStrings. Together they choose between a red alarm text, a green clear
 * text and a red error text. Labels are kept in ZoneList with the title at index 0, and they are
 * reused and grown on each call.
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
	public class DPartitionAlarmStateListObj : System.ComponentModel.Component
	{
		private NordaVex.Form1 MainObj;
		private ArrayList ZoneList;

		private System.Windows.Forms.Panel WorkGround_panel;
		private System.Windows.Forms.Label TitleParam_label;

		public DPartitionAlarmStateListObj( Panel workground, NordaVex.Form1 obj)
		{
			try
			{
				this.MainObj = obj;
				this.ZoneList = new ArrayList();
				this.WorkGround_panel	= workground;
				// Location is set from the original width before Size shrinks it. On a 500-wide
				// panel, the column is placed at x 400 and is 100 wide.
				this.WorkGround_panel.Location = new Point( this.WorkGround_panel.Width/5*4, 0);
				this.WorkGround_panel.Size = new Size( this.WorkGround_panel.Width/5, 1);
				InitializeComponents();
				this.ZoneList.Add( this.TitleParam_label);
			}
			catch
			{
				base.Dispose(true);
				throw;
			}
		}

		public void InitializeComponents()
		{
			this.TitleParam_label = new System.Windows.Forms.Label();
			this.WorkGround_panel.SuspendLayout();

			this.TitleParam_label.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(186)));
			this.TitleParam_label.AutoSize = false;
			this.TitleParam_label.Location = new System.Drawing.Point(0,0);
			this.TitleParam_label.Size = new System.Drawing.Size( this.WorkGround_panel.Width, 13);
			this.TitleParam_label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.TitleParam_label.Text = NordaVex.Form1.DiagnosticStrings[111];
			this.TitleParam_label.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.TitleParam_label.Visible = true;

			this.WorkGround_panel.ResumeLayout(false);
			this.WorkGround_panel.Controls.Add(this.TitleParam_label);
		}

		/// <summary>
		/// The row count is half of Module1.ParseLen's result, because each row consumes two
		/// records. Reading begins 2 bytes into buffer. This method always returns an empty string.
		/// </summary>
		public unsafe string DataParser( sbyte * buffer, sbyte answerType)
		{
			System.Windows.Forms.Label temp = null;
			System.Windows.Forms.Label temp2 = null;
			string ret = "";
			int currentdelta = 5, TempDist = 0;
			int i, size = Module1.ParseLen(buffer)/2;
			string messagepart="";
			uint value1;
			int flag;
			uint digit;

			temp = (System.Windows.Forms.Label)(ZoneList[0]);
			temp.Location = new System.Drawing.Point( 0, currentdelta);
			temp.Visible = true;
			currentdelta += temp.Height+10;
			// Steps past the two bytes in front of the first record.
			TempDist += 2;

			for( i = 0; i < size; i++)
			{
				if( i >= this.ZoneList.Count-1)
				{
					temp2 = new System.Windows.Forms.Label();
					temp2.AutoSize = false;
					temp2.Size = new System.Drawing.Size( this.WorkGround_panel.Width, 13);
					temp2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
					temp2.Visible = false;
					this.WorkGround_panel.Controls.Add( temp2);
					this.ZoneList.Add( temp2);
				}

				temp = (System.Windows.Forms.Label)(this.ZoneList[i+1]);
				temp.Location = new System.Drawing.Point(0,currentdelta);

				// flag becomes 1 when either record lacks the marker 2, and then the row shows
				// DiagnosticStrings[6] in red.
				flag = 0;
				value1 = 0;
				digit = 0;

				if( buffer[TempDist] == 2)
				{
					value1 = Module1.ParseInt( buffer + TempDist+1);
				}
				else
				{
					flag = 1;
				}

				// Moves to the second record of the row; the second step by 5 at the end of the
				// loop moves on to the next row.
				TempDist += 5;

				if( buffer[TempDist] == 2)
				{
					digit = Module1.ParseInt( buffer + TempDist+1);
					// Digits 0, 1, 3, 4 and 6 add a string in parentheses, and 2 adds a single
					// space. Any other digit leaves messagepart as it was: empty on the first row,
					// otherwise the previous row's suffix.
					switch( digit)
					{
						case 0:
							messagepart = " (" + NordaVex.Form1.DiagnosticStrings[75] + ")";
							break;
						case 1:
							messagepart = " (" + NordaVex.Form1.DiagnosticStrings[76] + ")";
							break;
						case 2:
							messagepart = " ";
							break;
						case 3:
							messagepart = " (" + NordaVex.Form1.DiagnosticStrings[78] + ")";
							break;
						case 4:
							messagepart = " (" + NordaVex.Form1.DiagnosticStrings[79] + ")";
							break;
						case 5:
							// Digit 5 clears value1, which sends the row to the green branch
							// whatever the first record held.
							value1 = 0;
							break;
						case 6:
							messagepart = " (" + NordaVex.Form1.DiagnosticStrings[80] + ")";
							break;
					}
				}
				else
				{
					flag = 1;
				}

				if( flag == 0)
				{
					// A non-zero value1 shows DiagnosticStrings[77] in upper case plus the suffix,
					// in red. Zero shows DiagnosticStrings[81] in green. For example, value1 3
					// with digit 1 gives the upper-cased text followed by " (" +
					// DiagnosticStrings[76] + ")".
					if( value1 != 0)
					{
						temp.ForeColor = System.Drawing.Color.IndianRed;
						temp.Text = String.Format("{0}{1}",NordaVex.Form1.DiagnosticStrings[77].ToUpper(), messagepart);
					}
					else
					{
						temp.ForeColor = System.Drawing.Color.Green;
						temp.Text = NordaVex.Form1.DiagnosticStrings[81];
					}
				}
				else
				{
					temp.ForeColor = System.Drawing.Color.IndianRed;
					temp.Text = NordaVex.Form1.DiagnosticStrings[6];
				}

				// Every row is shown; there is no enable flag here, unlike the zone and output
				// lists.
				temp.Visible = true;
				currentdelta += (temp.Height + 10);
				TempDist += 5;
			}

			// Sizes the panel to end below the last row.
			this.WorkGround_panel.Height = currentdelta;
			ret = "";
			return ret;
		}
	}
}
