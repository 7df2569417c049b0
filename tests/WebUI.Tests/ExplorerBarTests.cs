using System;
using System.Collections.Specialized;
using System.Reflection;
using System.Text;
using System.Web.UI;
using System.Web.UI.WebControls;
using Infragistics.Web.UI.Framework;
using Infragistics.Web.UI.NavigationControls;
using Xunit;

namespace WebUI.Tests
{
	/// <summary>
	/// The explorer bar declares a licence provider, whose check runs as it joins a processed page:
	/// these tests put it on a page that is not processed, run its load and pre-render steps, render
	/// it and post its tree's client state to it.
	/// </summary>
	[Collection("Part 056")]
	public class ExplorerBarTests
	{
		readonly ScenarioHost host;

		public ExplorerBarTests(ScenarioSite site)
		{
			host = site.Scenarios;
		}

		static void Step(Control control, string method)
		{
			typeof(Control).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });
		}

		// Mail (Inbox, Sent) and Contacts (Friends), with Mail expanded.
		static WebExplorerBar Bar()
		{
			var bar = new WebExplorerBar { ID = "bar", Width = Unit.Pixel(200) };
			ExplorerBarGroup mail = bar.Groups.Add("Mail");
			mail.Items.Add("Inbox", "in", "inbox.aspx", "");
			mail.Items.Add("Sent");
			mail.Expanded = true;
			bar.Groups.Add("Contacts").Items.Add("Friends");
			ScenarioHost.PageOf(bar);
			return bar;
		}

		static string RenderGroups()
		{
			WebExplorerBar bar = Bar();
			bar.ItemClick += (s, e) => { };
			Step(bar, "OnLoad");
			Step(bar, "OnPreRender");
			return ScenarioHost.Render(bar);
		}

		[Fact]
		public void GroupsAndItemsRenderAsAnAccordionOfTheirTree()
		{
			string html = host.Run(RenderGroups);
			Assert.Matches("^<div id=\"bar\" class=\"igeb_Control\">\\s*<div id=\"bar_tree\" class=\"igdt_Control igeb_Control\" style=\"width:200px;overflow-x:hidden;\">", html);
			// A group's header: its expand button (showing collapse for the open group), its link and text.
			Assert.Matches("adr=\"0\"><div mkr=\"txt\">\\s*<div id=\"[^\"]*hdr[^\"]*\" class=\"igeb_Group\"><img class=\"igeb_ExpandImage\" src=\"[^\"]*WebResource.axd[^\"]*\" alt=\"[^\"]*\" mkr=\"expBtn\" state=\"e\" /><a class=\"igeb_GroupHyperLink\" href=\"javascript:void\\(0\\)\"><span class=\"igeb_GroupText\">Mail</span></a></div>", html);
			Assert.Matches("adr=\"1\"><div mkr=\"txt\">\\s*<div id=\"[^\"]*\" class=\"igeb_Group\"><img [^>]*state=\"c\" />", html);
			// The open group's items, indented; the closed group's hidden.
			Assert.Matches("Mail</span></a></div>\\s*</div><ul class=\"igeb_GroupContents\">\\s*<li class=\"igeb_Holder\" adr=\"0.0\"><div mkr=\"txt\">\\s*<div id=\"[^\"]*\" class=\"igeb_Item\" style=\"padding-left:20px;\"><a class=\"igeb_ItemHyperLink\" href=\"inbox.aspx\"><span class=\"igeb_ItemText\">Inbox</span></a></div>", html);
			Assert.Matches("Contacts</span></a></div>\\s*</div><ul class=\"igeb_GroupContents\" style=\"display:none;\">", html);
			Assert.Contains("ig_initControl(\"Infragistics.Web.UI.WebDataTree\",\"bar_tree\"", html);
			Assert.Contains("ig_initControl(\"Infragistics.Web.UI.WebExplorerBar\",\"bar\"", html);
			Assert.Contains("&quot;tree&quot;:&quot;bar_tree&quot;", html);
			// A server ItemClick handler makes the bar's ItemClick post back.
			Assert.Contains("&quot;e&quot;:{&quot;ItemClick&quot;:[&quot;&quot;,1]}", html);
		}

		static string BindGroups()
		{
			var page = new Page();
			page.Controls.Add(new XmlDataSource { ID = "xml", EnableCaching = false, XPath = "/menu/group",
				Data = "<menu><group text='Reports' url='reports.aspx'><page text='Budget' url='budget.aspx'/><page text='Costs' url='costs.aspx'/></group><group text='Admin' url=''/></menu>" });
			var bar = new WebExplorerBar { ID = "bar", DataSourceID = "xml" };
			bar.DataBindings.Add(new ExplorerBarItemBinding { TextField = "text", NavigateUrlField = "url" });
			var log = new StringBuilder();
			bar.GroupBound += (s, e) => log.Append("GroupBound:" + e.Group.Text + ";");
			bar.ItemBound += (s, e) => log.Append("ItemBound:" + e.Item.Text + " " + e.Item.NavigateUrl + ";");
			page.Controls.Add(bar);
			bar.DataBind();
			return log + "|" + bar.Groups.Count + " " + bar.Groups[0].Items.Count + " " + bar.Groups[0].Items[1].Text;
		}

		[Fact]
		public void GroupsAndItemsBindFromADataSource()
		{
			string[] result = host.Run(BindGroups).Split('|');
			Assert.Equal("GroupBound:Reports;ItemBound:Budget budget.aspx;ItemBound:Costs costs.aspx;GroupBound:Admin;", result[0]);
			Assert.Equal("2 2 Costs", result[1]);
		}

		static string ClickItem()
		{
			WebExplorerBar bar = Bar();
			Step(bar, "OnLoad");
			var log = new StringBuilder();
			bar.ItemClick += (s, e) => log.Append("ItemClick:" + e.Item.Text + " " + e.ItemType + ";");
			bar.ItemSelected += (s, e) => log.Append("ItemSelected:" + (e.OldSelectedItem == null ? "" : e.OldSelectedItem.Text) + ">" + e.NewSelectedItem.Text + " " + e.ItemType + ";");
			Control tree = bar.Controls[0];
			// Sent clicked and selected, then Inbox.
			ScenarioHost.Post(tree, new NameValueCollection { { "bar$tree_clientState", "{\"c\":[{\"0.1\":[64,\"Sent\",null,null,null,null,1]}]}" }, { "__EVENTARGUMENT", "NodeClick:0.1:0" } });
			ScenarioHost.Post(tree, new NameValueCollection { { "bar$tree_clientState", "{\"c\":[{\"0.1\":[0,\"Sent\"],\"0.0\":[64,\"Inbox\",\"in\",null,null,null,1]}]}" }, { "__EVENTARGUMENT", "NodeClick:0.0:0" } });
			return log + "|" + bar.SelectedItem.Text;
		}

		[Fact]
		public void PostedClicksRaiseItemClickAndItemSelected()
		{
			string[] result = host.Run(ClickItem).Split('|');
			Assert.Equal("ItemSelected:>Sent ExplorerBarItem;ItemClick:Sent ExplorerBarItem;ItemSelected:Sent>Inbox ExplorerBarItem;ItemClick:Inbox ExplorerBarItem;", result[0]);
			Assert.Equal("Inbox", result[1]);
		}

		static string TemplatesAndNodes()
		{
			WebExplorerBar bar = Bar();
			var template = new ItemTemplate { TemplateID = "big" };
			bar.Templates.Add(template);
			ExplorerBarGroup mail = bar.Groups[0];
			DataTreeNode node = mail;
			node.Text = "Post";
			mail.Items[0].ToolTip = "Unread";
			return (bar.FindTemplateById("big") == template) + " " + (bar.FindTemplateById("small") == null) + " " + mail.Text + " " + ((DataTreeNode)mail.Items[0]).ToolTip + " " + node.Nodes[0].Text;
		}

		[Fact]
		public void TemplatesAreFoundByIdAndItemsReadAndWriteThroughTheirNodes()
		{
			Assert.Equal("True True Post Unread Inbox", host.Run(TemplatesAndNodes));
		}

		static string ReplaceAndClear()
		{
			WebExplorerBar bar = Bar();
			bar.Groups[0].Items[0] = new ExplorerBarItem("Drafts");
			bar.Groups[1] = new ExplorerBarGroup("Tasks");
			string replaced = ScenarioHost.Render(bar);
			bar.Groups.Clear();
			bar.Groups.Add("Notes");
			return replaced + "|" + ScenarioHost.Render(bar);
		}

		[Fact]
		public void ReplacedAndClearedGroupsAndItemsLeaveTheTreeItRenders()
		{
			string[] html = host.Run(ReplaceAndClear).Split('|');
			Assert.Contains(">Drafts<", html[0]);
			Assert.Contains(">Tasks<", html[0]);
			Assert.DoesNotContain(">Inbox<", html[0]);
			Assert.DoesNotContain(">Contacts<", html[0]);
			Assert.Contains(">Notes<", html[1]);
			Assert.DoesNotContain(">Mail<", html[1]);
			Assert.DoesNotContain(">Tasks<", html[1]);
		}

		static object Internal(Control control, string method, params object[] args)
		{
			return typeof(Control).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, args);
		}

		// The bar as a page makes it again on postback, tracking its view state.
		static WebExplorerBar Tracked(WebExplorerBar bar, bool postBack)
		{
			typeof(Page).GetField("isPostBack", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(bar.Page, postBack);
			Internal(bar, "TrackViewState");
			Internal(bar.Controls[0], "TrackViewState");
			return bar;
		}

		static WebExplorerBar Bound()
		{
			var page = new Page();
			page.Controls.Add(new XmlDataSource { ID = "xml", EnableCaching = false, XPath = "/menu/group",
				Data = "<menu><group text='Reports' url='reports.aspx'/><group text='Admin' url=''/></menu>" });
			var bar = new WebExplorerBar { ID = "bar", DataSourceID = "xml" };
			bar.DataBindings.Add(new ExplorerBarItemBinding { TextField = "text", NavigateUrlField = "url" });
			page.Controls.Add(bar);
			return bar;
		}

		static WebExplorerBar PostBack(WebExplorerBar bar, WebExplorerBar again)
		{
			object state = Internal(bar, "SaveViewStateRecursive");
			Internal(Tracked(again, true), "LoadViewStateRecursive", state);
			Step(again, "OnLoad");
			return again;
		}

		static string Counts(WebExplorerBar bar)
		{
			return bar.Groups.Count + " " + ((WebDataTree)bar.Controls[0]).Nodes.Count;
		}

		// Mail's items removed, the groups cleared, groups bound: each posted back.
		static string RemoveClearAndBindAcrossAPostBack()
		{
			WebExplorerBar bar = Tracked(Bar(), false);
			bar.Groups[0].Items.Remove(bar.Groups[0].Items[1]);
			bar.Groups[0].Items.Remove(bar.Groups[0].Items[0]);
			ExplorerBarGroup mail = PostBack(bar, Bar()).Groups[0];
			string counts = mail.Items.Count + " " + ((DataTreeNode)mail).Nodes.Count;
			bar = Tracked(Bar(), false);
			bar.Groups.Clear();
			counts += ", " + Counts(PostBack(bar, Bar()));
			bar = Tracked(Bound(), false);
			bar.DataBind();
			return counts + ", " + Counts(PostBack(bar, Bound()));
		}

		[Fact]
		public void RemovedItemsAndClearedGroupsStayGoneAndBoundGroupsStayAcrossAPostBack()
		{
			Assert.Equal("0 0, 0 0, 2 2", host.Run(RemoveClearAndBindAcrossAPostBack));
		}
	}
}
