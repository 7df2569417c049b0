// Stands in for the date picker: a text editor with the date picker's client events and the id of the calendar it drops down.
using System.ComponentModel;
using Infragistics.Web.UI.Framework;

namespace Infragistics.Web.UI.EditorControls
{
	public class WebDatePicker : WebTextEditor
	{
		/// <summary>
		/// The id of the month calendar the picker drops down; empty for none.
		/// </summary>
		[DefaultValue("")]
		public string DropDownCalendarID
		{
			get { return this.RunBot.GetValue("DropDownCalendarID", string.Empty); }
			set { this.RunBot.SetValue("DropDownCalendarID", value); }
		}

		protected override ClientEventsBase CreateClientEvents()
		{
			return new DatePickerClientEvents(this, this.IsTrackingViewState);
		}
	}
}
