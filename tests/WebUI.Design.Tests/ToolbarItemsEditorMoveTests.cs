using System.Linq;
using System.Windows.Forms;
using DesignHost;
using Infragistics.WebUI.Design;
using Infragistics.WebUI.UltraWebToolbar;
using Infragistics.WebUI.UltraWebToolbar.Design;
using Infragistics.Win.UltraWinTree;
using Xunit;

namespace WebUI.Design.Tests
{
	/// <summary>
	/// The toolbar items editor (part 035) keeps its move buttons to the moves an item can make:
	/// a disabled tool's button is disabled and does not click.
	/// </summary>
	public class ToolbarItemsEditorMoveTests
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
