// Stands in for the WinForms control suite's tree: how a node shows (a check box, an option button).
namespace Infragistics.Win.UltraWinTree
{
	public enum NodeStyle
	{
		Default,
		Standard,
		CheckBox,
		CheckBoxTriState,
		OptionButton,
		Synchronized
	}
}
