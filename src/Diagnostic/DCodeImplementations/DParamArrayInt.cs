/*
 * Shows an array of integer readings as a two-column list on a given panel: a name label for each
 * element on the left and its value scaled by one tenth on the right. Above them sits a title
 * label that starts as a waiting message. DataParser reads a count and 5-byte entries from the
 * reply buffer, creates name and value labels on demand and reuses them on later calls, so
 * NameList[i] and ValueList[i + 1] belong to element i while ValueList[0] is the title. Hidden
 * rows take no space, and the panel height is reset to the bottom of the last shown row.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Microsoft.Win32;
using System.Resources;
using NordaVex;

namespace Diagnostic.DCodeImplementations
{
	/// <summary>
	/// Klase isveda Int masyvus. Masyvo kiekis matomas veiksme.
	/// </summary>
	public class DParamArrayInt : Form
	{
		String parameterName;
		String units;
		String valueGroupName;	//Grupes pavadinimas kuriam priskiriamas masyvas

		/// <summary>
		/// NameList[i] is the name label of element i; ValueList holds the title at index 0 and the
		/// value label of element i at i + 1.
		/// </summary>
		System.Collections.ArrayList NameList;
		System.Collections.ArrayList ValueList;
		Form1 MainObj;

		Panel WorkGround_panel;
		Label TitleParam_label;

		public DParamArrayInt( Panel workground, String parameterName, String valueGroupName, String unitsName, Form1 obj )
		{
			WorkGround_panel = workground;
			this.parameterName = parameterName;
			units = unitsName;
			this.valueGroupName = valueGroupName;

			NameList = new System.Collections.ArrayList();
			ValueList = new System.Collections.ArrayList();
			MainObj = obj;

			this.InitializeComponents( );
			// ValueList[0] must be the title, which DataParser repositions and retitles after
			// every parse.
			this.ValueList.Add( TitleParam_label );
		}

		public void InitializeComponents()
		{
			TitleParam_label = new Label();

			WorkGround_panel.SuspendLayout();

			TitleParam_label.Font = new System.Drawing.Font( "Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(186)) );
			TitleParam_label.AutoSize = false;
			TitleParam_label.Location = new System.Drawing.Point( 25, 5 );
			TitleParam_label.Size = new System.Drawing.Size( WorkGround_panel.Width / 5, 28 );
			TitleParam_label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// Shows DiagnosticStrings[112] followed by an ellipsis until the first DataParser call
			// replaces it with valueGroupName or DiagnosticStrings[54].
			TitleParam_label.Text = Form1.DiagnosticStrings[ 112 ] + "...";
			TitleParam_label.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			TitleParam_label.Visible = true;

			WorkGround_panel.ResumeLayout( false );

			// The panel is then sized to the 28 px title plus 10, i.e. 38 px, enough for the
			// waiting message only.
			WorkGround_panel.Controls.Add( TitleParam_label );

			// 16. Nustatoma WorkGround_panel aukstis pagal uzpildytu objektu auksti.
			WorkGround_panel.Height = TitleParam_label.Height + 10;
		}

		public unsafe String DataParser( sbyte* buffer, sbyte answerType )
		{
			Label label, name;

			int len = Module1.ParseLen( buffer );	//Values counts
			// Start y is 5; after the 28 px title it becomes 43, and each shown row then adds 13 +
			// 10 = 23.
			int currentHeightLocalizationInWorkGround = 5;
			int buffOffset = 0;
			int validElementsCount = 0;
			label = null;
			name = null;

			// Elements start after the first two bytes; each is a tag byte followed by four bytes
			// passed to ParseInt, hence the stride of 5.
			buffOffset = buffOffset + 2;
			label = (Label)this.ValueList[ 0 ];
			currentHeightLocalizationInWorkGround = currentHeightLocalizationInWorkGround + ( label.Height + 10 );

			for( int i = 0; i < len; i++ )
			{
				// 1. Patikrinam ar pavadinimo objektas, kurio visada turi buti daugiau nei Value objektu, yra sukurtas, ir jei toki ka nors sukuriam ir uzpildom.
				if( i >= this.NameList.Count )
				{
					name = new System.Windows.Forms.Label();
					name.AutoSize = false;
					name.Size = new System.Drawing.Size( WorkGround_panel.Width / 3, 13 );
					name.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
					name.Visible = false;

					// The name text is set only when the label is created: parameterName, then the
					// 1-based index, then a colon, so element 0 ends in "1:".
					name.Text = this.parameterName + ( i + 1 ).ToString( ) + ":";
					this.WorkGround_panel.Controls.Add( name );
					this.NameList.Add( name );
				}
				name = (Label)this.NameList[ i ];
				name.Location = new System.Drawing.Point( 0, currentHeightLocalizationInWorkGround );
				name.ForeColor = System.Drawing.SystemColors.ControlDarkDark;


				// 2. Sukuriamas valun objektas
				if( i >= this.ValueList.Count - 1 )
				{
					label = new System.Windows.Forms.Label();
					label.AutoSize = false;
					label.Size = new System.Drawing.Size( WorkGround_panel.Width / 3, 13 );
					label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
					label.Visible = false;

					this.WorkGround_panel.Controls.Add( label );
					this.ValueList.Add( label );
				}
				// ValueList is offset by one because of the title, so element i uses index i + 1.
				label = (Label)this.ValueList[ i + 1 ];
				// Values sit at one third of the panel width, just right of the name column, which
				// is also one third wide.
				label.Location = new System.Drawing.Point( this.WorkGround_panel.Width / 3, currentHeightLocalizationInWorkGround );

				// 3. Parse data
				if( buffer[ buffOffset ] == 2 )
				{
					// A value of -850 hides both labels and leaves y unchanged, so the element
					// takes no space and is not counted.
					int value = (int)Module1.ParseInt( buffer + buffOffset + 1 );

					if( value == -850 )
					{
						label.ForeColor = System.Drawing.Color.IndianRed;
						label.Text = "N/A";
						name.Visible = false;
						label.Visible = false;
					}
					else
					{
						// Any other value is divided by 10 for display, e.g. 235 becomes 23.5
						// followed by the units text.
						float value2 = (float)( (float)value / 10d );

						label.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
						label.Text = value2.ToString() + " " + this.units;
						name.Visible = true;
						label.Visible = true;

						currentHeightLocalizationInWorkGround = currentHeightLocalizationInWorkGround + ( label.Height + 10 );
						// Counts the rows actually shown; the title picks its text from this count
						// after the loop.
						validElementsCount++;
					}
				}
				else
				{
					// A tag other than 2 still shows the row, in red with DiagnosticStrings[6],
					// and counts it as shown.
					label.ForeColor = System.Drawing.Color.IndianRed;
					label.Text = Form1.DiagnosticStrings[ 6 ];
					name.Visible = true;
					label.Visible = true;

					currentHeightLocalizationInWorkGround = currentHeightLocalizationInWorkGround + ( label.Height + 10 );
					validElementsCount++;
				}
				// Skips the whole entry whatever its tag, keeping later entries aligned.
				buffOffset = buffOffset + 5;
			}

			label = (Label)this.ValueList[ 0 ];
			// With at least one row shown, the title becomes valueGroupName above the value
			// column; otherwise it shows DiagnosticStrings[54] at the left, and the panel stays 43
			// px tall.
			if( validElementsCount != 0 )
			{
				label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
				label.Size = new System.Drawing.Size( WorkGround_panel.Width / 3, 28 );
				label.Location = new System.Drawing.Point( WorkGround_panel.Width / 3, 5 );
				label.Text = valueGroupName;
			}
			else
			{
				label.TextAlign = System.Drawing.ContentAlignment.TopLeft;
				label.Size = new System.Drawing.Size( WorkGround_panel.Width / 2, 28 );
				label.Location = new System.Drawing.Point( 20, 5 );
				label.Text = Form1.DiagnosticStrings[ 54 ];
				label.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			}

			label.Visible = true;

			// Nustatoma WorkGround_panel aukstis pagal uzpildytu objektu auksti.
			this.WorkGround_panel.Height = currentHeightLocalizationInWorkGround ;
			// Always returns an empty string.
			return "";
		}
	}
}
