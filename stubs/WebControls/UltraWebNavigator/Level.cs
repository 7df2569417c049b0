// Stands in for the absent web menu control: the look every item of one depth shares.
using System.ComponentModel;

namespace Infragistics.WebUI.UltraWebNavigator
{
	public class Level
	{
		[DefaultValue(CheckBoxes.SelectedLeaves)]
		public CheckBoxes LevelCheckBoxes { get; set; } = CheckBoxes.SelectedLeaves;

		[DefaultValue("")]
		public string LevelClass { get; set; } = string.Empty;

		[DefaultValue("")]
		public string LevelHoverClass { get; set; } = string.Empty;

		[DefaultValue("")]
		public string LevelHiliteClass { get; set; } = string.Empty;

		[DefaultValue("")]
		public string LevelImage { get; set; } = string.Empty;

		[DefaultValue("")]
		public string LevelIslandClass { get; set; } = string.Empty;
	}
}
