using System.ComponentModel;
using System.Web.UI;
using Infragistics.Web.UI.Framework;

namespace Infragistics.Web.UI.LayoutControls
{
	/// <summary>
	/// Image button that shows and toggles the expanded or collapsed state of a <see cref="WebPanel"/>.
	/// </summary>
	public class WebPanelExpansionIndicator : ImageButton
	{
        /// <summary>
        /// Constructor.
        /// </summary>
		/// <param name="runbot"></param>
		/// <param name="mkrName"></param>
		/// <param name="defaultAltText"></param>
		/// <param name="defaultCollapsedAltText"></param>
        public WebPanelExpansionIndicator(RunBot runbot, string mkrName, string defaultAltText,
			string defaultCollapsedAltText) :
			base(runbot, mkrName, defaultAltText)
		{
            // Kept for when CollapsedAltText still holds the "[Default]" marker.
            _defaultCollapsedAltText = defaultCollapsedAltText;
            // The indicator starts in the expanded state until Render is called with isCollapsed
            // true.
            this.isCollapsed = false;
        }

        /// <summary>
        /// Gets or sets the alt text for when the button indicator is in collapsed state.
        /// </summary>
        [LocalizedDescription("LD_WebPanelExpansionIndicator_P_CollapsedAltText")]
        [DefaultValue("[Default]")]
        [NotifyParentProperty(true)]
        public virtual string CollapsedAltText
        {
            get
            {
                // "[Default]" is a marker that means the constructor's collapsed alt text is used.
                return this.GetValue(CollapsedAltTextID, "[Default]");
            }

            set
            {
                this.SetValue(CollapsedAltTextID, value);
            }
        }

        /// <summary>
        /// Gets or sets an aboslute or relative direct url to the normal image.
        /// </summary>
        [NotifyParentProperty(true)]
        [LocalizedDescription("LD_WebPanelExpansionIndicator_P_CollapsedImageUrl")]
        [DefaultValue("")]
        public virtual string CollapsedImageUrl
        {
            get
            {
                // Empty means the default image set in SetupCollapsedDefaultImages is used.
                return this.GetValue(CollapsedImageUrlID, string.Empty);
            }

            set
            {
                this.SetValue(CollapsedImageUrlID, value);
            }
        }

        /// <summary>
        /// Gets or sets an aboslute or relative direct url to the hover image.
        /// </summary>
        [LocalizedDescription("LD_WebPanelExpansionIndicator_P_CollapsedImageHoverUrl")]
        [NotifyParentProperty(true)]
        [DefaultValue("")]
        public virtual string CollapsedImageHoverUrl
        {
            get
            {
                return this.GetValue(CollapsedImageHoverUrlID, string.Empty);
            }

            set
            {
                this.SetValue(CollapsedImageHoverUrlID, value);
            }
        }

        /// <summary>
        /// Gets or sets an aboslute or relative direct url to the pressed image.
        /// </summary>
        [LocalizedDescription("LD_WebPanelExpansionIndicator_P_CollapsedImageMouseDownUrl")]
        [NotifyParentProperty(true)]
        [DefaultValue("")]
        public virtual string CollapsedImagePressedUrl
        {
            get
            {
                return this.GetValue(CollapsedImagePressedUrlID, string.Empty);
            }

            set
            {
                this.SetValue(CollapsedImagePressedUrlID, value);
            }
        }

        /// <summary>
        /// Gets or sets the size of the expansion indicator.
        /// </summary>
        [DefaultValue(20)]
		public int Size
		{
			get
			{
                // Stored in run bot slot 0, with 20 as the default.
                return RunBot.GetValue(0, 20);
			}

			set
			{
                RunBot.SetValue(0, value);
			}
		}

		/// <summary>
		/// Returns true if this object does not have any local values set. 
		/// </summary>
		/// <remarks>Typically used by control run bots when saving client only properties.</remarks>
		public override bool IsEmpty 
		{
			get
			{
                // Also needs every collapsed setting to be empty before the object counts as
                // empty.
                return (base.IsEmpty && CollapsedAltText.Length == 0 && 
                    CollapsedImageUrl.Length == 0 && CollapsedImageHoverUrl.Length == 0 && 
                    CollapsedImagePressedUrl.Length == 0);
			}
		}

