using System.Web.UI;
using Infragistics.Web.UI.Framework.Data;

namespace Infragistics.Web.UI.Framework
{
	/// <summary>
	/// The control a template is instantiated in for an item (or for the control itself): the
	/// template's controls bind to the item's record.
	/// </summary>
	public class TemplateContainer : Control, INamingContainer, IDataItemContainer
	{
		private readonly object _item;

		public TemplateContainer(object item)
		{
			_item = item;
		}

		/// <summary>
		/// The item (or control) the template is for.
		/// </summary>
		public object Item
		{
			get { return _item; }
		}

		object IDataItemContainer.DataItem
		{
			get
			{
				IDataObject dataObject = _item as IDataObject;
				return dataObject != null && dataObject.DataItem != null ? dataObject.DataItem : _item;
			}
		}

		int IDataItemContainer.DataItemIndex
		{
			get
			{
				ICollectionObject item = _item as ICollectionObject;
				return item == null ? 0 : item.Index;
			}
		}

		int IDataItemContainer.DisplayIndex
		{
			get { return ((IDataItemContainer)this).DataItemIndex; }
		}
	}
}
