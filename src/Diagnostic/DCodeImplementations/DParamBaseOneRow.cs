/*
 * Single-value parameter rows built on DParamBaseOneRowInfo. Each subclass's DataParser checks
 * that the reply buffer holds exactly one field with the expected tag, decodes it and writes the
 * text into Value_label; on a mismatch it switches to red DiagnosticStrings[6] and returns
 * "Unexpected format". DParamBaseFloat shows a float with two decimals and can gain an action
 * button through AddMethod. DParamBaseInt shows an integer either divided by a divisor or mapped
 * to a true or false text. DParamBaseString adds nothing to the base, and in both parsers a false
 * first IsValue flag replaces the text with "--".
 */
using System;
using System.Windows.Forms;
using NordaVex;
using System.Drawing;

namespace Diagnostic.DCodeImplementations
{
	public partial class DParamBaseFloat : DParamBaseOneRowInfo
	{
		String units;
		/// <summary>
		/// Stays 0 until AddMethod runs with a non-zero code; DataParser touches Mygt only while it
		/// is non-zero.
		/// </summary>
		uint parentCode;
		Button Mygt;

		public DParamBaseFloat( Panel workground, String valueName, String unitsName, Form1 obj )
			: base( workground, valueName, obj )
		{
			// Created here, but it is sized, captioned, wired and added to the panel only by
			// AddMethod.
			Mygt = new Button();
			parentCode = 0;
			units = unitsName;
		}

		public unsafe override String DataParser( sbyte* buffer, System.Collections.ArrayList IsValue, sbyte answerType )
		{
			String output = "";
			float value = 0;

			output = "";

			// Any count other than 1 is rejected as an unexpected format.
			int len = Module1.ParseLen( buffer );
			int buffOffset = 0;

			if( len == 1 )	// Each case contains one field
			{
				// The single field starts after the first two bytes: a tag byte, then the data
				// passed to ParseFloat.
				buffOffset = buffOffset + 2;
				if( buffer[ buffOffset ] == 9 )
				{
					// IsValue must hold at least one element or this index throws; it is read only
					// once the tag matches.
					bool isValue = (bool)IsValue[ 0 ];
					value = Module1.ParseFloat( buffer + buffOffset + 1);
					// Two decimals, e.g. 3.14159 with units "V" gives "3.14 V".
					this.Value_label.Text = string.Format("{0:0.00} {1}", value, units);

					// A false flag still decodes the value, but the check below then shows "--" in
					// its place.
					this.Value_label.ForeColor = SystemColors.ControlDarkDark;

					if( String.IsNullOrEmpty( this.Value_label.Text ) || ( isValue == false ) )				// Tikrinam ar uzklausos metu nebuvo gautos klaidos
						this.Value_label.Text = "--";
					
					// The button's visibility follows the flag, and this method only ever enables
					// it, when answerType is 2; other answer types leave its enabled state as it
					// was.
					if( this.parentCode != 0 )
					{
						this.Mygt.Visible = isValue;
						if( answerType == 2 )
							this.Mygt.Enabled = true;
					}
				}
				else
				{
					output = "Unexpected format";
					this.Value_label.ForeColor = Color.IndianRed;
					this.Value_label.Text = Form1.DiagnosticStrings[ 6 ];
				}
			}
			else
			{
				output = "Unexpected format";
				this.Value_label.ForeColor = Color.IndianRed;
				this.Value_label.Text = Form1.DiagnosticStrings[ 6 ];
			}
			return output;
		}

		#region Parametru metodos

		public void AddMethod( uint parent_code, Form1 obj, int connectionId )
		{
			// Setup runs once: after a non-zero parent_code is stored, later calls do nothing, so
			// the click handler is not attached twice.
			if( this.parentCode == 0 )
			{
				// Places the button just right of the value label at the top of the row.
				this.Mygt.Location = new Point( this.Value_label.Location.X + this.Value_label.Width, 0 );
				this.Mygt.Size = new System.Drawing.Size( WorkGround_panel.Width / 5, 20 );
				this.Mygt.Font = new System.Drawing.Font( "Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(186)) );
				this.Mygt.Text = Form1.DiagnosticStrings[ 53 ];
				this.Mygt.Click += new System.EventHandler( button_Click );
				this.WorkGround_panel.Controls.Add( this.Mygt );

				this.parentCode = parent_code;
				this.MainObj = obj;
				this.connectionId = connectionId;
			}
		}

		#endregion
	
	}


	public class DParamBaseInt : DParamBaseOneRowInfo
	{
		String units;
		String	trueValue;		//Jei true tai rasoma si reiksme
		String	falseValue;		//Jei false tai rasoma si reiksme
		/// <summary>
		/// Divisor applied before display, where 1 shows the raw value; 1000 selects three decimals
		/// in DataParser.
		/// </summary>
		uint daliklis;

