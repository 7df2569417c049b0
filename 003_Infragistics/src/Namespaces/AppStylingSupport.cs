namespace Infragistics.Web.AppStylingSupport
{
	/// <summary>
	/// Holds the namespace the files name in their using lines; it has no types of its own.
	/// </summary>
	internal static class AppStylingSupportNamespace
	{
	}
}
