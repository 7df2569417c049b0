// Stands in for the data menu's bot: the style roles of its parts.
using Infragistics.Web.UI.Framework;
using Infragistics.Web.UI.Framework.AppStyling;

namespace Infragistics.Web.UI.NavigationControls
{
	internal class DataMenuBot : NavBot
	{
		/// <summary>
		/// The roles, in the order of their indexes (the renderer asks by index).
		/// </summary>
		internal static readonly string[] Roles = { "Control", "Group", "Item", "ItemHover", "ItemSelected", "ItemSeparator" };

		public DataMenuBot(WebDataMenu menu)
			: base(menu)
		{
		}

		protected override AppStyleInfo AppStyleInfo()
		{
			RoleInfo[] roles = new RoleInfo[Roles.Length];
			for (int i = 0; i < Roles.Length; i++)
				roles[i] = new RoleInfo(Roles[i], i == 0 ? 0 : -1, null, RoleInfoOptions.None);
			return new AppStyleInfo("WebDataMenu", "ig_datamenu.css", "igdm_", roles);
		}
	}
}
