namespace Infragistics.Web.UI.NavigationControls
{
	public delegate void DataTreeNodeEventHandler(object sender, DataTreeNodeEventArgs e);

	public delegate void DataTreeNodeClickEventHandler(object sender, DataTreeNodeClickEventArgs e);

	public delegate void DataTreeSelectionEventHandler(object sender, DataTreeSelectionEventArgs e);

	public delegate void DataTreeCheckBoxSelectionEventHandler(object sender, DataTreeCheckBoxSelectionEventArgs e);

	public delegate void DataTreeNodeDroppedEventHandler(object sender, DataTreeNodeDroppedEventArgs e);

	public delegate void DataTreeNodeAddedEventHandler(object sender, DataTreeNodeRangeEventArgs e);

	public delegate void DataTreeNodeRemovedEventHandler(object sender, DataTreeNodeRangeEventArgs e);

	public delegate void DataTreeCommandEventHandler(object sender, DataTreeCommandEventArgs e);
}
