using System;
using System.Collections;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Data;
using System.Drawing.Design;
using System.Linq;
using System.Reflection;
using System.Web.UI;
using System.Web.UI.Design;
using System.Windows.Forms;
using DesignHost;
using Infragistics.Web.UI;
using Infragistics.Web.UI.DataSourceControls;
using Infragistics.Web.UI.Design;
using Infragistics.Web.UI.GridControls;
using Infragistics.Web.UI.LayoutControls;
using Infragistics.Web.UI.ListControls;
using Infragistics.Web.UI.NavigationControls;
using Xunit;
using Control = System.Windows.Forms.Control;
using DataRelation = Infragistics.Web.UI.DataSourceControls.DataRelation;

namespace WebUI.Design.Tests
{
	/// <summary>
	/// The Web.UI controls' designers on a design surface (parts 039 and 042): each edit is made
	/// through the designer's dialog (answered OK) in a designer transaction, and checked on the control.
	/// </summary>
	[Collection("Design surface")]
	public class WebUIDesignerJobsTests
	{
		static readonly Assembly Designers = typeof(DesignerBase).Assembly;

		/// <summary>
		/// The framework members the host patches are patched before a test's code is compiled
		/// (code compiled earlier keeps their unimplemented bodies).
		/// </summary>
		static WebUIDesignerJobsTests()
		{
			DesignPatches.Apply();
		}

		static string Html(DesignSession session, IComponent component)
		{
			return ((ControlDesigner)session.Designer(component)).GetDesignTimeHtml();
		}

		[Fact]
		public void GridDesignerAddsColumnsAndABehaviorThroughItsDialogsAndShowsTheColumns()
		{
			using (DesignSession session = new DesignSession(Designers))
			{
				WebDataGrid grid = session.Add<WebDataGrid>("grid");
				IDesigner designer = session.Designer(grid);
				Assert.Equal(new[] { "Edit Behaviors", "Edit Columns", "Edit Editor Providers", "Edit Templates", "Enable Ajax", "Auto Generate Columns", "About" },
					Dialog.SmartTagItems(designer).Skip(Dialog.SmartTagItems(designer).Length - 7));

				session.UI.OnShow = form =>
				{
					Control editor = Dialog.Editor(form);
					Dialog.Pick(editor, "available", "Column0");
					Dialog.Click(editor, "Add");
					Dialog.Pick(editor, "available", "Column2");
					Dialog.Click(editor, "Add");
					Dialog.Find<CheckBox>(editor, "autoGenerate").Checked = false;
				};
				Dialog.SmartTag(designer, "Edit Columns");
				session.UI.OnShow = form => Dialog.Find<TreeView>(form, "tvAvailObjects").Nodes.Find(typeof(Paging).FullName, true)[0].Checked = true;
				Dialog.SmartTag(designer, "Edit Behaviors");

				Assert.Equal(new[] { "Column0", "Column2" }, grid.Columns.Cast<GridField>().Select(c => c.Key));
				Assert.False(grid.AutoGenerateColumns);
				Assert.IsType<Paging>(Assert.Single(grid.Behaviors.Cast<GridBehavior>()));
				Assert.Equal(new[] { "commit: HierarchicalCollectionEditor", "commit: HierarchicalCollectionEditor" }, session.Transactions);
				string html = Html(session, grid);
				Assert.Contains("<th class=\"igg_HeaderCaption\">Column0</th><th class=\"igg_HeaderCaption\">Column2</th>", html);
				Assert.DoesNotContain("Column1", html);
			}
		}

