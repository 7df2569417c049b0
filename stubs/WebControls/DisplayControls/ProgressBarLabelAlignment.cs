// Stands in for the progress bar's label placements: where the value's label stands in the bar.
namespace Infragistics.Web.UI.DisplayControls
{
	public enum ProgressBarLabelAlignment
	{
		Center
	}
}
