using System;
using System.Collections;

namespace Infragistics.Web.UI
{
	/// <summary>
	/// What the hierarchical collection editor asks of a tree of items: children, adding a child and
	/// moving an item among its siblings.
	/// </summary>
	public interface IProvideHierarchicalCollectionInfo
	{
		/// <summary>Adds a child to the item; returns it.</summary>
		object AddChildItem(object item);

		/// <summary>The item's children.</summary>
		IEnumerable GetChildItems(object item);

		/// <summary>Moves the item one place up among its siblings.</summary>
		void MoveUp(object item);

		/// <summary>Moves the item one place down among its siblings.</summary>
		void MoveDown(object item);
	}
}