		[Fact]
		public void HierarchicalGridDesignerAddsAndMovesBandsAndEditsTheRootColumns()
		{
			using (DesignSession session = new DesignSession(Designers))
			{
				WebHierarchicalDataGrid grid = session.Add<WebHierarchicalDataGrid>("hgrid");
				IDesigner designer = session.Designer(grid);
				Assert.Contains("<th class=\"ighg_HeaderCaption\">Column1</th>", Html(session, grid));

				session.UI.OnShow = form =>
				{
					Control editor = Dialog.Editor(form);
					TreeView tree = Dialog.Find<TreeView>(editor, "treeView");
					tree.SelectedNode = tree.Nodes[0];
					Dialog.Click(editor, "AddChild");
					tree.SelectedNode = tree.Nodes[0];
					Dialog.Click(editor, "AddChild");
					Dialog.Click(editor, "MoveUp");
				};
				Dialog.SmartTag(designer, "Edit Bands");
				session.UI.OnShow = form =>
				{
					Control editor = Dialog.Editor(form);
					Dialog.Pick(editor, "available", "Column1");
					Dialog.Click(editor, "Add");
					Dialog.Find<CheckBox>(editor, "autoGenerate").Checked = false;
				};
				Assert.True(((IDesignerBase)designer).InvokeDesignerEditor(ComponentEditorCommand.EditColumns, null));

				Assert.Equal(new[] { "ChildBand_1", "ChildBand_0" }, grid.Bands.Cast<Band>().Select(b => b.Key));
				Assert.Equal("Column1", ((GridField)Assert.Single(grid.Columns.Cast<GridField>())).Key);
				Assert.Equal(new[] { "commit: EditBands", "commit: EditColumns" }, session.Transactions);
				string html = Html(session, grid);
				Assert.Contains("<table data-band=\"\">\r\n\t\t<tr>\r\n\t\t\t<th class=\"ighg_HeaderCaption\">Column1</th>\r\n\t\t</tr>", html.Replace("\r\n", "\n").Replace("\n", "\r\n"));
			}
		}

		[Fact]
		public void TreeDesignerEditsNodesBindingsAndTemplates()
		{
			using (DesignSession session = new DesignSession(Designers))
			{
				WebDataTree tree = session.Add<WebDataTree>("tree");
				IDesigner designer = session.Designer(tree);

				session.UI.OnShow = form =>
				{
					Control editor = Dialog.Editor(form);
					Dialog.Click(editor, "AddRoot");
					Dialog.Click(editor, "AddChild");
				};
				Dialog.SmartTag(designer, "Edit Nodes");
				session.UI.OnShow = form =>
				{
					Control editor = Dialog.Editor(form);
					Dialog.Click(editor, "Add");
					((DataTreeNodeBinding)Dialog.Find<ListBox>(editor, "bindings").SelectedItem).TextField = "Name";
				};
				Dialog.SmartTag(designer, "Edit Data Bindings");
				TemplateDefinition nodeTemplate = ((ControlDesigner)designer).TemplateGroups.Cast<TemplateGroup>().SelectMany(g => g.Templates).First(t => t.Name == "Node Template");
				nodeTemplate.Content = "<b>node</b>";

				DataTreeNode root = (DataTreeNode)Assert.Single(tree.Nodes.Cast<DataTreeNode>());
				Assert.Equal("Root Node", root.Text);
				Assert.Equal("Child Node", ((DataTreeNode)Assert.Single(root.Nodes.Cast<DataTreeNode>())).Text);
				Assert.Equal("Name", ((DataTreeNodeBinding)Assert.Single(tree.DataBindings.Cast<object>())).TextField);
				Assert.Equal("<b>node</b>", ((MarkupTemplate)tree.ItemTemplate).Markup);
				Assert.Equal(new[] { "commit: EditHierarchicalItemCollection", "commit: EditDataBindings" }, session.Transactions);
				string html = Html(session, tree);
				Assert.Contains("Root Node", html);
				Assert.DoesNotContain("Leaf", html);
			}
		}

		[Fact]
		public void MenuExplorerBarAndDropDownShowSampleDataAndTheDropDownsItemsAreEdited()
		{
			using (DesignSession session = new DesignSession(Designers))
			{
				Assert.Contains("<li>Parent 2<ul>", Html(session, session.Add<WebDataMenu>("menu")));
				Assert.Contains("<span class=\"igeb_ItemText\">Item 3</span>", Html(session, session.Add<WebExplorerBar>("bar")));
				Assert.Equal(5, Html(session, session.Add<WebDropDown>("sampleDropDown")).Split(new[] { "<li>" }, StringSplitOptions.None).Length - 1);
				WebDropDown dropDown = session.Add<WebDropDown>("dropDown");

				session.UI.OnShow = form => Dialog.Click(Dialog.Editor(form), "AddRoot");
				Dialog.SmartTag(session.Designer(dropDown), "Edit Items");

				Assert.Equal("Drop Down Item Text", ((DropDownItem)Assert.Single(dropDown.Items.Cast<DropDownItem>())).Text);
				Assert.Contains("<li>Drop Down Item Text</li>", Html(session, dropDown));
			}
		}

