using System.Collections;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Data;
using System.Drawing.Design;
using System.Linq;
using System.Web.UI;
using System.Web.UI.Design;
using System.Windows.Forms;
using DesignHost;
using Infragistics.WebUI.Design;
using Infragistics.WebUI.UltraWebGrid;
using Infragistics.WebUI.WebCombo;
using Xunit;
using Control = System.Windows.Forms.Control;

namespace WebUI.Design.Tests
{
	/// <summary>A data source on the page whose designer hands out a table of orders.</summary>
	[Designer(typeof(OrdersSourceDesigner))]
	public class OrdersSource : DataSourceControl
	{
		protected override DataSourceView GetView(string viewName)
		{
			return null;
		}
	}

	public class OrdersSourceDesigner : DataSourceDesigner
	{
		public override DesignerDataSourceView GetView(string viewName)
		{
			return new OrdersView(this, viewName);
		}

		class OrdersView : DesignerDataSourceView
		{
			public OrdersView(IDataSourceDesigner owner, string name)
				: base(owner, name)
			{
			}

			public override IEnumerable GetDesignTimeData(int minimumRows, out bool isSampleData)
			{
				isSampleData = false;
				var table = new DataTable();
				table.Columns.Add("Code");
				table.Columns.Add("Customer");
				table.Rows.Add("A-1", "Alfreds");
				table.Rows.Add("B-2", "Bon app");
				return table.DefaultView;
			}
		}
	}

	public class ComboDesignerTests
	{
		static DesignerVerb Verb(IDesigner designer, string text)
		{
			return designer.Verbs.Cast<DesignerVerb>().Single(v => v.Text == text);
		}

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
		public void ANewComboShowsSampleRowsAndItsVerbsShowTheDropDownAndSetItsStyles()
		{
			using (var session = new DesignSession(typeof(DesignerBase).Assembly))
			{
				var combo = session.Add<WebCombo>("Combo");
				var designer = (ControlDesigner)session.Designer(combo);
				Assert.False(Verb(designer, "Hide DropDown").Visible);
				Verb(designer, "Show DropDown").Invoke();
				Assert.True(combo.DropDownVisible);
				Assert.False(Verb(designer, "Show DropDown").Visible);

				string html = designer.GetDesignTimeHtml();
				Assert.Equal("4.00", combo.Version);
				Assert.Contains("width:200px", html);
				Assert.Contains(">Column0</th>", html);
				Assert.Equal(15, System.Text.RegularExpressions.Regex.Matches(html, ">abc</td>").Count);
				Assert.Empty(combo.Rows);
				Assert.Empty(combo.Columns);

				Verb(designer, "Set Default Styles").Invoke();
				Assert.Contains("background-color:buttonface", designer.GetDesignTimeHtml());
				Verb(designer, "Reset Default Styles").Invoke();
				Assert.DoesNotContain("background-color:buttonface", designer.GetDesignTimeHtml());
				Verb(designer, "Hide DropDown").Invoke();
				Assert.False(combo.DropDownVisible);
			}
		}

		[Fact]
		public void AComboBoundToASourceOnThePageShowsItsRowsAndItsColumnsEditorListsTheirKeys()
		{
			using (var session = new DesignSession(typeof(DesignerBase).Assembly))
			{
				session.Add<OrdersSource>("Orders");
				var combo = session.Add<WebCombo>("Combo");
				combo.Version = "4.00";
				combo.DropDownVisible = true;
				var designer = (ControlDesigner)session.Designer(combo);
				var list = designer.ActionLists[0];
				list.GetType().GetProperty("DataSourceID").SetValue(list, "Orders", null);
				Assert.Equal("Orders", combo.DataSourceID);

				string html = designer.GetDesignTimeHtml();
				Assert.Contains(">Customer</th>", html);
				Assert.Contains(">Bon app</td>", html);
				Assert.Equal("Orders", combo.DataSourceID);
				Assert.Equal(new[] { "Code", "Customer" }, combo.Columns.Select(c => c.Key));

				string[] listed = null;
				session.Editor.OnDropDown = control =>
				{
					var box = (ListBox)control;
					listed = box.Items.Cast<string>().ToArray();
					box.SelectedItem = "Customer";
				};
				var context = session.Context(combo, "DataTextField");
				var editor = (UITypeEditor)context.PropertyDescriptor.GetEditor(typeof(UITypeEditor));
				editor.EditValue(context, context, combo.DataTextField);
				Assert.Equal(new[] { "Code", "Customer" }, listed);
				Assert.Equal("Customer", combo.DataTextField);
				Assert.Equal(1, session.Editor.Closed);
			}
		}

		[Fact]
		public void TheRowsEditorCommitsTheRowsEditedToTheCombo()
		{
			using (var session = new DesignSession(typeof(DesignerBase).Assembly))
			{
				var combo = session.Add<WebCombo>("Combo");
				combo.Version = "4.00";
				combo.DropDownLayout.AutoGenerateColumns = false;
				combo.Columns.Add(new UltraGridColumn("Code", "Code"));
				combo.Columns.Add(new UltraGridColumn("City", "City"));
				var designer = (ControlDesigner)session.Designer(combo);
				string page = null;
				session.UI.OnShow = form =>
				{
					page = ((Infragistics.Win.UltraWinTabControl.UltraTabControl)Find<Infragistics.Win.UltraWinTabControl.UltraTabControl>(form)).SelectedTab.Key;
					var table = (DataTable)Find<DataGrid>(form).DataSource;
					table.Rows.Add("L", "Lyon");
					table.Rows.Add("P", "Paris");
				};
				var list = designer.ActionLists[0];
				((DesignerActionMethodItem)list.GetSortedActionItems().Cast<DesignerActionItem>().Single(i => i.DisplayName == "Edit Data Structure")).Invoke();

				Assert.Equal(new[] { "WebComboDesignerDialog: WebCombo" }, session.UI.Shown);
				Assert.Equal("Edit Data Structure", page);
				Assert.Equal(new[] { "L Lyon", "P Paris" }, combo.Rows.Select(r => r.Cells[0].Text + " " + r.Cells[1].Text));
			}
		}
	}
}
