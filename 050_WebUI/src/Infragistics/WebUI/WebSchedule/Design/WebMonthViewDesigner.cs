using System;

namespace Infragistics.WebUI.WebSchedule.Design
{
	/// <summary>
	/// Designer for the WebMonthView control: shown over its WebScheduleInfo as the day view is.
	/// </summary>
	public class WebMonthViewDesigner : WebDayViewDesigner
	{
	}
}
