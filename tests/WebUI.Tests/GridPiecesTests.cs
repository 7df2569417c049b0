using System.Collections.Generic;
using System.IO;
using Xunit;

namespace WebUI.Tests
{
	/// <summary>
	/// The grid pieces of part 056 on the grid stand-in: the RowSelectors behavior and the cell
	/// editor providers in the grid's client state, and the hierarchical grid's group-by settings in
	/// its own, both ways.
	/// </summary>
	[Collection("Part 056")]
	public class GridPiecesTests
	{
		readonly FrameworkSite site;

		public GridPiecesTests(ScenarioSite site)
		{
			this.site = site;
			File.WriteAllText(Path.Combine(site.Folder, "gridpieces.aspx"), "<%@ Page Language=\"C#\" %>\n" +
				"<%@ Register TagPrefix=\"ig\" Assembly=\"WebUI\" Namespace=\"Infragistics.Web.UI.GridControls\" %>\n" +
				"<script runat=\"server\">protected void Page_Init(object s, EventArgs e) { ((WebCalendarProvider)grid.EditorProviders[\"dates\"]).MinDate = new DateTime(2024, 1, 1); }</script>\n" +
				"<form runat=\"server\"><ig:WebDataGrid ID=\"grid\" runat=\"server\"><Behaviors>" +
				"<ig:RowSelectors RowNumbering=\"true\" RowSelectorCssClass=\"selector\"><RowSelectorClientEvents RowSelectorClicked=\"onClicked\"/></ig:RowSelectors></Behaviors>" +
				"<EditorProviders><ig:WebCalendarProvider ID=\"dates\" /><ig:WebCurrencyEditProvider ID=\"money\" MaxValue=\"100\" /></EditorProviders></ig:WebDataGrid>\n" +
				"<ig:WebHierarchicalDataGrid ID=\"hgrid\" runat=\"server\"><GroupingSettings GroupedRowTextMask=\"{1}\" ShowRemoveButton=\"false\">" +
				"<GroupedColumns><ig:GroupedColumn ColumnKey=\"Region\" SortDirection=\"Descending\" /></GroupedColumns></GroupingSettings></ig:WebHierarchicalDataGrid></form>");
		}

		[Fact]
		public void RowSelectorsAndEditorProvidersGoWithTheGridsClientState()
		{
			string grid = FrameworkSite.Field(site.Host.Get("gridpieces.aspx"), "grid_clientState");
			Assert.Contains("{\"a\":\"RowSelectors\",\"p\":[],\"n\":{\"rn\":true,\"RS0\":\"selector\",\"RS3\":true},\"e\":{\"RowSelectorClicked\":[\"onClicked\",0]}}", grid);
			// Each provider: its client class, its editor and the editor settings it keeps (its defaults too).
			Assert.Contains("{\"a\":\"dates\",\"p\":[],\"n\":{\"ID\":\"dates\",\"type\":\"Infragistics.Web.UI.CalendarProvider\",\"editor\":\"Infragistics.WebUI.WebSchedule.WebCalendar\",\"props\":{\"Layout.CalendarStyle.BackColor\":\"White\",\"Layout.MinDate\":\"2024-01-01\"}}}", grid);
			Assert.Contains("\"type\":\"Infragistics.Web.UI.TextEditProvider\",\"editor\":\"Infragistics.WebUI.WebDataInput.WebCurrencyEdit\",\"props\":{\"MaxValue\":100}", grid);
		}

		[Fact]
		public void GroupingSettingsGoToTheClientAndTakeTheColumnsItGroups()
		{
			string html = site.Host.Get("gridpieces.aspx");
			string hgrid = FrameworkSite.Field(html, "hgrid_clientState");
			Assert.Contains("\"n\":{\"csEnbl\":true,", hgrid);
			Assert.Contains("\"gsShowRemvBtn\":false,", hgrid);
			Assert.Contains("\"c\":[{\"0\":[\"Region\",2]},{}]", hgrid);

			// The client grouped by Country and turned grouping on for Region (setting 0 to True).
			string changed = "{\"o\":[{\"ct\":[{\"new\":[\"Country\"]},{\"Region\":[\"Region\",0,1]}]}]}";
			string posted = site.Host.Post("gridpieces.aspx", FrameworkSite.PostBack(html, new Dictionary<string, string> { { "hgrid_clientState", changed } }));
			Assert.Contains("\"c\":[{\"0\":[\"Region\",2],\"1\":[\"Country\",null]},{\"Region\":[1]}]", FrameworkSite.Field(posted, "hgrid_clientState"));
		}
	}
}
