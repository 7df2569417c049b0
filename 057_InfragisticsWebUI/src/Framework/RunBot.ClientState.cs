using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Text;
using System.Web.Script.Serialization;
using System.Web.UI;

namespace Infragistics.Web.UI.Framework
{
	/// <summary>
	/// The rest of a control's client state: its user interface flags (positional value 0), its
	/// collections ("c"), what the client changed since the page was sent (the transaction lists:
	/// "t" named values, "ct" collection entries), the additional state a control's script posts
	/// ("x"), and loading the posted state once the control can take it.
	/// </summary>
	public partial class RunBot : IClientState
	{
		#region Members

		private StateBot _stateBot;
		private AjaxIndicator _ajaxIndicator;
		private string _postedJson;
		private IDictionary _postedState;
		private string _deferredJson;
		private bool _hasDeferredJson;
		private bool _loadViewStateCalled;
		private object[] _transactionLists;

		#endregion // Members

		#region Flags

		/// <summary>
		/// Packs and reads the user interface flags.
		/// </summary>
		protected internal StateBot StateBot
		{
			get
			{
				if (_stateBot == null)
					_stateBot = new StateBot();
				return _stateBot;
			}
		}

		/// <summary>
		/// Sets a user interface flag of the control.
		/// </summary>
		public void SetValue(ClientUIFlags flag, DefaultableBoolean value)
		{
			this.SetValue(0, StateBot.SetFlag(this.GetValue(0, 0), flag, (int)value));
		}

		/// <summary>
		/// Gives each flag the control always sends its default, before the client state is written.
		/// </summary>
		protected virtual void EnsureFlags()
		{
		}

		/// <summary>
		/// Sets a flag that is not set to defaultValue.
		/// </summary>
		protected void EnsureFlag(ClientUIFlags flag, DefaultableBoolean defaultValue)
		{
			if (StateBot.GetFlag(this.GetValue(0, 0), flag) == 0)
				this.SetValue(flag, defaultValue);
		}

		#endregion // Flags

		#region Ajax indicator

		/// <summary>
		/// Whether the control shows the indicator while it waits for an AJAX response.
		/// </summary>
		protected virtual bool SupportsAjaxIndicator
		{
			get { return true; }
		}

		/// <summary>
		/// The indicator shown while the control waits for an AJAX response.
		/// </summary>
		public AjaxIndicator AjaxIndicator
		{
			get
			{
				if (_ajaxIndicator == null)
					_ajaxIndicator = new AjaxIndicator();
				return _ajaxIndicator;
			}
		}

		#endregion // Ajax indicator

		#region Saving

		/// <summary>
		/// Adds the collections whose items' positional values go to the client.
		/// </summary>
		protected virtual void SaveClientCollections(ArrayList collectionList)
		{
		}

		/// <summary>
		/// Writes the collections as JSON: an array holding, for each, its items' positional values
		/// by the item's address.
		/// </summary>
		protected virtual void WriteClientCollections(StringBuilder builder, ArrayList collections)
		{
			List<object> states = new List<object>();
			foreach (IEnumerable collection in collections)
				states.Add(ClientStateWriter.CollectionState(collection));
			builder.Append(new JavaScriptSerializer().Serialize(states));
		}

		/// <summary>
		/// Appends further client values, each after a comma.
		/// </summary>
		protected virtual void WriteAdditionalClientProperties(StringBuilder builder)
		{
		}

		/// <summary>
		/// Writes the control's client state.
		/// </summary>
		protected internal void WriteClientProperties(StringBuilder builder)
		{
			builder.Append(this.SaveClientState());
		}

		/// <summary>
		/// The client state as JSON, with the collections ("c") and additional values ("ap").
		/// </summary>
		private string SerializeClientState(Dictionary<string, object> state)
		{
			string json = new JavaScriptSerializer().Serialize(state);
			StringBuilder extra = new StringBuilder();
			ArrayList collections = new ArrayList();
			this.SaveClientCollections(collections);
			if (collections.Count > 0)
			{
				StringBuilder written = new StringBuilder();
				this.WriteClientCollections(written, collections);
				if (written.Length > 0)
					extra.Append(",\"c\":").Append(written);
			}
			StringBuilder additional = new StringBuilder();
			this.WriteAdditionalClientProperties(additional);
			if (additional.Length > 0)
				extra.Append(",\"ap\":[null").Append(additional).Append(']');
			return extra.Length == 0 ? json : json.Substring(0, json.Length - 1) + extra + "}";
		}

		/// <summary>
		/// Gives the x-attributes of a fresh render; they carry nothing between renders.
		/// </summary>
		internal void InitializeXAttributes()
		{
		}

		/// <summary>
		/// The text of an attribute the client finds a part by, for markup written as text.
		/// </summary>
		public string GetXAttributeString(string name, string value)
		{
			return " " + name + "=\"" + System.Web.HttpUtility.HtmlAttributeEncode(value) + "\"";
		}

		#endregion // Saving

		#region Loading

		/// <summary>
		/// Whether the posted state waits until RaisePostDataChangedEvent, because the control
		/// cannot take it yet.
		/// </summary>
		protected virtual bool DeferLoadPostDataProcessing
		{
			get { return false; }
		}

		/// <summary>
		/// Whether the control's view state was loaded in this request.
		/// </summary>
		protected bool LoadViewStateCalled
		{
			get { return _loadViewStateCalled; }
		}

		internal void OnViewStateLoaded()
		{
			_loadViewStateCalled = true;
		}

		/// <summary>
		/// The posted changes: the named values ("t") and the collection entries ("ct").
		/// </summary>
		protected object[] TransactionLists
		{
			get { return _transactionLists; }
		}

