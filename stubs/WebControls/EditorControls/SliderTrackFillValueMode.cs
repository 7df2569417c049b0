// Stands in for the slider's track fill modes.
namespace Infragistics.Web.UI.EditorControls
{
	/// <summary>
	/// Which part of the track is filled: up to the primary value, or between the two values.
	/// </summary>
	public enum SliderTrackFillValueMode
	{
		Primary = 0,
		BetweenPrimaryAndSecondary = 1
	}
}
