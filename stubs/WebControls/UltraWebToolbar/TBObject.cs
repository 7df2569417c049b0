// Stands in for the absent web toolbar control: the base of the toolbar's own items.
using System.ComponentModel;

namespace Infragistics.WebUI.UltraWebToolbar
{
	/// <summary>
	/// An item of the toolbar: its key and tool tip, whether it shows and can be used.
	/// </summary>
	public abstract class TBObject : IKeyedObject
	{
		[DefaultValue("")]
		public string Key { get; set; } = string.Empty;

		[DefaultValue("")]
		public string ToolTip { get; set; } = string.Empty;

		[DefaultValue(true)]
		public bool Enabled { get; set; } = true;

		[DefaultValue(false)]
		public bool Hidden { get; set; }
	}
}
