using System;

namespace Infragistics.Web.AppStyling
{
	#region ColorSelectionCommittedEventArgs

	/// <summary>
	/// The colour a colour selector held when a colour was chosen in it.
	/// </summary>
	public class ColorSelectionCommittedEventArgs : EventArgs
	{
		private System.Drawing.Color color;

		public ColorSelectionCommittedEventArgs( System.Drawing.Color color )
		{
			this.color = color;
		}

		public System.Drawing.Color Color
		{
			get { return this.color; }
		}
	}

	#endregion // ColorSelectionCommittedEventArgs
}
