// Stands in for the WinForms control suite's list of value list items; owners hear of every change.
using System;
using System.Collections.ObjectModel;

namespace Infragistics.Win
{
	public class ValueListItemsCollection : Collection<ValueListItem>
	{
		public event EventHandler Changed;

		public ValueListItem Add(object dataValue, string displayText)
		{
			ValueListItem item = new ValueListItem(dataValue, displayText);
			base.Add(item);
			return item;
		}

		public ValueListItem Add(object dataValue)
		{
			return this.Add(dataValue, null);
		}

		public void AddRange(ValueListItem[] items)
		{
			foreach (ValueListItem item in items)
				base.Add(item);
		}

		protected override void InsertItem(int index, ValueListItem item)
		{
			base.InsertItem(index, item);
			this.OnChanged();
		}

		protected override void RemoveItem(int index)
		{
			base.RemoveItem(index);
			this.OnChanged();
		}

		protected override void ClearItems()
		{
			base.ClearItems();
			this.OnChanged();
		}

		protected override void SetItem(int index, ValueListItem item)
		{
			base.SetItem(index, item);
			this.OnChanged();
		}

		private void OnChanged()
		{
			if (this.Changed != null)
				this.Changed(this, EventArgs.Empty);
		}
	}
}
