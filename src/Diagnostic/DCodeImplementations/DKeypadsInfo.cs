/*
 * Builds a keypad table inside a shared panel from a raw answer buffer. It is a form object that
 * never shows itself; it adds labels to the panel it is given. The constructor creates two hidden
 * header labels and stores them at index 0 of the two value lists. DataParser then shows those
 * headers and lays out one row per entry: a name, a type column and a version column. Row labels
 * are created the first time they are needed and reused by later calls, so the lists only grow.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using Diagnostic;
using NordaVex;

namespace Diagnostic.DCodeImplementations
{
	public class DKeypadsInfo : Form
	{ 
		private string value1GroupName, value2GroupName;
		private Form1 MainObj;
		/// <summary>
		/// NameList holds the row name labels, indexed by row. Value1List and Value2List hold the
		/// header label at index 0 and the label for row i at index i+1.
		/// </summary>
		private ArrayList NameList, Value1List, Value2List;
		private Panel WorkGround_panel;
		private Label Title1Param_label;
		private Label Title2Param_label;


		public DKeypadsInfo(Panel workground, string value1GroupName, string value2GroupName, Form1 obj)
		{		
			// f_ok stays false if any step throws, so the finally block disposes the half-built
			// form instead of leaving it alive.
			bool f_ok = false;
			try
			{
				MainObj = obj;
				WorkGround_panel = workground;
				this.value1GroupName = value1GroupName;
				this.value2GroupName = value2GroupName;

				NameList = new ArrayList();
				Value1List = new ArrayList();
				Value2List = new ArrayList();

				InitializeComponents();

				// The headers must sit at index 0 before DataParser runs, because it casts index 0
				// without checking and shifts every row by one.
				Value1List.Add(Title1Param_label);
				Value2List.Add(Title2Param_label);

				f_ok = true;
			}
			finally
			{
				if (!f_ok) 
					this.Dispose(true);
			}
		}

		/// <summary>
		/// Creates both header labels hidden, each a third of the panel wide; DataParser replaces
		/// their starting location. The panel is collapsed to 5 pixels until data arrives.
		/// </summary>
		unsafe public void InitializeComponents()
		{
			Title1Param_label = new Label();
			Title2Param_label = new Label();
			
			WorkGround_panel.SuspendLayout();
            Title1Param_label.Font = new Font("Arial", 10, (FontStyle.Regular), GraphicsUnit.Pixel, ((Byte)(186)));
			Title1Param_label.AutoSize = false;
			Title1Param_label.Location = new Point(25, 5);
			Title1Param_label.Size = new Size(WorkGround_panel.Width/3, 28);
			Title1Param_label.TextAlign = ContentAlignment.MiddleCenter;
			Title1Param_label.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			Title1Param_label.Visible = false;
						
            Title2Param_label.Font = new Font("Arial", 10, (FontStyle.Regular), GraphicsUnit.Pixel, ((Byte)(186)));
			Title2Param_label.AutoSize = false;
			Title2Param_label.Location = new Point(25, 5);
			Title2Param_label.Size = new Size(WorkGround_panel.Width/3, 28);
			Title2Param_label.TextAlign = ContentAlignment.MiddleLeft;
			Title2Param_label.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			Title2Param_label.Visible = false;
			
			WorkGround_panel.ResumeLayout(false);
			WorkGround_panel.Controls.Add(this.Title1Param_label);
			WorkGround_panel.Controls.Add(this.Title2Param_label);
			WorkGround_panel.Height = 5;
		}

		/// <summary>
		/// Fields start at byte 2 and are 5 bytes each: a marker byte, then a value read by
		/// Module1.ParseInt from the next byte. Each row reads two fields, so with len 2 the fields
		/// sit at bytes 2, 7, 12 and 17. The returned string is always empty.
		/// </summary>
		unsafe public string DataParser(sbyte* buffer, sbyte answerType)
		{
			// len is half of what Module1.ParseLen reports, which matches the two fields read per
			// row.
			int len = Module1.ParseLen(buffer)/2, i;

			int offset = 5;
			int cField_offset = 0;
			Label DesignationLabel = null, Param1Label = null, Param2Label = null, Param3Label = null;

			cField_offset += 2;

			Param3Label = (Label)Value1List[0];
			Param3Label.Location = new Point(WorkGround_panel.Width/3, offset);
			Param3Label.Text = value1GroupName;
			Param3Label.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			Param3Label.Visible = true;

			Param1Label = (Label)Value2List[0];
			Param1Label.Location = new Point(WorkGround_panel.Width/3*2, offset);
			Param1Label.Text = value2GroupName;
			Param1Label.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			Param1Label.Visible = true;

			// Rows begin below the headers: with the 28-pixel header height, the first row is
			// placed at 5 + 28 + 10 = 43.
			offset += Param1Label.Height + 10;


			for(i=0; i<len; i++)
			{
				// Name labels are created only for rows not seen in an earlier call, and their
				// 1-based row number is fixed when they are created.
				if(i >= NameList.Count)
				{
					Param2Label = new Label();
					Param2Label.AutoSize = false;
					Param2Label.Size = new Size(WorkGround_panel.Width/3, 13);
					Param2Label.TextAlign = ContentAlignment.MiddleRight;
					Param2Label.Visible = false;
					Param2Label.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
					Param2Label.Text = Form1.DiagnosticStrings[97] + (i+1).ToString() + ":";

					WorkGround_panel.Controls.Add(Param2Label);
					NameList.Add(Param2Label);
				}
				
				DesignationLabel = (Label)NameList[i];
				DesignationLabel.Location = new Point(0, offset);
				DesignationLabel.Visible = true;

				// The test uses Count-1 because index 0 is the header; for row 0, a label is added
				// when the list holds only the header.
				if(i >= Value1List.Count-1)
				{
					Param3Label = new Label();
					Param3Label.AutoSize = false;
					Param3Label.Size = new Size(WorkGround_panel.Width/3, 13);
					Param3Label.TextAlign = ContentAlignment.MiddleCenter;
					Param3Label.Visible = false;

					WorkGround_panel.Controls.Add(Param3Label);
					Value1List.Add(Param3Label);
				}

				Param1Label = (Label)Value1List[i+1];
				Param1Label.Location = new Point(WorkGround_panel.Width/3, offset);
				// Only a marker byte of 2 is read as a value; any other marker shows
				// DiagnosticStrings[6] in red.
				if(buffer[cField_offset] == 2)
				{
					uint itype = Module1.ParseInt(&buffer[cField_offset+1]);
					Param1Label.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
					// Type 0 shows N/A in red. Types 2 to 5 share one MainObj text and types 8 to
					// 11 share another, type 1 shows empty text, and any other type is shown in
					// red with its numeric ID.
					if(itype != 0)
					{
						switch(itype)
						{
							case 1:
								Param1Label.Text = "";
								break;

							case 2:
							case 3:
							case 4:
							case 5:
								Param1Label.Text = MainObj.EKB3_str;
								break;

							case 8:
							case 9:
							case 10:
							case 11:
								Param1Label.Text = MainObj.EKB2_str;
								break;

							default:
								Param1Label.ForeColor = System.Drawing.Color.IndianRed;
								Param1Label.Text = Form1.DiagnosticStrings[101] + ". ID:" + itype;
								break;
						}
					}
					else
					{
						Param1Label.ForeColor = System.Drawing.Color.IndianRed;
						Param1Label.Text = "N/A";
					}
				}
				else
				{
					Param1Label.ForeColor = System.Drawing.Color.IndianRed;
					Param1Label.Text = Form1.DiagnosticStrings[6];
				}
				Param1Label.Visible = true;

				// Steps past the 5-byte type field to the version field of the same row.
				cField_offset += 5;

				if(i >= Value2List.Count-1)
				{
					Param3Label = new Label();
					Param3Label.AutoSize = false;
					Param3Label.Size = new Size(WorkGround_panel.Width/3, 13);
					Param3Label.TextAlign = ContentAlignment.MiddleLeft;
					Param3Label.Visible = false;

					WorkGround_panel.Controls.Add(Param3Label);
					Value2List.Add(Param3Label);
				}

				Param1Label = (Label)Value2List[i+1];
				Param1Label.Location = new Point(WorkGround_panel.Width/3*2, offset);
				if(buffer[cField_offset] == 2)
				{
					uint ver = Module1.ParseInt(&buffer[cField_offset+1]);
					Param1Label.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
					// The version is shown one higher than the received value, so a value of 0
					// appears as 1.
					Param1Label.Text = Form1.DiagnosticStrings[52] + " " + (ver + 1).ToString() ;
				}
				else
				{
					Param1Label.ForeColor = System.Drawing.Color.IndianRed;
					Param1Label.Text = Form1.DiagnosticStrings[6];
				}
				Param1Label.Visible = true;

				cField_offset += 5;
				// Each row is placed its label height plus a 10-pixel gap below the previous one.
				offset += Param1Label.Height + 10;
			}
			
			// The panel height ends at the bottom of the last row of this answer.
			WorkGround_panel.Height = offset;
			string str = "";
			return str;
		}
	}
}
