using System;
using System.Reflection;
using System.Text;
using System.Web.UI;
using System.Web.UI.WebControls;
using Infragistics.Web.UI.NavigationControls;
using Xunit;

namespace WebUI.Tests
{
	/// <summary>
	/// Hierarchical data-bound controls bound through DataSourceID, on a first request, behind their
	/// licence check: the page's steps (pre-load, load, pre-render) run on each control in turn, as
	/// a page runs them, and each record is bound, its event raised, once.
	/// </summary>
	[Collection("Part 056")]
	public class BindingOnceTests
	{
		const string Xml = "<menu><group text='Reports'><page text='Budget'/><page text='Costs'/></group><group text='Admin'/></menu>";

		readonly ScenarioHost host;

		public BindingOnceTests(ScenarioSite site)
		{
			host = site.Scenarios;
		}

		// Runs a step on the control and on the controls inside it.
		static void Step(Control control, string method, params object[] args)
		{
			Type type = method == "OnPagePreLoad" ? typeof(BaseDataBoundControl) : typeof(Control);
			if (method != "OnPagePreLoad" || control is BaseDataBoundControl)
				type.GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, args);
			foreach (Control child in new System.Collections.ArrayList(control.Controls))
				Step(child, method, args);
		}

		// The page's request: pre-load, Page_Load (which may call the page's DataBind), load, pre-render.
		static void Request(Page page, Control control, bool pageDataBind)
		{
			page.Controls.AddAt(0, new XmlDataSource { ID = "xml", EnableCaching = false, XPath = "/menu/group", Data = Xml });
			Step(control, "OnPagePreLoad", page, EventArgs.Empty);
			if (pageDataBind)
				page.DataBind();
			Step(control, "OnLoad", EventArgs.Empty);
			Step(control, "OnPreRender", EventArgs.Empty);
		}

		static string BindBar(bool pageDataBind)
		{
			var bar = new WebExplorerBar { ID = "bar", DataSourceID = "xml" };
			bar.DataBindings.Add(new ExplorerBarItemBinding { TextField = "text" });
			var log = new StringBuilder();
			bar.GroupBound += (s, e) => log.Append(e.Group.Text + ";");
			bar.ItemBound += (s, e) => log.Append(e.Item.Text + ";");
			Request(ScenarioHost.PageOf(bar), bar, pageDataBind);
			return log.ToString();
		}

		static string BarThroughDataSourceID() { return BindBar(false); }

		static string BarWithPageDataBind() { return BindBar(true); }

		static string TreeWithPageDataBind()
		{
			var tree = new WebDataTree { ID = "tree", DataSourceID = "xml" };
			tree.DataBindings.Add(new DataTreeNodeBinding { TextField = "text" });
			var log = new StringBuilder();
			tree.NodeBound += (s, e) => log.Append(e.Node.Text + ";");
			Request(ScenarioHost.PageOf(tree), tree, true);
			return log.ToString();
		}

		[Fact]
		public void EachRecordIsBoundOncePerRequest()
		{
			Assert.Equal("Reports;Budget;Costs;Admin;", host.Run(BarThroughDataSourceID));
			Assert.Equal("Reports;Budget;Costs;Admin;", host.Run(BarWithPageDataBind));
			Assert.Equal("Reports;Budget;Costs;Admin;", host.Run(TreeWithPageDataBind));
		}
	}
}
