// Stands in for the WinForms control suite's holder of one size of a tool's appearance.
namespace Infragistics.Win.UltraWinToolbars
{
	public class AppearancesHolder
	{
		private Appearance appearance;

		public Appearance Appearance
		{
			get { return this.appearance ?? (this.appearance = new Appearance()); }
			set { this.appearance = value; }
		}
	}
}
