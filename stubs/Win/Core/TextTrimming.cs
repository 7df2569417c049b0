// Stands in for the WinForms control suite's text trimming: how text too long for its space is cut.
namespace Infragistics.Win
{
	public enum TextTrimming
	{
		Default,
		None,
		Character,
		Word,
		EllipsisCharacter,
		EllipsisWord,
		EllipsisPath
	}
}
