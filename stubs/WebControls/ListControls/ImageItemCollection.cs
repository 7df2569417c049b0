// Stands in for the image viewer's items.
using Infragistics.Web.UI.Framework;

namespace Infragistics.Web.UI.ListControls
{
	public class ImageItemCollection : ObjectCollection
	{
		public void Add(ImageItem item)
		{
			this.InternalAdd(item);
		}

		public new ImageItem this[int index]
		{
			get { return (ImageItem)this.InnerList[index]; }
		}

		protected internal override ICollectionObject CreateCollectionObject(string objectType)
		{
			return new ImageItem();
		}
	}
}
