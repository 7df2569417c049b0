using System.Collections;
using System.Collections.Generic;
using System.Globalization;

namespace Infragistics.Web.UI.Framework
{
	internal partial class ClientStateWriter
	{
		private List<object> _collections;

		/// <summary>
		/// The positional values written.
		/// </summary>
		internal object[] Positional
		{
			get { return _positional; }
		}

		/// <summary>
		/// Writes collections ("c"): each one as its items' positional values by the item's address
		/// (its index when it has none).
		/// </summary>
		internal void WriteCollections(IList collections)
		{
			if (collections.Count == 0)
				return;
			_collections = new List<object>();
			foreach (IEnumerable collection in collections)
				_collections.Add(CollectionState(collection));
		}

		internal static Dictionary<string, object> CollectionState(IEnumerable collection)
		{
			Dictionary<string, object> items = new Dictionary<string, object>();
			int index = 0;
			foreach (object item in collection)
			{
				ObjectBase obj = item as ObjectBase;
				if (obj != null)
					items[obj.FullAddress ?? index.ToString(CultureInfo.InvariantCulture)] = obj.ClientPropertiesArray();
				index++;
			}
			return items;
		}
	}
}
