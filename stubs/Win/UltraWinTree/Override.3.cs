// Stands in for the WinForms control suite's tree settings: the look of selected nodes.
namespace Infragistics.Win.UltraWinTree
{
	public partial class Override
	{
		private Appearance selectedNodeAppearance;

		public Appearance SelectedNodeAppearance
		{
			get { return this.selectedNodeAppearance ?? (this.selectedNodeAppearance = new Appearance()); }
			set { this.selectedNodeAppearance = value; }
		}
	}
}
