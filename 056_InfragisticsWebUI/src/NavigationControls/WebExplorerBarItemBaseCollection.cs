using System;
using System.Collections;
using Infragistics.Web.UI.Framework;
using Infragistics.Web.UI.GridControls;
using System.Web.UI;
using System.ComponentModel;
using Infragistics.Web.UI.NavigationControls;
using Infragistics.Web.UI.Framework.Base.Data;
using System.Collections.Generic;

namespace Infragistics.Web.UI.NavigationControls
{

	/// <summary>
	/// Represents a collection of <see cref="ExplorerBarItemBase" /> objects.
	/// </summary>
	/// <seealso cref="WebExplorerBar" />
	/// <seealso cref="ExplorerBarGroup" />
	/// <seealso cref="ExplorerBarItem" />
	public abstract class ExplorerBarItemBaseCollection : ICollection<ExplorerBarItemBase>, ICollection, IStateManager
	{
		#region Member Variables

		/// <summary>
		/// Holds the owner of the collection.
		/// </summary>
		protected object _owner;

		/// <summary>
		/// The owning explorer bar, pushed down to every item so the whole tree shares one control.
		/// </summary>
		private WebExplorerBar _control;

		/// <summary>
		/// Holds the collection of items.
		/// </summary>
		protected List<ExplorerBarItemBase> _list;

		private bool _isTrackingViewState;

		/// <summary>
		/// When set, SaveViewState writes the full list with item types instead of only changed
		/// items, so a postback can rebuild the list after a clear or remove.
		/// </summary>
		private bool _saveAll;

		#endregion // Member Variables

