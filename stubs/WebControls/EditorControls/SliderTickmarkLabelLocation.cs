// Stands in for the slider's tickmark label placements.
namespace Infragistics.Web.UI.EditorControls
{
	/// <summary>
	/// On which side of the track the tickmark labels show.
	/// </summary>
	public enum SliderTickmarkLabelLocation
	{
		TopLeft = 0,
		BottomRight = 1
	}
}
