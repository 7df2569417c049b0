// Stands in for the WinForms control suite's data filter conversion: the value, its direction, and whether the filter handled it.
namespace Infragistics.Win
{
	public class EditorDataFilterConvertArgs
	{
		public EditorDataFilterConvertArgs(ConversionDirection direction, object value)
		{
			this.Direction = direction;
			this.Value = value;
			this.IsValid = true;
		}

		public ConversionDirection Direction { get; private set; }

		public object Value { get; private set; }

		public bool Handled { get; set; }

		public bool IsValid { get; set; }
	}
}
