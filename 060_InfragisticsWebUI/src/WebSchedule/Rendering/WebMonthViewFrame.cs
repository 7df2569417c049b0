using Infragistics.WebUI.Shared.Render;

namespace Infragistics.WebUI.WebSchedule.Rendering
{
	/// <summary>
	/// The month view's markup for an XHTML page: the month from the view's first visible day,
	/// its table spaced by its style instead of by attributes.
	/// </summary>
	internal class WebMonthViewFrame : MonthFrameUIElement
	{
		private readonly IUIHierarchyNode parent;

		public WebMonthViewFrame(MonthRenderContext context, IUIHierarchyNode parent)
			: base(context, context.View.FirstVisibleDay)
		{
			this.parent = parent;
		}

		protected override bool TableAttributes
		{
			get { return false; }
		}
	}
}
