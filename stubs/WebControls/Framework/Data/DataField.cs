// Stands in for the Web.UI data layer's field: a named, typed column of the records a control binds.
using System;

namespace Infragistics.Web.UI.Framework.Data
{
	public class DataField
	{
		private readonly string _name;
		private readonly Type _type;
		private readonly string _caption;
		private readonly bool _isPrimaryKey;

		public DataField(string name, Type type, string caption, bool isPrimaryKey)
		{
			_name = name;
			_type = type;
			_caption = caption;
			_isPrimaryKey = isPrimaryKey;
		}

		public string Name
		{
			get { return _name; }
		}

		public Type Type
		{
			get { return _type; }
		}

		/// <summary>
		/// The text a column of the field is headed with: the caption, else the name.
		/// </summary>
		public string Caption
		{
			get { return string.IsNullOrEmpty(_caption) ? _name : _caption; }
		}

		public bool IsPrimaryKey
		{
			get { return _isPrimaryKey; }
		}
	}
}
