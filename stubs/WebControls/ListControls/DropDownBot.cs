// Stands in for the drop-down's bot: the style roles of its parts.
using Infragistics.Web.UI.Framework;
using Infragistics.Web.UI.Framework.AppStyling;

namespace Infragistics.Web.UI.ListControls
{
	internal class DropDownBot : RunBot
	{
		/// <summary>
		/// The roles, in the order of their indexes (the renderer asks by index).
		/// </summary>
		internal static readonly string[] Roles = { "Control", "DropDownButton", "DropDownContainer", "ListItem", "ListItemHover", "ListItemSelected" };

		public DropDownBot(WebDropDown dropDown)
			: base(dropDown)
		{
		}

		protected override AppStyleInfo AppStyleInfo()
		{
			RoleInfo[] roles = new RoleInfo[Roles.Length];
			for (int i = 0; i < Roles.Length; i++)
				roles[i] = new RoleInfo(Roles[i], i == 0 ? 0 : -1, null, RoleInfoOptions.None);
			return new AppStyleInfo("WebDropDown", "ig_dropdown.css", "igdd_", roles);
		}
	}
}
