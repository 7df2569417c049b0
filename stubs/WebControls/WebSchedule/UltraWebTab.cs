// Stands in for the tab control whose tab, tabs and content pane part 060 links in: it holds the tabs and hosts their panes, and draws the tab headers on the side its orientation names.
using System.ComponentModel;
using System.Web.UI;
using System.Web.UI.WebControls;
using DisplayMode = Infragistics.WebUI.UltraWebTab.DisplayMode;
using TabOrientation = Infragistics.WebUI.UltraWebTab.TabOrientation;

namespace Infragistics.WebUI.WebSchedule.UltraWebTab
{
	/// <summary>
	/// A tab control holding its tabs; their content panes are its child controls.
	/// </summary>
	[Designer("Infragistics.WebUI.UltraWebTab.Design.UltraTabDesigner, WebUI.Design")]
	public class UltraWebTab : WebControl, INamingContainer
	{
		/// <summary>
		/// Whether a pane reached through its Controls joins the tab control's controls at once.
		/// </summary>
		internal bool allowAutoAdd;

		private Tabs tabs;

		public Tabs Tabs
		{
			get
			{
				if (this.tabs == null)
					this.tabs = new Tabs(this);
				return this.tabs;
			}
		}

		/// <summary>
		/// The side the tab headers are on, and where they start.
		/// </summary>
		[DefaultValue(TabOrientation.TopLeft)]
		public TabOrientation TabOrientation
		{
			get { return this.ViewState["TabOrientation"] is TabOrientation ? (TabOrientation)this.ViewState["TabOrientation"] : TabOrientation.TopLeft; }
			set { this.ViewState["TabOrientation"] = value; }
		}

		[DefaultValue(DisplayMode.SingleRow)]
		public DisplayMode DisplayMode
		{
			get { return this.ViewState["DisplayMode"] is DisplayMode ? (DisplayMode)this.ViewState["DisplayMode"] : DisplayMode.SingleRow; }
			set { this.ViewState["DisplayMode"] = value; }
		}

		/// <summary>
		/// Whether selecting a tab posts the page back.
		/// </summary>
		[DefaultValue(false)]
		public bool AutoPostBack
		{
			get { return this.ViewState["AutoPostBack"] is bool && (bool)this.ViewState["AutoPostBack"]; }
			set { this.ViewState["AutoPostBack"] = value; }
		}

		/// <summary>
		/// The index of the selected tab, counting tabs only (not separators).
		/// </summary>
		[DefaultValue(0)]
		public int SelectedTab
		{
			get { return this.ViewState["SelectedTab"] is int ? (int)this.ViewState["SelectedTab"] : 0; }
			set { this.ViewState["SelectedTab"] = value; }
		}

		internal bool IsDesign
		{
			get { return this.Site != null && this.Site.DesignMode; }
		}

		internal void EnsureChildren()
		{
			this.EnsureChildControls();
		}

		/// <summary>
		/// Whether the tab's pane is loaded by an asynchronous post back: never here.
		/// </summary>
		internal bool IsCallBackTab(Tab tab)
		{
			return false;
		}

