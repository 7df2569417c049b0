using System;
using System.Data;
using System.IO;
using System.Reflection;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Infragistics.Web.UI;
using Infragistics.Web.UI.EditorControls;
using Infragistics.Web.UI.Framework;
using Infragistics.Web.UI.GridControls;
using Infragistics.Web.UI.LayoutControls;
using Infragistics.Web.UI.ListControls;
using Xunit;

namespace WebUI.Tests
{
	/// <summary>
	/// The image preloader, and the pieces of absent owner controls through their stand-ins.
	/// </summary>
	public class FrameworkPiecesTests
	{
		static object Call(object target, string method, params object[] args)
		{
			try
			{
				return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);
			}
			catch (TargetInvocationException e)
			{
				throw e.InnerException;
			}
		}

		static string Render(Control control)
		{
			var text = new StringWriter();
			control.RenderControl(new HtmlTextWriter(text));
			return text.ToString();
		}

		class EditTemplate : ITemplate
		{
			public void InstantiateIn(Control container)
			{
				container.Controls.Add(new TextBox { ID = "priceBox" });
			}
		}

		[Fact]
		public void RenderImagesWritesTheHiddenPreloadBlocks()
		{
			var text = new StringWriter();
			new ImageManager("img/", new[] { "a.gif", "b.png" }, new[] { "c.gif" }).RenderImages(new HtmlTextWriter(text), "viewer");
			string html = text.ToString().Replace("\r", "").Replace("\n", "").Replace("\t", "");
			Assert.Equal("<div id=\"viewer_Images\" style=\"display:none;\"><img src=\"img/a.gif\" alt=\"\" /><img src=\"img/b.png\" alt=\"\" /></div>" +
				"<div id=\"viewer_AuxImages\" style=\"display:none;\"><img src=\"img/c.gif\" alt=\"\" /></div>", html);
			// Without auxiliary images only the first block is written.
			text = new StringWriter();
			new ImageManager("", new[] { "a.gif" }, null).RenderImages(new HtmlTextWriter(text), "v");
			Assert.DoesNotContain("_AuxImages", text.ToString());
		}

		[Fact]
		public void SummaryRowSettingsAndRowEditingBindingsReachTheGridsClientState()
		{
			var grid = new WebDataGrid { ID = "grid" };
			var summaryRow = new SummaryRow();
			grid.Behaviors.Add(summaryRow);
			var price = new SummaryRowSetting(grid, "Price") { ShowSummaryButton = false };
			price.SummarySettings.Add(SummaryType.Sum);
			price.SummarySettings.Add(new SummarySetting(SummaryType.Custom, "Median") { ShowOptionInDropDown = false });
			summaryRow.ColumnSettings.Add(price);
			var editing = new RowEditingTemplate { Template = new EditTemplate() };
			grid.Behaviors.Add(editing);
			editing.ClientBindings.Add(new RowEditingClientBinding { ColumnKey = "Price", ControlID = "priceBox", GetValueJavaScript = RowEditingClientBindingCollection.JavaScriptGetter(typeof(TextBox)) });

			string state = HttpUtility.HtmlDecode(Render(grid));
			Assert.Contains("{\"a\":\"SummaryRow\",\"p\":[],\"n\":{},\"o\":[{\"p\":[],\"n\":{},\"o\":[{\"a\":\"Price\",\"p\":[],\"n\":{\"srse\":true,\"srsssb\":false,\"srsecso\":true," +
				"\"srcc\":2,\"srsv\":\"4|5\",\"srsn\":\"|Median\",\"srss\":\"1|0\",\"ColumnKey\":\"Price\",\"P1\":false}}]}]}", state);
			Assert.Contains("{\"a\":\"RowEditingTemplate\",\"p\":[],\"n\":{},\"o\":[{\"p\":[],\"n\":{},\"o\":[{\"a\":\"Price\",\"p\":[\"Price\",\"priceBox\",\"$get({ClientID}).value\",null],\"n\":{\"cid\":\"grid_priceBox\",\"uid\":\"grid$priceBox\"}}]}]}", state);
			// A label is never an editor: it has no value getter.
			Assert.Equal("", RowEditingClientBindingCollection.JavaScriptGetter(typeof(Label)));
		}

