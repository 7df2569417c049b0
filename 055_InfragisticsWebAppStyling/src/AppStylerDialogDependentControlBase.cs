using System.Windows.Forms;

namespace Infragistics.Web.AppStyling
{
	#region AppStylerDialogDependentControlBase

	/// <summary>
	/// A control of the style editors that works with the AppStylistSupport hosting it: the one
	/// set on it, or else the one of the nearest control it sits in.
	/// </summary>
	public class AppStylerDialogDependentControlBase : AppStylingControlBase
	{
		private AppStylistSupport appStylistSupport;

		/// <summary>
		/// The AppStylistSupport that hosts the control; null when neither the control nor any
		/// control it sits in has one.
		/// </summary>
		public AppStylistSupport AppStylistSupport
		{
			get
			{
				if ( this.appStylistSupport != null )
					return this.appStylistSupport;

				for ( Control parent = this.Parent; parent != null; parent = parent.Parent )
				{
					AppStylerDialogDependentControlBase dependent = parent as AppStylerDialogDependentControlBase;
					if ( dependent != null && dependent.appStylistSupport != null )
						return dependent.appStylistSupport;
				}

				return null;
			}
			set { this.appStylistSupport = value; }
		}
	}

	#endregion // AppStylerDialogDependentControlBase
}
