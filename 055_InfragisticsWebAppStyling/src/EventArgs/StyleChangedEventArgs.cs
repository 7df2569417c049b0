using System;

namespace Infragistics.Web.AppStyling
{
	#region StyleChangedEventArgs

	/// <summary>
	/// A style of the selected style set changed; Category names the canvas (and tab) of the changed role.
	/// </summary>
	public class StyleChangedEventArgs : EventArgs
	{
		private string category;

		public StyleChangedEventArgs( string category )
		{
			this.category = category == null ? string.Empty : category;
		}

		public string Category
		{
			get { return this.category; }
		}
	}

	#endregion // StyleChangedEventArgs
}
