using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Web.UI;
using System.Web.UI.WebControls;
using Infragistics.Web.UI.Framework;

namespace Infragistics.Web.UI.EditorControls
{
	#region WebRating

	/// <summary>
	/// A rating: a row (or column) of images, filled up to the Value. A click on the client sets a
	/// new value, which the page posts back as the rating's additional client state ("value|rated");
	/// the server then raises Rated with the new and the old value.
	/// </summary>
	[ParseChildren(true)]
	[PersistChildren(false)]
	[ToolboxData("<{0}:WebRating runat=\"server\"></{0}:WebRating>")]
	public class WebRating : ControlMain
	{
		#region Members

		private const string ValueID = "Value";
		private const string MinimumValueID = "Min";
		private const string ItemCountID = "Count";
		private const string OrientationID = "Orient";
		private const string FillDirectionID = "Fill";
		private const string ImageWidthID = "ImgW";
		private const string ImageHeightID = "ImgH";
		private const string EnableAnimationsID = "Anim";
		private const string EnableFocusOnClickID = "Focus";
		private const string EnableHtml5RenderingID = "Html5";

		private static readonly object RatedEvent = new object();

		private RatingAutoPostBackFlags _autoPostBackFlags;
		private RatingImage _ratingImage;
		private WebRatingImageCollection _customImages;

		#endregion // Members

		#region Value

		/// <summary>
		/// The rating.
		/// </summary>
		[DefaultValue(0.0)]
		public double Value
		{
			get { return this.RunBot.GetValue(ValueID, 0.0); }
			set { this.RunBot.SetValue(ValueID, value); }
		}

		/// <summary>
		/// The value before the first image; each image adds one to it.
		/// </summary>
		[DefaultValue(0.0)]
		public double MinimumValue
		{
			get { return this.RunBot.GetValue(MinimumValueID, 0.0); }
			set { this.RunBot.SetValue(MinimumValueID, value); }
		}

		/// <summary>
		/// The number of images, when there are no custom images.
		/// </summary>
		[DefaultValue(5)]
		public int ItemCount
		{
			get { return this.RunBot.GetValue(ItemCountID, 5); }
			set { this.RunBot.SetValue(ItemCountID, value); }
		}

		#endregion // Value

		#region Appearance

		[DefaultValue(Orientation.Horizontal)]
		public Orientation Orientation
		{
			get { return this.RunBot.GetValue(OrientationID, Orientation.Horizontal); }
			set { this.RunBot.SetValue(OrientationID, value); }
		}

		/// <summary>
		/// The side the images fill from.
		/// </summary>
		[DefaultValue(RatingFillDirection.LeftToRight)]
		public RatingFillDirection FillDirection
		{
			get { return this.RunBot.GetValue(FillDirectionID, RatingFillDirection.LeftToRight); }
			set { this.RunBot.SetValue(FillDirectionID, value); }
		}

		[DefaultValue(typeof(Unit), "16px")]
		public Unit ImageWidth
		{
			get { return this.RunBot.GetValue(ImageWidthID, Unit.Pixel(16)); }
			set { this.RunBot.SetValue(ImageWidthID, value); }
		}

		[DefaultValue(typeof(Unit), "16px")]
		public Unit ImageHeight
		{
			get { return this.RunBot.GetValue(ImageHeightID, Unit.Pixel(16)); }
			set { this.RunBot.SetValue(ImageHeightID, value); }
		}

		[DefaultValue(true)]
		public bool EnableAnimations
		{
			get { return this.RunBot.GetValue(EnableAnimationsID, true); }
			set { this.RunBot.SetValue(EnableAnimationsID, value); }
		}

		[DefaultValue(true)]
		public bool EnableFocusOnClick
		{
			get { return this.RunBot.GetValue(EnableFocusOnClickID, true); }
			set { this.RunBot.SetValue(EnableFocusOnClickID, value); }
		}

		/// <summary>
		/// Whether the images are drawn by style sheets rather than image elements.
		/// </summary>
		[DefaultValue(DefaultableBoolean.NotSet)]
		public DefaultableBoolean EnableHtml5Rendering
		{
			get { return this.RunBot.GetValue(EnableHtml5RenderingID, DefaultableBoolean.NotSet); }
			set { this.RunBot.SetValue(EnableHtml5RenderingID, value); }
		}

