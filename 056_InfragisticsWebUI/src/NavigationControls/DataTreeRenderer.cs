using System.Globalization;
using System.Web.UI;
using System.Web.UI.WebControls;
using Infragistics.Web.UI.Framework;
using Infragistics.Web.UI.Framework.AppStyling;

namespace Infragistics.Web.UI.NavigationControls
{
	/// <summary>
	/// Renders the WebDataTree: a div holding its nodes as nested lists, each node an item marked
	/// with its address ("adr") holding its expand image, check box, image, and its text as a link
	/// (or its template's content), then the list of the nodes under it, hidden while the node is
	/// collapsed; and the message shown while nodes load on demand.
	/// </summary>
	public class DataTreeRenderer : RendererBase
	{
		#region Constants

		/// <summary>
		/// Marks a list the client script does not walk when it reads the nodes.
		/// </summary>
		protected const string ClientAttributeNoWalk = "nw";

		/// <summary>
		/// The embedded images of the expand image.
		/// </summary>
		internal const string ExpandImage = "ig_treePlus.gif";
		internal const string CollapseImage = "ig_treeMinus.gif";

		#endregion // Constants

		#region Members

		/// <summary>
		/// The tree rendered.
		/// </summary>
		protected WebDataTree _dataTree;

		private string _displayChain;

		#endregion // Members

		#region Properties

		/// <summary>
		/// The expanded states of the nodes above those a callback renders, as the client sent them.
		/// </summary>
		public string DisplayChain
		{
			get { return _displayChain; }
			set { _displayChain = value; }
		}

		/// <summary>
		/// Whether the lists and items get the drag and drop classes.
		/// </summary>
		public bool IsAppliedDragDropCss
		{
			get
			{
				WebDataTree tree = this.Tree;
				return tree.DragDropSettings.EnableDragDrop || tree.DragDropSettings.AllowDrop;
			}
		}

		private WebDataTree Tree
		{
			get { return _dataTree ?? (_dataTree = (WebDataTree)this.Control); }
		}

		#endregion // Properties

		#region Rendering

		/// <summary>
		/// Prepares the renderer for a render outside the control's own (a callback).
		/// </summary>
		public void Initialize(HtmlTextWriter writer)
		{
			_dataTree = (WebDataTree)this.Control;
		}

		protected internal override void RenderContents(HtmlTextWriter writer)
		{
			WebDataTree tree = this.Tree;
			string cssClass = this.StyleBot.GetStyleClassString((int)WebDataTreeRoles.Control);
			if (!tree.Enabled)
				cssClass = StyleBot.GetCssClassAttribute(cssClass, this.StyleBot.GetStyleClassString((int)WebDataTreeRoles.ControlDisabled));
			writer.AddAttribute(HtmlTextWriterAttribute.Id, tree.ClientID);
			writer.AddAttribute(HtmlTextWriterAttribute.Class, cssClass);
			this.AddStyleAttributeToRender(writer);
			writer.RenderBeginTag(HtmlTextWriterTag.Div);
			if (tree.Nodes.Count == 0 && tree.NoNodesTemplate != null)
				this.RenderTemplate(tree.NoNodesTemplate, tree.NoNodesTemplateContainer, writer);
			else if (tree.EnableClientRendering)
				this.RenderClientSideTemplate(writer);
			else
				this.RenderGroup(tree.Nodes, writer, false, true, true, Unit.Empty);
			this.RenderDataLoading(writer);
			writer.RenderEndTag();
		}

		/// <summary>
		/// Renders the template the client builds nodes from, for a tree rendered on the client;
		/// none here.
		/// </summary>
		protected virtual void RenderClientSideTemplate(HtmlTextWriter writer)
		{
		}

		/// <summary>
		/// Renders nodes as a list, as a callback sends them.
		/// </summary>
		public virtual void RenderNodes(DataTreeNodeCollection nodes, HtmlTextWriter writer, bool addNoWalkAttribute)
		{
			this.RenderGroup(nodes, writer, addNoWalkAttribute, false, true, Unit.Empty);
		}

		private void RenderGroup(DataTreeNodeCollection nodes, HtmlTextWriter writer, bool noWalk, bool root, bool visible, Unit height)
		{
			WebDataTree tree = this.Tree;
			string cssClass = tree.NodeSettings.GroupCssClass;
			if (cssClass.Length == 0)
				cssClass = this.StyleBot.GetStyleClassString((int)(this.IsAppliedDragDropCss ? WebDataTreeRoles.NodeGroupDragDrop : WebDataTreeRoles.NodeGroup));
			if (root)
				cssClass = StyleBot.GetCssClassAttribute(cssClass, this.StyleBot.GetStyleClassString((int)WebDataTreeRoles.NodeRoot));
			writer.AddAttribute(HtmlTextWriterAttribute.Class, cssClass);
			if (noWalk)
				this.AddXAttribute(writer, ClientAttributeNoWalk, "1");
			if (!visible)
				writer.AddStyleAttribute(HtmlTextWriterStyle.Display, "none");
			if (!height.IsEmpty)
			{
				writer.AddStyleAttribute(HtmlTextWriterStyle.Height, height.ToString(CultureInfo.InvariantCulture));
				writer.AddStyleAttribute(HtmlTextWriterStyle.Overflow, "auto");
			}
			writer.RenderBeginTag(HtmlTextWriterTag.Ul);
			foreach (DataTreeNode node in nodes)
			{
				if (node.Visible)
					this.RenderNode(node, writer);
			}
			writer.RenderEndTag();
		}