		[Fact]
		public void ExplorerBarShowsTheGroupsAndItemsGivenInItsEditorBeforeAndAfterItIsShown()
		{
			using (DesignSession session = new DesignSession(Designers))
			{
				session.UI.OnShow = form =>
				{
					Control editor = Dialog.Editor(form);
					TreeView tree = Dialog.Find<TreeView>(editor, "treeView");
					Dialog.Click(editor, "AddRoot");
					TreeNode group = tree.SelectedNode;
					((ExplorerBarItemBase)group.Tag).Text = "Mail";
					foreach (string text in new[] { "Inbox", "Sent" })
					{
						tree.SelectedNode = group;
						Dialog.Click(editor, "AddChild");
						((ExplorerBarItemBase)tree.SelectedNode.Tag).Text = text;
					}
				};
				WebExplorerBar shown = session.Add<WebExplorerBar>("shown");
				Assert.Contains("Item 3", Html(session, shown));
				foreach (WebExplorerBar bar in new[] { session.Add<WebExplorerBar>("bar"), shown })
				{
					Dialog.SmartTag(session.Designer(bar), "Edit Groups");
					string html = Html(session, bar);
					Assert.Contains("<span class=\"igeb_ItemText\">Inbox</span>", html);
					Assert.True(html.IndexOf("Mail") < html.IndexOf("Inbox") && html.IndexOf("Inbox") < html.IndexOf("Sent"), html);
					Assert.DoesNotContain("Item 3", html);
				}
			}
		}

		/// <summary>
		/// A data source control whose view is a table: the hierarchical data source's views read it.
		/// </summary>
		[Designer(typeof(DataSourceDesigner))]
		public class TableSource : DataSourceControl
		{
			public DataTable Table;

			protected override DataSourceView GetView(string viewName)
			{
				return new TableView(this);
			}

			protected override ICollection GetViewNames()
			{
				return new[] { "Table" };
			}

			class TableView : DataSourceView
			{
				readonly TableSource owner;

				public TableView(TableSource owner)
					: base(owner, "Table")
				{
					this.owner = owner;
				}

				protected override IEnumerable ExecuteSelect(DataSourceSelectArguments arguments)
				{
					return owner.Table.DefaultView;
				}
			}
		}

		static DataTable Table(params string[] columns)
		{
			DataTable table = new DataTable();
			foreach (string column in columns)
				table.Columns.Add(column, column.EndsWith("Id") ? typeof(int) : typeof(string));
			return table;
		}

		[Fact]
		public void HierarchicalDataSourceDesignerAddsTwoViewsAndARelationWhoseSchemaListsTheirFields()
		{
			using (DesignSession session = new DesignSession(Designers))
			{
				session.Add<TableSource>("orders").Table = Table("OrderId", "Customer");
				session.Add<TableSource>("lines").Table = Table("LineId", "OrderId", "Product");
				WebHierarchicalDataSource source = session.Add<WebHierarchicalDataSource>("hierarchy");
				IDesigner designer = session.Designer(source);
				string[] dataSources = { "orders", "lines" };
				int added = 0;
				session.UI.OnShow = form =>
				{
					Control editor = Dialog.Editor(form);
					if (editor is HierarchicalDataSourceEditor)
					{
						TreeView tree = Dialog.Find<TreeView>(editor, "relationsTreeView");
						Dialog.ClickNode(tree, tree.Nodes.Cast<TreeNode>().Last());
						Dialog.ClickNode(tree, tree.Nodes.Cast<TreeNode>().Last());
						Dialog.ClickNode(tree, tree.Nodes[0].Nodes.Cast<TreeNode>().Last());
					}
					else if (editor is AddDataViewEditor)
						Dialog.Pick(editor, "dataSources", dataSources[added++]);
					else
					{
						Dialog.Pick(editor, "childViews", "lines_Table");
						Dialog.Pick(editor, "parentColumns", "OrderId");
						Dialog.Pick(editor, "childColumns", "OrderId");
					}
				};
				Dialog.SmartTag(designer, "Configure Data Source");

				Assert.Equal(new[] { "orders_Table", "lines_Table" }, source.DataViews.Select(v => v.ID));
				DataRelation relation = Assert.Single(source.DataRelations);
				Assert.Equal(new[] { "orders_Table", "lines_Table", "OrderId", "OrderId" }, new[] { relation.ParentDataViewID, relation.ChildDataViewID, relation.ParentColumns.Single(), relation.ChildColumns.Single() });
				Assert.Equal(new[] { "commit: AddDataView", "commit: AddDataView", "commit: AddDataRelation", "commit: EditDataSourcesFormingHierarchy" }, session.Transactions);
				IDataSourceViewSchema[] views = ((IHierarchicalDataSourceDesigner)designer).GetView("").Schema.GetViews();
				Assert.Equal(new[] { "orders_Table: OrderId Customer", "lines_Table: LineId OrderId Product" },
					views.Select(v => v.Name + ": " + string.Join(" ", v.GetFields().Select(f => f.Name))));
			}
		}

