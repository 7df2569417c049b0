using System;
using System.Collections.Generic;
using Infragistics.Web.UI;
using Infragistics.Web.UI.Framework;

namespace Infragistics.Web.UI.LayoutControls
{ 
	/// <summary>
	/// Represents a collection of <b>SplitterPane</b> objects.
	/// </summary>
	public class SplitterPaneCollection : LayoutPaneCollection
	{
		#region Properties

		#region Public Properties
		// Typed access to the owning WebSplitter
		internal WebSplitter		WebSplitter
		{
			// This returns null when the owner is not a WebSplitter, rather than throwing.
			get {return this.ControlMain as WebSplitter;}
		}

		#endregion Public Properties


		#endregion Properties

		#region Methods
		#region Public
		#region Add
		/// <summary>
		/// Creates new <see cref="SplitterPane">SplitterPane</see> and adds it to the 
		/// end of the collection.
		/// </summary>
		/// <returns>The newly created <see cref="SplitterPane">SplitterPane</see>.</returns>
		/// <remarks>
		/// <p class="body">
		/// The new item can have additional properties set <b>after</b> it has 
		/// been added to the collection.
		/// </p>
		/// </remarks>			
		public new SplitterPane Add()
		{
			// The pane is created through the collection's factory. The cast assumes this
			// collection's factory produces a SplitterPane.
			SplitterPane item = (SplitterPane)this.CreateLayoutPane();
			// This calls the typed overload, which goes through InternalAdd rather than the base
			// class's new Add.
			this.Add(item);
			return item;
		}

		/// <summary>
		/// Adds a new <see cref="SplitterPane">SplitterPane</see> to the end of the collection.
		/// </summary>
		/// <param name="pane">The <see cref="SplitterPane">SplitterPane</see> to add.</param>
		public void Add(SplitterPane pane)
		{
			// Panes must be added through InternalAdd so the base collection can do its own
			// bookkeeping for each pane.
			this.InternalAdd(pane);
		}
		#endregion //Add
		#region Insert
		/// <summary>
		/// Inserts a <see cref="SplitterPane">SplitterPane</see> at the specified index.
		/// </summary>
		/// <param name="index">Zero-based index where new <see cref="SplitterPane">SplitterPane</see> is inserted.</param>
		/// <param name="pane"><see cref="SplitterPane">SplitterPane</see> to insert.</param>
		public void Insert( int index, SplitterPane pane )
		{
			// The index is zero-based. Range handling is left to the base class.
			base.InternalInsert( index, pane);
		}
		#endregion //Insert

		#region Remove

		/// <summary>
		/// Removes the specified <see cref="SplitterPane">SplitterPane</see> from the collection.
		/// </summary>
		/// <param name="pane"><see cref="SplitterPane">SplitterPane</see> to remove.</param>
		public new void Remove( SplitterPane pane )
		{
			base.Remove( pane );
		}
		#endregion //Remove

		#region IndexOf
		/// <summary>
		/// Gets the index in the pane collection of the specified 
		/// <see cref="SplitterPane">SplitterPane</see>.
		/// </summary>
		/// <param name="pane">
		/// The <see cref="SplitterPane">SplitterPane</see> to test the index for.
		/// </param>
		/// <returns>
		/// The zero-based index of the specified <see cref="SplitterPane">SplitterPane</see>.
		/// </returns>
		public new int IndexOf( SplitterPane pane )
		{
			return base.IndexOf( pane );
		}
		#endregion //IndexOf

		#region Contains
		/// <summary>
		/// Determines whether the collection contains a specified 
		/// <see cref="SplitterPane">SplitterPane</see>.
		/// </summary>
		/// <param name="pane"><see cref="SplitterPane">SplitterPane</see> to test.</param>
		/// <returns><b>True</b> if the pane is contained in the collection.</returns>
		public new bool Contains( SplitterPane pane )
		{
			return base.Contains( pane );
		}
		#endregion //Contains

		#region this[int]
		/// <summary>
		/// Gets or sets the <see cref="SplitterPane">SplitterPane</see> at the specified index.
		/// </summary>
		/// <param name="index">Zero-based index.</param>
		/// <returns>The <see cref="SplitterPane">SplitterPane</see> at the specified index.</returns>
		public new SplitterPane this[int index]
		{
			get
			{
			    // The cast throws InvalidCastException if a non-SplitterPane pane sits at this
			    // index.
			    return (SplitterPane)((object)base[index]);
			}
			set 
			{
				// The set is not type-checked beyond the parameter type; the base indexer decides
				// how replacement is handled.
				base[index] = value;    
			}			
		}
		#endregion //this[int]

		#endregion //Public

		#endregion //Methods
	}
}
