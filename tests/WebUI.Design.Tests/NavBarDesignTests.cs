using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Linq;
using System.Web.UI.Design;
using System.Windows.Forms;
using DesignHost;
using Infragistics.WebUI.Design;
using Infragistics.WebUI.WebNavBar;
using Xunit;
using Grid = Infragistics.WebUI.UltraWebGrid.UltraWebGrid;

namespace WebUI.Design.Tests
{
	public class NavBarDesignTests
	{
		static object Edit(DesignSession session, WebNavBar navBar, string property, object value)
		{
			var context = session.Context(navBar, property);
			return ((UITypeEditor)context.PropertyDescriptor.GetEditor(typeof(UITypeEditor))).EditValue(context, context, value);
		}

		[Fact]
		public void TheThemeEditorListsTheThemesAndGivesThePickedOne()
		{
			using (var session = new DesignSession(typeof(DesignerBase).Assembly))
			{
				var navBar = session.Add<WebNavBar>("NavBar");
				string[] listed = null;
				session.Editor.OnDropDown = control =>
				{
					var list = (ListBox)control;
					listed = list.Items.Cast<string>().ToArray();
					list.SelectedItem = "Silver (Embedded)";
				};
				Assert.Equal(NavBarTheme.Silver_Embedded, Edit(session, navBar, "Theme", NavBarTheme.Blue));
				Assert.Equal(new[] { "Default", "Black (Embedded)", "Silver (Embedded)", "Blue (Embedded)", "Black", "Silver", "Blue" }, listed);
			}
		}

		[Fact]
		public void TheSmartTagSetsTheGridPositionAndTheme()
		{
			using (var session = new DesignSession(typeof(DesignerBase).Assembly))
			{
				var navBar = session.Add<WebNavBar>("NavBar");
				var list = ((ControlDesigner)session.Designer(navBar)).ActionLists[0];
				Assert.Equal(new[] { "Quick Design", "Load Preset", "Navigation Bar Properties", "GridID", "Position", "Theme" },
					list.GetSortedActionItems().Cast<DesignerActionItem>().Select(i => i.DisplayName));
				var properties = TypeDescriptor.GetProperties(list);
				properties["Position"].SetValue(list, NavBarPosition.Top);
				properties["Theme"].SetValue(list, NavBarTheme.Black);
				properties["GridID"].SetValue(list, "Grid");
				Assert.Equal(new object[] { NavBarPosition.Top, NavBarTheme.Black, "Grid" }, new object[] { navBar.Position, navBar.Theme, navBar.GridID });
			}
		}

		[Fact]
		public void TheGridIDEditorListsTheGridsFirstOneSelectedAndSetsThePickedOne()
		{
			using (var session = new DesignSession(typeof(DesignerBase).Assembly))
			{
				var navBar = session.Add<WebNavBar>("NavBar");
				session.Page.Controls.Add(new Grid { ID = "Orders" });
				session.Page.Controls.Add(new System.Web.UI.WebControls.TextBox { ID = "Text" });
				session.Page.Controls.Add(new Grid { ID = "Lines" });
				string[] listed = null;
				string selected = null;
				session.Editor.OnDropDown = control =>
				{
					var list = (ListBox)control;
					listed = list.Items.Cast<string>().ToArray();
					selected = (string)list.SelectedItem;
					list.SelectedItem = "Lines";
				};
				Assert.Equal("Lines", Edit(session, navBar, "GridID", ""));
				Assert.Equal(new[] { "Orders", "Lines" }, listed);
				Assert.Equal("Orders", selected);
				Assert.Equal("Lines", navBar.GridID);
			}
		}
	}
}
