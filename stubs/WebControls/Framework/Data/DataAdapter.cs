// Stands in for the Web.UI data layer's adapter: selects the records of a data source's items and the schema of their fields.
using System.Collections;
using System.ComponentModel;
using System.Web.UI;

namespace Infragistics.Web.UI.Framework.Data
{
	public class DataAdapter
	{
		private readonly IEnumerable _data;
		private DataFieldCollection _schema;

		public DataAdapter(IEnumerable data)
		{
			_data = data;
		}

		/// <summary>
		/// The fields of the records last selected: the typed list's properties, else the first item's.
		/// </summary>
		public DataFieldCollection Schema
		{
			get { return _schema; }
		}

		/// <summary>
		/// A record per item (records pass through as they are); sets the schema.
		/// </summary>
		public DataRecordCollection Select(DataSourceSelectArguments arguments)
		{
			DataRecordCollection records = new DataRecordCollection();
			_schema = new DataFieldCollection();
			if (_data == null)
				return records;
			PropertyDescriptorCollection properties = null;
			ITypedList typedList = _data as ITypedList;
			if (typedList != null)
				properties = typedList.GetItemProperties(null);
			foreach (object item in _data)
			{
				DataRecord record = item as DataRecord ?? new DataRecord(item);
				if (properties == null)
					properties = TypeDescriptor.GetProperties(record.DataItem);
				records.Add(record);
			}
			if (properties != null)
				foreach (PropertyDescriptor property in properties)
					_schema.Add(new DataField(property.Name, property.PropertyType, property.DisplayName, false));
			return records;
		}
	}
}
