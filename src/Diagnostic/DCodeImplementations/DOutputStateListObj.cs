/*
 * Builds and refreshes a column of output-state rows on a caller-supplied panel, each row a
 * coloured status label with a button beside it. The constructor shrinks the panel to a quarter of
 * its width and adds a hidden title label that becomes StateList[0]. DataParser then walks the
 * entries of a reply buffer and creates labels and buttons on demand, so StateList[i + 1] and
 * ButtonList[i] always describe entry i. Controls are reused across calls and never removed. The
 * panel height is reset to the bottom of the last visible row, so rows whose IsValue flag is false
 * take no space.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Microsoft.Win32;
using System.Resources;
using NordaVex;

namespace Diagnostic.DCodeImplementations
{
	public partial class DOutputStateListObj : System.ComponentModel.Component
	{
		Form1 MainObj;
		uint diagCode;
		int connectionId;

 		/// <summary>
 		/// StateList[0] is the title label and StateList[i + 1] is the state label of entry i, so
 		/// StateList always holds one more element than ButtonList.
 		/// </summary>
 		System.Collections.ArrayList StateList;
		System.Collections.ArrayList ButtonList;
 
		Panel WorkGround_panel;
		Label TitleParam_label;

		public DOutputStateListObj( Panel workground, String groupName, Form1 obj, uint code, int connectionId )
		{
			this.StateList = new System.Collections.ArrayList();
			this.ButtonList = new System.Collections.ArrayList();
			this.MainObj = obj;
			this.diagCode = code;
			this.connectionId = connectionId;

			this.WorkGround_panel = workground;
			// The width is cut to a quarter before InitializeComponents runs, so every width later
			// derived from the panel uses the reduced value; the height stays 1 until DataParser
			// computes it.
			this.WorkGround_panel.Size = new System.Drawing.Size( WorkGround_panel.Width / 4, 1 );
			this.InitializeComponents( groupName );
			// Must follow InitializeComponents, which creates the label; DataParser relies on the
			// title being at index 0.
			this.StateList.Add( this.TitleParam_label );
		}

		public void InitializeComponents( String groupName )
		{
			this.TitleParam_label = new Label();

			this.WorkGround_panel.SuspendLayout();
 
			this.TitleParam_label.Font = new System.Drawing.Font( "Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(186)) );
			this.TitleParam_label.AutoSize = false;
			this.TitleParam_label.Location = new System.Drawing.Point( 0, 0 );
			this.TitleParam_label.Size = new System.Drawing.Size( this.WorkGround_panel.Width / 2, 13 );
			this.TitleParam_label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.TitleParam_label.Text = groupName;
			this.TitleParam_label.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			// Stays hidden until the first DataParser call positions it at y 5 and shows it.
			this.TitleParam_label.Visible = false;
			this.WorkGround_panel.ResumeLayout( false );

			this.WorkGround_panel.Controls.Add( this.TitleParam_label );
		}

		public unsafe String DataParser( sbyte* buffer, System.Collections.ArrayList IsValue, sbyte answerType )
		{
			Label state;
			Button button = null;
			Label zoneName = null;

			String output = "";
			// Running y position: a 5 px top margin, then each shown row adds its height plus 10,
			// e.g. the 13 px title moves it to 28 for the first entry.
			int currentHeightLocalizationInWorkGround = 5;
			int len = Module1.ParseLen( buffer );	//States counts
			int buffOffset = 0;
			bool isValue = false;

			state = (Label)this.StateList[ 0 ];
			state.Location = new System.Drawing.Point( 0, currentHeightLocalizationInWorkGround );
			state.Visible = true;
			currentHeightLocalizationInWorkGround = currentHeightLocalizationInWorkGround + ( state.Height + 10 );
			// Entries start after the first two bytes, and each entry is a tag byte followed by
			// one data byte.
			buffOffset = buffOffset + 2;

			for( int i = 0; i < len; i++ )
			{
				// A flag missing from IsValue counts as false, so a shorter list hides the
				// trailing rows instead of throwing.
				if( IsValue.Count > i )
					isValue = (bool)( IsValue[ i ] );				// Tikrinam ar uzklausos metu nebuvo gautos klaidos
				else
					isValue = false;
				
				// 1. Check if state label already exist and create if not
				if( i >= this.StateList.Count - 1 )
				{
					// StateList.Count - 1 is the number of entries already built; the label and
					// its button are created together so the two lists stay in step.
					zoneName = new System.Windows.Forms.Label();
					zoneName.AutoSize = false;
					zoneName.Size = new System.Drawing.Size( WorkGround_panel.Width / 2, 13 );
					zoneName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
					zoneName.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
					zoneName.Visible = false;
					this.WorkGround_panel.Controls.Add( zoneName );
					this.StateList.Add( zoneName );

					button = new Button();
					button.Font = new System.Drawing.Font( "Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(186)) );
					button.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
					button.Size = new System.Drawing.Size( WorkGround_panel.Width / 2, 20 );
					button.Visible = false;
					// The handler is attached once, when the button is created, so reused buttons
					// never get it twice.
					button.Click += new System.EventHandler( button_Click );
					this.WorkGround_panel.Controls.Add( button );
					this.ButtonList.Add( button );
				}
				button = (Button)this.ButtonList[ i ];
				// Uses the width of the previous state label (the title when i is 0); all of them
				// are half the panel width, so the button sits one pixel right of the label column
				// and 2 px higher than it.
				button.Location = new System.Drawing.Point( state.Width + 1, currentHeightLocalizationInWorkGround - 2);
				
				// 2. Move zone name label object further
				state = (Label)this.StateList[ i + 1 ];
				// A hidden row is still placed at the current y, but because y does not advance
				// the next row takes the same spot.
				state.Location = new System.Drawing.Point( 0, currentHeightLocalizationInWorkGround );
				state.Visible = isValue;
				button.Visible = isValue;

				// 4. Check data to be writen
				if( buffer[ buffOffset ] == 1 )
				{
					// Reads the data byte after the tag; non-zero shows green
					// DiagnosticStrings[57] with button text [56], and zero shows red [58] with
					// button text [55].
					sbyte outputState = Module1.ParseBoolean( buffer + buffOffset + 1 );

					if( outputState != 0 )
					{
						state.ForeColor = System.Drawing.Color.Green;
						state.Text = Form1.DiagnosticStrings[ 57 ];
						button.Text = Form1.DiagnosticStrings[ 56 ];
					}
					else
					{
						state.ForeColor = System.Drawing.Color.IndianRed;
						state.Text = Form1.DiagnosticStrings[ 58 ];
						button.Text = Form1.DiagnosticStrings[ 55 ];
					}
					button.Enabled = true; 
				}
				else
				{
					// Any tag other than 1 leaves the entry undecoded: red DiagnosticStrings[6]
					// and a disabled N/A button.
					state.ForeColor = System.Drawing.Color.IndianRed;
					state.Text = Form1.DiagnosticStrings[ 6 ];
					button.Text = "N/A";
					button.Enabled = false;
				}

				// Steps past this entry's two bytes whatever its tag, so one bad entry does not
				// shift the ones after it.
				buffOffset = buffOffset + 2;

				// Slinkiam zona i skati tik tada, kai yra zonos duomenys yra teisingi (nebuvo klaidos)
				if( isValue )
				{
					// Only shown rows use height; e.g. flags true, false, true with 13 px labels
					// end the panel at 28 + 23 + 23 = 74.
					currentHeightLocalizationInWorkGround = currentHeightLocalizationInWorkGround + ( state.Height + 10 );
				}
			}

			// Nustatoma WorkGround_panel aukstis pagal uzpildytu objektu auksti.
			this.WorkGround_panel.Height = currentHeightLocalizationInWorkGround;
			// Always returns an empty string; results are reported only through the controls.
			return output;
		}
	}
}