		#region Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="ExplorerBarItemBaseCollection"/> class.
		/// </summary>
		public ExplorerBarItemBaseCollection()
		{
				// 10 is only the starting capacity; the list grows as needed.
				_list = new List<ExplorerBarItemBase>(10);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ExplorerBarItemBaseCollection"/> class with specified capacity.
		/// </summary>
		/// <param name="capacity">The capacity.</param>
		public ExplorerBarItemBaseCollection (int capacity)
		{
			_list = new List<ExplorerBarItemBase>(capacity);
		}

		#endregion // Constructor

		#region Public Methods

		#region Add

		/// <summary>
		/// Adds the specified item to the collection.
		/// </summary>
		/// <param name="item">The item.</param>
		public virtual void Add(ExplorerBarItemBase item)
		{
			// Owner and Control are set before the item joins the list, so the item sees its
			// parent when added.
			item.Owner = this;
            item.Control = this.Control;
			_list.Add(item);

			// An item added after tracking starts is marked dirty so its state reaches view state
			// and it is recreated on postback.
			if (_isTrackingViewState)
			{
				((IStateManager)item).TrackViewState();
				item.SetDirty();
			}
		}

		#endregion // Add
	
		#region Clear

		/// <summary>
		/// Clears the collection.
		/// </summary>
		public virtual void Clear()
		{
			// Items are not detached: their Owner and Control still point here after a clear.
			_list.Clear();

			if (_isTrackingViewState)
			{
				// With tracking on, a clear can only be replayed by saving the whole list, since
				// index-based deltas cannot express removals.
				_saveAll = true;
			}
		}

		#endregion // Clear
	
		#region Contains

		/// <summary>
		/// Determines whether the specified item is in the collection.
		/// </summary>
		/// <param name="item">The item.</param>
		/// <returns>true if the specified item is in the collection; false otherwise.</returns>
		public bool Contains(ExplorerBarItemBase item)
		{
			return _list.Contains(item);
		}

		#endregion // Contains
	
		#region CopyTo

		/// <summary>
		/// Copies the elements of the collection to an Array, starting at a particular Array index.
		/// </summary>
		/// <param name="array">The array.</param>
		/// <param name="arrayIndex">The array index.</param>
		public void CopyTo(ExplorerBarItemBase[] array, int arrayIndex)
		{
			_list.CopyTo(array, arrayIndex);
		}

		#endregion // CopyTo
		
		#region Properties

		#region Count

		/// <summary>
		/// Gets the number of items in the collection.
		/// </summary>
		/// <value>The number of items in the collection.</value>
		[Browsable(false)]
		public int Count
		{
			get
			{
				return _list.Count;
			}
		}

		#endregion // Count

		#region IsEmpty

		/// <summary>
		/// Determines whether this instance is empty.
		/// </summary>
		/// <value>
		///     <c>true</c> if this instance is empty; otherwise, <c>false</c>.
		/// </value>
		[Browsable(false)]
		public bool IsEmpty
		{
			get
			{
				return this.Count == 0;
			}
		}

		#endregion // IsEmpty

		#region IsReadOnly

		/// <summary>
		/// Gets a value indicating whether the collection is read only.
		/// </summary>
		/// <value>Always false.</value>
		[Browsable(false)]
		public bool IsReadOnly
		{
			get
			{
				return false;
			}
		}

		#endregion // IsReadOnly
		
		#endregion // Properties

		#region Remove

		/// <summary>
		/// Removes the specified item from the collection.
		/// </summary>
		/// <param name="item">The item.</param>
		/// <returns>true if the specified item is removed; false otherwise.</returns>
		public virtual bool Remove(ExplorerBarItemBase item)
		{
			// The item is detached even when it is not in the list, in which case Remove returns
			// false.
			item.Owner = null;
            item.Control = null;

			if (_isTrackingViewState)
			{
				// Removal shifts indexes, so the next save writes the whole list rather than
				// deltas.
				_saveAll = true;
			}

			return _list.Remove(item);
		}

		#endregion // Remove
	
		#endregion // Public Methods

		#region Protected Methods
	
		#region Owner

		/// <summary>
		/// Gets the owner of the collection.
		/// </summary>
		/// <value>
		/// The owner of the collection or <c>null</c> if the collection is the root
		/// collection.
		/// </value>
		public ExplorerBarItemBase Owner
		{
			get
			{
				return _owner as ExplorerBarItemBase;
			}
		}

		#endregion // Owner
	
		#endregion // Protected Methods
		
		#region Base Class Overrides

		#region GetEnumerator

		/// <summary>
		/// Returns an enumerator that can iterate through a collection.
		/// </summary>
		/// <returns>
		/// An <code>IEnumerator</code> that can be used to iterate through the collection.
		/// </returns>
		public IEnumerator<ExplorerBarItemBase> GetEnumerator()
		{
			return _list.GetEnumerator();
		}

		#endregion // GetEnumerator

		#region IEnumerable

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return _list.GetEnumerator();
		}

		#endregion // IEnumerable

		#region ICollection


		#region CopyTo

		/// <summary>
		/// Copies to.
		/// </summary>
		/// <param name="array">The array.</param>
		/// <param name="index">The index.</param>
		public void CopyTo(Array array, int index)
		{
			// Stops when the array runs out of room instead of throwing, so a short array gets
			// only the first items. Example: 5 items, array length 4, index 2 copies 2 items.
			for (int i = 0; i < _list.Count && array.Length - index - i > 0; i++)
			{
				array.SetValue(_list[i], index + i);
			}
		}

		#endregion // CopyTo

		#region IsSynchronized

		/// <summary>
		/// Gets a value indicating whether this instance is synchronized.
		/// </summary>
		/// <value>Always false.</value>
		[Browsable(false)]
		public bool IsSynchronized
		{
			get
			{
				return false;
			}
		}

		#endregion // IsSynchronized
		
		#region SyncRoot

		/// <summary>
		/// Gets the sync root object.
		/// </summary>
		/// <value>Always null.</value>
		[Browsable(false)]
		public object SyncRoot
		{
			get
			{
				// Null rather than an object, so callers cannot lock on it.
				return null;
			}
		}

		#endregion // SyncRoot

		#endregion // ICollection

