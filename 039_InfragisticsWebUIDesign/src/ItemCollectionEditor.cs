using System;
using System.Windows.Forms;

namespace Infragistics.Web.UI.Design
{
	/// <summary>
	/// Edits the items of a collection in the designer dialog: the item editor of the jQuery
	/// designers (a tree of the items with Add and Remove, and a property grid of the selected
	/// item), hosted in this dialog.
	/// </summary>
	public class ItemCollectionEditor : DesignerUserControlBase
	{
		private readonly Infragistics.Web.UI.jQuery.Design.ItemCollectionEditor _editor;

		public ItemCollectionEditor(IProvideCollectionInfo infoProvider)
		{
			_editor = new Infragistics.Web.UI.jQuery.Design.ItemCollectionEditor(infoProvider);
			_editor.Dock = DockStyle.Fill;
			this.Size = _editor.Size;
			this.Controls.Add(_editor);
		}

		/// <summary>
		/// The property of the items whose value is shown as their text in the tree.
		/// </summary>
		public string TextLabelProperty
		{
			get { return _editor.TextLabelProperty; }
			set { _editor.TextLabelProperty = value; }
		}

		public override bool IsFormValid()
		{
			return _editor.IsFormValid() && base.IsFormValid();
		}
	}

	/// <summary>
	/// Edits collections that are not a control's one item collection (the columns' settings,
	/// filters and summaries of a behavior): the same editor, its items the collections' root items.
	/// </summary>
	public class MultiItemCollectionEditor : ItemCollectionEditor
	{
		public MultiItemCollectionEditor(IProvideCollectionInfo infoProvider)
			: base(infoProvider)
		{
		}
	}
}
