using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Linq;
using System.Web.UI;
using System.Web.UI.Design;
using System.Windows.Forms;
using DesignHost;
using Infragistics.WebUI.Design;
using Infragistics.WebUI.UltraWebMenu.Design;
using Infragistics.WebUI.UltraWebNavigator;
using Infragistics.Win.UltraWinTree;
using Xunit;
using Control = System.Windows.Forms.Control;

namespace WebUI.Design.Tests
{
	/// <summary>A hierarchical data source on the page: categories holding products, each with a Name.</summary>
	[Designer(typeof(CatalogSourceDesigner))]
	public class CatalogSource : HierarchicalDataSourceControl
	{
		protected override HierarchicalDataSourceView GetHierarchicalView(string viewPath)
		{
			return null;
		}
	}

	public class CatalogSourceDesigner : HierarchicalDataSourceDesigner
	{
		public override DesignerHierarchicalDataSourceView GetView(string viewPath)
		{
			return new CatalogView(this, viewPath);
		}

		class CatalogView : DesignerHierarchicalDataSourceView
		{
			public CatalogView(IHierarchicalDataSourceDesigner owner, string path)
				: base(owner, path)
			{
			}

			public override IDataSourceSchema Schema
			{
				get { return new Schema(); }
			}

			public override IHierarchicalEnumerable GetDesignTimeData(out bool isSampleData)
			{
				isSampleData = false;
				return new Nodes(new Node("Category", "Fruit", new Node("Product", "Apple"), new Node("Product", "Pear")));
			}
		}

		class Schema : IDataSourceSchema, IDataSourceViewSchema
		{
			readonly string name;

			public Schema(string name = null)
			{
				this.name = name;
			}

			public string Name { get { return name; } }

			public IDataSourceViewSchema[] GetViews() { return new IDataSourceViewSchema[] { new Schema("Category") }; }

			public IDataSourceViewSchema[] GetChildren() { return name == "Category" ? new IDataSourceViewSchema[] { new Schema("Product") } : new IDataSourceViewSchema[0]; }

			public IDataSourceFieldSchema[] GetFields() { return new IDataSourceFieldSchema[0]; }
		}

		public class Node : IHierarchyData
		{
			readonly Node[] children;

			public Node(string type, string name, params Node[] children)
			{
				Type = type;
				Name = name;
				this.children = children;
			}

			public string Name { get; private set; }
			public string Type { get; private set; }
			public object Item { get { return this; } }
			public string Path { get { return Name; } }
			public bool HasChildren { get { return children.Length > 0; } }
			public IHierarchicalEnumerable GetChildren() { return new Nodes(children); }
			public IHierarchyData GetParent() { return null; }
			public override string ToString() { return "(" + Name + ")"; }
		}

		class Nodes : List<Node>, IHierarchicalEnumerable
		{
			public Nodes(params Node[] nodes) : base(nodes) { }
			public IHierarchyData GetHierarchyData(object enumeratedItem) { return (IHierarchyData)enumeratedItem; }
		}
	}

	public class MenuDesignerTests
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

		static void Click(Control editor, string tool)
		{
			Find<ToolStrip>(Find<CollectionEditorToolbar>(editor)).Items[tool].PerformClick();
		}

		static void ShowPage(Form form, string key)
		{
			Find<UltraTree>(form).GetNodeByKey(key).Selected = true;
		}

		static string Flat(string html)
		{
			return html.Replace("\r", "").Replace("\n", "").Replace("\t", "");
		}

		static void Invoke(IDesigner designer, string text)
		{
			((ControlDesigner)designer).ActionLists.Cast<DesignerActionList>().SelectMany(l => l.GetSortedActionItems().Cast<DesignerActionItem>())
				.OfType<DesignerActionMethodItem>().Single(i => i.DisplayName == text).Invoke();
		}

		[Fact]
		public void TheMenusItemsStylesAndBindingsAreEditedAndItsDesignTimeHtmlShowsItsItems()
		{
			using (var session = new DesignSession(typeof(DesignerBase).Assembly))
			{
				session.Add<CatalogSource>("Catalog");
				var menu = session.Add<UltraWebMenu>("Menu");
				var designer = (ControlDesigner)session.Designer(menu);

				session.UI.OnShow = form =>
				{
					var items = Find<WebMenuCollectionEditor>(form);
					Click(items, "Add Top Level Item");
					Click(items, "Add Submenu Item");
					Click(items, "Add Top Level Item");
					ShowPage(form, "Styles");
					Click(Find<WebMenuStyleCollectionEditor>(form), "Add Style");
				};
				Invoke(designer, "Edit Menu Items");
				Assert.Equal(new[] { "New Top Item", "New Top Item" }, menu.Items.Select(i => i.Text));
				Assert.Equal("New Submenu Item", menu.Items[0].Items.Single().Text);
				Assert.Equal("Style1", menu.Styles.Single().CssClass);
				menu.Styles[0].BackColor = System.Drawing.Color.Khaki;

				string html = Flat(designer.GetDesignTimeHtml());
				Assert.Contains(".Style1 { background-color:Khaki; }", html);
				Assert.Contains("<td valign=\"top\">New Top Item<div><div>New Submenu Item</div></div></td><td valign=\"top\">New Top Item</td>", html);

				menu.DataSourceID = "Catalog";
				string[] schema = null;
				session.UI.OnShow = form =>
				{
					var bindings = Find<DataBindingsEditor>(form);
					var tree = Find<UltraTree>(bindings);
					var grid = Find<PropertyGrid>(bindings);
					schema = tree.Nodes.Cast<UltraTreeNode>().SelectMany(n => new[] { n }.Concat(n.Nodes.Cast<UltraTreeNode>())).Select(n => n.Text).ToArray();
					foreach (string member in new[] { "Category", "Product" })
					{
						tree.Nodes.Cast<UltraTreeNode>().SelectMany(n => new[] { n }.Concat(n.Nodes.Cast<UltraTreeNode>())).Single(n => n.Text == member).Selected = true;
						Click(bindings, "Add Binding");
						TypeDescriptor.GetProperties(grid.SelectedObject)["TextField"].SetValue(grid.SelectedObject, "Name");
					}
				};
				Invoke(designer, "Edit Item Bindings");
				Assert.Equal(new[] { "Category", "Product" }, schema);
				Assert.Equal(new[] { "Category:Name", "Product:Name" }, menu.DataBindings.Select(b => b.DataMember + ":" + b.TextField));

				html = Flat(designer.GetDesignTimeHtml());
				Assert.Contains(">Fruit<div><div>Apple</div><div>Pear</div></div></td>", html);
				Assert.DoesNotContain("New Top Item", html);
			}
		}
	}
}
