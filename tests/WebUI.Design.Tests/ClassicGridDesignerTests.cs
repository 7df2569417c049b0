using System.ComponentModel;
using System.ComponentModel.Design;
using System.Linq;
using System.Web.UI.Design;
using DesignHost;
using Infragistics.WebUI.Design;
using Infragistics.WebUI.UltraWebGrid;
using Infragistics.WebUI.UltraWebGrid.Design;
using Xunit;

namespace WebUI.Design.Tests
{
	/// <summary>
	/// The classic grid's designer (part 040) on the design surface, over the framework's data-list
	/// designer that the host gives working bodies.
	/// </summary>
	[Collection("Design surface")]
	public class ClassicGridDesignerTests
	{
		static ClassicGridDesignerTests()
		{
			DesignPatches.Apply();
		}

		[Fact]
		public void TheGridDesignerShowsSampleColumnsItsSmartTagAndVerbsAndHearsOfDataSourceChanges()
		{
			using (var session = new DesignSession(typeof(DesignerBase).Assembly))
			{
				var grid = session.Add<UltraWebGrid>("Grid");
				var designer = (ControlDesigner)session.Designer(grid);
				Assert.IsType<UltraGridDesigner>(designer);
				Assert.Contains("<th>Column0</th><th>Column1</th><th>Column2</th>", designer.GetDesignTimeHtml());
				// A new grid opens the designer dialog; the sample columns do not stay in the grid.
				Assert.Contains("WebGridDesignerDialog: WebGrid Designer", session.UI.Shown);
				Assert.Empty(grid.Columns.Cast<object>());
				var items = designer.ActionLists.Cast<DesignerActionList>().SelectMany(l => l.GetSortedActionItems().Cast<DesignerActionItem>()).Select(i => i.DisplayName);
				Assert.Contains("Choose Data Source", items);
				Assert.Contains("Edit Data Structure", items);

				int updates = DesignSession.Updates(designer);
				designer.Verbs.Cast<DesignerVerb>().Single(v => v.Text == "Set Default Styles").Invoke();
				Assert.True(grid.DisplayLayout.HeaderStyleDefault.Font.Bold);
				designer.Verbs.Cast<DesignerVerb>().Single(v => v.Text == "Reset Default Styles").Invoke();
				Assert.False(grid.DisplayLayout.HeaderStyleDefault.Font.Bold);
				Assert.Equal(updates + 2, DesignSession.Updates(designer));

				// The property grid's change of DataSourceID reaches the designer as a data source change.
				TypeDescriptor.GetProperties(grid)["DataSourceID"].SetValue(grid, "Orders");
				Assert.Equal(updates + 4, DesignSession.Updates(designer));
			}
		}

		[Fact]
		public void ATemplatedColumnsTemplatesAreEditedThroughTheTemplateGroupsAndInTemplateMode()
		{
			using (var session = new DesignSession(typeof(DesignerBase).Assembly))
			{
				var grid = session.Add<UltraWebGrid>("Grid");
				var column = new TemplatedColumn("Name", "Name");
				grid.Columns.Add(column);
				var designer = (TemplatedControlDesigner)session.Designer(grid);
				var group = designer.TemplateGroups.Cast<TemplateGroup>().Single(g => g.GroupName == "Band 0.Name");
				Assert.Equal(new[] { "HeaderTemplate", "CellTemplate", "FooterTemplate" }, group.Templates.Select(t => t.Name));
				group.Templates[1].Content = "<b>name</b>";
				Assert.Equal("<b>name</b>", ((MarkupTemplate)column.CellTemplate).Markup);

#pragma warning disable 618
				designer.GetTemplateEditingVerbs().Single(v => v.Text == "Band 0.Name").Invoke();
				Assert.True(designer.InTemplateMode);
				var frame = (TemplateEditingFrame)designer.ActiveTemplateEditingFrame;
				Assert.Equal("<b>name</b>", frame.Contents["CellTemplate"]);
				frame.Contents["HeaderTemplate"] = "<i>head</i>";
				designer.ExitTemplateMode(false, false, true);
				Assert.False(designer.InTemplateMode);
#pragma warning restore 618
				Assert.Equal("<i>head</i>", ((MarkupTemplate)column.HeaderTemplate).Markup);
			}
		}
	}
}
