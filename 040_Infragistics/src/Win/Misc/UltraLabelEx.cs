/*
 * Extends the UltraLabel with a Style property that picks a colour scheme for the label. Setting
 * Style marks the control's UI elements dirty. When appearance is later resolved,
 * ResolveAppearance fills in gradient and text colours for the two header styles before handing
 * the rest to the base class. Properties the caller has already set always win over the style's
 * colours.
 */
namespace Infragistics.Win.Misc 
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Windows.Forms.Design;

    using Infragistics.Win;

    #region UltraLabelEx

    /// <summary>
    /// A label that supports several new styles as well as works better than the UltraLabel on sites.
    /// </summary>
    internal class UltraLabelEx : Infragistics.Win.Misc.UltraLabel
    {
		/// <summary>
		/// Backing field for Style; ResolveAppearance switches on it each time appearance is
		/// resolved.
		/// </summary>
		private UltraLabelExStyle style;

		/// <summary>
		/// Constructor
		/// </summary>
		public UltraLabelEx() : base()
        {     

        }


		#region Style
		/// <summary>
		/// Returns or sets the style that is used to obtain specific colors or effects for the label's appearance
		/// </summary>
		[DefaultValue(UltraLabelExStyle.Default)]
		public UltraLabelExStyle Style
		{
			get { return this.style; }
			set
			{
				// Returning early on an unchanged value skips needless invalidation.
				if ( this.style == value )
					return;

				// Enum.IsDefined rejects integers cast to the enum that match no named member, so
				// only known styles reach the field.
				if (!Enum.IsDefined(typeof(UltraLabelExStyle), value))
					throw new InvalidEnumArgumentException("Invalid value for UltraLabelEx Style!", (int)value, typeof(Infragistics.Win.UIElementBorderStyle));


				this.style = value;

				// Marks the child UI elements dirty so they are refreshed with the colours of the
				// new style.
				this.ControlUIElement.DirtyChildElements(true);
			}
		}
		#endregion //Style

        #region ResolveAppearance

        /// <summary>
        /// Resolves the appearance for the element. Note: if you override their must be a call to 
        /// the base class call almost all the time.
        /// </summary> 
        /// <param name="appearance"><see cref="Infragistics.Win.AppearanceData"/> structure to be resolved</param>
        /// <param name="requestedProps"><see cref="Infragistics.Win.AppearancePropFlags"/> that are requested</param>
        public override void ResolveAppearance(ref Infragistics.Win.AppearanceData appearance, ref AppearancePropFlags requestedProps)
		{
			// Only the two Office 2003 header styles add colours; any other style goes straight to
			// the base resolution.
			switch(this.style)
			{
				case UltraLabelExStyle.Office2003OutlookNavPaneCurrentGroupHeader:
					
					// A property is filled only if it is still unset and was requested. The XOR
					// then clears its bit, which is known to be set here. For example, a request
					// of BackColor | ForeColor drops to ForeColor after this block.
					if (!appearance.HasPropertyBeenSet(AppearancePropFlags.BackColor) && 
						0 != (requestedProps & AppearancePropFlags.BackColor) )
					{
						appearance.BackColor = Infragistics.Win.Office2003Colors.OutlookNavPaneCurrentGroupHeaderGradientLight;
                        requestedProps ^= AppearancePropFlags.BackColor;
					}

					if (!appearance.HasPropertyBeenSet(AppearancePropFlags.BackColor2) && 
						0 != (requestedProps & AppearancePropFlags.BackColor2) )
					{
						appearance.BackColor2 = Infragistics.Win.Office2003Colors.OutlookNavPaneCurrentGroupHeaderGradientDark;
                        requestedProps ^= AppearancePropFlags.BackColor2;
					}

					if (!appearance.HasPropertyBeenSet(AppearancePropFlags.BackGradientStyle) && 
						0 != (requestedProps & AppearancePropFlags.BackGradientStyle) )
					{
						// The gradient runs vertically from the light BackColor to the dark
						// BackColor2 set above.
						appearance.BackGradientStyle = GradientStyle.Vertical;
                        requestedProps ^= AppearancePropFlags.BackGradientStyle;
					}

					if (!appearance.HasPropertyBeenSet(AppearancePropFlags.ForeColor) && 
						0 != (requestedProps & AppearancePropFlags.ForeColor) )
					{
						appearance.ForeColor = Infragistics.Win.Office2003Colors.OutlookNavPaneCurrentGroupHeaderForecolor;
                        requestedProps ^= AppearancePropFlags.ForeColor;
					}
					break;
				// This follows the same pattern as the current-group header, but uses the colours
				// for a group header that is not current.
				case UltraLabelExStyle.Office2003OutlookNavPaneGroupHeader:
					
					if (!appearance.HasPropertyBeenSet(AppearancePropFlags.BackColor) && 
						0 != (requestedProps & AppearancePropFlags.BackColor) )
					{
						appearance.BackColor = Infragistics.Win.Office2003Colors.OutlookNavPaneGroupHeaderGradientLight;
                        requestedProps ^= AppearancePropFlags.BackColor;
					}

					if (!appearance.HasPropertyBeenSet(AppearancePropFlags.BackColor2) && 
						0 != (requestedProps & AppearancePropFlags.BackColor2) )
					{
						appearance.BackColor2 = Infragistics.Win.Office2003Colors.OutlookNavPaneGroupHeaderGradientDark;
                        requestedProps ^= AppearancePropFlags.BackColor2;
					}

					if (!appearance.HasPropertyBeenSet(AppearancePropFlags.BackGradientStyle) && 
						0 != (requestedProps & AppearancePropFlags.BackGradientStyle) )
					{
						appearance.BackGradientStyle = GradientStyle.Vertical;
                        requestedProps ^= AppearancePropFlags.BackGradientStyle;
					}

					if (!appearance.HasPropertyBeenSet(AppearancePropFlags.ForeColor) && 
						0 != (requestedProps & AppearancePropFlags.ForeColor) )
					{
						appearance.ForeColor = Infragistics.Win.Office2003Colors.OutlookNavPaneGroupHeaderForecolor;
                        requestedProps ^= AppearancePropFlags.ForeColor;
					}
					break;
			}

			// Whatever is still requested, or every property for other styles, is resolved by the
			// base class.
			base.ResolveAppearance(ref appearance, ref requestedProps);
		}

        #endregion  // ResolveAppearance
    }

    #endregion //UltraLabelEx
}