		[Fact]
		public void ARowEditingBindingPutInPlaceOfAnotherReachesTheGridsClientState()
		{
			var grid = new WebDataGrid { ID = "grid" };
			var editing = new RowEditingTemplate { Template = new EditTemplate() };
			grid.Behaviors.Add(editing);
			editing.ClientBindings.Add(new RowEditingClientBinding { ColumnKey = "Old", ControlID = "priceBox" });
			editing.ClientBindings[0] = new RowEditingClientBinding { ColumnKey = "Price", ControlID = "priceBox" };

			string state = HttpUtility.HtmlDecode(Render(grid));
			Assert.Contains("{\"a\":\"Price\",\"p\":[\"Price\",\"priceBox\",null,null],\"n\":{\"cid\":\"grid_priceBox\",\"uid\":\"grid$priceBox\"}}", state);
		}

		[Fact]
		public void SplitterPaneSizesRefuseNegativeAndNonPixelOrPercentUnits()
		{
			SplitterPane pane = new WebSplitter().Panes.Add();
			pane.Size = Unit.Percentage(40);
			pane.MinSize = Unit.Pixel(0);
			Assert.Equal(Unit.Percentage(40), pane.Size);
			Assert.Equal("SplitterPane.Size property can not be set to negative value", Assert.Throws<ArgumentException>(() => pane.Size = Unit.Pixel(-1)).Message);
			Assert.Equal("SplitterPane.MinSize property can be set only to UnitType Pixel or Percentage", Assert.Throws<ArgumentException>(() => pane.MinSize = Unit.Point(10)).Message);
			Assert.Equal("SplitterPane.MaxSize property can not be set to negative value", Assert.Throws<ArgumentException>(() => pane.MaxSize = Unit.Percentage(-5)).Message);
			Assert.Equal(Unit.Percentage(40), pane.Size);
		}

		[Fact]
		public void TheImageViewersBindingManagerMakesAnImageItemPerRow()
		{
			var table = new DataTable();
			table.Columns.Add("Url");
			table.Columns.Add("Link");
			table.Columns.Add("Title");
			table.Rows.Add("a.png", "a.aspx", "First");
			table.Rows.Add("b.png", "b.aspx", "Second");
			table.Rows.Add("c.png", DBNull.Value, "Third");
			var viewer = new WebImageViewer { ID = "viewer", DataSource = table };
			viewer.ImageItemBinding.ImageUrlField = "Url";
			viewer.ImageItemBinding.NavigateUrlField = "Link";
			viewer.ImageItemBinding.AltTextField = "Title";
			int bound = 0;
			viewer.ItemBound += (sender, e) => { Assert.Same(viewer.Items[bound], e.Item); bound++; };
			viewer.DataBind();
			Assert.Equal(3, bound);
			Assert.Equal(new[] { "a.png", "b.png", "c.png" }, new[] { viewer.Items[0].ImageUrl, viewer.Items[1].ImageUrl, viewer.Items[2].ImageUrl });
			Assert.Equal("b.aspx", viewer.Items[1].NavigateUrl);
			Assert.Equal("", viewer.Items[2].NavigateUrl);
			Assert.Equal("Third", viewer.Items[2].AltText);
			// Binding again replaces the items.
			bound = 0;
			viewer.DataBind();
			Assert.Equal(3, viewer.Items.Count);
		}

		[Fact]
		public void ClientEventsPersistThroughViewStateAndSendTheirPostbackAction()
		{
			var calendar = new WebMonthCalendar { ID = "cal" };
			Call(calendar, "TrackViewState");
			calendar.ClientEvents.SelectionChanged = "onSelect";
			calendar.AutoPostBackFlags.VisibleMonthChanged = AutoPostBackFlag.On;
			var formatter = new LosFormatter();
			var saved = new StringWriter();
			formatter.Serialize(saved, Call(calendar, "SaveViewState"));

			var loaded = new WebMonthCalendar { ID = "cal" };
			Call(loaded, "TrackViewState");
			Call(loaded, "LoadViewState", formatter.Deserialize(saved.ToString()));
			Assert.Equal("onSelect", loaded.ClientEvents.SelectionChanged);
			Assert.Equal("", loaded.ClientEvents.VisibleMonthChanged);
			string html = HttpUtility.HtmlDecode(Render(loaded));
			Assert.Contains("\"e\":{\"VisibleMonthChanged\":[\"\",1],\"SelectionChanged\":[\"onSelect\",0]}", html);
		}
	}
}