		/// <summary>
		/// A positional value as it was posted, before the posted state is loaded; null when none.
		/// </summary>
		protected object PreFetchPositionalClientProperty(int index)
		{
			if (_postedState == null && !string.IsNullOrEmpty(_postedJson))
				_postedState = new JavaScriptSerializer().DeserializeObject(_postedJson) as IDictionary;
			IList positional = _postedState == null ? null : _postedState["p"] as IList;
			return positional != null && index < positional.Count ? positional[index] : null;
		}

		/// <summary>
		/// Takes the control's posted client state, and the callback it asks for; true when the
		/// page is to call RaisePostDataChangedEvent.
		/// </summary>
		protected internal virtual bool HandleLoadPostData(string postDataKey, NameValueCollection postCollection)
		{
			string json = postCollection[postDataKey + ClientStateSuffix];
			string callback = postCollection[postDataKey + ControlMain.CallbackSuffix];
			ControlMain control = this.Control as ControlMain;
			if (!string.IsNullOrEmpty(callback) && control != null)
				control.BeginCallback(callback);
			if (this.DeferLoadPostDataProcessing)
			{
				_deferredJson = json;
				_hasDeferredJson = true;
				return true;
			}
			return this.ProcessClientState(json) || !string.IsNullOrEmpty(callback);
		}

		/// <summary>
		/// Takes the posted state held back, then raises the events the posted state queued.
		/// </summary>
		protected internal virtual void HandleRaisePostDataChangedEvent()
		{
			if (_hasDeferredJson)
			{
				_hasDeferredJson = false;
				this.ProcessClientState(_deferredJson);
			}
			this.RaisePostDataChanged();
		}

		private bool ProcessClientState(string json)
		{
			_postedJson = json;
			_postedState = null;
			return this.LoadClientState(json);
		}

		/// <summary>
		/// Loads the parts of the posted state after its positional values: the additional state,
		/// the objects, the collections, then the changes.
		/// </summary>
		private void LoadClientStateParts(IDictionary state)
		{
			if (state.Contains("x"))
				this.LoadAdditionalClientState(state["x"]);
			object[] objects = ObjectBase.ToPostedStates(state["o"]);
			if (objects != null && objects.Length > 0)
				this.LoadClientObjects(objects);
			object[] collections = ObjectBase.ToArray(state["c"]);
			if (collections != null)
				this.LoadClientCollections(collections);
			_transactionLists = new object[] { state["t"], ObjectBase.ToArray(state["ct"]) };
			this.LoadTransactionList(this.DeferLoadPostDataProcessing);
		}

		/// <summary>
		/// Takes the state a control's script posts besides its values ("x").
		/// </summary>
		protected virtual void LoadAdditionalClientState(object state)
		{
		}

		/// <summary>
		/// Takes the posted states of the objects saved by SaveClientObjects; returns how many it used.
		/// </summary>
		protected virtual int LoadClientObjects(object[] objects)
		{
			return 0;
		}

		/// <summary>
		/// Takes the posted states of the collections saved by SaveClientCollections.
		/// </summary>
		protected virtual void LoadClientCollections(object[] data)
		{
		}

		/// <summary>
		/// Applies the changes the client recorded: its named values, then its objects' and its
		/// collections' changes.
		/// </summary>
		protected virtual void LoadTransactionList(bool deferLoadPostDataProcessing)
		{
			this.LoadClientPropsTransactionList(_transactionLists == null ? null : _transactionLists[0] as Dictionary<string, object>);
			this.LoadClientObjectsTransactionList();
			object[] collections = _transactionLists == null ? null : _transactionLists[1] as object[];
			if (collections != null)
				this.LoadClientCollectionsTransactionList(collections);
		}

		/// <summary>
		/// Stores each value the client changed, by its name, in the type of the value it replaces.
		/// </summary>
		protected virtual void LoadClientPropsTransactionList(Dictionary<string, object> list)
		{
			if (list == null)
				return;
			foreach (KeyValuePair<string, object> change in list)
			{
				object current = _values == null ? null : _values[change.Key];
				this.SetValue(change.Key, ValueConverter.FromClient(change.Value, current));
			}
		}

		/// <summary>
		/// Applies the changes recorded in the objects.
		/// </summary>
		protected virtual void LoadClientObjectsTransactionList()
		{
		}

		/// <summary>
		/// Applies the changes recorded in the collections.
		/// </summary>
		protected virtual void LoadClientCollectionsTransactionList(object[] collections)
		{
		}

		#endregion // Loading

		#region IClientState

		void IClientState.SaveClientProperties()
		{
			// The values are gathered when the state is written.
		}

		string IClientState.GetClientPropertiesArray()
		{
			ClientStateWriter writer = new ClientStateWriter(this.PropCount);
			if (_values != null)
				writer.WriteValues(_values);
			return new JavaScriptSerializer().Serialize(writer.Positional);
		}

		void IClientState.WriteClientState(StringBuilder builder)
		{
			builder.Append(this.SaveClientState());
		}

		void IClientState.LoadClientState(object[] state)
		{
			if (state != null)
				this.LoadClientState(new Dictionary<string, object> { { "p", ObjectBase.PostedPart(state, 0) }, { "n", state.Length > 1 ? state[1] : null } });
		}

		void IClientState.LoadClientProperties(object[] properties)
		{
			this.LoadClientState(new Dictionary<string, object> { { "p", properties } });
		}

		void IClientState.LoadPositionalProperty(int index, object value)
		{
			object current = this.GetValue<object>(index, null);
			value = ValueConverter.FromClient(value, current);
			this.LoadPositionalProperty(index, value);
			this.SetValue(index, value);
		}

		void IClientState.LoadTransationList(bool deferLoadPostDataProcessing)
		{
			this.LoadTransactionList(deferLoadPostDataProcessing);
		}

		#endregion // IClientState
	}
}
