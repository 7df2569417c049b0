using System;
using System.Collections;
using System.Collections.Generic;
using System.Web.UI;
using System.ComponentModel;

namespace Infragistics.Web.UI.Framework
{
    /// <summary>
    /// Base for collections of client objects that keep their own view state across postbacks and
    /// render as a script array option. Items are held in a plain list; the owning control is
    /// pushed onto every item so they can reach it.
    /// </summary>
    public abstract class ClientObjectCollection : ICollection<ClientObjectBase>,
													   IEnumerable<ClientObjectBase>,
													   ICollection,
													   IEnumerable,
													   IStateManager,
                                                       IJQueryOption
    {
        #region Members

        private object _owner;
        private List<ClientObjectBase> _list;
        private ClientControlMain _control;
        private bool _isTrackingViewState = false;
        /// <summary>
        /// Once set, the next save writes every item with its type instead of only the changed
        /// ones, because removals and clears shift indexes that a partial save would refer to.
        /// </summary>
        private bool _saveAll = false;

        #endregion Members

        #region Constructor
        /// <summary>Initializes a new instance of the <see cref="ClientObjectCollection"/> class. </summary>
        public ClientObjectCollection()  
        {
			_list = new List<ClientObjectBase>(10);
        }

		/// <summary>Initializes a new instance of the <see cref="ClientObjectCollection"/> class using the provided capacity. </summary>
        /// <param name="capacity">the initial capacity</param>
		public ClientObjectCollection(int capacity)
        {
			_list = new List<ClientObjectBase>(capacity);
        }

		/// <summary>Initializes a new instance of the <see cref="ClientObjectCollection"/> class. </summary>
        /// <param name="control">the owning control</param>
        public ClientObjectCollection(ClientControlMain control)
        {
			_list = new List<ClientObjectBase>(10);
			_control = control;
        }

        #endregion Constructor

        #region Collection<T> interface wrapper
        /// <summary>
        /// Adds an object to the end of the Collection&lt;T&gt;.
        /// </summary>
        public virtual void Add(ClientObjectBase item)
        {			
			// Ownership and control are set before the item joins the list, so it is never in the
			// list without them.
			item.OwnerCollection = this;
			item.Control = this.Control;
			this._list.Add(item);
			// An item added after tracking starts is marked dirty in full so its current values
			// are saved even if they were set before tracking began.
			if (_isTrackingViewState)
			{
				((IStateManager)item).TrackViewState();
				item.SetDirty();
			}
        }

        /// <summary>
        /// Inserts an element into the Collection&lt;T&gt; at the specified index.
        /// </summary>
        public virtual void Insert(int index, ClientObjectBase item)
        {
			item.OwnerCollection = this;
			item.Control = this.Control;
			this._list.Insert(index, item);
			if (_isTrackingViewState)
			{
				((IStateManager)item).TrackViewState();
				item.SetDirty();
				_saveAll = true;
			}
        }

        /// <summary>
        /// Removes all elements from the Collection&lt;T&gt;.
        /// </summary>
        public virtual void Clear()
        {
			this._list.Clear();
			if (_isTrackingViewState)
			{
					// After a clear the saved indexes no longer match, so the next save must write
					// the whole list.
					_saveAll=true; 	
			}
        }

		/// <summary>
		/// Determines whether an element is in the Collection&lt;T&gt;.
		/// </summary>
		/// <param name="item">The object to locate in the Collection&lt;T&gt;. The value can be null for reference types. </param>
		/// <returns>true if item is found in the Collection&lt;T&gt;; otherwise, false. </returns>
		public bool Contains(ClientObjectBase item)
		{
			return this._list.Contains(item);
		}

        /// <summary>
        /// Returns the zero-based index of the first occurrence of a value in the Collection&lt;T&gt;.
        /// </summary>
        public virtual int IndexOf(ClientObjectBase item)
        {
			return this._list.IndexOf(item);
        }

		/// <summary>
		/// Copies the entire Collection&lt;T&gt; to a compatible one-dimensional Array&lt;T&gt;, starting at the specified index of the target array.
		/// </summary>
		/// <param name="array">The one-dimensional Array&lt;T&gt; that is the destination of the elements copied from Collection&lt;T&gt;. The Array&lt;T&gt; must have zero-based indexing. </param>
		/// <param name="arrayIndex">The zero-based index in array at which copying begins. </param>
		public void CopyTo(ClientObjectBase[] array, int arrayIndex)
        {
            _list.CopyTo(array, arrayIndex);
        }

        /// <summary>
        /// Gets the number of elements contained in the Collection&lt;T&gt;.
        /// </summary>

        [Browsable(false)]
        public int Count
        {
            get
            {
                return _list.Count;
            }
        }

        /// <summary>
        /// Gets a value indicating whether the Collection&lt;T&gt; is empty.
        /// </summary>

        [Browsable(false)]
        public bool IsEmpty
        {
            get
            {
                return (Count == 0);
            }
        }

        /// <summary>
        /// Gets a value indicating whether the Collection&lt;T&gt; is read-only.
        /// </summary>

        [Browsable(false)]
        public bool IsReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Removes the first occurrence of a specific object from the Collection&lt;T&gt;.
        /// </summary>
        /// <returns>true if item is successfully removed; otherwise, false. This method also returns false if item was not found in the original Collection&lt;T&gt;.</returns>
        public virtual bool Remove(ClientObjectBase item)
        {
			// The item is detached even when it is not in the list; the return value still reports
			// whether anything was removed.
			item.OwnerCollection = null;
			item.Control = null;
			if (_isTrackingViewState)
			{
					_saveAll=true; 	
			}

			return this._list.Remove(item);
        }

        /// <summary>
        /// Removes the element at the specified index of the Collection&lt;T&gt;.
        /// </summary>
        public virtual void RemoveAt(int index)
        {
			if (_isTrackingViewState)
			{
					_saveAll=true; 	
			}

			this._list.RemoveAt(index);
        }
        #endregion Collection<T> interface wrapper

        #region properties
        /// <summary>
        /// Gets or sets the owner.
        /// </summary>
        /// <value>The owner.</value>
        public ClientObjectBase Owner
        {
            get
            {
                return _owner as ClientObjectBase;
            }
            internal set
            {
                _owner = value;
            }
        }

        /// <summary>
        /// Gets the list.
        /// </summary>
        /// <value>The list.</value>
        protected List<ClientObjectBase> List { get { return this._list; } }
        #endregion properties

        
        #region Enumerator
        
		public IEnumerator<ClientObjectBase> GetEnumerator()
        {
            // List<T>'s enumerator is a struct, so this cast boxes it; changing the list while
            // enumerating still throws.
            return (IEnumerator<ClientObjectBase>)_list.GetEnumerator();
        }

        IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return (IEnumerator)_list.GetEnumerator();
        }
        #endregion

