// Stands in for the drop-down's items.
using System.Collections;

namespace Infragistics.Web.UI.ListControls
{
	public class DropDownItemCollection : CollectionBase
	{
		public int Add(DropDownItem item)
		{
			return this.List.Add(item);
		}

		public void Remove(DropDownItem item)
		{
			this.List.Remove(item);
		}

		public DropDownItem this[int index]
		{
			get { return (DropDownItem)this.List[index]; }
		}
	}
}
