/*
 * Builds a three-column table (name, state and last change) for each partition, on the left three
 * fifths of the panel the caller supplies. The constructor sizes the panel and builds three header
 * labels, each stored at index 0 of its own list. DataParser adds one label to each of the three
 * lists for every new row, so the lists always stay the same length. Each row consumes two 5-byte
 * records, one for the state and one for the change mode.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Messaging;

namespace Diagnostic.DCodeImplementations
{
	public class DPartitionStateListObj : System.ComponentModel.Component
	{
		/// <summary>
		/// These three lists run in parallel: entry i+1 in each one belongs to partition row i, and
		/// entry 0 holds the header.
		/// </summary>
		private ArrayList PartitionNameList;
		private ArrayList PartitionStateList;
		private ArrayList PartitionChangeStateList;
		private NordaVex.Form1 MainObj;

		private System.Windows.Forms.Panel WorkGround_panel;
		private System.Windows.Forms.Label name_label;
		private System.Windows.Forms.Label state_label;
		private System.Windows.Forms.Label changestate_label;

		public DPartitionStateListObj( Panel workground, NordaVex.Form1 obj)
		{
			try
			{
				this.MainObj = obj;
				this.PartitionNameList = new ArrayList();
				this.PartitionStateList = new ArrayList();
				this.PartitionChangeStateList = new ArrayList();
				this.WorkGround_panel = workground;
				this.WorkGround_panel.Location = new Point( 0, 0);
				// Keeps three fifths of the width minus 10, so a 500-wide panel becomes 290 wide,
				// which gives three 96-pixel columns at x 0, 96 and 192.
				this.WorkGround_panel.Size = new Size( this.WorkGround_panel.Width/5*3-10, 1);
				InitializeComponents();
				this.PartitionNameList.Add( this.name_label);
				this.PartitionStateList.Add( this.state_label);
				this.PartitionChangeStateList.Add( this.changestate_label);
			}
			catch
			{
				base.Dispose(true);
				throw;
			}
		}

		public void InitializeComponents()
		{
			this.name_label = new System.Windows.Forms.Label();
			this.state_label = new System.Windows.Forms.Label();
			this.changestate_label = new System.Windows.Forms.Label();
			this.WorkGround_panel.SuspendLayout();

			this.name_label.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(186)));
			this.name_label.AutoSize = false;
			this.name_label.Location = new System.Drawing.Point(0,0);
			// Each column is a third of the panel width, so this must run after the panel is
			// resized.
			this.name_label.Size = new System.Drawing.Size( this.WorkGround_panel.Width/3, 13);
			this.name_label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.name_label.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.name_label.Text = NordaVex.Form1.DiagnosticStrings[107];
			this.name_label.Visible = true;

			this.state_label.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(186)));
			this.state_label.AutoSize = false;
			this.state_label.Location = new System.Drawing.Point(this.WorkGround_panel.Width/3,0);
			this.state_label.Size = new System.Drawing.Size( this.WorkGround_panel.Width/3, 13);
			this.state_label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.state_label.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.state_label.Text = NordaVex.Form1.DiagnosticStrings[108];
			this.state_label.Visible = true;

			this.changestate_label.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(186)));
			this.changestate_label.AutoSize = false;
			this.changestate_label.Location = new System.Drawing.Point(this.WorkGround_panel.Width/3*2,0);
			this.changestate_label.Size = new System.Drawing.Size( this.WorkGround_panel.Width/3, 13);
			this.changestate_label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.changestate_label.Text = NordaVex.Form1.DiagnosticStrings[109];
			this.changestate_label.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.changestate_label.Visible = true;

			this.WorkGround_panel.ResumeLayout(false);
			this.WorkGround_panel.Controls.Add(this.name_label);
			this.WorkGround_panel.Controls.Add(this.state_label);
			this.WorkGround_panel.Controls.Add(this.changestate_label);
		}

		/// <summary>
		/// One row per partition: its name, its state (an int: DiagnosticStrings[61 + state],
		/// ARMED, DISARMED, PENDING TO DISARM, PENDING TO ARM) and how it last changed (an int:
		/// DiagnosticStrings[66 + mode], -Not used-, by iButton ... by keyfob); a value past the
		/// list shows -unknown- (65).
		/// </summary>
		public unsafe string DataParser( sbyte* buffer, sbyte answerType )
		{
			Label name = null;
			Label state = null;
			Label change = null;
			int size = NordaVex.Module1.ParseLen( buffer);
			// Rows start just below the headers, which sit at y 0: 13 + 10 = 23 for a 13-pixel
			// header.
			int currentdelta = this.name_label.Height + 10;
			// Records start after two leading bytes, and each is 5 bytes long, with the marker
			// byte first.
			int TempDist = 2;

			for( int i = 0; i < size; i++)
			{
				// Creates one label per column when this row is new. All three lists grow
				// together, so checking only the name list is enough.
				if( i >= this.PartitionNameList.Count - 1)
				{
					name = NewRowLabel( 0);
					this.PartitionNameList.Add( name);
					state = NewRowLabel( this.WorkGround_panel.Width/3);
					this.PartitionStateList.Add( state);
					change = NewRowLabel( this.WorkGround_panel.Width/3*2);
					this.PartitionChangeStateList.Add( change);
				}
				name = (Label)this.PartitionNameList[i + 1];
				state = (Label)this.PartitionStateList[i + 1];
				change = (Label)this.PartitionChangeStateList[i + 1];
				// NewRowLabel leaves rows at y 0, so each call places them here.
				name.Top = currentdelta;
				state.Top = currentdelta;
				change.Top = currentdelta;
				// Names are numbered from 1, so row 0 reads DiagnosticStrings[52] followed by "
				// 1".
				name.Text = NordaVex.Form1.DiagnosticStrings[52] + " " + (i + 1).ToString();

				if( buffer[TempDist] == 2)
				{
					uint value = NordaVex.Module1.ParseInt( buffer + TempDist + 1);
					// A state value of 2 selects DiagnosticStrings[63], and a value of 7 falls
					// back to index 65. Only 0 and 1 change the colour; 0 is red and 1 is green.
					state.Text = NordaVex.Form1.DiagnosticStrings[value <= 3 ? 61 + (int)value : 65];
					state.ForeColor = value == 0 ? Color.IndianRed : value == 1 ? Color.Green : SystemColors.ControlDarkDark;
				}
				else
				{
					state.ForeColor = Color.IndianRed;
					state.Text = NordaVex.Form1.DiagnosticStrings[6];
				}
				// The state record is stepped over even when its marker is missing, so the change
				// record is always read from the next 5 bytes.
				TempDist += 5;

				if( buffer[TempDist] == 2)
				{
					uint mode = NordaVex.Module1.ParseInt( buffer + TempDist + 1);
					// Mode 3 selects DiagnosticStrings[69], and mode 9 or higher falls back to
					// index 65. The colour is never changed here, so it stays as NewRowLabel set
					// it.
					change.Text = NordaVex.Form1.DiagnosticStrings[mode <= 8 ? 66 + (int)mode : 65];
				}
				else
				{
					change.Text = NordaVex.Form1.DiagnosticStrings[6];
				}
				TempDist += 5;
				currentdelta += name.Height + 10;
			}

			// The panel ends just below the last row.
			this.WorkGround_panel.Height = currentdelta;
			return "";
		}

		/// <summary>
		/// Makes a third-width, centred label at column position x and adds it to the panel;
		/// DataParser sets its y.
		/// </summary>
		private Label NewRowLabel( int x)
		{
			Label label = new Label();
			label.AutoSize = false;
			label.Location = new Point( x, 0);
			label.Size = new Size( this.WorkGround_panel.Width/3, 13);
			label.TextAlign = ContentAlignment.MiddleCenter;
			label.ForeColor = SystemColors.ControlDarkDark;
			this.WorkGround_panel.Controls.Add( label);
			return label;
		}
	}
}
