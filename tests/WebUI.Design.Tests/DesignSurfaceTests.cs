using System.Linq;
using System.Web.UI.Design;
using System.Web.UI.WebControls;
using DesignHost;
using Infragistics.Web.UI.EditorControls;
using Infragistics.Web.UI.LayoutControls;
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
	}
}
