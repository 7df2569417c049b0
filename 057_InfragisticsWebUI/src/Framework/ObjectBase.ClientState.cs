using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Web.Script.Serialization;

namespace Infragistics.Web.UI.Framework
{
	/// <summary>
	/// The client state an object reads back: its posted positional values, its child objects and
	/// collections, and the changes the client recorded in its collections.
	/// </summary>
	public partial class ObjectBase : IClientState
	{
		#region Members

		private object[] _postedCollectionChanges;

		#endregion // Members

		#region Flags

		/// <summary>
		/// Sets a user interface flag in positional value 0.
		/// </summary>
		protected void SetValue(ClientUIFlags flag, DefaultableBoolean value)
		{
			this.SetValue(0, StateBot.SetFlag(this.GetValue(0, 0), flag, (int)value));
		}

		/// <summary>
		/// A user interface flag of positional value 0, read as type; defaultValue while a
		/// DefaultableBoolean flag is not set.
		/// </summary>
		protected object GetValue(ClientUIFlags flag, bool defaultValue, ClientUIFlagType type)
		{
			return StateBot.ReadFlag(this.GetValue(0, 0), flag, defaultValue, type);
		}

		/// <summary>
		/// Stores a value under a name.
		/// </summary>
		protected void SetValue<T>(string id, T value)
		{
			this.SetValue(id, (object)value);
		}

		#endregion // Flags

		#region Saving

		/// <summary>
		/// Adds the collections whose items' positional values go to the client ("c").
		/// </summary>
		protected virtual void SaveClientCollections(ArrayList collectionList)
		{
		}

		/// <summary>
		/// The object's positional values as the client gets them.
		/// </summary>
		internal object[] ClientPropertiesArray()
		{
			_clientState = new ClientStateWriter(this.PropCount);
			try
			{
				this.SaveClientProperties();
				return _clientState.Positional;
			}
			finally
			{
				_clientState = null;
			}
		}

		#endregion // Saving

		#region Loading

		/// <summary>
		/// A posted positional value that differs from the object's, before it is stored.
		/// </summary>
		protected virtual void LoadPositionalProperty(int index, object value)
		{
		}

		/// <summary>
		/// Takes the posted states of the child objects saved by SaveClientObjects; returns how many
		/// it used.
		/// </summary>
		protected virtual int LoadClientObjects(object[] objects)
		{
			return 0;
		}

		/// <summary>
		/// Takes the posted states of the collections saved by SaveClientCollections.
		/// </summary>
		protected virtual void LoadClientCollections(object[] collections)
		{
		}

		/// <summary>
		/// Applies the changes the client recorded in the collections: per collection, entries of
		/// [item key, property index, value].
		/// </summary>
		protected virtual void LoadClientCollectionsTransactionList(object[] collections)
		{
		}

		#endregion // Loading

		#region IClientState

		void IClientState.SaveClientProperties()
		{
			// The values are gathered when GetClientPropertiesArray asks for them.
		}

		string IClientState.GetClientPropertiesArray()
		{
			return new JavaScriptSerializer().Serialize(this.ClientPropertiesArray());
		}

		void IClientState.WriteClientState(StringBuilder builder)
		{
			builder.Append(new JavaScriptSerializer().Serialize(((IClientStateObject)this).SaveClientState()));
		}

		void IClientState.LoadClientState(object[] state)
		{
			if (state == null)
				return;
			((IClientState)this).LoadClientProperties(PostedPart(state, 0));
			object[] objects = PostedPart(state, 2);
			if (objects != null)
				this.LoadClientObjects(objects);
			object[] collections = PostedPart(state, 3);
			if (collections != null)
				this.LoadClientCollections(collections);
			_postedCollectionChanges = PostedPart(state, 4);
		}

		void IClientState.LoadClientProperties(object[] properties)
		{
			if (properties == null)
				return;
			for (int i = 0; i < properties.Length && i < this.PropCount; i++)
			{
				object current = _viewState == null ? null : _viewState[IndexKey(i)];
				if (ValueConverter.Differs(properties[i], current))
					((IClientState)this).LoadPositionalProperty(i, properties[i]);
			}
		}

		void IClientState.LoadPositionalProperty(int index, object value)
		{
			value = ValueConverter.FromClient(value, _viewState == null ? null : _viewState[IndexKey(index)]);
			this.LoadPositionalProperty(index, value);
			this.SetValue(index, value);
		}

		void IClientState.LoadTransationList(bool deferLoadPostDataProcessing)
		{
			if (_postedCollectionChanges != null)
				this.LoadClientCollectionsTransactionList(_postedCollectionChanges);
			_postedCollectionChanges = null;
		}

		/// <summary>
		/// Part index of a posted state [positional values, named values, objects, collections,
		/// collection changes], or null.
		/// </summary>
		internal static object[] PostedPart(object[] state, int index)
		{
			return state != null && index < state.Length ? state[index] as object[] : null;
		}

		/// <summary>
		/// A posted object state as the client keeps it ({"p", "n", "o", "c", "ct"}) in the array form
		/// IClientState.LoadClientState takes.
		/// </summary>
		internal static object[] ToPostedState(object posted)
		{
			IDictionary state = posted as IDictionary;
			if (state == null)
				return posted as object[];
			return new object[] { ToArray(state["p"]), state["n"], ToPostedStates(state["o"]), ToArray(state["c"]), ToArray(state["ct"]) };
		}

		internal static object[] ToPostedStates(object posted)
		{
			IList list = posted as IList;
			if (list == null)
				return null;
			object[] states = new object[list.Count];
			for (int i = 0; i < states.Length; i++)
				states[i] = ToPostedState(list[i]);
			return states;
		}

		internal static object[] ToArray(object posted)
		{
			IList list = posted as IList;
			if (list == null || list is object[])
				return (object[])list;
			object[] array = new object[list.Count];
			list.CopyTo(array, 0);
			return array;
		}

		#endregion // IClientState
	}
}
