// Stands in for the licensing system: the platform a product table entry covers.
namespace Infragistics.Shared
{
	/// <summary>
	/// The platform a licensed product covers.
	/// </summary>
	public enum ProductType
	{
		WindowsForms = 1,
		All = 255
	}
}
