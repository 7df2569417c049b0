// Stands in for the WinForms control suite's OwnerDisplayStyle values.
namespace Infragistics.Win.UltraWinSchedule
{
	public enum OwnerDisplayStyle
	{
		Default,
		Color,
		Text,
		ColorAndText
	}
}