		[Fact]
		public void DataViewIdsAreMadeUniqueAndASecondRelationOfTheSameViewsIsRefused()
		{
			using (DesignSession session = new DesignSession(Designers))
			{
				WebHierarchicalDataSource source = session.Add<WebHierarchicalDataSource>("hierarchy");
				Infragistics.Web.UI.Design.HierarchicalDataSourceDesigner designer = (Infragistics.Web.UI.Design.HierarchicalDataSourceDesigner)session.Designer(source);
				Assert.Equal(new[] { "orders_Table", "orders_Table_1", "orders_Table_2" }, new[] { designer.AddDataView("orders", "Table"), designer.AddDataView("orders", "Table"), designer.AddDataView("orders", "Table") });
				Assert.Throws<Exception>(() => { designer.AddDataRelation(new[] { "OrderId" }, new[] { "OrderId" }, "orders_Table_1", false); });
				designer.SetParentDataViewID("orders_Table");
				designer.AddDataRelation(new[] { "OrderId" }, new[] { "OrderId" }, "orders_Table_1", false);
				Exception refused = Assert.Throws<Exception>(() => { designer.AddDataRelation(new[] { "Id" }, new[] { "Id" }, "orders_Table_1", false); });
				Assert.Contains("orders_Table_1", refused.Message);
				Assert.Equal(new[] { "orders_Table", "orders_Table_2" }, source.GetRootDataViewIDs());
			}
		}

		[Fact]
		public void ExporterSmartTagShowsTheAboutBoxOfAnUnlicensedExporter()
		{
			using (DesignSession session = new DesignSession(Designers))
			{
				IDesigner designer = session.Designer(session.Add<BaseExporter>("exporter"));
				Assert.Contains("About", Dialog.SmartTagItems(designer));
				string[] shown = null;
				Timer timer = new Timer { Interval = 200 };
				timer.Tick += delegate
				{
					foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
					{
						shown = new[] { form.GetType().Name }.Concat(form.Controls.OfType<Label>().Select(l => l.Text)).ToArray();
						form.Close();
					}
				};
				timer.Start();
				try
				{
					Dialog.SmartTag(designer, "About");
				}
				finally
				{
					timer.Dispose();
				}
				Assert.Equal(new[] { "AboutDialog", "BaseExporter", "Not licensed" }, shown);
			}
		}

		[Fact]
		public void ColumnKeyEditorListsTheColumnsWithoutASettingAndReturnsTheOnePicked()
		{
			using (DesignSession session = new DesignSession(Designers))
			{
				WebDataGrid grid = session.Add<WebDataGrid>("grid");
				grid.AddColumn(new BoundDataField(), "Column0", "Column0");
				grid.AddColumn(new BoundDataField(), "Column1", "Column1");
				ColumnSettingCollection settings = new ColumnSettingCollection(grid);
				ColumnSetting setting = new ColumnSetting(grid);
				settings.Add(setting);
				settings.Add(new ColumnSetting(grid) { ColumnKey = "Column0" });
				string[] listed = null;
				session.Editor.OnDropDown = control =>
				{
					ListBox list = (ListBox)control;
					listed = list.Items.Cast<string>().ToArray();
					list.SelectedItem = "Column1";
				};
				PropertyGridRow row = session.Row(setting, "ColumnKey");

				Assert.Equal("Column1", new ColumnSettingKeyEditor().EditValue(row, row, ""));
				Assert.Equal(new[] { "Column1", "Add Modify Columns Separator", "Add Modify Columns" }, listed);
			}
		}

