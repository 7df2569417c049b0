// Stands in for the absent web menu control: an item with its text, target, look and sub-items.
using System.ComponentModel;
using Infragistics.WebUI.Shared;

namespace Infragistics.WebUI.UltraWebNavigator
{
	/// <summary>
	/// A menu item: the text and target it shows, its look, and the items of its sub-menu. An item
	/// knows the collection it is in: its index there, the item owning it and its level.
	/// </summary>
	public class Item
	{
		private readonly Items items;
		private readonly ItemImages images = new ItemImages();
		private Infragistics.WebUI.Shared.Style style;

		public Item()
		{
			this.items = new Items(this);
		}

		public Item(string text, string targetUrl)
			: this()
		{
			this.Text = text;
			this.TargetUrl = targetUrl;
		}

		#region Properties

		[DefaultValue("")]
		public string Text { get; set; } = string.Empty;

		[DefaultValue("")]
		public string TargetUrl { get; set; } = string.Empty;

		[DefaultValue("")]
		public string TargetFrame { get; set; } = string.Empty;

		[DefaultValue("")]
		public string ToolTip { get; set; } = string.Empty;

		[DefaultValue("")]
		public string AccessKey { get; set; } = string.Empty;

		[DefaultValue(false)]
		public bool CheckBox { get; set; }

		[DefaultValue(false)]
		public bool Checked { get; set; }

		[DefaultValue(true)]
		public bool Enabled { get; set; } = true;

		[DefaultValue(false)]
		public bool Hidden { get; set; }

		/// <summary>
		/// Whether the item is a separator line rather than a choice.
		/// </summary>
		[DefaultValue(false)]
		public bool Separator { get; set; }

		[DefaultValue("")]
		public string CssClass { get; set; } = string.Empty;

		[DefaultValue("")]
		public string HoverClass { get; set; } = string.Empty;

		[DefaultValue("")]
		public string HiliteClass { get; set; } = string.Empty;

		[DefaultValue("")]
		public string IslandClass { get; set; } = string.Empty;

		[DefaultValue("")]
		public string ImageUrl { get; set; } = string.Empty;

		[DefaultValue("")]
		public string HoverImageUrl { get; set; } = string.Empty;

		public ItemImages Images
		{
			get { return this.images; }
		}

		[Browsable(false)]
		public object DataKey { get; set; }

		[Browsable(false)]
		public object Tag { get; set; }

		public Infragistics.WebUI.Shared.Style Style
		{
			get { return this.style ?? (this.style = new Infragistics.WebUI.Shared.Style()); }
			set { this.style = value; }
		}

		/// <summary>
		/// The items of the item's sub-menu.
		/// </summary>
		[Browsable(false)]
		public Items Items
		{
			get { return this.items; }
		}

		/// <summary>
		/// The collection the item is in.
		/// </summary>
		[Browsable(false)]
		public Items Parent { get; internal set; }

		/// <summary>
		/// The item whose sub-menu holds this item; null for a top item.
		/// </summary>
		[Browsable(false)]
		public Item Owner
		{
			get { return this.Parent == null ? null : this.Parent.Owner; }
		}

		[Browsable(false)]
		public int Index
		{
			get { return this.Parent == null ? -1 : this.Parent.IndexOf(this); }
		}

		/// <summary>
		/// The depth of the item: 0 for a top item.
		/// </summary>
		[Browsable(false)]
		public int Level
		{
			get { return this.Owner == null ? 0 : this.Owner.Level + 1; }
		}

		#endregion Properties
	}
}
