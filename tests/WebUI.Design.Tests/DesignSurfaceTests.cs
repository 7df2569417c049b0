using System.Linq;
using System.Web.UI.Design;
using System.Web.UI.WebControls;
using DesignHost;
using Infragistics.Web.UI.EditorControls;
using Infragistics.Web.UI.LayoutControls;
using Infragistics.Web.UI.NavigationControls;
using Infragistics.WebUI.Design;
using Infragistics.WebUI.WebScheduleDataProvider;
using Xunit;

namespace WebUI.Design.Tests
{
	/// <summary>What the design host does for the controls on its surface, beside their own designers.</summary>
	[Collection("Design surface")]
	public class DesignSurfaceTests
	{
		static DesignSurfaceTests()
		{
			DesignPatches.Apply();
		}

		[Fact]
		public void WebUIControlsWithoutADesignerOfTheirOwnGetAPlainControlDesigner()
		{
			using (var session = new DesignSession(typeof(DesignerBase).Assembly))
			{
				var slider = session.Add<WebSlider>("Slider");
				var designer = (ControlDesigner)session.Designer(slider);
				Assert.Equal(typeof(ControlDesigner), designer.GetType());
				Assert.Contains("class=\"igsli_Control\"", designer.GetDesignTimeHtml());
				var tab = session.Add<WebTab>("Tab");
				Assert.Contains("class=\"igtab_Control\"", ((ControlDesigner)session.Designer(tab)).GetDesignTimeHtml());
			}
		}

		[Fact]
		public void ANewDataSourceFromTheSmartTagIsPutOnThePageAndNamedByTheProvider()
		{
			using (var session = new DesignSession(typeof(DesignerBase).Assembly))
			{
				var provider = session.Add<WebScheduleGenericDataProvider>("Provider");
				var list = ((ControlDesigner)session.Designer(provider)).ActionLists[0];
				list.GetType().GetProperty("ActivityDataSourceID").SetValue(list, "<New data source...>", null);
				Assert.Equal("SqlDataSource1", provider.ActivityDataSourceID);
				Assert.Equal(new[] { "SqlDataSource1" }, session.Page.Controls.OfType<SqlDataSource>().Select(c => c.ID));
				list.GetType().GetProperty("ResourceDataSourceID").SetValue(list, "<New data source...>", null);
				Assert.Equal("SqlDataSource2", provider.ResourceDataSourceID);
				Assert.Equal(new[] { "Create Data Source: SqlDataSource1", "Create Data Source: SqlDataSource2" }, session.UI.Shown);
				Assert.Equal(2, session.Transactions.Count(t => t.StartsWith("commit: ")));
			}
		}

		[Fact]
		public void TheSurfaceShowsACopySoSampleNodesStayOutOfTheTree()
		{
			using (var session = new DesignSession(typeof(Infragistics.Web.UI.Design.DesignerBase).Assembly))
			{
				var tree = session.Add<WebDataTree>("Tree");
				var designer = (ControlDesigner)session.Designer(tree);
				Assert.Contains("Parent 1", designer.GetDesignTimeHtml());
				Assert.NotSame(tree, designer.ViewControl);
				Assert.Empty(tree.Nodes.Cast<DataTreeNode>());
				tree.Nodes.Add(new DataTreeNode("Mine 1"));
				tree.Nodes.Add(new DataTreeNode("Mine 2"));
				string html = designer.GetDesignTimeHtml();
				Assert.Equal(new[] { "Mine 1", "Mine 2" }, tree.Nodes.Cast<DataTreeNode>().Select(n => n.Text));
				Assert.Contains("Mine 2", html);
				Assert.DoesNotContain("Parent 1", html);
			}
		}
	}
}