		#region System.Collections.Generic Overrides

		#region Index Operator
		/// <summary>
		/// Gets or sets the <see cref="ExplorerBarItemBase"/> at the specified index.
		/// </summary>
		public ExplorerBarItemBase this[int index]
		{
			get
			{
				return _list[index];
			}
			set
			{
				// Setting an item skips the Owner, Control and view state steps that Add does.
				_list[index] = value;
			}
		}
		#endregion // Index Operator

		#endregion // System.Collections.Generic Overrides

		#endregion //Base Class Overrides


		#region Private/Internal Methods

		#region Internal Methods
		
		#region Control

		/// <summary>
		/// Gets or sets the control.
		/// </summary>
		/// <value>The control.</value>
		internal WebExplorerBar Control
		{
			get
			{
				return this._control;
			}

			// Passing the control down reaches every nested level, since each item's Control is
			// set in turn.
			set
			{
				this._control = value;

				foreach (var listItem in this._list)				
				{
					listItem.Control = value;
				}
			}
		}

		#endregion // Control

		#region FindItem
		/// <summary>
		/// Depth-first search by FullAddress; returns null for a null or empty address or when no
		/// item matches.
		/// </summary>
		internal ExplorerBarItemBase FindItemByAddress(string address)
		{
			if (string.IsNullOrEmpty(address))
				return null;

			foreach (ExplorerBarItemBase item in _list)
			{
				if (item.FullAddress.Equals(address))
					return item;

				if (item.HasChildren)
				{
					// Searches children before later siblings, so the first match in document
					// order wins.
					ExplorerBarItemBase result = item.Items.FindItemByAddress(address);
					if (result != null)
					{
						return result;
					}
				}
			}

			return null;
		}
		#endregion // FindItem
	
		#region CollapseAll

		internal void CollapseAll()
		{
			CollapseAll(false);
		}
		#region CollapseAll (recursive)

		/// <summary>
		/// With collapseChildren false only this level is collapsed and nested items keep their
		/// state.
		/// </summary>
		internal virtual void CollapseAll(bool collapseChildren)
		{
			foreach (ExplorerBarItemBase item in this._list)
			{
				item.Expanded = false;

				if (collapseChildren && item.HasChildren)
				{
					item.Items.CollapseAll(collapseChildren);
				}
			}
		}
		#endregion // CollapseAll (recursive)
	
		#endregion // CollapseAll

		#region ExpandAll

		internal void ExpandAll()
		{
			ExpandAll(false);
		}
		#region ExpandAll (recursive)

		/// <summary>
		/// With expandChildren false only this level is expanded and nested items keep their state.
		/// </summary>
		internal virtual void ExpandAll(bool expandChildren)
		{
			foreach (ExplorerBarItemBase item in this._list)
			{
				item.Expanded = true;

				if (expandChildren && item.HasChildren)
				{
					item.Items.ExpandAll(expandChildren);
				}
			}
		}
		#endregion // ExpandAll (recursive)	

		#endregion // ExpandAll
	
		#endregion // Internal Methods

		#region IStateManager implementation

		bool IStateManager.IsTrackingViewState
		{
			get
			{
				return _isTrackingViewState;
			}
		}

