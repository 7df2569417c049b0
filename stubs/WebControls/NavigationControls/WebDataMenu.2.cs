// Stands in for the rest of the data menu: its items (declared or bound from a hierarchical data source through its bindings), their templates, and the menu rendered as nested lists.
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
				writer.AddAttribute(HtmlTextWriterAttribute.Id, this.Control.ClientID);
				this.AddStyleAttributeToRender(writer);
				writer.RenderBeginTag(HtmlTextWriterTag.Div);
				RenderItems(writer, ((WebDataMenu)this.Control).Items);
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
