// Stands in for the WinForms control suite's formatted-text value kinds.
namespace Infragistics.Win.FormattedLinkLabel
{
	public enum TreatValueAs
	{
		Auto,
		Text,
		URL,
		FormattedText
	}
}
