// Stands in for the WinForms control suite's grid ViewStyle values.
namespace Infragistics.Win.UltraWinGrid
{
	public enum ViewStyle
	{
		SingleBand,
		MultiBand
	}
}
