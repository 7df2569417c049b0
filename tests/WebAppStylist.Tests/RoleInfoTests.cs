using System.Collections;
using System.Linq;
using Infragistics.Web.AppStyling;
using Infragistics.WebUI.Shared.AppStyling;
using Xunit;

namespace WebAppStylist.Tests
{
	public class RoleInfoTests
	{
		static string[] Names(ArrayList roles)
		{
			return roles.Cast<RoleInfoHelper>().Select(r => r.RoleName).ToArray();
		}

		[Fact]
		public void AComponentsRolesComeInPriorityOrder()
		{
			AppStyleInfo tab = new AppStyleInfo("Tab", "ig_tab.css", "igtab_", new[] {
				new RoleInfo("Control", null, 5, true),
				new RoleInfo("Selected", null, 3, true),
				new RoleInfo("Hover", null, 1, true),
				new RoleInfo("Disabled", null, 3, true),
				new RoleInfo("Hidden", null, 0, false) });
			AppStyleInfo states = new AppStyleInfo("TabStates", "ig_tabstates.css", "igts_", new[] {
				new RoleInfo("Ignored", null, 0, true),
				new RoleInfo("Hover", null, 9, true),
				new RoleInfo("Pressed", null, 2, true) });

			ComponentRoleInfo component = new ComponentRoleInfo(new AppStyleInfoHelper(new[] { tab, states }), "Tabs", typeof(System.Windows.Forms.TabControl));

			// Lower priorities first, equal priorities in the order given; unsupported and repeated
			// roles and a later info's first role are left out.
			AppStyleInfoHelper helper = component.StyleInfoHelper;
			Assert.Equal(new[] { "Hover", "Pressed", "Selected", "Disabled", "Control" }, Names(helper.RoleInfoList));
			Assert.Equal("ig_tab.css", helper.CssFileName);
			Assert.Equal("igtab_", helper.CssPrefix);
			Assert.Equal("Tab", helper.StyleInfoName);
			Assert.Equal("TabControl", component.Name);
			Assert.Equal(1, helper["Hover"].Priority);
			Assert.Null(helper["Hidden"]);

			// Roles handed over as a list (as plug-ins give them) are ordered the same way.
			ArrayList list = new ArrayList {
				new RoleInfoHelper("Control", null, 9, true),
				new RoleInfoHelper("B", ".b", 2, true),
				new RoleInfoHelper("A", null, 1, true),
				new RoleInfoHelper("B", null, 0, true),
				new RoleInfoHelper("C", null, 1, false) };
			Assert.Equal(new[] { "A", "B", "Control" }, Names(new AppStyleInfoHelper("x.css", "x_", "X", list).RoleInfoList));
		}
	}
}
