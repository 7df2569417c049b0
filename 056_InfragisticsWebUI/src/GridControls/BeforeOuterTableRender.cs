/*
 * Event-argument types that pass rendering handles to handlers. One exposes the HtmlTextWriter
 * given at construction. The other pairs an XmlTextWriter with a filter-item XML rendering
 * function.
 */
using System;
using System.Web.UI;
using System.Xml;
using Infragistics.Web.UI.GridControls;



namespace Infragistics.Web.UI.GridControls
{
    public class BeforeOuterTableRenderEventArgs : EventArgs
    {
        private HtmlTextWriter _writer;

        public BeforeOuterTableRenderEventArgs( HtmlTextWriter writer )
        {
            _writer = writer;
        }

        public HtmlTextWriter Writer
        {
            get { return _writer; }
        }
    }


	public class FilterItemMatchTemplateEventArgs : XslRenderingEventArgs
    {
        private GridBehaviorEvents.RenderFilterItemXml _renderFilterItemXml;

        /// <summary>
        /// The XmlTextWriter goes to the XslRenderingEventArgs base constructor. Only the render
        /// function is kept here, and it is exposed read-only through RenderFilterItemXml.
        /// </summary>
        public FilterItemMatchTemplateEventArgs( XmlTextWriter writer, GridBehaviorEvents.RenderFilterItemXml itemXmlRenderFunction )
			: base( writer )
		{
            _renderFilterItemXml = itemXmlRenderFunction;
        }

        public GridBehaviorEvents.RenderFilterItemXml RenderFilterItemXml
        {
            get { return _renderFilterItemXml; }
        }
    }
}
