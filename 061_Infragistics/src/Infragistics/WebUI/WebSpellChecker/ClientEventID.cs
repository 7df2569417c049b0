namespace Infragistics.WebUI.WebSpellChecker
{
	/// <summary>
	/// Indexes of the spell checker's client events, in the order of their names.
	/// </summary>
	internal enum ClientEventID
	{
		GetText,
		SetText,
		SpellCheckComplete,
		WordCorrected,
		BeforeSpellCheckBegins
	}
}
