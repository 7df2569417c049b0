using System.Collections;

namespace Infragistics.WebUI.Shared
{
	/// <summary>
	/// The rules read from a style set's style sheet, by class name; a control keeps them while its
	/// style set stays the same.
	/// </summary>
	public class ParsedStyleCollection : Hashtable
	{
	}
}
