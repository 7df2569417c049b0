// Stands in for the classic panels' base: a box with a header text and the contents of its template.
using System.ComponentModel;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Infragistics.WebUI.Misc
{
	/// <summary>
	/// A panel: its text, and the controls of its template. On a designer the contents are the
	/// designer region 0.
	/// </summary>
	[Designer("Infragistics.WebUI.Misc.Design.PanelDesigner, WebUI.Design")]
	[ParseChildren(true)]
	[PersistChildren(false)]
	public abstract class WebPanelBase : WebControl, INamingContainer
	{
		private ITemplate template;

		protected WebPanelBase()
			: base(HtmlTextWriterTag.Div)
		{
		}

		/// <summary>
		/// The panel's contents.
		/// </summary>
		[Browsable(false)]
		[PersistenceMode(PersistenceMode.InnerProperty)]
		[TemplateContainer(typeof(WebPanelBase))]
		public ITemplate Template
		{
			get { return this.template; }
			set
			{
				this.template = value;
				this.ChildControlsCreated = false;
			}
		}

		[DefaultValue("")]
		public string Text
		{
			get { return this.ViewState["Text"] as string ?? string.Empty; }
			set { this.ViewState["Text"] = value; }
		}

		protected bool IsDesign
		{
			get { return this.Site != null && this.Site.DesignMode; }
		}

		protected override void CreateChildControls()
		{
			this.Controls.Clear();
			if (this.template != null)
				this.template.InstantiateIn(this);
		}

		/// <summary>
		/// The panel's contents in a box of their own.
		/// </summary>
		protected void RenderContentArea(HtmlTextWriter writer, bool shown)
		{
			this.EnsureChildControls();
			if (this.IsDesign)
				writer.AddAttribute("_designerRegion", "0");
			if (!shown)
				writer.AddStyleAttribute(HtmlTextWriterStyle.Display, "none");
			writer.RenderBeginTag(HtmlTextWriterTag.Div);
			this.RenderChildren(writer);
			writer.RenderEndTag();
		}

		protected override void RenderContents(HtmlTextWriter writer)
		{
			this.RenderContentArea(writer, true);
		}
	}
}
