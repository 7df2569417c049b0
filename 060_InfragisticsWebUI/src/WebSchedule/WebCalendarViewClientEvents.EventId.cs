namespace Infragistics.WebUI.WebSchedule
{
	public partial class WebCalendarViewClientEvents
	{
		/// <summary>
		/// The events by their index in the event names.
		/// </summary>
		private enum EventId
		{
			Initialize,
			Navigate,
			RenderDay,
			Click,
			DblClick,
			MouseDown,
			MouseUp
		}
	}
}
