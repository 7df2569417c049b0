namespace Infragistics.Web.UI
{
	/// <summary>
	/// Marker css classes the client scripts find lists and their items by: the first and last
	/// items of a list, and the drag highlight of a drop target.
	/// </summary>
	public static class StyleClassConstants
	{
		public const string FirstLastMarkersOption = "igMarkFirstLast";
		public const string FirstLastMarkersHover = "igMarkFirstLastHover";
		public const string DragHighlite = "igDragHighlite";
		public const string DragHover = "igDragHover";
	}
}