		private void RenderNode(DataTreeNode node, HtmlTextWriter writer)
		{
			WebDataTree tree = this.Tree;
			bool parent = node.HasChildren || node.IsEmptyParent;
			string holderCss = tree.NodeSettings.HolderCssClass;
			if (holderCss.Length == 0)
				holderCss = this.StyleBot.GetStyleClassString((int)(this.IsAppliedDragDropCss ? WebDataTreeRoles.NodeHolderDragDrop : WebDataTreeRoles.NodeHolder));
			writer.AddAttribute(HtmlTextWriterAttribute.Class, holderCss);
			this.AddXAttribute(writer, "adr", node.FullAddress);
			writer.RenderBeginTag(HtmlTextWriterTag.Li);

			if (tree.EnableExpandImages && parent)
			{
				string format = node.Expanded ? tree.CollapseImageToolTip : tree.ExpandImageToolTip;
				string alt = string.Format(CultureInfo.CurrentCulture, format, node.Text);
				writer.AddAttribute(HtmlTextWriterAttribute.Src, this.StyleBot.ResolveImageUrl(node.Expanded ? CollapseImage : ExpandImage));
				writer.AddAttribute(HtmlTextWriterAttribute.Alt, alt);
				writer.AddAttribute(HtmlTextWriterAttribute.Title, alt);
				this.AddXAttribute(writer, "mkr", "exp");
				this.AddXAttribute(writer, "ximg", this.StyleBot.ResolveImageUrl(ExpandImage));
				this.AddXAttribute(writer, "cimg", this.StyleBot.ResolveImageUrl(CollapseImage));
				writer.RenderBeginTag(HtmlTextWriterTag.Img);
				writer.RenderEndTag();
			}

			if (tree.CheckBoxMode != CheckBoxMode.Off)
			{
				CheckBoxState state = node.CheckState;
				string image = state == CheckBoxState.Checked ? "ig_checkbox_on.gif" : state == CheckBoxState.Partial ? "ig_checkbox_partial.gif" : "ig_checkbox_off.gif";
				writer.AddAttribute(HtmlTextWriterAttribute.Src, this.StyleBot.ResolveImageUrl(image));
				writer.AddAttribute(HtmlTextWriterAttribute.Alt, state.ToString());
				this.AddXAttribute(writer, "mkr", "cb");
				this.AddXAttribute(writer, "state", ((int)state).ToString(CultureInfo.InvariantCulture));
				writer.RenderBeginTag(HtmlTextWriterTag.Img);
				writer.RenderEndTag();
			}

			string imageUrl = node.ImageUrl;
			if (imageUrl.Length == 0)
				imageUrl = parent ? tree.NodeSettings.ParentNodeImageUrl : tree.NodeSettings.LeafNodeImageUrl;
			if (imageUrl.Length == 0)
				imageUrl = tree.NodeSettings.ImageUrl;
			if (imageUrl.Length > 0)
			{
				writer.AddAttribute(HtmlTextWriterAttribute.Class, this.StyleBot.GetStyleClassString((int)WebDataTreeRoles.NodeImage));
				writer.AddAttribute(HtmlTextWriterAttribute.Src, this.StyleBot.ResolveImageUrl(imageUrl));
				writer.AddAttribute(HtmlTextWriterAttribute.Alt, node.ImageAltText);
				if (node.ImageToolTip.Length > 0)
					writer.AddAttribute(HtmlTextWriterAttribute.Title, node.ImageToolTip);
				this.AddXAttribute(writer, "mkr", "img");
				writer.RenderBeginTag(HtmlTextWriterTag.Img);
				writer.RenderEndTag();
			}

			if (node.TemplateContainer != null)
				this.RenderNodeTemplate(node, writer);
			else
				this.RenderNodeText(node, parent, writer);

			if (node.HasChildren)
				this.RenderGroup(node.Nodes, writer, false, false, node.Expanded, node.NodeContentsHeight.IsEmpty ? tree.NodeContentsHeight : node.NodeContentsHeight);
			writer.RenderEndTag();
		}

