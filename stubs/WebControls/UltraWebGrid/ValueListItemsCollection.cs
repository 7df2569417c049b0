// Stands in for the absent web grid control: the entries of a column's drop-down list.
using System.Collections.ObjectModel;

namespace Infragistics.WebUI.UltraWebGrid
{
	public class ValueListItemsCollection : Collection<ValueListItem>
	{
		/// <summary>
		/// Adds an entry whose value and text are both the text given.
		/// </summary>
		public ValueListItem Add(string text)
		{
			ValueListItem item = new ValueListItem { DataValue = text, DisplayText = text };
			this.Add(item);
			return item;
		}
	}
}
