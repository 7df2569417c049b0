// Stands in for the WinForms control suite's tree settings: the look of selected nodes and the nodes' style.
namespace Infragistics.Win.UltraWinTree
{
	public partial class Override
	{
		private Appearance selectedNodeAppearance;

		/// <summary>
		/// How the nodes show: a check box or an option button makes them checkable.
		/// </summary>
		public NodeStyle NodeStyle { get; set; }

		public Appearance SelectedNodeAppearance
		{
			get { return this.selectedNodeAppearance ?? (this.selectedNodeAppearance = new Appearance()); }
			set { this.selectedNodeAppearance = value; }
		}
	}
}
