// Stands in for the grid's mark of an assembly that adds behaviors and editor providers the grid's designers offer.
using System;

namespace Infragistics.Web.UI.GridControls
{
	[AttributeUsage(AttributeTargets.Assembly, AllowMultiple = false)]
	public sealed class WebDataGridExtensionAssemblyAttribute : Attribute
	{
	}
}