		[Browsable(false)]
		public bool EnableHtml5RenderingResolved
		{
			get { return this.EnableHtml5Rendering == DefaultableBoolean.True; }
		}

		/// <summary>
		/// The css classes and tool tip format of the images.
		/// </summary>
		[PersistenceMode(PersistenceMode.InnerProperty)]
		public RatingImage RatingImage
		{
			get
			{
				if (_ratingImage == null)
				{
					_ratingImage = new RatingImage();
					if (this.IsTrackingViewState)
						((IStateManager)_ratingImage).TrackViewState();
				}
				return _ratingImage;
			}
		}

		/// <summary>
		/// Images of their own, each with its value; when there are any, they replace ItemCount.
		/// </summary>
		[PersistenceMode(PersistenceMode.InnerProperty)]
		public WebRatingImageCollection CustomImages
		{
			get
			{
				if (_customImages == null)
				{
					_customImages = new WebRatingImageCollection(this);
					if (this.IsTrackingViewState)
						((IStateManager)_customImages).TrackViewState();
				}
				return _customImages;
			}
		}

		[Browsable(false)]
		public bool IsCustom
		{
			get { return _customImages != null && _customImages.Count > 0; }
		}

		/// <summary>
		/// The value each image stands for, in order.
		/// </summary>
		internal double[] ItemValues()
		{
			if (this.IsCustom)
			{
				double[] custom = new double[this.CustomImages.Count];
				for (int i = 0; i < custom.Length; i++)
					custom[i] = this.CustomImages[i].CalculatedValue;
				return custom;
			}
			double[] values = new double[Math.Max(0, this.ItemCount)];
			for (int i = 0; i < values.Length; i++)
				values[i] = this.MinimumValue + i + 1;
			return values;
		}

		#endregion // Appearance

		#region Postback

		[PersistenceMode(PersistenceMode.InnerProperty)]
		public RatingAutoPostBackFlags AutoPostBackFlags
		{
			get
			{
				if (_autoPostBackFlags == null)
					_autoPostBackFlags = new RatingAutoPostBackFlags(this.IsTrackingViewState);
				return _autoPostBackFlags;
			}
		}

		[PersistenceMode(PersistenceMode.InnerProperty)]
		public RatingClientEvents ClientEvents
		{
			get { return (RatingClientEvents)this.GetClientEventsObject(); }
		}

		/// <summary>
		/// Raised when a posted rating changed the value.
		/// </summary>
		public event RatingRatedEventHandler Rated
		{
			add { this.Events.AddHandler(RatedEvent, value); }
			remove { this.Events.RemoveHandler(RatedEvent, value); }
		}

		protected internal virtual void OnRated(RatingRatedEventArgs e)
		{
			RatingRatedEventHandler handler = (RatingRatedEventHandler)this.Events[RatedEvent];
			if (handler != null)
				handler(this, e);
		}

		#endregion // Postback

		#region ControlMain

		protected override RunBot CreateRunBot()
		{
			return new RatingBot(this);
		}

		protected override RendererBase CreateRenderer()
		{
			return new RatingRenderer();
		}

		protected override ClientEventsBase CreateClientEvents()
		{
			return new RatingClientEvents(this, this.IsTrackingViewState);
		}

		protected override void TrackViewState()
		{
			base.TrackViewState();
			((IStateManager)this.AutoPostBackFlags).TrackViewState();
			((IStateManager)this.RatingImage).TrackViewState();
			((IStateManager)this.CustomImages).TrackViewState();
		}

		protected override object SaveAdditionalViewState()
		{
			object[] state = { ((IStateManager)this.AutoPostBackFlags).SaveViewState(), ((IStateManager)this.RatingImage).SaveViewState(), ((IStateManager)this.CustomImages).SaveViewState() };
			return state[0] == null && state[1] == null && state[2] == null ? null : state;
		}

		protected override void LoadAdditionalViewState(object savedState)
		{
			object[] state = (object[])savedState;
			((IStateManager)this.AutoPostBackFlags).LoadViewState(state[0]);
			((IStateManager)this.RatingImage).LoadViewState(state[1]);
			((IStateManager)this.CustomImages).LoadViewState(state[2]);
		}

