// Stands in for the Web.UI data layer's selected records.
using System.Collections.Generic;

namespace Infragistics.Web.UI.Framework.Data
{
	public class DataRecordCollection : List<DataRecord>
	{
	}
}
