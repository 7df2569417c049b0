// Stands in for the numeric editor's enums that the grid's editor providers set: its data type, decimal places and spin buttons.
namespace Infragistics.Web.UI.EditorControls
{
	public enum NumericDataMode
	{
		Double = 0,
		Float = 1,
		Decimal = 2,
		Long = 3,
		Int = 4,
		Short = 5,
		Byte = 6
	}

	public enum MinDecimalPlaces
	{
		None = 0,
		One = 1,
		Two = 2,
		Three = 3,
		Four = 4,
		Five = 5
	}

	public enum SpinButtonDisplay
	{
		None = 0,
		OnRight = 1,
		OnLeft = 2
	}
}
