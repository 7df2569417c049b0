// Stands in for the grid's attribute telling whether a behavior also works on a hierarchical grid.
using System;

namespace Infragistics.Web.UI.GridControls
{
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
	public sealed class HierarchicalBehaviorAttribute : Attribute
	{
		private readonly bool _isHierarchical;

		public HierarchicalBehaviorAttribute(bool isHierarchical)
		{
			_isHierarchical = isHierarchical;
		}

		public bool IsHierarchical
		{
			get { return _isHierarchical; }
		}
	}
}
