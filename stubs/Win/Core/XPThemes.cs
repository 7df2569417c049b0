// Stands in for the WinForms control suite's operating system theme watch: raised when the system's theme changes.
using System;
using Microsoft.Win32;

namespace Infragistics.Win
{
	public static class XPThemes
	{
		private static EventHandler themeChanged;

		/// <summary>
		/// Raised when the system's colours or theme change.
		/// </summary>
		public static event EventHandler ThemeChanged
		{
			add
			{
				if (themeChanged == null)
					SystemEvents.UserPreferenceChanged += OnUserPreferenceChanged;
				themeChanged += value;
			}
			remove
			{
				themeChanged -= value;
				if (themeChanged == null)
					SystemEvents.UserPreferenceChanged -= OnUserPreferenceChanged;
			}
		}

		private static void OnUserPreferenceChanged(object sender, UserPreferenceChangedEventArgs e)
		{
			EventHandler handler = themeChanged;
			if (handler != null && (e.Category == UserPreferenceCategory.Color || e.Category == UserPreferenceCategory.VisualStyle))
				handler(null, EventArgs.Empty);
		}
	}
}
