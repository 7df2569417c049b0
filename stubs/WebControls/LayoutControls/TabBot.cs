// Stands in for the tab control's bot: its style roles.
using Infragistics.Web.UI.Framework;
using Infragistics.Web.UI.Framework.AppStyling;

namespace Infragistics.Web.UI.LayoutControls
{
	internal class TabBot : RunBot
	{
		/// <summary>
		/// The roles: the control, its tabs in each state (the states a tab's css classes name), and the content pane.
		/// </summary>
		private static readonly string[] Roles = { "Control", "Tab", "TabHover", "TabSelected", "TabDisabled", "TabActive", "ContentPane" };

		public TabBot(WebTab tab)
			: base(tab)
		{
		}

		protected override AppStyleInfo AppStyleInfo()
		{
			RoleInfo[] roles = new RoleInfo[Roles.Length];
			for (int i = 0; i < Roles.Length; i++)
				roles[i] = new RoleInfo(Roles[i], i == 0 ? 0 : -1, null, RoleInfoOptions.None);
			return new AppStyleInfo("WebTab", "ig_webtab.css", "igtab_", roles);
		}
	}
}
