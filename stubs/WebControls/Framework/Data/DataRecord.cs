// Stands in for the Web.UI data layer's record: one data item, read field by field.
using System.ComponentModel;

namespace Infragistics.Web.UI.Framework.Data
{
	public class DataRecord
	{
		private readonly object _dataItem;

		public DataRecord(object dataItem)
		{
			_dataItem = dataItem;
		}

		/// <summary>
		/// The item the record reads (a row view, an object, a record of another source).
		/// </summary>
		public object DataItem
		{
			get { return _dataItem; }
		}

		/// <summary>
		/// The value of the named field; null when the item has no such field.
		/// </summary>
		public object this[string fieldName]
		{
			get
			{
				PropertyDescriptor property = TypeDescriptor.GetProperties(_dataItem)[fieldName];
				return property == null ? null : property.GetValue(_dataItem);
			}
		}
	}
}
