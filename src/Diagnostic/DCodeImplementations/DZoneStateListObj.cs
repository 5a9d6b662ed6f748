/*
 * Shows one coloured state label per zone under a title, on a panel cut to a quarter of its width.
 * DataParser walks the 2-byte entries of the reply buffer and creates labels on demand, so
 * ZoneList[i + 1] belongs to entry i and ZoneList[0] is the title. Each label's visibility comes
 * from the matching IsValue flag, and only visible rows push later rows down. Labels are reused
 * across calls, and the panel height is reset to the bottom of the last visible row.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Microsoft.Win32;
using System.Resources;
using NordaVex;

namespace Diagnostic.DCodeImplementations
{
	public class DZoneStateListObj : System.ComponentModel.Component
	{
		/// <summary>
		/// Index 0 is the title label and index i + 1 is the label of entry i.
		/// </summary>
		System.Collections.ArrayList ZoneList;
		Form1 MainObj;

 
 
		Panel WorkGround_panel;
		Label TitleParam_label;

		public DZoneStateListObj( Panel workground, String groupName, Form1 obj )
		{
			this.ZoneList = new System.Collections.ArrayList();
			this.WorkGround_panel = workground;
			// The height stays 1 until the first DataParser call sets it; the reduced width sizes
			// every label.
			this.WorkGround_panel.Size = new System.Drawing.Size( WorkGround_panel.Width / 4, 1 );

			this.MainObj = obj;

			this.InitializeComponents( groupName );
			// Must come after InitializeComponents, which creates the title.
			this.ZoneList.Add( this.TitleParam_label );
		}

		public void InitializeComponents( String groupName )
		{
			this.TitleParam_label = new Label();

			this.WorkGround_panel.SuspendLayout();
 
			this.TitleParam_label.Font = new System.Drawing.Font( "Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(186)) );
			this.TitleParam_label.AutoSize = false;
			this.TitleParam_label.Location = new System.Drawing.Point( 0, 0 );
			this.TitleParam_label.Size = new System.Drawing.Size( this.WorkGround_panel.Width, 13 );
			this.TitleParam_label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.TitleParam_label.Text = groupName;
			this.TitleParam_label.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			// Stays hidden until DataParser first places it at y 5.
			this.TitleParam_label.Visible = false;
			this.WorkGround_panel.ResumeLayout( false );

			this.WorkGround_panel.Controls.Add( this.TitleParam_label );
		}

		public unsafe String DataParser( sbyte* buffer, System.Collections.ArrayList IsValue, sbyte answerType )
		{
			Label zone;
			Label zoneName = null;
			String output = "";
			int currentHeightLocalizationInWorkGround = 5;
			// Entries start after the first two bytes; each is a tag byte and one data byte, hence
			// the stride of 2.
			int len = Module1.ParseLen( buffer );
			int buffOffset = 0;
			bool isValue = false;

			zone = (Label)this.ZoneList[ 0 ];
			zone.Location = new System.Drawing.Point( 0, currentHeightLocalizationInWorkGround );
			zone.Visible = true;
			currentHeightLocalizationInWorkGround = currentHeightLocalizationInWorkGround + ( zone.Height + 10 );
			buffOffset = buffOffset + 2;

			for( int i = 0; i < len; i++ )
			{
				// Missing flags count as false, which hides the trailing zones instead of
				// throwing.
				if( IsValue.Count > i )
					isValue = (bool)( IsValue[ i ] );				// Tikrinam ar uzklausos metu nebuvo gautos klaidos
				else
					isValue = false;
				
				// 1. Check if zone label already exist and create if not
				if( i >= this.ZoneList.Count - 1 )
				{
					// Created only when this reply has more entries than any earlier one; existing
					// labels are reused.
					zoneName = new System.Windows.Forms.Label();
					zoneName.AutoSize = false;
					zoneName.Size = new System.Drawing.Size( WorkGround_panel.Width, 13 );
					zoneName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
					zoneName.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
					zoneName.Visible = false;
					this.WorkGround_panel.Controls.Add( zoneName );
					this.ZoneList.Add( zoneName );
				}
				
				// 2. Move zone name label object further
				zone = (Label)this.ZoneList[ i + 1 ];
				zone.Location = new System.Drawing.Point( 0, currentHeightLocalizationInWorkGround );
				// A hidden label is still positioned, but because y does not advance the next
				// label takes the same spot.
				zone.Visible = isValue;

				// 4. Check data to be writen
				if( buffer[ buffOffset ] == 1 )
				{
					zone.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
					
					// A non-zero data byte shows red DiagnosticStrings[59], and zero shows green
					// [60].
					sbyte firstByte = Module1.ParseBoolean( buffer + buffOffset + 1 );

					if( firstByte != 0 )
					{
						zone.ForeColor = System.Drawing.Color.IndianRed;
						zone.Text = Form1.DiagnosticStrings[ 59 ];
					}
					else
					{
						zone.ForeColor = System.Drawing.Color.Green;
						zone.Text = Form1.DiagnosticStrings[ 60 ];
					}
				}
				else
				{
					// Any tag other than 1 shows red DiagnosticStrings[6].
					zone.ForeColor = System.Drawing.Color.IndianRed;
					zone.Text = Form1.DiagnosticStrings[ 6 ];
				}
				// Skips the entry whatever its tag so later entries stay aligned.
				buffOffset = buffOffset + 2;

				// Slinkiam zona i skati tik tada, kai yra zonos duomenys yra teisingi (nebuvo klaidos)
				if( isValue )
				{
					// E.g. flags true, true, false with 13 px labels give 28 + 23 + 23 = 74 px.
					currentHeightLocalizationInWorkGround = currentHeightLocalizationInWorkGround + ( zone.Height + 10 );
				}
			}

			// Nustatoma WorkGround_panel aukstis pagal uzpildytu objektu auksti.
			this.WorkGround_panel.Height = currentHeightLocalizationInWorkGround;
			// Always returns an empty string.
			return output;
		}
	}
}