		void IStateManager.LoadViewState(object state)
		{
			if (state == null)
				return;

			// A Pair holds the full list (types, states): the list is rebuilt from scratch,
			// dropping any items already present.
			if (state is Pair)
			{
				// The rebuilt list must be saved whole again next time, so later postbacks can
				// rebuild it too.
				_saveAll = true;

				Pair data = (Pair)state;
				ArrayList types = (ArrayList)data.First;
				ArrayList states = (ArrayList)data.Second;

				int count = types.Count;
				// Replacing the list detaches the old items without resetting their Owner or
				// Control.
				_list = new List<ExplorerBarItemBase>(count);

				for (int i = 0; i < count; i++)
				{
					ExplorerBarItemBase t = null;
					
					// 'i' and 'g' must match the codes written by SaveViewState; any other code
					// leaves t null and Add then throws.
					if ((char)types[i] == 'i')
					{
						t = new ExplorerBarItem((DataTreeNode)null);
					}
					else if ((char)types[i] == 'g')
					{
						t = new ExplorerBarGroup((DataTreeNode)null);
					}

					// Add runs before LoadViewState so the item already has its owner and control,
					// and is tracked if tracking is on.
					Add(t);
					((IStateManager)t).LoadViewState(states[i]);
				}
			}
			else if (state is Triplet)
			{
				Triplet data = (Triplet)state;
				ArrayList indexes = (ArrayList)data.First;
				ArrayList types = (ArrayList)data.Second;
				ArrayList states = (ArrayList)data.Third;

				for (int i = 0; i < indexes.Count; i++)
				{
					int k = (int)indexes[i];

					// An index past the end means the item did not exist on this request and is
					// created from its type code.
					if (k < this.Count)
					{
						((IStateManager)_list[k]).LoadViewState(states[i]);
					}
					else
					{
						ExplorerBarItemBase t = null;

						if ((char)types[i] == 'i')
						{
							t = new ExplorerBarItem((DataTreeNode)null);
						}
						else if ((char)types[i] == 'g')
						{
							t = new ExplorerBarGroup((DataTreeNode)null);
						}

						Add(t);

						((IStateManager)t).LoadViewState(states[i]);
					}
				}
			}
		}

		object IStateManager.SaveViewState()
		{
			// The full form records each item's type so LoadViewState can recreate items in order.
			if (_saveAll)
			{
				// Saving the whole collection. Serialize inner types.

				ArrayList types = new ArrayList(Count);
				ArrayList states = new ArrayList(Count);

				for (int i = 0; i < Count; i++)
				{
					ExplorerBarItemBase t = _list[i];
					// Marking every item dirty makes it save all its state, since the rebuilt item
					// starts from defaults.
					t.SetDirty();		// Mark as dirty so its state will be saved.

					if (t is ExplorerBarItem)
					{
						types.Add('i');
					}
					else if (t is ExplorerBarGroup)
					{
						types.Add('g');
					}

					states.Add(((IStateManager)t).SaveViewState());
				}

				// An empty list still saves a Pair, so LoadViewState rebuilds the list as empty.
				return new Pair(types, states);
			}
			else
			{
				// Save just changed items.
				ArrayList indexes = new ArrayList(Count);
				ArrayList types = new ArrayList(Count);
				ArrayList states = new ArrayList(Count);

				for (int i = 0; i < Count; i++)
				{
					ExplorerBarItemBase t = _list[i];

					// Only items returning non-null state are saved, with their index and type so
					// they can be matched or recreated.
					object state = ((IStateManager)t).SaveViewState();
					
					if (state != null)
					{
						states.Add(state);
						indexes.Add(i);

						if (t is ExplorerBarItem)
						{
							types.Add('i');
						}
						else if (t is ExplorerBarGroup)
						{
							types.Add('g');
						}
					}
				}

				if (indexes.Count > 0)
					return new Triplet(indexes, types, states);
				else
					return null;
			}
		}

		/// <summary>
		/// Tracking is pushed down to every current item; items added later are tracked by Add.
		/// </summary>
		void IStateManager.TrackViewState()
		{
			_isTrackingViewState = true;

			foreach (ExplorerBarItemBase t in _list)
			{
				((IStateManager)t).TrackViewState();
			}
		}

		#endregion // IStateManager implementation

		#endregion // Private/Internal Methods
	}

	/// <summary>
	/// Represents a collection of <see cref="ExplorerBarGroup" /> objects.
	/// </summary>
	/// <seealso cref="WebExplorerBar" />
	/// <seealso cref="ExplorerBarGroup" />
	public class ExplorerBarGroupCollection : ExplorerBarItemBaseCollection
	{
		#region Member Variables

