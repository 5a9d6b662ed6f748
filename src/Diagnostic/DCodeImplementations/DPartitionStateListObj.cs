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

		public unsafe string DataParser( sbyte* buffer, sbyte answerType )
		{
			throw new NotImplementedException( "Device tools: set the clock, device info, diagnostics, event log" );
		}
	}
}