		#endregion // ControlMain
	}

	#endregion // WebRating

	#region Images

	/// <summary>
	/// The css classes and tool tip format of the rating's images.
	/// </summary>
	public class RatingImage : RatingBaseImage
	{
		protected internal override string FullAddress
		{
			get { return "RatingImage"; }
		}
	}

	/// <summary>
	/// The rating's own images, each with the value it stands for.
	/// </summary>
	public class WebRatingImageCollection : ObjectCollection
	{
		private readonly WebRating _owner;

		public WebRatingImageCollection(WebRating owner)
		{
			_owner = owner;
		}

		/// <summary>
		/// The rating the images are of.
		/// </summary>
		public WebControl Owner
		{
			get { return _owner; }
		}

		public new RatingImageItem this[int index]
		{
			get { return (RatingImageItem)this.InnerList[index]; }
		}

		public void Add(RatingImageItem item)
		{
			this.InternalAdd(item);
		}

		protected internal override ICollectionObject CreateCollectionObject(string objectType)
		{
			return new RatingImageItem();
		}

		/// <summary>
		/// The tool tip of each image (its format with its value), in the order the images fill.
		/// </summary>
		public string[] ToolTips(RatingFillDirection fillDirection)
		{
			string[] tips = new string[this.Count];
			for (int i = 0; i < tips.Length; i++)
				tips[i] = string.Format(CultureInfo.CurrentCulture, this[i].ToolTipFormat ?? "{0}", this[i].CalculatedValue);
			if (fillDirection == RatingFillDirection.RightToLeft)
				Array.Reverse(tips);
			return tips;
		}

		/// <summary>
		/// The value of each image.
		/// </summary>
		public double[] Values
		{
			get
			{
				double[] values = new double[this.Count];
				for (int i = 0; i < values.Length; i++)
					values[i] = this[i].CalculatedValue;
				return values;
			}
		}

		/// <summary>
		/// The css class of each image in state, for an enabled or a disabled rating.
		/// </summary>
		public string[] CssClasses(ItemState state, bool enabled)
		{
			string[] classes = new string[this.Count];
			for (int i = 0; i < classes.Length; i++)
			{
				RatingImageItem item = this[i];
				switch (state)
				{
					case ItemState.Selected:
						classes[i] = enabled ? item.SelectedImageCssClass : item.DisabledSelectedImageCssClass;
						break;
					case ItemState.Hovered:
						classes[i] = item.HoveredImageCssClass;
						break;
					default:
						classes[i] = enabled ? item.ImageCssClass : item.DisabledImageCssClass;
						break;
				}
			}
			return classes;
		}
	}

	#endregion // Images

	#region Rendering

