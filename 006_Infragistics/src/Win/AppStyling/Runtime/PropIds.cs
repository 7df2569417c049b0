namespace Infragistics.Win.AppStyling.Runtime
{
	/// <summary>
	/// The style property ids of the designer's canvases. The canvases name this class under an
	/// alias (spk) and refer to none of its members.
	/// </summary>
	internal static class PropIds
	{
	}
}
