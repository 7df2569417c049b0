using System;

namespace Infragistics.Web.AppStyling
{
	#region StyleLibraryOpenedEventArgs

	/// <summary>
	/// A style library was opened from FileName.
	/// </summary>
	public class StyleLibraryOpenedEventArgs : EventArgs
	{
		private string fileName;

		public StyleLibraryOpenedEventArgs( string fileName )
		{
			this.fileName = fileName;
		}

		public string FileName
		{
			get { return this.fileName; }
		}
	}

	#endregion // StyleLibraryOpenedEventArgs
}
