// Stands in for the absent web menu control: items (by hand or bound from a hierarchical data source through its bindings), styles and levels, rendered as a bar of top items with their sub-menus (role classes where no class is set).
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Infragistics.WebUI.UltraWebNavigator
{
	/// <summary>
	/// A menu: its top items in a row (a column for the vertical style), each item's sub-menu in an
	/// island below it; its named styles written as CSS classes. Bound to a hierarchical data
	/// source, its items are made from the data nodes through its item bindings.
	/// </summary>
	[ToolboxData("<{0}:UltraWebMenu runat=server></{0}:UltraWebMenu>")]
	[Designer("Infragistics.WebUI.UltraWebMenu.Design.UltraMenuDesigner, WebUI.Design")]
	[ParseChildren(true), PersistChildren(false)]
	public partial class UltraWebMenu : HierarchicalDataBoundControl
	{
		#region Members

		private readonly Items items = new Items();
		private readonly Styles styles = new Styles();
		private readonly Levels levels = new Levels();
		private readonly ItemBindings dataBindings = new ItemBindings();
		private readonly ExpandEffects expandEffects = new ExpandEffects();

		#endregion Members

		#region Properties

		protected override HtmlTextWriterTag TagKey
		{
			get { return HtmlTextWriterTag.Div; }
		}

		[PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public Items Items
		{
			get { return this.items; }
		}

		[PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public Styles Styles
		{
			get { return this.styles; }
		}

		[PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public Levels Levels
		{
			get { return this.levels; }
		}

		[PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public ItemBindings DataBindings
		{
			get { return this.dataBindings; }
		}

		/// <summary>
		/// The class of the sub-menus' islands.
		/// </summary>
		[DefaultValue("")]
		public string DefaultIslandClass { get; set; } = string.Empty;

		/// <summary>
		/// The class of an item under the mouse.
		/// </summary>
		[DefaultValue("")]
		public string HoverClass { get; set; } = string.Empty;

		/// <summary>
		/// The class of separator items.
		/// </summary>
		[DefaultValue("")]
		public string SeparatorClass { get; set; } = string.Empty;

		[DefaultValue("")]
		public string ItemClass { get; set; } = string.Empty;

		public WebMenuStyle WebMenuStyle { get; set; }

		public WebMenuTarget WebMenuTarget { get; set; }

		public ExpandEffects ExpandEffects
		{
			get { return this.expandEffects; }
		}

		public bool EnhancedRendering { get; set; }

		[DefaultValue("")]
		public string JavaScriptFilename { get; set; } = string.Empty;

		[DefaultValue("")]
		public string JavaScriptFileNameCommon { get; set; } = string.Empty;

		#endregion Properties

		#region Methods

		/// <summary>
		/// The default look: an island on a button face with a border, a highlighted hovered item
		/// and a separator line, each a style named by the menu's class properties.
		/// </summary>
		public void InitializeDefaultStyles()
		{
			Style island = new Style();
			island.CssClass = this.styles.GetUniqueStyleName("MenuIsland");
			island.BackColor = SystemColors.Control;
			island.BorderStyle = BorderStyle.Outset;
			island.BorderWidth = Unit.Pixel(1);
			this.styles.Add(island);
			this.DefaultIslandClass = island.CssClass;

			Style hover = new Style();
			hover.CssClass = this.styles.GetUniqueStyleName("MenuItemHover");
			hover.BackColor = SystemColors.Highlight;
			hover.ForeColor = SystemColors.HighlightText;
			this.styles.Add(hover);
			this.HoverClass = hover.CssClass;

			Style separator = new Style();
			separator.CssClass = this.styles.GetUniqueStyleName("MenuSeparator");
			separator.BorderStyle = BorderStyle.Inset;
			separator.BorderWidth = Unit.Pixel(1);
			this.styles.Add(separator);
			this.SeparatorClass = separator.CssClass;
		}

		/// <summary>
		/// Makes the items from the data source's nodes: an item per node, its text, target and
		/// tool tip from the fields the node's binding names (the node's text where none does).
		/// </summary>
		protected override void PerformDataBinding()
		{
			base.PerformDataBinding();
			IHierarchicalEnumerable data = this.DataSource as IHierarchicalEnumerable;
			if (data == null && (this.DataSource != null || this.DataSourceID.Length > 0))
				data = this.GetData(string.Empty).Select();
			if (data == null)
				return;
			this.items.Clear();
			this.Bind(this.items, data, 0);
		}

		private void Bind(Items target, IHierarchicalEnumerable data, int depth)
		{
			foreach (object node in data)
			{
				IHierarchyData hierarchy = data.GetHierarchyData(node);
				ItemBinding binding = this.dataBindings.Find(hierarchy.Type, depth);
				Item item = new Item(Field(hierarchy, binding == null ? null : binding.TextField) ?? hierarchy.ToString(), string.Empty);
				if (binding != null)
				{
					item.TargetUrl = Field(hierarchy, binding.TargetUrlField) ?? string.Empty;
					item.ToolTip = Field(hierarchy, binding.ToolTipField) ?? string.Empty;
				}
				item.DataKey = hierarchy.Path;
				target.Add(item);
				if (hierarchy.HasChildren)
					this.Bind(item.Items, hierarchy.GetChildren(), depth + 1);
			}
		}

		private static string Field(IHierarchyData hierarchy, string field)
		{
			if (string.IsNullOrEmpty(field))
				return null;
			PropertyDescriptor property = TypeDescriptor.GetProperties(hierarchy.Item)[field];
			object value = property == null ? null : property.GetValue(hierarchy.Item);
			return value == null ? null : value.ToString();
		}

		#endregion Methods

		#region Rendering

		/// <summary>
		/// The styles as CSS classes, then the top items in a row (a column for the vertical
		/// style), each with its sub-menu's island.
		/// </summary>
		protected override void RenderContents(HtmlTextWriter writer)
		{
			if (this.styles.Count > 0)
			{
				writer.Write("<style type=\"text/css\">");
				foreach (Infragistics.WebUI.Shared.Style style in this.styles)
					writer.Write("." + style.CssClass + " { " + CssText(style) + "}");
				writer.Write("</style>");
			}
			bool vertical = this.WebMenuStyle == WebMenuStyle.Vertical;
			writer.AddAttribute(HtmlTextWriterAttribute.Cellspacing, "0");
			writer.RenderBeginTag(HtmlTextWriterTag.Table);
			if (!vertical)
				writer.RenderBeginTag(HtmlTextWriterTag.Tr);
			foreach (Item item in this.items)
			{
				if (item.Hidden)
					continue;
				if (vertical)
					writer.RenderBeginTag(HtmlTextWriterTag.Tr);
				writer.AddAttribute(HtmlTextWriterAttribute.Valign, "top");
				this.AddItemClass(writer, item);
				writer.RenderBeginTag(HtmlTextWriterTag.Td);
				writer.WriteEncodedText(item.Text);
				if (item.Items.Count > 0)
					this.RenderIsland(writer, item);
				writer.RenderEndTag();
				if (vertical)
					writer.RenderEndTag();
			}
			if (!vertical)
				writer.RenderEndTag();
			writer.RenderEndTag();
		}

		private void RenderIsland(HtmlTextWriter writer, Item owner)
		{
			string island = owner.IslandClass.Length > 0 ? owner.IslandClass : this.levels[owner.Level + 1].LevelIslandClass.Length > 0 ? this.levels[owner.Level + 1].LevelIslandClass : this.DefaultIslandClass.Length > 0 ? this.DefaultIslandClass : this.RoleClass("Island");
			if (island.Length > 0)
				writer.AddAttribute(HtmlTextWriterAttribute.Class, island);
			writer.RenderBeginTag(HtmlTextWriterTag.Div);
			foreach (Item item in owner.Items)
			{
				if (item.Hidden)
					continue;
				if (item.Separator)
				{
					string separator = this.SeparatorClass.Length > 0 ? this.SeparatorClass : this.RoleClass("Separator");
					if (separator.Length > 0)
						writer.AddAttribute(HtmlTextWriterAttribute.Class, separator);
					writer.RenderBeginTag(HtmlTextWriterTag.Hr);
					writer.RenderEndTag();
					continue;
				}
				this.AddItemClass(writer, item);
				writer.RenderBeginTag(HtmlTextWriterTag.Div);
				writer.WriteEncodedText(item.Text + (item.Items.Count > 0 ? " \u25B8" : string.Empty));
				if (item.Items.Count > 0)
					this.RenderIsland(writer, item);
				writer.RenderEndTag();
			}
			writer.RenderEndTag();
		}

		private void AddItemClass(HtmlTextWriter writer, Item item)
		{
			string css = item.CssClass.Length > 0 ? item.CssClass : this.levels[item.Level].LevelClass.Length > 0 ? this.levels[item.Level].LevelClass : this.ItemClass.Length > 0 ? this.ItemClass : this.RoleClass(!item.Enabled ? "ItemDisabled" : item.Level == 0 && item.Items.Count > 0 ? "TopLevelParent" : "Item");
			if (css.Length > 0)
				writer.AddAttribute(HtmlTextWriterAttribute.Class, css);
			if (!item.Enabled)
				writer.AddAttribute(HtmlTextWriterAttribute.Disabled, "disabled");
			if (!string.IsNullOrEmpty(item.ToolTip))
				writer.AddAttribute(HtmlTextWriterAttribute.Title, item.ToolTip);
		}

		private string CssText(System.Web.UI.WebControls.Style style)
		{
			System.Text.StringBuilder text = new System.Text.StringBuilder();
			CssStyleCollection attributes = style.GetStyleAttributes(this);
			foreach (string key in attributes.Keys)
				text.Append(key).Append(":").Append(attributes[key]).Append("; ");
			return text.ToString();
		}

		#endregion Rendering
	}
}
