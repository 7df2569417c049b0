namespace Infragistics.Web.UI
{
	/// <summary>
	/// An item of an <see cref="Framework.ObjectCollection"/>: it learns when it joins or leaves one, knows its
	/// index there, and names its type so that the collection can make it again from view state.
	/// </summary>
	public interface ICollectionObject
	{
		/// <summary>
		/// The type name the collection passes to CreateCollectionObject to make the item again.
		/// </summary>
		string GetObjectType();

		void OnAddedToCollection(Framework.ObjectCollection owner);

		void OnRemovedFromCollection(Framework.ObjectCollection owner);

		/// <summary>
		/// Marks every value dirty, so that all of them are saved with the page.
		/// </summary>
		void SetDirty();

		/// <summary>
		/// The item's index in its collection; -1 when it is in none.
		/// </summary>
		int Index { get; }
	}
}
