using Infragistics.Web.UI.Framework;

namespace Infragistics.Web.UI.NavigationControls
{
	/// <summary>
	/// The items of a navigation control at one level.
	/// </summary>
	public class NavItemCollection : HierarchicalObjectCollection
	{
		/// <summary>
		/// The item at index.
		/// </summary>
		public NavItem GetItem(int index)
		{
			return (NavItem)this.InnerList[index];
		}
	}
}
