/*
 * Builds a device table inside a shared panel from a raw answer buffer. It uses the same byte
 * layout and lazily grown label lists as the keypad view, but skips empty slots. A row whose type
 * value is 0 is hidden and does not advance the vertical position, so the visible rows pack
 * together. item_quantity counts the rows that are shown. After the loop, it decides whether the
 * two column headers appear or the first header is reused for a single message from
 * DiagnosticStrings[96].
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using Diagnostic;
using NordaVex;

namespace Diagnostic.DCodeImplementations
{
	public class DRS485deviceInfo : Form
	{ 
		private string value1GroupName, value2GroupName;
		private Form1 MainObj;
		private ArrayList NameList, Value1List, Value2List;
		private Panel WorkGround_panel;
		private Label Title1Param_label;
		private Label Title2Param_label;


		/// <summary>
		/// Headers go to index 0 of the value lists before any parsing; if setup throws, the
		/// finally block disposes the form.
		/// </summary>
		public DRS485deviceInfo(Panel workground, string value1GroupName, string value2GroupName, Form1 obj)
		{		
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
		/// Both headers are created hidden and centered; DataParser later sets their size, place
		/// and text depending on whether any row is shown.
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
			Title2Param_label.TextAlign = ContentAlignment.MiddleCenter;
			Title2Param_label.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			Title2Param_label.Visible = false;
			
			WorkGround_panel.ResumeLayout(false);
			WorkGround_panel.Controls.Add(this.Title1Param_label);
			WorkGround_panel.Controls.Add(this.Title2Param_label);
			WorkGround_panel.Height = 5;
		}

		unsafe public string DataParser(sbyte* buffer, sbyte answerType)
		{
			// Each row reads two 5-byte fields starting at byte 2: a type field, then a version
			// field. Each field is a marker byte followed by a value read by Module1.ParseInt. The
			// returned string is always empty.
			int len = Module1.ParseLen(buffer)/2, i;

			int offset = 5;
			int cField_offset = 0;
			int item_quantity = 0;
			Label DesignationLabel = null, Param1Label = null, Param2Label = null, Param3Label = null;

			cField_offset += 2;
			Param1Label = (Label)Value1List[0];
			// Space for the header row is reserved up front, even when no row ends up visible.
			offset += Param1Label.Height + 10;

			// itype is declared outside the loop and is set only when the type field's marker is
			// 2. On a row with another marker it keeps the previous row's value. It decides
			// whether the version column is shown and whether the vertical position advances.
			uint itype=0;

			for(i=0; i<len; i++)
			{
				uint id;
				if(i >= NameList.Count)
				{
					Param2Label = new Label();
					Param2Label.AutoSize = false;
					Param2Label.Size = new Size(WorkGround_panel.Width/3, 13);
					Param2Label.TextAlign = ContentAlignment.MiddleRight;
					Param2Label.Visible = false;
					// The number comes from item_quantity when the label is first created, so it
					// counts the rows shown before it, not the slot index; a reused label keeps
					// its old number. Example: on a first call where slots 0 and 1 are empty, slot
					// 2 is labelled 1.
					Param2Label.Text = Form1.DiagnosticStrings[95] + (item_quantity + 1).ToString() + ":";
					Param2Label.ForeColor = System.Drawing.SystemColors.ControlDarkDark;

					WorkGround_panel.Controls.Add(Param2Label);
					NameList.Add(Param2Label);
				}
				
				DesignationLabel = (Label)NameList[i];
				DesignationLabel.Location = new Point(0, offset);
				
				// The test uses Count-1 because index 0 holds the header, so row i uses index i+1.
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
				// Only a marker byte of 2 is read as a type value; any other marker falls to the
				// red DiagnosticStrings[6] branch.
				if(buffer[cField_offset] == 2)
				{
					id = Module1.ParseInt(&buffer[cField_offset+1]);
					if((itype=id) != 0)
					{
						Param1Label.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
						// Types 2 to 5 and 8 to 11 use one of two MainObj texts, with #1 to #4
						// substituted for XX in DiagnosticStrings[104]. Types 6 and 7 use
						// EPGM1_str with #1 and #2, 12 is a fixed text, 1 is blank, and any other
						// type is shown in red with its ID.
						switch(itype)
						{
							case 1:
								Param1Label.Text = "";
								break;

							case 2:
								Param1Label.Text = MainObj.EKB3_str + " (" + Form1.DiagnosticStrings[104].Replace("XX", "#1") + ")";
								break;

							case 3:
								Param1Label.Text = MainObj.EKB3_str + " (" + Form1.DiagnosticStrings[104].Replace("XX", "#2") + ")";
								break;

							case 4:
								Param1Label.Text = MainObj.EKB3_str + " (" + Form1.DiagnosticStrings[104].Replace("XX", "#3") + ")";
								break;

							case 5:
								Param1Label.Text = MainObj.EKB3_str + " (" + Form1.DiagnosticStrings[104].Replace("XX", "#4") + ")";
								break;

							case 6:
								Param1Label.Text = MainObj.EPGM1_str + " (#1)";
								break;

							case 7:
								Param1Label.Text = MainObj.EPGM1_str + " (#2)";
								break;

							case 8:
								Param1Label.Text = MainObj.EKB2_str + " (" + Form1.DiagnosticStrings[104].Replace("XX", "#1") + ")";
								break;

							case 9:
								Param1Label.Text = MainObj.EKB2_str + " (" + Form1.DiagnosticStrings[104].Replace("XX", "#2") + ")";
								break;

							case 10:
								Param1Label.Text = MainObj.EKB2_str + " (" + Form1.DiagnosticStrings[104].Replace("XX", "#3") + ")";
								break;

							case 11:
								Param1Label.Text = MainObj.EKB2_str + " (" + Form1.DiagnosticStrings[104].Replace("XX", "#4") + ")";
								break;

							case 12:
								Param1Label.Text = "ELAN3";
								break;

							default:
								Param1Label.ForeColor = System.Drawing.Color.IndianRed;
								Param1Label.Text = Form1.DiagnosticStrings[101] + ". ID:" + id;
								break;
						}

						DesignationLabel.Visible = true;
						Param1Label.Visible = true;
						item_quantity += 1;
					}
					else
					{
						// An empty slot hides both of its labels and is not counted.
						DesignationLabel.Visible = false;
						Param1Label.Visible = false;
						Param1Label.ForeColor = System.Drawing.Color.IndianRed;
						Param1Label.Text = "N/A";
					}
				}
				else
				{
					// A type field without marker 2 is still shown and counted, as an error in
					// red.
					Param1Label.ForeColor = System.Drawing.Color.IndianRed;
					Param1Label.Text = Form1.DiagnosticStrings[6];
					DesignationLabel.Visible = true;
					Param1Label.Visible = true;
					item_quantity += 1;
				}

				// Steps past the type field to the version field of the same row.
				cField_offset += 5;

				if(i >= Value2List.Count-1)
				{
					Param3Label = new Label();
					Param3Label.AutoSize = false;
					Param3Label.Size = new Size(WorkGround_panel.Width/3, 13);
					Param3Label.TextAlign = ContentAlignment.MiddleCenter;
					Param3Label.Visible = false;

					WorkGround_panel.Controls.Add(Param3Label);
					Value2List.Add(Param3Label);
				}

				Param1Label = (Label)Value2List[i+1];
				Param1Label.Location = new Point(WorkGround_panel.Width/3*2, offset);
				if(buffer[cField_offset] == 2)
				{
					// The version label and the row advance both depend on itype. The version is
					// shown as received, prefixed with v, so 3 appears as v3.
					if(itype != 0)
					{
						uint ver = Module1.ParseInt(&buffer[cField_offset+1]);
						Param1Label.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
						Param1Label.Text = "v" + ver;
						Param1Label.Visible = true;

						offset += Param1Label.Height + 10;
					}
					else
					{					
						Param1Label.ForeColor = System.Drawing.Color.IndianRed;
						Param1Label.Text = "N/A";
						Param1Label.Visible = false;
					}					
				}
				else
				{
					Param1Label.ForeColor = System.Drawing.Color.IndianRed;
					Param1Label.Text = Form1.DiagnosticStrings[6];

					// With a nonzero itype, the error row still takes up space; otherwise it stays
					// hidden like an empty slot.
					if(itype != 0)
					{
						Param1Label.Visible = true;
						offset += Param1Label.Height + 10;
					}
					else
					{
						Param1Label.Visible = false;
					}
				}

				cField_offset += 5;
			}

			// With at least one row shown, the headers take the middle and right thirds. With
			// none, the first header widens to half the panel at the left and shows
			// DiagnosticStrings[96] alone.
			if(item_quantity != 0)
			{
				Param1Label = (Label)Value1List[0];
				Param1Label.Size = new Size(WorkGround_panel.Width/3, 28);
				Param1Label.TextAlign = ContentAlignment.MiddleCenter;
				Param1Label.Location = new Point(WorkGround_panel.Width/3, 5);
				Param1Label.Text = value1GroupName;
				Param1Label.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
				Param1Label.Visible = true;

				Param1Label = (Label)Value2List[0];
				Param1Label.Location = new Point(WorkGround_panel.Width/3*2, 5);
				Param1Label.Text = value2GroupName;
				Param1Label.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
				Param1Label.Visible = true;
			}
			else
			{
				Param1Label = (Label)Value1List[0];
				Param1Label.TextAlign = ContentAlignment.TopLeft;
				Param1Label.Size = new Size(WorkGround_panel.Width/2, 28);
				Param1Label.Location = new Point(20, 5);
				Param1Label.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
				Param1Label.Text = Form1.DiagnosticStrings[96];
				Param1Label.Visible = true;

				Param1Label = (Label)Value2List[0];
				Param1Label.Visible = false;
			}
			
			// The panel height ends below the last shown row, or at 43 (5 + 28 + 10) when no row
			// is shown.
			WorkGround_panel.Height = offset;
			string str = "";
			return str;
		}
	}
}
