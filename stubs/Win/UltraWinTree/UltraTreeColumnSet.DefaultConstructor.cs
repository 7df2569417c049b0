// Stands in for the WinForms control suite's tree column set: one made on its own (for the tree's root).
namespace Infragistics.Win.UltraWinTree
{
	public partial class UltraTreeColumnSet
	{
		public UltraTreeColumnSet()
			: this(string.Empty)
		{
		}
	}
}
