// Stands in for the WinForms control suite's value list item: a data value and the text shown for it.
namespace Infragistics.Win
{
	public class ValueListItem
	{
		private string displayText;

		public ValueListItem()
		{
		}

		public ValueListItem(object dataValue, string displayText)
		{
			this.DataValue = dataValue;
			this.displayText = displayText;
		}

		public object DataValue { get; set; }

		/// <summary>
		/// The text shown; the data value's text when none is set.
		/// </summary>
		public string DisplayText
		{
			get { return this.displayText ?? (this.DataValue == null ? string.Empty : this.DataValue.ToString()); }
			set { this.displayText = value; }
		}

		public string ForceApplyResources { get; set; }

		public override string ToString()
		{
			return this.DisplayText;
		}
	}
}