		/// <summary>
		/// Set once an expanded group is known to exist in Single mode, so later groups are added
		/// collapsed.
		/// </summary>
		bool _isExpandedGroupAdded;

		#endregion // Member Variables

		#region Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="ExplorerBarGroupCollection"/> class.
		/// </summary>
		/// <param name="owner">The owner.</param>
		public ExplorerBarGroupCollection(WebExplorerBar owner)
		{
			// The owner is also set as Control, so groups added here share the explorer bar.
			this._owner = owner;
            this.Control = owner;
		} 

		#endregion //Constructor

		#region Public Methods

		#region Properties

		#region Owner

		/// <summary>
		/// Gets the owner.
		/// </summary>
		/// <value>The owner.</value>
		[Browsable(false)]
		public WebExplorerBar Owner
		{
			get
			{
				return this._owner as WebExplorerBar;
			}
		}

		#endregion // Owner

		#region Index Operator
		/// <summary>
		/// Gets or sets the <see cref="ExplorerBarGroup"/> at the specified index.
		/// </summary>
		public new ExplorerBarGroup this[int index]
		{
			get
			{
				return (ExplorerBarGroup)base[index];
			}
			set
			{
				this.Owner.InternalTree.Nodes.Remove(base[index].TreeNode);
				this.Owner.InternalTree.Nodes.Insert(index, value.TreeNode);
				base[index] = value;
			}
		} 
		#endregion // Index Operator

		#endregion // Properties

		#region Adding items
	
		/// <summary>
		/// Adds the specified item to the collection.
		/// </summary>
		/// <param name="item">The item.</param>
		public void Add(ExplorerBarGroup item)
		{
			// In Single mode only one group may start expanded; when the last group already is,
			// the new one is collapsed.
			if (this.Owner.GroupExpandBehavior == GroupExpandBehaviorType.Single)
			{
				CheckIsExpandedGroupAdded();
				if (this.IsExpandedGroupAdded)
				{
					item.Expanded = false;
				}
			}

			// The tree node is added before the group joins the list, keeping the inner tree in
			// the same order as the groups.
			this.Owner.InternalTree.Nodes.Add(item.TreeNode);
			base.Add(item);
		}

		/// <summary>
		/// Adds new <see cref="ExplorerBarGroup"/> with the specified text and adds it to the collection.
		/// </summary>
		/// <param name="text">The text.</param>
		/// <returns>The added group.</returns>
		public ExplorerBarGroup Add(string text)
		{
			ExplorerBarGroup group = new ExplorerBarGroup(text);

			this.Add(group);

			return group;
		}

		/// <summary>
		/// Adds new <see cref="ExplorerBarGroup"/> with the specified text and value and adds it to the collection.
		/// </summary>
		/// <param name="text">The text.</param>
		/// <param name="value">The value.</param>
		/// <returns>The added group.</returns>
		public ExplorerBarGroup Add(string text, string value)
		{
			ExplorerBarGroup group = new ExplorerBarGroup(text, value);

			this.Add(group);

			return group;
		}

		/// <summary>
		/// Adds new <see cref="ExplorerBarGroup"/> with the specified text, value, navigate URL and image URL and adds it to the collection.
		/// </summary>
		/// <param name="text">The text.</param>
		/// <param name="value">The value.</param>
		/// <param name="navigateUrl">The navigate URL.</param>
		/// <param name="imageUrl">The image URL.</param>
		/// <returns>The added group.</returns>
		public ExplorerBarGroup Add(string text, string value, string navigateUrl, string imageUrl)
		{
			ExplorerBarGroup group = new ExplorerBarGroup(text, value, navigateUrl, imageUrl);

			this.Add(group);

			return group;
		}
		#endregion // Adding items
	
		#region Remove

