using System.Linq;
using System.Web.UI.Design;
using System.Windows.Forms;
using DesignHost;
using Infragistics.WebUI.Design;
using Infragistics.WebUI.UltraWebToolbar;
using Infragistics.WebUI.UltraWebToolbar.Design;
using Infragistics.Win.UltraWinTree;
using Xunit;

namespace WebUI.Design.Tests
{
	public class ToolbarCollectionEditorTests
	{
		static T Find<T>(Control parent) where T : Control
		{
			foreach (Control child in parent.Controls)
			{
				T found = child as T ?? Find<T>(child);
				if (found != null)
					return found;
			}
			return null;
		}

		static void Click(Form form, string tool)
		{
			ToolStrip strip = Find<ToolStrip>(Find<CollectionEditorToolbar>(form));
			ToolStripItem item = strip.Items[tool] ?? ((ToolStripDropDownItem)strip.Items["Add"]).DropDownItems[tool];
			item.PerformClick();
		}

		static string Describe(IKeyedObject item)
		{
			return item.GetType().Name + ":" + (item is TBarButton ? ((TBarButton)item).Text : item is TBLabel ? ((TBLabel)item).Text : "");
		}

		[Fact]
		public void TheItemsEditorAddsMovesAndRemovesTheToolbarsItems()
		{
			using (var session = new DesignSession(typeof(DesignerBase).Assembly))
			{
				var toolbar = session.Add<UltraWebToolbar>("Toolbar");
				toolbar.Items.AddButton("Save").Key = "save";
				toolbar.Items.AddLabel("Status");
				string[] nodes = null;
				session.UI.OnShow = form =>
				{
					var tree = Find<UltraTree>(form);
					Click(form, "Add New Button");
					Click(form, "Separator");
					tree.Nodes[2].Selected = true;
					Click(form, "MoveUp");
					tree.Nodes[0].Selected = true;
					Click(form, "Remove");
					nodes = tree.Nodes.Select(n => n.Text).ToArray();
				};
				using (var dialog = new WebToolbarDesignerDialog(toolbar))
					Assert.Equal(DialogResult.OK, session.UI.ShowDialog(dialog));

				Assert.Equal(new[] { "TBarButton:Button3", "TBLabel:Status", "TBSeparator:" }, toolbar.Items.Cast<IKeyedObject>().Select(Describe));
				Assert.Equal(new[] { "Button [0] - ''", "Label [1] - ''", "Separator [2] - ''" }, nodes);
				string html = ((ControlDesigner)session.Designer(toolbar)).GetDesignTimeHtml();
				Assert.Contains("value=\"Button3\"", html);
				Assert.DoesNotContain("Save", html);
			}
		}

		[Fact]
		public void AnItemAddedAfterARemoveGetsANodeOfItsOwn()
		{
			using (var session = new DesignSession(typeof(DesignerBase).Assembly))
			{
				var toolbar = session.Add<UltraWebToolbar>("Toolbar");
				toolbar.Items.AddButton("Save");
				toolbar.Items.AddLabel("Status");
				string[] nodes = null;
				session.UI.OnShow = form =>
				{
					var tree = Find<UltraTree>(form);
					Click(form, "Separator");
					tree.Nodes[1].Selected = true;
					Click(form, "Remove");
					Click(form, "Add New Label");
					nodes = tree.Nodes.Select(n => n.Text).ToArray();
				};
				using (var dialog = new WebToolbarDesignerDialog(toolbar))
					Assert.Equal(DialogResult.OK, session.UI.ShowDialog(dialog));

				Assert.Equal(new[] { "TBarButton:Save", "TBSeparator:", "TBLabel:Label" }, toolbar.Items.Cast<IKeyedObject>().Select(Describe));
				Assert.Equal(new[] { "Button [0] - ''", "Separator [1] - ''", "Label [2] - ''" }, nodes);
			}
		}

		/// <summary>A disabled tool's button is disabled and does not click: Move Up on the first item does nothing.</summary>
		[Fact]
		public void MoveUpIsInertOnTheFirstItemAndMovesTheSecond()
		{
			using (var session = new DesignSession(typeof(DesignerBase).Assembly))
			{
				var toolbar = session.Add<UltraWebToolbar>("Toolbar");
				toolbar.Items.AddButton("Save");
				toolbar.Items.AddLabel("Status");
				bool firstCanMoveUp = true, secondCanMoveUp = false;
				string[] afterFirst = null;
				session.UI.OnShow = form =>
				{
					var tree = Find<UltraTree>(form);
					ToolStripItem moveUp = Find<ToolStrip>(Find<CollectionEditorToolbar>(form)).Items["MoveUp"];
					tree.Nodes[0].Selected = true;
					firstCanMoveUp = moveUp.Enabled;
					moveUp.PerformClick();
					afterFirst = tree.Nodes.Select(n => n.Text).ToArray();
					tree.Nodes[1].Selected = true;
					secondCanMoveUp = moveUp.Enabled;
					moveUp.PerformClick();
				};
				using (var dialog = new WebToolbarDesignerDialog(toolbar))
					Assert.Equal(DialogResult.OK, session.UI.ShowDialog(dialog));

				Assert.False(firstCanMoveUp);
				Assert.Equal(new[] { "Button [0] - ''", "Label [1] - ''" }, afterFirst);
				Assert.True(secondCanMoveUp);
				Assert.Equal(new[] { "TBLabel", "TBarButton" }, toolbar.Items.Cast<object>().Select(i => i.GetType().Name));
			}
		}
	}
}
