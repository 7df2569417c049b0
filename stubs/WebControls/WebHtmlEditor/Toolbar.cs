// Stands in for the absent html editor's toolbar: its items in order.
using System.Collections;

namespace Infragistics.WebUI.WebHtmlEditor
{
	public class Toolbar
	{
		private readonly ArrayList items = new ArrayList();

		/// <summary>
		/// The toolbar's items (<see cref="BaseToolbarItem"/>s).
		/// </summary>
		public ArrayList Items
		{
			get { return this.items; }
		}
	}
}
