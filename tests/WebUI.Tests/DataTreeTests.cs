using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Reflection;
using System.Text;
using System.Web.UI;
using System.Web.UI.WebControls;
using Infragistics.Web.UI;
using Infragistics.Web.UI.Framework;
using Infragistics.Web.UI.NavigationControls;
using Xunit;

namespace WebUI.Tests
{
	/// <summary>
	/// The tree declares a licence provider, whose check runs as it joins a processed page: these
	/// tests put it on a page that is not processed, render it and post its client state to it.
	/// </summary>
	[Collection("Part 056")]
	public class DataTreeTests
	{
		readonly ScenarioHost host;

		public DataTreeTests(ScenarioSite site)
		{
			host = site.Scenarios;
		}

		// Fruit (Apple, Pear) and Vegetables (Leek), with check boxes and single selection.
		static WebDataTree Tree()
		{
			var tree = new WebDataTree { ID = "tree", CheckBoxMode = CheckBoxMode.BiState, SelectionType = NodeSelectionTypes.Single };
			DataTreeNode fruit = tree.Nodes.Add("Fruit");
			fruit.Nodes.Add(new DataTreeNode("Apple", "a") { NavigateUrl = "apple.aspx", Target = "_blank", ToolTip = "An apple" });
			fruit.Nodes.Add(new DataTreeNode("Pear", "p") { ImageUrl = "pear.png", CheckState = CheckBoxState.Checked });
			tree.Nodes.Add("Vegetables").Nodes.Add("Leek");
			ScenarioHost.PageOf(tree);
			return tree;
		}

		// Records the tree's node events as "Event:node texts".
		static StringBuilder Log(WebDataTree tree)
		{
			var log = new StringBuilder();
			tree.NodeClick += (s, e) => log.Append("NodeClick:" + e.Node.Text + ";");
			tree.SelectionChanged += (s, e) => log.Append("SelectionChanged:" + Texts(e.OldSelectedNodes) + ">" + Texts(e.NewSelectedNodes) + ";");
			tree.CheckBoxSelectionChanged += (s, e) => log.Append("CheckBoxSelectionChanged:" + Texts(e.OldCheckedNodes) + ">" + Texts(e.NewCheckedNodes) + ";");
			tree.NodeExpanded += (s, e) => log.Append("NodeExpanded:" + e.Node.Text + ";");
			tree.NodeCollapsed += (s, e) => log.Append("NodeCollapsed:" + e.Node.Text + ";");
			tree.TextChanged += (s, e) => log.Append("TextChanged:" + e.Node.Text + ";");
			tree.NodeAdded += (s, e) => log.Append("NodeAdded:" + Texts(e.Nodes) + ";");
			tree.NodeRemoved += (s, e) => log.Append("NodeRemoved:" + Texts(e.Nodes) + ";");
			tree.NodeDropped += (s, e) => log.Append("NodeDropped:" + Texts(e.SourceNodes) + ">" + (e.DestNode == null ? "" : e.DestNode.Text) + " " + e.DragDropEffect + " " + e.DragDropPoint + ";");
			return log;
		}

		static string Texts(System.Collections.IEnumerable nodes)
		{
			var texts = new List<string>();
			foreach (DataTreeNode node in nodes)
				texts.Add(node.Text);
			return string.Join(",", texts);
		}

		// The tree's nodes as "address text" lines.
		static string Shape(WebDataTree tree)
		{
			var shape = new StringBuilder();
			foreach (DataTreeNode node in tree.AllNodes)
				shape.Append(node.FullAddress + " " + node.Text + (node.Expanded ? " +" : "") + "\n");
			return shape.ToString();
		}

		static bool Post(WebDataTree tree, string nodes, string argument = null, string positional = "")
		{
			var form = new NameValueCollection { { "tree_clientState", "{\"p\":[" + positional + "],\"c\":[{" + nodes + "}]}" } };
			if (argument != null)
				form.Add("__EVENTARGUMENT", argument);
			return ScenarioHost.Post(tree, form);
		}

		static string RenderTree()
		{
			return ScenarioHost.Render(Tree());
		}

