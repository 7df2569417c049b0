using System.Collections;
using System.IO;

namespace Infragistics.WebUI.Shared
{
	/// <summary>
	/// A control that answers a client callback by rendering again: the callback's values
	/// ("operation", "requestType" and the operation's own) in, the markup or properties out.
	/// </summary>
	public interface ISmartCallbackRender
	{
		StringWriter Render(Hashtable context);
	}
}
