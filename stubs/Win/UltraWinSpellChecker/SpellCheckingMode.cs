// Stands in for the WinForms control suite's SpellCheckingMode values.
namespace Infragistics.Win.UltraWinSpellChecker
{
	public enum SpellCheckingMode
	{
		AsYouType,
		Manual
	}
}
