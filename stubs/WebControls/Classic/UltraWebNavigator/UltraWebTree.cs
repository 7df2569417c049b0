// Stands in for the classic web tree control: renders its nodes as nested lists whose parts carry their role classes.
using System.Web.UI;
using Infragistics.WebUI.Shared;

namespace Infragistics.WebUI.UltraWebNavigator
{
	public class UltraWebTree : AppStyledControl
	{
		private readonly Nodes nodes = new Nodes();
		private readonly NodePaddings nodePaddings = new NodePaddings();

		public UltraWebTree()
			: base(Infragistics.WebUI.Shared.AppStyling.StyleInfoNames.NavigatorComponent, HtmlTextWriterTag.Div)
		{
		}

		public Nodes Nodes { get { return this.nodes; } }

		public NodePaddings NodePaddings { get { return this.nodePaddings; } }

		public bool Editable { get; set; }

		public bool FullNodeSelect { get; set; }

		public WebTreeTarget WebTreeTarget { get; set; }

		public string JavaScriptFilename
		{
			get { return this.JavaScriptFileName; }
			set { this.JavaScriptFileName = value; }
		}

		protected override void RenderContents(HtmlTextWriter writer)
		{
			this.RenderNodes(writer, this.nodes, "Island");
		}

		/// <summary>
		/// A list of nodes: each node a list item of its role (node, parent, disabled), the
		/// children of an expanded node nested in it.
		/// </summary>
		private void RenderNodes(HtmlTextWriter writer, Nodes list, string role)
		{
			this.BeginRole(writer, HtmlTextWriterTag.Ul, role);
			foreach (Node node in list)
			{
				string nodeRole = !node.Enabled ? "NodeDisabled" : node.Selected ? "NodeSelected" : node.Nodes.Count > 0 ? "Parent" : "Node";
				string padding = this.nodePaddings.ToCss();
				if (padding.Length > 0)
					writer.AddStyleAttribute(HtmlTextWriterStyle.Padding, padding);
				if (this.FullNodeSelect)
					writer.AddStyleAttribute(HtmlTextWriterStyle.Display, "block");
				writer.RenderBeginTag(HtmlTextWriterTag.Li);
				if (node.Nodes.Count > 0)
				{
					writer.AddAttribute(HtmlTextWriterAttribute.Src, this.ResolveImageUrl(this.WebTreeTarget == WebTreeTarget.ClassicTree ? (node.Expanded ? "ig_treeOminus.gif" : "ig_treeOplus.gif") : (node.Expanded ? "ig_treeMinus.gif" : "ig_treePlus.gif")));
					writer.AddAttribute(HtmlTextWriterAttribute.Alt, node.Expanded ? "-" : "+");
					writer.RenderBeginTag(HtmlTextWriterTag.Img);
					writer.RenderEndTag();
				}
				this.WriteRole(writer, HtmlTextWriterTag.Span, nodeRole, node.Text);
				if (node.Expanded && node.Nodes.Count > 0)
					this.RenderNodes(writer, node.Nodes, "Island");
				writer.RenderEndTag();
			}
			writer.RenderEndTag();
		}
	}
}
