/*
 * Handles the form's timer ticks, text edits and panel painting. The text-edit handlers update
 * caption labels and share one rule: they set IsConfigChanged and append a single asterisk to
 * label7 while IsDeviceConnected is true. The paint handlers draw small filled triangles, in a
 * child panel's back colour, at fixed offsets beside each visible panel, so those panels appear to
 * point at something. textBox23_TextChanged shows or hides panel28 and repaints panel8 so that
 * panel8's triangle follows it. One timer ends a GPRS test and restores the controls, and the
 * other steps a minute and hour clock held in two text boxes.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace NordaVex
{
	public partial class QuickStartGuide : Form
	{
		/// <summary>
		/// Stops its own timer through sender first, so this runs once for each start. It then
		/// shows string 131 of Form1.WizardEpirStrings in a red colour, re-enables the two buttons
		/// and panel19, and clears IsGPRStestOn.
		/// </summary>
		private void gprsTestTimer_Tick(object sender, EventArgs e)
		{
			((Timer)sender).Stop();
			Label label = label125;
			Color color = Color.Firebrick;
			label.ForeColor = color;
			label125.Text = Form1.WizardEpirStrings[131];
			button4.Enabled = true;
			button12.Enabled = true;
			// Gives the re-enabled button its text colour back as an explicit RGB value.
			button12.ForeColor = Color.FromArgb(44, 76, 126);
			panel19.Enabled = true;
			IsGPRStestOn = false;
		}

		/// <summary>
		/// Adds one minute to textBox14 on each tick and carries into the hour in textBox15. If
		/// either box fails to parse as an integer, the tick returns and both boxes stay unchanged.
		/// </summary>
		private void DateModTimer_Tick(object sender, EventArgs e)
		{
			int num;
			num = 0;
			int num2;
			num2 = 0;
			if (!int.TryParse(textBox14.Text, out num) || !int.TryParse(textBox15.Text, out num2))
			{
				return;
			}
			num = num + 1;
			// The carry subtracts instead of resetting. Minute 59 and hour 23 become 60 and 24,
			// which wrap to 00 and 00. A typed minute of 75 becomes 76, then 16, and the hour
			// advances.
			if (num > 59) {
				num -= 60;
				num2++;
				if (num2 > 23) {
					num2 -= 24;
				}
			}
			// The two-digit format shows 7 as 07.
			textBox14.Text = $"{num:00}";
			textBox15.Text = $"{num2:00}";
		}

		/// <summary>
		/// Rewrites label97 as its text up to and including the first colon, followed by the
		/// current text in single quotes. For example, "Name:" with text abc becomes "Name: 'abc'".
		/// A label without a colon keeps its text as it is.
		/// </summary>
		private void textBox30_TextChanged(object sender, EventArgs e)
		{
			if (label97.Text.Contains(":"))
			{
				label97.Text = label97.Text.Substring(0, label97.Text.IndexOf(":") + 1) + " '" + textBox30.Text + "'";
			}
			// Any edit marks the configuration changed. The asterisk is appended only once, and
			// only while a device is connected, so offline edits set the flag without adding the
			// marker.
			IsConfigChanged = true;
			if (!label7.Text.Contains("*") && IsDeviceConnected)
			{
				label7.Text += "*";
			}
		}

		/// <summary>
		/// Same pattern as textBox30_TextChanged, applied to label92.
		/// </summary>
		private void textBox29_TextChanged(object sender, EventArgs e)
		{
			if (label92.Text.Contains(":"))
			{
				label92.Text = label92.Text.Substring(0, label92.Text.IndexOf(":") + 1) + " '" + textBox29.Text + "'";
			}
			IsConfigChanged = true;
			if (!label7.Text.Contains("*") && IsDeviceConnected)
			{
				label7.Text += "*";
			}
		}

		/// <summary>
		/// Same pattern as textBox30_TextChanged, applied to label144.
		/// </summary>
		private void textBox45_TextChanged(object sender, EventArgs e)
		{
			if (label144.Text.Contains(":"))
			{
				label144.Text = label144.Text.Substring(0, label144.Text.IndexOf(":") + 1) + " '" + textBox45.Text + "'";
			}
			IsConfigChanged = true;
			if (!label7.Text.Contains("*") && IsDeviceConnected)
			{
				label7.Text += "*";
			}
		}

		/// <summary>
		/// Draws a triangle for each visible child panel, filled with that panel's own back colour
		/// so it looks joined to the panel. A hidden panel gets no triangle, so anything that hides
		/// one must repaint this parent to erase a triangle drawn earlier.
		/// </summary>
		private void PasswordsPanel_Paint(object sender, PaintEventArgs e)
		{
			Point[] array;
			Point[] array2;
			Point[] array3;
			array3 = null;
			array2 = null;
			array = null;
			if (panel13.Visible)
			{
				// This triangle points up from panel13's top edge. Its base runs from X+20 to X+44
				// and its apex sits 15 pixels higher at X+32. A panel at (100,50) gives the points
				// (120,50), (132,35) and (144,50).
				Point location = panel13.Location;
				Point location2 = panel13.Location;
				Point point = new Point(location2.X + 20, location.Y);
				Point point2 = point;
				Point point3 = new Point(point2.X + 12, point2.Y - 15);
				Point point4 = point3;
				Point point5 = new Point(point2.X + 24, point2.Y);
				Point point6 = point5;
				Point[] array4 = new Point[3];
				array4[0] = point2;
				array4[1] = point4;
				array4[2] = point6;
				array3 = array4;
				Color backColor = panel13.BackColor;
				e.Graphics.FillPolygon(new SolidBrush(backColor), array3, FillMode.Winding);
			}
			if (panel11.Visible)
			{
				// This triangle points left from panel11's left edge. It runs from (X, Y+9) out to
				// (X-8, Y+15) and back to (X, Y+21).
				Point location3 = panel11.Location;
				Point location4 = panel11.Location;
				Point point7 = new Point(location4.X, location3.Y + 9);
				Point point8 = point7;
				Point point9 = new Point(point8.X - 8, point8.Y + 6);
				Point point10 = point9;
				Point point11 = new Point(point8.X, point8.Y + 12);
				Point point12 = point11;
				Point[] array5 = new Point[3];
				array5[0] = point8;
				array5[1] = point10;
				array5[2] = point12;
				array2 = array5;
				Color backColor2 = panel11.BackColor;
				e.Graphics.FillPolygon(new SolidBrush(backColor2), array2, FillMode.Winding);
			}
			// panel15 uses the same left-edge shape as panel11.
			if (panel15.Visible)
			{
				Point location5 = panel15.Location;
				Point location6 = panel15.Location;
				Point point13 = new Point(location6.X, location5.Y + 9);
				Point point14 = point13;
				Point point15 = new Point(point14.X - 8, point14.Y + 6);
				Point point16 = point15;
				Point point17 = new Point(point14.X, point14.Y + 12);
				Point point18 = point17;
				Point[] array6 = new Point[3];
				array6[0] = point14;
				array6[1] = point16;
				array6[2] = point18;
				array = array6;
				Color backColor3 = panel15.BackColor;
				e.Graphics.FillPolygon(new SolidBrush(backColor3), array, FillMode.Winding);
			}
		}

		/// <summary>
		/// panel14 gets the same upward triangle as panel13. panel16 gets a smaller one with a
		/// 14-pixel base starting 10 pixels in and an apex 9 pixels up.
		/// </summary>
		private void DateTimePanel_Paint(object sender, PaintEventArgs e)
		{
			Point[] array;
			Point[] array2;
			array2 = null;
			array = null;
			if (panel14.Visible)
			{
				Point location = panel14.Location;
				Point location2 = panel14.Location;
				Point point = new Point(location2.X + 20, location.Y);
				Point point2 = point;
				Point point3 = new Point(point2.X + 12, point2.Y - 15);
				Point point4 = point3;
				Point point5 = new Point(point2.X + 24, point2.Y);
				Point point6 = point5;
				Point[] array3 = new Point[3];
				array3[0] = point2;
				array3[1] = point4;
				array3[2] = point6;
				array2 = array3;
				Color backColor = panel14.BackColor;
				e.Graphics.FillPolygon(new SolidBrush(backColor), array2, FillMode.Winding);
			}
			if (panel16.Visible)
			{
				Point location3 = panel16.Location;
				Point location4 = panel16.Location;
				Point point7 = new Point(location4.X + 10, location3.Y);
				Point point8 = point7;
				Point point9 = new Point(point8.X + 7, point8.Y - 9);
				Point point10 = point9;
				Point point11 = new Point(point8.X + 14, point8.Y);
				Point point12 = point11;
				Point[] array4 = new Point[3];
				array4[0] = point8;
				array4[1] = point10;
				array4[2] = point12;
				array = array4;
				Color backColor2 = panel16.BackColor;
				e.Graphics.FillPolygon(new SolidBrush(backColor2), array, FillMode.Winding);
			}
		}

		/// <summary>
		/// Draws the same upward triangle as for panel13, this time for panel24.
		/// </summary>
		private void InfoPanel_Paint(object sender, PaintEventArgs e)
		{
			Point[] array;
			array = null;
			if (panel24.Visible)
			{
				Point location = panel24.Location;
				Point location2 = panel24.Location;
				Point point = new Point(location2.X + 20, location.Y);
				Point point2 = point;
				Point point3 = new Point(point2.X + 12, point2.Y - 15);
				Point point4 = point3;
				Point point5 = new Point(point2.X + 24, point2.Y);
				Point point6 = point5;
				Point[] array2 = new Point[3];
				array2[0] = point2;
				array2[1] = point4;
				array2[2] = point6;
				array = array2;
				Color backColor = panel24.BackColor;
				e.Graphics.FillPolygon(new SolidBrush(backColor), array, FillMode.Winding);
			}
		}

		/// <summary>
		/// panel25 and panel20 each get a left-pointing triangle 16 pixels tall, starting 16 pixels
		/// down, with its tip 9 pixels out. panel20 also gets a downward triangle centred under its
		/// bottom edge.
		/// </summary>
		private void SmartPanel_Paint(object sender, PaintEventArgs e)
		{
			Point[] array;
			Point[] array2;
			Point[] array3;
			array3 = null;
			array2 = null;
			array = null;
			if (panel25.Visible)
			{
				Point location = panel25.Location;
				Point location2 = panel25.Location;
				Point point = new Point(location2.X, location.Y + 16);
				Point point2 = point;
				Point point3 = new Point(point2.X - 9, point2.Y + 8);
				Point point4 = point3;
				Point point5 = new Point(point2.X, point2.Y + 16);
				Point point6 = point5;
				Point[] array4 = new Point[3];
				array4[0] = point2;
				array4[1] = point4;
				array4[2] = point6;
				array3 = array4;
				Color backColor = panel25.BackColor;
				e.Graphics.FillPolygon(new SolidBrush(backColor), array3, FillMode.Winding);
			}
			if (panel20.Visible)
			{
				Point location3 = panel20.Location;
				Point location4 = panel20.Location;
				Point point7 = new Point(location4.X, location3.Y + 16);
				Point point8 = point7;
				Point point9 = new Point(point8.X - 9, point8.Y + 8);
				Point point10 = point9;
				Point point11 = new Point(point8.X, point8.Y + 16);
				Point point12 = point11;
				Point[] array5 = new Point[3];
				array5[0] = point8;
				array5[1] = point10;
				array5[2] = point12;
				array2 = array5;
				Color backColor2 = panel20.BackColor;
				e.Graphics.FillPolygon(new SolidBrush(backColor2), array2, FillMode.Winding);
				Point location5 = panel20.Location;
				Point location6 = panel20.Location;
				// The base runs from the centre minus 8 to the centre plus 8 along the bottom
				// edge, and the apex sits 9 pixels below the centre. A panel at (0,0) sized 100x40
				// gives the points (42,40), (50,49) and (58,40).
				Point point13 = new Point(location6.X + panel20.Width / 2 - 8, location5.Y + panel20.Height);
				Point point14 = point13;
				Point point15 = new Point(point14.X + 8, point14.Y + 9);
				Point point16 = point15;
				Point point17 = new Point(point14.X + 16, point14.Y);
				Point point18 = point17;
				Point[] array6 = new Point[3];
				array6[0] = point14;
				array6[1] = point16;
				array6[2] = point18;
				array = array6;
				Color backColor3 = panel20.BackColor;
				e.Graphics.FillPolygon(new SolidBrush(backColor3), array, FillMode.Winding);
			}
		}

		/// <summary>
		/// Draws a left-pointing triangle for panel12 that starts 18 pixels down, is 14 pixels tall
		/// and has its tip 8 pixels out.
		/// </summary>
		private void UsersPanel_Paint(object sender, PaintEventArgs e)
		{
			Point[] array;
			array = null;
			if (panel12.Visible)
			{
				Point location = panel12.Location;
				Point location2 = panel12.Location;
				Point point = new Point(location2.X, location.Y + 18);
				Point point2 = point;
				Point point3 = new Point(point2.X - 8, point2.Y + 7);
				Point point4 = point3;
				Point point5 = new Point(point2.X, point2.Y + 14);
				Point point6 = point5;
				Point[] array2 = new Point[3];
				array2[0] = point2;
				array2[1] = point4;
				array2[2] = point6;
				array = array2;
				Color backColor = panel12.BackColor;
				e.Graphics.FillPolygon(new SolidBrush(backColor), array, FillMode.Winding);
			}
		}

		/// <summary>
		/// Draws a small upward triangle for panel17 with a 14-pixel base starting 20 pixels in and
		/// an apex 9 pixels up.
		/// </summary>
		private void AlarmPanel_Paint(object sender, PaintEventArgs e)
		{
			Point[] array;
			array = null;
			if (panel17.Visible)
			{
				Point location = panel17.Location;
				Point location2 = panel17.Location;
				Point point = new Point(location2.X + 20, location.Y);
				Point point2 = point;
				Point point3 = new Point(point2.X + 7, point2.Y - 9);
				Point point4 = point3;
				Point point5 = new Point(point2.X + 14, point2.Y);
				Point point6 = point5;
				Point[] array2 = new Point[3];
				array2[0] = point2;
				array2[1] = point4;
				array2[2] = point6;
				array = array2;
				Color backColor = panel17.BackColor;
				e.Graphics.FillPolygon(new SolidBrush(backColor), array, FillMode.Winding);
			}
		}

		/// <summary>
		/// Draws the left-pointing triangle for panel28, which textBox23_TextChanged shows and
		/// hides.
		/// </summary>
		private void panel8_Paint(object sender, PaintEventArgs e)
		{
			Point[] array;
			array = null;
			if (panel28.Visible)
			{
				Point location = panel28.Location;
				Point location2 = panel28.Location;
				Point point = new Point(location2.X, location.Y + 10);
				Point point2 = point;
				Point point3 = new Point(point2.X - 8, point2.Y + 6);
				Point point4 = point3;
				Point point5 = new Point(point2.X, point2.Y + 12);
				Point point6 = point5;
				Point[] array2 = new Point[3];
				array2[0] = point2;
				array2[1] = point4;
				array2[2] = point6;
				array = array2;
				Color backColor = panel28.BackColor;
				e.Graphics.FillPolygon(new SolidBrush(backColor), array, FillMode.Winding);
			}
		}

		/// <summary>
		/// Any length other than 4, such as "123", shows panel28 with string 133. Exactly "1111"
		/// shows it with string 134. Any other four characters, such as "4821", hide it and mark
		/// the configuration changed. Only that last case counts as an edit.
		/// </summary>
		private void textBox23_TextChanged(object sender, EventArgs e)
		{
			if (textBox23.Text.Length != 4)
			{
				panel28.Visible = true;
				label147.Text = Form1.WizardEpirStrings[133];
			}
			else
			{
				if (!(textBox23.Text == "1111"))
				{
					panel28.Visible = false;
					// The triangle lies outside panel28's bounds, so hiding the panel alone leaves
					// the triangle painted on panel8 until panel8 is repainted.
					panel8.Refresh();
					IsConfigChanged = true;
					if (!label7.Text.Contains("*") && IsDeviceConnected)
					{
						label7.Text += "*";
					}
					return;
				}
				panel28.Visible = true;
				label147.Text = Form1.WizardEpirStrings[134];
			}
		}

		private void textBox46_DoubleClick(object sender, EventArgs e)
		{
			textBox46.SelectAll();
		}

		/// <summary>
		/// Draws a triangle pointing right from label78's right edge. It runs from (right, Y+11)
		/// out to (right+8, Y+18) and back to (right, Y+25), in the label's back colour.
		/// </summary>
		private void panel4_Paint(object sender, PaintEventArgs e)
		{
			Point[] array;
			array = null;
			if (label78.Visible)
			{
				Point location = label78.Location;
				Point location2 = label78.Location;
				Point point = new Point(location2.X + label78.Width, location.Y + 11);
				Point point2 = point;
				Point point3 = new Point(point2.X + 8, point2.Y + 7);
				Point point4 = point3;
				Point point5 = new Point(point2.X, point2.Y + 14);
				Point point6 = point5;
				Point[] array2 = new Point[3];
				array2[0] = point2;
				array2[1] = point4;
				array2[2] = point6;
				array = array2;
				Color backColor = label78.BackColor;
				e.Graphics.FillPolygon(new SolidBrush(backColor), array, FillMode.Winding);
			}
		}

		/// <summary>
		/// When disposing, DisposeComponents runs first and base.Dispose(true) sits in finally, so
		/// the form is still disposed if that call throws. When finalizing, only
		/// base.Dispose(false) runs.
		/// </summary>
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
					DisposeComponents();
				}
				finally
				{
					base.Dispose(disposing: true);
				}
			}
			else
			{
				base.Dispose(disposing: false);
			}
		}
	}
}
