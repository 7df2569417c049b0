// Stands in for the rules a number column's filter compares its values by.
namespace Infragistics.Web.UI.GridControls
{
	public enum NumericFilterRules
	{
		All,
		Equals,
		DoesNotEqual,
		GreaterThan,
		GreaterThanOrEqualTo,
		LessThan,
		LessThanOrEqualTo,
		IsNull,
		IsNotNull
	}
}
