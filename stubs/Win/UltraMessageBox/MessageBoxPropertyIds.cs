// Stands in for the WinForms control suite's MessageBoxPropertyIds values.
namespace Infragistics.Win.UltraMessageBox
{
	public enum MessageBoxPropertyIds
	{
		Buttons,
		Caption,
		Footer,
		FooterFormatted,
		Header,
		HeaderFormatted,
		Icon,
		Style,
		Text,
		TextFormatted
	}
}
