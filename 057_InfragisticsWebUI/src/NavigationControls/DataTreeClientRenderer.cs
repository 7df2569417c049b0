using System.Web.UI;
using Infragistics.Shared;
using Infragistics.Web.UI.Framework;

namespace Infragistics.Web.UI.NavigationControls
{
    /// <summary>
    /// Overrides to provide custom rendering for client-side only rendering.
    /// </summary>
    public class DataTreeClientRenderer : DataTreeRenderer
    {
        /// <summary>
        /// Renders the content.
        /// </summary>
        /// <param name="writer">The writer used to write content.</param>
        protected internal override void RenderContents(HtmlTextWriter writer)
        {
            base.RenderContents(writer);
        }

        /// <summary>
        /// Renders the provided <b>DataTreeNodeCollection</b>.
        /// </summary>
        /// <param name="nodes">The nodes to render.</param>
        /// <param name="writer">The writer used to write content.</param>
        /// <param name="addNoWalkAttribute">Whether to add a NoWalk attribute to this render call.</param>
        public override void RenderNodes(DataTreeNodeCollection nodes, HtmlTextWriter writer, bool addNoWalkAttribute)
        {
            // right now client-side only datatree is defined to be without any data rendered for nodes
        }

        /// <summary>
        /// Renders the template used on the client to build the nodes.
        /// </summary>
        /// <param name="writer">The writer used to write content.</param>
        protected override void RenderClientSideTemplate(HtmlTextWriter writer)
        {
            // When drag-and-drop styling is applied, the drag classes take the place of the
            // first/last marker classes, on both the list and the item.
            string cssClass = StyleBot.GetCssClassAttribute(_dataTree.NodeSettings.GroupCssClass, IsAppliedDragDropCss ? StyleClassConstants.DragHighlite : StyleClassConstants.FirstLastMarkersOption);
            writer.AddAttribute(HtmlTextWriterAttribute.Class, cssClass);
            RunBot.AddXAttribute(writer, ClientAttributeNoWalk, "1");
            writer.RenderBeginTag(HtmlTextWriterTag.Ul);

            cssClass = StyleBot.GetCssClassAttribute(_dataTree.NodeSettings.HolderCssClass, IsAppliedDragDropCss ? StyleClassConstants.DragHover : StyleClassConstants.FirstLastMarkersHover);
            writer.AddAttribute(HtmlTextWriterAttribute.Class, cssClass);
            writer.RenderBeginTag(HtmlTextWriterTag.Li);

            // A tabindex of -1 keeps the template anchor out of the keyboard tab order.
            writer.AddAttribute(HtmlTextWriterAttribute.Tabindex, "-1");
            writer.RenderBeginTag(HtmlTextWriterTag.A);
            // The literal "${Text}" is written as the anchor text, so each node built on the
            // client fills in its own text here; the server never writes node text.
            writer.Write("${Text}"); // when its database-driven (there's no Node info) it will be null, so we need to put this templated text
            writer.RenderEndTag();

            // The end tags close the li, then the ul, which is the reverse of the order they were
            // opened.
            writer.RenderEndTag();
            writer.RenderEndTag();
        }
    }
}
