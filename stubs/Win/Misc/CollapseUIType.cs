// Stands in for the WinForms control suite's splitter collapse button types.
namespace Infragistics.Win.Misc
{
	public enum CollapseUIType
	{
		Default,
		None,
		Normal
	}
}
