// Stands in for the absent web toolbar control: a container of other controls on the toolbar.
using System.ComponentModel;

namespace Infragistics.WebUI.UltraWebToolbar
{
	/// <summary>
	/// An item holding controls of the page (by their IDs).
	/// </summary>
	public class TBCustom : IKeyedObject
	{
		[DefaultValue("")]
		public string Key { get; set; } = string.Empty;

		[DefaultValue("")]
		public string ControlIDs { get; set; } = string.Empty;
	}
}
