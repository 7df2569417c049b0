// Stands in for the WinForms control suite's summaries of a grid band.
using System.Collections.ObjectModel;

namespace Infragistics.Win.UltraWinGrid
{
	public class SummarySettingsCollection : Collection<SummarySettings>
	{
		public SummarySettings Add(SummaryType type, UltraGridColumn column)
		{
			SummarySettings s = new SummarySettings(type, column);
			this.Add(s);
			return s;
		}
	}
}
