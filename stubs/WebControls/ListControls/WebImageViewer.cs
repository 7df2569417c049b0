// Stands in for the image viewer: its image items, made from a data source through its binding manager, rendered as images between its header and footer, horizontally or vertically.
using System;
using System.ComponentModel;
using System.Web.UI;
using System.Web.UI.WebControls;
using Infragistics.Web.UI.Framework;
using Infragistics.Web.UI.Framework.Data;

namespace Infragistics.Web.UI.ListControls
{
	public class WebImageViewer : ControlMain
	{
		private ImageItemCollection _items;
		private ImageItemBinding _imageItemBinding;
		private object _dataSource;
		private ImageViewerCaption _header;
		private ImageViewerCaption _footer;

		[PersistenceMode(PersistenceMode.InnerProperty)]
		public ImageViewerCaption Header
		{
			get { return _header ?? (_header = new ImageViewerCaption()); }
		}

		[PersistenceMode(PersistenceMode.InnerProperty)]
		public ImageViewerCaption Footer
		{
			get { return _footer ?? (_footer = new ImageViewerCaption()); }
		}

		/// <summary>
		/// Whether moving past the last image comes back to the first.
		/// </summary>
		[DefaultValue(true)]
		public bool WrapAround
		{
			get { return this.RunBot.GetValue("WrapAround", true); }
			set { this.RunBot.SetValue("WrapAround", value); }
		}

		[DefaultValue(Orientation.Horizontal)]
		public Orientation Orientation
		{
			get { return this.RunBot.GetValue("Orientation", Orientation.Horizontal); }
			set { this.RunBot.SetValue("Orientation", value); }
		}

		/// <summary>
		/// Raised for each item made from a record.
		/// </summary>
		public event EventHandler<ImageItemEventArgs> ItemBound;

		[PersistenceMode(PersistenceMode.InnerProperty)]
		public ImageItemCollection Items
		{
			get
			{
				if (_items == null)
				{
					_items = new ImageItemCollection();
					if (this.IsTrackingViewState)
						((IStateManager)_items).TrackViewState();
				}
				return _items;
			}
		}

