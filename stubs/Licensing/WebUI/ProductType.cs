// Stands in for the web controls' licensing: the edition a product table entry covers.
namespace Infragistics.WebUI.Shared
{
	/// <summary>
	/// The edition a licensed web product covers.
	/// </summary>
	public enum ProductType
	{
		Developer,
		Professional
	}
}
