namespace Infragistics.Web.UI.Design
{
	/// <summary>
	/// Edits the bands of a hierarchical grid: the grid is the root of the tree and its bands the
	/// children, added, removed and moved through the grid's designer.
	/// </summary>
	public class BandsEditor : HierarchicalCollectionEditor
	{
		public BandsEditor(WebHierarchicalDataGridDesigner designer)
			: base(designer)
		{
		}
	}
}
