using System;
using System.Collections;

namespace Infragistics.Web.UI
{
	/// <summary>
	/// What the collection editors ask of the collection they edit: its items, their texts, adding,
	/// removing and validating them.
	/// </summary>
	public interface IProvideCollectionInfo
	{
		/// <summary>The items at the root of the collection.</summary>
		IEnumerable GetRootItems();

		/// <summary>The text shown for an item.</summary>
		string GetItemText(object item);

		/// <summary>Sets the text of an item.</summary>
		void SetItemText(object item, string text);

		/// <summary>Adds a new item to the collection given; returns it.</summary>
		object AddItem(object items);

		/// <summary>Removes the item.</summary>
		void RemoveItem(object item);

		/// <summary>How many collections are edited (one gets the single-collection editor).</summary>
		int GetCollectionCount();

		/// <summary>The collections edited.</summary>
		ArrayList GetCollections();

		/// <summary>Whether the edited items may be applied.</summary>
		bool Validate();

		/// <summary>The name of the item property that holds its text.</summary>
		string GetTextLabelProperty();
	}
}
