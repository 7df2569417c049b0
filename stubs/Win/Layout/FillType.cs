// Stands in for the WinForms control suite's grid-bag fill types.
namespace Infragistics.Win.Layout
{
	public enum FillType
	{
		None,
		Horizontal,
		Vertical,
		Both
	}
}
