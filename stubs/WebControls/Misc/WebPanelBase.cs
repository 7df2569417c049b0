// Stands in for the classic panels' base: a box with a header text and the contents of its template.
using System.ComponentModel;
using System.Web.UI;
using System.Web.UI.WebControls;
using Infragistics.WebUI.Shared;
using Infragistics.WebUI.Shared.AppStyling;

namespace Infragistics.WebUI.Misc
{
	/// <summary>
	/// A panel: its text, and the controls of its template. On a designer the contents are the
	/// designer region 0. Styled from a style set, its parts carry their role classes.
	/// </summary>
	[Designer("Infragistics.WebUI.Misc.Design.PanelDesigner, WebUI.Design")]
	[ParseChildren(true)]
	[PersistChildren(false)]
	public abstract class WebPanelBase : AppStyledControl, INamingContainer
	{
		private ITemplate template;

		protected WebPanelBase()
			: base(StyleInfoNames.WebPanel, HtmlTextWriterTag.Div)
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
			this.BeginRole(writer, HtmlTextWriterTag.Div, "Content");
			this.RenderChildren(writer);
			writer.RenderEndTag();
		}

		protected override void RenderContents(HtmlTextWriter writer)
		{
			this.RenderContentArea(writer, true);
		}
	}
}