		/// <summary>
		/// A table of the tab headers (a row above or below the panes, or a column beside them,
		/// starting at the end the orientation names) and the panes, only the selected one shown.
		/// On a designer each header is the designer region of its tab's number, and the
		/// selected pane the region after the last header.
		/// </summary>
		protected override void RenderContents(HtmlTextWriter writer)
		{
			this.EnsureChildControls();
			string side = this.TabOrientation.ToString();
			bool vertical = side.StartsWith("Left") || side.StartsWith("Right");
			bool headersFirst = side.StartsWith("Top") || side.StartsWith("Left");
			writer.AddAttribute(HtmlTextWriterAttribute.Cellpadding, "0");
			writer.AddAttribute(HtmlTextWriterAttribute.Cellspacing, "0");
			writer.RenderBeginTag(HtmlTextWriterTag.Table);
			if (vertical)
				writer.RenderBeginTag(HtmlTextWriterTag.Tr);
			for (int part = 0; part < 2; part++)
			{
				if (!vertical)
					writer.RenderBeginTag(HtmlTextWriterTag.Tr);
				if ((part == 0) == headersFirst)
				{
					if (side.EndsWith("Right"))
						writer.AddAttribute(HtmlTextWriterAttribute.Align, "right");
					if (side.EndsWith("Bottom"))
						writer.AddAttribute(HtmlTextWriterAttribute.Valign, "bottom");
					writer.RenderBeginTag(HtmlTextWriterTag.Td);
					this.RenderHeaders(writer, vertical);
				}
				else
				{
					writer.RenderBeginTag(HtmlTextWriterTag.Td);
					this.RenderPanes(writer);
				}
				writer.RenderEndTag();
				if (!vertical)
					writer.RenderEndTag();
			}
			if (vertical)
				writer.RenderEndTag();
			writer.RenderEndTag();
		}

		private void RenderHeaders(HtmlTextWriter writer, bool vertical)
		{
			writer.AddAttribute(HtmlTextWriterAttribute.Cellpadding, "2");
			writer.AddAttribute(HtmlTextWriterAttribute.Cellspacing, "0");
			writer.RenderBeginTag(HtmlTextWriterTag.Table);
			if (!vertical)
				writer.RenderBeginTag(HtmlTextWriterTag.Tr);
			int index = 0;
			foreach (object item in this.Tabs)
			{
				Tab tab = item as Tab;
				if (tab == null)
					continue;
				if (vertical)
					writer.RenderBeginTag(HtmlTextWriterTag.Tr);
				this.RenderingHeader(writer, tab, index, vertical);
				if (this.IsDesign)
					writer.AddAttribute("_designerRegion", index.ToString());
				writer.AddStyleAttribute(HtmlTextWriterStyle.FontWeight, index == this.SelectedTab ? "bold" : "normal");
				writer.RenderBeginTag(HtmlTextWriterTag.Td);
				writer.WriteEncodedText(tab.Text);
				writer.RenderEndTag();
				if (vertical)
					writer.RenderEndTag();
				index++;
			}
			if (!vertical)
				writer.RenderEndTag();
			writer.RenderEndTag();
		}

		/// <summary>
		/// Before a tab's header cell: what a kind of tab control adds to it.
		/// </summary>
		protected virtual void RenderingHeader(HtmlTextWriter writer, Tab tab, int index, bool vertical)
		{
		}

		private void RenderPanes(HtmlTextWriter writer)
		{
			int index = 0, count = 0;
			foreach (object item in this.Tabs)
				if (item is Tab)
					count++;
			foreach (object item in this.Tabs)
			{
				Tab tab = item as Tab;
				if (tab == null)
					continue;
				if (index != this.SelectedTab)
					writer.AddStyleAttribute(HtmlTextWriterStyle.Display, "none");
				else if (this.IsDesign)
					writer.AddAttribute("_designerRegion", count.ToString());
				writer.RenderBeginTag(HtmlTextWriterTag.Div);
				tab.ContentPane.RenderControl(writer);
				writer.RenderEndTag();
				index++;
			}
		}

		/// <summary>
		/// Each tab's pane, with its template's or user control's controls.
		/// </summary>
		protected override void CreateChildControls()
		{
			this.Controls.Clear();
			foreach (object item in this.Tabs)
			{
				Tab tab = item as Tab;
				if (tab == null)
					continue;
				ContentPane pane = tab.ContentPane;
				this.Controls.Add(pane);
				if (tab.ContentTemplate != null)
					tab.ContentTemplate.InstantiateIn(pane);
				else if (tab.UserControlUrl.Length > 0 && this.Page != null)
					pane.Children.Add(this.Page.LoadControl(tab.UserControlUrl));
			}
		}
	}
}
