// Stands in for the WinForms control suite's three-state boolean (Default/True/False).
namespace Infragistics.Win
{
	/// <summary>
	/// A boolean that can also defer to a default.
	/// </summary>
	public enum DefaultableBoolean
	{
		Default,
		True,
		False
	}
}
