using System;
using System.Collections;
using Infragistics.Web.UI.GridControls;
using ItemTemplate = Infragistics.Web.UI.Framework.ItemTemplate;
using ItemTemplateCollection = Infragistics.Web.UI.Framework.ItemTemplateCollection;

namespace Infragistics.Web.UI.Design
{
	/// <summary>
	/// Supplies a grid's templates collection to the collection editor; a new template gets the
	/// first TemplateID "TemplateN" (and control ID, after the grid's) not taken.
	/// </summary>
	internal class GridTemplateCollectionEditor : IProvideCollectionInfo
	{
		private readonly WebDataGrid _grid;

		internal GridTemplateCollectionEditor(WebDataGrid grid)
		{
			_grid = grid;
		}

		public IEnumerable GetRootItems()
		{
			return _grid.Templates;
		}

		public string GetItemText(object item)
		{
			return ((ItemTemplate)item).TemplateID;
		}

		/// <summary>
		/// The text becomes the TemplateID, without spaces.
		/// </summary>
		public void SetItemText(object item, string text)
		{
			((ItemTemplate)item).TemplateID = text.Replace(" ", "");
		}

		public object AddItem(object items)
		{
			ItemTemplateCollection templates = _grid.Templates;
			int number = 1;
			while (IsTaken(templates, "Template" + number, _grid.ID + "Template" + number))
				number++;
			ItemTemplate template = new ItemTemplate();
			template.TemplateID = "Template" + number;
			template.ID = _grid.ID + "Template" + number;
			templates.Add(template);
			return template;
		}

		private static bool IsTaken(ItemTemplateCollection templates, string templateID, string id)
		{
			for (int i = 0; i < templates.Count; i++)
				if (templates[i].TemplateID == templateID || templates[i].ID == id)
					return true;
			return false;
		}

		public void RemoveItem(object item)
		{
			_grid.Templates.Remove((ItemTemplate)item);
		}

		public int GetCollectionCount()
		{
			return 1;
		}

		public ArrayList GetCollections()
		{
			return new ArrayList(1) { _grid.Templates };
		}

		public bool Validate()
		{
			return true;
		}

		public string GetTextLabelProperty()
		{
			return "TemplateID";
		}
	}
}
