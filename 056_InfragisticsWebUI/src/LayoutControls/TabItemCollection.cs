using System;
using System.Collections.Generic;
using Infragistics.Web.UI.Resources;

namespace Infragistics.Web.UI.LayoutControls
{
	/// <summary>
	/// Represents all the tab-pages in the tab control as a collection.
	/// </summary>
	/// <seealso cref="LayoutPaneCollection"/>
	public class TabItemCollection : LayoutPaneCollection
	{
		#region Private Properties

		internal WebTab WebTab
		{
			get
			{
				return this.ControlMain as WebTab;
			}
		}
		#endregion


		#region Add

		/// <summary>
		/// Adds a new content tab to the structure.
		/// </summary>
		public ContentTabItem Add()
		{
			// Assumes CreateLayoutPane returns a ContentTabItem for this collection; otherwise the
			// cast throws.
			ContentTabItem t = (ContentTabItem)this.CreateLayoutPane();
			this.Add( t );
			return t;
		}

		/// <summary>
		/// Adds a new ContentTabItem to the structure.
		/// </summary>
		public void Add(ContentTabItem tabItem)
		{
			this.InternalAdd( tabItem );
			// The item is stored before its template is set up, so the tab control can already
			// find it in the collection while instantiating.
			this.FixTemplate( tabItem );
		}
		#endregion //Add

		#region Insert

		/// <summary>
		/// Adds a new ContentTabItem to the structure at the indicated position.
		/// </summary>
		/// <param name="index">The zero-based position within the structure where the item will be added.</param>
		/// <param name="tabItem">The ContentTabItem to add.</param>
		public void Insert(int index, ContentTabItem tabItem)
		{
			this.InternalInsert( index, tabItem );
			this.FixTemplate( tabItem );
		}
		#endregion //Insert

		#region Remove

		/// <summary>
		/// Removes the indicated ContentTabItem from the collection.
		/// </summary>
		/// <param name="tabItem">The ContentTabItem to remove from the collection.</param>
		public void Remove( ContentTabItem tabItem )
		{
			base.Remove( tabItem );
		}
		#endregion //Remove

		#region FixTemplate
		private void FixTemplate(ContentTabItem tab )
		{
			WebTab wt = this.WebTab;
			// A collection not yet attached to a WebTab skips template setup, so the page gets no
			// content template from this add or insert.
			if ( wt == null )
			{
				return;
			}

			// InstantiateTemplates runs for one item only while _itemToInstantiate holds it; it is
			// cleared right after so later template passes are not limited to this tab.
			wt._itemToInstantiate = tab;
			wt.InstantiateTemplates();
			wt._itemToInstantiate = null;
		}
		#endregion //FixTemplate

		#region IndexOf

		/// <summary>
		/// Returns the zero-based position of the indicated ContentTabItem.
		/// </summary>
		/// <param name="tabItem">The item to be located within the collection.</param>
		/// <returns>The zero-based position of the indicated item.</returns>
		public int IndexOf( ContentTabItem tabItem ) 
		{
			return base.IndexOf( tabItem ); 
		}
		#endregion //IndexOf

		#region Contains

		/// <summary>
		/// Returns the true or false valie indicating if the collection contains the indicated tabItem.
		/// </summary>
		/// <param name="tabItem">The item to check against the collection.</param>
		public bool Contains( ContentTabItem tabItem ) 
		{
			return base.Contains( tabItem ); 
		}
		#endregion //Contains

		#region this [int index]

		/// <summary>
		/// Gets or sets an item at a zero-based position within the collection.
		/// </summary>
		/// <param name="index">The zero-based position of the item to be retrieved.</param>
		public new ContentTabItem this[int index] 
		{ 
			// The cast throws InvalidCastException if a non-ContentTabItem pane was stored through
			// the base collection.
			get { return (ContentTabItem)base[ index ]; }
			// The setter neither checks the type nor sets up a template, unlike Add and Insert.
			set { base[ index ] = value; }
		}
		#endregion //this [int index]
	}
}
