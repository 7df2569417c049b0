using System.ComponentModel;
using System.Web.UI;

namespace Infragistics.Web.UI.Framework
{
	/// <summary>
	/// An image a control shows as a button, with its normal, hover and pressed images and its alt
	/// text. An image not set is the control's default image, embedded in the framework.
	/// </summary>
	public partial class ImageButton : ObjectBase
	{
		#region Constants

		/// <summary>The 'ImageUrl' property name</summary>
		protected const string ImageUrlID = "i";
		/// <summary>The 'HoverImageUrl' property name</summary>
		protected const string HoverImageUrlID = "h";
		/// <summary>The 'PressedImageUrl' property name</summary>
		protected const string PressedImageUrlID = "p";
		/// <summary>The 'AltText' property name</summary>
		protected const string AltTextID = "a";

		#endregion // Constants

		#region Members

		private readonly RunBot _runBot;
		private readonly string _mkrName;
		private readonly string _defaultAltText;
		private string _defaultImageName;
		private string _defaultHoverName;
		private string _defaultPressedName;

		#endregion // Members

		#region Constructors

		/// <summary>
		/// Creates a button of the control run by runBot.
		/// </summary>
		/// <param name="runBot">The bot of the control showing the button.</param>
		/// <param name="mkrName">The name the client finds the button under.</param>
		/// <param name="defaultAltText">The alt text while AltText is "[Default]".</param>
		public ImageButton(RunBot runBot, string mkrName, string defaultAltText)
		{
			_runBot = runBot;
			_mkrName = mkrName;
			_defaultAltText = defaultAltText;
		}

		/// <summary>
		/// Creates a button that keeps its own values only.
		/// </summary>
		protected ImageButton(bool trackViewState)
			: base(trackViewState)
		{
		}

		#endregion // Constructors

		#region Properties

		/// <summary>
		/// The bot of the control showing the button.
		/// </summary>
		protected RunBot RunBot
		{
			get { return _runBot; }
		}

		[DefaultValue("")]
		[NotifyParentProperty(true)]
		[UrlProperty]
		public virtual string ImageUrl
		{
			get { return this.GetValue(ImageUrlID, string.Empty); }
			set { this.SetValue(ImageUrlID, value); }
		}

		[DefaultValue("")]
		[NotifyParentProperty(true)]
		[UrlProperty]
		public virtual string HoverImageUrl
		{
			get { return this.GetValue(HoverImageUrlID, string.Empty); }
			set { this.SetValue(HoverImageUrlID, value); }
		}

		[DefaultValue("")]
		[NotifyParentProperty(true)]
		[UrlProperty]
		public virtual string PressedImageUrl
		{
			get { return this.GetValue(PressedImageUrlID, string.Empty); }
			set { this.SetValue(PressedImageUrlID, value); }
		}

		/// <summary>
		/// The alt text; while it is "[Default]", the control's default text (or empty).
		/// </summary>
		[DefaultValue("[Default]")]
		[NotifyParentProperty(true)]
		public virtual string AltText
		{
			get
			{
				string altText = this.GetValue(AltTextID, "[Default]");
				return altText == "[Default]" ? _defaultAltText ?? string.Empty : altText;
			}
			set { this.SetValue(AltTextID, value); }
		}

		/// <summary>
		/// The client address of the button: its marker name.
		/// </summary>
		protected internal override string FullAddress
		{
			get { return _mkrName; }
		}

		public override bool IsEmpty
		{
			get { return this.ImageUrl.Length == 0 && this.HoverImageUrl.Length == 0 && this.PressedImageUrl.Length == 0 && this.GetValue(AltTextID, "[Default]") == "[Default]"; }
		}

		#endregion // Properties

		#region Methods

		/// <summary>
		/// Sets the default images, shown while the image urls are not set.
		/// </summary>
		public void SetupDefaultImages(string imageName, string hoverName, string pressedName)
		{
			_defaultImageName = imageName;
			_defaultHoverName = hoverName;
			_defaultPressedName = pressedName;
		}

		/// <summary>
		/// The url of an image: url resolved for the page, or the default image when url is empty.
		/// </summary>
		protected string ResolveImageUrl(string url, string defaultImageName)
		{
			System.Web.UI.WebControls.WebControl control = _runBot == null ? null : _runBot.Control;
			if (!string.IsNullOrEmpty(url))
				return control == null || control.Page == null ? url : control.ResolveClientUrl(url);
			if (string.IsNullOrEmpty(defaultImageName))
				return string.Empty;
			return _runBot == null ? defaultImageName : _runBot.ImageUrl(defaultImageName);
		}

		/// <summary>
		/// The state the button renders in: "n" normal.
		/// </summary>
		protected virtual string GetCurrentState()
		{
			return "n";
		}

		protected virtual string GetRenderAltText()
		{
			return this.AltText;
		}

		protected virtual string GetRenderImageUrl()
		{
			return this.ResolveImageUrl(this.ImageUrl, _defaultImageName);
		}

		/// <summary>
		/// Sends the urls of the images the client swaps and the alt text.
		/// </summary>
		protected override void SaveClientOnlyProperties()
		{
			base.SaveClientOnlyProperties();
			this.WriteClientOnlyProperty(ImageUrlID, this.ResolveImageUrl(this.ImageUrl, _defaultImageName));
			this.WriteClientOnlyProperty(HoverImageUrlID, this.ResolveImageUrl(this.HoverImageUrl, _defaultHoverName));
			this.WriteClientOnlyProperty(PressedImageUrlID, this.ResolveImageUrl(this.PressedImageUrl, _defaultPressedName));
			this.WriteClientOnlyProperty(AltTextID, this.GetRenderAltText());
		}

		/// <summary>
		/// Renders the button's image; attributes added before the call go on it.
		/// </summary>
		public virtual void Render(HtmlTextWriter writer)
		{
			writer.AddAttribute(HtmlTextWriterAttribute.Src, this.GetRenderImageUrl());
			writer.AddAttribute(HtmlTextWriterAttribute.Alt, this.GetRenderAltText());
			writer.AddAttribute(HtmlTextWriterAttribute.Title, this.GetRenderAltText());
			RunBot.AddXAttribute(writer, "state", this.GetCurrentState());
			writer.RenderBeginTag(HtmlTextWriterTag.Img);
			writer.RenderEndTag();
		}

		#endregion // Methods
	}
}
