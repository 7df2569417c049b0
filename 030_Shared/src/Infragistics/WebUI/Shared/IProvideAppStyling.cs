namespace Infragistics.WebUI.Shared
{
	/// <summary>
	/// A control that takes part in application styling: its style sheet and resolved style set path.
	/// </summary>
	public interface IProvideAppStyling
	{
		string StyleSheetFileName { get; }

		string StyleSetPathResolved { get; }
	}
}
