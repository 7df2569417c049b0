using System;

namespace Infragistics.Web.AppStyling
{
	#region NewStyleSetCreatedEventArgs

	/// <summary>
	/// A style set was added to the open style library.
	/// </summary>
	public class NewStyleSetCreatedEventArgs : EventArgs
	{
		private StyleSetSettings styleSet;

		public NewStyleSetCreatedEventArgs( StyleSetSettings styleSet )
		{
			this.styleSet = styleSet;
		}

		public StyleSetSettings StyleSet
		{
			get { return this.styleSet; }
		}
	}

	#endregion // NewStyleSetCreatedEventArgs
}
