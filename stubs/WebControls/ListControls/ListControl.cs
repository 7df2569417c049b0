// Stands in for the Web.UI list controls' base: a flat data-bound control whose items are bound through its item binding.
using System.ComponentModel;
using Infragistics.Web.UI.Framework.Data;

namespace Infragistics.Web.UI.ListControls
{
	public abstract class ListControl : FlatDataBoundControl
	{
		/// <summary>
		/// The binding that maps the records' fields to the items' properties.
		/// </summary>
		[Browsable(false)]
		public abstract DataBinding ItemBinding { get; }
	}
}
