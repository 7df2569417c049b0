using System;

namespace Infragistics.Web.AppStyling
{
	#region ColorSelectionCancelledEventArgs

	/// <summary>
	/// A colour selector was left without choosing a colour; a handler that closes the selector sets Handled.
	/// </summary>
	public class ColorSelectionCancelledEventArgs : EventArgs
	{
		private bool handled;

		public bool Handled
		{
			get { return this.handled; }
			set { this.handled = value; }
		}
	}

	#endregion // ColorSelectionCancelledEventArgs
}
