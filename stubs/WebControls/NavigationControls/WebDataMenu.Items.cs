// Stands in for the rest of the data menu: its items (declared or bound from a hierarchical data source through its bindings), their templates, its group settings and scrolling, and the menu rendered as nested lists in its element of the control's style role.
using System.ComponentModel;
using System.Web.UI;
using System.Web.UI.WebControls;
using Infragistics.Web.UI.Framework;
using Infragistics.Web.UI.Framework.Data;

namespace Infragistics.Web.UI.NavigationControls
{
	[Designer("Infragistics.Web.UI.Design.DataMenuDesigner, " + AssemblyRef.DESIGN)]
	public partial class WebDataMenu
	{
		private DataMenuGroupSettings _groupSettings;

		/// <summary>
		/// The settings of the root group (and of every group without settings of its own).
		/// </summary>
		[PersistenceMode(PersistenceMode.InnerProperty)]
		public DataMenuGroupSettings GroupSettings
		{
			get { return _groupSettings ?? (_groupSettings = new DataMenuGroupSettings()); }
		}

		/// <summary>
		/// Whether a group too long for its place scrolls.
		/// </summary>
		[DefaultValue(false)]
		public bool EnableScrolling
		{
			get { return this.RunBot.GetValue("EnableScrolling", false); }
			set { this.RunBot.SetValue("EnableScrolling", value); }
		}

		/// <summary>
		/// The menu's root items.
		/// </summary>
		[PersistenceMode(PersistenceMode.InnerProperty)]
		public new DataMenuItemCollection Items
		{
			get { return (DataMenuItemCollection)base.Items; }
		}

		protected internal override HierarchicalObjectCollection CreateItemsCollection(HierarchicalUIObject item)
		{
			return new DataMenuItemCollection();
		}

		protected internal override HierarchicalUIObject CreateItem()
		{
			return new DataMenuItem();
		}

		protected override DataBindingManager CreateDataBindingManager(WebControl control)
		{
			return new DataMenuBindingManager(this);
		}

		protected override void ClearDataItems()
		{
			this.Items.Clear();
		}

		/// <summary>
		/// Renders the menu's element holding its items as nested lists (an item's template in
		/// place of its text).
		/// </summary>
		private class DataMenuRenderer : RendererBase
		{
			protected internal override void RenderContents(HtmlTextWriter writer)
			{
				WebDataMenu menu = (WebDataMenu)this.Control;
				writer.AddAttribute(HtmlTextWriterAttribute.Id, menu.ClientID);
				writer.AddAttribute(HtmlTextWriterAttribute.Class, this.StyleBot.GetStyleClassString(0));
				this.AddStyleAttributeToRender(writer);
				if (menu.EnableScrolling)
					writer.AddStyleAttribute(HtmlTextWriterStyle.Overflow, "auto");
				this.AddXAttribute(writer, "orient", menu.GroupSettings.Orientation == Orientation.Vertical ? "v" : "h");
				writer.RenderBeginTag(HtmlTextWriterTag.Div);
				RenderItems(writer, menu.Items);
				writer.RenderEndTag();
			}

			private static void RenderItems(HtmlTextWriter writer, DataMenuItemCollection items)
			{
				writer.RenderBeginTag(HtmlTextWriterTag.Ul);
				foreach (DataMenuItem item in items)
				{
					writer.RenderBeginTag(HtmlTextWriterTag.Li);
					if (item.TemplateContainer != null)
						item.TemplateContainer.RenderControl(writer);
					else
						writer.WriteEncodedText(item.IsSeparator ? "-" : item.Text);
					if (item.HasChildren)
						RenderItems(writer, item.Items);
					writer.RenderEndTag();
				}
				writer.RenderEndTag();
			}
		}
	}
}
