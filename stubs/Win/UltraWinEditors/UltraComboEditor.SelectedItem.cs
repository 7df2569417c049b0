// Stands in for the WinForms control suite's combo editor: the selected value list item.
namespace Infragistics.Win.UltraWinEditors
{
	public partial class UltraComboEditor
	{
		/// <summary>
		/// The selected item, or null.
		/// </summary>
		public new ValueListItem SelectedItem
		{
			get { return base.SelectedItem as ValueListItem; }
			set { base.SelectedItem = value; }
		}

		public EmbeddableElementDisplayStyle DisplayStyle { get; set; }
	}
}
