// Stands in for the absent web menu and tree controls: which items of a level show check boxes.
namespace Infragistics.WebUI.UltraWebNavigator
{
	public enum CheckBoxes
	{
		None,
		SelectedLeaves,
		All
	}
}
