// Stands in for the WinForms control suite's grid cell: a row's value of one column (read from the bound item, or held for an unbound column).
using System.ComponentModel;

namespace Infragistics.Win.UltraWinGrid
{
	public class UltraGridCell
	{
		private object unboundValue;

		internal UltraGridCell(UltraGridRow row, UltraGridColumn column)
		{
			this.Row = row;
			this.Column = column;
		}

		public UltraGridRow Row { get; private set; }

		public UltraGridColumn Column { get; private set; }

		public object Value
		{
			get
			{
				PropertyDescriptor p = this.Descriptor;
				return p == null ? this.unboundValue : p.GetValue(this.Row.ListObject);
			}
			set
			{
				PropertyDescriptor p = this.Descriptor;
				if (p == null)
					this.unboundValue = value;
				else
					p.SetValue(this.Row.ListObject, value);
				this.Row.Band.OnCellChanged();
			}
		}

		public string Text
		{
			get
			{
				object v = this.Value;
				return v == null ? string.Empty : v.ToString();
			}
		}

		private PropertyDescriptor Descriptor
		{
			get
			{
				if (!this.Column.IsBound || this.Row.ListObject == null)
					return null;
				return TypeDescriptor.GetProperties(this.Row.ListObject).Find(this.Column.Key, true);
			}
		}
	}
}
