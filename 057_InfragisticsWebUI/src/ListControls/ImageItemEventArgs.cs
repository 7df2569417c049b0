using System;

namespace Infragistics.Web.UI.ListControls
{
	/// <summary>
	/// The image item an image viewer event is about.
	/// </summary>
	public class ImageItemEventArgs : EventArgs
	{
		private readonly ImageItem _item;

		public ImageItemEventArgs(ImageItem item)
		{
			_item = item;
		}

		/// <summary>
		/// The item.
		/// </summary>
		public ImageItem Item
		{
			get { return _item; }
		}
	}
}
