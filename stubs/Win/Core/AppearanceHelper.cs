// Stands in for the WinForms control suite's way of drawing a control with an appearance: its colours and font given to a plain WinForms control.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win
{
	public static class AppearanceHelper
	{
		/// <summary>
		/// Gives control the colours and font set on appearance.
		/// </summary>
		public static void Apply(Control control, Appearance appearance)
		{
			if (appearance == null)
				return;
			if (!appearance.BackColor.IsEmpty)
			{
				try
				{
					control.BackColor = appearance.BackColor;
				}
				catch (ArgumentException)
				{
					// a transparent colour on a control that can't show one
				}
			}
			if (!appearance.ForeColor.IsEmpty)
				control.ForeColor = appearance.ForeColor;
			Font font = appearance.FontData.Resolve(control.Font);
			if (font != control.Font)
				control.Font = font;
			if (appearance.Cursor != null)
				control.Cursor = appearance.Cursor;
		}
	}
}
