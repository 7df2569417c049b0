using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Text;
using Infragistics.Web.UI.GridControls;
using Xunit;

namespace WebUI.Tests
{
	/// <summary>
	/// A group-by change the client posts as the hierarchical grid's callback (the field
	/// &lt;id&gt;_callback): announced, made, announced done, and answered with the grid's state.
	/// </summary>
	[Collection("Part 056")]
	public class GroupByCallbackTests
	{
		const string AddCountry = "{\"type\":\"addGrpCol\",\"bandAdr\":\"0\",\"colKey\":\"Country\",\"fireEvnt\":true}";

		readonly ScenarioSite site;

		public GroupByCallbackTests(ScenarioSite site)
		{
			this.site = site;
			File.WriteAllText(Path.Combine(site.Folder, "groupby.aspx"), "<%@ Page Language=\"C#\" %>\n" +
				"<%@ Register TagPrefix=\"ig\" Assembly=\"WebUI\" Namespace=\"Infragistics.Web.UI.GridControls\" %>\n" +
				"<form runat=\"server\"><ig:WebHierarchicalDataGrid ID=\"hgrid\" runat=\"server\"><GroupingSettings>" +
				"<GroupedColumns><ig:GroupedColumn ColumnKey=\"Region\" /></GroupedColumns></GroupingSettings></ig:WebHierarchicalDataGrid></form>");
		}

		static string Columns(WebHierarchicalDataGrid grid)
		{
			var keys = new List<string>();
			foreach (GroupedColumn column in grid.GroupingSettings.GroupedColumns)
				keys.Add(column.ColumnKey);
			return string.Join(",", keys);
		}

		static string PostGroupBy()
		{
			var grid = new WebHierarchicalDataGrid { ID = "hgrid" };
			grid.GroupingSettings.GroupedColumns.Add(new GroupedColumn("Region"));
			ScenarioHost.PageOf(grid);
			var log = new StringBuilder();
			grid.GroupedColumnsChanging += (s, e) => log.Append("Changing:" + e.Action + " " + e.EffectedColumns[0].ColumnKey + " (" + Columns(grid) + ");");
			grid.GroupedColumnsChanged += (s, e) => log.Append("Changed:" + e.Action + " (" + Columns(grid) + ");");
			ScenarioHost.Post(grid, new NameValueCollection { { "hgrid_callback", AddCountry } });
			return log.ToString();
		}

		[Fact]
		public void APostedGroupByRaisesChangingThenChangedWithTheNewColumns()
		{
			Assert.Equal("Changing:Group Country (Region);Changed:Group (Region,Country);", site.Scenarios.Run(PostGroupBy));
		}

		[Fact]
		public void TheCallbackIsAnsweredWithTheActionAndTheGridsState()
		{
			string html = site.Host.Get("groupby.aspx");
			string answer = site.Host.Post("groupby.aspx", FrameworkSite.PostBack(html, new Dictionary<string, string> { { "hgrid_callback", AddCountry } }));
			Assert.StartsWith("[\"{\\\"Action\\\":0,\\\"BandAddress\\\":\\\"0\\\"}\",", answer);
			Assert.Contains("\\\"1\\\":[\\\"Country\\\",null]", answer);
		}
	}
}