		private void RenderNodeText(DataTreeNode node, bool parent, HtmlTextWriter writer)
		{
			writer.AddAttribute(HtmlTextWriterAttribute.Class, this.NodeCssClass(node, parent));
			string url = node.ResolvedNavigateUrl;
			writer.AddAttribute(HtmlTextWriterAttribute.Href, url.Length == 0 ? "javascript:void(0)" : url);
			if (url.Length > 0 && node.Target.Length > 0)
				writer.AddAttribute(HtmlTextWriterAttribute.Target, node.Target);
			if (node.ToolTip.Length > 0)
				writer.AddAttribute(HtmlTextWriterAttribute.Title, node.ToolTip);
			this.AddXAttribute(writer, "mkr", "txt");
			writer.RenderBeginTag(HtmlTextWriterTag.A);
			writer.WriteEncodedText(node.Text);
			writer.RenderEndTag();
		}

		private void RenderNodeTemplate(DataTreeNode node, HtmlTextWriter writer)
		{
			this.AddXAttribute(writer, "mkr", "txt");
			if (this.Tree.EnableRenderingTemplatesInTables)
			{
				writer.AddAttribute(HtmlTextWriterAttribute.Class, this.NodeCssClass(node, node.HasChildren));
				writer.RenderBeginTag(HtmlTextWriterTag.Table);
				writer.RenderBeginTag(HtmlTextWriterTag.Tr);
				writer.RenderBeginTag(HtmlTextWriterTag.Td);
				node.TemplateContainer.RenderControl(writer);
				writer.RenderEndTag();
				writer.RenderEndTag();
				writer.RenderEndTag();
			}
			else
			{
				writer.RenderBeginTag(HtmlTextWriterTag.Div);
				node.TemplateContainer.RenderControl(writer);
				writer.RenderEndTag();
			}
		}

		/// <summary>
		/// The classes of a node's text: its own (or the tree's) node class, and its parent,
		/// selected, active and disabled classes.
		/// </summary>
		private string NodeCssClass(DataTreeNode node, bool parent)
		{
			WebDataTree tree = this.Tree;
			string cssClass = Pick(node.CssClass, tree.NodeSettings.CssClass, this.StyleBot.GetStyleClassString((int)WebDataTreeRoles.Node));
			if (parent)
				cssClass = StyleBot.GetCssClassAttribute(cssClass, Pick(tree.NodeSettings.NodeParentCssClass, null, this.StyleBot.GetStyleClassString((int)WebDataTreeRoles.NodeParent)));
			if (node.Selected)
				cssClass = StyleBot.GetCssClassAttribute(cssClass, Pick(node.SelectedCssClass, tree.NodeSettings.SelectedCssClass, this.StyleBot.GetStyleClassString((int)WebDataTreeRoles.NodeSelected)));
			if (tree.ActiveNode == node)
				cssClass = StyleBot.GetCssClassAttribute(cssClass, Pick(node.ActiveCssClass, tree.NodeSettings.ActiveCssClass, this.StyleBot.GetStyleClassString((int)WebDataTreeRoles.NodeActive)));
			if (!node.Enabled)
				cssClass = StyleBot.GetCssClassAttribute(cssClass, Pick(node.DisabledCssClass, tree.NodeSettings.DisabledCssClass, this.StyleBot.GetStyleClassString((int)WebDataTreeRoles.NodeDisabled)));
			return cssClass;
		}

		private static string Pick(string first, string second, string third)
		{
			return !string.IsNullOrEmpty(first) ? first : !string.IsNullOrEmpty(second) ? second : third;
		}

		/// <summary>
		/// The hidden message (or template) the client shows while nodes load.
		/// </summary>
		private void RenderDataLoading(HtmlTextWriter writer)
		{
			WebDataTree tree = this.Tree;
			if (tree.DataLoadingMessage.Length == 0 && tree.DataLoadingTemplate == null)
				return;
			writer.AddAttribute(HtmlTextWriterAttribute.Class, this.StyleBot.GetStyleClassString((int)WebDataTreeRoles.DataLoadingContainer));
			this.AddXAttribute(writer, "mkr", "loading");
			writer.AddStyleAttribute(HtmlTextWriterStyle.Display, "none");
			writer.RenderBeginTag(HtmlTextWriterTag.Div);
			if (tree.DataLoadingTemplate != null)
				this.RenderTemplate(tree.DataLoadingTemplate, tree.DataLoadingTemplateContainer, writer);
			else
			{
				writer.AddAttribute(HtmlTextWriterAttribute.Class, StyleBot.GetCssClassAttribute(this.StyleBot.GetStyleClassString((int)WebDataTreeRoles.DataLoadingMessage), tree.DataLoadingMessageCssClass));
				writer.RenderBeginTag(HtmlTextWriterTag.Span);
				writer.WriteEncodedText(tree.DataLoadingMessage);
				writer.RenderEndTag();
			}
			writer.RenderEndTag();
		}

		private void RenderTemplate(ITemplate template, TemplateContainer container, HtmlTextWriter writer)
		{
			if (container.Controls.Count == 0)
			{
				template.InstantiateIn(container);
				container.DataBind();
			}
			container.RenderControl(writer);
		}

		#endregion // Rendering
	}
}
