// Stands in for the WinForms control suite's option set: the look a designer sets.
namespace Infragistics.Win.UltraWinEditors
{
	public partial class UltraOptionSet
	{
		public Appearance Appearance { get; set; }

		public Appearance ItemAppearance { get; set; }

		public int ItemSpacingHorizontal { get; set; }
	}
}
