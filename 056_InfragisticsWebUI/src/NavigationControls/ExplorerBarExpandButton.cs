using System;
using System.ComponentModel;
using System.Web.UI;
using Infragistics.Web.UI.Framework;
using Infragistics.Web.UI.LayoutControls;

namespace Infragistics.Web.UI.NavigationControls
{
	/// <summary>
	/// <see cref="ImageButton"/> extension for expand buttons.
	/// </summary>
	public class ExplorerBarExpandButton : ImageButton
	{
		#region Constructor

		/// <summary>
		/// Arguments pass straight to ImageButton unchanged.
		/// </summary>
		public ExplorerBarExpandButton(RunBot runbot, string markerName, string defaultAltText) 
			: base(runbot, markerName, defaultAltText) { }

		protected ExplorerBarExpandButton(bool trackViewState) : base(trackViewState) { }

		#endregion // Constructor

		#region Base Overrides

		#region Public Properties

		#region PressedImageUrl

		/// <summary>
		/// Gets or sets the pressed image URL.
		/// </summary>
		/// <value>The pressed image URL.</value>
		[Browsable(false)]
		[LocalizedDescription("LD_WEB_P_ImageButtonPressedUrl")]
		[LocalizedCategory("LC_Appearance")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DefaultValue("")]
		public override string PressedImageUrl
		{
			// A pressed image is never used, so the getter always reports empty.
			get
			{
				return string.Empty;
			}
			set
			{
				// Setting any value throws, even an empty string, so markup or code that sets
				// PressedImageUrl fails.
				throw new NotSupportedException("LD_WEB_E_PressedImageNotSupported");
			}
		}

		#endregion //PressedImageUrl

		#region ImageUrl

		/// <summary>
		/// Gets or sets the URL to the image which is rendered when the user does not hover the button.
		/// </summary>
		/// <value>A string containing the URL of the image.</value>
		[LocalizedDescription("LD_WEB_EXPB_P_ImageUrl")]
		[Editor(typeof(System.Web.UI.Design.ImageUrlEditor), typeof (System.Drawing.Design.UITypeEditor))]
		[Browsable(true)]
		[LocalizedCategory("LC_Appearance")]
		public override string ImageUrl
		{
			get
			{
				return base.ImageUrl;
			}
			set
			{
				base.ImageUrl = value;
			}
		}

		#endregion //ImageUrl

		#region HoverImageUrl

		/// <summary>
		/// Gets or sets the URL to the image which is rendered when the user hovers the button.
		/// </summary>
		/// <value>A string containing the URL of the image.</value>
		[Browsable(true)]
		[LocalizedCategory("LC_Appearance")]
		[Editor(typeof(System.Web.UI.Design.ImageUrlEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[LocalizedDescription("LD_WEB_EXPB_P_HoverImageUrl")]
		public override string HoverImageUrl
		{
			get
			{
				return base.HoverImageUrl;
			}
			set
			{
				base.HoverImageUrl = value;
			}
		}

		#endregion //HoverImageUrl

		#region Visible

		/// <summary>
		/// Gets or sets whether the control will be rendered.
		/// </summary>
		[Browsable(false)]
		public override bool Visible
		{
			// Overridden only to hide Visible from the property grid; behaviour is the base one.
			get
			{
				return base.Visible;
			}
			set
			{
				base.Visible = value;
			}
		} 

		#endregion //Visible

		#endregion //Public Properties

	    #endregion //Base Overrides
	}
}
