// Stands in for the grid's editor provider base: a cell editor named by its ID.
using System.ComponentModel;
using Infragistics.Web.UI.Framework;

namespace Infragistics.Web.UI.GridControls
{
	public abstract class EditorProviderBase : ObjectBase
	{
		/// <summary>
		/// The provider's ID, which the grid's columns name it by.
		/// </summary>
		[DefaultValue("")]
		public string ID
		{
			get { return this.GetValue("ID", string.Empty); }
			set { this.SetValue("ID", value); }
		}
	}
}
