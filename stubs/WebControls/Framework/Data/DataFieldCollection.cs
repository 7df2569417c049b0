// Stands in for the Web.UI data layer's schema: the fields of the records a control binds, found by name.
using System;
using System.Collections.Generic;

namespace Infragistics.Web.UI.Framework.Data
{
	public class DataFieldCollection : List<DataField>
	{
		/// <summary>
		/// The field of that name; null when there is none.
		/// </summary>
		public DataField Find(string name, bool ignoreCase)
		{
			StringComparison comparison = ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal;
			return this.Find(delegate(DataField f) { return string.Equals(f.Name, name, comparison); });
		}
	}
}
