using System;
using System.Windows.Forms;

namespace Infragistics.Web.AppStyling
{
	#region AppStylingControlBase

	/// <summary>
	/// The base of the style editors' user controls: their static text is localized once, when
	/// the control loads.
	/// </summary>
	public class AppStylingControlBase : UserControl
	{
		private bool stringsLocalized;

		protected override void OnLoad( EventArgs e )
		{
			base.OnLoad( e );

			if ( !this.stringsLocalized )
			{
				this.stringsLocalized = true;
				this.LocalizeStrings();
			}
		}

		/// <summary>
		/// Puts the localized strings into the control's static text.
		/// </summary>
		internal virtual void LocalizeStrings()
		{
		}
	}

	#endregion // AppStylingControlBase
}
