// Stands in for the absent web grid control: a column's drop-down list.
namespace Infragistics.WebUI.UltraWebGrid
{
	public class ValueList
	{
		private readonly ValueListItemsCollection items = new ValueListItemsCollection();

		public ValueListItemsCollection ValueListItems
		{
			get { return this.items; }
		}

		/// <summary>
		/// The text of the entry holding the value; null where none does.
		/// </summary>
		internal string FindText(object value)
		{
			foreach (ValueListItem item in this.items)
			{
				if (object.Equals(item.DataValue, value))
					return item.DisplayText;
			}
			return null;
		}
	}
}
