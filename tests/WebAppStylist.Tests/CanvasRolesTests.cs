using System.Linq;
using System.Windows.Forms;
using Infragistics.Web.AppStyling;
using Infragistics.Win.UltraWinToolbars;
using Xunit;

namespace WebAppStylist.Tests
{
	/// <summary>
	/// The roles of the grid canvas's controls and of the tab component, as the canvases show them.
	/// </summary>
	public class CanvasRolesTests
	{
		[Fact]
		public void GridCanvasLinksTheGridAndNavBarSheetsAndWritesTheGridsRoleClasses()
		{
			using (TempStorage storage = new TempStorage())
			{
				AppStylistSupport support;
				WebCanvasBase canvas = CanvasTests.Make(typeof(GridWebCanvas), out support);

				string html = CanvasTests.Render(canvas);

				string set = canvas.StyleSetPath.Replace('\\', '/').TrimEnd('/') + "/Blue/";
				Assert.Contains("href=\"" + set + "ig_grid.css\"", html);
				Assert.Contains("href=\"" + set + "ig_webnavbar.css\"", html);
				Assert.Contains("class=\"igg_BlueControl", html);
				Assert.Contains("class=\"igg_BlueHeaderRow\"", html);
				Assert.Contains("class=\"igg_BlueRow\"", html);
				Assert.Contains("class=\"igg_BlueAltRow\"", html);
			}
		}

		[Fact]
		public void TabsCanvasRoleExplorerListsEveryRoleOfTheTab()
		{
			using (TempStorage storage = new TempStorage())
			{
				AppStylistDialog dialog = MainWindow.Create();
				try
				{
					MainWindow.Show(dialog);
					UltraToolbarsManager toolbars = (UltraToolbarsManager)MainWindow.Get(dialog, "ultraToolbarsManager1");
					toolbars.OnToolClick(new ToolClickEventArgs(toolbars.Tools["New"]));
					((Form)MainWindow.Get(dialog, "TabsCanvasForm")).Activate();
					Application.DoEvents();

					AppStylistSupport support = (AppStylistSupport)MainWindow.Get(dialog, "appStylistSupport");
					TreeNode tab = support.RoleExplorer.RoleTree.TreeView.Nodes.Cast<TreeNode>().Single(n => n.Text == "UltraWebTab");
					string[] roles = tab.Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray();
					Assert.Contains("HoverTab", roles);
					Assert.Contains("DisabledTab", roles);
					Assert.Contains("Control", roles);
					Assert.Contains("SelectedTab", roles);
				}
				finally
				{
					dialog.Close();
				}
			}
		}
	}
}
