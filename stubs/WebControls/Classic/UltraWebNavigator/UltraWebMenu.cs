// Stands in for the classic web menu control: renders its top items in a bar and their items in islands, each part carrying its role class.
using System.Web.UI;
using Infragistics.WebUI.Shared;

namespace Infragistics.WebUI.UltraWebNavigator
{
	public class UltraWebMenu : AppStyledControl
	{
		private readonly Items items = new Items();
		private readonly ExpandEffects expandEffects = new ExpandEffects();

		public UltraWebMenu()
			: base(Infragistics.WebUI.Shared.AppStyling.StyleInfoNames.ApplicationMenu, HtmlTextWriterTag.Div)
		{
		}

		public Items Items { get { return this.items; } }

		public ExpandEffects ExpandEffects { get { return this.expandEffects; } }

		public bool EnhancedRendering { get; set; }

		public WebMenuStyle WebMenuStyle { get; set; }

		public WebMenuTarget WebMenuTarget { get; set; }

		public string JavaScriptFilename
		{
			get { return this.JavaScriptFileName; }
			set { this.JavaScriptFileName = value; }
		}

		/// <summary>
		/// The top items in a row (a column for the vertical style), each with its items in an island
		/// below it.
		/// </summary>
		protected override void RenderContents(HtmlTextWriter writer)
		{
			bool vertical = this.WebMenuStyle == WebMenuStyle.Vertical;
			writer.RenderBeginTag(HtmlTextWriterTag.Table);
			if (!vertical)
				writer.RenderBeginTag(HtmlTextWriterTag.Tr);
			foreach (Item item in this.items)
			{
				if (vertical)
					writer.RenderBeginTag(HtmlTextWriterTag.Tr);
				writer.AddAttribute(HtmlTextWriterAttribute.Valign, "top");
				writer.RenderBeginTag(HtmlTextWriterTag.Td);
				this.WriteRole(writer, HtmlTextWriterTag.Div, item.Items.Count > 0 ? "TopLevelParent" : "Item", item.Text);
				if (item.Items.Count > 0)
					this.RenderIsland(writer, item.Items);
				writer.RenderEndTag();
				if (vertical)
					writer.RenderEndTag();
			}
			if (!vertical)
				writer.RenderEndTag();
			writer.RenderEndTag();
		}

		private void RenderIsland(HtmlTextWriter writer, Items list)
		{
			this.BeginRole(writer, HtmlTextWriterTag.Div, "Island");
			foreach (Item item in list)
			{
				this.WriteRole(writer, HtmlTextWriterTag.Div, item.Enabled ? "Item" : "ItemDisabled", item.Text + (item.Items.Count > 0 ? " \u25B8" : string.Empty));
			}
			writer.RenderEndTag();
		}
	}
}
