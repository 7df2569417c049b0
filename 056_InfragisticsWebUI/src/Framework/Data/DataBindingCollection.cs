using System.Collections;

namespace Infragistics.Web.UI.Framework.Data
{
	/// <summary>
	/// Collection of <see cref="DataBinding"/> objects that control contains.
	/// </summary>
	public class DataBindingCollection : CollectionBase
	{
		/// <summary>
		/// Creates an instance of the <see cref="DataBindingCollection"/> class.
		/// </summary>
		public DataBindingCollection()
		{
		}

		/// <summary>
		/// Creates an instance of the <see cref="DataBindingCollection"/> class with a specific capacity.
		/// </summary>
		/// <param name="capacity">Determines size of the collection.</param>
		public DataBindingCollection(int capacity)
			: base(capacity)
		{
		}

		/// <summary>
		/// Adds a <see cref="DataBinding"/> object to this collection.
		/// </summary>
		/// <param name="binding"><see cref="DataBinding"/> object that is added to the collection.</param>
		public virtual void Add(DataBinding binding)
		{
			// No check for null or duplicates; the same binding can be added twice.
			this.InnerList.Add(binding);
		}

		/// <summary>
		/// Removes a <see cref="DataBinding"/> object from the collection.
		/// </summary>
		/// <param name="binding"><see cref="DataBinding"/> object that is removed from the collection.</param>
		public virtual void Remove(DataBinding binding)
		{
			// Removes only the first match; a binding added twice stays once.
			this.InnerList.Remove(binding);
		}

		/// <summary>
		/// Gets or sets a <see cref="DataBinding"/> object on a specific position from the collection.
		/// </summary>
		/// <param name="index">The index of the object that will be returned from the collection or inserted into it.</param>
		/// <returns>The object from the collection on the specified position.</returns>
		public DataBinding this[int index]
		{
			get
			{
				return (DataBinding)this.InnerList[index];
			}
			set
			{
				this.InnerList[index] = value;
			}
		}

		/// <summary>
		/// Gets or sets a <see cref="DataBinding"/> object, depending of its <see cref="DataBinding.KeyField"/> property value.
		/// </summary>
		/// <param name="key">A key (value of the <see cref="DataBinding.KeyField"/> property) of the object that will be retrieved or added.</param>
		public DataBinding this[string key]
		{
			get
			{
				// Returns the first binding whose KeyField matches; later bindings with the same
				// key are never found here.
				foreach (DataBinding binding in this.InnerList)
				{
					if (binding.KeyField == key)
						return binding;
				}

				// Null when no binding has the key, including an empty collection.
				return null;
			}
			set
			{
				// Replaces every binding with a matching key, not only the first; when none match
				// nothing is added.
				for (int i = 0; i < this.Count; i++)
				{
					if (this[i].KeyField == key)
						this[i] = value;
				}
			}
		}
	}
}
