// Stands in for the classic controls' mark of a control whose text the spell checker checks.
namespace Infragistics.WebUI.Shared
{
	/// <summary>
	/// A control whose text the spell checker checks itself (its child controls are its own business).
	/// </summary>
	public interface ISupportSpellCheck
	{
	}
}
