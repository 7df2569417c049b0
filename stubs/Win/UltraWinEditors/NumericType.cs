// Stands in for the WinForms control suite's numeric editor value types.
namespace Infragistics.Win.UltraWinEditors
{
	public enum NumericType
	{
		Integer,
		Double,
		Decimal
	}
}
