using System.Web.UI.Design;
using DesignHost;
using Infragistics.WebUI.Design;
using Infragistics.WebUI.WebSchedule;
using Infragistics.WebUI.WebSchedule.Design;
using Xunit;

namespace WebUI.Design.Tests
{
	/// <summary>The schedule views' designers (part 050) on the design surface.</summary>
	[Collection("Design surface")]
	public class ScheduleViewDesignerTests
	{
		static ScheduleViewDesignerTests()
		{
			DesignPatches.Apply();
		}

		[Fact]
		public void AViewWithoutItsScheduleIsShownOverAnEmptyOneItDoesNotKeep()
		{
			using (var session = new DesignSession(typeof(DesignerBase).Assembly))
			{
				var day = session.Add<WebDayView>("Day");
				var designer = (ControlDesigner)session.Designer(day);
				Assert.IsType<WebDayViewDesigner>(designer);
				string html = designer.GetDesignTimeHtml();
				Assert.Contains("igdv_DayViewFrame", html);
				Assert.Contains("uie=\"SLOT\"", html);
				Assert.Null(day.WebScheduleInfo);

				var month = session.Add<WebMonthView>("Month");
				designer = (ControlDesigner)session.Designer(month);
				Assert.IsType<WebMonthViewDesigner>(designer);
				Assert.Contains("uie=\"DAYHEADERS\"", designer.GetDesignTimeHtml());
				Assert.Null(month.WebScheduleInfo);
			}
		}
	}
}
