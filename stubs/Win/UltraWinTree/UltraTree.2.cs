// Stands in for the WinForms control suite's tree: its selected nodes and selection event, and its border style.
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTree
{
	public partial class UltraTree
	{
		private UIElementBorderStyle borderStyle;

		/// <summary>
		/// Raised when the selection changed, with the nodes selected now.
		/// </summary>
		public new event AfterNodeSelectEventHandler AfterSelect;

		/// <summary>
		/// The nodes selected.
		/// </summary>
		public SelectedNodesCollection SelectedNodes
		{
			get { return new SelectedNodesCollection(this, this.SelectedNode as UltraTreeNode); }
		}

		public new UIElementBorderStyle BorderStyle
		{
			get { return this.borderStyle; }
			set
			{
				this.borderStyle = value;
				base.BorderStyle = value == UIElementBorderStyle.None ? System.Windows.Forms.BorderStyle.None : value == UIElementBorderStyle.Inset ? System.Windows.Forms.BorderStyle.Fixed3D : System.Windows.Forms.BorderStyle.FixedSingle;
			}
		}

		protected override void OnAfterSelect(TreeViewEventArgs e)
		{
			base.OnAfterSelect(e);
			if (this.AfterSelect != null)
				this.AfterSelect(this, new SelectEventArgs(this.SelectedNodes));
		}
	}
}
