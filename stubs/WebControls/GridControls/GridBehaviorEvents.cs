// Stands in for the grid's behavior events: the points of its XSL rendering where behaviors add their markup, and the client row template (the stand-in renders no XSL, so none is raised).
using System;
using System.Xml;

namespace Infragistics.Web.UI.GridControls
{
	/// <summary>
	/// The events a grid raises as it writes its rendering XSL, which behaviors handle to add
	/// their cells and templates.
	/// </summary>
	public class GridBehaviorEvents
	{
		public delegate void BeforeHeaderCaptionsXslRenderHandler(object sender, RenderingXslEventArgs e);
		public delegate void BeforeRecordItemsXslRenderHandler(object sender, RenderingRowSelectorXslEventArgs e);
		public delegate void BeforeFooterCaptionsXslRenderHandler(object sender, RenderingXslEventArgs e);
		public delegate void CreateCustomTemplateHandler(object sender, RenderingXslEventArgs e);
		public delegate void RowTemplateEventHandler(object sender, RowTemplateEventArgs e);
		public delegate void RenderFilterItemXml(XmlTextWriter writer, object item);

		public event BeforeHeaderCaptionsXslRenderHandler BeforeHeaderCaptionsXslRender;
		public event BeforeRecordItemsXslRenderHandler BeforeRecordItemsXslRender;
		public event BeforeFooterCaptionsXslRenderHandler BeforeFooterCaptionsXslRender;
		public event CreateCustomTemplateHandler CreateCustomTemplates;
		public event RowTemplateEventHandler ClientRowTemplateGenerating;
	}

	/// <summary>
	/// The XSL writer of a rendering step.
	/// </summary>
	public class XslRenderingEventArgs : EventArgs
	{
		private readonly XmlTextWriter _writer;

		public XslRenderingEventArgs(XmlTextWriter writer)
		{
			_writer = writer;
		}

		public XmlTextWriter Writer
		{
			get { return _writer; }
		}
	}

	public class RenderingXslEventArgs : XslRenderingEventArgs
	{
		public RenderingXslEventArgs(XmlTextWriter writer)
			: base(writer)
		{
		}
	}

	/// <summary>
	/// A record's rendering step, with the css class of its row selector.
	/// </summary>
	public class RenderingRowSelectorXslEventArgs : RenderingXslEventArgs
	{
		private string _cssClass = string.Empty;

		public RenderingRowSelectorXslEventArgs(XmlTextWriter writer)
			: base(writer)
		{
		}

		public string CssClass
		{
			get { return _cssClass; }
			set { _cssClass = value ?? string.Empty; }
		}
	}

	/// <summary>
	/// The parts of the client row template the behaviors give.
	/// </summary>
	public class RowTemplateEventArgs : EventArgs
	{
		private string _rowSelectorTemplate = string.Empty;

		public string RowSelectorTemplate
		{
			get { return _rowSelectorTemplate; }
			set { _rowSelectorTemplate = value ?? string.Empty; }
		}
	}
}
