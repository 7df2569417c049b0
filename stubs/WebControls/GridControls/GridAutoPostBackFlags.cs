// Stands in for the grid's postback settings of its own client events.
using System.ComponentModel;
using Infragistics.Web.UI.Framework;

namespace Infragistics.Web.UI.GridControls
{
	public class GridAutoPostBackFlags : ObjectBase
	{
		public GridAutoPostBackFlags(bool trackViewState)
			: base(trackViewState)
		{
		}

		/// <summary>
		/// Whether checking a header check box posts back.
		/// </summary>
		[DefaultValue(false)]
		[NotifyParentProperty(true)]
		public bool HeaderCheckBoxChecked
		{
			get { return this.GetValue("HeaderCheckBoxChecked", false); }
			set { this.SetValue("HeaderCheckBoxChecked", value); }
		}
	}
}
