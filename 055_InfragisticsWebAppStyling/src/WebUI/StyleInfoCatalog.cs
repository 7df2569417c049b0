namespace Infragistics.WebUI.Shared.AppStyling
{
	#region StyleInfoCatalog

	/// <summary>
	/// What the style sets know of the controls' styling.
	/// </summary>
	public static partial class StyleInfoCatalog
	{
		/// <summary>
		/// Stands in a role's selector where the style set's name goes ("" for the default set).
		/// </summary>
		public const string SelectorStyleSetNamePlaceHolder = "{StyleSetName}";
	}

	#endregion // StyleInfoCatalog
}
