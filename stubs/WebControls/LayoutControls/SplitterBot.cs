// Stands in for the splitter's bot: its style roles.
using Infragistics.Web.UI.Framework;
using Infragistics.Web.UI.Framework.AppStyling;

namespace Infragistics.Web.UI.LayoutControls
{
	internal class SplitterBot : RunBot
	{
		/// <summary>
		/// The roles: the control, its panes, and the split bar (in the states its images show) with its collapse buttons.
		/// </summary>
		private static readonly string[] Roles = { "Control", "Pane", "SplitterBar", "SplitterBarHover", "SplitterBarPressed", "CollapseButton" };

		public SplitterBot(WebSplitter splitter)
			: base(splitter)
		{
		}

		protected override AppStyleInfo AppStyleInfo()
		{
			RoleInfo[] roles = new RoleInfo[Roles.Length];
			for (int i = 0; i < Roles.Length; i++)
				roles[i] = new RoleInfo(Roles[i], i == 0 ? 0 : -1, null, RoleInfoOptions.None);
			return new AppStyleInfo("WebSplitter", "ig_splitter.css", "igspl_", roles);
		}
	}
}
