// Stands in for the WinForms control suite's Office 2007 colour table: the colour scheme in use and its change event.
using System;

namespace Infragistics.Win
{
	public static class Office2007ColorTable
	{
		private static Office2007ColorScheme colorScheme = Office2007ColorScheme.Blue;

		public static event EventHandler ColorSchemeChanged;

		public static Office2007ColorScheme ColorScheme
		{
			get { return colorScheme; }
			set
			{
				if (colorScheme == value)
					return;
				colorScheme = value;
				if (ColorSchemeChanged != null)
					ColorSchemeChanged(null, EventArgs.Empty);
			}
		}
	}
}