        #region ICollection

        #region CopyTo

        public void CopyTo(Array array, int index)
        {
            // Copying stops at the end of the target array instead of throwing, so a short array
            // receives only the first items.
            for (int i = 0; i < _list.Count && index + i < array.Length; i++)
            {
                array.SetValue(_list[i], index + i);
            }
        }
        #endregion

        [Browsable(false)]
        public bool IsSynchronized
        {
            get
            {
                return false;
            }
        }

        [Browsable(false)]
        public object SyncRoot
        {
            get
            {
                return null;
            }
        }
        #endregion

        #region Indexer

        public ClientObjectBase this[int index]
        {
            get
            {
                // An index out of range returns null here, while the setter below lets List<T>
                // throw for the same index.
                if (index < 0 || index >= Count)
                {
                    return null;
                }
                return this._list[index];
            }
            set
            {
                this._list[index] = value;
            }
        }
        #endregion

        #region IStateManager Members

        internal ClientControlMain Control
        {
            get { return _control; }
            set 
			{ 
				_control = value;
				foreach (ClientObjectBase co in _list)
				{
					co.Control = value;
				}
			}
        }

        bool IStateManager.IsTrackingViewState
        {
            get { return this._isTrackingViewState; }
        }

        /// <summary>
        /// A Pair holds a full snapshot that rebuilds the list from scratch; a Triplet holds only
        /// changed items by index, applied onto items that already exist.
        /// </summary>
        void IStateManager.LoadViewState(object state)
        {
			if (state == null)
				return;

			if (state is Pair)
			{
				// After a full load the next save is also full, so the rebuilt list is never saved
				// as partial deltas against a client that never held the old indexes.
				_saveAll=true; 	
				Pair pair = (Pair)state;
				ArrayList types = (ArrayList)pair.First;
				ArrayList items = (ArrayList)pair.Second;

				int count = types.Count;
				_list = new List<ClientObjectBase>(count);

				for (int i = 0; i < count; ++i)
				{
                    ClientObjectBase co = null;
                    // Each saved type needs a public parameterless constructor, or CreateInstance
                    // throws.
                    co = Activator.CreateInstance(types[i] as Type) as ClientObjectBase;
					Add(co);
					((IStateManager)co).LoadViewState(items[i]);
				}
			}
			else if (state is Triplet)
			{
				Triplet trip = (Triplet)state;
				ArrayList indices = (ArrayList)trip.First;
				ArrayList types   = (ArrayList)trip.Second;
				ArrayList items   = (ArrayList)trip.Third;

				int count = indices.Count;
				for (int i = 0; i < count; ++i)
				{
					int index = (int)indices[i];
					// An index past the end means the item was added after the existing items were
					// created, so a new instance of the saved type is appended. Indexes are
					// assumed to arrive in ascending order.
					if (index < this.Count)
					{
						((IStateManager)_list[index]).LoadViewState(items[i]);	
					}
					else
					{
                        ClientObjectBase co = null;
                        co = Activator.CreateInstance(types[i] as Type) as ClientObjectBase;
						Add(co);
						((IStateManager)co).LoadViewState(items[i]);
					}	
				}
			}
        }