	/// <summary>
	/// Renders the rating: its element holding one span per image, each marked with its value and
	/// showing the selected image up to the Value, the empty image after.
	/// </summary>
	internal class RatingRenderer : RendererBase
	{
		protected internal override void RenderContents(HtmlTextWriter writer)
		{
			WebRating rating = (WebRating)this.Control;
			string cssClass = this.StyleBot.GetStyleClassString(RatingStyles.Container);
			if (!rating.Enabled)
				cssClass = StyleBot.GetCssClassAttribute(cssClass, this.StyleBot.GetStyleClassString(RatingStyles.ControlDisabled));
			writer.AddAttribute(HtmlTextWriterAttribute.Id, rating.ClientID);
			writer.AddAttribute(HtmlTextWriterAttribute.Class, cssClass);
			this.AddXAttribute(writer, "val", rating.Value.ToString(CultureInfo.InvariantCulture));
			if (rating.ToolTip.Length > 0)
				writer.AddAttribute(HtmlTextWriterAttribute.Title, rating.ToolTip);
			if (rating.TabIndex != 0)
				writer.AddAttribute(HtmlTextWriterAttribute.Tabindex, rating.TabIndex.ToString(CultureInfo.InvariantCulture));
			this.AddStyleAttributeToRender(writer);
			writer.RenderBeginTag(HtmlTextWriterTag.Div);

			bool vertical = rating.Orientation == Orientation.Vertical;
			double[] values = rating.ItemValues();
			List<int> order = new List<int>();
			for (int i = 0; i < values.Length; i++)
				order.Add(i);
			if (rating.FillDirection == RatingFillDirection.RightToLeft)
				order.Reverse();
			foreach (int i in order)
			{
				string selectedClass = this.ImageClass(rating, i, true), emptyClass = this.ImageClass(rating, i, false);
				writer.AddAttribute(HtmlTextWriterAttribute.Class, this.StyleBot.GetStyleClassString(vertical ? RatingStyles.SelectedContainerVert : RatingStyles.SelectedContainerHorz));
				this.AddXAttribute(writer, "mkr", "item");
				this.AddXAttribute(writer, "val", values[i].ToString(CultureInfo.InvariantCulture));
				this.AddXAttribute(writer, "sc", selectedClass);
				this.AddXAttribute(writer, "ec", emptyClass);
				writer.AddAttribute(HtmlTextWriterAttribute.Title, string.Format(CultureInfo.CurrentCulture, rating.RatingImage.ToolTipFormat ?? "{0}", values[i]));
				writer.RenderBeginTag(HtmlTextWriterTag.Span);
				writer.AddAttribute(HtmlTextWriterAttribute.Class, values[i] <= rating.Value ? selectedClass : emptyClass);
				writer.AddStyleAttribute(HtmlTextWriterStyle.Width, rating.ImageWidth.ToString(CultureInfo.InvariantCulture));
				writer.AddStyleAttribute(HtmlTextWriterStyle.Height, rating.ImageHeight.ToString(CultureInfo.InvariantCulture));
				writer.AddStyleAttribute(HtmlTextWriterStyle.Display, "inline-block");
				writer.RenderBeginTag(HtmlTextWriterTag.Span);
				writer.RenderEndTag();
				writer.RenderEndTag();
				if (vertical)
					writer.WriteBreak();
			}
			writer.RenderEndTag();
		}

		/// <summary>
		/// The class of image index, selected or empty, for an enabled or disabled rating.
		/// </summary>
		private string ImageClass(WebRating rating, int index, bool selected)
		{
			string imageClass = this.StyleBot.GetStyleClassString(rating.Enabled
				? (selected ? RatingStyles.SelectedImage : RatingStyles.EmptyImage)
				: (selected ? RatingStyles.DisabledSelectedImage : RatingStyles.DisabledEmptyImage));
			if (!rating.IsCustom)
				return imageClass;
			RatingImageItem item = rating.CustomImages[index];
			return StyleBot.GetCssClassAttribute(imageClass, rating.Enabled ? (selected ? item.SelectedImageCssClass : item.ImageCssClass) : (selected ? item.DisabledSelectedImageCssClass : item.DisabledImageCssClass));
		}
	}

	#endregion // Rendering

	#region Enums, event args

	/// <summary>
	/// The style roles of the rating, in the order its bot lists them.
	/// </summary>
	public enum RatingStyles
	{
		Container,
		EmptyContainer,
		SelectedContainer,
		HoveredContainer,
		SelectedContainerHorz,
		SelectedContainerVert,
		EdgeContainer,
		EmptyImage,
		SelectedImage,
		HoveredImage,
		DisabledEmptyImage,
		DisabledSelectedImage,
		ControlDisabled
	}

	/// <summary>
	/// The state an image shows.
	/// </summary>
	public enum ItemState
	{
		Inactive = 0,
		Selected = 1,
		Hovered = 2
	}

	/// <summary>
	/// The side a rating's images fill from.
	/// </summary>
	public enum RatingFillDirection
	{
		LeftToRight = 0,
		RightToLeft = 1,

		/// <summary>
		/// A vertical rating filled from the top.
		/// </summary>
		Down = 2
	}

	/// <summary>
	/// A rating posted: the new value and the value before.
	/// </summary>
	public class RatingRatedEventArgs : EventArgs
	{
		private readonly double _newValue;
		private readonly double _oldValue;

		public RatingRatedEventArgs(double newValue, double oldValue)
		{
			_newValue = newValue;
			_oldValue = oldValue;
		}

		public double NewValue
		{
			get { return _newValue; }
		}

		public double OldValue
		{
			get { return _oldValue; }
		}
	}

	public delegate void RatingRatedEventHandler(object sender, RatingRatedEventArgs e);

	#endregion // Enums, event args
}
