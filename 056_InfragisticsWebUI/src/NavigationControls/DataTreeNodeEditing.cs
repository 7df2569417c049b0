using System.ComponentModel;
using Infragistics.Web.UI.Framework;

namespace Infragistics.Web.UI.NavigationControls
{
	/// <summary>
	/// Whether the client lets the user edit a node's text; the edited text posts back as the
	/// node's Text, which raises TextChanged.
	/// </summary>
	public class DataTreeNodeEditing : ObjectBase
	{
		private readonly WebDataTree _tree;

		public DataTreeNodeEditing(WebDataTree tree)
		{
			_tree = tree;
		}

		[DefaultValue(false)]
		[NotifyParentProperty(true)]
		public bool Enabled
		{
			get { return this.GetValue("en", false); }
			set { this.SetValue("en", value ? (object)true : null); }
		}

		public override string ToString()
		{
			return this.IsEmpty ? string.Empty : SR.GetString("LD_HasData") ?? "(Has Data)";
		}
	}
}
