namespace Infragistics.Web.UI.Design
{
	/// <summary>
	/// Whether the relationship editor adds a relation to the selected parent view or edits the
	/// columns of the selected relation.
	/// </summary>
	public enum RelationshipEditorMode
	{
		AddNew,
		Edit,
	}
}
