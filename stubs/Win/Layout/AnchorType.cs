// Stands in for the WinForms control suite's grid-bag anchors (where a control sits in a larger cell).
namespace Infragistics.Win.Layout
{
	public enum AnchorType
	{
		Center,
		North,
		NorthEast,
		East,
		SouthEast,
		South,
		SouthWest,
		West,
		NorthWest
	}
}
