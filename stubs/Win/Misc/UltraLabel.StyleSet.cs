// Stands in for the WinForms control suite's label: the style set of the application's style library it takes its look from.
namespace Infragistics.Win.Misc
{
	public partial class UltraLabel
	{
		public string StyleSetName { get; set; }
	}
}
