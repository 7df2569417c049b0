// Stands in for the date picker: a text editor with the date picker's client events.
using Infragistics.Web.UI.Framework;

namespace Infragistics.Web.UI.EditorControls
{
	public class WebDatePicker : WebTextEditor
	{
		protected override ClientEventsBase CreateClientEvents()
		{
			return new DatePickerClientEvents(this, this.IsTrackingViewState);
		}
	}
}