        /// <summary>
        /// Performs client-only property serialization.
        /// </summary>
        protected override void SaveClientOnlyProperties()
        {
            base.SaveClientOnlyProperties();
            // The collapsed values are written whatever the current state, so the client can swap
            // images without a postback.
            this.WriteClientOnlyProperty(CollapsedAltTextID, GetRenderAltText(true));
            // Empty URLs fall back to the names from SetupCollapsedDefaultImages, so that method
            // must run before saving.
            this.WriteClientOnlyProperty(CollapsedImageUrlID, this.ResolveImageUrl(CollapsedImageUrl, _defaultImageName));
            this.WriteClientOnlyProperty(CollapsedImagePressedUrlID, this.ResolveImageUrl(CollapsedImagePressedUrl, _defaultPressedName));
            this.WriteClientOnlyProperty(CollapsedImageHoverUrlID, this.ResolveImageUrl(CollapsedImageHoverUrl, _defaultHoverName));
        }

        /// <summary>
        /// Overriden to allow handling of the collapsed state.
        /// </summary>
        /// <returns>'c' when collapsed, otherwise the base state.</returns>
        protected override string GetCurrentState()
        {
            // "c" takes priority over the base states, such as hover or pressed, while collapsed.
            if (isCollapsed)
                return "c";

            return base.GetCurrentState();
        }

        /// <summary>
        /// OVerriden to allow 'Collapsed' case.
        /// </summary>
        /// <returns>The AltText.</returns>
        protected override string GetRenderAltText()
        {
            return this.GetRenderAltText(this.isCollapsed);
        }

        /// <summary>
        /// Gets the render alt text.
        /// </summary>
        /// <param name="Collapsed">Collapsed state</param>
        /// <returns></returns>
        public string GetRenderAltText(bool Collapsed)
        {
            if (Collapsed)
            {
                // The marker is replaced by the default passed to the constructor.
                if (CollapsedAltText == "[Default]")
                    return _defaultCollapsedAltText;

                return CollapsedAltText;
            }

            return base.GetRenderAltText();
        }

        /// <summary>
        /// Overriden to handle 'Collapsed' case.
        /// </summary>
        /// <returns></returns>
        protected override string GetRenderImageUrl()
        {
            // Only the normal collapsed image is chosen here; hover and pressed collapsed images
            // go to the client through SaveClientOnlyProperties.
            if (isCollapsed)
                return this.ResolveImageUrl(CollapsedImageUrl, _defaultImageName);
            
            return base.GetRenderImageUrl();
        }

        /// <summary>
        /// Sets up the default images to render when CollapsedImageUrl/CollapsedImageHoverUrl or CollapsedImagePressed are not set.
        /// </summary>
        /// <param name="imageName">The Collapsed image name(s) in the form of "name.ext" or "name-*.ext" where * is "_h" and/or "_p".</param>
        /// <param name="hoverName">The Collapsed image name in the form of "name.ext" or "name-*.ext" where * is "_h" and/or "_p".</param>
        /// <param name="pressedName">The Collapsed image name in the form of "name.ext" or "name-*.ext" where * is "_h" and/or "_p".</param>
        public void SetupCollapsedDefaultImages(string imageName, string hoverName, string pressedName)
        {
            this._defaultHoverName = hoverName;
            this._defaultImageName = imageName;
            this._defaultPressedName = pressedName;
        }

        /// <summary>
        /// Renders this control.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void Render(HtmlTextWriter writer)
        {
            // Renders in the expanded state.
            this.Render(writer, false);
        }

        /// <summary>
        /// Renders this control.
        /// </summary>
        /// <param name="isCollapsed">Indicates if the <see cref="WebPanel"/> is in a collapsed state.</param>
        /// <param name="writer">The writer (or stream) into which to render the output.</param>
        public virtual void Render(HtmlTextWriter writer,bool isCollapsed)
        {
            // Must be set before base.Render, because the state, alt text and image overrides read
            // it during rendering; it stays set after rendering.
            this.isCollapsed = isCollapsed;
            base.Render(writer);
        }
        
		string _defaultImageName;
        string _defaultCollapsedAltText;
        string _defaultHoverName;
        string _defaultPressedName;
        private bool isCollapsed;

        /// <summary>The 'CollapsedImageUrl' property name</summary>
		protected const string CollapsedImageUrlID = "c";
        /// <summary>The 'CollapsedImageHoverUrl' property name</summary>
		protected const string CollapsedImageHoverUrlID = "ch";
        /// <summary>The 'CollapsedImagePressedUrl' property name</summary>
		protected const string CollapsedImagePressedUrlID = "cp";
        /// <summary>The 'ColapsedAltText' property name</summary>
		protected const string CollapsedAltTextID = "ca";
	}
}
