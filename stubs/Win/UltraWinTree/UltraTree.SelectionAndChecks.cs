// Stands in for the WinForms control suite's tree: its selected nodes and selection event, node checks, level settings, its border style, the node at a point and its settings key.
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

		private readonly OverridesCollection nodeLevelOverrides = new OverridesCollection();

		/// <summary>
		/// Raised when a node's check changed.
		/// </summary>
		public new event AfterNodeChangedEventHandler AfterCheck;

		/// <summary>
		/// The settings of the nodes of each level (the first for the root nodes).
		/// </summary>
		public OverridesCollection NodeLevelOverrides
		{
			get { return this.nodeLevelOverrides; }
		}

		internal void OnAfterCheck(UltraTreeNode node)
		{
			if (this.AfterCheck != null)
				this.AfterCheck(this, new NodeEventArgs(node));
		}

		/// <summary>
		/// The nodes selected.
		/// </summary>
		public SelectedNodesCollection SelectedNodes
		{
			get { return new SelectedNodesCollection(this, this.SelectedNode as UltraTreeNode); }
		}

		/// <summary>
		/// The key the tree's settings are saved under.
		/// </summary>
		public string SettingsKey { get; set; }

		/// <summary>
		/// The node at the point of the tree's client area, or null.
		/// </summary>
		public UltraTreeNode GetNodeFromPoint(System.Drawing.Point point)
		{
			return this.GetNodeAt(point) as UltraTreeNode;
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