		/// <summary>
		/// Which fields of a record give an item's image, link and texts.
		/// </summary>
		[PersistenceMode(PersistenceMode.InnerProperty)]
		public ImageItemBinding ImageItemBinding
		{
			get
			{
				if (_imageItemBinding == null)
					_imageItemBinding = new ImageItemBinding();
				return _imageItemBinding;
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public object DataSource
		{
			get { return _dataSource; }
			set { _dataSource = value; }
		}

		[DefaultValue("")]
		public string DataMember
		{
			get { return this.RunBot.GetValue("DataMember", string.Empty); }
			set { this.RunBot.SetValue("DataMember", value); }
		}

		private static readonly object SelectedIndexChangedKey = new object();

		/// <summary>
		/// Raised on the server when the selected image changed on the client.
		/// </summary>
		public event EventHandler SelectedIndexChanged
		{
			add { this.Events.AddHandler(SelectedIndexChangedKey, value); }
			remove { this.Events.RemoveHandler(SelectedIndexChangedKey, value); }
		}

		/// <summary>
		/// Whether a server handler waits for the selected image to change, so that selecting
		/// posts back.
		/// </summary>
		[Browsable(false)]
		public bool HasSelectedIndexChanged
		{
			get { return this.Events[SelectedIndexChangedKey] != null; }
		}

		[PersistenceMode(PersistenceMode.InnerProperty)]
		public ImageViewerClientEvents ClientEvents
		{
			get { return (ImageViewerClientEvents)this.GetClientEventsObject(); }
		}

		/// <summary>
		/// Makes the items, one per record of the data source.
		/// </summary>
		public override void DataBind()
		{
			this.OnDataBinding(EventArgs.Empty);
			new ImageViewerDataBindingManager(this).DataBind(DataBindingManager.ResolveDataSource(_dataSource, this.DataMember));
		}

		internal CollectionUIObject CallCreateItem()
		{
			return new ImageItem();
		}

		internal void CallOnItemBound(ImageItemEventArgs e)
		{
			EventHandler<ImageItemEventArgs> handler = this.ItemBound;
			if (handler != null)
				handler(this, e);
		}

		protected override ClientEventsBase CreateClientEvents()
		{
			return new ImageViewerClientEvents(this, this.IsTrackingViewState);
		}

		protected override object SaveAdditionalViewState()
		{
			return _items == null ? null : ((IStateManager)_items).SaveViewState();
		}

		protected override void LoadAdditionalViewState(object savedState)
		{
			((IStateManager)this.Items).LoadViewState(savedState);
		}

		protected override void TrackViewState()
		{
			base.TrackViewState();
			if (_items != null)
				((IStateManager)_items).TrackViewState();
		}

		protected override RunBot CreateRunBot()
		{
			return new ImageViewerBot(this);
		}

		protected override RendererBase CreateRenderer()
		{
			return new ImageViewerRenderer();
		}

		/// <summary>
		/// Renders the header, the items as images (each in its link when it has one; one under
		/// another when vertical) and the footer.
		/// </summary>
		private class ImageViewerRenderer : RendererBase
		{
			protected internal override void RenderContents(HtmlTextWriter writer)
			{
				WebImageViewer viewer = (WebImageViewer)this.Control;
				writer.AddAttribute(HtmlTextWriterAttribute.Id, viewer.ClientID);
				writer.AddAttribute(HtmlTextWriterAttribute.Class, this.StyleBot.GetStyleClassString(0));
				this.AddStyleAttributeToRender(writer);
				this.AddXAttribute(writer, "wrap", viewer.WrapAround ? "1" : "0");
				writer.RenderBeginTag(HtmlTextWriterTag.Div);
				this.RenderCaption(writer, viewer.Header, 1);
				writer.AddAttribute(HtmlTextWriterAttribute.Class, this.StyleBot.GetStyleClassString(3));
				writer.RenderBeginTag(HtmlTextWriterTag.Div);
				foreach (ImageItem item in viewer.Items)
				{
					if (viewer.Orientation == Orientation.Vertical)
						writer.RenderBeginTag(HtmlTextWriterTag.Div);
					if (item.NavigateUrl.Length > 0)
					{
						writer.AddAttribute(HtmlTextWriterAttribute.Href, viewer.ResolveClientUrl(item.NavigateUrl));
						writer.RenderBeginTag(HtmlTextWriterTag.A);
					}
					writer.AddAttribute(HtmlTextWriterAttribute.Class, this.StyleBot.GetStyleClassString(4));
					writer.AddAttribute(HtmlTextWriterAttribute.Src, viewer.ResolveClientUrl(item.ImageUrl));
					writer.AddAttribute(HtmlTextWriterAttribute.Alt, item.AltText);
					if (item.ToolTip.Length > 0)
						writer.AddAttribute(HtmlTextWriterAttribute.Title, item.ToolTip);
					writer.RenderBeginTag(HtmlTextWriterTag.Img);
					writer.RenderEndTag();
					if (item.NavigateUrl.Length > 0)
						writer.RenderEndTag();
					if (viewer.Orientation == Orientation.Vertical)
						writer.RenderEndTag();
				}
				writer.RenderEndTag();
				this.RenderCaption(writer, viewer.Footer, 2);
				writer.RenderEndTag();
			}

			private void RenderCaption(HtmlTextWriter writer, ImageViewerCaption caption, int role)
			{
				if (!caption.Visible)
					return;
				writer.AddAttribute(HtmlTextWriterAttribute.Class, this.StyleBot.GetStyleClassString(role));
				writer.RenderBeginTag(HtmlTextWriterTag.Div);
				writer.WriteEncodedText(caption.Text);
				writer.RenderEndTag();
			}
		}
	}
}