		[Fact]
		public void NodesRenderAsNestedListsWithTheirTextUrlsImagesAndCheckBoxes()
		{
			string html = host.Run(RenderTree);
			Assert.Matches("<div id=\"tree\" class=\"igdt_Control\">\\s*<ul class=\"igdt_NodeGroup igdt_NodeRoot\">\\s*<li class=\"igdt_NodeHolder\" adr=\"0\">", html);
			// A collapsed parent shows its expand image and keeps its nodes hidden.
			Assert.Matches("adr=\"0\"><img src=\"[^\"]*WebResource.axd[^\"]*\" alt=\"Expand Fruit\" title=\"Expand Fruit\" mkr=\"exp\"", html);
			Assert.Matches("Fruit</a><ul class=\"igdt_NodeGroup\" style=\"display:none;\">\\s*<li class=\"igdt_NodeHolder\" adr=\"0.0\">", html);
			Assert.Contains("<a class=\"igdt_Node\" href=\"apple.aspx\" target=\"_blank\" title=\"An apple\" mkr=\"txt\">Apple</a>", html);
			Assert.Matches("adr=\"0.1\"><img src=\"[^\"]*\" alt=\"Checked\" mkr=\"cb\" state=\"1\" /><img class=\"igdt_NodeImage\" src=\"pear.png\"", html);
			Assert.Contains("alt=\"Unchecked\" mkr=\"cb\" state=\"0\" /><a class=\"igdt_Node\" href=\"javascript:void(0)\" mkr=\"txt\">Leek</a>", html);
			// Each node's values go to the client by its address; the checked node is listed.
			Assert.Contains("&quot;0.1&quot;:[null,&quot;Pear&quot;,&quot;p&quot;,null,null,1,null,null,null]", html);
			Assert.Contains("&quot;checkedNodesAdr&quot;:&quot;0.1&quot;", html);
			Assert.Contains("ig_initControl(\"Infragistics.Web.UI.WebDataTree\",\"tree\"", html);
		}

		static string PostNodeChanges()
		{
			WebDataTree tree = Tree();
			StringBuilder log = Log(tree);
			// Apple clicked, Pear selected (flag bit 6), Leek checked, Fruit expanded, Vegetables renamed.
			Post(tree, "\"0\":[null,\"Fruit\",null,null,true],\"0.0\":[null,\"Apple\",\"a\",null,null,null,1],\"0.1\":[64,\"Pear\",\"p\",null,null,1]," +
				"\"1\":[null,\"Greens\"],\"1.0\":[null,\"Leek\",null,null,null,1]", "NodeClick:0.0:0");
			log.Append("|");
			// Fruit collapsed, posted again as the client keeps it.
			Post(tree, "\"0\":[null,\"Fruit\",null,null,null]");
			return log + "|" + Shape(tree);
		}

		[Fact]
		public void PostedNodeChangesRaiseTheirEventsWithTheNodes()
		{
			string result = host.Run(PostNodeChanges);
			string[] parts = result.Split('|');
			Assert.Contains("NodeExpanded:Fruit;", parts[0]);
			Assert.Contains("NodeClick:Apple;", parts[0]);
			Assert.Contains("TextChanged:Greens;", parts[0]);
			Assert.Contains("SelectionChanged:>Pear;", parts[0]);
			Assert.Contains("CheckBoxSelectionChanged:Pear>Pear,Leek;", parts[0]);
			Assert.Equal("NodeCollapsed:Fruit;", parts[1]);
			Assert.Equal("0 Fruit\n0.0 Apple\n0.1 Pear\n1 Greens\n1.0 Leek\n", parts[2]);
		}

		// A tree bound through DataSourceID to categories and their items.
		static WebDataTree BoundTree(int initialDataBindDepth, StringBuilder bound)
		{
			var page = new Page();
			page.Controls.Add(new XmlDataSource { ID = "xml", EnableCaching = false, XPath = "/root/cat",
				Data = "<root><cat name='Fruit' url='fruit.aspx'><item name='Apple'/><item name='Pear'/></cat><cat name='Vegetables' url='veg.aspx'><item name='Leek'/></cat></root>" });
			var tree = new WebDataTree { ID = "tree", DataSourceID = "xml", InitialDataBindDepth = initialDataBindDepth };
			tree.DataBindings.Add(new DataTreeNodeBinding { DataMember = "cat", TextField = "name", NavigateUrlField = "url" });
			tree.DataBindings.Add(new DataTreeNodeBinding { DataMember = "item", TextField = "name" });
			tree.NodeBound += (s, e) => bound.Append(e.Node.FullAddress + " " + e.Node.Text + ";");
			page.Controls.Add(tree);
			return tree;
		}

		static string BindAll()
		{
			var bound = new StringBuilder();
			WebDataTree tree = BoundTree(-1, bound);
			tree.DataBind();
			return bound + "|" + Shape(tree) + "|" + tree.Nodes[0].NavigateUrl;
		}

