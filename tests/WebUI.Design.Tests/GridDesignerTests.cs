using System.ComponentModel;
using System.Drawing.Design;
using System.Linq;
using System.Web.UI.WebControls;
using System.Windows.Forms;
using DesignHost;
using Infragistics.WebUI.Design;
using Infragistics.WebUI.UltraWebGrid;
using Infragistics.WebUI.UltraWebGrid.Design;
using UltraTree = Infragistics.Win.UltraWinTree.UltraTree;
using Xunit;

namespace WebUI.Design.Tests
{
	public class GridDesignerTests
	{
		static T Find<T>(System.Windows.Forms.Control parent) where T : System.Windows.Forms.Control
		{
			foreach (System.Windows.Forms.Control child in parent.Controls)
			{
				T found = child as T ?? Find<T>(child);
				if (found != null)
					return found;
			}
			return null;
		}

		[Fact]
		public void TheFeaturePickerAndTheValidatorsEditorEditTheGrid()
		{
			using (var session = new DesignSession(typeof(DesignerBase).Assembly))
			{
				var grid = session.Add<UltraWebGrid>("Grid");
				grid.DisplayLayout.AllowSortingDefault = AllowSorting.Yes;
				var name = new UltraGridColumn("Name", "Name");
				grid.Columns.Add(name);
				session.Add<RequiredFieldValidator>("NameRequired");
				session.Add<RegularExpressionValidator>("NameFormat");

				bool sortingShown = false;
				session.UI.OnShow = form =>
				{
					Find<UltraTree>(form).GetNodeByKey(WebGridDesignerDialog.FeaturesKey).Selected = true;
					var features = Find<UltraTree>(Find<FeaturePicker>(form));
					sortingShown = features.GetNodeByKey("Sorting_AllowSorting_Yes").CheckedState == CheckState.Checked;
					foreach (string feature in new[] { "RowSelectors_No", "Selection_Row_Extended", "OutlookGroupBy_Active", "AJAX_Enable", "Filtering_OnClient" })
						features.GetNodeByKey(feature).CheckedState = CheckState.Checked;
				};
				using (var dialog = new WebGridDesignerDialog(grid, null, "WebGrid Designer"))
					Assert.Equal(DialogResult.OK, session.UI.ShowDialog(dialog));
				Assert.True(sortingShown);
				UltraGridLayout layout = grid.DisplayLayout;
				Assert.Equal(RowSelectors.No, layout.RowSelectorsDefault);
				Assert.Equal(SelectType.Extended, layout.SelectTypeRowDefault);
				Assert.Equal(ViewType.OutlookGroupBy, layout.ViewType);
				Assert.Equal(BrowserLevel.Xml, grid.Browser);
				Assert.Equal(LoadOnDemand.Xml, layout.LoadOnDemand);
				Assert.Equal(RowFiltering.OnClient, layout.FilterOptionsDefault.AllowRowFiltering);

				string[] listed = null;
				session.UI.OnShow = form =>
				{
					var list = Find<CheckedListBox>(form);
					listed = list.Items.Cast<string>().ToArray();
					list.SetItemChecked(list.Items.IndexOf("NameFormat"), true);
				};
				var context = session.Context(name, "Validators");
				var editor = (UITypeEditor)context.PropertyDescriptor.GetEditor(typeof(UITypeEditor));
				editor.EditValue(context, context, name.Validators);
				Assert.Equal(new[] { "NameRequired", "NameFormat" }, listed);
				Assert.Equal(new[] { "NameFormat" }, name.Validators.Cast<string>());
				Assert.Contains("commit: Modify Validators", session.Transactions);
			}
		}
	}
}
