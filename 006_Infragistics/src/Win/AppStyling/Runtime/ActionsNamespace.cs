namespace Infragistics.Win.AppStyling.Runtime.Actions
{
	/// <summary>
	/// The designer's actions namespace, which a canvas names in a using and takes nothing from.
	/// </summary>
	internal static class ActionsNamespace
	{
	}
}
