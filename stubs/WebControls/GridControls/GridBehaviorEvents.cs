// Stands in for the grid's behavior events: the points of its XSL rendering where behaviors add their markup, and the client row template.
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

		/// <summary>
		/// Lets the behaviors write the cells before a header row's captions.
		/// </summary>
		public void OnBeforeHeaderCaptionsXslRender(object sender, RenderingXslEventArgs e)
		{
			if (this.BeforeHeaderCaptionsXslRender != null)
				this.BeforeHeaderCaptionsXslRender(sender, e);
		}

		/// <summary>
		/// Lets the behaviors write the cells before a record's items.
		/// </summary>
		public void OnBeforeRecordItemsXslRender(object sender, RenderingRowSelectorXslEventArgs e)
		{
			if (this.BeforeRecordItemsXslRender != null)
				this.BeforeRecordItemsXslRender(sender, e);
		}

		/// <summary>
		/// Lets the behaviors write the cells before a footer row's captions.
		/// </summary>
		public void OnBeforeFooterCaptionsXslRender(object sender, RenderingXslEventArgs e)
		{
			if (this.BeforeFooterCaptionsXslRender != null)
				this.BeforeFooterCaptionsXslRender(sender, e);
		}

		/// <summary>
		/// Lets the behaviors add their templates to the XSL.
		/// </summary>
		public void OnCreateCustomTemplates(object sender, RenderingXslEventArgs e)
		{
			if (this.CreateCustomTemplates != null)
				this.CreateCustomTemplates(sender, e);
		}

		/// <summary>
		/// Lets the behaviors give their parts of the row template the client renders rows from.
		/// </summary>
		public void OnClientRowTemplateGenerating(object sender, RowTemplateEventArgs e)
		{
			if (this.ClientRowTemplateGenerating != null)
				this.ClientRowTemplateGenerating(sender, e);
		}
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
