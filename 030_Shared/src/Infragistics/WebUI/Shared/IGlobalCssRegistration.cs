using System.Text;

namespace Infragistics.WebUI.Shared
{
	/// <summary>
	/// A control that adds rules to the page's shared style block.
	/// </summary>
	public interface IGlobalCssRegistration
	{
		void GlobalCssAppend(StringBuilder cssItems);
	}
}
