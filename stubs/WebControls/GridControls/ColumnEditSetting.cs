// Stands in for the editing setting of one grid column: the editor (provider or control) its cells are edited with.
using System.ComponentModel;

namespace Infragistics.Web.UI.GridControls
{
	public class ColumnEditSetting : ColumnSetting
	{
		/// <summary>
		/// The ID of the editor provider (or editing control) the column's cells are edited with.
		/// </summary>
		[DefaultValue("")]
		public string EditorID
		{
			get { return this.GetValue("EditorID", string.Empty); }
			set { this.SetValue("EditorID", value); }
		}
	}
}
