using System.Web.UI.Design;

namespace Infragistics.Web.UI.Design
{
	/// <summary>
	/// The client-side event editor of the Web.UI controls: the jQuery controls' editor, which also
	/// knows the designer of the grid whose behaviors' events are edited.
	/// </summary>
	public class ClientSideEventEditor : Infragistics.Web.UI.jQuery.Design.ClientSideEventEditor
	{
		/// <summary>
		/// The designer of the grid whose behaviors were last edited.
		/// </summary>
		internal static ControlDesigner behaviorsDesigner;
	}
}
