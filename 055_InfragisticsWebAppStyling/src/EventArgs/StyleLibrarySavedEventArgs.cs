using System;

namespace Infragistics.Web.AppStyling
{
	#region StyleLibrarySavedEventArgs

	/// <summary>
	/// A style library was saved to FileName.
	/// </summary>
	public class StyleLibrarySavedEventArgs : EventArgs
	{
		private string fileName;

		public StyleLibrarySavedEventArgs( string fileName )
		{
			this.fileName = fileName;
		}

		public string FileName
		{
			get { return this.fileName; }
		}
	}

	#endregion // StyleLibrarySavedEventArgs
}
