// Stands in for the slider's value label placements.
namespace Infragistics.Web.UI.EditorControls
{
	/// <summary>
	/// Where the slider's value label shows: the first side for a horizontal slider, the second
	/// for a vertical one.
	/// </summary>
	public enum SliderValueLabelLocation
	{
		TopLeft = 0,
		LeftTop = 1,
		BottomRight = 2,
		RightBottom = 3
	}
}
