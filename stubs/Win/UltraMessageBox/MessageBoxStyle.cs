// Stands in for the WinForms control suite's MessageBoxStyle values.
namespace Infragistics.Win.UltraMessageBox
{
	public enum MessageBoxStyle
	{
		Default,
		Standard,
		Vista
	}
}