		/// <summary>
		/// Konstruktorius kai turi bytu true ir false reiksmes, o skaicius nuliuojamas
		/// </summary>
		/// <param name="workground"></param>
		/// <param name="valueName"></param>
		/// <param name="unitsName"></param>
		/// <param name="tValue"></param>
		/// <param name="fValue"></param>
		/// <param name="obj"></param>
		public DParamBaseInt( Panel workground, String valueName, String unitsName, String tValue, String fValue, Form1 obj )
			: base( workground, valueName, obj )
		{
			units = unitsName;
			trueValue = tValue;
			falseValue = fValue;
			daliklis = 1;
		}

		/// <summary>
		/// Konstruktorius kai neturim true ir false reiksmiu ir nenuliuojamas skaicius. Butinai paduodamas daliklis nuo kurio parashysim suma
		/// </summary>
		/// <param name="workground"></param>
		/// <param name="valueName"></param>
		/// <param name="unitsName"></param>
 		/// <param name="Ndaliklis"></param>
		/// <param name="obj"></param>
		public DParamBaseInt( Panel workground, String valueName, String unitsName, uint Ndaliklis, Form1 obj )
			: base(workground, valueName, obj)
		{
			units = unitsName;
			trueValue = "";
			falseValue = "";
			// An Ndaliklis of 0 makes DataParser divide by zero in double arithmetic, which yields
			// Infinity or NaN text rather than an exception.
			daliklis = Ndaliklis;
		}

		/// <summary>
		/// Paprastas konstruktorius, neturintis daliklio
		/// </summary>
		/// <param name="workground"></param>
		/// <param name="valueName"></param>
		/// <param name="unitsName"></param>
		/// <param name="obj"></param>
		public DParamBaseInt( Panel workground, String valueName, String unitsName, Form1 obj )
			: base( workground, valueName, obj )
		{
			units = unitsName;
			trueValue = "";
			falseValue = "";
			daliklis = 1;
		}
	
		public unsafe override String DataParser( sbyte* buffer, System.Collections.ArrayList IsValue, sbyte answerType )
		{
			String output = "";
			uint value = 0;

			output = "";

			int len = Module1.ParseLen( buffer );
			int buffOffset = 0;

			if( len == 1 )	// Each case contains one field
			{
				buffOffset = buffOffset + 2;
				// Only tag 2 is decoded, with ParseInt on the bytes after the tag.
				if( buffer[ buffOffset ] == 2 )
				{
					value = Module1.ParseInt( buffer + buffOffset + 1);
					// Needs at least one IsValue element, as in DParamBaseFloat.
					bool isValue = (bool)IsValue[ 0 ];
					this.Value_label.ForeColor = SystemColors.ControlDarkDark;
					
					// A divisor of 1000 takes precedence over the true and false texts: 12345
					// shows as "12.345" plus the units.
					if( daliklis == 1000 ) // jei daliklis 1000, rodomi trys skaitmenys po kablelio
					{
						double m = value / (double)daliklis;
						this.Value_label.Text = string.Format("{0:0.000} {1}", m, units);
					}
					else
					{
						// With no trueValue the text is value / daliklis in default formatting,
						// e.g. 235 with divisor 10 gives "23.5" plus the units.
						if( String.IsNullOrEmpty( trueValue ) )
						{
							this.Value_label.Text = (value / (double)daliklis).ToString() + " " + units;
						}
						else
						{
							// Otherwise only zero versus non-zero matters; an empty falseValue
							// leaves the text empty, which the check below turns into "--".
							if( value != 0 )
							{
								this.Value_label.Text = trueValue;
							}
							else
							{
								this.Value_label.Text = falseValue;
							}
						}
					}
					
					if( String.IsNullOrEmpty( this.Value_label.Text ) || ( isValue == false ) )				// Tikrinam ar uzklausos metu nebuvo gautos klaidos
						this.Value_label.Text = "--";
				}
				else
				{
					output = "Unexpected format";
					this.Value_label.ForeColor = Color.IndianRed;
					this.Value_label.Text = Form1.DiagnosticStrings[ 6 ];
				}
			}
			else
			{
				output = "Unexpected format";
				this.Value_label.ForeColor = Color.IndianRed;
				this.Value_label.Text = Form1.DiagnosticStrings[ 6 ];
			}
			return output;
		}
	}

	public class DParamBaseString : DParamBaseOneRowInfo
	{
        /// <summary>
        /// Adds no parsing or fields of its own beyond the base constructor call.
        /// </summary>
        public DParamBaseString(Panel workground, String valueName, Form1 obj)
			: base( workground, valueName, obj )
		{
		}
 	}
}
