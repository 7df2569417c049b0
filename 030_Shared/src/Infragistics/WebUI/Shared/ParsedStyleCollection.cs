using System.Collections.Generic;

namespace Infragistics.WebUI.Shared
{
	/// <summary>
	/// The rules read from a style set's or a control's style sheet, in their order; a control
	/// keeps them while its style set stays the same.
	/// </summary>
	public class ParsedStyleCollection : List<ParsedStyle>
	{
	}
}
