namespace Infragistics.Win.AppStyling.Runtime.GroupBy
{
	/// <summary>
	/// The designer's group-by namespace, which a canvas names in a using and takes nothing from.
	/// </summary>
	internal static class GroupByNamespace
	{
	}
}