		[Fact]
		public void ColumnFilterCollectionEditorAddsAFilterThroughTheGridsDesigner()
		{
			using (DesignSession session = new DesignSession(Designers))
			{
				WebDataGrid grid = session.Add<WebDataGrid>("grid");
				grid.AddColumn(new BoundDataField(), "Column0", "Column0");
				Filtering filtering = new Filtering();
				grid.Behaviors.Add(filtering);
				session.UI.OnShow = form =>
				{
					Control editor = Dialog.Editor(form);
					Dialog.Click(editor, "AddRoot");
					((ColumnFilter)Dialog.Find<TreeView>(editor, "treeView").SelectedNode.Tag).ColumnKey = "Column0";
				};

				Assert.Equal(true, new ColumnFilterItemCollectionTypeEditor().EditValue(session.Context(filtering, "ColumnFilters"), null, filtering.ColumnFilters));
				Assert.Equal("Column0", ((ColumnFilter)Assert.Single(filtering.ColumnFilters.Cast<ColumnFilter>())).ColumnKey);
				Assert.Equal(new[] { "commit: HierarchicalCollectionEditor" }, session.Transactions);
			}
		}

		[Fact]
		public void HierarchicalGridEditorsRemoveABandsFilterAndKeepTheRootGrid()
		{
			using (DesignSession session = new DesignSession(Designers))
			{
				WebHierarchicalDataGrid grid = session.Add<WebHierarchicalDataGrid>("hgrid");
				Band band = new Band { Key = "Child" };
				grid.Bands.Add(band);
				Filtering filtering = new Filtering();
				band.Behaviors.Add(filtering);
				session.UI.OnShow = form =>
				{
					Dialog.Click(Dialog.Editor(form), "AddRoot");
					Dialog.Click(Dialog.Editor(form), "Remove");
				};
				Assert.Equal(true, new ColumnFilterItemCollectionTypeEditor().EditValue(session.Context(filtering, "ColumnFilters"), null, filtering.ColumnFilters));
				Assert.Empty(filtering.ColumnFilters);

				session.UI.OnShow = form =>
				{
					TreeView tree = Dialog.Find<TreeView>(Dialog.Editor(form), "treeView");
					tree.SelectedNode = tree.Nodes[0];
					Dialog.Click(Dialog.Editor(form), "Remove");
				};
				Dialog.SmartTag(session.Designer(grid), "Edit Bands");
				Assert.Equal("Child", ((Band)Assert.Single(grid.Bands.Cast<Band>())).Key);
			}
		}

		[Fact]
		public void GridWidthDialogKeepsAFractionalPercentWidth()
		{
			WebDataGrid grid = new WebDataGrid { Width = System.Web.UI.WebControls.Unit.Percentage(50.5) };
			using (GridWidthColumnWidthDialog dialog = new GridWidthColumnWidthDialog(grid))
			{
				typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Dialog.Find<Button>(dialog, "imageButton1"), new object[] { EventArgs.Empty });
				Assert.Equal(System.Web.UI.WebControls.Unit.Percentage(50.5), grid.Width);
			}
		}

		/// <summary>A row editing template holding a text box.</summary>
		class TextBoxTemplate : ITemplate
		{
			public void InstantiateIn(System.Web.UI.Control container)
			{
				container.Controls.Add(new System.Web.UI.WebControls.TextBox { ID = "tbName" });
			}
		}

