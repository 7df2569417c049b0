namespace Infragistics.WebUI.Shared.Render
{
	/// <summary>
	/// An element of a control's rendered markup that its client script finds again by id.
	/// </summary>
	public interface IUIHierarchyNode
	{
		/// <summary>
		/// The id attribute the element is rendered with.
		/// </summary>
		string ElementId { get; }
	}
}
