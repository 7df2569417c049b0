// Stands in for the WinForms control suite's window API wrappers: positioning and showing a window, done through the window's control.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win
{
	public static class NativeWindowMethods
	{
		public const int HWND_TOP = 0;
		public const int HWND_TOPMOST = -1;
		public const int SWP_NOSIZE = 0x0001;
		public const int SWP_NOMOVE = 0x0002;
		public const int SWP_NOACTIVATE = 0x0010;
		public const int SW_SHOWNA = 8;
		public const int WM_NCHITTEST = 0x0084;
		public const int WM_MOUSEACTIVATE = 0x0021;
		public const int MA_NOACTIVATE = 3;

		/// <summary>
		/// Moves (and sizes, unless SWP_NOSIZE) the window; HWND_TOPMOST keeps a form on top.
		/// </summary>
		public static bool SetWindowPos(int hWnd, int hWndInsertAfter, int x, int y, int cx, int cy, int flags)
		{
			Control control = Control.FromHandle(new IntPtr(hWnd));
			if (control == null)
				return false;
			if ((flags & SWP_NOMOVE) == 0)
				control.Location = new Point(x, y);
			if ((flags & SWP_NOSIZE) == 0)
				control.Size = new Size(cx, cy);
			Form form = control as Form;
			if (form != null)
				form.TopMost = hWndInsertAfter == HWND_TOPMOST;
			return true;
		}

		/// <summary>
		/// Shows the window.
		/// </summary>
		public static bool ShowWindow(int hWnd, int command)
		{
			Control control = Control.FromHandle(new IntPtr(hWnd));
			if (control == null)
				return false;
			control.Visible = true;
			return true;
		}
	}
}
