namespace Infragistics.Win.AppStyling.Runtime
{
	/// <summary>
	/// Which controls each styled object appears on. The canvases name this class under an alias
	/// (oc) and refer to none of its members.
	/// </summary>
	internal static class AppStylingObjectControlRelationships
	{
	}
}
