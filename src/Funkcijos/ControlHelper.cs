/*
 * Pauses and resumes painting of a control by sending one window message through user32
 * SendMessage, with wParam 0 to suspend and 1 to resume; resuming can also force an immediate
 * repaint.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Funkcijos
{
	public class ControlHelper
	{
		[DllImport("user32.dll", EntryPoint = "SendMessage")]
		[MethodImpl(MethodImplOptions.ForwardRef)]
		private static extern int SendMessage(IntPtr hwnd, int wMsg, int wParam, int lParam);

		public static void SuspendDrawing(Control target)
		{
			SendMessage(target.Handle, 11, 0, 0);
		}

		public static void ResumeDrawing(Control target, [MarshalAs(UnmanagedType.U1)] bool redraw)
		{
			SendMessage(target.Handle, 11, 1, 0);
			if (redraw)
			{
				target.Refresh();
			}
		}

		public static void ResumeDrawing(Control target)
		{
			// Defaults to repainting right after painting is resumed.
			ResumeDrawing(target, redraw: true);
		}
	}
}
