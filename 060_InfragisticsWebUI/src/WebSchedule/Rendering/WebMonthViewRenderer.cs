using System.Collections;
using System.Text;
using System.Web.UI;
using Infragistics.WebUI.Shared;
using Infragistics.WebUI.Shared.Render;

namespace Infragistics.WebUI.WebSchedule.Rendering
{
	/// <summary>
	/// Draws the month view: takes its month styles, gives its client object the month and the
	/// first visible day, and writes the month as HTML or XHTML as the view's document type says.
	/// </summary>
	public class WebMonthViewRenderer : DayOrientedScheduleViewRenderer
	{
		public WebMonthViewRenderer(WebMonthView view, WebAgent webAgent) : base(view, webAgent)
		{
		}

		private new WebMonthView View
		{
			get { return (WebMonthView)this.smartWebControl; }
		}

		protected override void InitializeStyles(WebAgent webAgent)
		{
			WebMonthView view = this.View;
			webAgent.InitializeStyle(view.MonthStyle, 0);
			webAgent.InitializeStyle(view.MonthDayOfWeekHeaderStyle, 5);
			webAgent.InitializeStyle(view.WeekNumberStyle, 5);
			webAgent.InitializeStyle(view.CompressedDayStyle, 5);
			webAgent.InitializeStyle(view.OtherMonthDayStyle, 10);
			webAgent.InitializeStyle(view.OtherCompressedDayStyle, 10);
			webAgent.InitializeStyle(view.OtherMonthDayHeaderStyle, 15);
			webAgent.InitializeStyle(view.NavigationButtonPrevStyle, 20);
			webAgent.InitializeStyle(view.NavigationButtonNextStyle, 20);
			base.InitializeStyles(webAgent);
		}

		internal void initStyles(WebAgent webAgent)
		{
			this.InitializeStyles(webAgent);
		}

		/// <summary>
		/// The schedule's id (from the base), then the month ("year:month:day", what the client
		/// posts back), the first visible day (year-month-day, month from 0), the weekend format
		/// and whether week numbers show.
		/// </summary>
		protected override void RenderControlProperties(ArrayList propertyList, StringBuilder buffer)
		{
			WebMonthView view = this.View;
			SmartDate month = view.CurrentMonth;
			SmartDate first = view.FirstVisibleDay;
			propertyList.Add(month.Year + ":" + month.Month + ":" + month.Day);
			propertyList.Add(first.Year + "-" + (first.Month - 1) + "-" + first.Day);
			propertyList.Add(view.WeekendDisplayFormat);
			propertyList.Add(view.WeekNumbersVisible);
			base.RenderControlProperties(propertyList, buffer);
		}

		public override void RenderContents(HtmlTextWriter writer)
		{
			WebMonthView view = this.View;
			MonthRenderContext context = new MonthRenderContext(view, view.WebScheduleInfo, this, this.styleContext);
			if (view.ResolveDocType() == DocType.HTML)
			{
				IUIHierarchyNode node;
				new MonthFrameUIElement(context, view.FirstVisibleDay, out node).Render(writer);
			}
			else
				new WebMonthViewFrame(context, null).Render(writer);
		}
	}
}
