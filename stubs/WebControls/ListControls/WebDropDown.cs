// Stands in for the drop-down control: its items (declared or bound through its binding manager) and templates, the size of its drop-down container, whether a value change posts back, and the postback settings of its client events.
using System.Collections;
using System.Globalization;
using System.ComponentModel;
using System.Web.UI;
using System.Web.UI.WebControls;
using Infragistics.Web.UI.Framework;
using Infragistics.Web.UI.Framework.Data;
using DataBinding = Infragistics.Web.UI.Framework.Data.DataBinding;

namespace Infragistics.Web.UI.ListControls
{
	[Designer("Infragistics.Web.UI.Design.DropDownDesigner, " + AssemblyRef.DESIGN)]
	public class WebDropDown : ListControl
	{
		private DropDownAutoPostBackFlags _autoPostBackFlags;
		private DropDownItemCollection _items;
		private DropDownItemBinding _itemBinding;
		private ItemTemplateCollection _templates;
		private DropDownDataBindingManager _dataBindingManager;

		[PersistenceMode(PersistenceMode.InnerProperty)]
		public DropDownItemCollection Items
		{
			get { return _items ?? (_items = new DropDownItemCollection()); }
		}

		/// <summary>
		/// The fields the bound items' text and value come from.
		/// </summary>
		[PersistenceMode(PersistenceMode.InnerProperty)]
		public DropDownItemBinding DropDownItemBinding
		{
			get { return _itemBinding ?? (_itemBinding = new DropDownItemBinding(this)); }
		}

		public override DataBinding ItemBinding
		{
			get { return this.DropDownItemBinding; }
		}

		[PersistenceMode(PersistenceMode.InnerProperty)]
		public ItemTemplateCollection Templates
		{
			get { return _templates ?? (_templates = new ItemTemplateCollection()); }
		}

		/// <summary>
		/// The manager making the items from the records.
		/// </summary>
		[Browsable(false)]
		public DropDownDataBindingManager DataBindingManager
		{
			get { return _dataBindingManager ?? (_dataBindingManager = new DropDownDataBindingManager(this)); }
		}

		/// <summary>
		/// The template of each item; an item of its own template shows that.
		/// </summary>
		[Browsable(false)]
		[PersistenceMode(PersistenceMode.InnerProperty)]
		[TemplateContainer(typeof(TemplateContainer))]
		public ITemplate ItemTemplate { get; set; }

		[Browsable(false)]
		[PersistenceMode(PersistenceMode.InnerProperty)]
		[TemplateContainer(typeof(TemplateContainer))]
		public ITemplate DataLoadingTemplate { get; set; }

		[Browsable(false)]
		[PersistenceMode(PersistenceMode.InnerProperty)]
		[TemplateContainer(typeof(TemplateContainer))]
		public ITemplate HeaderTemplate { get; set; }

		[Browsable(false)]
		[PersistenceMode(PersistenceMode.InnerProperty)]
		[TemplateContainer(typeof(TemplateContainer))]
		public ITemplate FooterTemplate { get; set; }

		/// <summary>
		/// Raised as each item is bound.
		/// </summary>
		public event DropDownItemBoundEventHandler ItemBound;

		internal DropDownItem CallCreateItem()
		{
			return new DropDownItem();
		}

		internal void CallOnItemBound(DropDownItemBoundEventArgs e)
		{
			if (this.ItemBound != null)
				this.ItemBound(this, e);
		}

		/// <summary>
		/// Makes an item of each record (the record's own item).
		/// </summary>
		protected override void PerformDataBinding(IEnumerable data)
		{
			base.PerformDataBinding(data);
			ArrayList items = new ArrayList();
			foreach (DataRecord record in this.Records)
				items.Add(record.DataItem);
			this.DataBindingManager.DataBind(items);
		}

		/// <summary>
		/// The height of the container the items drop down in.
		/// </summary>
		[DefaultValue(typeof(Unit), "")]
		public Unit DropDownContainerHeight
		{
			get { return this.RunBot.GetValue("DropDownContainerHeight", Unit.Empty); }
			set { this.RunBot.SetValue("DropDownContainerHeight", value.IsEmpty ? (object)null : value); }
		}

		/// <summary>
		/// The width of the container the items drop down in.
		/// </summary>
		[DefaultValue(typeof(Unit), "")]
		public Unit DropDownContainerWidth
		{
			get { return this.RunBot.GetValue("DropDownContainerWidth", Unit.Empty); }
			set { this.RunBot.SetValue("DropDownContainerWidth", value.IsEmpty ? (object)null : value); }
		}

		/// <summary>
		/// Whether a value change always posts back.
		/// </summary>
		[DefaultValue(false)]
		public bool AutoPostBack
		{
			get { return this.RunBot.GetValue("AutoPostBack", false); }
			set { this.RunBot.SetValue("AutoPostBack", value); }
		}

		[PersistenceMode(PersistenceMode.InnerProperty)]
		public DropDownAutoPostBackFlags AutoPostBackFlags
		{
			get
			{
				if (_autoPostBackFlags == null)
					_autoPostBackFlags = new DropDownAutoPostBackFlags(this.IsTrackingViewState);
				return _autoPostBackFlags;
			}
		}

		[PersistenceMode(PersistenceMode.InnerProperty)]
		public DropDownClientEvents ClientEvents
		{
			get { return (DropDownClientEvents)this.GetClientEventsObject(); }
		}

		protected override ClientEventsBase CreateClientEvents()
		{
			return new DropDownClientEvents(this, this.IsTrackingViewState);
		}

		protected override RunBot CreateRunBot()
		{
			return new DropDownBot(this);
		}

		protected override RendererBase CreateRenderer()
		{
			return new DropDownRenderer();
		}

		/// <summary>
		/// Renders the drop-down's element holding its button and its items' texts in the
		/// container, at the container's size.
		/// </summary>
		private class DropDownRenderer : RendererBase
		{
			protected internal override void RenderContents(HtmlTextWriter writer)
			{
				WebDropDown dropDown = (WebDropDown)this.Control;
				writer.AddAttribute(HtmlTextWriterAttribute.Id, dropDown.ClientID);
				writer.AddAttribute(HtmlTextWriterAttribute.Class, this.StyleBot.GetStyleClassString(0));
				this.AddStyleAttributeToRender(writer);
				writer.RenderBeginTag(HtmlTextWriterTag.Div);
				writer.AddAttribute(HtmlTextWriterAttribute.Class, this.StyleBot.GetStyleClassString(1));
				writer.RenderBeginTag(HtmlTextWriterTag.Span);
				writer.RenderEndTag();
				writer.AddAttribute(HtmlTextWriterAttribute.Class, this.StyleBot.GetStyleClassString(2));
				if (!dropDown.DropDownContainerHeight.IsEmpty)
					writer.AddStyleAttribute(HtmlTextWriterStyle.Height, dropDown.DropDownContainerHeight.ToString(CultureInfo.InvariantCulture));
				if (!dropDown.DropDownContainerWidth.IsEmpty)
					writer.AddStyleAttribute(HtmlTextWriterStyle.Width, dropDown.DropDownContainerWidth.ToString(CultureInfo.InvariantCulture));
				writer.RenderBeginTag(HtmlTextWriterTag.Ul);
				foreach (DropDownItem item in dropDown.Items)
				{
					writer.RenderBeginTag(HtmlTextWriterTag.Li);
					writer.WriteEncodedText(item.Text);
					writer.RenderEndTag();
				}
				writer.RenderEndTag();
				writer.RenderEndTag();
			}
		}
	}
}