		[Fact]
		public void ClientBindingsEditorBindsAColumnToATemplateControlWithItsScripts()
		{
			using (DesignSession session = new DesignSession(Designers))
			{
				WebDataGrid grid = session.Add<WebDataGrid>("grid");
				grid.AddColumn(new BoundDataField(), "Name", "Name");
				RowEditingTemplate editing = new RowEditingTemplate { Template = new TextBoxTemplate() };
				grid.Behaviors.Add(editing);
				UITypeEditor editor = (UITypeEditor)Activator.CreateInstance(Designers.GetType("Infragistics.Web.UI.Design.ClientBindingsUITypeEditor"));
				Timer timer = new Timer { Interval = 200 };
				timer.Tick += delegate
				{
					foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
					{
						ListView columns = Dialog.Find<ListView>(form, "listOfControls");
						columns.Items[0].Selected = true;
						typeof(Control).GetMethod("OnMouseDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(columns, new object[] { new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0) });
						Dialog.Pick(form, "cmbControlIds", "tbName");
						Dialog.Click(form, "Ok");
					}
				};
				timer.Start();
				try
				{
					PropertyGridRow row = session.Row(editing, "ClientBindings");
					editor.EditValue(row, row, editing.ClientBindings);
				}
				finally
				{
					timer.Dispose();
				}

				RowEditingClientBinding binding = Assert.Single(editing.ClientBindings.Cast<RowEditingClientBinding>());
				Assert.Equal(new[] { "Name", "tbName", "$get({ClientID}).value" }, new[] { binding.ColumnKey, binding.ControlID, binding.GetValueJavaScript });
				Assert.Equal(new[] { "commit: Modify ClientBindings" }, session.Transactions);
			}
		}

		[Fact]
		public void TypeDescriptionProvidersShowBehaviorEventsAndNestedBehaviorsOnlyWhereTheyApply()
		{
			using (DesignSession session = new DesignSession(Designers))
			{
				WebDataGrid grid = session.Add<WebDataGrid>("grid");
				Assert.Null(TypeDescriptor.GetEvents(grid)["PageIndexChanged"]);
				grid.Behaviors.Add(new Paging());
				TypeDescriptor.Refresh(grid);
				Assert.IsType<CustomEventDescriptor>(TypeDescriptor.GetEvents(grid)["PageIndexChanged"]);

				EditingCore editing = new EditingCore();
				Assert.Null(TypeDescriptor.GetProperties(editing)["Behaviors"]);
				editing.Behaviors.Add(new RowDeleting());
				TypeDescriptor.Refresh(editing);
				Assert.NotNull(TypeDescriptor.GetProperties(editing)["Behaviors"]);
			}
		}

		[Fact]
		public void PanelSmartTagSetsItsPropertiesTheButtonRegionTogglesItAndTheContentRegionIsEditable()
		{
			using (DesignSession session = new DesignSession(Designers))
			{
				WebPanel panel = session.Add<WebPanel>("panel");
				ControlDesigner designer = (ControlDesigner)session.Designer(panel);
				Dialog.SetSmartTagProperty(session, designer, "Expanded", false);
				Dialog.SetSmartTagProperty(session, designer, "Orientation", System.Web.UI.WebControls.Orientation.Vertical);
				Dialog.SetSmartTagProperty(session, designer, "ExpandDirection", ExpandDirectionProps.UpOrLeft);
				Dialog.SetSmartTagProperty(session, designer, "ExpandAnimation", WebPanelAnimation.Linear);
				Assert.Equal(new object[] { false, System.Web.UI.WebControls.Orientation.Vertical, ExpandDirectionProps.UpOrLeft, WebPanelAnimation.Linear },
					new object[] { panel.Expanded, panel.Orientation, panel.ExpandDirection, panel.ExpandAnimation });

				DesignerRegionCollection regions = new DesignerRegionCollection();
				designer.GetDesignTimeHtml(regions);
				DesignerRegion button = regions.Cast<DesignerRegion>().Single(r => r.Name == "Button");
				typeof(ControlDesigner).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(designer, new object[] { new DesignerRegionMouseEventArgs(button, System.Drawing.Point.Empty) });
				Assert.True(panel.Expanded);

				EditableDesignerRegion content = regions.OfType<EditableDesignerRegion>().Single(r => r.Name == "Content");
				designer.SetEditableDesignerRegionContent(content, "<b>content</b>");
				Assert.Equal("<b>content</b>", designer.GetEditableDesignerRegionContent(content));
				Assert.Equal("<b>content</b>", ((MarkupTemplate)panel.ContentPane.Template).Markup);
				Assert.Contains("<b>content</b>", designer.GetDesignTimeHtml(new DesignerRegionCollection()));
				Assert.All(session.Transactions, t => Assert.StartsWith("commit:", t));
			}
		}
	}
}
