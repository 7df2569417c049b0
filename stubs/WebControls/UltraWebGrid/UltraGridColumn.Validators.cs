// Stands in for the absent web grid control: the IDs of the validators checking a column's cells.
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing.Design;

namespace Infragistics.WebUI.UltraWebGrid
{
	public partial class UltraGridColumn
	{
		private readonly StringCollection validators = new StringCollection();

		/// <summary>
		/// The IDs of the validator controls of the page checking the column's edited cells.
		/// </summary>
		[Editor("Infragistics.WebUI.UltraWebGrid.ValidatorsEditor, WebUI.Design", typeof(UITypeEditor))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public StringCollection Validators
		{
			get { return this.validators; }
		}
	}
}
