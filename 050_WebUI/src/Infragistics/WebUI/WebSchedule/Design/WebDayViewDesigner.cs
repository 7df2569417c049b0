using System;
using System.ComponentModel;
using System.Web.UI.Design;
using Infragistics.WebUI.WebSchedule;
using Infragistics.WebUI.Design;

namespace Infragistics.WebUI.WebSchedule.Design
{
	/// <summary>
	/// Designer for the WebDayView control.
	/// </summary>
	public class WebDayViewDesigner : DesignerBase
	{
		private WebScheduleViewBase View
		{
			get { return Component as WebScheduleViewBase; }
		}

		/// <summary>
		/// The view shows the activities of its WebScheduleInfo. A view whose WebScheduleInfoID
		/// names no schedule on the page is shown over an empty schedule, which it does not keep.
		/// </summary>
		public override string GetDesignTimeHtml()
		{
			if (this.View.WebScheduleInfo != null)
				return base.GetDesignTimeHtml();

			this.View.WebScheduleInfo = new WebScheduleInfo();
			try
			{
				return base.GetDesignTimeHtml();
			}
			finally
			{
				this.View.WebScheduleInfo = null;
			}
		}
	}
}
