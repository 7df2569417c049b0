// Stands in for the chart control's line cap styles.
namespace Infragistics.UltraChart.Shared.Styles
{
	public enum LineCapStyle
	{
		Flat,
		Square,
		Round,
		Triangle,
		NoAnchor,
		SquareAnchor,
		RoundAnchor,
		DiamondAnchor,
		ArrowAnchor
	}
}