		/// <summary>
		/// Removes the specified item from the collection.
		/// </summary>
		/// <param name="item">The item.</param>
		/// <returns>true if the specified item is removed; false otherwise.</returns>
		public override bool Remove(ExplorerBarItemBase item)
		{
			// The tree node is removed even when the group is not in this list.
			this.Owner.InternalTree.Nodes.Remove(item.TreeNode);
			return base.Remove(item);
		}

		#endregion // Remove
		
		#region Clear

		/// <summary>
		/// Clears the collection.
		/// </summary>
		public override void Clear()
		{
			// The flag is reset so the next expanded group can be kept expanded in Single mode.
			this.Owner.InternalTree.Nodes.Clear();
			base.Clear();
			this._isExpandedGroupAdded = false;
		}

		#endregion // Clear

		#endregion // Public Methods

		#region Private/Internal Methods 

		#region Methods

		#region CheckIsExpandedGroupAdded

		private void CheckIsExpandedGroupAdded()
		{
			if (!this.IsExpandedGroupAdded)
			{
				// Only the last group is checked, since in Single mode an expanded group would be
				// collapsed on arrival unless none came before. An empty list gives false.
				this._isExpandedGroupAdded = _list.Count > 0 ? _list[_list.Count - 1].Expanded : false;
			}
		}

		#endregion // CheckIsExpandedGroupAdded

		#region AddOnNodeBound
		/// <summary>
		/// Used when groups come from data binding; unlike Add, the tree node is not added again
		/// because the tree already holds it.
		/// </summary>
		internal void AddOnNodeBound(ExplorerBarGroup item)
		{
			if (this.Owner.GroupExpandBehavior == GroupExpandBehaviorType.Single)
			{
				CheckIsExpandedGroupAdded();
				if (this.IsExpandedGroupAdded)
				{
					item.Expanded = false;
				}
			}
			
			base.Add(item);
		}
		#endregion // AddOnNodeBound

		#region ClearKeepingNodes
		/// <summary>
		/// Used on postback, where the groups are made again from the tree's restored nodes; unlike
		/// Clear, the nodes stay in the tree.
		/// </summary>
		internal void ClearKeepingNodes()
		{
			base.Clear();
			this._isExpandedGroupAdded = false;
		}
		#endregion // ClearKeepingNodes

		#region EnsureSingleExpanded
		/// <summary>
		/// Keeps the first expanded group and collapses all later ones; if none is expanded the
		/// first group is expanded. Empty list: nothing changes.
		/// </summary>
		internal void EnsureSingleExpanded()
		{
			bool isAnyExpanded = false;
			foreach (ExplorerBarItemBase group in this._list)
			{
				if (false == isAnyExpanded)
				{
					isAnyExpanded = group.Expanded;
				}
				else if (isAnyExpanded)
				{
					group.Expanded = false;
				}
			}

			if (false == isAnyExpanded && this._list.Count > 0)
			{
				this._list[0].Expanded = true;
				this._isExpandedGroupAdded = true;
			}
		} 
		#endregion // EnsureSingleExpanded	

		#region ExpandFirstEnabledGroup

		/// <summary>
		/// In Single mode, nothing changes once an expanded group is known. Otherwise the first
		/// enabled group is expanded; with no enabled group nothing changes.
		/// </summary>
		internal void ExpandFirstEnabledGroup()
		{
			if (this.Owner.GroupExpandBehavior == GroupExpandBehaviorType.Single && this.IsExpandedGroupAdded)
			{
				return;
			}

			foreach (ExplorerBarGroup group in _list)
			{
				if (group.Enabled)
				{
					group.Expanded = true;
					_isExpandedGroupAdded = true;
					return;
				}
			}
		} 

		#endregion // ExpandFirstEnabledGroup

		#endregion // Methods

		#region Properties

		#region IsExpandedGroupAdded
		internal bool IsExpandedGroupAdded
		{
			get
			{
				return this._isExpandedGroupAdded;
			}
		} 
		#endregion // IsExpandedGroupAdded

		#endregion // Properties

		#endregion // Private/Internal Methods 
	}
}