		[Fact]
		public void BindingToAHierarchicalSourceMakesANodePerRecord()
		{
			string[] result = host.Run(BindAll).Split('|');
			Assert.Equal("0 Fruit;0.0 Apple;0.1 Pear;1 Vegetables;1.0 Leek;", result[0]);
			Assert.Equal("0 Fruit\n0.0 Apple\n0.1 Pear\n1 Vegetables\n1.0 Leek\n", result[1]);
			Assert.Equal("fruit.aspx", result[2]);
		}

		static string Populate()
		{
			var bound = new StringBuilder();
			WebDataTree tree = BoundTree(1, bound);
			tree.DataBind();
			string first = bound + "|" + Shape(tree) + "|" + tree.Nodes[0].IsEmptyParent + "|" + ScenarioHost.Render(tree);
			bound.Length = 0;
			var callback = "{\"type\":\"populate\",\"parent\":\"0\",\"dataPath\":\"" + tree.Nodes[0].DataPath + "\",\"displayChain\":\"\"}";
			Assert.True(ScenarioHost.Post(tree, new NameValueCollection { { "tree_callback", callback } }));
			// The answer the page would send: the return list the callback render fills.
			typeof(ControlMain).GetMethod("RenderCallback", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(tree, null);
			var callbackObject = (CallbackObject)typeof(ControlMain).GetProperty("Callback", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(tree, null);
			return first + "|" + bound + "|" + string.Join("#", callbackObject.ReturnList);
		}

		[Fact]
		public void NodesBeyondTheInitialDepthLoadOnDemandThroughACallback()
		{
			string[] result = host.Run(Populate).Split('|');
			// Only the categories are bound; they load their items on demand.
			Assert.Equal("0 Fruit;1 Vegetables;", result[0]);
			Assert.Equal("0 Fruit\n1 Vegetables\n", result[1]);
			Assert.Equal("True", result[2]);
			Assert.Contains("alt=\"Expand Fruit\"", result[3]);
			Assert.Contains("&quot;0&quot;:[null,&quot;Fruit&quot;,null,null,null,null,null,true,&quot;/*[position()=1]/*[position()=1]&quot;]", result[3]);
			// The callback binds Fruit's items and answers with their markup and each one's values.
			Assert.Equal("0.0 Apple;0.1 Pear;", result[4]);
			string[] answer = result[5].Split('#');
			Assert.Equal(3, answer.Length);
			Assert.Matches("^<ul class=\"igdt_NodeGroup\" nw=\"1\">\\s*<li class=\"igdt_NodeHolder\" adr=\"0.0\">.*Apple</a></li><li class=\"igdt_NodeHolder\" adr=\"0.1\">.*Pear</a></li>\\s*</ul>$", answer[0]);
			Assert.Equal("['0.0',[null,\"Apple\",null,null,null,null,null,null,\"/*[position()=1]/*[position()=1]/*[position()=1]\"]]", answer[1]);
		}

		// Posts changes the client logged (the tree marked dirty, positional value 24) with every
		// node's entry; returns the events and the tree's nodes after them.
		static string PostChanges(string commands, string added)
		{
			WebDataTree tree = Tree();
			StringBuilder log = Log(tree);
			string nodes = "\"0\":[null,\"Fruit\"],\"0.0\":[null,\"Apple\"],\"0.1\":[null,\"Pear\"],\"1\":[null,\"Vegetables\"],\"1.0\":[null,\"Leek\"]," + added + "\"changeLog\":[[" + commands + "]]";
			Post(tree, nodes, null, string.Join(",", new string[25]).Replace(",", "null,") + "1");
			return log + "|" + Shape(tree);
		}

		static string AddAndRemove()
		{
			return PostChanges("\"a:2,1\",\"r:1.0\"", "\"2,1\":[null,\"Herbs\",\"h\"],");
		}

		static string Move()
		{
			return PostChanges("\"m:0.0:1.0\",\"NodeDropped:1.0:tree:0.0:Move:On\"", "");
		}

		[Fact]
		public void PostedAddsRemovesAndDropsChangeTheNodesAndRaiseTheirEvents()
		{
			string[] result = host.Run(AddAndRemove).Split('|');
			// The added node's posted values load as any node's (its text raising TextChanged).
			Assert.EndsWith("NodeAdded:Herbs;NodeRemoved:Leek;", result[0]);
			Assert.Equal("0 Fruit\n0.0 Apple\n0.1 Pear\n1 Vegetables\n2 Herbs\n", result[1]);

			// Apple dropped on Vegetables: moved to its first node.
			result = host.Run(Move).Split('|');
			Assert.Equal("NodeDropped:Apple>Vegetables Move On;", result[0]);
			Assert.Equal("0 Fruit\n0.0 Pear\n1 Vegetables\n1.0 Apple\n1.1 Leek\n", result[1]);
		}
	}
}
