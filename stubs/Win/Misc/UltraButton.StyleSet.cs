// Stands in for the WinForms control suite's button: the style set it takes its look from.
namespace Infragistics.Win.Misc
{
	public partial class UltraButton
	{
		/// <summary>
		/// The style set of the application style library the button takes its look from.
		/// </summary>
		public string StyleSetName { get; set; }
	}
}