        object IStateManager.SaveViewState()
        {
			if (_saveAll)
			{
				// Every item is marked dirty first so its full state is saved, not only what
				// changed since tracking began.
				ArrayList types = new ArrayList(Count);
				ArrayList items = new ArrayList(Count);
					
				for (int i=0; i<Count;++i)
				{
					ClientObjectBase co = _list[i];
					co.SetDirty();
					types.Add(co.GetType());
					items.Add(((IStateManager)co).SaveViewState());				
				}
				// An empty list still saves a Pair, so loading clears the collection as constructed.
				return new Pair(types, items);
			} 
			else{
				ArrayList indices = new ArrayList(Count);
				ArrayList types = new ArrayList(Count);
				ArrayList items = new ArrayList(Count);
					
				for (int i=0; i<Count;++i)
				{
					ClientObjectBase co = _list[i];
					// Items with no changes return null and are left out, so for three items where
					// only index 2 changed, the Triplet is ([2],[type],[state]).
					object state = ((IStateManager)co).SaveViewState();
					if (state!=null)
					{
						items.Add(state);
						indices.Add(i);
						types.Add(co.GetType());
					}
				}
				if (indices.Count > 0)
				{
					return new Triplet(indices, types, items);
				}
			}
			return null;

        }

        void IStateManager.TrackViewState()
        {
            this._isTrackingViewState = true;
			foreach (ClientObjectBase co in _list)
			{
                                ((IStateManager)co).TrackViewState();
			}

		}
        #endregion

        #region Methods

        string IJQueryOption.ToOption()
        {
            // Items are joined with commas inside brackets, so two items render as "[a,b]" and an
            // empty collection as "[]". An item whose option is empty still adds a comma.
            string option = "";
			foreach (ClientObjectBase o in _list)
			{
				if (option.Length > 0)
					option += ",";

                option += ((IJQueryOption)o).ToOption();
			}
			option = "[" + option + "]";

            return option;
        }
        #endregion 
    }
}
