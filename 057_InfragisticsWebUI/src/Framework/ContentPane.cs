using System.Web.UI;

namespace Infragistics.Web.UI.Framework
{
	/// <summary>
	/// A pane holding a control's content: the controls of its template, instantiated into a
	/// container the owner renders.
	/// </summary>
	[ParseChildren(true)]
	[PersistChildren(false)]
	public class ContentPane : ControlObject, INamingContainer
	{
		/// <summary>
		/// The pane's own properties take indexes 0 to 4; a derived pane's start at 5.
		/// </summary>
		protected override int PropCount
		{
			get { return 5; }
		}
	}
}
