// Stands in for the WinForms control suite's tree ViewStyle values.
namespace Infragistics.Win.UltraWinTree
{
	public enum ViewStyle
	{
		Default,
		Standard,
		Grid,
		FreeForm,
		OutlookExpress
	}
}
